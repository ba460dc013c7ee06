/*
 * Shows a draggable panel that lists user groups in a combo box and, for the chosen group, finds
 * solutions, contacts or files whose access list names that group. Picking a group, toggling
 * explicit matching or switching the option buttons clears the grid and reruns Suchen, which
 * queries through clsDataSet and fills dgvDaten with id, icon and label. On first load the panel
 * adds itself to the caller's subpanel list, and on close it removes itself. From the results it
 * opens a group editor for solutions or contacts, or a file-permission dialog for files, and then
 * searches again.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlSucheGruppen : UserControl
    {
        frmBase Basisform;
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Offset of the mouse grab point from the panel's top-left corner during a drag; an empty
        /// point means no drag is in progress.
        /// </summary>
        Point ThisPosition;
        /// <summary>
        /// The list is shared with the caller because the constructor stores its reference; this
        /// panel adds itself on first load and removes itself on close.
        /// </summary>
        ArrayList AufruferSubPanelArray;
        /// <summary>
        /// Guards the Load handler so the renderer, the list registration and the combo filling run
        /// at most once, even if Load is raised again.
        /// </summary>
        bool Initialisieren = true;

        public pnlSucheGruppen(TabContainer tc, frmBase basisform, ArrayList AufruferSubpanelArray)
        {
            InitializeComponent();
            Tabcontainer = tc;
            Basisform = basisform;
            AufruferSubPanelArray = AufruferSubpanelArray;
        }


        private void pnlSucheGruppen_Load(object sender, EventArgs e)
        {
            if (Initialisieren)
            {
                Initialisieren = false;
                msButtons.Renderer = new ButtonToolStripRendererDark();
                AufruferSubPanelArray.Add(this);
                // Reads all user groups sorted by name; a null or empty result leaves only the
                // administrator entry in the combo.
                DataRow[] rows = clsDataSet.Suchen("tblUsergroup", "", "Gruppe asc", Basisform);
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Each item keeps the group's tblUsergroup_id as its ID, which Suchen
                        // turns into the fk text used in the AccessList filters.
                        cboGruppen.Items.Add(new MyComboItem(rows[i]["Gruppe"].ToString(), Convert.ToInt32(rows[i]["tblUsergroup_id"])));
                    }
                }
                // Inserted after the loop at index 0 so it is listed first; its ID is -1, so
                // searching with it matches access lists that contain ",-1,".
                cboGruppen.Items.Insert(0, new MyComboItem("- nur für Administratoren -", -1));
                clsComboboxBreite.breiteAnpassen(cboGruppen);
                // Windows never opens the list narrower than the box; Mono opens it DropDownWidth wide.
                if (Type.GetType("Mono.Runtime") != null)
                    cboGruppen.DropDownWidth = Math.Max(cboGruppen.DropDownWidth, cboGruppen.Width);
            }
        }

        // SUBPANEL SCHLIESSEN
        internal void pnlSucheGruppen_Schliessen()
        {
            AufruferSubPanelArray.Remove(this);
            if (Basisform.Animation)
            {
                // With animation on, closing is handed to the tab container: this panel becomes
                // its ScrollPanel, the opening timer is stopped and the closing timer started. If
                // the closing timer is already running, nothing is handed over.
                if (!Tabcontainer.TimerPanelZu.Enabled)
                {
                    Tabcontainer.ScrollPanel = this;
                    Tabcontainer.TimerPanelAuf.Enabled = false;
                    Tabcontainer.TimerPanelZu.Enabled = true;
                }
            }
            else
            {
                // Without animation, the panel is taken straight out of the base form's pnlBase
                // controls.
                Basisform.pnlBase.Controls.Remove(this);
            }
        }

        // RESET
        internal void pnlSucheGruppen_Reset()
        {
            // Called before every new search so results from an earlier group, mode or match
            // setting do not pile up in the grid.
            dgvDaten.Rows.Clear();
            lblGefunden.Text = "gefundene Datensätze:";
        }

        // OPTIONEN-PANEL: MAUS RUNTER
        private void pnlSucheGruppen_MouseDown(object sender, MouseEventArgs e)
        {
            BringToFront();
        }

        // OPTIONEN-PANEL BEWEGEN
        private void pnlSucheGruppen_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point pos = Tabcontainer.PointToClient(MousePosition);
                if (Tabcontainer.ClientRectangle.Contains(pos))
                {
                    // The offset is captured on the first move with the left button held. Example:
                    // panel at Left 100, Top 50, mouse at (130,60) gives an offset of (30,10);
                    // when the mouse moves to (200,90), the panel moves to (170,80). Moves outside
                    // the container's client area are ignored.
                    if (ThisPosition.IsEmpty)
                    {
                        ThisPosition = new Point(pos.X - Left, pos.Y - Top);
                    }
                    Location = new Point(pos.X - ThisPosition.X, pos.Y - ThisPosition.Y);
                }
            }
            else
            {
                if (!ThisPosition.IsEmpty)
                {
                    // Once the button is up, the offset is cleared so the next drag captures a
                    // fresh grab point.
                    ThisPosition = new Point();
                }
            }
        }


        private void pnlSucheGruppen_pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            pnlSucheGruppen_Schliessen();
        }

        private void pnlSucheGruppen_pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Cyvolor.Properties.Resources.Delete_16;
        }

        private void pnlSucheGruppen_pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        private void tsiIExit_Click(object sender, EventArgs e)
        {
            pnlSucheGruppen_Schliessen();
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        private void cboGruppen_DrawItem(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(cboGruppen, e);
        }

        private void cboGruppen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The reset runs even when nothing is selected, so the grid never shows rows for a
            // group that is no longer chosen. SelectionLength 0 removes the text highlight in the
            // combo box.
            pnlSucheGruppen_Reset();
            if (cboGruppen.SelectedIndex > -1)
            {
                Suchen();
                cboGruppen.SelectionLength = 0;
            }
        }

        internal void Suchen()
        {
            // Suchen casts SelectedItem without a check, so every caller first makes sure
            // SelectedIndex is above -1.
            string fk = ((MyComboItem)cboGruppen.SelectedItem).ID.ToString();
            DataRow[] rows = null;
            if (optLoesungen.Checked)
            {
                // AccessList holds comma-wrapped ids. With fk 3, explicit mode matches only ",3,",
                // meaning the group is the sole entry, while the like filter also matches
                // ",1,3,7,". The surrounding commas stop it from matching ",13,".
                if (chkExplizit.Checked)
                {
                    rows = clsDataSet.Suchen("tblLoesungen", "AccessList = '," + fk + ",'", "Stichwort ASC", Basisform);
                }
                else
                {
                    rows = clsDataSet.Suchen("tblLoesungen", "AccessList like '%," + fk + ",%'", "Stichwort ASC", Basisform);
                }
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Column order is id, icon, label; openFile later reads the id from
                        // Cells[0].
                        dgvDaten.Rows.Add(Convert.ToInt32(rows[i]["tblLoesungen_id"]), Cyvolor.Properties.Resources.File_16, rows[i]["Stichwort"].ToString());
                    }
                }
            }
            else if (optKontakte.Checked)
            {
                if (chkExplizit.Checked)
                {
                    rows = clsDataSet.Suchen("tblNamen", "AccessList = '," + fk + ",'", "Name ASC, Vorname ASC", Basisform);
                }
                else
                {
                    rows = clsDataSet.Suchen("tblNamen", "AccessList like '%," + fk + ",%'", "Name ASC, Vorname ASC", Basisform);
                }
                if (rows != null && rows.Length > 0)
                {
                    string str = string.Empty;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // The contact label comes from one KontaktAnzeigeLang call per found row.
                        str = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(rows[i]["tblNamen_id"]), false);
                        dgvDaten.Rows.Add(Convert.ToInt32(rows[i]["tblNamen_id"]), Cyvolor.Properties.Resources.Users_16, str);
                    }
                }
            }
            else if (optDateien.Checked)
            {
                if (chkExplizit.Checked)
                {
                    rows = clsDataSet.Suchen("tblLinks", "AccessList = '," + fk + ",'", "LinkName ASC", Basisform);
                }
                else
                {
                    rows = clsDataSet.Suchen("tblLinks", "AccessList like '%," + fk + ",%'", "LinkName ASC", Basisform);
                }
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        Bitmap icon = Basisform.IconFind(rows[i]["LinkName"].ToString(), rows[i]["Icon"].ToString());
                        dgvDaten.Rows.Add(Convert.ToInt32(rows[i]["tblLinks_id"]), icon, rows[i]["LinkName"].ToString());
                    }
                }
                // File mode searches two tables, tblLinks and then tblLinksP, with the same filter
                // and appends both result sets to one grid. tblLinks rows keep a null Tag, which
                // Convert.ToBoolean in openFile turns into false.
                if (chkExplizit.Checked)
                {
                    rows = clsDataSet.Suchen("tblLinksP", "AccessList = '," + fk + ",'", "LinkName ASC", Basisform);
                }
                else
                {
                    rows = clsDataSet.Suchen("tblLinksP", "AccessList like '%," + fk + ",%'", "LinkName ASC", Basisform);
                }
                if (rows != null && rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        Bitmap icon = Basisform.IconFind(rows[i]["LinkName"].ToString(), rows[i]["Icon"].ToString());
                        // Tag true: contact file (tblLinksP), openFile opens it in that table
                        dgvDaten.Rows[dgvDaten.Rows.Add(Convert.ToInt32(rows[i]["tblLinksP_id"]), icon, rows[i]["LinkName"].ToString())].Tag = true;
                    }
                }
            }

            // The count covers every row added, so in file mode it is the sum of both tables.
            lblGefunden.Text = "gefundene Datensätze (" + dgvDaten.Rows.Count.ToString() + "):";

            if (dgvDaten.Rows.Count == 0)
            {
                // Also shown after openFile reruns the search, if no file still matches the group.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Es wurden keine zutreffenden Daten gefunden.");
            }
        }

        private void chkExplizit_CheckedChanged(object sender, EventArgs e)
        {
            pnlSucheGruppen_Reset();
            if (cboGruppen.SelectedIndex > -1)
            {
                Suchen();
                cboGruppen.SelectionLength = 0;
            }
        }

        private void dgvDaten_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any data row, not the header (index -1), opens the file dialog on a single click,
            // but only in file mode.
            if (e.RowIndex > -1 && optDateien.Checked)
            {
                openFile();
            }
        }

        private void tsiBearbeiten_Click(object sender, EventArgs e)
        {
            // Editing needs at least one result. Solutions and contacts open a group editor that
            // fills the tab container, while files open the dialog for the current row.
            if (dgvDaten.Rows.Count > 0)
            {
                if (optLoesungen.Checked)
                {
                    Basisform.SStart("Datensätze laden ...");
                    // Passing this as the last argument hands the search panel to the solution
                    // group editor. That editor is added to the container before its themes and
                    // data are loaded.
                    pnlLsgGruppe pnlLsgGruppe = new pnlLsgGruppe(Basisform, Tabcontainer, null, this)
                    {
                        Location = new Point(0, 0),
                        Size = Tabcontainer.ClientSize
                    };
                    Tabcontainer.Controls.Add(pnlLsgGruppe);
                    pnlLsgGruppe.pnlLsgGruppe_ThemenLoad();
                    pnlLsgGruppe.ACL_Aktiv();
                    pnlLsgGruppe.pnlLsgGruppe_DatenLoad(true, true, false, false, true);
                    pnlLsgGruppe.Show();
                    pnlLsgGruppe.BringToFront();
                    Basisform.SEnde();
                    Tabcontainer.Status = "admDB_IndDat-LsgC";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (optKontakte.Checked)
                {
                    pnlPersGruppe pnlPersGruppe = new pnlPersGruppe(Basisform, Tabcontainer)
                    {
                        Location = new Point(0, 0),
                        Size = Tabcontainer.ClientSize
                    };
                    Basisform.SStart("Kontakte laden ...");
                    // The contact editor is filled from the grid of found rows itself and only
                    // added to the container after loading.
                    pnlPersGruppe.pnlPersGruppeLoad(dgvDaten);
                    pnlPersGruppe.ACL_aktiv();
                    Basisform.SEnde();
                    Tabcontainer.Controls.Add(pnlPersGruppe);
                    pnlPersGruppe.Show();
                    pnlPersGruppe.BringToFront();
                    pnlPersGruppe.dgvPers.Focus();
                    Tabcontainer.Status = "admDB_IndDat-grpC";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (optDateien.Checked)
                {
                    openFile();
                }
            }
        }

        private void optLoesungen_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one option unchecks another, so both handlers fire; only the newly checked
            // one searches, which gives one search per switch.
            if (cboGruppen.SelectedIndex > -1 && optLoesungen.Checked)
            {
                pnlSucheGruppen_Reset();
                Suchen();
            }
        }

        private void optKontakte_CheckedChanged(object sender, EventArgs e)
        {
            if (cboGruppen.SelectedIndex > -1 && optKontakte.Checked)
            {
                pnlSucheGruppen_Reset();
                Suchen();
            }
        }

        private void optDateien_CheckedChanged(object sender, EventArgs e)
        {
            if (optDateien.Checked)
            {
                // In file mode the button edits only the current file; in the other modes it edits
                // all results, with & marking the mnemonic letter.
                tsiBearbeiten.Text = "bearbeiten";
            }
            else
            {
                tsiBearbeiten.Text = "alle &bearbeiten";
            }
            if (cboGruppen.SelectedIndex > -1 && optDateien.Checked)
            {
                pnlSucheGruppen_Reset();
                Suchen();
            }
        }

        // DATEI ÖFFNEN
        private void openFile()
        {
            if (dgvDaten.SelectedRows.Count > 0)
            {
                int id = Convert.ToInt32(dgvDaten.CurrentRow.Cells[0].Value);
                // The id and the Tag both come from CurrentRow; a Tag of true marks a row from
                // tblLinksP.
                frmDateiInfo frmFile = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, Convert.ToBoolean(dgvDaten.CurrentRow.Tag), Basisform, Tabcontainer);
                frmFile.lblTop.Text = "Cyvolor! - Datei-Berechtigungen";
                frmFile.TabreiterAllg.Visible = false;
                frmFile.TabreiterLog.Visible = false;
                // With the general and log tabs hidden, the ACL tab moves to the general tab's
                // position so it sits first.
                frmFile.TabreiterACL.Left = frmFile.TabreiterAllg.Left;
                frmFile.ACL_aktiv();
                frmFile.DGV = dgvDaten;
                frmFile.DateiID = id;
                frmFile.AdminPanel = null;
                // Centres the dialog on the base form using its MaximumSize. Example: form at
                // (100,100) sized 1000x800 with a maximum of 600x400 gives (400,300).
                frmFile.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmFile.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmFile.MaximumSize.Height / 2);
                frmFile.TopMost = Basisform.TopMost;
                // ShowDialog blocks until the dialog closes. The reset and new search that follow
                // then show the changed permissions, so a file no longer granted to the group
                // drops out of the list.
                frmFile.ShowDialog();
                frmFile.BringToFront();
                pnlSucheGruppen_Reset();
                Suchen();
            }
        }

        private void dgvDaten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return opens the dialog only in file mode, matching the click and double-click
                // handlers.
                if (optDateien.Checked)
                {
                    openFile();
                }
            }
        }

        private void dgvDaten_DoubleClick(object sender, EventArgs e)
        {
            if (optDateien.Checked)
            {
                openFile();
            }
        }
    }
}
