/*
 * Runs the main window's lifecycle and its menu bar. On shutdown it prompts about unsaved tabs,
 * logs the user out and saves window settings, and it turns system commands and resizes into tray
 * and layout changes. It also routes menu clicks into panels inside the tabs. Window size and
 * maximized state are held in SizeCurr and isMaximized, which WndProc, ResizeEnd and the tray
 * handlers keep in step so that a restore returns to the last normal size. Top menu items keep a
 * numeric pointer state in Tag that mouse events update and click handlers read to choose between
 * replacing the active tab's panel and opening a new tab; submenu items use a boolean Tag for the
 * same choice. When Animation is on, dropdowns open and close through CMSAufStart and CMSZuStart,
 * which prepare step sizes and start timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.DirectoryServices.Protocols;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Web;
using System.Windows.Forms;
namespace Cyvolor
{
    public partial class frmBase : System.Windows.Forms.Form
    {

        // Mono raises OnClosing of this window again on Application.Exit: then do nothing more
        private bool bolAnwendungBeendet = false;

        /// <summary>
        /// Shuts down in a fixed order: save prompt, database backup, splash, cache and log
        /// cleanup, logout, config writes, optional contact export, then Application.Exit. Calling
        /// Application.Exit raises this again, so the flag set just before it stops the second
        /// pass.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Set only right before Application.Exit, so a repeated close request after shutdown
            // has started does nothing.
            if (bolAnwendungBeendet) return;
            bool FormClose = false;

            // The wait cursor also blocks the menu handlers, which return early while it is shown.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Tabs are checked and the backup is made only when DBKompSafe is true; the logout
            // further down is guarded the same way.
            if (DBKompSafe)
            {
                foreach (Control c in pnlTabs.Controls)
                {
                    if (c is TabContainer)
                    {
                        TabContainer TCSender = ((TabContainer)c);

                        // The first container with unsaved data triggers one question for the
                        // whole window. Any answer other than No ends the loop, so later
                        // containers are not checked and later notes tabs are not closed here.
                        if (TCSender.TCSpeichernSoll())
                        {
                            if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! -  Programm beenden?", "Es sind noch Datensätze zum Bearbeiten geöffnet! Alle nicht gespeicherte Daten werden verworfen!") != cyvolorResult.No)
                            {
                                break;
                            }
                            else
                            {
                                // Answering No cancels the close and restores the cursor. Nothing
                                // else has run yet, so the window stays fully usable.
                                e.Cancel = true;
                                Cursor = System.Windows.Forms.Cursors.Default;
                                return;
                            }
                        }

                        // Notes tabs are closed by name before the backup runs.
                        if (TCSender.Status == "Notizen")
                        {
                            TabClose(TCSender.TabName);
                        }
                    }
                }
                DB_Sicherung();
            }

            if (FormClose == false) SStart("Abmeldung . . .");

            DateiCachDel();
            // The log is trimmed only once it grows past 100000 bytes, so a small log costs no
            // work on every exit.
            if (LogFile.Exists && LogFile.Length > 100000)
                clsErrorLog.CleanLogFile(LogFile.FullName, 3, this);

            // User abmelden
            if (DBKompSafe)
            {
                // One update to the user's own tblBenutzer row clears the login flag, stamps the
                // logout time and stores layout choices such as the splitter position, the contact
                // list columns and the admin search checkbox.
                List<MyOleDBParameter> DB_Data = new List<MyOleDBParameter>();
                DB_Data.Add(new MyOleDBParameter("login", false));
                DB_Data.Add(new MyOleDBParameter("lastlogout", DateTime.Now));

                DB_Data.Add(new MyOleDBParameter("Splitter", SplitRight.SplitterDistance));
                DB_Data.Add(new MyOleDBParameter("KontaktFelder", Benutzer_pnlPersKontaktliste));
                DB_Data.Add(new MyOleDBParameter("GruppenlisteFelder", Benutzer_pnlGruppenKontaktliste));
                DB_Data.Add(new MyOleDBParameter("AdminSuche", chkAdminsuche.Checked));

                try
                {
                    // A failed update is logged under code 1035 and shown as a warning, but
                    // shutdown carries on.
                    clsSQL.DS_Aendern("tblBenutzer", Benutzer_ID, DB_Data, this);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(1035, "OnClosing", "OnClosing (User abmelden)", ex.Message, LogFile.ToString(), this);
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  1035!", "Fehler beim Abmelden in der Datenbank!\r\n" + ex.Message);
                }
            }
            // The size comes from SizeCurr, not Size. A maximized window therefore saves its last
            // normal size, and the maximized flag is stored separately.
            clsConfigXML.Schreiben("CyvolorWidth", this.SizeCurr.Width, xmlConfig);
            clsConfigXML.Schreiben("CyvolorHeight", this.SizeCurr.Height, xmlConfig);
            if (this.WindowState == FormWindowState.Maximized)
                clsConfigXML.Schreiben("Maximized", true, xmlConfig);
            else
                clsConfigXML.Schreiben("Maximized", false, xmlConfig);

            // FavoritenDock is stored as the inverse of pBoxLesezeichen.Visible. A visible
            // bookmark picture box means the favorites panel is not docked, which matches the
            // width math in frmBase_Resize.
            if (pBoxLesezeichen.Visible)
                clsConfigXML.Schreiben("FavoritenDock", false, xmlConfig);
            else
                clsConfigXML.Schreiben("FavoritenDock", true, xmlConfig);


            // The export runs only when a target file is configured and Benutzer_Gruppe is 1.
            if (KontaktExportFile != "" && Benutzer_Gruppe == 1)
            {
                // Picks rows whose AccessList is exactly "," and that have Freigabe set. No
                // matching rows means no file is written.
                DataRow[] dr = clsDataSet.Suchen("tblNamen", "AccessList = ',' AND Freigabe = true", "", this);
                if (dr != null && dr.Length > 0)
                {
                    // The header has 12 semicolon-terminated columns. Each data row below writes
                    // the same 12 fields in the same order, and the Raum field goes under the
                    // Straße-Zusatz column.
                    string Zeile = "Anrede;Vorname; Nachname;Firma;Abteilung;Straße;Straße Nr.;Straße-Zusatz;Telefon (D);Mobiltelefon (D);FAX (D);Mailadresse (D);";

                    StreamWriter st;
                    // The file is written in ISO-8859-1, and an existing file is overwritten
                    // because append is false.
                    Encoding en = Encoding.GetEncoding("iso-8859-1");
                    try
                    {
                        st = new StreamWriter(KontaktExportFile, false, en);
                    }
                    catch (Exception ex)
                    {
                        MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Exportfehler", "Fehler beim Erstellen der SuSi-Kontaktliste Exportieren der Kontakte \r\n" + KontaktExportFile + "\r\n\r\n" + ex.Message);
                        // If the file cannot be created, a warning is shown and the method returns
                        // here.
                        return;
                    }

                    st.WriteLine(Zeile);
                    for (int position = 0; position < dr.Length; position++)
                    {
                        Zeile = "";
                        // Semicolons inside values become commas so they cannot shift the columns.
                        Zeile += dr[position]["Anrede"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["Vorname"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["Name"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["Firma"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["Abteilung"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["Strasse"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["StrasseNr"].ToString().Replace(";", ",") + ";";
                        Zeile += dr[position]["Raum"].ToString().Replace(";", ",") + ";";

                        // Phone, mobile and mail may hold several comma-separated entries, and
                        // only the first non-empty one is exported. For example, "0123,0456"
                        // becomes "0123;" and an empty value becomes ";".
                        string[] Telefon1 = dr[position]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        string Telefon1Text = "";
                        if (Telefon1.Length > 0) Telefon1Text = Telefon1[0];
                        Telefon1Text = Telefon1Text.Replace(";", ",") + ";";
                        Zeile += Telefon1Text;

                        string[] Mobiltelefon = dr[position]["Mobil"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        string MobiltelefonText = "";
                        if (Mobiltelefon.Length > 0) MobiltelefonText = Mobiltelefon[0];
                        MobiltelefonText = MobiltelefonText.Replace(";", ",") + ";";
                        Zeile += MobiltelefonText;

                        Zeile += dr[position]["Fax"].ToString().Replace(";", ",") + ";";

                        string[] Mail = dr[position]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        string MailText = "";
                        if (Mail.Length > 0) MailText = Mail[0];
                        MailText = MailText.Replace(";", ",") + ";";
                        Zeile += MailText;

                        st.WriteLine(Zeile);
                    }
                    st.Close();
                }
            }

            // Set before Application.Exit so that the nested OnClosing it triggers returns at
            // once.
            bolAnwendungBeendet = true;
            Application.Exit();
        }

        /// <summary>
        /// Rewrites window system commands before the base class handles them. With CloseToMin set,
        /// the title bar close button minimizes the window instead of closing it.
        /// </summary>
        protected override void WndProc(ref Message m)
        {

            if (m.Msg == WM_SYSCOMMAND && m.WParam == (IntPtr)SC_CLOSE)
            {
                if (CloseToMin)
                {
                    // Turning close into minimize leads to frmBase_Resize, which can then move the
                    // window to the tray.
                    m.WParam = (IntPtr)SC_MINIMIZE;
                }
                else
                {
                    m.WParam = (IntPtr)SC_CLOSE;
                }

            }
            else if (m.Msg == WM_SYSCOMMAND && m.WParam == (IntPtr)SC_MAXIMIZE)
            {
                m.WParam = (IntPtr)SC_MAXIMIZE;
                // Remembered so the tray handlers can bring the window back maximized.
                isMaximized = true;
            }
            else if (m.Msg == WM_SYSCOMMAND && m.WParam == (IntPtr)SC_MINIMIZE)
            {
                m.WParam = (IntPtr)SC_MINIMIZE;
            }
            else if (m.Msg == WM_SYSCOMMAND && m.WParam == (IntPtr)SC_RESTORE)
            {
                m.WParam = (IntPtr)SC_RESTORE;
                // Restoring puts back the last normal size recorded by frmBase_ResizeEnd.
                this.Size = SizeCurr;
                isMaximized = false;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Keeps the panel layout and tray state in line with the window state. Minimizing may move
        /// the window to the tray and hides SubForm; any other state shows SubForm and redoes the
        /// layout.
        /// </summary>
        private void frmBase_Resize(System.Object sender, System.EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                // With MinToTray the tray icon appears and the taskbar button is hidden. The tray
                // click handlers reverse both.
                if (MinToTray)
                {
                    frmBase_notifyIcon1.Visible = true;
                    this.ShowInTaskbar = false;
                }

                if (SubForm != null) SubForm.Hide();

            }
            else if (WindowState == FormWindowState.Normal)
            {

                if (SubForm != null) SubForm.Show();
            }
            else if (WindowState == FormWindowState.Maximized)
            {
                ResizeRedraw = true;

                if (SubForm != null) SubForm.Show();
            }



            if (WindowState != FormWindowState.Minimized)
            {
                MenueEndePos();

                // With favorites docked (bookmark box hidden), the top label strip and tab area
                // give up the width of the right-hand panel.
                Tab_pnlBackground.Width = pnlBase.Width;

                if (pBoxLesezeichen.Visible)
                    pnlTop_pnlLabels.Width = pnlBase.Width;
                else
                    pnlTop_pnlLabels.Width = pnlBase.Width - SplitRight_BasisPanel.MaximumSize.Width;
                ToplabelPosition();

                if (pBoxLesezeichen.Visible)
                    pnlTabs.Width = pnlBase.Width - pnlButtons.Width;
                else
                    pnlTabs.Width = pnlBase.Width - pnlButtons.Width - SplitRight_BasisPanel.MaximumSize.Width;

                // The tab area takes whatever height is left below the menu bar, the tab strip
                // background and the top label panel.
                pnlTabs.Height = (pnlBase.Height - Menueleiste.Height - Tab_pnlBackground.Height) - pnlTop_pnlLabelsHeight;


                if (!pBoxLesezeichen.Visible)
                {
                    // The docked right panel runs from the bookmark box's top edge to the bottom
                    // of pnlBase, and the splitter inside it is one pixel shorter.
                    SplitRight_BasisPanel.MaximumSize = new Size(SplitRight_BasisPanel.MaximumSize.Width, pnlBase.Height - pBoxLesezeichen.Top);
                    SplitRight_BasisPanel.Size = SplitRight_BasisPanel.MaximumSize;
                    SplitRight.MaximumSize = new Size(SplitRight.Width, SplitRight_BasisPanel.MaximumSize.Height - 1);
                    SplitRight.Height = SplitRight_BasisPanel.MaximumSize.Height - 1;
                    // Clamps the splitter so Panel2 keeps at least Panel2MinSize plus 3 pixels.
                    // For example, with Height 500, Panel2MinSize 100 and SplitterDistance 420,
                    // only 77 would be left, so the distance becomes 397. The first test stops the
                    // distance from going to zero or below.
                    if (SplitRight.Height - (SplitRight.Panel2MinSize + 3) > 0 && SplitRight.Height - (SplitRight.SplitterDistance + 3) < SplitRight.Panel2MinSize)
                    {
                        SplitRight.SplitterDistance = SplitRight.Height - (SplitRight.Panel2MinSize + 3);
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user finishes dragging a resize or move. It records the normal size that
        /// restores return to and clears isMaximized.
        /// </summary>
        private void frmBase_ResizeEnd(System.Object sender, System.EventArgs e)
        {
            isMaximized = false;
            SizeCurr = Size;
        }

        /// <summary>
        /// Sets the smallest scrollable client area. With favorites docked, the width of the
        /// right-hand panel is added to the minimum width.
        /// </summary>
        private void setMinSize(bool Favoriten)
        {
            if (!Favoriten)
                this.AutoScrollMinSize = new Size(
                    pnlButtons.Width + pnlTabs.MinimumSize.Width,
                    Menueleiste.Height + Tab_pnlBackground.Height + pnlTop.Height + pnlTabs.MinimumSize.Height);
            else
                this.AutoScrollMinSize = new Size(
                    pnlButtons.Width + pnlTabs.MinimumSize.Width + SplitRight_BasisPanel.MaximumSize.Width,
                    (Menueleiste.Height + Tab_pnlBackground.Height + pnlTop.Height) + pnlTabs.MinimumSize.Height);
        }

        private void pnlTabs_Resize(object sender, System.EventArgs e)
        {
            foreach (Control c in pnlTabs.Controls)
            {
                // Every child except the info panel is stretched to fill the tab area.
                if (c.Name != "frmBase_pnlInfo") c.Size = pnlTabs.ClientSize;
            }
        }

        /// <summary>
        /// On first display, focuses the search field of the open person or solution panel, reports
        /// unread records and then runs DBCompCheck.
        /// </summary>
        private void frmBase_Shown(object sender, System.EventArgs e)
        {
            foreach (Control c in pnlTabs.Controls)
            {
                if (c.Name == "TabContainer")
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc.Name == "pnlPers")
                        {
                            ((pnlPers)cc).txtNamen.Focus();

                            // This break leaves only the loop over the container's children; later
                            // containers are still searched.
                            break;

                        }
                        else if (cc.Name == "pnlLsg")
                        {
                            // For a solution panel, the focused field depends on the user's saved
                            // search mode. A mode not listed here focuses nothing.
                            if (Benutzer_SuchOption == Suchpanel.AenderungsdatumAutor)
                            {
                                ((pnlLsg)cc).pnlSuche_DatumAutor_txtDSNr.Focus();
                                break;

                            }
                            else if (Benutzer_SuchOption == Suchpanel.Dateien)
                            {
                                ((pnlLsg)cc).pnlSuche_Dateien_txtDateiname.Focus();
                                break;

                            }
                            else if (Benutzer_SuchOption == Suchpanel.Index)
                            {
                                ((pnlLsg)cc).pnlSuche_Index_txtIndex1.Focus();
                                break;

                            }
                            else if (Benutzer_SuchOption == Suchpanel.Kategorien)
                            {
                                ((pnlLsg)cc).rxtLsg.Focus();
                                break;
                            }
                            else if (Benutzer_SuchOption == Suchpanel.Volltext)
                            {
                                ((pnlLsg)cc).pnlSuche_Volltext_txtVolltext.Focus();
                                break;
                            }
                        }
                    }
                }
            }
            // The unread count is read back from the label text, so these comparisons depend on
            // its exact wording.
            if (lblNeueDS.Text != "neue Datensätze: 0")
            {
                if (lblNeueDS.Text == "neue Datensätze: 1")
                {
                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! -  ungelesener Datensatz", "Es liegt ein ungelesener Datensatz vor!");
                }
                else
                {
                    MsgShow(msgTyp.Info, msgButton.Ok,
                        "Cyvolor! -  ungelesene Datensätze", "Es liegen mehrere ungelesene Datensätze vor!");
                }
            }

            DBCompCheck();
        }

        /// <summary>
        /// A left click on the tray icon shows the window again in its earlier state: normal at
        /// SizeCurr, or maximized if isMaximized is set.
        /// </summary>
        private void frmBase_notifyIcon1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (!isMaximized)
                {
                    this.ShowInTaskbar = true;
                    WindowState = FormWindowState.Normal;
                    this.Size = SizeCurr;
                    this.Activate();
                }
                else
                {
                    this.ShowInTaskbar = true;
                    WindowState = FormWindowState.Maximized;
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Same as a left click on the tray icon, but from the tray context menu.
        /// </summary>
        private void notifyIcon_Kontextmenue_Open_Click(object sender, System.EventArgs e)
        {
            if (!isMaximized)
            {
                this.ShowInTaskbar = true;
                WindowState = FormWindowState.Normal;
                this.Size = SizeCurr;
                this.Activate();
            }
            else
            {
                this.ShowInTaskbar = true;
                WindowState = FormWindowState.Maximized;
                this.Activate();
            }
        }

        private void notifyIcon_Kontextmenue_Close_Click(object sender, System.EventArgs e)
        {
            // Goes through OnClosing, so the save prompt and logout still run.
            this.Close();
        }

        private void notifyIcon_Kontextmenue_Open_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Sets the image again on every paint of the item.
            notifyIcon_Kontextmenue_Open.Image = KontextmenueImage;
        }

        private void pnlTop_pnlLabels_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click on the top label strip closes the index list of the active tab's solution
            // panel, if there is one.
            Control C = TabcontainerAktiv.PanelRef("pnlLsg");
            if (C != null) ((pnlLsg)C).IndexListeClose(sender, e);
        }

        #region " Menue-Click-Events "

        private void Menue_Button_MouseEnter(object sender, System.EventArgs e)
        {
        }

        private void Menue_Button_MouseLeave(object sender, System.EventArgs e)
        {
            // Resets the state to 0 when the pointer leaves, unless the item's own dropdown is
            // open, so the item stays highlighted while its menu is shown.
            ToolStripMenuItem SenderMenueItem = (ToolStripMenuItem)sender;

            if (SenderMenueItem.Name == "Menue_New")
            {
                if (!cms_MenueEingabe.Visible)
                {
                    SenderMenueItem.Tag = 0;
                    SenderMenueItem.Invalidate();
                }
            }
            else if (SenderMenueItem.Name == "Menue_DB")
            {
                if (!cms_MenueDatenbank.Visible)
                {
                    SenderMenueItem.Tag = 0;
                    SenderMenueItem.Invalidate();
                }
            }
            else if (SenderMenueItem.Name == "Menue_Admin")
            {
                if (!cms_MenueAdmin.Visible)
                {
                    SenderMenueItem.Tag = 0;
                    SenderMenueItem.Invalidate();
                }
            }
            else if (SenderMenueItem.Name == "Menue_Info")
            {
                if (!cms_MenueInfo.Visible)
                {
                    SenderMenueItem.Tag = 0;
                    SenderMenueItem.Invalidate();
                }
            }
            else
            {
                SenderMenueItem.Tag = 0;
                SenderMenueItem.Invalidate();
            }
        }

        private void Menue_Button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ToolStripMenuItem SenderMenueItem = (ToolStripMenuItem)sender;
            // Pressing the button moves state 1 (main part, hovered) to 2 (main part, pressed);
            // any other state becomes 4 (right part, pressed).
            if (Convert.ToInt32(SenderMenueItem.Tag) == 1) SenderMenueItem.Tag = 2;
            else SenderMenueItem.Tag = 4;
            SenderMenueItem.Invalidate();
        }

        private void Menue_Button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ToolStripMenuItem SenderMenueItem = (ToolStripMenuItem)sender;
            // Releasing moves 2 back to 1; anything else becomes 3.
            if (Convert.ToInt32(SenderMenueItem.Tag) == 2) SenderMenueItem.Tag = 1;
            else SenderMenueItem.Tag = 3;

            SenderMenueItem.Invalidate();
        }

        private void Menue_Button_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ToolStripMenuItem SenderMenueItem = (ToolStripMenuItem)sender;

            // The right-hand part is a 30-pixel-wide band ending 7 pixels before the right edge,
            // with a 7-pixel margin at top and bottom. For a 120×30 item that is x from 83 to 112
            // and y from 7 to 22. Inside it the state is 3 or 4, outside it 1 or 2, depending on
            // the left button.
            Rectangle R1 = new Rectangle(SenderMenueItem.Width - 37, 7, 30, SenderMenueItem.Height - 14);
            if (R1.Contains(ItemPunkt(SenderMenueItem)))
            {
                if (e.Button == MouseButtons.Left) SenderMenueItem.Tag = 4;
                else SenderMenueItem.Tag = 3;
            }
            else if (e.Button == MouseButtons.Left) SenderMenueItem.Tag = 2;
            else
            {
                SenderMenueItem.Tag = 1;
            }
            SenderMenueItem.Invalidate();
        }

        /// <summary>
        /// Mouse position relative to the item. Mono gives e.Location of a ToolStripItem relative to
        /// the whole strip (.NET relative to the item), so it is computed from the cursor position.
        /// </summary>
        internal static Point ItemPunkt(ToolStripItem tsi)
        {
            // For example, a cursor at (150, 12) in the owner's client area over an item whose
            // bounds start at (100, 2) gives (50, 10).
            Point P = tsi.Owner.PointToClient(Control.MousePosition);
            P.Offset(-tsi.Bounds.X, -tsi.Bounds.Y);
            return P;
        }

        private void Menue_Submenue_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ToolStripMenuItem SenderMenueItem = (ToolStripMenuItem)sender;

            // Submenu items mark the rightmost 40 pixels with Tag true. Their click handlers then
            // open a new tab instead of replacing the current panel.
            Rectangle R1 = new Rectangle(SenderMenueItem.Width - 40, 0, 40, SenderMenueItem.Height);
            Point P = ItemPunkt(SenderMenueItem);

            if (R1.Contains(P))
            {
                // Invalidate is called only when the flag changes, which avoids repainting on
                // every mouse move.
                if (Convert.ToBoolean(SenderMenueItem.Tag) == false)
                {
                    SenderMenueItem.Tag = true;
                    SenderMenueItem.Invalidate();
                }
            }
            else
            {
                if (Convert.ToBoolean(SenderMenueItem.Tag))
                {
                    SenderMenueItem.Tag = false;
                    SenderMenueItem.Invalidate();
                }
            }
        }

        /// <summary>
        /// Prepares the opening animation. The dropdown is shown at 5×5 with all items at height 0,
        /// and the timer then grows it in steps of one fifteenth of its maximum size. For example,
        /// a 300×150 maximum gives steps of 20 and 10. A call made while an opening is already
        /// running is ignored.
        /// </summary>
        internal void CMSAufStart(ContextMenuStrip CMS, short SichtbareItems)
        {
            if (TimerCMSAuf.Enabled) return;

            TimerCMSAuf.Enabled = false;
            CMS.Height = 5;
            CMS.Width = 5;

            CMS.Show();
            CMSAuf = CMS;

            int CMSMaxW = CMS.MaximumSize.Width;
            int CMSMaxH = CMS.MaximumSize.Height;
            CMSAuf_StepH = CMSMaxH / 15;
            CMSAuf_StepW = CMSMaxW / 15;
            foreach (ToolStripMenuItem Item in CMS.Items)
            {
                Item.Height = 0;
            }

            CMSAuf_VisibleItems = SichtbareItems;
            CMS.BringToFront();
            TimerCMSAuf.Enabled = true;
        }

        /// <summary>
        /// Prepares the closing animation for CMS. Another dropdown still closing is hidden at once
        /// and forgotten, and an opening still running for the same dropdown is stopped so the two
        /// timers do not work on it together.
        /// </summary>
        internal void CMSZuStart(ContextMenuStrip CMS, short SichtbareItems)
        {
            if (TimerCMSZu.Enabled)
            {
                TimerCMSZu.Enabled = false;
                if (CMSZu != null && CMSZu != CMS)
                {
                    CMSZu_IsClosed = true;
                    CMSZu.Visible = false;
                    CMSZu = null;
                }
            }
            if (TimerCMSAuf.Enabled && CMSAuf != null && CMSAuf == CMS) TimerCMSAuf.Enabled = false;

            int CMSMaxW = CMS.MaximumSize.Width;
            int CMSMaxH = CMS.MaximumSize.Height;
            CMSZu_StepH = CMSMaxH / 15;
            CMSZu_StepW = CMSMaxW / 15;
            // Once this is true, cms_MenueEingabe_Closing no longer cancels the close, so the
            // close that finishes the animation can go through.
            CMSZu_IsClosed = true;

            CMSZu_VisibleItems = SichtbareItems;

            CMSZu = CMS;
            TimerCMSZu.Enabled = true;
        }

        /// <summary>
        /// Closes each of the six dropdowns that is visible before a click changes the tab
        /// contents.
        /// </summary>
        private void Menue_Submenue_Close()
        {
            if (cms_MenueEingabe.Visible) cms_MenueEingabe.Close();
            if (cms_MenueDatenbank.Visible) cms_MenueDatenbank.Close();
            if (cms_MenueAdmin.Visible) cms_MenueAdmin.Close();
            if (cms_MenueInfo.Visible) cms_MenueInfo.Close();
            if (cmsSplitRight.Visible) cmsSplitRight.Close();
            if (cms_Tabliste.Visible) cms_Tabliste.Close();
        }

        /// <summary>
        /// Tag values 1 and 2 mean the click landed on the main part of the button. There the
        /// solution search replaces the active tab's panel, unless that tab has status msgS, in
        /// which case a new tab opens. A click on the right-hand part always opens a new tab.
        /// </summary>
        private void Menue_Lsg_Click(object sender, System.EventArgs e)
        {
            int ClickCount = Convert.ToInt32(Menue_Lsg.Tag);

            if (ClickCount == 1 || ClickCount == 2)
            {
                if (TabcontainerAktiv.Status == "msgS")
                {
                    // A wait cursor means other work is still running, so the click is ignored.
                    if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                    Menue_Submenue_Close();
                    UserControl nTabC;
                    if (TabNew(Tabtyp.Loesungen, out nTabC))
                    {
                        TabcontainerAktiv.Status = "lsgA";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                }
                else
                {
                    Menue_lblLsg_C();
                }
            }
            else
            {
                if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                Menue_Submenue_Close();
                UserControl nTabC;
                if (TabNew(Tabtyp.Loesungen, out nTabC))
                {
                    TabcontainerAktiv.Status = "lsgA";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }

        /// <summary>
        /// Replaces the active tab's panels with a new solution search panel. Nothing happens if it
        /// already shows one or if RemoveAllPanels returns false.
        /// </summary>
        private void Menue_lblLsg_C()
        {
            if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor)
                return;

            Menue_Submenue_Close();

            // Status codes on the container record which panel it shows: lsgA solution search,
            // perS person search, lsgN new solution, perN new person, perI person import, conf
            // settings, msgS and Notizen.
            if (TabcontainerAktiv.Status == "lsgA")
                return;

            if (TabcontainerAktiv.RemoveAllPanels())
            {
                pnlLsg Lsg = new pnlLsg(this, this.TabcontainerAktiv);
                Lsg.Location = new Point(0, 0);
                Lsg.Size = this.TabcontainerAktiv.ClientSize;
                TabcontainerAktiv.Controls.Add(Lsg);
                Lsg.Show();
                Lsg.BringToFront();
                TabcontainerAktiv.Status = "lsgA";
                Toplabel(false, TabcontainerAktiv, true);
            }
        }

        /// <summary>
        /// Same choice as Menue_Lsg_Click, but for the person search: on the main part it replaces
        /// the panel or opens a new tab from a msgS tab, and on the right-hand part it always opens
        /// a new tab.
        /// </summary>
        private void Menue_Pers_Click(object sender, System.EventArgs e)
        {
            int ClickCount = Convert.ToInt32(Menue_Pers.Tag);

            if (ClickCount == 1 || ClickCount == 2)
            {
                if (TabcontainerAktiv.Status == "msgS")
                {
                    if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                    Menue_Submenue_Close();
                    UserControl nTabC;
                    if (TabNew(Tabtyp.Personen, out nTabC))
                    {
                        TabcontainerAktiv.Status = "perS";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                }
                else
                {
                    Menue_lblPers_C();
                }
            }
            else
            {
                if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                Menue_Submenue_Close();
                UserControl nTabC;
                if (TabNew(Tabtyp.Personen, out nTabC))
                {
                    TabcontainerAktiv.Status = "perS";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }

        /// <summary>
        /// Replaces the active tab's panels with a person search panel and focuses its name box.
        /// </summary>
        private void Menue_lblPers_C()
        {
            if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor)
                return;

            Menue_Submenue_Close();

            if (TabcontainerAktiv.Status == "perS")
                return;

            if (TabcontainerAktiv.RemoveAllPanels())
            {
                pnlPers Pers = new pnlPers(this, this.TabcontainerAktiv);
                Pers.Location = new Point(0, 0);
                Pers.Size = this.TabcontainerAktiv.ClientSize;
                TabcontainerAktiv.Controls.Add(Pers);
                Pers.Show();
                Pers.BringToFront();
                Pers.txtNamen.Focus();
                TabcontainerAktiv.Status = "perS";
                Toplabel(false, TabcontainerAktiv, true);
            }
        }

        /// <summary>
        /// Only one notes tab is opened. Nothing happens if the active tab already shows notes or a
        /// notes tab is open elsewhere.
        /// </summary>
        private void Menue_Notizen_Click(object sender, System.EventArgs e)
        {
            if (TabcontainerAktiv.Status == "Notizen")
                return;

            UserControl nTabC;
            if (!TabIsOpen(Tabtyp.Notizen) && TabNew(Tabtyp.Notizen, out nTabC))
            {
                TabcontainerAktiv.Status = "Notizen";
                Toplabel(false, TabcontainerAktiv, true);
            }
        }

        /// <summary>
        /// Sizes the input dropdown to its widest item text plus 55 pixels. For example, a widest
        /// text of 120.4 pixels rounds to 120, giving 175. It then opens the dropdown with or
        /// without animation, with Tag as the visible item count.
        /// </summary>
        private void Menue_New_Click(object sender, System.EventArgs e)
        {
            float Sum = 0;
            System.Drawing.SizeF S;
            int W;

            foreach (ToolStripMenuItem TI in cms_MenueEingabe.Items)
            {
                S = (SizeF)System.Windows.Forms.TextRenderer.MeasureText(TI.Text, cms_MenueEingabe.Font);
                if (S.Width > Sum) Sum = S.Width;
            }

            W = System.Convert.ToInt32(Sum) + 55;
            cms_MenueEingabe.MaximumSize = new Size(W, cms_MenueEingabe.MaximumSize.Height);
            foreach (ToolStripMenuItem TI in cms_MenueEingabe.Items)
            {
                TI.Height = SubmenueItemHeihgt;
                TI.Width = W;
            }

            if (Animation)
                CMSAufStart(cms_MenueEingabe, System.Convert.ToInt16(cms_MenueEingabe.Tag));
            else
            {
                this.cms_MenueEingabe.Size = cms_MenueEingabe.MaximumSize;
                cms_MenueEingabe.Show();
                cms_MenueEingabe.BringToFront();
            }
            ToolStripMenuItem SenderMenueItem = (ToolStripMenuItem)sender;
            // The position is set after showing, 10 pixels to the right of the button's left edge
            // and directly below it.
            cms_MenueEingabe.Left = this.PointToScreen(Menue_New.Bounds.Location).X + 10;
            cms_MenueEingabe.Top = this.PointToScreen(Menue_New.Bounds.Location).Y + Menue_New.Bounds.Height;
        }

        /// <summary>
        /// Resets the button state when its dropdown closes. With Animation on, the first close
        /// request is cancelled and turned into the closing animation.
        /// </summary>
        private void cms_MenueEingabe_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            Menue_New.Tag = 0;
            Menue_New.Invalidate();

            if (Animation && !CMSZu_IsClosed)
            {
                e.Cancel = true;
                CMSZuStart(cms_MenueEingabe, System.Convert.ToInt16(cms_MenueEingabe.Tag));
            }
        }

        private void cms_MenueEingabe_New_DS_Click(object sender, System.EventArgs e)
        {
            // Tag true means the click was in the item's right-hand 40 pixels, so a new tab opens.
            // Otherwise a msgS tab also gets a new tab, and any other tab has its panel replaced.
            if (Convert.ToBoolean(cms_MenueEingabe_New_DS.Tag))
            {
                UserControl nTabC = null;
                if (TabNew(Tabtyp.LoesungNeu, out nTabC))
                {
                    TabcontainerAktiv.Status = "lsgN";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else if (TabcontainerAktiv.Status == "msgS")
            {
                UserControl nTabC;
                if (TabNew(Tabtyp.LoesungNeu, out nTabC))
                {
                    TabcontainerAktiv.Status = "lsgN";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else
            {
                Menue_New_pnlSub_lblDs_C();
            }
        }

        /// <summary>
        /// Replaces the active tab's panels with a solution edit panel and marks the tab lsgN.
        /// Nothing happens if it already has that status.
        /// </summary>
        private void Menue_New_pnlSub_lblDs_C()
        {
            if (TabcontainerAktiv.Status == "lsgN")
                return;
            else
            {
                if (TabcontainerAktiv.RemoveAllPanels())
                {
                    pnlLsgEdit pnlLoesung = new pnlLsgEdit(this, this.TabcontainerAktiv, -1, false, false);
                    pnlLoesung.Location = new Point(0, 0);
                    pnlLoesung.Size = this.TabcontainerAktiv.ClientSize;
                    TabcontainerAktiv.Controls.Add(pnlLoesung);
                    pnlLoesung.Show();
                    pnlLoesung.BringToFront();
                    TabcontainerAktiv.Status = "lsgN";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }

        private void cms_MenueEingabe_New_Pers_Click(object sender, System.EventArgs e)
        {
            bool d = false;
            // Animation is switched off while the dropdown is hidden so that
            // cms_MenueEingabe_Closing, if it runs, does not cancel the hide. The setting is then
            // restored and the form repainted before the new panel is built.
            if (Animation)
            {
                d = true;
                Animation = false;
            }
            cms_MenueEingabe.Visible = false;
            if (d) Animation = true;
            ((frmBase)this).Refresh();

            if (Convert.ToBoolean(cms_MenueEingabe_New_Pers.Tag))
            {
                UserControl nTabC;
                if (TabNew(Tabtyp.PersonNeu, out nTabC))
                {
                    TabcontainerAktiv.Status = "perN";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else if (TabcontainerAktiv.Status == "msgS")
            {
                UserControl nTabC;
                if (TabNew(Tabtyp.PersonNeu, out nTabC))
                {
                    TabcontainerAktiv.Status = "perN";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else
            {
                Menue_New_pnlSub_lblPers_C();
            }
        }

        /// <summary>
        /// Replaces the active tab's panels with a person edit panel, makes its template controls
        /// visible, focuses the salutation box and starts loading with true.
        /// </summary>
        private void Menue_New_pnlSub_lblPers_C()
        {
            if (TabcontainerAktiv.Status == "perN") return;
            else
            {
                if (TabcontainerAktiv.RemoveAllPanels())
                {
                    pnlPersEdit pnlPersEdit = new pnlPersEdit(this, this.TabcontainerAktiv);
                    pnlPersEdit.pnlVorlage_lblVorlage.Visible = true;
                    pnlPersEdit.pnlVorlage_cboVorlage.Visible = true;
                    pnlPersEdit.pnlVorlage_pBoxVorlage.Visible = true;
                    pnlPersEdit.Location = new Point(0, 0);
                    pnlPersEdit.Size = this.TabcontainerAktiv.ClientSize;
                    TabcontainerAktiv.Controls.Add(pnlPersEdit);
                    pnlPersEdit.Show();
                    pnlPersEdit.BringToFront();
                    pnlPersEdit.cboAnrede.Focus();
                    pnlPersEdit.Refresh();
                    pnlPersEdit.pnlPersEdit_Laden_Start(true);
                    TabcontainerAktiv.Status = "perN";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }

        /// <summary>
        /// Same routing as the other input items, for the person group import panel with status
        /// perI.
        /// </summary>
        private void cms_MenueEingabe_New_PersImport_Click(object sender, System.EventArgs e)
        {
            if (Convert.ToBoolean(cms_MenueEingabe_New_PersImport.Tag))
            {
                UserControl nTabC;
                if (TabNew(Tabtyp.PersonenGruppeImport, out nTabC))
                {
                    TabcontainerAktiv.Status = "perI";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else if (TabcontainerAktiv.Status == "msgS")
            {
                UserControl nTabC;
                if (TabNew(Tabtyp.PersonenGruppeImport, out nTabC))
                {
                    TabcontainerAktiv.Status = "perI";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
            else
            {
                Menue_New_pnlSub_lblPersI_C();
            }
        }

        private void Menue_New_pnlSub_lblPersI_C()
        {
            if (TabcontainerAktiv.Status == "perI") return;
            else
            {
                if (TabcontainerAktiv.RemoveAllPanels())
                {
                    pnlPersImport pnlPersEdit = new pnlPersImport(this, this.TabcontainerAktiv);
                    pnlPersEdit.Location = new Point(0, 0);
                    pnlPersEdit.Size = this.TabcontainerAktiv.ClientSize;
                    TabcontainerAktiv.Controls.Add(pnlPersEdit);
                    pnlPersEdit.Show();
                    pnlPersEdit.BringToFront();
                    TabcontainerAktiv.Status = "perI";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }

        /// <summary>
        /// Like the other top buttons, except that only one settings tab is opened; if one is
        /// already open anywhere, a click on the right-hand part does nothing.
        /// </summary>
        private void Menue_Config_Click(object sender, System.EventArgs e)
        {
            int ClickCount = Convert.ToInt32(Menue_Config.Tag);

            if (ClickCount == 1 || ClickCount == 2)
            {
                if (TabcontainerAktiv.Status == "msgS")
                {
                    if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                    Menue_Submenue_Close();
                    UserControl nTabC;
                    if (!TabIsOpen(Tabtyp.Einstellungen) && TabNew(Tabtyp.Einstellungen, out nTabC))
                    {
                        TabcontainerAktiv.Status = "conf";
                        Toplabel(false, TabcontainerAktiv, true);
                    }
                }
                else
                {
                    Menue_lblConfig_C();
                }
            }
            else
            {
                if (this.Cursor == System.Windows.Forms.Cursors.WaitCursor) return;
                Menue_Submenue_Close();
                UserControl nTabC;
                if (!TabIsOpen(Tabtyp.Einstellungen) && TabNew(Tabtyp.Einstellungen, out nTabC))
                {
                    TabcontainerAktiv.Status = "conf";
                    Toplabel(false, TabcontainerAktiv, true);
                }
            }
        }
        #endregion

    }
}
