/*
 * Lets the user pick records by number, index, category, full text or the pending revision list,
 * tick them in dgvThemen and then delete them or discard the revision proposals behind them. The
 * change handlers of the search inputs clear the other inputs and the grid, and each search method
 * appends hit rows of tick, icon, record id, keyword and, for revision rows, a hidden flag. The
 * delete button walks the ticked rows from last to first and hands each id to
 * pnlDSAuswahl_Loeschen or, in revision mode, to one of three discard methods chosen by the hidden
 * flag and the row's tooltip. Every one of these methods reads and writes through clsSQL or
 * clsDataSet with Basisform, which also supplies cursors, message boxes, the error log, status
 * calls and a timer that is stopped around deletions. Id lists such as Ind_Lsg, Kategorie3_id,
 * ungelesene and the revision list are comma strings with a leading and a trailing comma, so one
 * id is matched as ",id," and an empty list is ",".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlDSAuswahlDel : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Main form that every method leans on: it gives the wait cursor, the message boxes, the
        /// user settings, the log file path, the data folder, the login name and the timer that
        /// deletions stop and restart.
        /// </summary>
        frmBase Basisform;
        /// <summary>
        /// Container that hosts the panel: its client area bounds dragging, its Status value goes
        /// into every error log entry, and its ScrollPanel and open/close timers run the animated
        /// close.
        /// </summary>
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Offset from the panel's top-left corner to the point grabbed with the mouse; empty (0,0)
        /// means no drag is in progress, and the first move with the left button fills it.
        /// </summary>
        Point ThisPosition;
        /// <summary>
        /// Caller's list of open sub-panels; the panel adds itself on its first Load and removes
        /// itself in pnlDSAuswahlDel_Schliessen, in both close paths.
        /// </summary>
        System.Collections.ArrayList AufruferSubPanelArray;

        /// <summary>
        /// Stays true until the first Load has run, so the one-time setup in pnlDSAuswahl_Load runs
        /// once per instance.
        /// </summary>
        bool Initialisieren = true;

        public pnlDSAuswahlDel(TabContainer tc, frmBase basisform, ArrayList AufruferSubpanelArray)
        {
            InitializeComponent();
            // Mono ticks a check box cell on a click on the box itself even outside edit mode, on top of the
            // CellClick toggle; read-only there, only CellClick toggles it, as on Windows.
            if (Type.GetType("Mono.Runtime") != null) dgvThemen_colChk.ReadOnly = true;
            // The constructor only stores the three references; the index combo is filled later
            // through IndexListe.
            Tabcontainer = tc;
            Basisform = basisform;
            AufruferSubPanelArray = AufruferSubpanelArray;
        }

        void pnlDSAuswahl_Load(object sender, EventArgs e)
        {
            // Checked and reset before the work so a later Load event on the same instance neither
            // replaces the renderer nor adds the panel to the caller's list a second time.
            if (Initialisieren)
            {
                Initialisieren = false;
                // The menu strip with the delete and close buttons is drawn by
                // ButtonToolStripRendererDark instead of the default renderer.
                this.msButtons.Renderer = new ButtonToolStripRendererDark();
                // Registering here pairs with the Remove in pnlDSAuswahlDel_Schliessen; since it
                // happens on Load, a panel that is never loaded is never in the list.
                AufruferSubPanelArray.Add(this);
            }
        }

        void pnlDSAuswahl_Paint(object sender, PaintEventArgs e)
        {
            // Separator between the search inputs and the result grid: at y 163 it lies below the
            // revision row (label at 123, 30 high) and above the grid top at 182, and 49 plus a
            // length of 685 ends at 734, the grid's right edge (104 + 630).
            clsGrafik.LinieH(new Point(49, 163), 685, e, false, true, Color.White, Color.LightSlateGray);
        }

        internal void IndexListe()
        {
            // Only released indexes (Freigabe = true) are offered, sorted by their text, so the
            // combo lists them alphabetically.
            DataRow[] Zeilen = clsDataSet.Suchen("tblIndex", "Freigabe =  true", "IndexText ASC", Basisform);
            // A null or empty result leaves the combo untouched; items are appended without
            // clearing first, so a second call adds the whole list again.
            if (Zeilen != null && Zeilen.Length > 0)
            {
                for (int i = 0; i < Zeilen.Length; i++)
                {
                    // Each item carries the visible text and the tblIndex_id;
                    // pnlDSAuswahl_Suchen_Index casts SelectedItem back to MyComboItem and uses
                    // that ID, not the text, for its lookup.
                    this.cboIndex.Items.Add(new MyComboItem(Zeilen[i]["IndexText"].ToString(), Convert.ToInt32(Zeilen[i]["tblIndex_id"])));
                }
                // The combo is passed to clsComboboxBreite.breiteAnpassen once after all items are
                // in, so it sees the complete list.
                clsComboboxBreite.breiteAnpassen(cboIndex);
            }
        }

        internal void pnlDSAuswahlDel_Schliessen()
        {
            // Deregistration happens before either close path, so the caller's list is up to date
            // even while the close animation is still running.
            AufruferSubPanelArray.Remove(this);
            // With animation on, the panel is handed to the container as ScrollPanel and the
            // opening timer is switched off before the closing timer starts, so both never run at
            // once; the panel is not removed from pnlBase in this branch.
            if (Basisform.Animation)
            {
                Tabcontainer.ScrollPanel = this;
                Tabcontainer.TimerPanelAuf.Enabled = false;
                Tabcontainer.TimerPanelZu.Enabled = true;
                return;
            }
            // Without animation the panel is taken off the main form's base panel at once.
            Basisform.pnlBase.Controls.Remove(this);
        }

        void pnlDSAuswahl_Reset()
        {
            txtDSNr.Clear();
            txtKategorien.Clear();
            cboIndex.SelectedIndex = -1;
            cboIndex.Text = string.Empty;
            txtVolltext.Clear();
            // The category id lives in this label's Tag; clearing it keeps a stale category from
            // being searched again.
            lblKatSucheGo.Tag = null;
            // Unticking fires chkRevision_CheckedChanged, which clears the grid; the explicit
            // Clear below covers the case where the box was already unticked.
            chkRevision.Checked = false;
            dgvThemen.Rows.Clear();
        }

        internal void pnlDSAuswahl_Suchen_DSNr()
        {
            // The wait cursor is set on the main form, not on this panel, and each exit path below
            // resets it except the format error.
            Basisform.Cursor = Cursors.WaitCursor;
            int Nr = -1;
            try
            {
                // Trim then convert: " 42 " gives 42, while "", "4a" or a number beyond the Int32
                // range throws and ends in the warning below.
                Nr = Convert.ToInt32(txtDSNr.Text.Trim());
            }
            catch
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falsches Suchformat!", "Ungültiges Suchformat, für die Index-Suche sind nur Zahlen verwendbar!");
                return;
            }

            // Filters by id alone, without the Freigabe = true condition that the index, full-text
            // and category searches add, so unreleased records are found too.
            DataRow[] Zeilen = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + Nr.ToString(), "", Basisform);
            // A null result ends the search with only the cursor restored and no message.
            if (Zeilen == null)
            {
                Basisform.Cursor = Cursors.Default;
                return;
            }
            // The matching row is appended to the grid; the button path clears the grid first, the
            // Enter path in txtDSNr_KeyPress does not.
            if (Zeilen.Length > 0)
            {
                bool istNeu = false;
                try
                {
                    // A record whose Von date is later than 1 January 1900 gets the FileTime_16
                    // icon; an empty or unreadable Von makes the conversion throw, the empty catch
                    // swallows it and the plain File_16 icon is kept.
                    if (Convert.ToDateTime(Zeilen[0]["Von"]) > Convert.ToDateTime("01.01.1900"))
                    {
                        istNeu = true;
                    }
                }
                catch { }

                if (istNeu == false)
                {
                    // Row values fill the first four columns: tick cell false, icon, id as text,
                    // keyword; the hidden fifth column stays empty, which Convert.ToBoolean turns
                    // into false in tsiIGo_Click.
                    dgvThemen.Rows.Add(false, Properties.Resources.File_16, Zeilen[0]["tblLoesungen_id"].ToString(), Zeilen[0]["Stichwort"].ToString());
                }
                else
                {
                    dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16, Zeilen[0]["tblLoesungen_id"].ToString(), Zeilen[0]["Stichwort"].ToString());
                }
                Basisform.Cursor = Cursors.Default;
                // ClearSelection removes the row highlight that adding rows leaves, so no row
                // looks chosen before the user ticks one.
                dgvThemen.ClearSelection();
                // The label shows the grid's row count in brackets, e.g. "(1)" after one hit.
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
            }
            else
            {
                Basisform.Cursor = Cursors.Default;
                // Zero rows means the id does not exist in tblLoesungen; the message names the
                // number the user typed.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz Nr. " + Nr.ToString() + " wurde nicht gefunden! Möglicherweise wurde er gelöscht.");
                return;
            }
        }

        internal void pnlDSAuswahl_Suchen_Index()
        {
            Basisform.Cursor = Cursors.WaitCursor;
            string strSuchKeys = string.Empty;
            string strIndex = string.Empty;
            // Assumes a selected item: the only caller, cboIndex_SelectedIndexChanged, runs this
            // when SelectedIndex > -1.
            DataRow[] Zeilen = clsDataSet.Suchen("tblIndex", "tblIndex_id = " + ((MyComboItem)cboIndex.SelectedItem).ID.ToString(), "", Basisform);
            if (Zeilen != null)
            {
                if (Zeilen.Length > 0)
                {
                    // The index text is kept for the no-hit message further down.
                    strIndex = Zeilen[0]["IndexText"].ToString();
                    // Ind_Lsg holds the ids of the linked records as a comma list; a bare ","
                    // means the index links no record, which ends the search with a message.
                    if (Zeilen[0]["Ind_Lsg"].ToString() != ",")
                    {
                        strSuchKeys = Zeilen[0]["Ind_Lsg"].ToString();
                        // The two Substring calls strip the leading and the trailing comma:
                        // ",3,8,11," becomes "3,8,11", the form the In (...) filter below needs.
                        strSuchKeys = strSuchKeys.Substring(1, strSuchKeys.Length - 1);
                        strSuchKeys = strSuchKeys.Substring(0, strSuchKeys.Length - 1);
                    }
                    else
                    {
                        Basisform.Cursor = Cursors.Default;
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Index ist mit keinem Datensatz verknüpft!");
                        return;
                    }
                }
                else
                {
                    Basisform.Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Index wurde nicht gefunden");
                    return;
                }
            }
            // Only released records of that id list are shown, sorted by keyword; the grid keeps
            // this order because no Sort is called here.
            DataRow[] Zeilen2 = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id In (" + strSuchKeys + ") AND Freigabe = true", "Stichwort ASC", Basisform);
            if (Zeilen2 == null)
            {
                Basisform.Cursor = Cursors.Default;
                return;
            }

            // Empty when every linked record is unreleased or gone; Refresh repaints the panel
            // after the message box closes.
            if (Zeilen2.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Zum Index \"" + strIndex + "\"\r\n" + "wurden keine Datensätze gefunden.");
                this.Refresh();
                return;
            }
            else
            {
                bool istNeu;
                // Scroll bars are off while the rows go in and set back to vertical after the
                // loop.
                dgvThemen.ScrollBars = ScrollBars.None;
                for (int i = 0; i < Zeilen2.Length; i++)
                {
                    istNeu = false;
                    try
                    {
                        // Unlike the number search this checks for an empty Von first (DBNull
                        // gives ""), so such rows skip the conversion and keep the plain icon.
                        if (Zeilen2[i]["Von"].ToString() != "" && Convert.ToDateTime(Zeilen2[i]["Von"]) > Convert.ToDateTime("01.01.1900")) { istNeu = true; }
                    }
                    catch { }
                    if (istNeu == false)
                    {
                        dgvThemen.Rows.Add(false, Properties.Resources.File_16, Zeilen2[i]["tblLoesungen_id"].ToString(), Zeilen2[i]["Stichwort"].ToString());
                    }
                    else
                    {
                        dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16, Zeilen2[i]["tblLoesungen_id"].ToString(), Zeilen2[i]["Stichwort"].ToString());
                    }
                }
                dgvThemen.ScrollBars = ScrollBars.Vertical;
                dgvThemen.ClearSelection();
                // Count, cursor reset and return close the successful path; the early exits above
                // reset the cursor themselves.
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                Basisform.Cursor = Cursors.Default;
                return;
            }
        }

        internal void pnlDSAuswahl_Suchen_Volltext()
        {
            // The wait cursor is set again before the data load further down.
            Basisform.Cursor = Cursors.WaitCursor;
            string strEingabe = txtVolltext.Text.Trim();
            string strStichQuery = string.Empty;
            string strNotizQuery = string.Empty;
            string strStichNotizQuery = string.Empty;
            int HitCount = -1;
            string meldung = "";
            // A single Replace pass is not enough: three spaces become two after the first pass
            // and one after the second, so the loop runs until no double space is left.
            while (strEingabe.Contains("  "))
            {
                strEingabe = strEingabe.Replace("  ", " ");
            }
            strEingabe = strEingabe.Trim();

            // Words are split on single spaces; every word needs at least 3 characters, so "ab
            // druck" stops with a message before any data is read.
            string[] EingabeSplit = strEingabe.Split(" ".ToCharArray());
            for (int i = 0; i < EingabeSplit.Length; i++)
            {
                if (EingabeSplit[i].ToString().Length < 3)
                {
                    Basisform.Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abbruch!", "Nicht alle Suchwörter haben mindestens 3 Zeichen!");
                    return;
                }
            }

            // Builds the quoted word list for the no-hit message: "drucker netz" gives
            // "\"drucker\" oder \"netz\"".
            meldung = "\"" + EingabeSplit[0].ToString();
            for (int i = 1; i < EingabeSplit.Length; i++)
            {
                meldung = meldung + "\" oder \"" + EingabeSplit[i].ToString();
            }
            meldung = meldung + "\"";

            Basisform.Cursor = Cursors.WaitCursor;
            // All released records are loaded once and filtered in memory, because the text of the
            // solution may be RTF that has to be turned into plain text first.
            DataRow[] Zeilen = clsDataSet.Suchen("tblLoesungen", "Freigabe = true", "Stichwort ASC", Basisform);
            if (Zeilen == null)
            {
                Basisform.Cursor = Cursors.Default;
                return;
            }
            if (Zeilen.Length > 0)
            {
                bool found = false;
                string strTemp = string.Empty;
                // One RichTextBox is reused for every record as an RTF-to-plain-text converter; it
                // is never shown.
                RichTextBox BoxTemp = new RichTextBox();
                string strRtfTemp = string.Empty;
                dgvThemen.ScrollBars = ScrollBars.None;
                for (int i = 0; i < Zeilen.Length; i++)
                {
                    bool istNeu = false;
                    try
                    {
                        if (Convert.ToDateTime(Zeilen[i]["Von"]) > Convert.ToDateTime("01.01.1900")) { istNeu = true; }
                    }
                    catch { }

                    strTemp = Zeilen[i]["Stichwort"].ToString();
                    // Values that start with the RTF header go through the Rtf property so
                    // formatting codes are dropped; anything else is assigned as plain Text, and
                    // BoxTemp.Text then yields the readable text in both cases.
                    if (Zeilen[i]["Loesung"].ToString().StartsWith("{\\rtf"))
                    {
                        BoxTemp.Rtf = Zeilen[i]["Loesung"].ToString();
                    }
                    else
                    {
                        BoxTemp.Text = Zeilen[i]["Loesung"].ToString();
                    }

                    // The searched text is the keyword plus a space plus the solution's plain
                    // text, so a word matches in either.
                    strTemp = strTemp + " " + BoxTemp.Text;
                    found = false;
                    for (int j = 0; j < EingabeSplit.Length; j++)
                    {
                        // Any single word is enough (OR search), compared case-insensitively under
                        // the current culture: "drucker netz" finds a record that contains only
                        // "Netzwerk".
                        if (strTemp.IndexOf(EingabeSplit[j].ToString(), StringComparison.CurrentCultureIgnoreCase) > -1)
                        {
                            found = true;
                            // The first matching word is enough, so the remaining words are not
                            // tested for this record.
                            break;
                        }
                    }
                    if (found == true)
                    {
                        HitCount++;
                        if (istNeu == false)
                        {
                            dgvThemen.Rows.Add(false, Properties.Resources.File_16, Zeilen[i]["tblLoesungen_id"].ToString(), Zeilen[i]["Stichwort"].ToString());
                        }
                        else
                        {
                            dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16, Zeilen[i]["tblLoesungen_id"].ToString(), Zeilen[i]["Stichwort"].ToString());
                        }
                    }
                }
                dgvThemen.ScrollBars = ScrollBars.Vertical;

                if (dgvThemen.Rows.Count > 0)
                {
                    // After the loop the grid is sorted by the keyword column in ascending order;
                    // this grid Sort is the only one in the searches.
                    dgvThemen.Sort(dgvThemen_colText, System.ComponentModel.ListSortDirection.Ascending);
                    dgvThemen.ClearSelection();
                    lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                    Basisform.Cursor = Cursors.Default;
                    return;
                }
                else
                {
                    Basisform.Cursor = Cursors.Default;
                    // No record matched any word; the message repeats the quoted word list built
                    // above.
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Zu dem Suchbegriff " + meldung + "\r\nwurden keine Datensätze gefunden.");
                    return;
                }
            }
            else
            {
                Basisform.Cursor = Cursors.Default;
                // No released record exists at all, which is reported with the same text as a
                // search without hits.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Zu dem Suchbegriff " + meldung + "\r\nwurden keine Datensätze gefunden.");
                return;
            }
        }

        internal void pnlDSAuswahl_Suchen_Kategorie()
        {
            Basisform.Cursor = Cursors.WaitCursor;
            // The Tag holds the chosen Kategorie3 id; lblKatSucheGo_Click calls this only when the
            // Tag is non-null after the category dialog closed.
            int KatID = Convert.ToInt32(lblKatSucheGo.Tag);
            DataRow[] Zeilen = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id = " + KatID.ToString(), "", Basisform);
            // The chosen category is looked up first and then its parents: Kategorie3 gives
            // Kategorie2_id, that row gives Kategorie1_id, and any missing level ends the search
            // with a message naming that level.
            if (Zeilen == null) { this.Refresh(); return; }
            if (Zeilen.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die gesuchte Kategorie3 wurde nicht mehr gefunden.");
                this.Refresh();
                return;
            }

            // Name and parent id are read here because Zeilen is not used again once the next
            // level is queried.
            string strKat3 = Zeilen[0]["Kategorie3"].ToString();
            int Kat2ID = Convert.ToInt32(Zeilen[0]["Kategorie2_id"]);

            DataRow[] Zeilen2 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + Kat2ID.ToString(), "", Basisform);
            if (Zeilen2 == null) { this.Refresh(); return; }
            if (Zeilen2.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die gesuchte Kategorie2 wurde nicht mehr gefunden.");
                this.Refresh();
                return;
            }

            int Kat1ID = Convert.ToInt32(Zeilen2[0]["Kategorie1_id"]);
            string strKat2 = Zeilen2[0]["Kategorie2"].ToString();

            DataRow[] Zeilen3 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + Kat1ID.ToString(), "", Basisform);
            if (Zeilen3 == null) { this.Refresh(); return; }
            if (Zeilen3.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die gesuchte Kategorie1 wurde nicht mehr gefunden.");
                this.Refresh();
                return;
            }

            // The path is shown as "Top > Middle > Leaf". Setting this text fires
            // txtKategorien_TextChanged, which clears the grid and the other inputs, so it has to
            // happen before the result rows are added below.
            txtKategorien.Text = Zeilen3[0]["Kategorie1"].ToString() + " > " + strKat2 + " > " + strKat3;

            // Kategorie3_id is a comma list, and the surrounding commas in the LIKE pattern make
            // id 7 match ",3,7,12," but not ",17,"; only released records are returned.
            DataRow[] Zeilen4 = clsDataSet.Suchen("tblLoesungen", "Kategorie3_id  like '%," + KatID.ToString() + ",%' AND Freigabe = true", "", Basisform);

            // A null result only restores the cursor, while the empty result below also shows a
            // message naming the leaf category.
            if (Zeilen4 == null) { Basisform.Cursor = Cursors.Default; return; }
            if (Zeilen4.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Zur Kategorie3 \"" + strKat3 + "\"\r\n" + "wurden keine Datensätze gefunden.");
                this.Refresh();
                return;
            }
            else
            {
                bool istNeu;
                dgvThemen.ScrollBars = ScrollBars.None;
                // Rows are filled in the order the query returned them, since no sort is given for
                // this lookup.
                for (int i = 0; i < Zeilen4.Length; i++)
                {
                    istNeu = false;
                    try
                    {
                        if (Zeilen4[i]["Von"].ToString() != "" && Convert.ToDateTime(Zeilen4[i]["Von"]) > Convert.ToDateTime("01.01.1900")) { istNeu = true; }
                    }
                    catch { }
                    if (istNeu == false)
                    {
                        dgvThemen.Rows.Add(false, Properties.Resources.File_16, Zeilen4[i]["tblLoesungen_id"].ToString(), Zeilen4[i]["Stichwort"].ToString());
                    }
                    else
                    {
                        dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16, Zeilen4[i]["tblLoesungen_id"].ToString(), Zeilen4[i]["Stichwort"].ToString());
                    }
                }
                dgvThemen.ScrollBars = ScrollBars.Vertical;
                dgvThemen.ClearSelection();
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                Basisform.Cursor = Cursors.Default;
                return;
            }
        }

        internal void pnlDSAuswahl_Suchen_Revision()
        {
            string strTemp = string.Empty;
            string Revision = string.Empty;
            DataTable dtLsg = null;
            // The pending revisions are kept as one comma list in the Revision field of
            // tblSpecial; the first row is read.
            DataTable dtSpecial = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
            if (dtSpecial.Rows.Count > 0)
            {
                Revision = dtSpecial.Rows[0]["Revision"].ToString();
                // A bare "," means the list is empty, which is reported before the wait cursor is
                // set.
                if (Revision == ",")
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es liegen keine Revisionsdatensätze mehr vor!");
                    return;
                }
                Basisform.Cursor = Cursors.WaitCursor;
                // ",12-d,15-n,7-c," splits into "12-d", "15-n" and "7-c"; RemoveEmptyEntries drops
                // the pieces before the first and after the last comma.
                string[] ID = Revision.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                string strDS = string.Empty;
                int mode = 0;
                List<MyOleDBParameter> param = new List<MyOleDBParameter>();
                for (int i = 0; i < ID.Length; i++)
                {
                    // The parameter list is reused across entries and cleared each time, so each
                    // lookup carries only the current id.
                    param.Clear();
                    strDS = ID[i].ToString();
                    // The last two characters pick the kind: "-d" is a deletion proposal, "-n" a
                    // new record, "-c" a change proposal; the number in front is the id to look
                    // up.
                    if (strDS.Substring(strDS.Length - 2, 2) == "-d")
                    {
                        mode = 0;
                        strDS = strDS.Substring(0, strDS.Length - 2);
                        param.Add(new MyOleDBParameter("tblLoesungen_id", Convert.ToInt32(strDS)));

                        // Deletion proposals and new records are looked up in tblLoesungen by
                        // their record id.
                        dtLsg = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Stichwort", "tblLoesungen_id = ?", param, null, Basisform, true);
                    }
                    else if (strDS.Substring(strDS.Length - 2, 2) == "-n")
                    {
                        mode = 1;
                        strDS = strDS.Substring(0, strDS.Length - 2);
                        param.Add(new MyOleDBParameter("tblLoesungen_id", Convert.ToInt32(strDS)));

                        dtLsg = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Stichwort", "tblLoesungen_id = ?", param, null, Basisform, true);
                    }
                    else if (strDS.Substring(strDS.Length - 2, 2) == "-c")
                    {
                        mode = 2;
                        strDS = strDS.Substring(0, strDS.Length - 2);
                        param.Add(new MyOleDBParameter("tblLoesungen_id", Convert.ToInt32(strDS)));

                        // For "-c" the number is a tblLoesungenNeu_id; the row's tblLoesungen_id
                        // is read, so the grid shows the id of the record the change belongs to.
                        dtLsg = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungen_id, Stichwort", "tblLoesungenNeu_id = ?", param, null, Basisform, true);
                    }
                    else
                    {
                        // Entries with any other suffix are skipped and do not appear in the grid.
                        continue;
                    }
                    if (dtLsg != null)
                    {
                        if (dtLsg.Rows.Count > 0)
                        {
                            // z is the row count expected after adding one row; the tooltip below
                            // is set only if the add raised the count by exactly one.
                            int z = dgvThemen.RowCount + 1;
                            if (mode == 0)
                            {
                                // Deletion proposals and new records get false in the hidden fifth
                                // column, so tsiIGo_Click does not route them to
                                // pnlDSAuswahl_LoeschenRevChange.
                                dgvThemen.Rows.Add(false, Properties.Resources.FileDelete_14, dtLsg.Rows[0]["tblLoesungen_id"].ToString(), dtLsg.Rows[0]["Stichwort"].ToString(), false);
                                if (dgvThemen.RowCount == z)
                                {
                                    // The tooltip text is how tsiIGo_Click tells a deletion
                                    // proposal from a new record; it compares with this exact
                                    // string, so both places must stay identical.
                                    dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "gelöschter Datensatz";
                                }
                            }
                            else if (mode == 1)
                            {
                                dgvThemen.Rows.Add(false, Properties.Resources.FileNew_16, dtLsg.Rows[0]["tblLoesungen_id"].ToString(), dtLsg.Rows[0]["Stichwort"].ToString(), false);
                                if (dgvThemen.RowCount == z)
                                {
                                    dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "neuer Datensatz";
                                }
                            }
                            else if (mode == 2)
                            {
                                // Only change proposals get true in the hidden fifth column;
                                // tsiIGo_Click sends such rows to pnlDSAuswahl_LoeschenRevChange
                                // with the record id from the third cell.
                                dgvThemen.Rows.Add(false, Properties.Resources.FileEdit_16, dtLsg.Rows[0]["tblLoesungen_id"].ToString(), dtLsg.Rows[0]["Stichwort"].ToString(), true);
                                if (dgvThemen.RowCount == z)
                                {
                                    dgvThemen.Rows[dgvThemen.Rows.Count - 1].Cells[2].ToolTipText = "geänderter Datensatz";
                                }
                            }
                        }
                    }
                }
                // Unlike the other searches the selection is not cleared here.
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                Basisform.Cursor = Cursors.Default;
            }
            else
            {
                // Reached when tblSpecial returns no row at all.
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Ermitteln der Revisionsdatensätze!");
            }
        }


        #region MAUSVERSCHIEBEN

        void pnlDSAuswahl_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on the title bar, its icon or its caption brings the panel above the other
            // panels in the container before a drag starts.
            this.BringToFront();
        }

        void pnlDSAuswahl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The mouse position is converted into the container's coordinates, the same space
                // as this panel's Location.
                Point PositionForm = Tabcontainer.PointToClient(MousePosition);
                // Moves happen only while the pointer is inside the container's client area;
                // outside it the panel stays where it is.
                if (Tabcontainer.ClientRectangle.Contains(PositionForm))
                {
                    // On the first move with the button down the grab offset is stored. Example:
                    // panel at (100,50), pointer at (130,60) gives an offset of (30,10); the
                    // pointer at (200,90) then puts the panel at (170,80), so the grabbed point
                    // stays under the cursor.
                    if (ThisPosition.IsEmpty)
                    {
                        ThisPosition.X = PositionForm.X - this.Left;
                        ThisPosition.Y = PositionForm.Y - this.Top;
                    }
                    this.Location = new Point(PositionForm.X - ThisPosition.X, PositionForm.Y - ThisPosition.Y);
                }
            }
            else
            {
                // Any move without the left button ends the drag by zeroing the offset, so the
                // next drag computes a fresh one.
                if (!ThisPosition.IsEmpty) { ThisPosition.X = 0; ThisPosition.Y = 0; }
            }
        }

        #endregion


        #region TITELLEISTE

        void pnlDateien_pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            // The close icon and the close button both end in the same routine.
            pnlDSAuswahlDel_Schliessen();
        }

        void pnlDateien_pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // The icon switches between two images on hover to show that it can be clicked.
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_16;
        }

        void pnlDateien_pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        #endregion


        #region BUTTONRECHTS

        void tsiIExit_Click(object sender, EventArgs e)
        {
            pnlDSAuswahlDel_Schliessen();
        }

        void txtDSNr_TextChanged(object sender, EventArgs e)
        {
            // Empty text is ignored, which keeps the Clear calls below and in other handlers from
            // starting this logic again.
            if (txtDSNr.Text.Trim() != "")
            {
                try
                {
                    // The conversion is only a check; the value is not kept.
                    Convert.ToInt32(txtDSNr.Text.Trim());
                }
                catch
                {
                    // Non-numeric text such as "12a" is answered with a message and cleared; that
                    // Clear fires this handler again with empty text, which then does nothing.
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!", "In diesem Feld sind nur numerische Eingaben zulässig!");
                    txtDSNr.Clear();
                }

                // A number in the field makes it the only search input: category, index, full
                // text, revision mode and the result grid are reset.
                txtKategorien.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = string.Empty;
                txtVolltext.Clear();
                chkRevision.Checked = false;
                dgvThemen.Rows.Clear();
            }
        }

        void txtKategorien_TextChanged(object sender, EventArgs e)
        {
            // The field is read-only for the user, so this runs when the category search writes
            // its path; it clears the other inputs and the grid, not the revision box.
            if (txtKategorien.Text.Trim() != "")
            {
                txtDSNr.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = string.Empty;
                txtVolltext.Clear();
                dgvThemen.Rows.Clear();
            }
        }

        void cboIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing an index first clears the other inputs; their own TextChanged handlers act
            // only on non-empty text, so clearing them does not start further clearing.
            txtDSNr.Clear();
            txtKategorien.Clear();
            txtVolltext.Clear();
            chkRevision.Checked = false;
            dgvThemen.Rows.Clear();

            // SelectedIndex is -1 when another handler reset the combo; then only the clearing
            // above happens and no search runs.
            if (cboIndex.SelectedIndex > -1)
            {
                pnlDSAuswahl_Suchen_Index();
                // After the search the text in the combo's edit part is left unhighlighted.
                cboIndex.SelectionLength = 0;
            }
        }

        void txtVolltext_TextChanged(object sender, EventArgs e)
        {
            // Typing only resets the other inputs and the grid; the full-text search itself runs
            // on Enter or on the search icon.
            if (txtVolltext.Text.Trim() != "")
            {
                txtDSNr.Clear();
                txtKategorien.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = string.Empty;
                chkRevision.Checked = false;
                dgvThemen.Rows.Clear();
            }
        }

        void tsiIReset_Click(object sender, EventArgs e)
        {
            pnlDSAuswahl_Reset();
        }

        void txtDSNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The search starts only on Enter, which arrives as a carriage-return character.
            if (e.KeyChar.ToString() == "\r")
            {
                pnlDSAuswahl_Suchen_DSNr();
            }
        }

        void lblDSNrGo_Click(object sender, EventArgs e)
        {
            // The tooltip shown while hovering the icon is stopped before the search.
            Basisform.ToolTipStop();
            dgvThemen.Rows.Clear();
            // The grid is cleared even when the field is empty, so a click on an empty field just
            // empties the list.
            if (txtDSNr.Text.Trim() == "")
            {
                return;
            }
            else
            {
                pnlDSAuswahl_Suchen_DSNr();
            }
        }

        void lblVolltextGo_Click(object sender, EventArgs e)
        {
            // Same order as the number search: stop the tooltip, clear the grid, and search only
            // if there is text.
            Basisform.ToolTipStop();
            dgvThemen.Rows.Clear();
            if (txtVolltext.Text.Trim() == "")
            {
                return;
            }
            else
            {
                pnlDSAuswahl_Suchen_Volltext();
            }
        }

        void txtVolltext_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter the full-text search runs without clearing the grid first; typing has
            // already cleared it through txtVolltext_TextChanged.
            if (e.KeyChar.ToString() == "\r")
            {
                //Datensatzsuche
                if (txtVolltext.Text.Trim() == "")
                {
                    return;
                }
                else
                {
                    pnlDSAuswahl_Suchen_Volltext();
                }
            }
        }

        void cboIndex_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The combo is in OwnerDrawFixed mode, so items only appear as this handler draws
            // them; drawing is done by Basisform.cboDraw.
            Basisform.cboDraw(this.cboIndex, e);
        }

        void lblKatSucheGo_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            dgvThemen.Rows.Clear();
            // The Tag is cleared before the dialog opens, so if it is still null when the dialog
            // returns, no category search runs.
            lblKatSucheGo.Tag = null;
            frmKategorien f = new frmKategorien(Basisform, true, false, Tabcontainer);
            // The dialog receives this panel through DSSuchformDel; the search below depends only
            // on lblKatSucheGo.Tag being non-null once the modal dialog has returned.
            f.DSSuchformDel = this;
            // Centres the dialog on the main form using its maximum size: main form at (100,50)
            // with size 1200 x 800 and a dialog maximum of 600 x 400 gives (100 + 600 - 300, 50 +
            // 400 - 200) = (400,250).
            f.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - f.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - f.MaximumSize.Height / 2);
            // The dialog takes over the main form's TopMost setting.
            f.TopMost = Basisform.TopMost;
            f.lblTop.Text = "Cyvolor! - Datensätze löschen:";
            // The dialog's category tree is filled by the main form before it is shown.
            Basisform.TreeViewFill(f.trvKat, true);
            // ShowDialog blocks until the dialog closes, so the Tag check below sees the user's
            // final choice.
            f.ShowDialog();
            f.BringToFront();
            Basisform.Refresh();

            if (lblKatSucheGo.Tag != null)
            {
                pnlDSAuswahl_Suchen_Kategorie();
            }
        }

        void chkRevision_CheckedChanged(object sender, EventArgs e)
        {
            // Any change of the box empties the result list first; unticking stops there.
            dgvThemen.Rows.Clear();
            if (chkRevision.Checked == true)
            {
                // Ticking makes revision mode the only search: the other inputs are cleared and
                // the pending revision list is loaded.
                txtDSNr.Clear();
                txtKategorien.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = string.Empty;
                txtVolltext.Clear();
                pnlDSAuswahl_Suchen_Revision();
            }
        }

        void tsiIGo_Click(object sender, EventArgs e)
        {
            // A first pass only counts the ticked rows, so nothing is asked when none is ticked.
            short checkCount = 0;
            short removeCount = 0;
            for (int i = 0; i < dgvThemen.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value))
                {
                    checkCount++;
                }
            }
            if (checkCount > 0)
            {
                // The note recommending to compact the database is appended to the success message
                // only when at least one row was removed.
                string strInfo = "\r\n\r\nEs wird empfohlen, jetzt über \"Datenbank\" -> \"komprimieren\" eine Reorganisation der Datenbank durchzuführen, um die Aktion abzuschließen.\r\n";
                // The revision box decides the meaning of the ticked rows: unticked means real
                // records to delete, ticked means revision proposals to discard.
                if (chkRevision.Checked == false)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Datensätze löschen?", "Sollen die ausgewählten Datensätze gelöscht werden?") == cyvolorResult.Yes)
                    {
                        // The main form's timer is stopped for the whole loop and started again
                        // after the summary message.
                        Basisform.frmBase_Timer.Stop();
                        //Löschschleife
                        this.Cursor = Cursors.WaitCursor;
                        Basisform.SStart("Datensätze löschen . . .");
                        // The loop runs from the last row to the first, because RemoveAt shifts
                        // only the rows after the removed one: with rows 1 and 3 ticked, row 3
                        // goes first and row 1 keeps its index.
                        for (int i = dgvThemen.Rows.Count - 1; i > -1; i--)
                        {
                            if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value))
                            {
                                // The third cell holds the record id; a row is removed and counted
                                // only when the delete method returns true, which it also does for
                                // a record that no longer exists.
                                if (pnlDSAuswahl_Loeschen(Convert.ToInt32(dgvThemen.Rows[i].Cells[2].Value)))
                                {
                                    removeCount++;
                                    dgvThemen.Rows.RemoveAt(i);
                                    lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                                }
                            }
                        }
                        this.Cursor = Cursors.Default;
                        Basisform.SEnde();

                        // removeCount picks the message: none, one, or a count such as "Es wurden
                        // 3 Datensätze gelöscht."
                        if (removeCount == 0)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - kein Datensatz gelöscht!", "Es wurde kein Datensatz gelöscht.");
                        }
                        else if (removeCount == 1)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensatz gelöscht!", "Der Datensatz wurde gelöscht." + strInfo);
                        }
                        else
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensätze gelöscht!", "Es wurden " + removeCount.ToString() + " Datensätze gelöscht." + strInfo);
                        }
                        Basisform.frmBase_Timer.Start();
                    }
                }
                else
                {
                    // Revision mode uses the same reverse loop and counting, with one of three
                    // discard methods per row.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Datensatzvorschläge löschen?", "Sollen die ausgewählten Datensatzvorschläge gelöscht werden?") == cyvolorResult.Yes)
                    {
                        Basisform.frmBase_Timer.Stop();
                        //Löschschleife
                        this.Cursor = Cursors.WaitCursor;
                        Basisform.SStart("Datensätze löschen . . .");
                        for (int i = dgvThemen.Rows.Count - 1; i > -1; i--)
                        {
                            if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value))
                            {
                                // True in the hidden fifth column marks a change proposal ("-c");
                                // rows from the other searches and "-d"/"-n" rows have false or no
                                // value there.
                                if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[4].Value) == true)
                                {
                                    if (pnlDSAuswahl_LoeschenRevChange(Convert.ToInt32(dgvThemen.Rows[i].Cells[2].Value)))
                                    {
                                        removeCount++;
                                        dgvThemen.Rows.RemoveAt(i);
                                        lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                                    }
                                }
                                else
                                {
                                    // "-d" rows (deletion proposals) are discarded, the record stays.
                                    int DSID = Convert.ToInt32(dgvThemen.Rows[i].Cells[2].Value);
                                    // Among the remaining rows the tooltip decides: "gelöschter
                                    // Datensatz" marks a deletion proposal, any other tooltip
                                    // leads to pnlDSAuswahl_LoeschenRevNew.
                                    if (dgvThemen.Rows[i].Cells[2].ToolTipText == "gelöschter Datensatz" ? pnlDSAuswahl_LoeschenRevDel(DSID) : pnlDSAuswahl_LoeschenRevNew(DSID))
                                    {
                                        removeCount++;
                                        dgvThemen.Rows.RemoveAt(i);
                                        lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                                    }
                                }
                            }
                        }
                        this.Cursor = Cursors.Default;
                        Basisform.SEnde();

                        if (removeCount == 0)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - kein Datensatz gelöscht!", "Es wurde kein Datensatz gelöscht.");
                        }
                        else if (removeCount == 1)
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensatz gelöscht!", "Der Datensatz wurde gelöscht." + strInfo);
                        }
                        else
                        {
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Datensätze gelöscht!", "Es wurden " + removeCount.ToString() + " Datensätze gelöscht." + strInfo);
                        }
                        Basisform.frmBase_Timer.Start();
                    }
                }
            }
        }

        #endregion


        #region DATENSAETZE LOESCHEN

        internal Boolean pnlDSAuswahl_Loeschen(int DSID)
        {
            // With a user flag set, the matching hand-over of link ids to AlloneFile or name ids
            // to AlloneName further down is skipped.
            Boolean NoAlloneFile = Basisform.Benutzer_NoAlloneFile;
            Boolean NoAlloneName = Basisform.Benutzer_NoAlloneName;

            // The id wrapped in commas, e.g. ",12,", so that replacing it in a comma list cannot
            // hit ",112," or ",123,".
            string strDS = "," + DSID.ToString() + ",";
            List<MyOleDBParameter> param = new List<MyOleDBParameter>();

            //aktueller Datensatz wird nach existierenden Zuordnungen durchsucht
            param.Add(new MyOleDBParameter("tblLoesungen_id", DSID));
            // Keyword, access list, names and links are read before the delete because the row is
            // gone afterwards and later steps still need them.
            DataTable dtLsg = clsSQL.DS_Suchen("tblLoesungen", "Stichwort, AccessList, Namen, Links", "tblLoesungen_id = ?", param, null, Basisform, false);
            // A record that no longer exists returns true, so the caller still removes its row and
            // counts it.
            if (dtLsg.Rows.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen abgebrochen!", "Der Datensatz wurde nicht mehr gefunden!");
                return true;
            }
            string strAccessList = dtLsg.Rows[0]["AccessList"].ToString();
            string[] namenArr = null;
            string[] linksArr = null;
            // Both lists are comma strings; RemoveEmptyEntries turns ",4,9," into "4" and "9" and
            // a bare "," into an empty array.
            namenArr = dtLsg.Rows[0]["Namen"].ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            linksArr = dtLsg.Rows[0]["Links"].ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string strKeyword = dtLsg.Rows[0]["Stichwort"].ToString();

            //DS löschen
            try
            {
                // Only a failure of this main delete returns false; every later cleanup step logs
                // and reports its own error and carries on, so the method still returns true.
                clsSQL.DS_Loeschen("tblLoesungen", DSID, Basisform);
            }
            catch (Exception eee)
            {
                clsErrorLog.Fehler(28001, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Datensatz löschen)",
                    eee.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28001!", "Fehler beim Löschen eines Datensatzes!\r\n" + eee.Message);
                this.Refresh();
                return false;
            }

            // Löschen aus Index
            DataTable dtInd = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "", null, null, Basisform, false);
            // Every index row is scanned because any of them may list the record.
            if (dtInd.Rows.Count > 0)
            {
                string strTempInd = string.Empty;
                for (int i = 0; i < dtInd.Rows.Count; i++)
                {
                    strTempInd = dtInd.Rows[i]["Ind_Lsg"].ToString();
                    if (strTempInd.Contains(strDS))
                    {
                        strTempInd = strTempInd.Replace(strDS, ",");
                        // Removing the id leaves the rest of the list: ",5,9," with id 5 becomes
                        // ",9,", which is saved; ",5," becomes ",", and an index without records
                        // is deleted.
                        if (strTempInd == ",")
                        {
                            try
                            {
                                clsSQL.DS_Loeschen("tblIndex", Convert.ToInt32(dtInd.Rows[i]["tblIndex_id"]), Basisform);
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(28002, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Lösung gelöscht - verwaisten Index löschen)",
                                    ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28002!", "Fehler beim Löschen eines verwaisten Indexes!\r\n" + ex.Message);
                                this.Refresh();
                            }
                        }
                        else
                        {
                            List<MyOleDBParameter> param2 = new List<MyOleDBParameter>();
                            param2.Add(new MyOleDBParameter("Ind_Lsg", strTempInd));
                            try
                            {
                                // After saving the shorter list the index id is passed to
                                // Basisform.AlloneKeyword.
                                clsSQL.DS_Aendern("tblIndex", Convert.ToInt32(dtInd.Rows[i]["tblIndex_id"]), param2, Basisform);
                                Basisform.AlloneKeyword(Convert.ToInt32(dtInd.Rows[i]["tblIndex_id"]));
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(28003, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Lösung löschen -> Index aktualisieren)",
                                    ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28003!", "Fehler beim Aktualisieren eines Indexes!\r\n" + ex.Message);
                                this.Refresh();
                            }
                        }
                    }
                }
            }

            // Löschen aus DSx-Datei-Tabellen
            //links
            if (NoAlloneFile == false)
            {
                // Each link id of the deleted record goes to Basisform.AlloneFile with this panel,
                // unless the user flag NoAlloneFile is set.
                for (int i = 0; i < linksArr.Length; i++)
                {
                    Basisform.AlloneFile(linksArr[i], this, true, false, false);
                }
            }
            //namen
            if (NoAlloneName == false)
            {
                for (int i = 0; i < namenArr.Length; i++)
                {
                    // Each name id is passed the same way to Basisform.AlloneName unless
                    // NoAlloneName is set.
                    Basisform.AlloneName(namenArr[i], this, true, false, false);
                }
            }

            //Datensatz Löschung in die Revisionstabelle aufnehmen
            param.Clear();
            param.Add(new MyOleDBParameter("tblLoesungen_id", DSID));
            // Looks for a pending change row in tblLoesungenNeu that points to this record.
            DataTable RevDT = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id", "tblLoesungen_id = ?", param, null, Basisform, false);
            if (RevDT.Rows.Count > 0)
            {
                try
                {
                    // Only the first matching row is deleted.
                    clsSQL.DS_Loeschen("tblLoesungenNeu", Convert.ToInt32(RevDT.Rows[0]["tblLoesungenNeu_id"]), Basisform);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(28004, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Löschen eines Datensatzes aus der Info-Tabelle)",
                        ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28004!", "Fehler beim Löschen des Datensatzes aus der Info-Tabelle!\r\n" + ex.Message);
                }
            }

            //Entfernen aus DS von den Usern, die nun ein ungelesenes mehr haben
            string strDSID = "," + DSID.ToString() + "-c,";
            // Every user's ungelesene list is scanned for an entry with this id and the "-c"
            // suffix, e.g. ",12-c,".
            DataTable dtUng = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, ungelesene", "", null, null, Basisform, false);
            if (dtUng.Rows.Count > 0)
            {
                string strDSs = string.Empty;
                string strDS2 = string.Empty;
                List<MyOleDBParameter> param2 = new List<MyOleDBParameter>();
                for (int i = 0; i < dtUng.Rows.Count; i++)
                {
                    strDSs = dtUng.Rows[i]["ungelesene"].ToString();

                    if (strDSs.Contains(strDSID))
                    {
                        // The entry is replaced by a single comma so the list keeps its leading
                        // and trailing comma: ",3-c,12-c," becomes ",3-c,".
                        strDSs = strDSs.Replace(strDSID, ",");
                        param2.Clear();
                        param2.Add(new MyOleDBParameter("ungelesene", strDSs));
                        try
                        {
                            clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(dtUng.Rows[i]["id_Benutzer"]), param2, Basisform);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(28005, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Löschen eines Datensatzes aus den Ungelesenen eines DB-Users)",
                                ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28005!", "Fehler beim Aktualisieren der ungelesenen Datensätze.\r\n" + ex.Message);
                        }
                    }
                }
            }

            //Löschen in der Revisionstabelle und falls in Favos vorhanden auch aus da löschen
            bool hasChanges = false;
            param.Clear();
            // The revision list in tblSpecial is cleaned of this id with the "-c" and the "-d"
            // suffix; it is written back to row 1 only if one of them was found.
            DataTable dtRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
            if (dtRev != null && dtRev.Rows.Count > 0)
            {
                string strTemp = dtRev.Rows[0]["Revision"].ToString();
                if (strTemp.Contains("," + DSID.ToString() + "-c,"))
                {
                    strTemp = strTemp.Replace("," + DSID.ToString() + "-c,", ",");
                    hasChanges = true;
                }
                if (strTemp.Contains("," + DSID.ToString() + "-d,"))
                {
                    strTemp = strTemp.Replace("," + DSID.ToString() + "-d,", ",");
                    hasChanges = true;
                }
                if (hasChanges == true)
                {
                    param.Add(new MyOleDBParameter("Revision", strTemp));
                    try
                    {
                        // The revision list is always saved into the row with id 1.
                        clsSQL.DS_Aendern("tblSpecial", 1, param, Basisform);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(28006, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Lösung löschen -> Datensatz aus der Revisionsliste entfernen)",
                            ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28006!", "Fehler beim Löschen des gelöschten Datensatzes aus der Revisionsliste!\r\n" + ex.Message);
                    }
                }
            }

            //Lesezeichen entfernen
            for (int i = Basisform.SplitRight_dgvLsg.Rows.Count - 1; i >= 0; i--)
            {
                // Bookmarks are matched by the record id in the third cell of the main form's
                // bookmark grid; the loop runs backwards so RemoveAt does not skip rows.
                if (Basisform.SplitRight_dgvLsg.Rows[i].Cells[2].Value.ToString() == DSID.ToString())
                {
                    try
                    {
                        // The first cell holds the tblFavoriten id; the grid row is removed only
                        // after the database delete succeeded.
                        clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(Basisform.SplitRight_dgvLsg.Rows[i].Cells[0].Value), Basisform);
                        Basisform.SplitRight_dgvLsg.Rows.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(28008, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Lösung löschen -> Lesezeichen löschen)",
                            ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28008!", "Fehler beim Löschen des Lesezeichens für den Datensatz Nr. " + DSID.ToString() + "!\r\n" + ex.Message);
                    }
                }
            }

            // Datensatzänderunginfo in die Datenbank aufnehmen
            if (Basisform.SingleUser == false && Basisform.DSChangeInfo == true)
            {
                // Users are informed only in multi-user mode with DSChangeInfo switched on; the
                // question comes once per deleted record, also inside the caller's loop.
                cyvolorResult Abfrage = cyvolorResult.OK;
                // With mail info enabled the question offers a third answer, and YesAll
                // additionally sends a mail further down.
                if (Basisform.DSChangeMailInfo == true)
                {
                    Abfrage = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAlle, "Cyvolor! - Datenbank-Benutzer informieren?",
                        "Löschen erfolgreich, sollen  die Datenbank-Benutzer von dem gelöschten Datensatz informiert werden?",
                         "Mail-Info verschicken", true);
                }
                else
                {
                    Abfrage = Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbank-Benutzer informieren?",
                        "Löschen erfolgreich, sollen  die Datenbank-Benutzer von dem gelöschten Datensatz informiert werden?");
                }
                if (Abfrage == cyvolorResult.Yes || Abfrage == cyvolorResult.YesAll)
                {
                    List<MyOleDBParameter> myParam = new List<MyOleDBParameter>();
                    // The notice is stored as a new tblLoesungenNeu row with record id -1, type
                    // DelInfo, the deleted record's access list and empty "," lists.
                    myParam.Add(new MyOleDBParameter("tblLoesungen_id", -1));
                    myParam.Add(new MyOleDBParameter("Stichwort", strKeyword));
                    myParam.Add(new MyOleDBParameter("DSTyp", ChangeInfo.DelInfo.ToString()));
                    myParam.Add(new MyOleDBParameter("AccessList", strAccessList));
                    myParam.Add(new MyOleDBParameter("Kategorie3_id", ","));
                    myParam.Add(new MyOleDBParameter("Namen", ","));
                    myParam.Add(new MyOleDBParameter("Gruppen", ","));
                    myParam.Add(new MyOleDBParameter("Links", ","));
                    RichTextBox RtbTemp = new RichTextBox();
                    RtbTemp.Font = Basisform.F_Standard;
                    RtbTemp.ForeColor = Color.Navy;
                    // The notice text names the logged-in user and the current time and is stored
                    // as RTF from the RichTextBox's Rtf property.
                    RtbTemp.Text = "Datensatz wurde gelöscht von: " + Basisform.lblLogin.Text + ", " + DateTime.Now.ToString();
                    myParam.Add(new MyOleDBParameter("Loesung", RtbTemp.Rtf));
                    try
                    {
                        int ID = clsSQL.DS_Neu("tblLoesungenNeu", myParam, Basisform);
                        // The new row's id with "-d" is added to the unread lists, along with the
                        // deleted record's access list.
                        Basisform.Ungelesene_Add(ID.ToString() + "-d", strAccessList);
                    }
                    catch (Exception ex2)
                    {
                        clsErrorLog.Fehler(28007, Tabcontainer.Status, "pnlDSAuswahl_Loeschen (Lösung löschen -> Löschinfo als Datensatz in tblLoesungenNeu speichern)",
                            ex2.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28007!", "Fehler beim Speichern des gelöschten Datensatzes in den ungelesenen Datensätzen!\r\n" + ex2.Message);
                    }
                    //Mailinfo
                    if (Abfrage == cyvolorResult.YesAll)
                    {
                        // Mail goes out only for YesAll and carries keyword, -1, the deleted id
                        // and the access list.
                        Basisform.MailInfo(strKeyword, -1, DSID, strAccessList);
                    }
                }
                // Runs after the question whether or not the user agreed.
                Basisform.User_NeuRevision(false);
            }
            // True even when cleanup steps above reported errors, since the record itself was
            // deleted.
            return true;
        }

        internal Boolean pnlDSAuswahl_LoeschenRevNew(int DSID)
        {
            string strDSID = DSID.ToString();
            // A new-record proposal is listed in the revision list as id plus "-n", e.g. "15-n".
            string strDSIDR = strDSID + "-n";
            string strTemp = string.Empty;

            // namen-, link, index-ids bestimmen
            List<MyOleDBParameter> param1 = new List<MyOleDBParameter>();
            param1.Add(new MyOleDBParameter("tblLoesungen_id", DSID));
            // The proposed new record lives directly in tblLoesungen; its link and name ids are
            // read before the delete.
            DataTable dtLsgNeu = clsSQL.DS_Suchen("tblLoesungen", "Links, Namen", "tblLoesungen_id = ?", param1, null, Basisform, false);
            // A null lookup returns false and the grid row stays; a missing record returns true
            // without touching the revision list.
            if (dtLsgNeu == null)
            {
                return false;
            }
            if (dtLsgNeu.Rows.Count == 0)
            {
                return true;
            }

            // The timer is stopped here and not restarted in this method; tsiIGo_Click starts it
            // again after its loop.
            Basisform.frmBase_Timer.Stop();
            string[] linkP = dtLsgNeu.Rows[0]["Links"].ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] kontaktP = dtLsgNeu.Rows[0]["Namen"].ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            //Datensatz aus tblLoesungen löschen
            try
            {
                // If this delete fails, false is returned and none of the cleanup below runs.
                clsSQL.DS_Loeschen("tblLoesungen", DSID, Basisform);
            }
            catch (Exception eee)
            {
                clsErrorLog.Fehler(28018, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> Datensatz  löschen)",
                    eee.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28018!", "Fehler beim Löschen des neuen Datensatzes!\r\n" + eee.Message);
                this.Refresh();
                return false;
            }

            // Löschen eines evntl. reinen neuen Index
            List<MyOleDBParameter> param2 = new List<MyOleDBParameter>();
            // Only unreleased indexes whose list is exactly this one record, ",15,", are deleted;
            // indexes that list other records too are left alone.
            param2.Add(new MyOleDBParameter("Ind_Lsg", "," + strDSID + ","));
            param2.Add(new MyOleDBParameter("Freigabe", false));

            DataTable dtInd = clsSQL.DS_Suchen("tblIndex", "tblIndex_id", "Ind_Lsg = ? AND Freigabe = ?", param2, null, Basisform, false);
            if (dtInd != null)
            {
                if (dtInd.Rows.Count > 0)
                {
                    for (int i = 0; i < dtInd.Rows.Count; i++)
                    {
                        try
                        {
                            clsSQL.DS_Loeschen("tblIndex", Convert.ToInt32(dtInd.Rows[i]["tblIndex_id"]), Basisform);
                        }
                        catch (Exception exx)
                        {
                            clsErrorLog.Fehler(28019, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> neues Keyword löschen)",
                                exx.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28019!", "Fehler beim Löschen eines neuen Indexes!\r\n" + exx.Message);
                            this.Refresh();
                        }
                    }
                }
            }

            // Löschen neuer Namen, evtl. verwaister Dokumente
            //KontaktP
            int kontaktPID = -1;
            // Each name id of the record is deleted only if that contact is still unreleased
            // (Freigabe = false); released contacts stay.
            for (int i = 0; i < kontaktP.Length; i++)
            {
                kontaktPID = Convert.ToInt32(kontaktP[i]);

                List<MyOleDBParameter> param3 = new List<MyOleDBParameter>();
                param3.Add(new MyOleDBParameter("tblNamen_id", kontaktPID));
                param3.Add(new MyOleDBParameter("Freigabe", false));

                DataTable dtNeu = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ? AND Freigabe = ?", param3, null, Basisform, false);
                if (dtNeu != null)
                {
                    if (dtNeu.Rows.Count > 0)
                    {
                        // LinksP is read before the contact is deleted, since it names the
                        // contact's documents.
                        strTemp = dtNeu.Rows[0]["LinksP"].ToString();

                        try
                        {
                            // The contact row is deleted first; a bare "," in LinksP means it has
                            // no documents.
                            clsSQL.DS_Loeschen("tblNamen", kontaktPID, Basisform);
                            if (strTemp != ",")
                            {
                                // ",21,22," becomes "21,22" for the In (...) filter on tblLinksP.
                                strTemp = strTemp.Substring(1, strTemp.Length - 1);
                                strTemp = strTemp.Substring(0, strTemp.Length - 1);

                                //Löschen verwaister Dokumente
                                DataTable dtLinkPa = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkDatei, LinkName", "tblLinksP_id In (" + strTemp + ")", null, null, Basisform, false);
                                if (dtLinkPa != null)
                                {
                                    if (dtLinkPa.Rows.Count > 0)
                                    {
                                        for (int ii4 = 0; ii4 < dtLinkPa.Rows.Count; ii4++)
                                        {
                                            string strTemp3 = dtLinkPa.Rows[ii4]["LinkDatei"].ToString();
                                            try
                                            {
                                                // The file in the data folder is deleted before its
                                                // database row; File.Delete does not throw for a
                                                // missing file, but if it throws for another reason
                                                // the row is kept and error 28021 is shown.
                                                File.Delete(Basisform.DateiPfad + strTemp3);
                                                try
                                                {
                                                    int LsgLinkPID = Convert.ToInt32(dtLinkPa.Rows[ii4]["tblLinksP_id"]);
                                                    clsSQL.DS_Loeschen("tblLinksP", LsgLinkPID, Basisform);
                                                    // DateiRevisionEntfernen gets true for contact
                                                    // documents from tblLinksP and false for record
                                                    // files from tblLinks.
                                                    Basisform.DateiRevisionEntfernen(LsgLinkPID, true);
                                                }
                                                catch (Exception eexx)
                                                {
                                                    clsErrorLog.Fehler(28020, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (verwaister Kontakt löschen -> Dokument in DB löschen)",
                                                        eexx.Message, Basisform.LogFile.ToString(), Basisform);
                                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28020!", "Fehler beim Löschen des Dokumentes \"" + dtLinkPa.Rows[ii4]["LinkName"].ToString() + "\"!\r\n" + eexx.Message);
                                                }
                                            }
                                            catch (Exception eexx)
                                            {
                                                clsErrorLog.Fehler(28021, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (verwaister Kontakt löschen ->Dokument im FS löschen)",
                                                    eexx.Message, Basisform.LogFile.ToString(), Basisform);
                                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28021!", "Fehler beim Löschen des Dokumentes \"" + dtLinkPa.Rows[ii4]["LinkName"].ToString() + "\"!\r\n" + eexx.Message);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(28022, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> neuen Kontakt löschen)",
                                ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28022!", "Fehler beim Löschen eines neuen Kontaktes!\r\n" + ex.Message);
                            this.Refresh();
                        }
                    }
                }
            }

            //Löschen aus der Info-Tabelle der Revisionsliste
            List<MyOleDBParameter> param3b = new List<MyOleDBParameter>();
            // Index additions are looked up with the record id in the tblLoesungenNeu_id column
            // and deleted one by one.
            param3b.Add(new MyOleDBParameter("tblLoesungenNeu_id", DSID));
            DataTable dtInfo = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id = ?", param3b, null, Basisform, false);
            if (dtInfo != null && dtInfo.Rows.Count > 0)
            {
                for (int ss = 0; ss < dtInfo.Rows.Count; ss++)
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(dtInfo.Rows[ss]["tblIndexAdd_id"]), Basisform);
                    }
                    catch (Exception exx)
                    {
                        clsErrorLog.Fehler(28026, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> neue Lösung von einem Index löschen)",
                            exx.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28026!", "Fehler beim Entfernen des neuen Datensatzes von einem Index!\r\n" + exx.Message);
                        this.Refresh();
                    }
                }
            }

            // Löschen neuer Links (Dateien)
            int linkPID = -1;
            // Record files are handled like contact documents: only unreleased links, file first,
            // then the database row.
            for (int i = 0; i < linkP.Length; i++)
            {
                strTemp = linkP[i];
                linkPID = Convert.ToInt32(linkP[i]);

                List<MyOleDBParameter> param4 = new List<MyOleDBParameter>();
                param4.Add(new MyOleDBParameter("tblLinks_id", linkPID));
                param4.Add(new MyOleDBParameter("Freigabe", false));

                DataTable dtLinkP = clsSQL.DS_Suchen("tblLinks", "LinkDatei", "tblLinks_id = ? AND Freigabe = ?", param4, null, Basisform, false);
                if (dtLinkP != null)
                {
                    if (dtLinkP.Rows.Count > 0)
                    {
                        try
                        {
                            File.Delete(Basisform.DateiPfad + dtLinkP.Rows[0]["LinkDatei"].ToString());
                            try
                            {
                                clsSQL.DS_Loeschen("tblLinks", linkPID, Basisform);
                                Basisform.DateiRevisionEntfernen(linkPID, false);
                            }
                            catch (Exception ex3)
                            {
                                clsErrorLog.Fehler(28023, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> neue Datei in der Datenbank löschen)",
                                    ex3.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28023!", "Fehler beim Löschen einer neuen Datei in der Datenbank!\r\n" + ex3.Message);
                                this.Refresh();
                            }
                        }
                        catch (Exception ex2)
                        {
                            clsErrorLog.Fehler(28024, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> neue Datei löschen)",
                                ex2.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 24024!".Replace("24024", "28024"), "Fehler beim Löschen einer neuen Datei!\r\n" + ex2.Message);
                            this.Refresh();
                        }
                    }
                }
            }

            //Löschen des Dsxxx-n in Revisonsliste "Revision"
            DataTable dtRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
            // A null lookup returns false; an empty table is reported as an error reading the
            // revision list.
            if (dtRev == null)
            {
                return false;
            }
            if (dtRev.Rows.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Fehler beim Lesen der Revisionsliste!");
                this.Refresh();
                return false;
            }

            string strRev = dtRev.Rows[0]["Revision"].ToString();
            // Removes ",15-n," from the list and keeps one comma in its place; if the entry is not
            // there the list is saved unchanged.
            strRev = strRev.Replace("," + strDSIDR + ",", ",");

            List<MyOleDBParameter> param = new List<MyOleDBParameter>();

            param.Add(new MyOleDBParameter("Revision", strRev));
            try
            {
                clsSQL.DS_Aendern("tblSpecial", 1, param, Basisform);
                this.Refresh();
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(28025, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevNew (neuen Revisionsdatensatz verwerfen -> Datensatz aus der Revisionsliste löschen)",
                    ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28025!", "Fehler beim Löschen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                this.Refresh();
                return false;
            }

            // Called only once the revision list was saved; a failed save returns false before
            // this.
            Basisform.User_NeuRevision(false);
            return true;
        }

        /// <summary>
        /// Discards a deletion proposal ("-d") as pnlLsg.Rev_Lsg_LoeschungVerwerfen does: note in the
        /// history, clear DelInfo and take "id-d" off the revision list.
        /// </summary>
        internal Boolean pnlDSAuswahl_LoeschenRevDel(int DSID)
        {
            // All steps run inside one try; any exception shows error 28027 and returns false, so
            // the grid row stays.
            List<MyOleDBParameter> param = new List<MyOleDBParameter> { new MyOleDBParameter("tblLoesungen_id", DSID) };
            try
            {
                DataTable dt = clsSQL.DS_Suchen("tblLoesungen", "History", "tblLoesungen_id = ?", param, null, Basisform, false);
                // The history gets a blank line, date, time, login name and a note that the
                // deletion proposal was discarded, closed by "---"; DelInfo is set to an empty
                // string in the same update.
                if (dt.Rows.Count > 0)
                    clsSQL.DS_Aendern("tblLoesungen", DSID, new List<MyOleDBParameter> { new MyOleDBParameter("History", dt.Rows[0]["History"].ToString() + "\r\n\r\n" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nLöschvorschlag verworfen\r\n---"), new MyOleDBParameter("DelInfo", "") }, Basisform);
                // The revision list is read from the first tblSpecial row and saved to row 1 with
                // ",12-d," replaced by a single comma, also when the record itself was not found.
                string strRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
                clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Revision", strRev.Replace("," + DSID + "-d,", ",")) }, Basisform);
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(28027, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevDel (Löschvorschlag verwerfen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28027!", "Fehler beim Verwerfen des Löschvorschlages!\r\n" + ex.Message);
                return false;
            }
            Basisform.User_NeuRevision(false);
            return true;
        }

        internal Boolean pnlDSAuswahl_LoeschenRevChange(int DSID)
        {
            string strTemp = string.Empty;

            // namen-, link, index-ids bestimmen
            List<MyOleDBParameter> param = new List<MyOleDBParameter>();
            int rev_lsgID = -1;
            List<MyOleDBParameter> param1 = new List<MyOleDBParameter>();
            param1.Add(new MyOleDBParameter("tblLoesungen_id", DSID));
            // The change proposal is found through the record id it belongs to; its own
            // tblLoesungenNeu_id is read from the row.
            DataTable dtLsgNeu = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, Links, Namen, History", "tblLoesungen_id = ?", param1, null, Basisform, false);
            if (dtLsgNeu == null)
            {
                return false;
            }
            // Without a proposal row the user is told and true is returned, so the grid row is
            // removed although nothing was changed.
            if (dtLsgNeu.Rows.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Daten!", "Speicherabbruch, der Datensatzvorschlag wurde nicht mehr gefunden!");
                return true;
            }

            // The proposal's own id is needed to delete its row, its index additions and its
            // revision entry.
            rev_lsgID = Convert.ToInt32(dtLsgNeu.Rows[0]["tblLoesungenNeu_id"]);
            // The revision entry "-c" carries the tblLoesungenNeu_id.
            string strDSIDR = rev_lsgID.ToString() + "-c";
            string[] linkP = dtLsgNeu.Rows[0]["Links"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] namenP = dtLsgNeu.Rows[0]["Namen"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // The history entry is built now from the proposal's history and written to the real
            // record after the proposal row is gone.
            param.Add(new MyOleDBParameter("History", dtLsgNeu.Rows[0]["History"].ToString() + "\r\n\r\n" + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatzänderung verworfen\r\n---"));

            List<string> newFileNames = new List<string>();
            List<string> newAccountNames = new List<string>();

            // Before anything is changed, the names of the unreleased files and contacts that
            // would be lost are collected for the confirmation below.
            for (int l = 0; l < linkP.Length; l++)
            {
                int linkID = Convert.ToInt32(linkP[l]);
                List<MyOleDBParameter> param2 = new List<MyOleDBParameter>();
                param2.Add(new MyOleDBParameter("tblLinks_id", linkID));
                param2.Add(new MyOleDBParameter("Freigabe", false));

                DataTable dtDatei = clsSQL.DS_Suchen("tblLinks", "LinkName", "tblLinks_id = ? AND Freigabe = ?", param2, null, Basisform, false);
                if (dtDatei != null)
                {
                    if (dtDatei.Rows.Count > 0)
                    {
                        newFileNames.Add(dtDatei.Rows[0]["LinkName"].ToString());
                    }
                }
            }
            for (int n = 0; n < namenP.Length; n++)
            {
                int NamenID = Convert.ToInt32(namenP[n]);
                List<MyOleDBParameter> param3 = new List<MyOleDBParameter>();
                param3.Add(new MyOleDBParameter("tblNamen_id", NamenID));
                param3.Add(new MyOleDBParameter("Freigabe", false));
                DataTable dtName = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "tblNamen_id = ? AND Freigabe = ?", param3, null, Basisform, false);
                if (dtName != null)
                {
                    if (dtName.Rows.Count > 0)
                    {
                        // Contacts are listed under the display name Basisform.KontaktAnzeigeLang
                        // builds from their id.
                        string accountName = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dtName.Rows[0]["tblNamen_id"]), false);
                        newAccountNames.Add(accountName);
                    }
                }
            }

            // Builds the warning text: a block of file names, then a block of contact names, each
            // name on its own line.
            string strNewOnes = "";
            if (newFileNames.Count > 0)
            {
                strNewOnes = "Folgende neuen Dateien werden mit dem Revisions-Datensatz endgültig gelöscht:\r\n";
                foreach (string ss in newFileNames)
                {
                    strNewOnes = strNewOnes + ss + "\r\n";
                }
                strNewOnes = strNewOnes + "\r\n";
            }
            if (newAccountNames.Count > 0)
            {
                strNewOnes = strNewOnes + "Folgende neuen Kontakte werden mit dem Revisions-Datensatz endgültig gelöscht:\r\n";
                foreach (string ss in newAccountNames)
                {
                    strNewOnes = strNewOnes + ss + "\r\n";
                }
            }

            // The question appears only when something new would be lost; answering No returns
            // false with no data changed, so the row stays ticked in the grid.
            if (strNewOnes != "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Speichern fortsetzen?", strNewOnes + "\r\n " +
                        "Speichern fortsetzen?") == cyvolorResult.No)
                {
                    return false;
                }
            }

            //alle Änderungsdaten löschen
            try
            {
                // The proposal row is deleted first; if that fails, the outer catch reports error
                // 28017 and returns false before any other change.
                clsSQL.DS_Loeschen("tblLoesungenNeu", rev_lsgID, Basisform);

                //Datensatz in Loesungen aktualisieren
                try
                {
                    // A failure to write the history is logged and shown but does not stop the
                    // rest of the discard.
                    clsSQL.DS_Aendern("tblLoesungen", DSID, param, Basisform);
                }
                catch (Exception exx)
                {
                    clsErrorLog.Fehler(28009, Tabcontainer.Status, "Rev_Lsg_AenderungVerwerfen (Datensatzänderung verwerfen -> Datensatzlog aktualisieren)",
                        exx.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28009!", "Fehler beim Aktualisieren des Logs!\r\n" + exx.Message);
                    this.Refresh();
                }

                //Lösung von neu in Alt Index
                List<MyOleDBParameter> param2 = new List<MyOleDBParameter>();
                param2.Add(new MyOleDBParameter("tblLoesungenNeu_id", rev_lsgID));
                // Index additions made by the proposal are found through its tblLoesungenNeu_id.
                DataTable dtInfo = clsSQL.DS_Suchen("tblIndexAdd", "tblIndexAdd_id", "tblLoesungenNeu_id =  ?", param2, null, Basisform, false);
                if (dtInfo != null)
                {
                    if (dtInfo.Rows.Count > 0)
                    {
                        for (int ii3 = 0; ii3 < dtInfo.Rows.Count; ii3++)
                        {
                            try
                            {
                                clsSQL.DS_Loeschen("tblIndexAdd", Convert.ToInt32(dtInfo.Rows[ii3]["tblIndexAdd_id"]), Basisform);
                            }
                            catch (Exception eexx)
                            {
                                clsErrorLog.Fehler(28010, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (Datensatzänderung verwerfen -> neuen Index löschen)",
                                    eexx.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28010!", "Fehler beim Löschen eines neuen Indexes!\r\n" + eexx.Message);
                                this.Refresh();
                            }
                        }
                    }
                }

                //KontaktP wenn completly new
                int NamenPID = -1;
                // Contacts added by the proposal are removed only while still unreleased, together
                // with their documents, in the same order as in pnlDSAuswahl_LoeschenRevNew.
                for (int n = 0; n < namenP.Length; n++)
                {
                    NamenPID = Convert.ToInt32(namenP[n]);
                    List<MyOleDBParameter> param3 = new List<MyOleDBParameter>();
                    param3.Add(new MyOleDBParameter("tblNamen_id", NamenPID));
                    param3.Add(new MyOleDBParameter("Freigabe", false));

                    DataTable dtIndRev = clsSQL.DS_Suchen("tblNamen", "tblNamen_id, LinksP", "tblNamen_id = ? AND Freigabe = ?", param3, null, Basisform, false);
                    if (dtIndRev != null)
                    {
                        if (dtIndRev.Rows.Count > 0)
                        {
                            string AccountName = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dtIndRev.Rows[0]["tblNamen_id"]), false);

                            try
                            {
                                string LinkP = dtIndRev.Rows[0]["LinksP"].ToString();
                                clsSQL.DS_Loeschen("tblNamen", Convert.ToInt32(dtIndRev.Rows[0]["tblNamen_id"]), Basisform);

                                // A length above one and not "," means the contact has at least
                                // one document id, e.g. ",31," gives "31".
                                if (LinkP.Length > 1 && LinkP != ",")
                                {
                                    LinkP = LinkP.Substring(1, LinkP.Length - 1);
                                    LinkP = LinkP.Substring(0, LinkP.Length - 1);

                                    DataTable dtLinkPa = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkDatei, LinkName", "tblLinksP_id In (" + LinkP + ")", null, null, Basisform, false);
                                    if (dtLinkPa != null)
                                    {
                                        if (dtLinkPa.Rows.Count > 0)
                                        {
                                            for (int ii4 = 0; ii4 < dtLinkPa.Rows.Count; ii4++)
                                            {
                                                string strTemp3 = dtLinkPa.Rows[ii4]["LinkDatei"].ToString();
                                                string strTemp3b = dtLinkPa.Rows[ii4]["LinkName"].ToString();

                                                try
                                                {
                                                    // File before database row; a failed file delete
                                                    // keeps the row and shows error 28012.
                                                    File.Delete(Basisform.DateiPfad + strTemp3);
                                                    try
                                                    {
                                                        int LsgLinkPID = Convert.ToInt32(dtLinkPa.Rows[ii4]["tblLinksP_id"]);
                                                        clsSQL.DS_Loeschen("tblLinksP", LsgLinkPID, Basisform);
                                                        Basisform.DateiRevisionEntfernen(LsgLinkPID, true);
                                                    }
                                                    catch (Exception exx)
                                                    {
                                                        clsErrorLog.Fehler(28011, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (neuen Kontakt löschen -> Dokument in DB löschen)",
                                                            exx.Message, Basisform.LogFile.ToString(), Basisform);
                                                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28011!", "Fehler beim Löschen des Dokumentes \"" + strTemp3b + "\"!\r\n" + exx.Message);
                                                    }
                                                }
                                                catch (Exception exx)
                                                {
                                                    clsErrorLog.Fehler(28012, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (neuenen Kontakt löschen -> Dokument im FS löschen)",
                                                        exx.Message, Basisform.LogFile.ToString(), Basisform);
                                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28012!", "Fehler beim Löschen des Dokumentes \"" + strTemp3b + "\"!\r\n" + exx.Message);
                                                }
                                            }
                                        }
                                    }
                                }


                            }
                            catch (Exception exx)
                            {
                                clsErrorLog.Fehler(28013, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (Datensatzänderung verwerfen -> neuen Kontakt löschen)",
                                    exx.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28013!", "Fehler beim Löschen eines neuen Kontaktes!\r\n" + exx.Message);
                                this.Refresh();
                            }
                        }
                    }
                }

                //Datei altergänzende / änderung löschen
                int linkPID = -1;
                for (int l = 0; l < linkP.Length; l++)
                {
                    List<MyOleDBParameter> param4 = new List<MyOleDBParameter>();

                    param4.Add(new MyOleDBParameter("tblLinks_id", linkP[l]));
                    param4.Add(new MyOleDBParameter("Freigabe", false));

                    // Unreleased links named by the proposal are deleted from the data folder and
                    // then from tblLinks.
                    DataTable dtLinkP = clsSQL.DS_Suchen("tblLinks", "tblLinks_id, LinkDatei, LinkName", "tblLinks_id = ? AND Freigabe = ?", param4, null, Basisform, false);
                    if (dtLinkP != null)
                    {
                        if (dtLinkP.Rows.Count > 0)
                        {
                            string strTemp3 = dtLinkP.Rows[0]["LinkName"].ToString();
                            string strTemp3b = dtLinkP.Rows[0]["LinkDatei"].ToString();
                            try
                            {
                                // As above the file goes first; error 28015 means the file and its
                                // row both remain.
                                File.Delete(Basisform.DateiPfad + strTemp3b);
                                try
                                {
                                    linkPID = Convert.ToInt32(dtLinkP.Rows[0]["tblLinks_id"]);
                                    clsSQL.DS_Loeschen("tblLinks", linkPID, Basisform);
                                    Basisform.DateiRevisionEntfernen(linkPID, false);
                                }
                                catch (Exception exx)
                                {
                                    clsErrorLog.Fehler(28014, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (Datensatzänderung verwerfen -> neue Datei in der DB löschen)",
                                        exx.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28014!", "Fehler beim Löschen der Datei \"" + strTemp3 + "\" in der Datenbank!\r\n" + exx.Message);
                                    this.Refresh();
                                }
                            }
                            catch (Exception exx)
                            {
                                clsErrorLog.Fehler(28015, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (Datensatzänderung verwerfen -> neue Datei im FS löschen)",
                                    exx.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28015!", "Die Datei \"" + strTemp3 + "\" konnte nicht gelöscht werden!\r\n" + exx.Message);
                                this.Refresh();
                            }
                        }
                    }
                }

                //Löschen des Dsxxx-c in Revisonsliste "Revision"
                DataTable dtRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                // The "-c" entry carries the proposal id, so the proposal id with "-c", e.g.
                // ",7-c,", is removed from the list and row 1 is saved.
                if (dtRev == null)
                {
                    return false;
                }
                if (dtRev.Rows.Count == 0)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Fehler beim Lesen der Revisionsliste!");
                    this.Refresh();
                    return false;
                }

                string strRev = dtRev.Rows[0]["Revision"].ToString();
                strRev = strRev.Replace("," + strDSIDR + ",", ",");

                List<MyOleDBParameter> param6 = new List<MyOleDBParameter>();
                param6.Add(new MyOleDBParameter("Revision", strRev));

                try
                {
                    clsSQL.DS_Aendern("tblSpecial", 1, param6, Basisform);
                    this.Refresh();
                }
                catch (Exception exx)
                {
                    clsErrorLog.Fehler(28016, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (Datensatzänderung verwerfen -> DS aus der Revisionsliste entfernen)",
                        exx.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28016!", "Fehler beim Löschen des Änderungsvorschlages aus der Revisionsliste!\r\n" + exx.Message);
                    this.Refresh();
                    return false;
                }

                Basisform.User_NeuRevision(false);
                // Status display and cursor are reset here, for each discarded row; the caller
                // resets them again after its loop.
                this.Cursor = Cursors.Default;
                Basisform.SEnde();
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(28017, Tabcontainer.Status, "pnlDSAuswahl_LoeschenRevChange (Datensatzänderung verwerfen -> Datensatzvorschlag aus tblLsgNeu löschen)",
                    ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 28017!", "Der Datensatzvorschlag konnte nicht gelöscht werden!\r\n" + ex.Message);
                this.Refresh();
                return false;
            }

            // The main form's timer is started here, after each successful discard, and again by
            // tsiIGo_Click after its loop.
            Basisform.frmBase_Timer.Start();
            return true;
        }

        #endregion

        void dgvThemen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is in programmatic edit mode, so a click does not tick the box by itself; a
            // click on any cell of a row flips that row's tick.
            if (Convert.ToBoolean(dgvThemen.CurrentRow.Cells[0].Value) == false)
            {
                dgvThemen.CurrentRow.Cells[0].Value = true;
            }
            else
            {
                dgvThemen.CurrentRow.Cells[0].Value = false;
            }
        }


        #region TOPHINWEISE

        void lblDSNrDo_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        void lblKatSucheGo_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        void lblVolltextGo_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// The icons show their tooltip on hover, and leaving or clicking an icon stops it through
        /// ToolTipStop.
        /// </summary>
        void lblDSNrDo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datensatz suchen", true);
        }

        void lblKatSucheGo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Kategorie suchen", false);
        }

        void lblVolltextGo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datensätze suchen", false);
        }

        #endregion


        #region DESIGN

        void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // The title bar is painted by clsGrafik.DrawTitelleiste.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        #endregion

    }
}
