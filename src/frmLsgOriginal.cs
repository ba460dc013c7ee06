/*
 * Shows one stored record read-only, in a window with two tabs: topic, solution text and
 * appointment on the first; categories, search words, contacts, files and access groups on the
 * second. The constructor keeps the base form, the solution panel and an RTF string. Load
 * registers the window as the base form's SubForm, sizes the group lists and takes over the
 * panel's zoom level. Suche_DS looks up the record and fills every control. On close the
 * registration is undone and the panel's rich text is restored from the stored RTF string. Resize
 * handlers pass the window size down to the panels and grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmLsgOriginal : Form
    {
        #region Initialize...

        private frmBase Basisform;
        private pnlLsg LsgPanel;
        private Point mouseposition = new Point();

        /// <summary>
        /// RTF text written back into the solution panel's rich text box when this window closes.
        /// </summary>
        private string RTFOriginal = "";

        public frmLsgOriginal(frmBase basisform, pnlLsg loesungspanel, string rtforiginal)
        {
            InitializeComponent();
            Basisform = basisform;
            LsgPanel = loesungspanel;
            RTFOriginal = rtforiginal;
        }

        /// <summary>
        /// Runs once the window is shown, after the constructor has stored Basisform and LsgPanel;
        /// both are used here without null checks.
        /// </summary>
        private void frmLsgOriginal_Load(object sender, EventArgs e)
        {
            Basisform.SubForm = this;

            msButtons.Renderer = new ButtonToolStripRendererStandard();

            // Sizes the fixed two-entry list to two text lines plus 10 px (for example, an 18 px
            // line height gives 46 px). The open group list then sits directly below it and
            // reaches to 7 px above the bottom of the list panel.
            int intGroup_Height = TextRenderer.MeasureText("AAA", chkListGroupsADM.Font).Height * 2 + 10;
            chkListGroupsADM.Height = intGroup_Height;

            chkListGroups.Top = chkListGroupsADM.Top + chkListGroupsADM.Height;
            chkListGroups.Height = pnlListen.Height - chkListGroups.Top - 7;

            // Takes over the panel's zoom step. ValueChanged fires only if the value differs from
            // the designer value 1, so step 1 leaves the default 1.0 zoom in place.
            trackBar1.Value = LsgPanel.trackBar1.Value;
        }

        /// <summary>
        /// Sizes the window from the panel's rich text box plus fixed margins, with a minimum width
        /// of 873 (the designer width). Example: a box of 700 x 300 gives 833, raised to 873, by
        /// 541.
        /// </summary>
        internal void frmLsgOriginal_Anpassen()
        {
            int Width = LsgPanel.rxtLsg.Width + 133;
            if (Width < 873)
                Width = 873;

            int Height = LsgPanel.rxtLsg.Height + 241;

            ClientSize = new Size(Width, Height);
        }

        private void frmLsgOriginal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the SubForm registration made in Load.
            Basisform.SubForm = null;

            //sichergehen, dass der ZoomFaktor im Base Form erhalten bleibt
            if (LsgPanel != null)
            {
                LsgPanel.rxtLsg.Clear();
                LsgPanel.rxtLsg.Rtf = RTFOriginal;
            }

        }

        #endregion
        #region Buttons, Tabs, Sontiges...

        /// <summary>
        /// Tag starts as the designer string "True" or "False" and later holds a bool set by the
        /// click handlers. Convert.ToBoolean accepts both forms, and the result selects the active
        /// or inactive tab drawing.
        /// </summary>
        private void TabreiterLsg_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterLsg.Tag))
                clsGrafik.Tabreiter(TabreiterLsg, Color.LightSlateGray, true, e, true, false);
            else
                clsGrafik.Tabreiter(TabreiterLsg, Color.LightSlateGray, false, e, true, false);
        }

        private void TabreiterListen_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterListen.Tag))
                clsGrafik.Tabreiter(TabreiterListen, Color.LightSlateGray, true, e, true, false);
            else
                clsGrafik.Tabreiter(TabreiterListen, Color.LightSlateGray, false, e, true, false);
        }

        private void TabreiterLsg_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.ForeColor = frmBase.ButtonSelect;
        }

        /// <summary>
        /// Leaving sets black, not the navy set in the designer, so the text colour changes after
        /// the first hover.
        /// </summary>
        private void TabreiterLsg_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.ForeColor = Color.Black;
        }

        private void TabreiterListen_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.ForeColor = frmBase.ButtonSelect;
        }

        private void TabreiterListen_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.ForeColor = Color.Black;
        }

        /// <summary>
        /// Acts only when this tab is not already active. Tags are swapped, both labels are
        /// repainted so their drawing follows the new Tag, and the panels' visibility is switched.
        /// </summary>
        private void TabreiterLsg_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(TabreiterLsg.Tag))
            {
                TabreiterListen.Tag = false;
                TabreiterLsg.Tag = true;
                TabreiterLsg.Invalidate();
                TabreiterListen.Invalidate();
                pnlListen.Visible = false;
                pnlLsg.Visible = true;
            }
        }

        private void TabreiterListen_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(TabreiterListen.Tag))
            {
                TabreiterLsg.Tag = false;
                TabreiterListen.Tag = true;
                TabreiterLsg.Invalidate();
                TabreiterListen.Invalidate();
                pnlLsg.Visible = false;
                pnlListen.Visible = true;
            }
        }

        #endregion
        #region Zoom/Anzeigevergrößerung

        /// <summary>
        /// Maps the track bar steps 0 to 3 to zoom factors 0.75, 1.0, 1.25 and 1.5; any other value
        /// leaves the zoom unchanged.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            if (trackBar1.Value == 0)
            {
                rxtLsg.ZoomFactor = 1.0f;
                rxtLsg.ZoomFactor = 0.75f;
            }
            else if (trackBar1.Value == 1)
            {
                rxtLsg.ZoomFactor = 1.0f;
            }
            else if (trackBar1.Value == 2)
            {
                rxtLsg.ZoomFactor = 1.0f;
                rxtLsg.ZoomFactor = 1.25f;
            }
            else if (trackBar1.Value == 3)
            {
                rxtLsg.ZoomFactor = 1.0f;
                rxtLsg.ZoomFactor = 1.5f;
            }
        }

        /// <summary>
        /// Steps up only up to the track bar Maximum of 3. Changing Value raises ValueChanged,
        /// which applies the zoom.
        /// </summary>
        private void pBoxZoomIn_Click(object sender, EventArgs e)
        {
            if (trackBar1.Value <= 2)
                trackBar1.Value += 1;
        }

        /// <summary>
        /// Steps down only to 1 or more before decrementing, so Value does not go below 0.
        /// </summary>
        private void pBoxZoomOut_Click(object sender, EventArgs e)
        {
            if (trackBar1.Value >= 1)
                trackBar1.Value -= 1;
        }

        #endregion
        #region Mouse-Down EVs/Tabs

        /// <summary>
        /// While the left button is held, moves the window to the screen cursor position shifted by
        /// mouseposition. The two handlers below do the same.
        /// </summary>
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point position = Control.MousePosition;
                position.Offset(mouseposition.X, mouseposition.Y);
                Location = position;
            }
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point position = Control.MousePosition;
                position.Offset(mouseposition.X, mouseposition.Y);
                Location = position;
            }
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point position = Control.MousePosition;
                position.Offset(mouseposition.X, mouseposition.Y);
                Location = position;
            }
        }

        #endregion
        #region Buttons

        /// <summary>
        /// Tag holds the pressed state of the close item from MouseDown until MouseUp.
        /// </summary>
        private void tsiClose_MouseDown(object sender, MouseEventArgs e)
        {
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            tsi.Tag = true;
        }

        private void tsiClose_MouseUp(object sender, MouseEventArgs e)
        {
            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            tsi.Tag = false;
        }

        private void tsiClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
        #region Seiten mit DataGridViews

        /// <summary>
        /// Draws a horizontal divider 140 px down, inset 20 px on each side, and a vertical divider
        /// at the panel's horizontal centre starting 20 px from the top.
        /// </summary>
        private void pnlListen_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.LinieH(new Point(20, 140), pnlListen.Width - 40, e, true, true, Color.Gainsboro, Color.LightSlateGray);
            clsGrafik.LinieV(new Point(pnlListen.Width / 2, 20), pnlListen.Height - 30, e, true, true, Color.Gainsboro, Color.LightSlateGray);
        }

        /// <summary>
        /// Fills both tabs from the tblLoesungen row with this ID. Returns false with an info
        /// message when the lookup gives null (not found) or an empty array (no longer released for
        /// the user's groups). Rows and list items are appended without clearing, so a second call
        /// on the same window would list them twice.
        /// </summary>
        internal bool Suche_DS(int ID)
        {
            string strLinks = "";
            string strNamen = "";
            string strGroups = "";
            DataRow[] rowFound = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + ID, "", Basisform, true);
            if (rowFound == null)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Datensatz wurde nicht gefunden!");
                return false;
            }
            else if (rowFound.Length != 0)
            {
                txtThema.Text = rowFound[0]["Stichwort"].ToString();
                // Text starting with the RTF header is loaded as formatted text; anything else is
                // shown as plain text.
                if (rowFound[0]["Loesung"].ToString().StartsWith(@"{\rtf"))
                    rxtLsg.Rtf = rowFound[0]["Loesung"].ToString();
                else
                    rxtLsg.Text = rowFound[0]["Loesung"].ToString();

                DataRow[] rowGroup = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);
                if (rowGroup != null)
                    if (rowGroup.Length != 0)
                        for (int i = 0; i < rowGroup.Length; i++)
                            chkListGroups.Items.Add(new MyComboItem(rowGroup[i]["Gruppe"].ToString(), Convert.ToInt32(rowGroup[i]["tblUsergroup_id"])));

                chkListGroupsADM.ClearSelected();
                chkListGroups.ClearSelected();
                // Index 0 is the designer entry "Administratoren" and is always checked.
                // AccessList "," also checks "Alle", and ",-1," leaves only the administrators
                // checked. Any other value is a comma list of group IDs, for example ",3,7,",
                // whose entries are checked in the open group list.
                chkListGroupsADM.SetItemChecked(0, true);
                if (rowFound[0]["AccessList"].ToString() == ",")
                    chkListGroupsADM.SetItemChecked(1, true);
                else if (rowFound[0]["AccessList"].ToString() != ",-1,")
                {
                    chkListGroupsADM.SetItemChecked(1, false);
                    string[] strChar = rowFound[0]["AccessList"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    foreach (string item in strChar)
                        for (int i = 0; i < chkListGroups.Items.Count; i++)
                            if (((MyComboItem)chkListGroups.Items[i]).ID.ToString() == item)
                                chkListGroups.SetItemChecked(i, true);
                }
                // Set after checking so the lists still show the checks but cannot be selected.
                chkListGroups.SelectionMode = SelectionMode.None;
                chkListGroupsADM.SelectionMode = SelectionMode.None;

                //Kategorien
                if (rowFound[0]["Kategorie3_id"].ToString() != ",")
                {
                    string strKategorie3 = rowFound[0]["Kategorie3_id"].ToString();
                    // Strips the leading and trailing comma: ",4,9," becomes "4,9," and then
                    // "4,9", ready for the In (...) filter.
                    strKategorie3 = strKategorie3.Substring(1, strKategorie3.Length - 1);
                    strKategorie3 = strKategorie3.Substring(0, strKategorie3.Length - 1);
                    DataRow[] rowKat = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id In (" + strKategorie3 + ")", "Kategorie3 ASC", Basisform);
                    if (rowKat != null)
                    {
                        if (rowKat.Length != 0)
                        {
                            string strText = "";
                            for (int i = 0; i < rowKat.Length; i++)
                            {
                                // Builds the full path "Kategorie1 > Kategorie2 > Kategorie3",
                                // adding a parent level only when its lookup returns a row.
                                strText = rowKat[i]["Kategorie3"].ToString();
                                DataRow[] rowKat2 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + Convert.ToInt32(rowKat[i]["Kategorie2_id"]), "", Basisform);
                                if (rowKat2 != null)
                                {
                                    if (rowKat2.Length != 0)
                                    {
                                        strText = rowKat2[0]["Kategorie2"] + " > " + strText;
                                        DataRow[] rowKat1 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + Convert.ToInt32(rowKat2[0]["Kategorie1_id"]), "", Basisform);
                                        if (rowKat1 != null)
                                            if (rowKat1.Length != 0)
                                                strText = rowKat1[0]["Kategorie1"] + " > " + strText;
                                    }
                                }

                                dgvKategorien.Rows.Add(new object[] { strText });
                                dgvKategorien.Rows[dgvKategorien.RowCount - 1].Cells[0].ToolTipText = strText;
                            }
                            dgvKategorien.Sort(dgvKategorien.Columns[0], ListSortDirection.Ascending);
                            lblKategorien.Text = "Kategorien (" + dgvKategorien.RowCount + ")";
                            dgvKategorien.ClearSelection();
                        }
                    }
                }

                //Indexwörter
                DataRow[] rowIndex = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + ID + ",%'", "IndexText ASC", Basisform);
                if (rowIndex != null)
                {
                    if (rowIndex.Length != 0)
                    {
                        for (int i = 0; i < rowIndex.Length; i++)
                            dgvIndex.Rows.Add(new object[] { Convert.ToInt32(rowIndex[i]["tblIndex_id"]), rowIndex[i]["IndexText"].ToString() });
                        dgvIndex.ClearSelection();
                        lblIndex.Text = "Suchwörter (" + dgvIndex.RowCount + ")";
                    }
                }

                //Kontakte
                if (rowFound[0]["Namen"].ToString() != ",")
                {
                    // Same comma stripping as for categories. Single contacts get the one-person
                    // icon, and groups from tblGruppen3 below get the group icon, both in the same
                    // grid.
                    strNamen = rowFound[0]["Namen"].ToString();
                    strNamen = strNamen.Substring(1, strNamen.Length - 1);
                    strNamen = strNamen.Substring(0, strNamen.Length - 1);
                    DataRow[] rowNamen = clsDataSet.Suchen2("tblNamen", "tblNamen_id In (" + strNamen + ")", "", Basisform, false);
                    if (rowNamen.Length != 0)
                        for (int i = 0; i < rowNamen.Length; i++)
                        {
                            string name = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(rowNamen[i]["tblNamen_id"]), false);
                            dgvKontakte.Rows.Add(new object[] { Basisform.imgUser, name });
                        }
                }

                if (rowFound[0]["Gruppen"].ToString() != ",")
                {
                    strGroups = rowFound[0]["Gruppen"].ToString();
                    strGroups = strGroups.Substring(1, strGroups.Length - 1);
                    strGroups = strGroups.Substring(0, strGroups.Length - 1);
                    DataRow[] rowGruppen = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + strGroups + ")", "", Basisform);
                    if (rowGruppen != null)
                        if (rowGruppen.Length != 0)
                            for (int i = 0; i < rowGruppen.Length; i++)
                                dgvKontakte.Rows.Add(new object[] { Basisform.imgUsers, rowGruppen[i]["Gruppe3"].ToString() });
                }
                dgvKontakte.ClearSelection();

                // Sorts by the name column only when there is more than one row. The count below
                // includes both names and groups.
                if (dgvKontakte.RowCount > 1)
                    dgvKontakte.Sort(dgvKontakte.Columns[1], ListSortDirection.Ascending);

                lblKontakte.Text = "Kontakte (" + dgvKontakte.RowCount + ")";

                //Links
                if (rowFound[0]["Links"].ToString() != ",")
                {
                    strLinks = rowFound[0]["Links"].ToString();
                    strLinks = strLinks.Substring(1, strLinks.Length - 1);
                    strLinks = strLinks.Substring(0, strLinks.Length - 1);
                    // Only links with Freigabe true are listed. The file count label is updated
                    // only when at least one such link exists.
                    DataRow[] rowLink = clsDataSet.Suchen2("tblLinks", "tblLinks_id In (" + strLinks + ") AND Freigabe = true", "", Basisform, false);
                    if (rowLink.Length != 0)
                    {
                        string strDatei = "";
                        for (int i = 0; i < rowLink.Length; i++)
                        {
                            strDatei = rowLink[i]["LinkName"].ToString();
                            Bitmap img = Basisform.IconFind(strDatei, rowLink[i]["Icon"].ToString());
                            dgvDokus.Rows.Add(new object[] { img, strDatei });
                        }
                        lblDateien.Text = "Dateien (" + dgvDokus.RowCount + ")";
                        dgvDokus.ClearSelection();
                    }
                    if (dgvDokus.RowCount > 1)
                        dgvDokus.Sort(dgvDokus.Columns[1], ListSortDirection.Ascending);
                }

                //Termine
                try
                {
                    // A Von date equal to 01.01.1900 means no appointment. If a date cannot be
                    // converted, for example an empty field, the catch shows the same text.
                    if (Convert.ToDateTime(rowFound[0]["Von"]) == Convert.ToDateTime("01.01.1900"))
                    {
                        lblTermine.Text = "kein Termindatensatz";
                    }
                    else
                    {
                        string strFrom = Convert.ToDateTime(rowFound[0]["Von"]).ToShortDateString();
                        string strTo = Convert.ToDateTime(rowFound[0]["Bis"]).ToShortDateString();
                        string strKurztext = rowFound[0]["Kurztext"].ToString();

                        // Same start and end date gives the single-day wording; otherwise the
                        // from–to range is shown.
                        if (strFrom == strTo)
                            lblTermine.Text = "Termindatensatz; gültig am " + strFrom + ";  Kurztext: " + strKurztext;
                        else
                            lblTermine.Text = "Termindatensatz; gültig vom " + strFrom + " bis " + strTo + ";  Kurztext: " + strKurztext;
                    }
                }
                catch (Exception)
                {
                    lblTermine.Text = "kein Termindatensatz";
                }
            }
            else
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Datensatz ist nicht mehr für Ihre Gruppen(n) freigegeben!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the tab strip and tab area at least 851 px wide (pnlTabs.MinimumSize). Example:
        /// client width 900 gives 876 ≥ 851, so both become 878 px. Height: client 445 gives 343
        /// px.
        /// </summary>
        private void frmLsgOriginal_Resize(object sender, EventArgs e)
        {
            if (ClientSize.Width - 24 >= pnlTabs.MinimumSize.Width)
            {
                pnlTabs.Width = ClientSize.Width - 22;
                pnlTabGround.Width = ClientSize.Width - 22;
            }
            else
            {
                pnlTabs.Width = pnlTabs.MinimumSize.Width;
                pnlTabGround.Width = pnlTabs.MinimumSize.Width;
            }

            pnlTabGround.Height = ClientSize.Height - 102;
        }

        /// <summary>
        /// Runs whenever the tab area changes size, including the resizes made by
        /// frmLsgOriginal_Resize, and lays out both tabs from its size.
        /// </summary>
        private void pnlTabGround_Resize(object sender, EventArgs e)
        {
            //Tab1 Lösung/Termin
            pnlLsg.Width = pnlTabGround.Width - 8;
            // The solution box keeps a 106 px left margin for the zoom controls, and the rich text
            // box sits 8 px inside its frame.
            pnlLsgBack.Width = pnlLsg.Width - 106;
            rxtLsg.Width = pnlLsgBack.Width - 8;
            lblTermine.Width = pnlLsg.Width - lblTermine.Left;

            //Tab2 KatIndex/Berechtigungen
            pnlListen.Width = pnlTabGround.Width - 8;
            // Two grid columns share the width left after margins and the 240 px group list.
            // Example: tab area 851 gives list panel 843, so (843 − 40 − 240) / 2 = 281 px per
            // grid.
            int width = (pnlListen.Width - 40 - chkListGroups.Width) / 2;
            dgvKategorien.Width = width;
            dgvKontakte.Width = width;
            lblIndex.Left = dgvKategorien.Width + 20;
            dgvIndex.Left = dgvKategorien.Width + 20;
            lblDateien.Left = dgvKategorien.Width + 20;
            dgvDokus.Left = dgvKategorien.Width + 20;
            dgvIndex.Width = width;
            dgvDokus.Width = width;

            pnlLsg.Height = pnlTabGround.Height - 8;
            pnlLsgBack.Height = pnlLsg.Height - 131;
            rxtLsg.Height = pnlLsgBack.Height - 8;

            pnlListen.Height = pnlTabGround.Height - 8;
            // Two grid rows share the height after label space. Example: tab area 344 gives list
            // panel 336, so (336 − 86) / 2 = 125. The lower grids then start at 40 + 125 + 40 =
            // 205, with their labels 36 px above at 169, matching the designer layout.
            int height = (pnlListen.Height - 86) / 2;
            dgvKategorien.Height = height;
            dgvIndex.Height = height;
            dgvKontakte.Top = dgvKategorien.Top + dgvKategorien.Height + 40;
            lblKontakte.Top = dgvKontakte.Top - 36;
            dgvDokus.Top = dgvIndex.Top + dgvIndex.Height + 40;
            lblDateien.Top = dgvDokus.Top - 36;
            dgvKontakte.Height = height;
            dgvDokus.Height = height;
            chkListGroups.Height = pnlListen.Height - chkListGroups.Top - 7;
        }

        #endregion
    }
}
