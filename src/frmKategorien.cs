/*
 * Runs a borderless dialog that shows a three-level tree of categories or groups and passes a
 * picked entry, or a newly created chain of entries, to one of several other forms. The text of
 * lblTop is set from outside and decides which receiving form and which of its controls get the
 * result. The Kategorie flag picks either the tblKategorien1-3 or the tblGruppen1-3 tables for the
 * new-entry paths and the prefill lookups. Tree selection fills the pnlKatNeu fields through
 * trvKat_Select and chkNeu_CheckedChanged; Go_Kat_neu validates them, lets neueKategorie check for
 * duplicates and insert rows, then passes the stored ids onward. Labels carry database ids in
 * their Tag, tree nodes carry them in their Name, and when Basisform.Animation is set two timers
 * grow the window on load and shrink it before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvolor
{
    public partial class frmKategorien : Form
    {
        #region Deklarationen

            /// <summary>
            /// Owner form, used here for centering, message boxes, tooltips, the animation switch,
            /// the log file, the imgUsers bitmap and as the context passed to every clsDataSet and
            /// clsSQL call.
            /// </summary>
            private frmBase Basisform;
            /// <summary>
            /// None of these receivers is assigned in this class; each is read only in the branches
            /// whose lblTop title belongs to it, so a caller must fill the field that matches the
            /// exact title string it writes into lblTop, spaces and punctuation included.
            /// </summary>
            internal pnlLsgEdit Eingabeform;      // benötigt für Daten -> Verweis -> neuer Verweis -> Katsuche
            internal pnlPersEdit Kontaktform;       // benötigt für Kontakte -> Gruppe
            internal pnlLsg Datenform;              // benötigt für Basis -> Datensatzsuche (Datenanzeige)
            internal pnlLsgGruppe LsgGruppeform;    // benötigt für Datenansicht-Gruppierungsansicht
            internal pnlPersGruppe Persgruppeform;  // benötigt für Persgruppe -> Gruppen
            internal pnlPersImport Importform;      // benötigt für Kontakte-Import -> BasisWahl
            internal pnlDSAuswahl DSSuchform;       // benötigt für pnlDatenVerw -> pnlDSAuswahl
            internal pnlDSAuswahlDel DSSuchformDel; // benötigt für pnlDatensatze -> Löschen -> Datensätze

            /// <summary>
            /// Only its Status is read, as the second argument of clsErrorLog.Fehler when an insert
            /// in neueKategorie fails.
            /// </summary>
            private TabContainer Tabcontainer;

            /// <summary>
            /// True selects the tblKategorien tables and their column names, false the tblGruppen
            /// tables, in the prefill lookups, the messages and neueKategorie; the title-based
            /// branches of Go_Kat_alt pick their tables by title instead of by this flag.
            /// </summary>
            private bool Kategorie;
            /// <summary>
            /// When true, frmKategorien_Load widens the form and shows chkNeu, and chkNeu is the
            /// only control that makes pnlKatNeu visible.
            /// </summary>
            private bool Neu;
            /// <summary>
            /// Screen offset from the cursor to the form's top-left corner, captured on MouseDown
            /// in the title bar and added to the cursor position on each MouseMove while the left
            /// button is held.
            /// </summary>
            private Point mouseposition;
            
        #endregion

        #region Initialisierung

            /// <summary>
            /// Only stores the owner, the tab container and the two mode flags; sizing, centering
            /// and the opening animation wait for frmKategorien_Load, because they depend on
            /// Basisform's bounds and on these flags.
            /// </summary>
            public frmKategorien(frmBase basisform, bool kategorien, bool neu, TabContainer tabcontainer)
            {
                InitializeComponent();
                this.Basisform = basisform;
                this.Tabcontainer = tabcontainer;

                this.Kategorie = kategorien;
                this.Neu = neu;
            }

            /// <summary>
            /// Sizes the form by mode, fits the tree row height to the font, centers the form over
            /// Basisform, labels chkNeu by mode and, when animation is on, shrinks the window to 7
            /// by 7 pixels so TimerPanelAuf can grow it.
            /// </summary>
            private void frmKategorien_Load(object sender, EventArgs e)
            {
                if (!Neu)
                {
                    clsFormSize.Anpassen(this, 455, 450, true);
                }
                else
                {
                    clsFormSize.Anpassen(this, 480, 450, true); // extra Breite wegen Button "neue Kategorie"

                    chkNeu.Visible = true;
                }

                // Row height follows the measured height of the tree font plus 4 pixels, replacing
                // the designer's fixed 30; a measured text height of 19 pixels, for example, gives
                // rows 23 pixels high.
                trvKat.ItemHeight = TextRenderer.MeasureText("AAA", trvKat.Font).Height +4;

                // Formular: waagerechte Mitte
                int x = Basisform.Left + (Basisform.Width / 2);
                // Worked example: Basisform at Left 100 with Width 1000 gives x = 600, and a form
                // 455 wide then gets Left = 600 - 227 = 373, integer division dropping the half
                // pixel.
                this.Left = x - (this.Width / 2);

                msButtons.Renderer = new ButtonToolStripRendererDark();

                // Formular: senkrechte Mitte
                x = Basisform.Top + (Basisform.Height / 2);
                // Both centering steps run before the animation sets the size to 7 by 7, so the
                // full-size window is centered; the timers then change only Width and Height, and
                // the window grows out of its fixed top-left corner.
                this.Top = x - (this.Height / 2);

                // The caption is set by mode here, so the designer text is only a default.
                if (Kategorie)
                {
                    chkNeu.Text = "neue Kategorie";
                }
                else
                {
                    chkNeu.Text = "neue Gruppe";
                }
                // Formularvorspann
                if (Basisform != null && Basisform.Animation)
                {
                    // Starting at 7 by 7 lets TimerPanelAuf grow the window toward MaximumSize
                    // step by step; the shrink timer is switched off first so both timers are not
                    // active at once.
                    this.Width = 7;
                    this.Height = 7;
                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                }
            }

            /// <summary>
            /// Shared close path for the close icon and the exit item: with animation the shrink
            /// timer takes over and calls Close itself once the window is small enough, otherwise
            /// the form closes at once. The grow timer is stopped first so it cannot enlarge the
            /// window while it shrinks.
            /// </summary>
            private void frmKategorien_Schliessen()
            {
                if (Basisform != null && Basisform.Animation)
                {
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else
                {
                    this.Close();
                }
            }

        #endregion

        #region Toolstrip-Eventhandling

            private void tsiIExit_Click(object sender, EventArgs e)
            {
                frmKategorien_Schliessen();
            }
            
            /// <summary>
            /// chkNeu decides the mode: unchecked passes the selected tree entry on through
            /// Go_Kat_alt, checked validates and creates the entries typed into pnlKatNeu through
            /// Go_Kat_neu.
            /// </summary>
            private void tsiIGo_Click(object sender, EventArgs e)
            {
                if (!chkNeu.Checked)
                {
                    Go_Kat_alt();
                }
                else
                {
                    Go_Kat_neu();
                }
            }

        #endregion

        #region Titelleisten-Eventhandling

            /// <summary>
            /// The close icon uses the same animated close path as the exit item.
            /// </summary>
            private void pBoxClose_Click(object sender, EventArgs e)
            {
                frmKategorien_Schliessen();
            }
  
            /// <summary>
            /// The offset is minus the click point inside pBoxTop minus pBoxTop's position in its
            /// parent; a click at (10, 12) on a box at (0, 0) gives (-10, -12), so the form's
            /// corner follows 10 and 12 pixels left of and above the cursor.
            /// </summary>
            private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
            {
                mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
            }

            private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Adding the stored offset to the cursor's screen position gives the new form
                    // location, so the point grabbed on MouseDown stays under the cursor while
                    // dragging.
                    Point mousepos = Control.MousePosition;
                    mousepos.Offset(mouseposition.X, mouseposition.Y);
                    Location = mousepos;
                }
            }

            private void lblTop_MouseDown(object sender, MouseEventArgs e)
            {
                // Same offset rule as for pBoxTop, but lblTop sits at Left 35, so a click at X =
                // 10 inside the label yields an X offset of -45.
                mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
            }

            private void lblTop_MouseMove(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Point mousepos = Control.MousePosition;
                    mousepos.Offset(mouseposition.X, mouseposition.Y);
                    Location = mousepos;
                }
            }

            /// <summary>
            /// The title bar panel starts at (0, 0), so here the offset is just the negated click
            /// point.
            /// </summary>
            private void pnlTop_MouseDown(object sender, MouseEventArgs e)
            {
                mouseposition = new Point(-e.X - pnlTop.Left, -e.Y - pnlTop.Top);
            }

            private void pnlTop_MouseMove(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Point mousepos = Control.MousePosition;
                    mousepos.Offset(mouseposition.X, mouseposition.Y);
                    Location = mousepos;
                }
            }

            /// <summary>
            /// Hovering swaps the grey close icon for Delete_16; MouseLeave puts back the grey
            /// image the designer sets.
            /// </summary>
            private void pBoxClose_MouseEnter(object sender, EventArgs e)
            {
                pBoxClose.Image = Properties.Resources.Delete_16;
            }

            private void pBoxClose_MouseLeave(object sender, EventArgs e)
            {
                pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
            }

            /// <summary>
            /// Tag is set to true while a mouse button is held on the exit item; tsiIExit_MouseUp
            /// sets it back to false.
            /// </summary>
            private void tsiIExit_MouseDown(object sender, MouseEventArgs e)
            {
                ((ToolStripMenuItem)sender).Tag = true;
            }
            
            private void tsiIExit_MouseUp(object sender, MouseEventArgs e)
            {
                ((ToolStripMenuItem)sender).Tag = false;
            }
            
            /// <summary>
            /// Same pressed flag for the take-over item: true on MouseDown, false again in
            /// tsiIGo_MouseUp.
            /// </summary>
            private void tsiIGo_MouseDown(object sender, MouseEventArgs e)
            {
                ((ToolStripMenuItem)sender).Tag = true;
            }
            
            private void tsiIGo_MouseUp(object sender, MouseEventArgs e)
            {
                ((ToolStripMenuItem)sender).Tag = false;
            }

        #endregion

        #region Treeview-Eventhandling

            /// <summary>
            /// Draws node text itself because DrawMode is OwnerDrawText. A selected node gets a
            /// highlight fill over e.Bounds, highlight-coloured text and a dotted black frame; any
            /// other node gets a white fill and navy text. Both branches center the text
            /// horizontally and vertically in the bounds.
            /// </summary>
            private void trvKat_DrawNode(object sender, DrawTreeNodeEventArgs e)
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
                Font nodeFont = e.Node.NodeFont;
                // Falls back to the tree's font when the node has no font of its own, so such
                // nodes draw at the font the row height was measured with.
                if (nodeFont == null) nodeFont = ((TreeView)sender).Font;

                if ((e.State & TreeNodeStates.Selected) != 0)
                {
                    // Draw the background and node text for a selected node.
                    SolidBrush brush = new SolidBrush(SystemColors.Highlight);
                    e.Graphics.FillRectangle(brush, e.Bounds);

                    //nodeFont is pre-cached font so we dont need to worry about Disposing it
                    TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, SystemColors.HighlightText, flags);

                    //markiere Node mit Linie
                    using (Pen p = new Pen(Color.Black))
                    {
                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                        Rectangle nodeBounds = e.Node.Bounds;
                        // Shrinking width and height by one keeps the frame inside the node,
                        // because DrawRectangle covers Width + 1 by Height + 1 pixels; a 100 by 23
                        // rectangle would otherwise reach one pixel past the right and bottom
                        // edges.
                        nodeBounds.Size = new Size(nodeBounds.Width - 1, nodeBounds.Height - 1);

                        e.Graphics.DrawRectangle(p, nodeBounds);
                    }
                }
                else
                {
                    // Unselected nodes are first filled white over their bounds, then the navy
                    // text is drawn on top.
                    e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);

                    TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, Color.Navy, flags);
                }
            }
            /// <summary>
            /// Collapsed nodes show the grey bullet and expanded nodes the orange one, with the keys
            /// of trv_ImageList.
            /// </summary>
            private void trvKat_AfterCollapse(object sender, TreeViewEventArgs e)
            {
                // Both keys are set so the bullet looks the same whether or not the node is
                // selected; Refresh then repaints the whole tree at once.
                e.Node.ImageKey = "BulletGrey_16.png";
                e.Node.SelectedImageKey = "BulletGrey_16.png";
                trvKat.Refresh();
            }
            private void trvKat_AfterExpand(object sender, TreeViewEventArgs e)
            {
                // Same pairing for expansion, switching both keys to the orange bullet; Update
                // only paints regions that are already marked invalid instead of forcing a full
                // redraw.
                e.Node.ImageKey = "BulletOrange_16.png";
                e.Node.SelectedImageKey = "BulletOrange_16.png";
                trvKat.Update();
            }
            
            
            /// <summary>
            /// Both selection events lead to trvKat_Select. The fields follow keyboard selection
            /// through AfterSelect, and they also react to a click on a node that is already
            /// selected, for which AfterSelect is not raised.
            /// </summary>
            private void trvKat_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
            {
                trvKat_Select();
            }

            private void trvKat_AfterSelect(object sender, TreeViewEventArgs e)
            {
                trvKat_Select();
            }

            /// <summary>
            /// Acts only while chkNeu is checked, filling the new-entry panel by the level of the
            /// selected node. Level 0 fixes the top entry and asks for new level-2 and level-3
            /// names. Level 1 fixes levels 1 and 2 and asks only for level 3. Level 2 is refused
            /// with a message. Picking a level-1 node finds the name and id of its parent through
            /// two clsDataSet.Suchen lookups.
            /// </summary>
            private void trvKat_Select()
            {
                if (chkNeu.Checked)
                {
                    int id;
                    string text;
                    #region Kat1 zuweisen

                        // Level-0 node: its Name is parsed as the level-1 id and stored, with its
                        // text, in lblNeu1. The user then types new level-2 and level-3 names, so
                        // txtNeu2 replaces lblNeu2 and the second 'neu' link is hidden.
                        if (trvKat.SelectedNode.Level == 0)
                        {
                            TreeNode trvKatNode = trvKat.SelectedNode;
                            id = Convert.ToInt32(trvKatNode.Name);
                            text = trvKatNode.Text;

                            lblNeu1.Visible = true;
                            lblNeu1.Text = text;
                            lblNeu1.Tag = id; 

                            txtNeu1.Clear();
                            txtNeu1.Visible = false;
                            pnlKatNeu_lblNeuK1.Visible = true;

                            lblNeu2.Text = "";
                            lblNeu2.Visible = false;
                            txtNeu2.Visible = true;
                            pnlKatNeu_lblNeuK2.Visible = false;

                            txtNeu3.Clear();
                            // Enabling txtNeu3 makes it editable now that a parent is known;
                            // txtNeu3_EnabledChanged turns its background white to match.
                            txtNeu3.Enabled = true;
                            txtNeu2.Focus();
                        }
                        else if (trvKat.SelectedNode.Level == 1) // Kategorie2
                        {
                            // Level-1 node: both upper levels are existing entries, so both text
                            // boxes are cleared and hidden and the labels with their 'neu' links
                            // are shown.
                            txtNeu1.Clear();
                            txtNeu1.Visible = false;
                            pnlKatNeu_lblNeuK1.Visible = true;
                            lblNeu1.Visible = true;

                            txtNeu2.Clear();
                            txtNeu2.Visible = false;
                            pnlKatNeu_lblNeuK2.Visible = true;
                            lblNeu2.Visible = true;
                            
                            DataRow[] foundRows = null;
                            DataRow[] foundRows1 = null;
                            TreeNode trvKatNode = trvKat.SelectedNode;

                            // Text and id are written before the lookups, so lblNeu2 shows the
                            // node even if the parent lookup finds nothing; in that case lblNeu1
                            // keeps its earlier text and tag, and txtNeu3 is left as it was.
                            lblNeu2.Text = trvKatNode.Text;
                            lblNeu2.Tag = Convert.ToInt32(trvKatNode.Name);

                            id = Convert.ToInt32(trvKatNode.Name);
                            // -1 marks the parent id as not yet known; it is only read after a
                            // matching level-2 row has been found.
                            int idKat1 = -1;

                            if (Kategorie)
                            {
                                // The filter string is built from the integer id, so its value is
                                // always a parsed number; the row's Kategorie1_id or Gruppe1_id
                                // then leads to the level-1 parent.
                                foundRows = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + id, "", Basisform);
                            }
                            else if (!Kategorie)
                            {
                                foundRows = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + id, "", Basisform);
                            }
                            //tblKategorien2 durchsuchen
                            if (foundRows != null && foundRows.Length != 0)
                            {
                                if (Kategorie)
                                {
                                    idKat1 = Convert.ToInt32(foundRows[0]["Kategorie1_id"]);
                                }
                                else if (!Kategorie)
                                {
                                    idKat1 = Convert.ToInt32(foundRows[0]["Gruppe1_id"]);
                                }
                                //tblKategorien1 durchsuchen
                                if (Kategorie)
                                {
                                    foundRows1 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + idKat1, "", Basisform);
                                }
                                else if (!Kategorie)
                                {
                                    foundRows1 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + idKat1, "", Basisform);
                                }
                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    if (Kategorie)
                                    {
                                        lblNeu1.Text = foundRows1[0]["Kategorie1"].ToString();
                                    }
                                    else if (!Kategorie)
                                    {
                                        lblNeu1.Text = foundRows1[0]["Gruppe1"].ToString();
                                    }
                                    // The tags are written again once both lookups have succeeded,
                                    // so the ids the insert path later reads from lblNeu1 and
                                    // lblNeu2 are exactly those of the rows just found.
                                    lblNeu1.Tag = idKat1;
                                    lblNeu2.Tag = id;

                                    txtNeu3.Clear();
                                    txtNeu3.Enabled = true;
                                    // Focus moves to txtNeu3 because the level-3 name is the only
                                    // field left to fill in this case.
                                    txtNeu3.Focus();
                                }
                            }
                        }
                        else if (trvKat.SelectedNode.Level == 2)
                        {
                            // A level-2 node cannot be a parent, since the code handles only three
                            // levels; after the message the selection moves to its parent.
                            if (Kategorie)
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsche Zielkategorie!", "Eine Kategorie3 ist als Zielkategorie für eine neue Kategorie nicht möglich!");
                            }
                            else
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsche Zielkategorie!", "Eine Gruppe3 ist als Zielgruppe für eine neue Gruppe nicht möglich!");
                            }
                            // Setting SelectedNode raises AfterSelect again, which runs this
                            // method for the level-1 parent and fills the panel as in the branch
                            // above.
                            trvKat.SelectedNode = trvKat.SelectedNode.Parent;
                        }
                    #endregion
                }
            }

            /// <summary>
            /// A double-click does the same as the take-over item, but only when some node is
            /// selected; chkNeu again chooses between passing on an existing entry and creating new
            /// ones.
            /// </summary>
            private void trvKat_DoubleClick(object sender, EventArgs e)
            {
                if (trvKat.SelectedNode != null)
                {
                    if (!chkNeu.Checked)
                    {
                        Go_Kat_alt();
                    }
                    else
                    {
                        Go_Kat_neu();
                    }
                }
            }

            /// <summary>
            /// Enter always takes the existing-entry path through Go_Kat_alt, whatever chkNeu
            /// shows; Go_Kat_alt itself does nothing when no node is selected.
            /// </summary>
            private void trvKat_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Go_Kat_alt();
                }
            }

            /// <summary>
            /// Returns pnlKatNeu to its idle layout: both upper levels appear as empty labels with
            /// their 'neu' links, and txtNeu3 is cleared and disabled, which greys it through
            /// txtNeu3_EnabledChanged. It is called when chkNeu is unchecked, after the panel has
            /// been hidden.
            /// </summary>
            private void pnlKatNeu_Reset()
            {
                txtNeu1.Clear();
                lblNeu1.Text = "";
                lblNeu1.Visible = true;
                pnlKatNeu_lblNeuK1.Visible = true;

                txtNeu2.Clear();
                lblNeu2.Text = "";
                lblNeu2.Visible = true;
                pnlKatNeu_lblNeuK2.Visible = true;

                txtNeu3.Clear();
                txtNeu3.Enabled = false;
            }

            /// <summary>
            /// Sets every node back to a white background. The loops go exactly three levels deep,
            /// the same depth the rest of this class handles, and BeginUpdate/EndUpdate keep the
            /// tree from repainting after each change.
            /// </summary>
            private void trvKat_reset()
            {
                trvKat.BeginUpdate();

                for (int node1count = 0; node1count < trvKat.Nodes.Count; node1count++)
                {
                    TreeNode node1 = trvKat.Nodes[node1count];
                    node1.BackColor = Color.White;

                    for (int node2count = 0; node2count < node1.Nodes.Count; node2count++)
                    {
                        TreeNode node2 = node1.Nodes[node2count];
                        node2.BackColor = Color.White;

                        for (int node3count = 0; node3count < node2.Nodes.Count; node3count++)
                        {
                            node2.Nodes[node3count].BackColor = Color.White;
                        }
                    }
                }
                trvKat.EndUpdate();
            }

        #endregion

        #region Controls
 
            /// <summary>
            /// Creates the entries typed into pnlKatNeu and passes the new level-3 entry to the
            /// receiver named by lblTop. Validation runs from the required level-3 name up to level
            /// 2 and level 1; each level is either a typed name, when its text box is visible, or a
            /// chosen label, and the first gap shows a warning and returns. neueKategorie then
            /// checks for duplicates and inserts, leaving the ids in the tags of lblNeu1, lblNeu2
            /// and txtNeu3.
            /// </summary>
            private void Go_Kat_neu()
            {
                #region Eingabefelder prüfen

                    // An empty or whitespace-only level-3 name stops everything, since every new
                    // chain ends in a level-3 entry.
                    if (txtNeu3.Text.Trim() == "")
                    {
                        if (Kategorie)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende neue Kategorie!", "Bitte eine neue Kategorie3 eingeben!");
                        }
                        else
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende neue Gruppe!", "Bitte eine neue Gruppe3 eingeben!");
                        }
                        txtNeu3.Focus();
                        return;
                    }
                    else if (txtNeu2.Visible)
                    {
                        // Level 2 sits in the else-branch, so it is checked only after a level-3
                        // name was given: with txtNeu2 visible a typed name is required, otherwise
                        // the chosen lblNeu2 must not be empty.
                        if (txtNeu2.Text.Trim() == "")
                        {
                            if (Kategorie)
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende neue Kategorie!", "Bitte eine neue Kategorie2 eingeben!");
                            }
                            else
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende neue Gruppe!", "Bitte eine neue Gruppe2 eingeben!");
                            }
                            txtNeu2.Focus();
                            return;
                        }
                    }
                    else if (lblNeu2.Visible)
                    {
                        if (lblNeu2.Text.Trim() == "")
                        {
                            if (Kategorie)
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende Kategorie!", "Bitte eine Kategorie2 auswählen!");
                            }
                            else
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende Gruppe!", "Bitte eine Gruppe2 auswählen!");
                            }
                            return;
                        }
                    }
                    // Level 1 follows the same rule, a typed name when txtNeu1 is visible and
                    // otherwise the chosen label; labels get no focus because only the tree can
                    // fill them.
                    if (txtNeu1.Visible)
                    {
                        if (txtNeu1.Text.Trim() == "")
                        {
                            if (Kategorie)
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende neue Kategorie!", "Bitte eine neue Kategorie1 eingeben!");
                            }
                            else
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende neue Gruppe!", "Bitte eine neue Gruppe1 eingeben!");
                            }
                            txtNeu1.Focus();
                            return;
                        }
                    }
                    else if (lblNeu1.Visible)
                    {
                        if (lblNeu1.Text.Trim() == "")
                        {
                            if (Kategorie)
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende Kategorie!", "Bitte eine Kategorie1 auswählen!");
                            }
                            else
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlende Gruppe!", "Bitte eine Gruppe1 auswählen!");
                            }
                            return;
                        }
                    }
                #endregion

                string kategorie1 = "";
                string kategorie2 = "";
                string kategorie3 = "";
                int id1 = -1;
                int id2 = -1;

                // The display names follow the validation: typed text is trimmed, label text is
                // used as it is, and the three strings make up the path text passed to the
                // receiver.
                if (txtNeu1.Visible)
                    kategorie1 = txtNeu1.Text.Trim();
                else
                    kategorie1 = lblNeu1.Text;

                if (txtNeu2.Visible)
                    kategorie2 = txtNeu2.Text.Trim();
                else
                    kategorie2 = lblNeu2.Text;

                kategorie3 = txtNeu3.Text.Trim();

                // neueKategorie has already shown its own message for a duplicate or a failed
                // insert, so a false result just ends the method here.
                if (!neueKategorie())
                    return;
                else
                {
                    id1 = Convert.ToInt32(lblNeu1.Tag);
                    id2 = Convert.ToInt32(lblNeu2.Tag);
                    // txtNeu3.Tag now holds the id of the level-3 row just inserted, and that id,
                    // not the upper ones, goes into every receiver below.
                    int id3int = Convert.ToInt32(txtNeu3.Tag);

                    // Receivers are chosen by exact comparison of lblTop with title strings.
                    // "Kontakt-Gruppen" and "Kontakte-Gruppen" are separate titles aimed at
                    // different forms. A title that matches none of these branches keeps the new
                    // rows in the database and the form open without passing anything on.
                    if (lblTop.Text == "Cyvolor! - Kontakte-Zielgruppe:")
                    {
                        Importform.lblGruppenReset();
                        // The path text joins the three names with two spaces and an arrow, for
                        // example "A  -> B  -> C"; the label's Tag gets the level-3 id and
                        // pBoxGruppenDel.Tag gets true, where Go_Kat_alt writes false for an
                        // existing group.
                        Importform.lblGruppen.Text = kategorie1 + "  -> " + kategorie2 + "  -> " + kategorie3;
                        Importform.lblGruppen.Tag = id3int;
                        Importform.pBoxGruppenDel.Tag = true;

                        this.Close();
                    }
                    else if (lblTop.Text == "Cyvolor! - Kontakt-Gruppen:")
                    {
                        // The row holds id, path text and the marker "neu"; sorting by column 1
                        // keeps the list ordered by path, and ClearSelection leaves no row
                        // highlighted after the add.
                        Kontaktform.dgvGruppen.Rows.Add(id3int, kategorie1 + "  -> " + kategorie2 + "  -> " + kategorie3, "neu");
                        Kontaktform.dgvGruppen.Sort(Kontaktform.dgvGruppen.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                        Kontaktform.dgvGruppen.ClearSelection();

                        this.Close();
                    }
                    else if (lblTop.Text == "Cyvolor! - Kontakte-Gruppen:")
                    {
                        // Same row layout, sort and deselection as the Kontaktform branch, applied
                        // to Persgruppeform's add grid, followed by closing.
                        Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Add(id3int, kategorie1 + "  -> " + kategorie2 + "  -> " + kategorie3, "neu");
                        Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Sort(Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                        Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.ClearSelection();
                        this.Close();
                    }
                    else if (lblTop.Text == "Cyvolor! - Kategorien wählen:")
                    {
                        // Unlike the three branches above, the two category branches do not call
                        // Close, so the form stays open; the tooltip of the text cell holds the
                        // full path.
                        DataGridView dgvKategorien = Eingabeform.dgvKategorien;
                        string bezeichnung = kategorie1 + "  -> " + kategorie2 + "  -> " + kategorie3;
                        dgvKategorien.Rows.Add(id3int, bezeichnung, "neu");

                        // RowCount - 1 is the row just added; its tooltip is set before Sort can
                        // move it to another index.
                        dgvKategorien.Rows[dgvKategorien.RowCount - 1].Cells[1].ToolTipText = bezeichnung;
                        dgvKategorien.Sort(dgvKategorien.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                        dgvKategorien.ClearSelection();
                    }
                    else if (lblTop.Text == "Cyvolor! - Kategorien-Auswahl:")
                    {
                        DataGridView dgvKategorien = LsgGruppeform.pnlTab_pnlKat_dgvNew;
                        string bezeichnung = kategorie1 + "  -> " + kategorie2 + "  -> " + kategorie3;
                        // The third cell is true for an entry created here, while Go_Kat_alt adds
                        // existing entries to this grid with false.
                        dgvKategorien.Rows.Add(id3int, bezeichnung, true);

                        dgvKategorien.Rows[dgvKategorien.RowCount - 1].Cells[1].ToolTipText = bezeichnung;
                        dgvKategorien.Sort(dgvKategorien.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                        dgvKategorien.ClearSelection();
                    }
                }
            }

            /// <summary>
            /// Passes an existing tree entry to the receiver named by lblTop, doing nothing when no
            /// node is selected. The record-search title accepts levels 1 and 2 and writes ids,
            /// names and path into Datenform. The two record-selection titles pass a level-2 id
            /// through lblKatSucheGo.Tag. Every other title accepts only level-2 nodes; the grid
            /// receivers turn away ids already listed, and most branches rebuild the full path from
            /// the parent tables before adding it.
            /// </summary>
            private void Go_Kat_alt()
            {
                string name = "";

                if (trvKat.SelectedNode != null)
                {
                    if (lblTop.Text == "Cyvolor! - Datensatz-Kategoriesuche:")
                    {
                        // Both search ids start at -1, so a level-1 pick leaves Kat3_SuchID at -1
                        // and a level-2 pick leaves Kat2_SuchID at -1; only the picked level
                        // carries an id.
                        Datenform.Kat2_SuchID = -1;
                        Datenform.Kat3_SuchID = -1;

                        TreeNode trvKatNode = trvKat.SelectedNode;

                        if (trvKat.SelectedNode.Level == 1)
                        {
                            int id = Convert.ToInt32(trvKatNode.Name);
                            int idKat1 = 0;

                            // This branch reads the Kategorien tables whatever the Kategorie flag
                            // says.
                            DataRow[] foundRows = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + id, "", Basisform);

                            if (foundRows != null && foundRows.Length != 0)
                            {
                                Datenform.Kat3_SuchID = -1;

                                idKat1 = Convert.ToInt32(foundRows[0]["Kategorie1_id"]);

                                Datenform.Kat2_SuchID = id;
                                // The name starts as the level-2 text and then gets the level-1
                                // name in front, giving "K1  -> K2"; the form closes only if both
                                // lookups find a row.
                                name = foundRows[0]["Kategorie2"].ToString();
                                Datenform.Kat2_SuchName = foundRows[0]["Kategorie2"].ToString();

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + idKat1, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    name = foundRows1[0]["Kategorie1"].ToString() + "  -> " + name;

                                    Datenform.pnlSuche_Kat_txtKat.Text = name;
                                    // Tag true on the search item is set together with the path
                                    // text, while the level-0 branch below writes false.
                                    Datenform.pnlSuche_Kat_ms_tsiSuchen.Tag = true;
                                    this.Close();
                                }
                            }
                        }
                        else if (trvKat.SelectedNode.Level == 2)
                        {
                            int id = Convert.ToInt32(trvKatNode.Name);
                            int idKat1 = 0;
                            int idKat2 = 0;

                            // Level-3 pick: the code climbs through Kategorie2_id and
                            // Kategorie1_id and puts each parent's name in front, so the path
                            // reads level 1, level 2, level 3.
                            DataRow[] foundRows = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id = " + id, "", Basisform);

                            if(foundRows !=null && foundRows.Length !=0)
                            {
                                Datenform.Kat3_SuchID = id;
                                Datenform.Kat3_SuchName = foundRows[0]["Kategorie3"].ToString();

                                idKat2 = Convert.ToInt32(foundRows[0]["Kategorie2_id"]);
                                name = foundRows[0]["Kategorie3"].ToString();

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + idKat2, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    idKat1 = Convert.ToInt32(foundRows1[0]["Kategorie1_id"]);

                                    name = foundRows1[0]["Kategorie2"].ToString() + "  -> " + name;

                                    DataRow[] foundRows2 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + idKat1, "", Basisform);
                                    if (foundRows2 != null && foundRows2.Length != 0)
                                    {
                                        name = foundRows2[0]["Kategorie1"].ToString() + "  -> " + name;

                                        Datenform.pnlSuche_Kat_txtKat.Text = name;
                                        Datenform.pnlSuche_Kat_ms_tsiSuchen.Tag = true;
                                        this.Close();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Level-0 nodes cannot be searched; Tag false is written and the
                            // message shown, and the form stays open.
                            Datenform.pnlSuche_Kat_ms_tsiSuchen.Tag = false;
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsche Suchkategorie!", "Es können nur Kategorien2 und 3 gesucht werden!");
                            return;
                        }
                    }
                    else if (lblTop.Text == "Cyvolor! - Datensatz-Verweise:")
                    {
                        // Only a level-3 entry is passed on, as its id in the Tag of
                        // lblKatSucheGo; other levels are ignored without a message and the form
                        // stays open.
                        if (trvKat.SelectedNode.Level == 2)
                        {
                            TreeNode trvKatNode = trvKat.SelectedNode;
                            DSSuchform.lblKatSucheGo.Tag = Convert.ToInt32(trvKatNode.Name);
                            this.Close();
                        }
                    }
                    else if (lblTop.Text == "Cyvolor! - Datensätze löschen:")
                    {
                        // Same handling as the references branch, aimed at the deletion search
                        // form.
                        if (trvKat.SelectedNode.Level == 2)
                        {
                            TreeNode trvKatNode = trvKat.SelectedNode;
                            DSSuchformDel.lblKatSucheGo.Tag = Convert.ToInt32(trvKatNode.Name);
                            this.Close();
                        }
                    }
                    else if (trvKat.SelectedNode.Level == 2)
                    {
                        TreeNode trvKatNode = trvKat.SelectedNode;

                        int id = Convert.ToInt32(trvKatNode.Name);
                        string text = trvKatNode.Text;

                        if (lblTop.Text == "Cyvolor! - Kategorien wählen:")
                        {
                            DataGridView dgvKatNeu = Eingabeform.dgvKategorien;

                            // The duplicate check compares column 0 of each row with the node id;
                            // a match shows a notice and returns before any lookup.
                            if (dgvKatNeu.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgvKatNeu.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dgvKatNeu.Rows[i].Cells[0].Value) == id)
                                    {
                                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat-Hinweis!", "Die Liste enthält bereits eine Kategorie \"" + text + "\"!");
                                        return;
                                    }
                                }
                            }

                            int id1 = 0;
                            int id2 = 0;
                            string kategorie1 = string.Empty;
                            string kategorie2 = string.Empty;
                            // Three lookups climb from the level-3 row to its level-2 and level-1
                            // parents, and the row is added only if all three find a match; with
                            // names K1, K2 and K3 the text becomes "K1  -> K2  -> K3".
                            DataRow[] foundRows = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id = " + id, "", Basisform);

                            if (foundRows != null && foundRows.Length != 0)
                            {
                                id2 = Convert.ToInt32(foundRows[0]["Kategorie2_id"]);

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + id2, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    id1 = Convert.ToInt32(foundRows1[0]["Kategorie1_id"]);
                                    kategorie2 = foundRows1[0]["Kategorie2"].ToString();

                                    DataRow[] foundRows2 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + id1, "", Basisform);

                                    if (foundRows2 != null && foundRows2.Length != 0)
                                    {
                                        kategorie1 = foundRows2[0]["Kategorie1"].ToString();

                                        text = kategorie1 + "  -> " + kategorie2 + "  -> " + text;
                                        // Existing entries are marked "alt", while entries created
                                        // in Go_Kat_neu carry "neu" in the same grid.
                                        dgvKatNeu.Rows.Add(id, text, "alt");
                                        dgvKatNeu.Rows[dgvKatNeu.RowCount - 1].Cells[1].ToolTipText = text;
                                        dgvKatNeu.Sort(dgvKatNeu.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                                        dgvKatNeu.ClearSelection();
                                    }
                                }
                            }
                        }
                        else if (lblTop.Text == "Cyvolor! - Kontakt-Gruppen:")
                        {
                            // The Kontaktform branch repeats the category branch on the Gruppen
                            // tables and column names; its notice shows the group name on a line
                            // of its own.
                            if (Kontaktform.dgvGruppen.Rows.Count > 0)
                            {
                                for (int i = 0; i < Kontaktform.dgvGruppen.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(Kontaktform.dgvGruppen.Rows[i].Cells[0].Value) == id)
                                    {
                                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Hinweis", "Die Gruppe\r\n\"" + text + "\"\r\nist bereits in der Liste!");
                                        return;
                                    }
                                }
                            }

                            int id1 = 0;
                            int id2 = 0;
                            string kategorie1 = string.Empty;
                            string kategorie2 = string.Empty;

                            DataRow[] foundRows = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + id, "", Basisform);

                            if (foundRows != null && foundRows.Length != 0)
                            {
                                id2 = Convert.ToInt32(foundRows[0]["Gruppe2_id"]);

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + id2, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    id1 = Convert.ToInt32(foundRows1[0]["Gruppe1_id"]);
                                    kategorie2 = foundRows1[0]["Gruppe2"].ToString();

                                    DataRow[] foundRows2 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + id1, "", Basisform);

                                    if (foundRows2 != null && foundRows2.Length != 0)
                                    {
                                        kategorie1 = foundRows2[0]["Gruppe1"].ToString();

                                        text = kategorie1 + "  -> " + kategorie2 + "  -> " + text;
                                        Kontaktform.dgvGruppen.Rows.Add(id, text, "alt");
                                        Kontaktform.dgvGruppen.ClearSelection();
                                        Kontaktform.dgvGruppen.Sort(Kontaktform.dgvGruppen.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                                    }
                                }
                            }
                        }
                        else if (lblTop.Text == "Cyvolor! - Gruppen3 hinzufügen:")
                        {
                            // This grid keeps an image in column 1; group rows carry
                            // Basisform.imgUsers there, and column 2 gets only the node text, not
                            // the full path.
                            DataGridView dgvKontakte = Eingabeform.dgvKontakte;

                            if (dgvKontakte.Rows.Count == 0)
                            {
                                dgvKontakte.Rows.Add(id, Basisform.imgUsers, text);
                            }
                            else
                            {
                                for (int i = 0; i < dgvKontakte.Rows.Count; i++)
                                {
                                    // == on two Bitmap values compares references, so a row counts
                                    // as the same group only if its image cell holds the very
                                    // imgUsers object and its id matches; a row with the same id
                                    // but another image is not a duplicate.
                                    if ((Bitmap)dgvKontakte.Rows[i].Cells[1].Value == Basisform.imgUsers && Convert.ToInt32(dgvKontakte.Rows[i].Cells[0].Value) == id)
                                    {
                                        Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Hinweis", "Die Gruppe ist bereits in der Liste!");
                                        return;
                                    }
                                }

                                dgvKontakte.Rows.Add(id, Basisform.imgUsers, text);
                                // Sorting by column 2 happens only when the grid already had rows;
                                // the first row is added without a sort.
                                dgvKontakte.Sort(dgvKontakte.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
                            }
                        }
                        else if (lblTop.Text == "Cyvolor! - neue Gruppen3 hinzufügen:")
                        {
                            // Group picks for LsgGruppeform go to its new grid after the id is
                            // checked there; a row with the same id and image in its delete grid
                            // is removed first.
                            DataGridView dgvKontakteNeu = LsgGruppeform.pnlTab_pnlKontakte_dgvNew;
                            DataGridView dgvKontakteDel = LsgGruppeform.pnlTab_pnlKontakte_dgvDel;

                            for (int i = 0; i < dgvKontakteNeu.Rows.Count; i++)
                            {
                                if ((Bitmap)dgvKontakteNeu.Rows[i].Cells[1].Value == Basisform.imgUsers && Convert.ToInt32(dgvKontakteNeu.Rows[i].Cells[0].Value) == id)
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Hinweis", "Die Gruppe ist bereits in der Liste!");
                                    return;
                                }
                            }

                            for (int i = 0; i < dgvKontakteDel.Rows.Count; i++)
                            {
                                if ((Bitmap)dgvKontakteDel.Rows[i].Cells[1].Value == Basisform.imgUsers && Convert.ToInt32(dgvKontakteDel.Rows[i].Cells[0].Value) == id)
                                {
                                    dgvKontakteDel.Rows.RemoveAt(i);
                                    // break stops after the first matching row; RemoveAt shifts
                                    // the later rows up by one, so carrying on with the same i
                                    // would skip a row.
                                    break;
                                }
                            }

                            dgvKontakteNeu.Rows.Add(id, Basisform.imgUsers, text, false);
                            dgvKontakteNeu.ClearSelection();
                            dgvKontakteNeu.Sort(dgvKontakteNeu.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
                        }
                        else if (lblTop.Text == "Cyvolor! - Kategorien-Auswahl:")
                        {
                            // Same pattern for categories: ids already in the new grid are turned
                            // away, the id is taken out of the delete grid, then the full path is
                            // added with false in the third cell.
                            DataGridView dgvKatNeu = LsgGruppeform.pnlTab_pnlKat_dgvNew;
                            DataGridView dgvKatDel = LsgGruppeform.pnlTab_pnlKat_dgvDel;

                            if (dgvKatNeu.Rows.Count > 0)
                            {
                                for (int i = 0; i < dgvKatNeu.Rows.Count; i++)
                                {
                                    if (Convert.ToInt32(dgvKatNeu.Rows[i].Cells[0].Value) == id)
                                    {
                                        Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Hinweis", "Die Kategorie\r\n\"" + text + "\"\r\nist bereits in der Liste!");
                                        return;
                                    }
                                }
                            }

                            for (int i = 0; i < dgvKatDel.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(dgvKatDel.Rows[i].Cells[0].Value) == id)
                                {
                                    dgvKatDel.Rows.RemoveAt(i);
                                    break;
                                }
                            }

                            int id1 = 0;
                            int id2 = 0;
                            string kategorie1 = string.Empty;
                            string kategorie2 = string.Empty;
                            DataRow[] foundRows = clsDataSet.Suchen("tblKategorien3", "tblKategorien3_id = " + id, "", Basisform);

                            if (foundRows != null && foundRows.Length != 0)
                            {
                                id2 = Convert.ToInt32(foundRows[0]["Kategorie2_id"]);

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + id2, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    id1 = Convert.ToInt32(foundRows1[0]["Kategorie1_id"]);
                                    kategorie2 = foundRows1[0]["Kategorie2"].ToString();

                                    DataRow[] foundRows2 = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + id1, "", Basisform);

                                    if (foundRows2 != null && foundRows2.Length != 0)
                                    {
                                        kategorie1 = foundRows2[0]["Kategorie1"].ToString();

                                        text = kategorie1 + "  -> " + kategorie2 + "  -> " + text;
                                        dgvKatNeu.Rows.Add(id, text, false);
                                        dgvKatNeu.Rows[dgvKatNeu.RowCount - 1].Cells[1].ToolTipText = text;
                                        dgvKatNeu.Sort(dgvKatNeu.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                                        dgvKatNeu.ClearSelection();
                                    }
                                }
                            }
                        }
                        else if (lblTop.Text == "Cyvolor! - Kontakte-Gruppen:")
                        {
                            // Persgruppeform keeps an add grid and a delete grid. An id already in
                            // the add grid is turned away. In the delete grid, every row with this
                            // id whose column 1 is true gets that cell set to false instead of
                            // being removed.
                            for (int i = 0; i < Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Rows[i].Cells[0].Value) == id)
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Hinweis", "Die Gruppe ist bereits in der Liste!");
                                    return;
                                }
                            }

                            for (int i = 0; i < Persgruppeform.pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(Persgruppeform.pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[0].Value) == id && Convert.ToBoolean(Persgruppeform.pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value))
                                {
                                    Persgruppeform.pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value = false;
                                }
                            }

                            int id1 = 0;
                            int id2 = 0;
                            string kategorie1 = string.Empty;
                            string kategorie2 = string.Empty;
                            DataRow[] foundRows = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + id, "", Basisform);

                            if (foundRows != null && foundRows.Length != 0)
                            {
                                id2 = Convert.ToInt32(foundRows[0]["Gruppe2_id"]);

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + id2, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    id1 = Convert.ToInt32(foundRows1[0]["Gruppe1_id"]);
                                    kategorie2 = foundRows1[0]["Gruppe2"].ToString();

                                    DataRow[] foundRows2 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + id1, "", Basisform);

                                    if (foundRows2 != null && foundRows2.Length != 0)
                                    {
                                        kategorie1 = foundRows2[0]["Gruppe1"].ToString();

                                        // Path text and the "alt" marker follow the Kontaktform
                                        // layout, then the grid is sorted by path and deselected.
                                        Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Add(id, kategorie1 + "  -> " + kategorie2 + "  -> " + text, "alt");
                                        Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Sort(Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                                        Persgruppeform.pnlTab_pnlGrp_dgvGruppeAdd.ClearSelection();
                                    }
                                }
                            }
                        }
                        else if (lblTop.Text == "Cyvolor! - Kontakte-Zielgruppe:")
                        {
                            // The import target takes a single group, so there is no duplicate
                            // check: the label is reset through lblGruppenReset, then given the
                            // path and id, and the form closes once all three lookups succeed.
                            int id1 = 0;
                            int id2 = 0;
                            string kategorie1 = string.Empty;
                            string kategorie2 = string.Empty;
                            DataRow[] foundRows = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + id, "", Basisform);

                            if (foundRows != null && foundRows.Length != 0)
                            {
                                id2 = Convert.ToInt32(foundRows[0]["Gruppe2_id"]);

                                DataRow[] foundRows1 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + id2, "", Basisform);

                                if (foundRows1 != null && foundRows1.Length != 0)
                                {
                                    id1 = Convert.ToInt32(foundRows1[0]["Gruppe1_id"]);
                                    kategorie2 = foundRows1[0]["Gruppe2"].ToString();

                                    DataRow[] foundRows2 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + id1, "", Basisform);

                                    if (foundRows2 != null && foundRows2.Length != 0)
                                    {
                                        kategorie1 = foundRows2[0]["Gruppe1"].ToString();

                                        Importform.lblGruppenReset();
                                        Importform.lblGruppen.Text = kategorie1 + "  -> " + kategorie2 + "  -> " + text;
                                        Importform.lblGruppen.Tag = id;
                                        // false here, where the create path in Go_Kat_neu writes
                                        // true.
                                        Importform.pBoxGruppenDel.Tag = false;
                                        this.Close();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Checks the topmost level being created for a duplicate, then inserts from level 1
            /// down to level 3, returning false after a message on a duplicate or a failed insert.
            /// Only the highest new level needs the check, because every lower level is created
            /// under a row that did not exist before and so cannot clash. Each DS_Neu result is
            /// stored in lblNeu1.Tag, lblNeu2.Tag or txtNeu3.Tag for Go_Kat_neu and passed as
            /// parent id to the next insert.
            /// </summary>
            private bool neueKategorie()
            {
                int id1 = -1;
                int id2 = -1;
                int id3 = -1;

                if (txtNeu1.Visible)
                {
                    if (Kategorie)
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Kategorie1", txtNeu1.Text.Trim()));
                        // A level-1 name is checked against the whole table, while level-2 and
                        // level-3 names are checked only within their parent id; the text is
                        // passed as the value of an OLE DB '?' placeholder.
                        if (clsSQL.DS_Suchen("tblKategorien1", "tblKategorien1_id", "Kategorie1 = ?", Parameters, null, Basisform, false).Rows.Count > 0)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie1 gibt es bereits!");
                            return false;
                        }
                    }
                    else
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Gruppe1", txtNeu1.Text.Trim()));
                        if (clsSQL.DS_Suchen("tblGruppen1", "tblGruppen1_id", "Gruppe1 = ?", Parameters, null, Basisform, false).Rows.Count > 0)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe1 gibt es bereits!");
                            return false;
                        }
                    }
                }
                else if (txtNeu2.Visible)
                {
                    // New level 2 under an existing level 1: the parent id comes from lblNeu1.Tag,
                    // set when the tree node was picked.
                    id1 = Convert.ToInt32(lblNeu1.Tag);
                    if (Kategorie)
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Kategorie2", txtNeu2.Text.Trim()));
                        Parameters.Add(new MyOleDBParameter("Kategorie1_id", id1));
                        if (clsSQL.DS_Suchen("tblKategorien2", "tblKategorien2_id", "Kategorie2 = ? AND Kategorie1_id = ?", Parameters, null, Basisform, false).Rows.Count > 0)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie2 gibt es bereits!");
                            return false;
                        }
                    }
                    else
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Gruppe2", txtNeu2.Text.Trim()));
                        Parameters.Add(new MyOleDBParameter("Gruppe1_id", id1));
                        if (clsSQL.DS_Suchen("tblGruppen2", "tblGruppen2_id", "Gruppe2 = ? AND Gruppe1_id = ?", Parameters, null, Basisform, false).Rows.Count > 0)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe2 gibt es bereits!");
                            return false;
                        }
                    }
                }
                else // benutze vorhandene Kategorie1 / Gruppe1 und Kategorie2 / Gruppe2
                {
                    // Both upper levels exist, so only the level-3 name is checked, within the
                    // level-2 id held in lblNeu2.Tag.
                    id2 = Convert.ToInt32(lblNeu2.Tag);
                    if (Kategorie)
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Kategorie3", txtNeu3.Text.Trim()));
                        Parameters.Add(new MyOleDBParameter("Kategorie2_id", id2));
                        if (clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "Kategorie3 = ? AND Kategorie2_id = ?", Parameters, null, Basisform, false).Rows.Count > 0)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Kategorie schon vorhanden!", "Eine solche Kategorie3 gibt es bereits!");
                            return false;
                        }
                    }
                    else
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Gruppe3", txtNeu3.Text.Trim()));
                        Parameters.Add(new MyOleDBParameter("Gruppe2_id", id2));
                        if (clsSQL.DS_Suchen("tblGruppen3", "tblGruppen3_id", "Gruppe3 = ? AND Gruppe2_id = ?", Parameters, null, Basisform, false).Rows.Count > 0)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Gruppe schon vorhanden!", "Eine solche Gruppe3 gibt es bereits!");
                            return false;
                        }
                    }
                }

                // Inserts start at the highest new level; a level shown as a label is not
                // inserted, and its id is read from that label's Tag instead.
                if (txtNeu1.Visible)
                {
                    List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                    if (Kategorie)
                    {
                        try
                        {
                            Parameters.Add(new MyOleDBParameter("Kategorie1", txtNeu1.Text.Trim()));
                            id1 = clsSQL.DS_Neu("tblKategorien1", Parameters, Basisform);
                            lblNeu1.Tag = id1;
                        }
                        catch (Exception ex)
                        {
                            // Each failing insert is logged with its own code and stage text and
                            // shows the exception message; the six codes 21001 to 21006 tell the
                            // level and the table family apart.
                            clsErrorLog.Fehler(21001, Tabcontainer.Status, "neueKategorie (Kategorieauswahl -> neue Kategorie1 speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 21001!", "Fehler beim Speichern der neuen Kategorie1!\r\n" + ex.Message);
                            return false;
                        }
                    }
                    else
                    {
                        try
                        {
                            Parameters.Add(new MyOleDBParameter("Gruppe1", txtNeu1.Text.Trim()));
                            id1 = clsSQL.DS_Neu("tblGruppen1", Parameters, Basisform);
                            lblNeu1.Tag = id1;
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(21002, Tabcontainer.Status, "neueKategorie (Gruppenauswahl -> neue Gruppe1 speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 21002!", "Fehler beim Speichern der neuen Gruppe1!\r\n" + ex.Message);
                            return false;
                        }
                    }
                }
                else
                {
                    // Existing level 1: its id was put into lblNeu1.Tag when the tree node was
                    // picked.
                    id1 = Convert.ToInt32(lblNeu1.Tag);
                }

                if (txtNeu2.Visible)
                {
                    List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                    if (Kategorie)
                    {
                        try
                        {
                            Parameters.Add(new MyOleDBParameter("Kategorie2", txtNeu2.Text.Trim()));
                            Parameters.Add(new MyOleDBParameter("Kategorie1_id", id1));
                            // The new level-2 row links to id1, which is either the row inserted
                            // just above or the chosen existing entry.
                            id2 = clsSQL.DS_Neu("tblKategorien2", Parameters, Basisform);
                            lblNeu2.Tag = id2;
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(21003, Tabcontainer.Status, "neueKategorie (Kategorieauswahl -> neue Kategorie2 speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 21003", "Fehler beim Speichern der neuen Kategorie2!\r\n" + ex.Message);
                            return false;
                        }
                    }
                    else
                    {
                        try
                        {
                            Parameters.Add(new MyOleDBParameter("Gruppe2", txtNeu2.Text.Trim()));
                            Parameters.Add(new MyOleDBParameter("Gruppe1_id", id1));
                            id2 = clsSQL.DS_Neu("tblGruppen2", Parameters, Basisform);
                            lblNeu2.Tag = id2;
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(21004, Tabcontainer.Status, "neueKategorie (Gruppenauswahl -> neue Gruppe2 speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 21004!", "Fehler beim Speichern der neuen Gruppe2!\r\n" + ex.Message);
                            return false;
                        }
                    }
                }
                else
                {
                    id2 = Convert.ToInt32(lblNeu2.Tag);
                }

                // Level 3 is always inserted; its id in txtNeu3.Tag is what Go_Kat_neu passes to
                // the receiver, and true is returned only after this insert succeeds.
                if(Kategorie)
                {
                    try
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Kategorie3", txtNeu3.Text.Trim()));
                        Parameters.Add(new MyOleDBParameter("Kategorie2_id", id2));
                        id3 = clsSQL.DS_Neu("tblKategorien3", Parameters, Basisform);
                        txtNeu3.Tag = id3;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(21005, Tabcontainer.Status, "neueKategorie (Kategorieauswahl -> neue Kategorie3 speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 21005!", "Fehler beim Speichern der neuen Kategorie3!\r\n" + ex.Message);
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                        Parameters.Add(new MyOleDBParameter("Gruppe3", txtNeu3.Text.Trim()));
                        Parameters.Add(new MyOleDBParameter("Gruppe2_id", id2));
                        id3 = clsSQL.DS_Neu("tblGruppen3", Parameters, Basisform);
                        txtNeu3.Tag = id3;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(21006, Tabcontainer.Status, "neueKategorie (Gruppenauswahl -> neue Gruppe3 speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 21006!", "Fehler beim Speichern der neuen Gruppe3!\r\n" + ex.Message);
                        return false;
                    }
                }
            }

            #region CheckBox NeuKat
                /// <summary>
                /// Checking raises the maximum and client height to 610 and shows pnlKatNeu; the
                /// maximum has to go up first, or the larger ClientSize would be held at the old
                /// limit. With a node already selected, levels 0 and 1 prefill the panel as
                /// trvKat_Select does, and a level-2 node leaves it empty here. Unchecking sets the
                /// client height back to 480 before lowering the maximum, then hides and resets the
                /// panel.
                /// </summary>
                private void chkNeu_CheckedChanged(object sender, EventArgs e)
                {
                    if (chkNeu.Checked)
                    {
                        // MaximumSize is also the target both resize timers measure against, so it
                        // has to follow the expanded height.
                        MaximumSize = new System.Drawing.Size(Size.Width, 610);
                        ClientSize = new System.Drawing.Size(this.Width, 610);
                        pnlKatNeu.Visible = true;

                        if (trvKat.SelectedNode != null)
                        {
                            #region Kat1 zuweisen

                                if (trvKat.SelectedNode.Level == 0)
                                {
                                    TreeNode trvKatNode = trvKat.SelectedNode;
                                    int id = Convert.ToInt32(trvKatNode.Name);
                                    string text = trvKatNode.Text;

                                    lblNeu1.Visible = true;
                                    lblNeu1.Text = text;
                                    lblNeu1.Tag = id;

                                    txtNeu1.Clear();
                                    txtNeu1.Visible = false;
                                    pnlKatNeu_lblNeuK1.Visible = true;

                                    lblNeu2.Text = "";
                                    lblNeu2.Visible = false;
                                    txtNeu2.Visible = true;
                                    pnlKatNeu_lblNeuK2.Visible = false;

                                    txtNeu3.Clear();
                                    txtNeu3.Enabled = true;
                                    txtNeu2.Focus();
                                }
                                else if (trvKat.SelectedNode.Level == 1) // Kategorie2
                                {
                                    txtNeu1.Clear();
                                    txtNeu1.Visible = false;
                                    pnlKatNeu_lblNeuK1.Visible = true;
                                    lblNeu1.Visible = true;

                                    txtNeu2.Clear();
                                    txtNeu2.Visible = false;
                                    pnlKatNeu_lblNeuK2.Visible = true;
                                    lblNeu2.Visible = true;

                                    DataRow[] foundRows = null;
                                    TreeNode trvKatNode = trvKat.SelectedNode;

                                    lblNeu2.Text = trvKatNode.Text;
                                    lblNeu2.Tag = Convert.ToInt32(trvKatNode.Name);

                                    int id = Convert.ToInt32(trvKatNode.Name);
                                    int idKat1 = -1;

                                    if (Kategorie)
                                    {
                                        foundRows = clsDataSet.Suchen("tblKategorien2", "tblKategorien2_id = " + id, "", Basisform);
                                    }
                                    else if (!Kategorie)
                                    {
                                        foundRows = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + id, "", Basisform);
                                    }

                                    // Unlike trvKat_Select, one variable is reused for both
                                    // lookups, and txtNeu3 is cleared, enabled and focused even
                                    // when a lookup finds nothing.
                                    if (foundRows != null && foundRows.Length != 0)
                                    {
                                        if (Kategorie)
                                        {
                                            idKat1 = Convert.ToInt32(foundRows[0]["Kategorie1_id"]);
                                            foundRows = clsDataSet.Suchen("tblKategorien1", "tblKategorien1_id = " + idKat1, "", Basisform);
                                        }
                                        else if (!Kategorie)
                                        {
                                            idKat1 = Convert.ToInt32(foundRows[0]["Gruppe1_id"]);
                                            foundRows = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + idKat1, "", Basisform);
                                        }

                                        if (foundRows != null && foundRows.Length != 0)
                                        {
                                            if (Kategorie)
                                            {
                                                lblNeu1.Text = foundRows[0]["Kategorie1"].ToString();
                                            }
                                            else if (!Kategorie)
                                            {
                                                lblNeu1.Text = foundRows[0]["Gruppe1"].ToString();
                                            }
                                            lblNeu1.Tag = idKat1;
                                            lblNeu2.Tag = id;
                                        }
                                    }
                                    txtNeu3.Clear();
                                    txtNeu3.Enabled = true;
                                    txtNeu3.Focus();
                                }
                            #endregion
                        }
                    }
                    else
                    {
                        // The smaller client height is set before the maximum is lowered; hiding
                        // pnlKatNeu raises pnlKatNeu_VisibleChanged, which clears the fields
                        // before pnlKatNeu_Reset restores the label layout.
                        ClientSize = new System.Drawing.Size(this.Width, 480);

                        MaximumSize = new Size(Size.Width, 480);
                        pnlKatNeu.Visible = false;
                        pnlKatNeu_Reset();
                    }
                }
                /// <summary>
                /// Choosing 'neu' for level 1 switches both level 1 and level 2 to typed names,
                /// since a new level-1 entry has no existing children to pick, and it unlocks level
                /// 3 with the focus on txtNeu1.
                /// </summary>
                private void pnlKatNeu_lblNeuK1_Click(object sender, EventArgs e)
                {
                    lblNeu1.Visible = false;
                    lblNeu1.Text = "";
                    pnlKatNeu_lblNeuK1.Visible = false;
                    txtNeu1.Visible = true;

                    lblNeu2.Text = "";
                    lblNeu2.Visible = false;
                    txtNeu2.Clear();
                    txtNeu2.Visible = true;
                    pnlKatNeu_lblNeuK2.Visible = false;

                    txtNeu3.Clear();
                    txtNeu3.Enabled = true;
                    txtNeu1.Focus();
                }
                /// <summary>
                /// Choosing 'neu' for level 2 keeps the chosen level 1 and its id in lblNeu1 and
                /// switches only level 2 to a typed name, with level 3 cleared and unlocked.
                /// </summary>
                private void pnlKatNeu_lblNeuK2_Click(object sender, EventArgs e)
                {
                    lblNeu2.Text = "";
                    lblNeu2.Visible = false;
                    txtNeu2.Clear();
                    txtNeu2.Visible = true;
                    pnlKatNeu_lblNeuK2.Visible = false;

                    txtNeu3.Clear();
                    txtNeu3.Enabled = true;
                    txtNeu2.Focus();
                }
                /// <summary>
                /// Whenever pnlKatNeu becomes hidden, every field is emptied and both upper levels
                /// go back to label mode with their text boxes hidden, so the next opening starts
                /// without text from the previous entry.
                /// </summary>
                private void pnlKatNeu_VisibleChanged(object sender, EventArgs e)
                {
                    if (!pnlKatNeu.Visible)
                    {
                        lblNeu1.Text = "";
                        lblNeu2.Text = "";
                        txtNeu1.Clear();
                        txtNeu2.Clear();
                        txtNeu3.Clear();

                        lblNeu1.Visible = true;
                        txtNeu1.Visible = false;

                        lblNeu2.Visible = true;
                        txtNeu2.Visible = false;
                    }
                }
            #endregion
        #endregion

        #region Timer

            /// <summary>
            /// Grow step of the opening animation, run on each tick until the form reaches
            /// MaximumSize. aktivHoehe and Grosshoehe are read from Width and MaximumSize.Width,
            /// aktivBreite and Grossbreite from Height and MaximumSize.Height. The last step only
            /// adds the remaining gap, so the size never goes past the maximum.
            /// </summary>
            private void TimerPanelAuf_Tick(object sender, EventArgs e)
            {
                int intHoeheZ = 10;
                int intBreiteZ = 10;
                int Langerquad = 0;
                int Langerquad1 = 0;

                int aktivHoehe = this.Width;
                int aktivBreite = this.Height;

                int Grosshoehe = this.MaximumSize.Width;

                // Each dimension picks its step from its own maximum: above 400 gives 20, above
                // 200 gives 15, anything else keeps 10.
                if (Grosshoehe > 400)
                {
                    intBreiteZ = 20;
                }
                else if (Grosshoehe > 200)
                {
                    intBreiteZ = 15;
                }

                int Grossbreite = this.MaximumSize.Height;

                if (Grossbreite > 400)
                {
                    intHoeheZ = 20;
                }
                else if (Grossbreite > 200)
                {
                    intHoeheZ = 15;
                }

                // Worked example for a maximum height of 450 with step 20, starting at 7: the
                // height goes 27, 47, ... 447, and with only 3 pixels left the else branch adds
                // exactly 3, reaching 450.
                Langerquad = Grossbreite - aktivBreite;

                if (Langerquad >= intHoeheZ)
                {
                    this.Height = this.Height + intHoeheZ;
                }
                else
                {
                    this.Height = this.Height + Langerquad;
                }

                Langerquad1 = Grosshoehe - aktivHoehe;

                if (Langerquad1 >= intBreiteZ)
                {
                    this.Width = this.Width + intBreiteZ;
                }
                else
                {
                    this.Width = this.Width + Langerquad1;
                }

                // The stop test uses the sizes read before this tick's growth, so the timer stops
                // one tick after both dimensions reach the maximum, that last tick adding 0.
                if (aktivBreite >= Grossbreite && aktivHoehe >= Grosshoehe)
                {
                    TimerPanelAuf.Enabled = false;
                }
            }

            /// <summary>
            /// Shrink step of the closing animation, with the same 10/15/20 step rule. Here
            /// intHoeheZ comes from the maximum width and is taken off Width, and intBreiteZ comes
            /// from the maximum height and is taken off Height. A dimension smaller than its step
            /// loses its whole current value, and the form closes once both sizes read at the start
            /// of a tick are below 7.
            /// </summary>
            private void TimerPanelZu_Tick(object sender, EventArgs e)
            {
                int intHoeheZ = 10;
                int intBreiteZ = 10;

                int aktivHoehe = this.Width;
                int aktivBreite = this.Height;

                int Grosshoehe = this.MaximumSize.Width;

                if (Grosshoehe > 400)
                {
                    intHoeheZ = 20;
                }
                else if (Grosshoehe > 200)
                {
                    intHoeheZ = 15;
                }

                int Grossbreite = this.MaximumSize.Height;

                if (Grossbreite > 400)
                {
                    intBreiteZ = 20;
                }
                else if (Grossbreite > 200)
                {
                    intBreiteZ = 15;
                }

                // Example: a height of 450 with step 20 goes 430, 410, ... 10, and since 10 is
                // below 20 the else branch subtracts the remaining 10.
                if (aktivBreite >= intBreiteZ)
                {
                    this.Height = this.Height - intBreiteZ;
                }
                else
                {
                    this.Height = this.Height - aktivBreite;
                }

                if (aktivHoehe >= intHoeheZ)
                {
                    this.Width = this.Width - intHoeheZ;
                }
                else
                {
                    this.Width = this.Width - aktivHoehe;
                }

                // With animation on, closing through the close icon or the exit item depends on
                // this test being reached.
                if (aktivBreite < 7 && aktivHoehe < 7)
                {
                    TimerPanelZu.Enabled = false;
                    this.Close();
                }
            }
            /// <summary>
            /// Hides any tooltip, then expands every node with painting held back so the tree
            /// redraws once, and sets TopNode to the first root so the list starts at the top.
            /// </summary>
            private void pBoxExpand_Click(object sender, EventArgs e)
            {
                Basisform.ToolTipStop();
                trvKat.BeginUpdate();

                trvKat.ExpandAll();
                if (trvKat.Nodes.Count > 0)
                {
                    trvKat.TopNode = trvKat.Nodes[0];
                }
                trvKat.EndUpdate();
            }
            /// <summary>
            /// Collapses every node, sets all node backgrounds white through trvKat_reset and
            /// scrolls back to the first root, all inside one BeginUpdate/EndUpdate pair.
            /// </summary>
            private void pBoxCollaps_Click(object sender, EventArgs e)
            {
                Basisform.ToolTipStop();
                trvKat.BeginUpdate();

                trvKat.CollapseAll();

                trvKat_reset();

                if (trvKat.Nodes.Count > 0)
                {
                    trvKat.TopNode = trvKat.Nodes[0];
                }
                trvKat.EndUpdate();
            }

        #endregion

        #region weiteres

            /// <summary>
            /// Ties the background to the enabled state: white when editable, light grey otherwise,
            /// the grey matching the designer's disabled default.
            /// </summary>
            private void txtNeu3_EnabledChanged(object sender, EventArgs e)
            {
                if (txtNeu3.Enabled)
                {
                    txtNeu3.BackColor = Color.White;
                }
                else
                {
                    txtNeu3.BackColor = Color.LightGray;
                }
            }

            /// <summary>
            /// Gives the tree keyboard focus once the form is on screen, so arrow keys and Enter
            /// act on it at once, with Enter handled in trvKat_KeyDown.
            /// </summary>
            private void frmKategorien_Shown(object sender, EventArgs e)
            {
                trvKat.Select();
            }

            /// <summary>
            /// Hiding the tooltip on leave pairs with ToolTipShow in the matching MouseEnter
            /// handler; the collapse icon does the same below.
            /// </summary>
            private void pBoxExpand_MouseLeave(object sender, EventArgs e)
            {
                Basisform.ToolTipStop();
            }

            private void pBoxCollaps_MouseLeave(object sender, EventArgs e)
            {
                Basisform.ToolTipStop();
            }

            private void pBoxExpand_MouseEnter(object sender, EventArgs e)
            {
                Basisform.ToolTipShow(sender, "erweitern", false);
            }

            private void pBoxCollaps_MouseEnter(object sender, EventArgs e)
            {
                Basisform.ToolTipShow(sender, "reduzieren", false);
            }

            /// <summary>
            /// The title bar is drawn by clsGrafik.DrawTitelleiste on every paint of pnlTop.
            /// </summary>
            private void pnlTop_Paint(object sender, PaintEventArgs e)
            {
                clsGrafik.DrawTitelleiste((Panel)sender, e);
            }

        #endregion
    }
}
