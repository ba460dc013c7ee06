/*
 * Handles the form's tab strip and its menu buttons. Tab buttons in Tab_pnlBackground are matched
 * to content containers in pnlTabs by equal TabName, and controls are filtered by the Name strings
 * "TabControl" and "TabContainer". A drop reorders the buttons, and the list menu shows one entry
 * per tab in left-to-right order, switching to a tab through TabChange when clicked.
 * RevisionenAnzeigen first checks tblSpecial for revision records, then reuses an existing
 * revision tab, reuses an empty visible lsgA tab, or opens a new tab, in that order. Menu-button
 * handlers derive Alt shortcuts from the mnemonic and keep a pressed flag in Tag.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Diagnostics;

namespace Cyvolor
{
    public partial class frmBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Moves the dropped tab button to the rightmost slot and closes its gap by shifting every
        /// button at or right of its old Left one TabcontrolWidth to the left. Example with width
        /// 100 and buttons at 0, 100 and 200, dropping the one at 0: iMax is 200, the three shift
        /// to -100, 0 and 100, then the dropped one is set to 200. The shift only lines up when
        /// buttons sit exactly TabcontrolWidth apart.
        /// </summary>
        private void Tab_lblBlind_DragDrop(object sender, DragEventArgs e)
        {
            TabControl tcBub = (TabControl)e.Data.GetData(typeof(TabControl));

            int iMax = 0;
            int iPos = tcBub.Left;

            foreach (Control c in Tab_pnlBackground.Controls)
            {
                if (c.Name == "TabControl")
                {
                    if (c.Left > iMax) { iMax = c.Left; }
                }
            }
            
            foreach (Control c in Tab_pnlBackground.Controls)
            {
                if (c.Name == "TabControl")
                {
                    // The dropped button matches this test too, but its shifted value is
                    // overwritten below, so the order of the two loops and the final assignment
                    // matters.
                    if (c.Left >= iPos) { c.Left -= TabcontrolWidth; }
                }
            }

            tcBub.Left = iMax;
            // Hides the drop-position marker once the move is done.
            Tab_pBoxTabmarke.Visible = false;
        }

        /// <summary>
        /// Rebuilds the tab list menu from scratch on each click, so entries always reflect the
        /// current buttons and their visual order.
        /// </summary>
        private void msTabliste_tsiListe_Click(object sender, EventArgs e)
        {
            ToolTipStop();
            cms_Tabliste.Items.Clear();
            // A height of 6 is the empty-menu height, also restored in
            // cMS_Tabliste_VisibleChanged.
            cms_Tabliste.Height = 6;

            // Collecting and sorting the Left values gives the left-to-right screen order. Each
            // sorted value is then matched back to its button and, by TabName, to its container.
            System.Collections.ArrayList alSortierung = new System.Collections.ArrayList();
            Int32 maxTextlenght = 0;

            TabContainer tCont;
            
            foreach (Control c in Tab_pnlBackground.Controls)
            {
                if (c.Name == "TabControl")
                {
                    alSortierung.Add(((TabControl)c).Left);
                }
            }
            alSortierung.Sort();
            tCont = null;
            foreach (Int32 iLeft in alSortierung)
            {
                foreach (Control cBub in Tab_pnlBackground.Controls)
                {
                    if (cBub.Name == "TabControl" && cBub.Left == iLeft)
                    {
                        string tcName = ((TabControl)cBub).TabName;

                        foreach (Control c in pnlTabs.Controls)
                        {
                            if (c.Name == "TabContainer")
                            {
                                tCont = (TabContainer)c;
                                if (tCont.TabName == tcName)
                                {
                                    ToolStripMenuItem tsmbNew = new ToolStripMenuItem();
                                    // Toplabel supplies the caption parts Text1 to Text4. The same
                                    // Hashtable becomes the item's Tag, so it also carries Tabname
                                    // and Aktiv for the click handler.
                                    Hashtable htPara = Toplabel(true, tCont, false);

                                    htPara.Add("Tabname", tCont.TabName);
                                    tsmbNew.Text = htPara["Text1"].ToString();
                                    // The width is built piecewise. Each later part adds the
                                    // measured width of a space plus that part, plus 1 pixel. A
                                    // part is only appended when every earlier part was non-empty.
                                    System.Drawing.SizeF sizef = TextRenderer.MeasureText(tsmbNew.Text, cms_Tabliste.Font);

                                    
                                    if (htPara["Text2"].ToString() != "")
                                    {
                                        tsmbNew.Text += htPara["Text2"].ToString();
                                        sizef.Width += TextRenderer.MeasureText(" " + htPara["Text2"].ToString(),cms_Tabliste.Font).Width + 1;
                                        
                                        if (htPara["Text3"].ToString() != "")
                                        {
                                            tsmbNew.Text += htPara["Text3"].ToString();
                                            sizef.Width += TextRenderer.MeasureText(" " + htPara["Text3"].ToString(), cms_Tabliste.Font).Width + 1;

                                            if (htPara["Text4"].ToString() != "")
                                            {
                                                tsmbNew.Text += htPara["Text4"].ToString();
                                                sizef.Width += TextRenderer.MeasureText(" " + htPara["Text4"].ToString(), cms_Tabliste.Font).Width + 1;
                                            }
                                        }
                                    }

                                    // A trailing " -" is cut from the text, and its measured width
                                    // plus 1 is taken off, so the stored width matches the
                                    // shortened caption.
                                    if (tsmbNew.Text.EndsWith(" -"))
                                    {
                                        sizef.Width -= (TextRenderer.MeasureText(" -", cms_Tabliste.Font).Width + 1);
                                        tsmbNew.Text = tsmbNew.Text.Remove(tsmbNew.Text.Length - 2);
                                    }

                                    // Aktiv records whether this tab's container is the one
                                    // currently shown.
                                    if (tCont.Visible)
                                    {
                                        htPara.Add("Aktiv", true);
                                    }
                                    else
                                    {
                                        htPara.Add("Aktiv", false);
                                    }

                                    tsmbNew.AutoSize = false;
                                    tsmbNew.Height = SubmenueItemHeihgt;

                                    // The 20 pixels are padding. The widest entry sets
                                    // maxTextlenght so that all items can share one width.
                                    Int32 iWidth = Convert.ToInt32(sizef.Width);
                                    iWidth += 20;


                                    tsmbNew.Tag = htPara;
                                    tsmbNew.Click += new EventHandler(cMS_Tabliste_ClickEvent);
                                    if (iWidth > maxTextlenght) { maxTextlenght = iWidth; }
                                    cms_Tabliste.Items.Add(tsmbNew);
                                }
                            }
                        }
                    }
                }
            }

            // Every item gets the widest width plus 26, keeping the right edges even.
            foreach (ToolStripMenuItem item in cms_Tabliste.Items)
            {
                item.Width = maxTextlenght + 26;
            }

            // With Animation on, only the final size is fixed as MaximumSize and CMSAufStart opens
            // the menu with the item count. Otherwise the size is set and shown at once. Example:
            // 3 items at height 22 give 3*22+4 = 70 pixels.
            if (Animation)
            {
                cms_Tabliste.MaximumSize = new System.Drawing.Size(maxTextlenght + 26, (cms_Tabliste.Items.Count * SubmenueItemHeihgt) +4);
                CMSAufStart(cms_Tabliste, Convert.ToInt16(cms_Tabliste.Items.Count));
            }
            else
            {
                cms_Tabliste.Width = maxTextlenght + 26;
                cms_Tabliste.Height = (cms_Tabliste.Items.Count * SubmenueItemHeihgt) + 4;
                cms_Tabliste.Show();
                cms_Tabliste.BringToFront();
            }

            // Places the menu relative to msTabliste in screen coordinates, offset by the
            // background panel's Top.
            cms_Tabliste.Left = PointToScreen(msTabliste.Location).X + 40;
            cms_Tabliste.Top = PointToScreen(msTabliste.Location).Y + 15 + Tab_pnlBackground.Top;

        }

        /// <summary>
        /// While Animation is on and CMSZu_IsClosed is false, the close is cancelled and handed to
        /// CMSZuStart. A close is let through once CMSZu_IsClosed is true or animation is off.
        /// </summary>
        private void cms_Tabliste_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (Animation == true & CMSZu_IsClosed == false)
            {
                e.Cancel = true;

                CMSZuStart(cms_Tabliste, Convert.ToInt16(cms_Tabliste.Items.Count));
            }
        }

        private void cMS_Tabliste_ClickEvent(object sender, EventArgs e)
        {
            // The Tag is the Hashtable built in msTabliste_tsiListe_Click, and its Tabname key
            // picks the tab to activate.
            string tName = (string)((Hashtable)((ToolStripMenuItem)sender).Tag)["Tabname"];
            TabChange(tName , true);
        }

        private void cMS_Tabliste_VisibleChanged(object sender, EventArgs e)
        {
            // Clearing on hide keeps stale items and their Click handlers from piling up before
            // the next rebuild.
            if (cms_Tabliste.Visible == false)
            {
                cms_Tabliste.Items.Clear();
                cms_Tabliste.Height = 6;
            }
        }

        /// <summary>
        /// Shows revision records in one of three ways, checked in order: an existing revision tab
        /// (reloaded after a yes answer), a visible empty lsgA tab turned into a revision tab, or a
        /// new revision tab. Each reuse path returns early, so only one tab is ever affected per
        /// call.
        /// </summary>
        internal void RevisionenAnzeigen()
        {

            TabContainer tCont;
            //prüfen ob vorhanden

            DataRow[] RevisionSD = clsDataSet.Suchen("tblSpecial", "", "", this);

            // A null result ends the call without any message. An empty array is reported as an
            // error.
            if (RevisionSD != null)
            {
                if (RevisionSD.Length != 0)
                {
                    // A Revision value of "," in the first row means no revision records are left.
                    // The counter label is set to 0 and User_NeuRevision(false) is called.
                    if (RevisionSD[0]["Revision"].ToString() == ",")
                    {
                        lblRevisionsDS.Text = "Revisionsdatensätze: 0";
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es liegen keine Revisionsdatensätze mehr vor!");
                        Refresh();
                        User_NeuRevision(false);
                        return;
                    }
                }

                else
                {
                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Fehler beim Ermitteln der Revisionsdatensätze!");
                    Refresh();
                    User_NeuRevision(false);
                    return;
                }
            }
            else
            {
                 return;
            }
                        
            //Prüfen ob Revisionstabird vorhanden mit Lv in tabcontrol
            foreach (Control c in Tab_pnlBackground.Controls)
            {
                // Looks for a tab whose container Status starts with "Revision", pairing the
                // button and container by TabName.
                if (c.Name == "TabControl")
                {
                    TabControl tc = (TabControl)c;
                    foreach (Control cBub in pnlTabs.Controls)
                    {
                        if (cBub.Name == "TabContainer")
                        {
                            tCont = (TabContainer)cBub;
                            if (tCont.TabName == tc.TabName && tCont.Status.StartsWith("Revision"))
                            {
                                // The button's Tag is read as a bool, and a null Tag converts to
                                // false. When it is false, the tab is activated before the
                                // question is asked.
                                if (!(Convert.ToBoolean(tc.Tag))) { TabChange(tc.TabName, true); }

                                // A result of 0 is treated as the yes answer. Any other answer
                                // falls through to the return below and leaves the list untouched.
                                if ((int)clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Revisionsdatensätze neu laden?", "Soll das Formular geleert und die Revisionsliste neu geladen werden?", this) == 0)
                                {
                                    // Unsaved changes in the container stop the reload, so nothing
                                    // is discarded.
                                    if (tCont.TCSpeichernSoll())
                                    {
                                        clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Daten in Bearbeitung", "Es sind noch Formulare mit nicht gespeicherten Änderungen geöffnet. Deshalb wird die Revisionsliste nicht neu geladen.", this);
                                        return;
                                    }

                                    // Only when all panels were removed is a fresh pnlLsg added to
                                    // fill the container and run its revision search.
                                    if (tCont.RemoveAllPanels())
                                    {
                                        pnlLsg TabpnlLsg = new pnlLsg(this, tCont);
                                        TabpnlLsg.Location = new System.Drawing.Point(0, 0);
                                        TabpnlLsg.Size = tCont.ClientSize;
                                        tCont.Controls.Add(TabpnlLsg);
                                        TabpnlLsg.Suche_RevDS();
                                        clsMsg.show(msgTyp.Info, msgButton.None, "Cyvolor! - Liste aktualisiert", "Die Revisionsliste wurde neu geladen.", this);
                                    }
                                }
                                // Returns after the first revision tab found, whatever the answer,
                                // so no second revision tab is opened.
                                return;
                            }
                        }



                    }
                }
            }

            //Offenes lsgA suchen mit leerem dgvThemen
            foreach (Control c in pnlTabs.Controls)
            {
                if (c.Name == "TabContainer")
                {
                    tCont = (TabContainer)c;
                    // This test needs PanelRef("pnlLsg") to return a pnlLsg. An empty dgvThemen
                    // marks a search tab with no results that can be reused.
                    if (tCont.Visible == true && tCont.Status == "lsgA" && ((pnlLsg)tCont.PanelRef("pnlLsg")).dgvThemen.RowCount == 0)
                    {
                        ((pnlLsg)tCont.PanelRef("pnlLsg")).pnlSuche_reset();
                        // The status is switched before the search so that the container counts as
                        // a revision tab on later calls.
                        tCont.Status = "Revision";
                        ((pnlLsg)tCont.PanelRef("pnlLsg")).Suche_RevDS();
                        return;
                    }
                }
            }


            UserControl TabpnlRevision;
            //Neue Revision starten
            if (TabNew(Tabtyp.Revision, out TabpnlRevision))
            {
                // The status is set on TabcontainerAktiv rather than on the returned panel, so
                // this line expects TabNew to have made the new tab the active container.
                TabcontainerAktiv.Status = "Revision";

                ((pnlLsg)TabpnlRevision).Suche_RevDS();
            }

        }

        /// <summary>
        /// Opens the fixed web address with the system's default handler. Any exception is
        /// swallowed, so a failure has no visible effect.
        /// </summary>
        private void Statusleiste_pBoxNORMETO_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://www.vendor.example");
            }
            catch { }
        }

        private void msButtons_Button_TextChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmb = sender as ToolStripMenuItem;
            if (tsmb.Text.Trim() == "") { return; }
            // The character after the first "&" is the mnemonic. With no "&", IndexOf gives -1 and
            // the index becomes 0, so the first character is used. Examples: "&Speichern" gives
            // 'S', and "Neu" gives 'N'.
            int iUnderline = tsmb.Text.IndexOf("&") + 1;
            string strZeichen = tsmb.Text.Substring(iUnderline, 1);
            // The comparisons ignore case, so "s" and "S" both map to Alt+S. A character outside a
            // to z leaves ShortcutKeys as it was.
            if (string.Compare(strZeichen, "a", true) == 0) //A
            {
                tsmb.ShortcutKeys = (Keys.A | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "b", true) == 0) //B
            {
                tsmb.ShortcutKeys = (Keys.B | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "c", true) == 0) //C
            {
                tsmb.ShortcutKeys = (Keys.C | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "d", true) == 0) //D
            {
                tsmb.ShortcutKeys = (Keys.D | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "e", true) == 0) //E
            {
                tsmb.ShortcutKeys = (Keys.E | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "f", true) == 0) //F
            {
                tsmb.ShortcutKeys = (Keys.F | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "g", true) == 0) //G
            {
                tsmb.ShortcutKeys = (Keys.G | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "h", true) == 0) //H
            {
                tsmb.ShortcutKeys = (Keys.H | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "i", true) == 0) //I
            {
                tsmb.ShortcutKeys = (Keys.I | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "j", true) == 0) //J
            {
                tsmb.ShortcutKeys = (Keys.J | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "k", true) == 0) //K
            {
                tsmb.ShortcutKeys = (Keys.K | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "l", true) == 0) //L
            {
                tsmb.ShortcutKeys = (Keys.L | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "m", true) == 0) //M
            {
                tsmb.ShortcutKeys = (Keys.M | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "n", true) == 0) //N
            {
                tsmb.ShortcutKeys = (Keys.N | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "o", true) == 0) //O
            {
                tsmb.ShortcutKeys = (Keys.O | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "p", true) == 0) //P
            {
                tsmb.ShortcutKeys = (Keys.P | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "q", true) == 0) //Q
            {
                tsmb.ShortcutKeys = (Keys.Q | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "r", true) == 0) //R
            {
                tsmb.ShortcutKeys = (Keys.R | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "s", true) == 0) //S
            {
                tsmb.ShortcutKeys = (Keys.S | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "t", true) == 0) //T
            {
                tsmb.ShortcutKeys = (Keys.T | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "u", true) == 0) //U
            {
                tsmb.ShortcutKeys = (Keys.U | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "v", true) == 0) //V
            {
                tsmb.ShortcutKeys = (Keys.V | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "w", true) == 0) //W
            {
                tsmb.ShortcutKeys = (Keys.W | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "x", true) == 0) //X
            {
                tsmb.ShortcutKeys = (Keys.X | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "y", true) == 0) //Y
            {
                tsmb.ShortcutKeys = (Keys.Y | Keys.Alt);
                return;
            }
            else if (string.Compare(strZeichen, "z", true) == 0) //Z
            {
                tsmb.ShortcutKeys = (Keys.Z | Keys.Alt);
                return;
            }
        }

        /// <summary>
        /// Tag is true only while a mouse button is held on the item. MouseUp sets it back to
        /// false.
        /// </summary>
        private void msButtons_Button_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void msButtons_Button_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        /// <summary>
        /// Delegates to Button1_C, so the click and any other caller share one action.
        /// </summary>
        private void msButtons_Button1_Click(object sender, EventArgs e)
        {
            Button1_C();
        }
    }
}
