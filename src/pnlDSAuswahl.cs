/*
 * Lets the user find records in "tblLoesungen" by one of four searches (record number, index
 * entry, full text or category), shows the hits as tickable rows in dgvThemen, and inserts
 * references to the ticked rows at the caret of LsgEditPanel or, when that is null, of MessiPanel.
 * Each search method appends rows to the grid and updates the "(n)" count label. The TextChanged
 * and SelectedIndexChanged handlers clear the other criteria and the grid whenever one criterion
 * gets a value. The panel adds itself to the caller's subpanel list on its first Load and removes
 * itself again on close. Dragging the title bar keeps the grab offset in ThisPosition.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlDSAuswahl : UserControl
    {
        /// <summary>
        /// Supplies the wait cursor, message boxes, tooltips, the Animation flag and the host panel
        /// pnlBase, and is passed to every clsDataSet search.
        /// </summary>
        frmBase Basisform;
        /// <summary>
        /// Gives the client coordinates used while dragging, and owns the timers that slide the
        /// panel out when it is closed with animation.
        /// </summary>
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Offset from the panel's top-left corner to the mouse, taken on the first move of a drag.
        /// Point.Empty means no drag is in progress.
        /// </summary>
        Point ThisPosition;
        /// <summary>
        /// First-choice target for the inserted references. MessiPanel is used only when this is
        /// null.
        /// </summary>
        pnlLsgEdit LsgEditPanel;

        /// <summary>
        /// List owned by the caller. The panel adds itself once on Load and removes itself in
        /// pnlDSAuswahl_Schliessen.
        /// </summary>
        ArrayList AufruferSubPanelArray;
        pnlMessi MessiPanel;
        internal TextBox txtDSNr;
        internal Label lblDSNrDo;
        internal Label lblDSNr;
        private IContainer components;
        private Panel pnlTop;
        private PictureBox pnlTop_pBoxTop;
        internal Label pnlTop_lblTop;
        private PictureBox pnlTop_pBoxClose;
        private Label pnlTop_LinieUnten;
        internal Label lblKategorien2;
        internal Label lblKatSucheGo;
        private TextBox txtVolltext;
        internal Label lblVolltext;
        internal ComboBox cboIndex;
        internal Label lblIndex;
        internal Label lblThemen2;
        internal Label lblThemen;
        internal Label lblVolltextGo;
        private MenuStrip msButtons;
        private ToolStripMenuItem tsiIReset;
        private ToolStripMenuItem tsiIExit;
        internal TextBox txtKategorien;
        internal DataGridView dgvThemen;
        internal ToolStripMenuItem tsiIGo;
        internal CheckBox chkThema;
        private DataGridViewCheckBoxColumn dgvThemen_colChk;
        private DataGridViewImageColumn dgvThemen_colPic;
        private DataGridViewTextBoxColumn dgvThemen_colIndex;
        private DataGridViewTextBoxColumn dgvThemen_colText;
        /// <summary>
        /// Makes the Load work run once, even if Load is raised again.
        /// </summary>
        bool Initialisieren = true;

        /// <summary>
        /// Only stores the collaborators. cboIndex stays empty until IndexListe runs, and no search
        /// runs here.
        /// </summary>
        public pnlDSAuswahl(TabContainer tc, frmBase basisform, pnlLsgEdit lsgEditPanel, pnlMessi msgPanel, ArrayList AufruferSubpanelArray)
        {
            InitializeComponent();
            // Mono ticks a check box cell on a click on the box itself even outside edit mode, on top of the
            // CellClick toggle; read-only there, only CellClick toggles it, as on Windows.
            if (Type.GetType("Mono.Runtime") != null) dgvThemen_colChk.ReadOnly = true;
            Tabcontainer = tc;
            Basisform = basisform;
            LsgEditPanel = lsgEditPanel;
            MessiPanel = msgPanel;
            AufruferSubPanelArray = AufruferSubpanelArray;
        }

        private void pnlDSAuswahl_Load(object sender, EventArgs e)
        {
            if (Initialisieren)
            {
                Initialisieren = false;

                // Sets the renderer of the two menu-strip buttons. The tsi_MouseDown and
                // tsi_MouseUp handlers below keep a pressed state in each item's Tag.
                msButtons.Renderer = new ButtonToolStripRendererDark();

                AufruferSubPanelArray.Add(this);
            }
        }

        /// <summary>
        /// Draws a horizontal separator at y = 150, between the search fields (rows at y 55 and
        /// 105) and the results grid (at y 162).
        /// </summary>
        private void pnlDSAuswahl_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.LinieH(new Point(49, 150), 685, e, false, true, Color.White, Color.LightSlateGray);
        }

        /// <summary>
        /// Loads the released (Freigabe = true) index entries, sorted by IndexText. Each combo item
        /// carries the text plus tblIndex_id, and pnlDSAuswahl_Suchen_Index reads that ID back from
        /// the selected item. Items are appended to whatever the combo already holds. A null or
        /// empty result leaves the combo and its width unchanged.
        /// </summary>
        internal void IndexListe()
        {
            DataRow[] tblIndexRow = clsDataSet.Suchen("tblIndex", "Freigabe =  true", "IndexText ASC", Basisform);
            if (tblIndexRow != null)
            {
                if (tblIndexRow.Length > 0)
                {
                    for (int i = 0; i < tblIndexRow.Length; i++)
                    {
                        cboIndex.Items.Add(new MyComboItem(tblIndexRow[i]["IndexText"].ToString(),
                            Convert.ToInt32(tblIndexRow[i]["tblIndex_id"])));
                    }

                    // Runs after all items are added, so the width can be fitted to the full item
                    // list.
                    clsComboboxBreite.breiteAnpassen(cboIndex);
                }
            }
        }

        /// <summary>
        /// Unregisters from the caller's list first. With animation, the panel hands itself to
        /// Tabcontainer as ScrollPanel and lets the closing timer take it away. Without animation,
        /// it is removed from pnlBase at once.
        /// </summary>
        internal void pnlDSAuswahl_Schliessen()
        {
            AufruferSubPanelArray.Remove(this);
            if (Basisform.Animation)
            {
                Tabcontainer.ScrollPanel = this;
                // Stops an opening animation that may still be running, so that it does not work
                // against the closing one.
                Tabcontainer.TimerPanelAuf.Enabled = false;
                Tabcontainer.TimerPanelZu.Enabled = true;
            }
            else
            {
                Basisform.pnlBase.Controls.Remove(this);
            }
        }

        /// <summary>
        /// Clears all four criteria and the result grid. A null Tag on lblKatSucheGo means no
        /// category is chosen.
        /// </summary>
        private void pnlDSAuswahl_Reset()
        {
            txtDSNr.Clear();
            txtKategorien.Clear();
            // The selection and the typed text are cleared separately, so an autocompleted entry
            // does not stay in the edit box.
            cboIndex.SelectedIndex = -1;
            cboIndex.Text = "";
            txtVolltext.Clear();
            lblKatSucheGo.Tag = null;
            dgvThemen.Rows.Clear();
        }

        /// <summary>
        /// Looks up a single record by the number in txtDSNr and appends at most one row. The
        /// Enter-key path calls this without clearing the grid first, so repeated searches there
        /// add rows. The search button clears the grid before calling.
        /// </summary>
        internal void pnlDSAuswahl_Suchen_DSNr()
        {
            Basisform.Cursor = Cursors.WaitCursor;
            int zahlDSNr = -1;
            try
            {
                // Trim accepts " 42 " as 42. Non-digits ("12a"), an empty field or a value above
                // int.MaxValue ("3000000000") throw, and each of these lands in the catch below.
                zahlDSNr = Convert.ToInt32(txtDSNr.Text.Trim());
            }
            catch
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falsches Suchformat!",
                    "Ungültiges Suchformat, für die Index-Suche sind nur Zahlen verwendbar!");
                return;
            }

            // The filter text is built from the parsed int, so only a number reaches the filter
            // expression.
            DataRow[] dataRow = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + zahlDSNr.ToString(), "",
                Basisform, true);
            // As the two messages show, null means the record does not exist, while an empty array
            // (handled further down) means it exists but is not released for the user's groups.
            if (dataRow == null)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Der Datensatz Nr. " + zahlDSNr.ToString() +
                    " wurde nicht gefunden! Möglicherweise wurde er gelöscht.");
                return;
            }

            if (dataRow.Length != 0)
            {
                // A "Von" date later than the fixed threshold marks the record as time-limited,
                // which shows the FileTime_16 icon instead of File_16. A DBNull or unparsable
                // "Von" throws inside the try, and the catch keeps the plain icon.
                Boolean befristet = false;
                try
                {
                    if (Convert.ToDateTime(dataRow[0]["Von"]) > Convert.ToDateTime("01.01.1900"))
                    {
                        befristet = true;
                    }
                }
                catch
                {

                }

                if (!befristet)
                {
                    // Cell order is tick (false), icon, id, Stichwort, matching colChk, colPic,
                    // colIndex and colText. tsiIGo_Click reads cells 2 and 3 by position.
                    dgvThemen.Rows.Add(false, Properties.Resources.File_16,
                        dataRow[0]["tblLoesungen_id"].ToString(), dataRow[0]["Stichwort"].ToString());
                }
                else
                {
                    dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16,
                        dataRow[0]["tblLoesungen_id"].ToString(), dataRow[0]["Stichwort"].ToString());
                }

                Basisform.Cursor = Cursors.Default;
                // Rows are added with nothing highlighted. The count label then shows every row in
                // the grid, including rows from earlier searches.
                dgvThemen.ClearSelection();
                lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                return;
            }
            else
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Der Datensatz Nr. " + zahlDSNr.ToString() +
                    " ist nicht für Ihre Gruppe(n) freigegeben.");
                return;
            }
        }

        /// <summary>
        /// Expects cboIndex.SelectedItem to be a MyComboItem. The only shown caller runs this only
        /// when SelectedIndex &gt; -1. The index row's Ind_Lsg holds the linked record ids wrapped
        /// in commas, and a lone "," means the entry links to nothing.
        /// </summary>
        internal void pnlDSAuswahl_Suchen_Index()
        {
            Basisform.Cursor = Cursors.WaitCursor;
            String filterStrg = String.Empty;
            String IndexText = String.Empty;

            DataRow[] tblIndexRow = clsDataSet.Suchen("tblIndex", "tblIndex_id = " + ((MyComboItem)cboIndex.SelectedItem).ID.ToString(), "", Basisform);
            if (tblIndexRow != null)
            {
                if (tblIndexRow.Length != 0)
                {
                    IndexText = tblIndexRow[0]["IndexText"].ToString();
                    if (tblIndexRow[0]["Ind_Lsg"].ToString() != ",")
                    {
                        filterStrg = tblIndexRow[0]["Ind_Lsg"].ToString();
                        // Strips the leading and trailing comma, for example ",3,17,42," becomes
                        // "3,17,42" after this line and the next one. That list is then placed
                        // inside the IN (...) filter.
                        filterStrg = filterStrg.Substring(1, filterStrg.Length - 1);
                        filterStrg = filterStrg.Substring(0, filterStrg.Length - 1);
                    }
                    else
                    {
                        Basisform.Cursor = Cursors.Default;
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                             "Der Index ist mit keinem Datensatz verknüpft!");
                        return;
                    }
                }
                else
                {
                    Basisform.Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                           "Der Index wurde nicht gefunden");
                    return;
                }
            }

            // Only released records are taken, sorted by Stichwort. As with the record-number
            // search, null and an empty array lead to two different messages.
            DataRow[] tblLoesungenRows = clsDataSet.Suchen2("tblLoesungen",
                "tblLoesungen_id In (" + filterStrg + ") AND Freigabe = true",
                "Stichwort ASC", Basisform, true);
            if (tblLoesungenRows == null)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                   "Zum Index \"" + IndexText + "\"\r\nwurden keine Datensätze gefunden.");
                // Repaints before returning, so the area behind the message is drawn again.
                Refresh();
                return;
            }

            if (tblLoesungenRows.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                   "Zum Index \"" + IndexText + "\"\r\nwurden keine für Ihre Gruppe(n) freigegebenen Datensätze gefunden.");
                Refresh();
                return;
            }

            // The vertical scroll bar is switched off while the rows are added and switched back
            // on after the loop.
            dgvThemen.ScrollBars = ScrollBars.None;
            for (int i = 0; i < tblLoesungenRows.Length; i++)
            {
                Boolean befristet = false;
                try
                {
                    // The "Von" value is checked for an empty string first, so blank dates skip
                    // the conversion instead of relying on the catch.
                    if (tblLoesungenRows[i]["Von"].ToString() != "" && Convert.ToDateTime(tblLoesungenRows[i]["Von"]) > Convert.ToDateTime("01.01.1900"))
                    {
                        befristet = true;
                    }
                }
                catch
                {

                }

                if (!befristet)
                {
                    dgvThemen.Rows.Add(false, Properties.Resources.File_16,
                        tblLoesungenRows[i]["tblLoesungen_id"].ToString(), tblLoesungenRows[i]["Stichwort"].ToString());
                }
                else
                {
                    dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16,
                        tblLoesungenRows[i]["tblLoesungen_id"].ToString(), tblLoesungenRows[i]["Stichwort"].ToString());
                }
            }

            dgvThemen.ScrollBars = ScrollBars.Vertical;
            dgvThemen.ClearSelection();
            lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
            Basisform.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Splits the query into words and keeps every released record whose Stichwort or
        /// plain-text Loesung contains at least one of the words, ignoring case. Each word must
        /// have at least 3 characters. SuchBegriff is used only in the messages.
        /// </summary>
        internal void pnlDSAuswahl_Suchen_Volltext()
        {
            Basisform.Cursor = Cursors.WaitCursor;
            String suchStrg = txtVolltext.Text.Trim();
            DataRow[] tblLoesungenRows;

            int zaehler = -1;
            String SuchBegriff = "";

            // Collapses runs of spaces, for example "Drucker   Netz" becomes "Drucker Netz". This
            // way the split on a single space gives no empty words, which would otherwise fail the
            // length check.
            while (suchStrg.Contains("  "))
            {
                suchStrg = suchStrg.Replace("  ", " ");
            }
            suchStrg = suchStrg.Trim();
            String[] suchZeile = suchStrg.Split(" ".ToCharArray());
            for (int i = 0; i < suchZeile.Length; i++)
            {
                // One short word aborts the whole search, for example "ab Drucker" stops because
                // "ab" has 2 characters.
                if (suchZeile[i].ToString().Length < 3)
                {
                    Basisform.Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abbruch!",
                          "Nicht alle Suchwörter haben mindestens 3 Zeichen!");
                    return;
                }
            }

            // Builds the quoted list for the messages. For the words Drucker and Netz this gives
            // "Drucker" oder "Netz".
            SuchBegriff = "\"" + suchZeile[0].ToString();
            for (int i = 1; i < suchZeile.Length; i++)
            {
                SuchBegriff = SuchBegriff + "\" oder \"" + suchZeile[i].ToString();
            }
            SuchBegriff = SuchBegriff + "\"";

            Basisform.Cursor = Cursors.WaitCursor;
            // Loads every released record, and the text matching is done in memory below.
            tblLoesungenRows = clsDataSet.Suchen2("tblLoesungen",
                   "Freigabe = true", "Stichwort ASC", Basisform, true);
            if (tblLoesungenRows == null)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                   "Zu dem Suchbegriff " + SuchBegriff + "\r\nwurden keine Datensätze gefunden.");
                return;
            }

            if (tblLoesungenRows.Length != 0)
            {
                Boolean curGefunden = false;
                String curIndInh = String.Empty;
                // A RichTextBox that is never shown, reused for every row to turn RTF content into
                // plain text before matching.
                RichTextBox curLsgIndex = new RichTextBox();

                dgvThemen.ScrollBars = ScrollBars.None;
                for (int i = 0; i < tblLoesungenRows.Length; i++)
                {
                    Boolean befristet = false;
                    try
                    {
                        if (Convert.ToDateTime(tblLoesungenRows[i]["Von"]) > Convert.ToDateTime("01.01.1900"))
                        {
                            befristet = true;
                        }
                    }
                    catch
                    {

                    }

                    curIndInh = tblLoesungenRows[i]["Stichwort"].ToString();
                    // Content that starts with the RTF header is loaded through the Rtf property,
                    // so only the visible text is matched and not RTF control words. Any other
                    // content is taken as plain text.
                    if (tblLoesungenRows[i]["Loesung"].ToString().StartsWith("{\\rtf"))
                    {
                        curLsgIndex.Rtf = tblLoesungenRows[i]["Loesung"].ToString();
                    }
                    else
                    {
                        curLsgIndex.Text = tblLoesungenRows[i]["Loesung"].ToString();
                    }
                    // Stichwort and the plain text are joined with a space, so a word cannot match
                    // across the two fields.
                    curIndInh = curIndInh + " " + curLsgIndex.Text;
                    curGefunden = false;
                    for (int j = 0; j < suchZeile.Length; j++)
                    {
                        // The words are combined with OR: the first word found ends the loop,
                        // using CurrentCultureIgnoreCase so "drucker" matches "Drucker".
                        if (curIndInh.IndexOf(suchZeile[j].ToString(), StringComparison.CurrentCultureIgnoreCase) > -1)
                        {
                            curGefunden = true;
                            break;
                        }
                    }

                    if (curGefunden == true)
                    {
                        zaehler++;
                        if (!befristet)
                        {
                            dgvThemen.Rows.Add(false, Properties.Resources.File_16,
                                tblLoesungenRows[i]["tblLoesungen_id"].ToString(), tblLoesungenRows[i]["Stichwort"].ToString());
                        }
                        else
                        {
                            dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16,
                                tblLoesungenRows[i]["tblLoesungen_id"].ToString(), tblLoesungenRows[i]["Stichwort"].ToString());
                        }
                    }
                }

                dgvThemen.ScrollBars = ScrollBars.Vertical;
                if (dgvThemen.Rows.Count > 0)
                {
                    // Sorts the grid by the topic text column in ascending order before the
                    // selection is cleared and the count label is updated.
                    dgvThemen.Sort(dgvThemen_colText, ListSortDirection.Ascending);
                    dgvThemen.ClearSelection();
                    lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                    Basisform.Cursor = Cursors.Default;
                }
                else
                {
                    Basisform.Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                       "Zu dem Suchbegriff " + SuchBegriff + "\r\nwurden keine Datensätze gefunden.");
                }
            }
            else
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                   "Zu dem Suchbegriff \"" + SuchBegriff + "\"\r\nwurden keine für Ihre Gruppe(n) freigegebenen Datensätze gefunden.");
            }
        }

        /// <summary>
        /// Reads the tblKategorien3_id that the category dialog leaves in lblKatSucheGo.Tag. It
        /// walks up from level 3 to level 2 to level 1 to build the path shown in txtKategorien,
        /// then lists the released records linked to that level-3 category.
        /// </summary>
        internal void pnlDSAuswahl_Suchen_Kategorie()
        {
            Basisform.Cursor = Cursors.WaitCursor;
            int kat3ID = Convert.ToInt32(lblKatSucheGo.Tag);

            DataRow[] tblKategorien3Row = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id = " + kat3ID.ToString(), "", Basisform);
            if (tblKategorien3Row == null)
            {
                // A null lookup result returns at once, with no message.
                Refresh();
                return;
            }

            if (tblKategorien3Row.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Die gesuchte Kategorie3 wurde nicht mehr gefunden.");
                Refresh();
                return;
            }

            String kategorie3 = tblKategorien3Row[0]["Kategorie3"].ToString();
            int cbid2 = Convert.ToInt32(tblKategorien3Row[0]["Kategorie2_id"]);

            DataRow[] tblKategorien2Row = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + cbid2.ToString(), "", Basisform);
            if (tblKategorien2Row == null)
            {
                Refresh();
                return;
            }

            if (tblKategorien2Row.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Die gesuchte Kategorie2 wurde nicht mehr gefunden.");
                Refresh();
                return;
            }

            int cbid1 = Convert.ToInt32(tblKategorien2Row[0]["Kategorie1_id"]);
            String kategorie2 = tblKategorien2Row[0]["Kategorie2"].ToString();

            DataRow[] tblKategorien1Row = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + cbid1.ToString(), "", Basisform);
            if (tblKategorien1Row == null)
            {
                Refresh();
                return;
            }

            if (tblKategorien1Row.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Die gesuchte Kategorie1 wurde nicht mehr gefunden.");
                Refresh();
                return;
            }
            else
            {
                // Shows the path, for example "Hardware > Drucker > Laser". Setting Text raises
                // txtKategorien_TextChanged, which clears the other criteria and the grid. This
                // happens before the rows are added, so the results below survive.
                txtKategorien.Text = tblKategorien1Row[0]["Kategorie1"].ToString() + " > " + kategorie2 + " > " + kategorie3;
            }

            // Kategorie3_id is a comma-wrapped id list. The commas in the pattern make id 7 match
            // ",3,7," but not ",17," or ",70,".
            DataRow[] tblLoesungenRows = clsDataSet.Suchen2("tblLoesungen", "Kategorie3_id  like '%," + kat3ID.ToString() + ",%' AND Freigabe = true", "", Basisform, true);
            if (tblLoesungenRows == null)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Zur Kategorie3 \"" + kategorie3 + "\"\r\nwurden keine Datensätze gefunden.");
                Refresh();
                return;
            }

            if (tblLoesungenRows.Length == 0)
            {
                Basisform.Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!",
                    "Zur Kategorie3 \"" + kategorie3 + "\"\r\nwurden keine für Ihre Gruppe(n) freigegebenen Datensätze gefunden.");
                Refresh();
                return;
            }

            dgvThemen.ScrollBars = ScrollBars.None;
            for (int i = 0; i < tblLoesungenRows.Length; i++)
            {
                Boolean befristet = false;
                try
                {
                    if (tblLoesungenRows[i]["Von"].ToString() != "" && Convert.ToDateTime(tblLoesungenRows[i]["Von"]) > Convert.ToDateTime("01.01.1900"))
                    {
                        befristet = true;
                    }
                }
                catch
                {

                }

                if (!befristet)
                {
                    dgvThemen.Rows.Add(false, Properties.Resources.File_16,
                        tblLoesungenRows[i]["tblLoesungen_id"].ToString(), tblLoesungenRows[i]["Stichwort"].ToString());
                }
                else
                {
                    dgvThemen.Rows.Add(false, Properties.Resources.FileTime_16,
                        tblLoesungenRows[i]["tblLoesungen_id"].ToString(), tblLoesungenRows[i]["Stichwort"].ToString());
                }
            }

            dgvThemen.ScrollBars = ScrollBars.Vertical;
            dgvThemen.ClearSelection();
            lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
            Basisform.Cursor = Cursors.Default;
        }

        #region .. PNL - Fenster verschieben ..

        /// <summary>
        /// Raises the panel above its sibling controls when the title bar, icon or caption is
        /// pressed.
        /// </summary>
        private void pnlDSAuswahl_MouseDown(object sender, MouseEventArgs e)
        {
            BringToFront();
        }

        /// <summary>
        /// Moves the panel while the left button is held, so the point that was grabbed stays under
        /// the mouse. For example, with the panel at (100,50) and the mouse at (130,60), the offset
        /// is (30,10). Moving the mouse to (200,90) puts the panel at (170,80). A pointer outside
        /// Tabcontainer's client area does not move the panel.
        /// </summary>
        private void pnlDSAuswahl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point pos = Tabcontainer.PointToClient(Control.MousePosition);

                if (Tabcontainer.ClientRectangle.Contains(pos))
                {
                    if (ThisPosition.IsEmpty)
                    {
                        ThisPosition = new Point(pos.X - Left, pos.Y - Top);
                    }

                    Location = new Point((pos.X - ThisPosition.X), (pos.Y - ThisPosition.Y));
                }
            }
            else
            {
                // The first move without the left button ends the drag, so the next drag takes a
                // new offset.
                if (!ThisPosition.IsEmpty)
                {
                    ThisPosition = new Point();
                }
            }
        }

        #endregion PNL - Fenster verschieben!

        #region .. PNL - Schließen/ Restore ..

        private void pnlDateien_pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            pnlDSAuswahl_Schliessen();
        }

        private void pnlDateien_pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Swaps the close icon on hover, and MouseLeave sets the light-grey version again.
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pnlDateien_pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        #endregion PNL - Schließen/ Restore

        private void tsiIExit_Click(object sender, EventArgs e)
        {
            pnlDSAuswahl_Schliessen();
        }

        /// <summary>
        /// Checks the field after every edit. A non-number shows a message and empties the field.
        /// Any non-blank text clears the other criteria and the grid, so the results always belong
        /// to one search.
        /// </summary>
        private void txtDSNr_TextChanged(object sender, EventArgs e)
        {
            if (txtDSNr.Text.Trim() != "")
            {
                try
                {
                    Convert.ToInt32(txtDSNr.Text.Trim());
                }
                catch
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - unzulässige Eingabe!",
                        "In diesem Feld sind nur numerische Eingaben zulässig!");
                    // Clear raises this handler again with empty text, and the outer check makes
                    // that second call do nothing.
                    txtDSNr.Clear();
                }

                txtKategorien.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = "";
                txtVolltext.Clear();
                dgvThemen.Rows.Clear();
            }
        }

        /// <summary>
        /// The field is read-only, so only code changes it, for example
        /// pnlDSAuswahl_Suchen_Kategorie and the reset.
        /// </summary>
        private void txtKategorien_TextChanged(object sender, EventArgs e)
        {
            if (txtKategorien.Text.Trim() != "")
            {
                txtDSNr.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = "";
                txtVolltext.Clear();
                dgvThemen.Rows.Clear();
            }
        }

        /// <summary>
        /// Choosing an entry starts the index search at once. Setting SelectedIndex to -1 from the
        /// other handlers also lands here and then only clears the fields and the grid.
        /// </summary>
        private void cboIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDSNr.Clear();
            txtKategorien.Clear();
            txtVolltext.Clear();
            dgvThemen.Rows.Clear();

            if (cboIndex.SelectedIndex > -1)
            {
                pnlDSAuswahl_Suchen_Index();
                // Removes the highlighting that autocomplete leaves in the edit part after the
                // entry is chosen.
                cboIndex.SelectionLength = 0;
            }
        }

        private void txtVolltext_TextChanged(object sender, EventArgs e)
        {
            if (txtVolltext.Text.Trim() != "")
            {
                txtDSNr.Clear();
                txtKategorien.Clear();
                cboIndex.SelectedIndex = -1;
                cboIndex.Text = "";
                dgvThemen.Rows.Clear();
            }
        }

        private void tsiIReset_Click(object sender, EventArgs e)
        {
            pnlDSAuswahl_Reset();
        }

        /// <summary>
        /// Enter starts the search without the empty check used by the button. An empty field
        /// therefore ends in the format warning.
        /// </summary>
        private void txtDSNr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                pnlDSAuswahl_Suchen_DSNr();
            }
        }

        /// <summary>
        /// The grid is cleared before the empty check, so clicking with an empty field still
        /// empties the result list.
        /// </summary>
        private void lblDSNrGo_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            dgvThemen.Rows.Clear();
            if (txtDSNr.Text.Trim().Equals("")) { return; }

            pnlDSAuswahl_Suchen_DSNr();
        }

        private void lblVolltextGo_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            dgvThemen.Rows.Clear();
            if (txtVolltext.Text.Trim().Equals("")) { return; }

            pnlDSAuswahl_Suchen_Volltext();
        }

        private void txtVolltext_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "\r")
            {
                // Enter on a blank field does nothing and leaves the current results as they are.
                if (txtVolltext.Text.Trim().Equals("")) { return; }

                pnlDSAuswahl_Suchen_Volltext();
            }
        }

        private void cboIndex_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The combo is owner-drawn (DrawMode OwnerDrawFixed), so each item is painted by
            // Basisform.cboDraw.
            Basisform.cboDraw(cboIndex, e);
        }

        /// <summary>
        /// Opens the category tree as a modal dialog that points back to this panel through
        /// DSSuchform. Tag is cleared before the dialog opens, so a non-null Tag after ShowDialog
        /// returns means a category was chosen.
        /// </summary>
        private void lblKatSucheGo_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            dgvThemen.Rows.Clear();
            lblKatSucheGo.Tag = null;
            frmKategorien frmKategorien = new frmKategorien(Basisform, true, false, Tabcontainer);
            frmKategorien.DSSuchform = this;
            // Centres the dialog on Basisform by using its MaximumSize. For example, a form at
            // (100,100) sized 1000x800 and a dialog of at most 400x600 give (100+500-200,
            // 100+400-300) = (400,200).
            frmKategorien.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmKategorien.MaximumSize.Width / 2,
                                                Basisform.Location.Y + Basisform.Height / 2 - frmKategorien.MaximumSize.Height / 2);
            frmKategorien.TopMost = Basisform.TopMost;
            frmKategorien.lblTop.Text = "Cyvolor! - Datensatz-Verweise:";
            // The tree is filled before ShowDialog, because ShowDialog blocks until the dialog
            // closes.
            Basisform.TreeViewFill(frmKategorien.trvKat, true);
            frmKategorien.ShowDialog();
            frmKategorien.BringToFront();
            Basisform.Refresh();
            if (lblKatSucheGo.Tag != null)
            {
                pnlDSAuswahl_Suchen_Kategorie();
            }
        }

        /// <summary>
        /// Inserts a reference for each ticked row at the caret, as
        /// "\\Cyvolor!-Datensatz_Nr.&lt;id&gt;" optionally followed by the topic, and unticks each row
        /// it uses. With no ticked rows nothing happens.
        /// </summary>
        private void tsiIGo_Click(object sender, EventArgs e)
        {
            // Counts the ticked rows. Cell 0 is the tick column, and Convert.ToBoolean turns a
            // null cell into false.
            short chked = 0;
            for (int i = 0; i < dgvThemen.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value)) { chked++; }
            }
            if (chked > 0)
            {
                String insertStrang = "";
                int checkedZaehler = 0;
                for (int i = 0; i < dgvThemen.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value)) { checkedZaehler++; }
                }

                // References go to the solution editor when there is one. Otherwise they go to the
                // message panel, and with neither target nothing is inserted.
                if (LsgEditPanel != null)
                {
                    for (int i = 0; i < dgvThemen.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value))
                        {
                            // Collapses any selection to the caret, so the later SelectedText
                            // assignment inserts text instead of replacing selected text.
                            LsgEditPanel.rxtLsg.Select(LsgEditPanel.rxtLsg.SelectionStart, 0);
                            // The C# literal holds two backslashes. For id 42 with topic "Drucker"
                            // and chkThema ticked, this row adds: \\Cyvolor!-Datensatz_Nr.42
                            // (Thema: "Drucker"), with spaces around it.
                            insertStrang = insertStrang + " \\\\Cyvolor!-Datensatz_Nr." + dgvThemen.Rows[i].Cells[2].Value.ToString() + " ";
                            if (chkThema.Checked)
                            {
                                insertStrang = insertStrang + "(Thema: \"" + dgvThemen.Rows[i].Cells[3].Value.ToString() + "\") ";
                            }
                            if (i < checkedZaehler - 1)
                            {
                                insertStrang += ", ";
                            }
                            // Unticks each row once it is used, so a second click does not insert
                            // it again.
                            dgvThemen.Rows[i].Cells[0].Value = false;
                        }
                    }


                    // The whole collected string is inserted at the caret in one assignment.
                    LsgEditPanel.rxtLsg.SelectedText = insertStrang;

                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datensatzlink eingefügt!",
                        "Die Datensatz-Verweise wurde in den Lösungstext eingefügt.");
                }
                else if (MessiPanel != null)
                {
                    for (int i = 0; i < dgvThemen.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgvThemen.Rows[i].Cells[0].Value))
                        {
                            // Same steps as the editor branch, aimed at the message panel's input
                            // box.
                            MessiPanel.rtxtEingabe.Select(MessiPanel.rtxtEingabe.SelectionStart, 0);
                            insertStrang = insertStrang + " \\\\Cyvolor!-Datensatz_Nr." + dgvThemen.Rows[i].Cells[2].Value.ToString() + " ";
                            if (chkThema.Checked)
                            {
                                insertStrang = insertStrang + "(Thema: \"" + dgvThemen.Rows[i].Cells[3].Value.ToString() + "\") ";
                            }
                            if (i < checkedZaehler - 1)
                            {
                                insertStrang += ", ";
                            }
                            dgvThemen.Rows[i].Cells[0].Value = false;
                        }
                    }

                    MessiPanel.rtxtEingabe.SelectedText = insertStrang;

                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datensatzlink eingefügt!",
                        "Die Datensatz-Verweise wurde eingefügt.");
                }
            }
        }

        /// <summary>
        /// A click on any cell flips the tick of the current row. The grid's EditMode is
        /// EditProgrammatically, so this handler is what toggles the box.
        /// </summary>
        private void dgvThemen_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Convert.ToBoolean(dgvThemen.CurrentRow.Cells[0].Value))
            {
                dgvThemen.CurrentRow.Cells[0].Value = true;
            }
            else
            {
                dgvThemen.CurrentRow.Cells[0].Value = false;
            }
        }

        private void lblDSNrDo_MouseLeave(object sender, EventArgs e)
        {
            // Hides the tooltip that the matching MouseEnter handler shows.
            Basisform.ToolTipStop();
        }

        private void lblKatSucheGo_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void lblVolltextGo_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void lblDSNrDo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datensatz suchen", true);
        }

        private void lblKatSucheGo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Kategorie suchen", false);
        }

        private void lblVolltextGo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datensätze suchen", false);
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // Paints the title bar of pnlTop through the shared helper.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        /// <summary>
        /// Sets the item's Tag to true while the mouse button is held down, and MouseUp sets it
        /// back to false.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripItem).Tag = true;
        }

        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripItem).Tag = false;
        }
    }
}
