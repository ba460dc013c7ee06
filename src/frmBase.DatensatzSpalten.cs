/*
 * Helpers for the main form. They check whether a record is blocked by pending revisions, snapshot
 * a solution record and its linked categories, contacts, groups, files and index entries into a
 * Hashtable, lay out and persist DataGridView columns, resolve file-type icons and format contact
 * names. Most lookups go through clsSQL.DS_Suchen for live queries or clsDataSet.Suchen for
 * filtered rows. Several fields store ID lists as comma-wrapped strings such as ",3,5,", which are
 * trimmed to "3,5" before use in an IN filter. dgvSpaltenSpeichern writes the column layout string
 * that dgvSpaltenEinrichten reads back, and KontaktAnzeigeKurz supplies contact labels to
 * DatensatzHashtable. IconListFill fills the extension-keyed icon cache iconList, which IconFind
 * reads and extends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Sql;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Security.Cryptography;
using System.Data;

namespace Cyvolor
{
    public partial class frmBase : Form
    {
        #region Globale Variablen
        /// <summary>
        /// Prüft ob der Datensatz durch Änderung oder Löschung in Revision liegt
        /// </summary>
        internal bool DS_Gesperrt(RevSuche RevisionsTyp, int ID, bool Meldung)
        {
            // Returns true as soon as one entry in the shared revision list blocks the record with
            // the given ID for the chosen revision type; if Meldung is set, the matching warning
            // is shown first. The list is read from the first row of tblSpecial, column Revision,
            // as comma-separated tokens made of a number and a two-character suffix. With no
            // table, no row, a list of just "," or no matching token, the result stays false.
            bool ret = false;
            string[] ary;
            // Only the Revision column of tblSpecial is requested, with an empty filter; a null
            // result leaves the record unlocked.
            DataTable dt = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // A value of "," is the empty list, so no token is checked.
                    if (dt.Rows[0]["Revision"].ToString() != ",")
                    {
                        if (RevisionsTyp == RevSuche.Loesung)       //Lösung
                        {
                            // Example for a solution with ID 42: ",17-c,42-d," splits into "17-c"
                            // and "42-d"; the empty pieces from the leading and trailing commas
                            // are dropped.
                            ary = dt.Rows[0]["Revision"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s in ary)
                            {
                                // For a "-c" token the number is not the record ID but the ID of a
                                // pending row in tblLoesungenNeu, so the database has to tell
                                // whether that pending change belongs to this record.
                                if (s.Substring(s.Length - 2, 2) == "-c")       //Änderung
                                {
                                    List<MyOleDBParameter> myValues = new List<MyOleDBParameter>();
                                    // Strips the two-character suffix, so "17-c" becomes 17.
                                    myValues.Add(new MyOleDBParameter("tblLoesungenNeu_id", Convert.ToInt32(s.Substring(0, s.Length - 2))));
                                    myValues.Add(new MyOleDBParameter("tblLoesungen_id", ID));

                                    // Any returned row means pending change 17 points at
                                    // tblLoesungen_id 42, so the record is locked.
                                    if (clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungen_id", "tblLoesungenNeu_id  = ? AND tblLoesungen_id = ?", myValues, null, this).Rows.Count > 0)
                                    {
                                        if (Meldung)
                                        {
                                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz gesperrt!", "Der Datensatz liegt als geändert in der Revisionsliste" + n + "vor und kann erst nach Freigabe durch einen" + n + "Redakteur wieder bearbeitet werden!");
                                        }
                                        ret = true;
                                        // Leaving at the first hit keeps the warning from being
                                        // shown more than once.
                                        break;
                                    }
                                }
                                else if (s == ID.ToString() + "-d")    //Löschung
                                {
                                    if (Meldung)
                                    {
                                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz gesperrt!", "Der Datensatz liegt als gelöscht in der Revisionsliste" + n + "vor und kann nicht bearbeitet werden!");
                                    }
                                    ret = true;
                                    break;
                                }
                            }
                        }
                        else if (RevisionsTyp == RevSuche.Kontakt)  //Kontakt
                        {
                            ary = dt.Rows[0]["Revision"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s in ary)
                            {
                                // Contacts follow the same scheme as solutions: "-p" tokens name a
                                // pending tblNamenNeu row, which is checked against tblNamen_id by
                                // query.
                                if (s.Substring(s.Length - 2, 2) == "-p")       //Änderung
                                {
                                    List<MyOleDBParameter> myValues = new List<MyOleDBParameter>();
                                    myValues.Add(new MyOleDBParameter("tblNamenNeu_id", Convert.ToInt32(s.Substring(0, s.Length - 2))));
                                    myValues.Add(new MyOleDBParameter("tblNamen_id", ID));

                                    if (clsSQL.DS_Suchen("tblNamenNeu", "tblNamenNeu_id", "tblNamenNeu_id = ? AND tblNamen_id = ?", myValues, null, this).Rows.Count > 0)
                                    {
                                        if (Meldung)
                                        {
                                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kontakt gesperrt!", "Der Kontakt liegt als geändert in der Revisionsliste" + n + "vor und kann erst nach Freigabe durch einen" + n + "Redakteur wieder bearbeitet werden!");
                                        }
                                        ret = true;
                                        break;
                                    }
                                }
                                else if (s == ID.ToString() + "-x")    //Löschung
                                    {
                                        if (Meldung)
                                        {
                                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kontakt gesperrt!", "Der Kontakt liegt als gelöscht in der Revisionsliste" + n + "vor und kann nicht bearbeitet werden!");
                                        }
                                        ret = true;
                                        break;
                                    }
                            }
                        }
                        else if (RevisionsTyp == RevSuche.DateiLsg)  //Lösung-Datei
                        {
                            ary = dt.Rows[0]["Revision"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s in ary)
                            {
                                // Files attached to solutions are matched only by their own ID
                                // with the suffix "-f"; this branch has no deletion marker.
                                if (s == ID.ToString() + "-f")       //Änderung
                                {
                                    if (Meldung)
                                    {
                                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datei gesperrt!", "Die Datei liegt als geändert in der Revisionsliste" + n + "vor und kann erst nach Freigabe durch einen" + n + "Redakteur wieder bearbeitet werden!");
                                    }
                                    ret = true;
                                    break;
                                }
                            }
                        }
                        else if (RevisionsTyp == RevSuche.DateiKontakt)  //Personen-Datei
                        {
                            ary = dt.Rows[0]["Revision"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s in ary)
                            {
                                // Files attached to contacts use the suffix "-g" in the same way.
                                if (s == ID.ToString() + "-g")       //Änderung
                                {
                                    if (Meldung)
                                    {
                                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datei gesperrt!", "Die Datei liegt als geändert in der Revisionsliste" + n + "vor und kann erst nach Freigabe durch einen" + n + "Redakteur wieder bearbeitet werden!");
                                    }
                                    ret = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Erstellt eine Hashtable aus einem tblLoesungen-Datensatz zur Doku der Änderungen
        /// </summary>
        internal Hashtable DatensatzHashtable(int DSID, bool neu = false)
        {
            // Builds a snapshot of solution row DSID from the in-memory data set, with display
            // texts and item lists used to document changes, and returns null when the row is not
            // found. With neu set, the keys IDalt, TerminStart, TerminEnde and TerminText are left
            // out and only the content keys are added.
            Hashtable hasLoe = null;
            // The filter is built by concatenating the integer ID, and only the first returned row
            // is used.
            DataRow[] drLoe = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + DSID.ToString(), "", this);
            if ((drLoe != null) && (drLoe.Length > 0))
            {
                hasLoe = new Hashtable();
                if (!neu)
                {
                    //Hashtable mit Werten füllen
                    hasLoe.Add("IDalt", DSID);
                    // An empty Von value is stored as a fixed fallback date parsed from a literal,
                    // so TerminStart holds a DateTime in either case; Bis is handled the same way
                    // below.
                    if (drLoe[0]["Von"].ToString() != "")
                    {
                        hasLoe.Add("TerminStart", Convert.ToDateTime(drLoe[0]["Von"]));
                    }
                    else
                    {
                        hasLoe.Add("TerminStart", Convert.ToDateTime("01.01.1900"));
                    }
                    if (drLoe[0]["Bis"].ToString() != "")
                    {
                        hasLoe.Add("TerminEnde", Convert.ToDateTime(drLoe[0]["Bis"]));
                    }
                    else
                    {
                        hasLoe.Add("TerminEnde", Convert.ToDateTime("01.01.1900"));
                    }
                    hasLoe.Add("TerminText", drLoe[0]["Kurztext"].ToString());
                }
                hasLoe.Add("Thema", drLoe[0]["Stichwort"].ToString());
                hasLoe.Add("Loesung", drLoe[0]["Loesung"].ToString());

                string myAccText = "";
                string zp = drLoe[0]["AccessList"].ToString();
                // AccessList holds user group IDs wrapped in commas; "," alone means the record
                // had no group restriction.
                if (zp == ",")
                {
                    hasLoe.Add("AccessList", "Der Datensatz war für alle Benutzergruppen freigegeben.");
                }
                else
                {
                    // The two Substring calls drop the leading and trailing comma, so ",3,5,"
                    // becomes "3,5" for the IN filter.
                    zp = zp.Substring(1, zp.Length - 1);
                    zp = zp.Substring(0, zp.Length - 1);
                    // Rows are sorted by Gruppe, so the text lists group names alphabetically,
                    // each on its own line with a "- " prefix.
                    DataRow[] drZp = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + zp + ")", "Gruppe ASC", this);
                    if (drZp != null)
                    {
                        if (drZp.Length > 0)
                        {
                            myAccText = "Der Datensatz war für folgende Benutzergruppen freigegeben:";
                            for (int zk = 0; zk < drZp.Length; zk++)
                            {
                                myAccText = myAccText + n + "- " + drZp[zk]["Gruppe"].ToString();
                            }
                            hasLoe.Add("AccessList", myAccText);
                        }
                        else
                        {
                            // If none of the listed IDs exist any more, the text falls back to the
                            // unrestricted wording.
                            hasLoe.Add("AccessList", "Der Datensatz war für alle Benutzergruppen freigegeben.");
                        }
                    }
                    else
                    {
                        hasLoe.Add("AccessList", "Der Datensatz war für alle Benutzergruppen freigegeben.");
                    }
                }

                //Kategorien
                List<MyComboItem> kl = new List<MyComboItem>();
                // Category IDs point at level-3 entries, and each one is walked up to its level-2
                // and level-1 parents to build a path.
                if (drLoe[0]["Kategorie3_id"].ToString() != ",")
                {
                    string k3 = drLoe[0]["Kategorie3_id"].ToString();
                    k3 = k3.Substring(1, k3.Length - 1);
                    k3 = k3.Substring(0, k3.Length - 1);
                    DataRow[] drK3 = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id In (" + k3 + ")", "Kategorie3 ASC", this);
                    if ((drK3 != null) && (drK3.Length > 0))
                    {
                        DataRow[] drK2 = null;
                        DataRow[] drK1 = null;
                        string xts = "";
                        for (int i = 0; i < drK3.Length; i++)
                        {
                            // The path is built from right to left: level 3 comes first, then "K2
                            // > " and "- K1 > " are put in front, giving "- K1 > K2 > K3" followed
                            // by n.
                            xts = drK3[i]["Kategorie3"].ToString() + n;
                            drK2 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + Convert.ToInt32(drK3[i]["Kategorie2_id"]).ToString(), "", this);
                            if ((drK2 != null) && (drK2.Length > 0))
                            {
                                xts = drK2[0]["Kategorie2"].ToString() + " > " + xts;
                                drK1 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + Convert.ToInt32(drK2[0]["Kategorie1_id"]).ToString(), "", this);
                                // A category is added only when both parents are found; entries
                                // with a broken parent chain are left out without notice.
                                if ((drK1 != null) && (drK1.Length > 0))
                                {
                                    xts = "- " + drK1[0]["Kategorie1"].ToString() + " > " + xts;
                                    MyComboItem newItemk3 = new MyComboItem(xts, Convert.ToInt32(drK3[i]["tblKategorien3_id"]));
                                    kl.Add(newItemk3);
                                }
                            }
                        }
                    }
                }
                // The key is added even when the list is empty, so readers of the table can always
                // fetch it.
                hasLoe.Add("Kategorien", kl);

                //Verweise
                List<MyComboItem> vl = new List<MyComboItem>();
                if (drLoe[0]["Namen"].ToString() != ",")
                {
                    string k3 = drLoe[0]["Namen"].ToString();
                    k3 = k3.Substring(1, k3.Length - 1);
                    k3 = k3.Substring(0, k3.Length - 1);
                    // Only released contacts (Freigabe = true) are listed, and their labels come
                    // from KontaktAnzeigeKurz in its normal, non-revision form with n appended.
                    DataRow[] drK3 = clsDataSet.Suchen("tblNamen", "tblNamen_id In (" + k3 + ") AND Freigabe = true", "", this);
                    if ((drK3 != null) && (drK3.Length > 0))
                    {
                        for (int i = 0; i < drK3.Length; i++)
                        {
                            MyComboItem newItemk3 = new MyComboItem("- " + KontaktAnzeigeKurz(Convert.ToInt32(drK3[i]["tblNamen_id"]), false, false) + n, Convert.ToInt32(drK3[i]["tblNamen_id"]));
                            vl.Add(newItemk3);
                        }
                    }
                }
                hasLoe.Add("Namen", vl);

                //Gruppen
                List<MyComboItem> gl = new List<MyComboItem>();
                if (drLoe[0]["Gruppen"].ToString() != ",")
                {
                    string k3 = drLoe[0]["Gruppen"].ToString();
                    k3 = k3.Substring(1, k3.Length - 1);
                    k3 = k3.Substring(0, k3.Length - 1);
                    // Groups use the same three-level parent walk as categories, but no sort order
                    // is passed.
                    DataRow[] drK3 = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + k3 + ")", "", this);
                    if ((drK3 != null) && (drK3.Length > 0))
                    {
                        DataRow[] drK2 = null;
                        DataRow[] drK1 = null;
                        string xts = "";
                        for (int i = 0; i < drK3.Length; i++)
                        {
                            xts = drK3[i]["Gruppe3"].ToString() + n;

                            drK2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id= " + Convert.ToInt32(drK3[i]["Gruppe2_id"]).ToString(), "", this);
                            if ((drK2 != null) && (drK2.Length > 0))
                            {
                                xts = drK2[0]["Gruppe2"].ToString() + " > " + xts;
                                drK1 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(drK2[0]["Gruppe1_id"]).ToString(), "", this);
                                if ((drK1 != null) && (drK1.Length > 0))
                                {
                                    xts = "- " + drK1[0]["Gruppe1"].ToString() + " > " + xts;
                                    MyComboItem newItem = new MyComboItem(xts, Convert.ToInt32(drK3[i]["tblGruppen3_id"]));
                                    gl.Add(newItem);
                                }
                            }
                        }
                    }
                }
                hasLoe.Add("Gruppen", gl);

                //Verknüpfungen
                List<MyComboItem> vz = new List<MyComboItem>();
                // Links are stored under the key "Dateien"; only released ones are included, each
                // labelled by its LinkName.
                if (drLoe[0]["Links"].ToString() != ",")
                {
                    string vk = drLoe[0]["Links"].ToString();
                    vk = vk.Substring(1, vk.Length - 1);
                    vk = vk.Substring(0, vk.Length - 1);
                    DataRow[] drL = clsDataSet.Suchen("tblLinks", "tblLinks_id In (" + vk + ") AND Freigabe = true", "", this);
                    if ((drL != null) && (drL.Length > 0))
                    {
                        for (int i = 0; i < drL.Length; i++)
                        {
                            MyComboItem newItem = new MyComboItem(drL[i]["LinkName"].ToString(), Convert.ToInt32(drL[i]["tblLinks_id"]));
                            vz.Add(newItem);
                        }
                    }
                }
                hasLoe.Add("Dateien", vz);

                //Indexeinträge
                List<MyComboItem> indL = new List<MyComboItem>();

                // Index entries keep their solution IDs comma-wrapped in Ind_Lsg, so for DSID 7
                // the pattern ",7," matches ",3,7,12," but not ",17,".
                DataRow[] drInd = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + DSID.ToString() + ",%' AND Freigabe = true", "", this);
                if ((drInd != null) && (drInd.Length > 0))
                {
                    for (int i = 0; i < drInd.Length; i++)
                    {
                        MyComboItem newItem = new MyComboItem(drInd[i]["IndexText"].ToString(), Convert.ToInt32(drInd[i]["tblIndex_id"]));
                        indL.Add(newItem);
                    }
                }
                // All list keys are present whenever the row exists, each possibly empty.
                hasLoe.Add("Index", indL);

            }

            return hasLoe;
        }

        /// <summary>
        /// Prüft ob der angegebene Grid eine bestimmte Spalte einfügt und
        /// vergrößert ihn auf das jeweilige nötige Maß bei Log-/Row-Header
        /// </summary>
        internal void dgvSpaltenbreite(DataGridView dgv, short Spalte)
        {
            // Adjusts one column so the visible columns fit the grid width, depending on whether
            // the vertical scroll bar is showing. Nothing happens for a hidden grid.
            if (dgv.Visible == true)
            {
                // The grid's second child control is treated as its vertical scroll bar.
                if (dgv.Controls[1].Visible == true)
                {
                    // When the bar is shown and the columns overrun the remaining width, column
                    // Spalte gives up exactly one scroll bar width.
                    if (dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) > dgv.Width - SystemInformation.VerticalScrollBarWidth)
                    {
                        dgv.Columns[Spalte].Width = dgv.Columns[Spalte].Width - SystemInformation.VerticalScrollBarWidth;
                    }
                }
                else
                {
                    // Without the bar, Hoehe is the horizontal gap: a grid width of 500 with
                    // columns totalling 420 grows Spalte by 80, while columns totalling 530 shrink
                    // it by 30.
                    int Hoehe = dgv.Width - dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
                    dgv.Columns[Spalte].Width = dgv.Columns[Spalte].Width + Hoehe;
                }
            }
        }

        /// <summary>
        /// Richtet Spalten eines Datagridview anhand eines Strings ein
        /// </summary>
        internal bool dgvSpaltenEinrichten(DataGridView dgv, string SpaltenWerte, out string Fehlermeldung)
        {
            // Applies a layout string of "width,visible,displayIndex;" groups, one per column in
            // column-index order, as written by dgvSpaltenSpeichern. On any failure, such as a
            // malformed number or more groups than columns, it returns false with the exception
            // message in Fehlermeldung. Columns already set before the failure keep their new
            // values.
            Fehlermeldung = "";
            if (SpaltenWerte != "")
            {
                try
                {
                    int d = 0;
                    // Example: "120,True,0;80,False,1;" gives column 0 width 120, visible, at
                    // display position 0, and column 1 width 80, hidden, at position 1.
                    foreach (string item in SpaltenWerte.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] myValues = item.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // When private fields are restricted and the user is not internal, columns
                        // whose name ends in "_P" are hidden and their stored values are ignored.
                        if (PrivateIntern == true && Benutzer_Intern == false)
                        {
                            if (dgv.Columns[d].Name.EndsWith("_P") == true)      //Wenn privat ist und der Benutzer nicht Mitglied der Gruppe 'Private' ist
                            {
                                dgv.Columns[d].Visible = false;
                            }
                            else
                            {
                                dgv.Columns[d].Width = Convert.ToInt32(myValues[0]);
                                dgv.Columns[d].Visible = Convert.ToBoolean(myValues[1]);
                                dgv.Columns[d].DisplayIndex = Convert.ToInt32(myValues[2]);
                            }
                        }
                        else
                        {
                            dgv.Columns[d].Width = Convert.ToInt32(myValues[0]);
                            dgv.Columns[d].Visible = Convert.ToBoolean(myValues[1]);
                            dgv.Columns[d].DisplayIndex = Convert.ToInt32(myValues[2]);
                        }
                        // d also advances for hidden private columns, so the groups stay aligned
                        // with the column indexes.
                        d += 1;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    Fehlermeldung = ex.Message;
                    return false;
                }
            }
            else
            {
                // With no saved layout, only the hiding of private columns is applied.
                if (PrivateIntern == true && Benutzer_Intern == false)
                {
                    for (int zo = 0; zo < dgv.Columns.Count; zo++)
                    {
                        if (dgv.Columns[zo].Name.EndsWith("_P") == true)      //Wenn privat ist und der Benutzer nicht Mitglied der Gruppe 'Private' ist
                        {
                            dgv.Columns[zo].Visible = false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Fügt die Spalten des angegegeben Datagridview zu einem String zusammen, der in die DB gespeichert wird.
        /// Die Reihenfolge der Spalten bleibt dabei erhalten
        /// </summary>
        internal string dgvSpaltenSpeichern(DataGridView dgv)
        {
            // Serialises every column, visible or not, in column-index order; the visual order is
            // kept through DisplayIndex. bool.ToString yields "True" or "False", which
            // Convert.ToBoolean in dgvSpaltenEinrichten reads back. A grid with no columns gives
            // an empty string, which dgvSpaltenEinrichten treats as no saved layout.
            string resultString = "";
            string sp1 = "";
            for (int z = 0; z < dgv.Columns.Count; z++)
            {
                sp1 = dgv.Columns[z].Width.ToString() + "," +
                        dgv.Columns[z].Visible.ToString() + "," +
                        dgv.Columns[z].DisplayIndex.ToString() + ";";
                resultString = resultString + sp1;
            }
            return resultString;
        }

        /// <summary>
        /// Füllt den angegebenen Grid-Tab vollständig aus
        /// </summary>
        internal void dgvSpalteFill(DataGridView dgv)
        {
            // Widens the visible column with the highest DisplayIndex, which is the rightmost one
            // on screen, so the columns fill the grid; it never narrows a column.
            int maxDI = -1;         //sichtbarster Display-Index
            int zS = -1;         //Spaltenindex der Spalte mit sichtbarstem Display-Index
            int totalWidth = dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
            // Pixel allowance for the frame: none by default, 3 for FixedSingle, 4 for Fixed3D.
            int BorderHeight = 0;
            if (dgv.BorderStyle == BorderStyle.None)
            {
                BorderHeight = 0;
            }
            else if (dgv.BorderStyle == BorderStyle.FixedSingle)
            {
                BorderHeight = 3;
            }
            else if (dgv.BorderStyle == BorderStyle.Fixed3D)
            {
                BorderHeight = 4;
            }
            int sw = dgv.Width - BorderHeight;
            // The scroll bar check estimates content height as RowCount times RowTemplate.Height,
            // not from the actual row heights.
            if ((dgv.RowCount * dgv.RowTemplate.Height) > (dgv.Height - dgv.ColumnHeadersHeight))
            {
                sw = sw - SystemInformation.VerticalScrollBarWidth;
            }
            // Example: a width of 600 with FixedSingle gives 597; 30 rows of 22 exceed a height of
            // 400 minus a 24-pixel header, so with a 17-pixel bar 580 remain, and columns
            // totalling 500 let the last column grow by 80.
            if (totalWidth < sw)        //total breit ist kleiner als die Grid-Breite
            {
                foreach (DataGridViewColumn dgvc in dgv.Columns)
                {
                    if (dgvc.Visible == true)       //nur für die sichtbaren Spalten
                    {
                        if (dgvc.DisplayIndex > maxDI)       //schauen welche Spalte den höchsten DisplayIndex hat
                        {
                            maxDI = dgvc.DisplayIndex;
                            zS = dgvc.Index;
                        }
                    }
                }
                // maxDI stays -1 only if no column is visible, and then nothing is changed.
                if (maxDI > -1)     //sollte auf keinen Fall passieren!!
                {
                    dgv.Columns[zS].Width = dgv.Columns[zS].Width + (sw - totalWidth);
                }
            }
        }

        /// <summary>
        /// Mono zeichnet den Text einer Tabellenzeile nicht, wenn die Zeilenhöhe der Schrift nicht ganz hineinpasst
        /// (Windows schneidet ab). Unter Mono werden daher Vorlage und Zeilen aller Tabellen in c auf die Zeilenhöhe
        /// ihrer Schrift + 2 Pixel angehoben, wo sie niedriger sind.
        /// </summary>
        internal static void ZeilenhoeheMono(Control c)
        {
            // Returns at once outside the Mono runtime, since Type.GetType finds Mono.Runtime only
            // there.
            if (Type.GetType("Mono.Runtime") == null) return;
            // Recurses into child controls first, so grids nested in panels or tabs are adjusted
            // too.
            foreach (Control k in c.Controls) ZeilenhoeheMono(k);
            if (!(c is DataGridView dgv)) return;
            // Schrift der Zeile, sonst die größte der Spalten bzw. der Tabelle
            Font zeile = dgv.RowTemplate.DefaultCellStyle.Font ?? dgv.RowsDefaultCellStyle.Font;
            // Font priority: the row template style first, then the rows default style. If neither
            // is set, the grid's default cell style or the grid font is used, raised to the
            // largest column font.
            int h = (zeile ?? dgv.DefaultCellStyle.Font ?? dgv.Font).Height;
            if (zeile == null)
                foreach (DataGridViewColumn spalte in dgv.Columns)
                    if (spalte.DefaultCellStyle.Font != null) h = Math.Max(h, spalte.DefaultCellStyle.Font.Height);
            // Example: a font height of 15 gives 17, so a template height of 16 is raised to 17,
            // while rows already 20 high are left alone.
            h += 2;
            if (dgv.RowTemplate.Height < h) dgv.RowTemplate.Height = h;
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.Height < h) r.Height = h;
        }


        /// <summary>
        /// Event-Prozedur für die dgvValueUpdate-Methode
        /// </summary>
        private void dgvTextChanged(System.Object sender, System.EventArgs e)
        {
            // Copies the editing control's text into the current cell on every change, so the cell
            // value follows the typing before the edit is committed.
            TextBox tb;
            string Wert;
            if (sender is DataGridViewTextBoxEditingControl)
            {
                tb = (TextBox)sender;
                Wert = tb.Text;
                ((DataGridViewTextBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.Value = Wert;
            }
            else
            {
                // Any sender that is not a text box editing control is treated as a combo box
                // editing control, the only other type dgvValueUpdate hooks.
                ComboBox cb = (ComboBox)sender;
                Wert = cb.Text;
                ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.Value = Wert;
            }
        }
        /// <summary>
        /// Methode für das showEditDialog-Event jedes Datagridviews
        /// </summary>
        internal void dgvValueUpdate(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Hooks dgvTextChanged to the editing control the grid shows; other editing controls,
            // such as check boxes, are left unhooked.
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                TextBox tb = (TextBox)e.Control;
                tb.TextChanged += new EventHandler(this.dgvTextChanged);
            }
            else if (e.Control is DataGridViewComboBoxEditingControl)
            {
                ComboBox cb = (ComboBox)e.Control;
                cb.TextChanged += new EventHandler(this.dgvTextChanged);
            }
        }

        /// <summary>
        /// Erstellt eine Liste aller Dateinamen in den aktuellen Suchpfaden
        /// </summary>
        internal static void DirTree(string Quelle, List<System.IO.DirectoryInfo> DirList, List<System.IO.FileInfo> FileList)
        {
            // Walks Quelle depth-first, adding each subdirectory to DirList before descending into
            // it and each file to FileList; the lists are appended to, not cleared. Errors from
            // unreadable directories are not caught here and reach the caller.
            if (Quelle[Quelle.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                Quelle += System.IO.Path.DirectorySeparatorChar;
            string[] entries = System.IO.Directory.GetFileSystemEntries(Quelle);
            foreach (string entry in entries)
            {
                // Entries are split by Directory.Exists because GetFileSystemEntries returns files
                // and directories together.
                if (System.IO.Directory.Exists(entry))
                {
                    System.IO.DirectoryInfo mydir = new System.IO.DirectoryInfo(entry);
                    DirList.Add(mydir);
                    DirTree(entry, DirList, FileList);
                }
                else
                {
                    System.IO.FileInfo myfile = new System.IO.FileInfo(entry);
                    FileList.Add(myfile);
                }
            }
        }

        /// <summary>
        /// Passt die Formulare an die Zusatzfelder und die Export-Berechtigung an
        /// </summary>
        internal void FormulareAnpassen(bool Zusatz, bool Export)
        {
            // Finds the panels inside each TabContainer by control name and applies two
            // independent updates: Zusatz relabels the two extra person fields with ZusatzD and
            // ZusatzP, and Export sets the visibility of the export label.
            foreach (UserControl myUC in this.pnlTabs.Controls)
            {
                if (myUC.Name == "TabContainer")
                {
                    foreach (UserControl myPnl in ((TabContainer)myUC).Controls)
                    {
                        if (myPnl.Name == "pnlPers")
                        {
                            pnlPers pnlPers = (pnlPers)myPnl;
                            if (Zusatz == true)
                            {
                                // The selected text is saved before Items.Clear so it can be
                                // restored after the list is rebuilt; with nothing selected, no
                                // text is restored.
                                string stgs = "";
                                ComboBox cbo = pnlPers.cboSuchfeld;
                                if (cbo.SelectedIndex > -1)
                                {
                                    stgs = cbo.Text;
                                }
                                cbo.Items.Clear();
                                cbo.Items.Add("Vorname");
                                cbo.Items.Add("Postleitzahl");
                                cbo.Items.Add("Ort");
                                cbo.Items.Add("Land");
                                cbo.Items.Add("Strasse");
                                cbo.Items.Add("Mail");
                                cbo.Items.Add("Mail");
                                cbo.Items.Add("Position");
                                cbo.Items.Add("Telefon");
                                cbo.Items.Add("Telefon-Mobil");
                                // The configurable labels ZusatzD and ZusatzP become search fields
                                // next to the fixed column names.
                                cbo.Items.Add(ZusatzD);
                                cbo.Items.Add(ZusatzP);
                                // Sorted reorders the items alphabetically, so the insertion order
                                // does not affect the shown list.
                                cbo.Sorted = true;
                                if (stgs != "")
                                {
                                    cbo.Text = stgs;
                                }
                                pnlPers.dgvNamen.Columns["dgvNamen_colZusatz_D"].HeaderText = ZusatzD;
                                pnlPers.dgvNamen.Columns["dgvNamen_colZusatz_P"].HeaderText = ZusatzP;
                            }
                            if (Export == true)
                            {
                                // Export is shown only when DB_NoExport is false and the user
                                // group is 1; in every other case it is hidden.
                                if (this.DB_NoExport == true)
                                {
                                    pnlPers.lblExport.Visible = false;
                                }
                                else
                                {
                                    if (Benutzer_Gruppe == 1)      //Administrator --->>>  Export freigeben
                                    {
                                        pnlPers.lblExport.Visible = true;
                                    }
                                    else
                                    {
                                        pnlPers.lblExport.Visible = false;
                                    }
                                }
                            }
                        }
                        else if (myPnl.Name == "pnlGruppen")
                        {
                            pnlGruppen pnlGruppe = (pnlGruppen)myPnl;
                            if (Zusatz == true)
                            {
                                // The groups grid is addressed with the same column names as the
                                // contacts grid.
                                pnlGruppe.dgvGruppen.Columns["dgvNamen_colZusatz_D"].HeaderText = ZusatzD;
                                pnlGruppe.dgvGruppen.Columns["dgvNamen_colZusatz_P"].HeaderText = ZusatzP;
                            }
                            if (Export == true)
                            {
                                if (this.DB_NoExport == true)
                                {
                                    pnlGruppe.lblExport.Visible = false;
                                }
                                else
                                {
                                    if (Benutzer_Gruppe == 1)      //Administrator --->>>  Export freigeben
                                    {
                                        pnlGruppe.lblExport.Visible = true;
                                    }
                                    else
                                    {
                                        pnlGruppe.lblExport.Visible = false;

                                    }
                                }
                            }
                        }
                        else if (myPnl.Name == "pnlPersDetail")
                        {
                            // The detail, edit and admin panels only get label or text box
                            // updates; Export does not affect them.
                            if (Zusatz == true)
                            {
                                pnlPersDetail pnlDetail = (pnlPersDetail)myPnl;
                                pnlDetail.pnlTab_pnlD_lblZusatz.Text = ZusatzD + ":";
                                pnlDetail.pnlTab_pnlP_lblZusatz.Text = ZusatzP + ":";
                            }
                        }
                        else if (myPnl.Name == "pnlPersEdit")
                        {
                            if (Zusatz == true)
                            {
                                pnlPersEdit pnlEdit = (pnlPersEdit)myPnl;
                                pnlEdit.pnlTab_pnlD_lblZusatz.Text = ZusatzD + ":";
                                pnlEdit.pnlTab_pnlP_lblZusatz.Text = ZusatzP + ":";
                            }
                        }
                        else if (myPnl.Name == "pnlAdminDB")
                        {
                            if (Zusatz == true)
                            {
                                pnlAdminDB pnlAdmin = (pnlAdminDB)myPnl;
                                pnlAdmin.pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text = ZusatzD;
                                pnlAdmin.pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text = ZusatzP;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Preloads iconList with an icon for the file extension of every released link, keyed by
        /// the trimmed upper-case extension so ".pdf" and ".PDF" share one entry. For each new
        /// extension, a temporary file with a GUID name and that extension is written to
        /// DateiCache. Its icon is fetched through clsIconLoader and converted to a bitmap, and the
        /// file is deleted. A failure for one link shows a warning, and the loop goes on with the
        /// next link.
        /// </summary>
        private void IconListFill()
        {
            DataRow[] drL = clsDataSet.Suchen("tblLinks", "Freigabe = true", "LinkName ASC", this);
            if ((drL != null) && (drL.Length > 0))
            {
                string p = string.Empty;
                string ext = string.Empty;
                for (int i = 0; i < drL.Length; i++)
                {
                    try
                    {
                        p = drL[i]["LinkName"].ToString();
                        FileInfo f = new System.IO.FileInfo(p);
                        ext = f.Extension;
                        if (!string.IsNullOrEmpty(ext) || ext.Trim() == "")
                        {
                            // Extensions already cached are skipped, so each extension is loaded
                            // once.
                            if (!iconList.ContainsKey(ext.Trim().ToUpper()))
                            {
                                // A fresh GUID name keeps repeated temporary files from colliding
                                // in DateiCache.
                                string t = System.IO.Path.Combine(DateiCache.FullName, Guid.NewGuid().ToString() + ext.Trim());
                                System.IO.File.WriteAllText(t, "dummy");
                                Image ic = clsIconLoader.IconToAlphaBitmap(clsIconLoader.GetIcon(t, true));
                                System.IO.File.Delete(t);
                                iconList.Add(ext.Trim().ToUpper(), (Bitmap)ic);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Überprüfen der Datei \"" + p + "\"" + n + ex.Message, this);
                    }
                }
            }
        }
        /// <summary>
        /// Sucht ein Bild zu einem bestimmter Dateiname durch Abgleich der Dateiendung
        /// </summary>
        internal Bitmap IconFind(string Dateiname, string Base64String)
        {
            // Returns an icon bitmap for Dateiname, passed through clsGrafik.ImageSkalieren with
            // the arguments shown. A non-empty Base64String is decoded into the image; otherwise
            // the icon for the file extension comes from iconList or is created and cached as in
            // IconListFill. On any error a warning is shown and BM is returned as it stands: null
            // if nothing was loaded, or unscaled if only the scaling failed.
            Bitmap BM = null;
            try
            {
                FileInfo f = new System.IO.FileInfo(Dateiname);
                string ext = f.Extension.Trim().ToUpper();
                if (Base64String != "")
                {
                    byte[] ib = Convert.FromBase64String(Base64String);
                    System.IO.MemoryStream iMS = new System.IO.MemoryStream(ib);
                    // Copying into a second Bitmap detaches the result from the MemoryStream,
                    // because a GDI+ bitmap built from a stream needs that stream kept open; after
                    // the copy, the stream can be closed.
                    using (Bitmap tmp = new System.Drawing.Bitmap(iMS))
                    {
                        BM = new System.Drawing.Bitmap(tmp);
                    }
                    iMS.Close();
                    iMS.Dispose();
                }
                else
                {
                    // Cache keys are trimmed upper-case extensions, matching the keys IconListFill
                    // writes.
                    if (iconList.ContainsKey(ext))
                    {
                        BM = iconList[ext];
                    }
                    else
                    {
                        string t = System.IO.Path.Combine(DateiCache.FullName, Guid.NewGuid().ToString() + ext.Trim());
                        System.IO.File.WriteAllText(t, "dummy");
                        Bitmap ti = (Bitmap)clsIconLoader.IconToAlphaBitmap(clsIconLoader.GetIcon(t, true));
                        iconList.Add(ext.Trim().ToUpper(), ti);
                        System.IO.File.Delete(t);
                        BM = ti;
                    }
                }
                BM = Cyvolor.clsGrafik.ImageSkalieren(BM, 0, 16, 0, null, this);
            }
            catch (Exception ex)
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Extrahieren des Icons der Datei \"" + Dateiname + "\"" + n + ex.Message, this);
            }
            return BM;
        }


        /// <summary>
        /// Prüft ob der Index-Eintrag schon vorhanden ist.
        /// Ist dies der Fall, wird seine ID zurückgegeben und die verlinkten Lösungen aus dem Feld Ind_Lsg ausgegeben, sonst -1
        /// Die Methode verwendet die IndexText-Eigenschaft
        /// </summary>
        internal int IndexExist(string Indextext, out string Loesungen)
        {
            // Looks up tblIndex by exact IndexText with a parameterised query. On a match it
            // returns the first row's tblIndex_id and puts that row's comma-wrapped Ind_Lsg list
            // in Loesungen; otherwise it returns -1 with an empty string.
            Loesungen = "";
            int ret = -1;
            List<MyOleDBParameter> Values = new List<MyOleDBParameter>();
            Values.Add(new MyOleDBParameter("IndexText", Indextext));
            DataTable dt = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "IndexText = ?", Values, null, this);
            if (dt.Rows.Count > 0)
            {
                ret = Convert.ToInt32(dt.Rows[0]["tblIndex_id"]);
                Loesungen = dt.Rows[0]["Ind_Lsg"].ToString();
            }
            return ret;
        }

        /// <summary>
        /// Stellt einen Namen als verkleinerte Zeichenform dar
        /// </summary>
        internal string KontaktAnzeigeKurz(int ID, bool Revision, bool Ordnername)
        {
            // Builds a contact label from Anrede, Titel, Vorname and Name, read from tblNamen or,
            // with Revision set, from the pending row in tblNamenNeu; an unknown ID yields an
            // empty string. The local n here holds the Name column and hides the member n used
            // elsewhere in this file.
            string name = "";

            string a = "";
            string t = "";
            string n = "";
            string v = "";
            DataRow[] drN = null;
            if (!Revision)   //normaler Datensatz
            {
                drN = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + ID.ToString(), "", this);
            }
            else    //Revisionsdatensatz für den Namen
            {
                drN = clsDataSet.Suchen("tblNamenNeu", "tblNamenNeu_id = " + ID.ToString(), "", this);
            }
            if (drN != null)
            {
                if (drN.Length > 0)
                {
                    a = drN[0]["Anrede"].ToString();
                    t = drN[0]["Titel"].ToString();
                    n = drN[0]["Name"].ToString();
                    v = drN[0]["Vorname"].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
            if (Ordnername == false)
            {
                // The normal form joins the non-empty parts with spaces and drops the final space,
                // so Anrede "Herr", Titel "Dr.", Vorname "V" and Name "N" give "Herr Dr. V N".
                if (a != "") { name = a + " "; }
                if (t != "") { name = name + t + " "; }
                if (v != "") { name = name + v + " "; }
                if (n != "") { name = name + n + " "; }
                name = name.Substring(0, name.Length - 1);
            }
            else
            {
                // The folder form puts Name first and joins with underscores, giving "N_V"; with
                // no Vorname, Anrede and Titel follow instead, as in "N_Frau".
                if (n != "") { name = n + "_"; }
                if (v != "") { name = name + v + "_"; }
                else
                {
                    if (a != "") { name = name + a + "_"; }
                    if (t != "") { name = name + t + "_"; }
                }
                name = name.Substring(0, name.Length - 1);
            }
            return name;
        }

        /// <summary>
        /// Formats the same label as KontaktAnzeigeKurz in its normal form, but from a list of
        /// column/value parameters for a contact not yet saved, and appends " (neu)". Parameters
        /// are matched by Spalte: others are ignored, and a later duplicate overwrites an earlier
        /// one. Example: Anrede "Frau" and Name "N" give "Frau N (neu)".
        /// </summary>
        internal string KontaktAnzeigeKurzHT(List<MyOleDBParameter> lstKontakt)
        {
            string name = "";
            string a = "";
            string t = "";
            string n = "";
            string v = "";
            foreach (MyOleDBParameter myPara in lstKontakt)
            {
                if (myPara.Spalte == "Anrede")
                {
                    a = myPara.Wert.ToString();
                }
                else if (myPara.Spalte == "Titel")
                {
                    t = myPara.Wert.ToString();
                }
                else if (myPara.Spalte == "Name")
                {
                    n = myPara.Wert.ToString();
                }
                else if (myPara.Spalte == "Vorname")
                {
                    v = myPara.Wert.ToString();
                }
            }
            if (a != "") { name = a + " "; }
            if (t != "") { name = name + t + " "; }
            if (v != "") { name = name + v + " "; }
            if (n != "") { name = name + n + " "; }
            name = name.Substring(0, name.Length - 1);
            name = name + " (neu)";
            return name;
        }
        #endregion
    }
}
