/*
 * Shows one contact row from tblNamen read-only. KontaktSuche(ID) fetches the row through
 * clsDataSet.Suchen and fills labels, text boxes, combo boxes and grids. It also resolves
 * comma-wrapped id lists into group paths, linked documents and topics through further lookups. On
 * Load the form registers itself as Basisform.SubForm, and FormClosed clears it again. When
 * Basisform.Animation is set, TimerPanelAuf grows the borderless window from 7x7 to MaximumSize,
 * and TimerPanelZu shrinks it before Close. Two tab strips switch panels by flipping boolean Tags
 * on label controls, and their Paint handlers read those Tags to draw active or inactive tab
 * heads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

namespace Cyvolor
{
    /// <summary>
    /// Anzeige der Original-Kontaktdaten eines Datensatzes aus 'tblNamen' (nur lesend)
    /// </summary>
    public partial class frmPersonOriginal : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning base form that supplies data lookups, message boxes, tool tips, combo drawing and
        /// icons. Load and frmPersonOriginal_Schliessen check it for null before use.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Negative offset from the grab point to the form's top-left corner. A MouseDown handler
        /// sets it and MouseMove adds it to the screen cursor position.
        /// </summary>
        private System.Drawing.Point mouseposition = new Point(0, 0);
        /// <summary>
        /// AccessList column of the loaded row. It stays "," when there is no restriction;
        /// otherwise its outer commas are stripped (",4,9," becomes "4,9") so it can go straight
        /// into an IN filter in pBox_Secure_Click.
        /// </summary>
        private string sAccessList = "";

        public frmPersonOriginal(frmBase basisform)
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls reached through this already exist
            // when they are handed over.
            frmBase.ZeilenhoeheMono(this);

            Basisform = basisform;
        }


        #region frmPersonOriginal - Form laden, anzeigen , schließen

        /// <summary>
        /// Renderer setzen, Animation starten, falls welche
        /// </summary>
        private void frmPersonOriginal_Load(object sender, System.EventArgs e)
        {
            // The menu strip holding the close button is drawn by this renderer; it is set at Load
            // rather than in the designer code.
            this.msButtons.Renderer = new ButtonToolStripRendererDark();

            if (!(Basisform == null))
            {
                // Lets the base form know which sub form is open; FormClosed resets this to null.
                Basisform.SubForm = this;

                if (Basisform.Animation == true)
                {
                    // With animation the form starts at 7x7 pixels and TimerPanelAuf grows it each
                    // tick. TimerPanelZu is switched off first so the grow and shrink timers never
                    // run together.
                    this.Width = 7;
                    this.Height = 7;

                    this.TimerPanelZu.Enabled = false;
                    this.TimerPanelAuf.Enabled = true;
                }
            }
        }

        /// <summary>
        /// SubForm der Basisform auf Null setzen
        /// </summary>
        private void frmPersonOriginal_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Clears the registration made in Load once the window is gone.
            Basisform.SubForm = null;
        }

        /// <summary>
        /// Funktion zur Start des Schließens der Form, Animation beachten
        /// </summary>
        internal void frmPersonOriginal_Schliessen()
        {
            // With animation, closing only starts TimerPanelZu, and its tick calls Close once the
            // window has shrunk. Without a base form or without animation the form closes at once.
            if (!(Basisform == null))
            {
                if (Basisform.Animation == true)
                {
                    this.TimerPanelAuf.Enabled = false;
                    this.TimerPanelZu.Enabled = true;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        #endregion //Form laden, anzeigen

        #region Form verschieben/schließen ------------------

        /// <summary>
        /// Form verschieben; "mouseposition" merkt sich, wo die Form angefasst wurde
        /// </summary>
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // e.X/e.Y are relative to pBoxTop, so adding its Left/Top gives form coordinates;
            // negating them lets Offset subtract the grab point later. Example: a click at (10,12)
            // gives (-10,-12); with the cursor at screen (500,300) the form moves to (490,288).
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        /// <summary>
        /// Form verschieben; "mouseposition" merkt sich, wo die Form angefasst wurde
        /// </summary>
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousepos;

            // Moves only while the left button is held, so plain hovering does nothing.
            if (e.Button == MouseButtons.Left)
            {
                // The screen cursor position plus the stored negative offset keeps the grabbed
                // point under the cursor, because the form has no border and its client origin is
                // its window origin.
                mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        /// <summary>
        /// Form verschieben; "mouseposition" merkt sich, wo die Form angefasst wurde
        /// </summary>
        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Same offset as for the icon, but measured from lblTop, which sits at Left 35. A
            // click at e.X 100 gives an X offset of -135.
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        /// <summary>
        /// Form verschieben; "mouseposition" merkt sich, wo die Form angefasst wurde
        /// </summary>
        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousepos;

            if (e.Button == MouseButtons.Left)
            {
                mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        /// <summary>
        /// Form verschieben; "mouseposition" merkt sich, wo die Form angefasst wurde
        /// </summary>
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // This uses pBoxTop's Left/Top, which are (0,0), so the offset is just the negated
            // click point inside pnlTop.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }
        /// <summary>
        /// Form verschieben; "mouseposition" merkt sich, wo die Form angefasst wurde
        /// </summary>
        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousepos;

            if (e.Button == MouseButtons.Left)
            {
                mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        /// <summary>
        /// Schließen-Symbol wird hervorgehoben
        /// </summary>
        private void pBoxClose_MouseEnter(object sender, System.EventArgs e)
        {
            // Swaps in the highlighted close icon while the cursor is over it.
            pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_16;
        }

        /// <summary>
        /// es wird wieder das graue Schließen-Symbol angezeigt
        /// </summary>
        private void pBoxClose_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the grey icon that the designer sets initially.
            pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        /// <summary>
        /// Form schließen
        /// </summary>
        private void pBoxClose_Click(object sender, System.EventArgs e)
        {
            // Goes through frmPersonOriginal_Schliessen instead of Close so the shrink animation
            // is honoured.
            frmPersonOriginal_Schliessen();
        }

        #endregion //Form verschieben/schließen

        #region Menu - Grafiken, Menustyles -----------------------------------

        /// <summary>
        /// Merkt sich im Tag, dass das Menu-Item gedrückt ist
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Forms.ToolStripMenuItem).Tag = true;
        }

        /// <summary>
        /// Merkt sich im Tag, dass das Menu-Item losgelassen ist
        /// </summary>
        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as System.Windows.Forms.ToolStripMenuItem).Tag = false;
        }

        #endregion //Menu - Grafiken, Menustyles

        #region Animationen


        /// <summary>
        /// Eingabemaske wird vergrößert
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, System.EventArgs e)
        {
            // Each call grows the window by a step per axis. The step is 10 by default, 15 when
            // the maximum exceeds 200 and 20 above 400. With MaximumSize 990x680 both steps are
            // 20, and the timer interval from the designer is 1.
            int inyauf = 10;
            int inxauf = 10;
            int differenceheight = 0;
            int differencewidth = 0;

            int thisx = 0;
            int thisy = 0;

            thisx = this.Width;
            thisy = this.Height;

            // The target size is MaximumSize, so the step choice and the end point follow whatever
            // the designer sets there.
            int Sizex = this.MaximumSize.Width;
            if (Sizex> 400)
            {
                inxauf = 20;
            }
            else if (Sizex > 200)
            {
                inxauf = 15;
            }

            int Sizey = this.MaximumSize.Height;
            if (Sizey > 400)
            {
                inyauf = 20;
            }
            else if (Sizey > 200)
            {
                inyauf = 15;
            }

            // The last step is clamped to the remaining gap so the height never exceeds the
            // maximum. Example: 7 + 20*33 = 667, then +13 reaches 680.
            differenceheight = Sizey - thisy;
            if (differenceheight >= inyauf)
            {
                this.Height = this.Height + inyauf;
            }
            else
            {
                this.Height = this.Height + differenceheight;
            }

            // Same clamp for width: 7 + 20*49 = 987, then +3 reaches 990 on tick 50.
            differencewidth = Sizex - thisx;
            if (differencewidth >= inxauf)
            {
                this.Width = this.Width + inxauf;
            }
            else
            {
                this.Width = this.Width + differencewidth;
            }

            // The check uses the size read before this tick's growth, so the timer stops one tick
            // after both axes reach the maximum (tick 51 for 990x680).
            if (thisy >= Sizey && thisx >= Sizex)
            {
                this.TimerPanelAuf.Enabled = false;
            }
        }

        /// <summary>
        /// Eingabemaske wird verkleinert
        /// </summary>
        private void TimerPanelZu_Tick(object sender, System.EventArgs e)
        {
            // Here inyauf steps the width and is chosen from MaximumSize.Width, while inxauf steps
            // the height from MaximumSize.Height. With 990x680 both are 20.
            int inyauf = 10;
            int inxauf = 10;
            int thisx = this.Width;
            int thisy = this.Height;

            int Sizex = this.MaximumSize.Width;
            if (Sizex > 400)
            {
                inyauf = 20;
            }
            else if (Sizex > 200)
            {
                inyauf = 15;
            }

            int Sizey = this.MaximumSize.Height;
            if (Sizey > 400)
            {
                inxauf = 20;
            }
            else if (Sizey > 200)
            {
                inxauf = 15;
            }

            // Shrinks the height by one step, or to zero when less than a step is left.
            if (thisy >= inxauf)
            {
                this.Height = this.Height - inxauf;
            }
            else
            {
                this.Height = this.Height - thisy;
            }

            // Width shrinks the same way. Example: 990 - 20*49 = 10, then 10 < 20 sets it to 0.
            if (thisx >= inyauf)
            {
                this.Width = this.Width - inyauf;
            }
            else
            {
                this.Width = this.Width - thisx;
            }

            // Uses the sizes read before this tick, so Close runs on the tick after both
            // dimensions have fallen below 7 pixels.
            if (thisy < 7 && thisx < 7)
            {
                this.TimerPanelZu.Enabled = false;
                Close();
            }
        }

        #endregion //Animationen

        #region ComboBox ----------------

        /// <summary>
        /// Zeichnen, Fonts im Dropdown zu verändern
        /// </summary>
        private void cboDraw(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // All combo boxes are owner-drawn (OwnerDrawFixed in the designer), so every item
            // paint is handed to the base form's shared drawing routine.
            System.Windows.Forms.ComboBox combo = sender as System.Windows.Forms.ComboBox;
            Basisform.cboDraw(combo, e);
        }

        #endregion //ComboBox

        #region Datenbank --------------------

        /// <summary>
        /// Suchen und Anzeigen eines Datensatz in 'tblNamen' anhand der ID
        /// </summary>
        /// <param name="ID">Datensatz-ID</param>
        internal bool KontaktSuche(int ID)
        {
            // Returns false when the lookup yields null, or when it yields no row (then after an
            // info message); otherwise it fills all controls and returns true. Items and rows are
            // appended without clearing, so it expects one call per form instance.
            DataRow[] rowData = null;
            string Vorname = "";
            string Nachname = "";
            string sFa = "";
            string sGruppen = "";
            string sLinks = "";
            string sHst = "";

            // Exact match on the primary key; the numeric id is concatenated into the filter text.
            string sFilter = "tblNamen_id = " + ID.ToString();

            rowData = clsDataSet.Suchen("tblNamen", sFilter, "", Basisform);

            if (!(rowData == null))
            {
                if (rowData.Length > 0)
                {
                    // The salutation line joins Anrede and Titel with one space. It holds Titel
                    // alone when Anrede is empty and stays empty when both are empty.
                    sFa = rowData[0]["Anrede"].ToString();
                    if (rowData[0]["Titel"].ToString() != "")
                    {
                        if (sFa == "")
                        {
                            sFa = rowData[0]["Titel"].ToString();
                        }
                        else
                        {
                            sFa = sFa + " " + rowData[0]["Titel"].ToString();
                        }
                    }

                    // Vorname ends up holding the full display name: first name, a space and last
                    // name, or just the last name when no first name exists.
                    Nachname = rowData[0]["Name"].ToString();
                    if (rowData[0]["Vorname"].ToString() != "")
                    {
                        Vorname = rowData[0]["Vorname"].ToString() + " " + Nachname;
                    }
                    else
                    {
                        Vorname = Nachname;
                    }

                    //Anzeigeberechtigung
                    sAccessList = rowData[0]["AccessList"].ToString();
                    // A bare "," marks a record without access restrictions; the grey icon and Tag
                    // false make the icon's click do nothing.
                    if (sAccessList == ",")
                    {
                        this.pBox_Secure.Image = global::Cyvolor.Properties.Resources.Safe_24_Grey;
                        this.pBox_Secure.Tag = false;
                    }
                    else
                    {
                        // Removes the first and then the last character, turning ",4,9," into
                        // "4,9" for use in an IN list.
                        sAccessList = sAccessList.Substring(1, sAccessList.Length - 1);
                        sAccessList = sAccessList.Substring(0, sAccessList.Length - 1);

                        // The coloured icon and Tag true enable the tool tip text and group list
                        // in the pBox_Secure handlers.
                        this.pBox_Secure.Image = global::Cyvolor.Properties.Resources.Safe_24;
                        this.pBox_Secure.Tag = true;
                    }

                    //Foto?
                    if (rowData[0]["Foto"].ToString() != "")
                    {
                        // The photo is stored as Base64 text. Any failure in decoding or image
                        // creation is swallowed, leaving the picture box empty.
                        try
                        {
                            //BASE64-Daten in Image umwandeln
                            Byte[] bytBlob = Convert.FromBase64String(rowData[0]["Foto"].ToString());
                            MemoryStream stmBLOBData = new MemoryStream(bytBlob);
                            System.Drawing.Bitmap _img;
                            using (System.Drawing.Bitmap tmp = new System.Drawing.Bitmap(stmBLOBData)) _img = new System.Drawing.Bitmap(tmp);
                            // The Bitmap is a copy of one read from the stream, so it does not depend on
                            // the stream, which is closed right after.

                            pBoxFoto.Image = _img;
                            // The background image is cleared so only the decoded photo shows.
                            pBoxFoto.BackgroundImage = null;
                            stmBLOBData.Close();
                            stmBLOBData.Dispose();
                        }
                        catch
                        {
                        }
                    }

                    lblKontaktAnrede.Text = sFa;
                    lblKontaktName.Text = Vorname;

                    // A birthday is shown only when it is later than 1 January 1900; otherwise the
                    // label keeps its designer text "Geburtstag:".
                    if (Convert.ToDateTime(rowData[0]["Geburtstag"]) > Convert.ToDateTime("01.01.1900"))
                    {
                        this.lblGeburtstag.Text = "Geburtstag: " + Convert.ToDateTime(rowData[0]["Geburtstag"]).ToShortDateString();
                    }

                    this.txtBemerkungen.Text = rowData[0]["Bemerkung"].ToString();

                    sGruppen = rowData[0]["Gruppen"].ToString();
                    sLinks = rowData[0]["LinksP"].ToString();
                    // Trimmed so a history consisting only of whitespace counts as empty below.
                    sHst = rowData[0]["Historie"].ToString().Trim();
                    // Creation date is shown with day precision, followed by the creating user.
                    this.lblErstellt.Text = "erstellt: " + Convert.ToDateTime(rowData[0]["CreateDate"]).ToShortDateString() + " von " + rowData[0]["CreateFrom"].ToString();
                    // The change line is filled only when the change day or the changing user
                    // differs from creation; otherwise the label keeps "geändert:".
                    if (Convert.ToDateTime(rowData[0]["ChangeDate"]).ToShortDateString() != Convert.ToDateTime(rowData[0]["CreateDate"]).ToShortDateString() || rowData[0]["ChangeFrom"].ToString() != rowData[0]["CreateFrom"].ToString())
                    {
                        this.lblGeaendert.Text = "geändert: " + Convert.ToDateTime(rowData[0]["ChangeDate"]).ToShortDateString() + " von " + rowData[0]["ChangeFrom"].ToString();
                    }

                    this.pnlTab_pnlD_txtPLZ.Text = rowData[0]["PLZ"].ToString();
                    this.pnlTab_pnlD_txtOrt.Text = rowData[0]["Ort"].ToString();
                    this.pnlTab_pnlD_txtLand.Text = rowData[0]["Land"].ToString();
                    this.pnlTab_pnlD_txtStrasse.Text = rowData[0]["Strasse"].ToString();
                    this.pnlTab_pnlD_txtStrasseNr.Text = rowData[0]["StrasseNr"].ToString();
                    // The Raum column feeds the business street-suffix box.
                    this.pnlTab_pnlD_txtStrasseZusatz.Text = rowData[0]["Raum"].ToString();
                    this.pnlTab_pnlD_txtHomepage.Text = rowData[0]["Homepage"].ToString();
                    // Multi-value columns store comma-separated entries, with "," meaning none.
                    // Split with RemoveEmptyEntries drops the empty ends, so ",a,b," yields two
                    // items, the label reads "Mail (2):" and the first item is selected.
                    if (rowData[0]["Mail"].ToString() != ",")
                    {
                        string[] aData = rowData[0]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < aData.Length; i++)
                        {
                            this.pnlTab_pnlD_cboMail.Items.Add(aData[i].ToString());
                        }
                        this.pnlTab_pnlD_lblMail.Text = "Mail (" + this.pnlTab_pnlD_cboMail.Items.Count.ToString() + "):";
                        if (this.pnlTab_pnlD_cboMail.Items.Count > 0)
                        {
                            this.pnlTab_pnlD_cboMail.SelectedIndex = 0;
                        }
                    }
                    this.pnlTab_pnlD_txtPosition.Text = rowData[0]["FaPosition"].ToString();
                    // Business phone numbers use the same comma-list format and fill the business
                    // phone combo.
                    if (rowData[0]["Telefon1"].ToString() != ",")
                    {
                        string[] aData = rowData[0]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < aData.Length; i++)
                        {
                            this.pnlTab_pnlD_cboTel.Items.Add(aData[i].ToString());
                        }
                        this.pnlTab_pnlD_lblTel.Text = "Telefon (" + this.pnlTab_pnlD_cboTel.Items.Count.ToString() + "):";
                        if (this.pnlTab_pnlD_cboTel.Items.Count > 0)
                        {
                            this.pnlTab_pnlD_cboTel.SelectedIndex = 0;
                        }
                    }

                    // Business mobile numbers, same comma-list handling.
                    if (rowData[0]["Mobil"].ToString() != ",")
                    {
                        string[] aData = rowData[0]["Mobil"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < aData.Length; i++)
                        {
                            this.pnlTab_pnlD_cboTelMobil.Items.Add(aData[i].ToString());
                        }
                        this.pnlTab_pnlD_lblTelMobil.Text = "Telefon Mobil (" + this.pnlTab_pnlD_cboTelMobil.Items.Count.ToString() + "):";
                        if (this.pnlTab_pnlD_cboTelMobil.Items.Count > 0)
                        {
                            this.pnlTab_pnlD_cboTelMobil.SelectedIndex = 0;
                        }
                    }
                    this.pnlTab_pnlD_txtFax.Text = rowData[0]["Fax"].ToString();
                    this.pnlTab_pnlD_txtZusatz.Text = rowData[0]["Zusatz1"].ToString();

                    // From here the private panel is filled from the columns with the Privat or 2
                    // suffix.
                    this.pnlTab_pnlP_txtStrasse.Text = rowData[0]["StrassePrivat"].ToString();
                    this.pnlTab_pnlP_txtStrasseNr.Text = rowData[0]["StrasseNrPrivat"].ToString();
                    this.pnlTab_pnlP_txtStrasseZusatz.Text = rowData[0]["ZusatzStrassePrivat"].ToString();
                    this.pnlTab_pnlP_txtPLZ.Text = rowData[0]["PLZprivat"].ToString();
                    this.pnlTab_pnlP_txtOrt.Text = rowData[0]["OrtPrivat"].ToString();
                    this.pnlTab_pnlP_txtLand.Text = rowData[0]["LandPrivat"].ToString();
                    this.pnlTab_pnlP_txtHomepage.Text = rowData[0]["HomepagePrivat"].ToString();
                    // Private mail addresses, same comma-list handling as the business ones.
                    if (rowData[0]["Mail2"].ToString() != ",")
                    {
                        string[] aData = rowData[0]["Mail2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < aData.Length; i++)
                        {
                            this.pnlTab_pnlP_cboMail.Items.Add(aData[i].ToString());
                        }
                        this.pnlTab_pnlP_lblMail.Text = "Mail (" + this.pnlTab_pnlP_cboMail.Items.Count.ToString() + "):";
                        if (this.pnlTab_pnlP_cboMail.Items.Count > 0)
                        {
                            this.pnlTab_pnlP_cboMail.SelectedIndex = 0;
                        }
                    }
                    // Private phone numbers from Telefon2.
                    if (rowData[0]["Telefon2"].ToString() != ",")
                    {
                        string[] aData = rowData[0]["Telefon2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < aData.Length; i++)
                        {
                            this.pnlTab_pnlP_cboTel.Items.Add(aData[i].ToString());
                        }
                        this.pnlTab_pnlP_lblTel.Text = "Telefon (" + this.pnlTab_pnlP_cboTel.Items.Count.ToString() + "):";
                        if (this.pnlTab_pnlP_cboTel.Items.Count > 0)
                        {
                            this.pnlTab_pnlP_cboTel.SelectedIndex = 0;
                        }
                    }

                    // Private mobile numbers from MobilPrivat.
                    if (rowData[0]["MobilPrivat"].ToString() != ",")
                    {
                        string[] aData = rowData[0]["MobilPrivat"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < aData.Length; i++)
                        {
                            this.pnlTab_pnlP_cboTelMobil.Items.Add(aData[i].ToString());
                        }
                        this.pnlTab_pnlP_lblTelMobil.Text = "Telefon Mobil (" + this.pnlTab_pnlP_cboTelMobil.Items.Count.ToString() + "):";
                        if (this.pnlTab_pnlP_cboTelMobil.Items.Count > 0)
                        {
                            this.pnlTab_pnlP_cboTelMobil.SelectedIndex = 0;
                        }
                    }
                    this.pnlTab_pnlP_txtFax.Text = rowData[0]["Fax2"].ToString();
                    this.pnlTab_pnlP_txtZusatz.Text = rowData[0]["Zusatz2"].ToString();

                    this.pnlTab_pnlD_txtFa.Text = rowData[0]["Firma"].ToString();
                    this.pnlTab_pnlD_txtAbt.Text = rowData[0]["Abteilung"].ToString();

                    // The group column holds comma-wrapped tblGruppen3 ids. After stripping the
                    // outer commas (",5,8," becomes "5,8") they go into an IN filter, sorted by
                    // Gruppe3 name.
                    if (sGruppen != "," && sGruppen != "")
                    {
                        sGruppen = sGruppen.Substring(1, sGruppen.Length - 1);
                        sGruppen = sGruppen.Substring(0, sGruppen.Length - 1);

                        rowData = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + sGruppen + ")", "Gruppe3 ASC", Basisform);
                        if (!(rowData == null))
                        {
                            if (rowData.Length > 0)
                            {
                                for (int i = 0; i < rowData.Length; i++)
                                {
                                    // sGruppen is reused as the display text once the id list has
                                    // served its query.
                                    sGruppen = rowData[i]["Gruppe3"].ToString();

                                    // The parent level is looked up by Gruppe2_id; when it is
                                    // missing, the path stays at the bare Gruppe3 name.
                                    DataRow[] _row = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Convert.ToInt32(rowData[i]["Gruppe2_id"]).ToString(), "", Basisform);
                                    if (!(_row == null))
                                    {
                                        if (_row.Length > 0)
                                        {
                                            sGruppen = _row[0]["Gruppe2"].ToString() + " > " + sGruppen;

                                            // The top level is prepended the same way, giving
                                            // "Gruppe1 > Gruppe2 > Gruppe3" when all levels exist.
                                            DataRow[] _row2 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(_row[0]["Gruppe1_id"]).ToString(), "", Basisform);
                                            if (!(_row2 == null))
                                            {
                                                if (_row2.Length > 0)
                                                {
                                                    sGruppen = _row2[0]["Gruppe1"].ToString() + " > " + sGruppen;
                                                }
                                            }
                                        }
                                    }

                                    // The first, hidden column keeps the tblGruppen3 id next to
                                    // the visible path.
                                    this.dgvGruppen.Rows.Add(new object[] { Convert.ToInt32(rowData[i]["tblGruppen3_id"]), sGruppen  });
                                }
                                // Clears the automatic first-cell selection so no row looks
                                // highlighted.
                                dgvGruppen.ClearSelection();
                            }
                        }
                    }
                    // History text is split on '|' and the parts alternate. Odd parts become
                    // underlined rows with Tag true, even parts plain rows with Tag false and a
                    // one-pixel divider. "A|B|C|D" gives A underlined, B, C underlined, D. Empty
                    // parts are removed before this pairing.
                    if (sHst != "")
                    {
                        Boolean ro = true;
                        foreach (string s in sHst.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (ro == true)
                            {
                                this.dgvHistorie.Rows.Add(new object[] { s });
                                // Each underlined row gets its own Font built from the grid's
                                // default cell font.
                                Font f = new System.Drawing.Font(this.dgvHistorie.DefaultCellStyle.Font, System.Drawing.FontStyle.Underline);
                                this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].Style.Font = f;

                                this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Tag = true;

                                ro = false;
                            }
                            else
                            {
                                this.dgvHistorie.Rows.Add(new object[] { s });
                                this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Tag = false;
                                this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].DividerHeight = 1;

                                ro = true;
                            }
                        }
                    }
                    // Linked documents: the comma-wrapped tblLinksP ids are stripped of their
                    // outer commas and queried with an IN filter.
                    if (sLinks != ",")
                    {
                        sLinks = sLinks.Substring(1, sLinks.Length - 1);
                        sLinks = sLinks.Substring(0, sLinks.Length - 1);

                        DataRow[] rowLinks = clsDataSet.Suchen2("tblLinksP", "tblLinksP_id In (" + sLinks + ")", "", Basisform, false);
                        if (!(rowLinks == null))
                        {
                            if (rowLinks.Length > 0)
                            {
                                string sNam = "";

                                for (int i = 0; i < rowLinks.Length; i++)
                                {
                                    // The icon comes from the base form, based on the link name
                                    // and the stored icon value.
                                    System.Drawing.Bitmap _bmp = Basisform.IconFind(rowLinks[i]["LinkName"].ToString(), rowLinks[i]["Icon"].ToString());
                                    sNam = rowLinks[i]["LinkName"].ToString();

                                    // Row layout matches the designer columns: hidden id, icon and
                                    // name.
                                    this.dgvDokus.Rows.Add(new object[] { Convert.ToInt32(rowLinks[i]["tblLinksP_id"]), _bmp, sNam });
                                }
                            }
                        }
                        // Sorting by the name column (index 2) runs only when there are at least
                        // two rows.
                        if (this.dgvDokus.RowCount > 1) { this.dgvDokus.Sort(this.dgvDokus.Columns[2], System.ComponentModel.ListSortDirection.Ascending); }
                    }

                    // Topics list contact ids in a comma-wrapped Namen column. Matching ",ID,"
                    // finds only the exact id, so 12 matches ",3,12," but not ",123,". Only
                    // released entries (Freigabe = true) are listed, ordered by keyword.
                    rowData = clsDataSet.Suchen2("tblLoesungen", "Namen like '%," + ID.ToString() + ",%' AND Freigabe = true", "Stichwort ASC", Basisform, false);
                    if (!(rowData == null))
                    {
                        if (rowData.Length > 0)
                        {
                            for (int i = 0; i < rowData.Length; i++)
                            {
                                // Hidden id plus the keyword, mirroring the group grid's two
                                // columns.
                                this.dgvThemen.Rows.Add(new object[] { Convert.ToInt32(rowData[i]["tblLoesungen_id"]), rowData[i]["Stichwort"].ToString() });
                            }
                            dgvThemen.ClearSelection();
                        }
                    }
                }
                else
                {
                    // A null lookup result returns false without a message; only an empty result
                    // shows this notice.
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Kontakt wurde nicht gefunden!");
                    return false;
                }
            }
            else { return false; }

            return true;
        }

        #endregion

        #region Zeichnen - Grafiken

        /// <summary>
        ///  Titelleiste in Farbe und Text malen
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // The title bar is drawn by the shared graphics helper on every repaint of pnlTop.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        /// <summary>
        /// Die Kopfzeile des Reiters in der Alldaten-Anzeige wird filigran gemalent
        /// </summary>
        private void lblTabreiterD_Paint(object sender, PaintEventArgs e)
        {
            // The Tag starts as the string "True"/"False" from the designer and becomes a bool
            // after clicks; Convert.ToBoolean accepts both.
            Boolean b = Convert.ToBoolean(pnlTab_lblTabreiterD.Tag);
            if (b) { clsGrafik.TabreiterSubForm(pnlTab_lblTabreiterD, Color.Gainsboro, true, e); }
            else { clsGrafik.TabreiterSubForm(pnlTab_lblTabreiterD, Color.Gainsboro, false, e); }
        }

        /// <summary>
        /// Die Kopfzeile des Reiters in der Alldaten-Anzeige wird filigran gemalent
        /// </summary>
        private void lblTabreiterP_Paint(object sender, PaintEventArgs e)
        {
            // The private tab head is drawn active or inactive from its Tag, the same way as the
            // business tab head.
            Boolean b = Convert.ToBoolean(pnlTab_lblTabreiterP.Tag);
            if (b) { clsGrafik.TabreiterSubForm(pnlTab_lblTabreiterP, Color.Gainsboro, true, e); }
            else { clsGrafik.TabreiterSubForm(pnlTab_lblTabreiterP, Color.Gainsboro, false, e); }
        }

        /// <summary>
        /// Die Kopfzeile des Reiters in der Alldaten-Anzeige wird filigran gemalent
        /// </summary>
        private void pnlTab2_lblTabreiterAllg_Paint(object sender, PaintEventArgs e)
        {
            // Draws the general tab head from its Tag.
            Boolean b = Convert.ToBoolean(pnlTab2_lblTabreiterAllg.Tag);
            if (b) { clsGrafik.TabreiterSubForm(pnlTab2_lblTabreiterAllg, Color.Gainsboro, true, e); }
            else { clsGrafik.TabreiterSubForm(pnlTab2_lblTabreiterAllg, Color.Gainsboro, false, e); }
        }

        /// <summary>
        /// Die Kopfzeile des Reiters in der Alldaten-Anzeige wird filigran gemalent
        /// </summary>
        private void pnlTab2_lblTabreiterLst_Paint(object sender, PaintEventArgs e)
        {
            // Draws the topics/groups tab head from its Tag.
            Boolean b = Convert.ToBoolean(pnlTab2_lblTabreiterLst.Tag);
            if (b) { clsGrafik.TabreiterSubForm(pnlTab2_lblTabreiterLst, Color.Gainsboro, true, e); }
            else { clsGrafik.TabreiterSubForm(pnlTab2_lblTabreiterLst, Color.Gainsboro, false, e); }
        }

        /// <summary>
        /// Umschalten auf den Tab Allg-Tab
        /// </summary>
        private void pnlTab2_lblTabreiterAllg_Click(object sender, EventArgs e)
        {
            // Exactly one of the three Tags is true. The Invalidate calls then make each Paint
            // handler redraw its head from the new Tag.
            this.pnlTab2_lblTabreiterHst.Tag = false;
            this.pnlTab2_lblTabreiterAllg.Tag = true;
            this.pnlTab2_lblTabreiterLst.Tag = false;

            //Neu Zeichnen der Bereiche, damit die Ansicht angepasst wird
            this.pnlTab2_lblTabreiterHst.Invalidate();
            this.pnlTab2_lblTabreiterAllg.Invalidate();
            this.pnlTab2_lblTabreiterLst.Invalidate();

            // All three content panels share one location, so only the chosen one is made visible.
            this.pnlTab2_pnlHst.Visible = false;
            this.pnlTab2_pnlLst.Visible = false;
            this.pnlTab2_pnlAllg.Visible = true;
        }

        /// <summary>
        /// Umschalten auf den Tab Listen-Tab
        /// </summary>
        private void pnlTab2_lblTabreiterLst_Click(object sender, EventArgs e)
        {
            // Activates the topics/groups tab and shows its panel.
            this.pnlTab2_lblTabreiterHst.Tag = false;
            this.pnlTab2_lblTabreiterAllg.Tag = false;
            this.pnlTab2_lblTabreiterLst.Tag = true;

            //Neu Zeichnen der Bereiche, damit die Ansicht angepasst wird
            this.pnlTab2_lblTabreiterHst.Invalidate();
            this.pnlTab2_lblTabreiterAllg.Invalidate();
            this.pnlTab2_lblTabreiterLst.Invalidate();

            this.pnlTab2_pnlHst.Visible = false;
            this.pnlTab2_pnlLst.Visible = true;
            this.pnlTab2_pnlAllg.Visible = false;
        }

        /// <summary>
        /// Umschalten auf den Tab Hst-Tab
        /// </summary>
        private void pnlTab2_lblTabreiterHst_Click(object sender, EventArgs e)
        {
            // Activates the history tab and shows its panel.
            this.pnlTab2_lblTabreiterHst.Tag = true;
            this.pnlTab2_lblTabreiterAllg.Tag = false;
            this.pnlTab2_lblTabreiterLst.Tag = false;

            //Neu Zeichnen der Bereiche, damit die Ansicht angepasst wird
            this.pnlTab2_lblTabreiterHst.Invalidate();
            this.pnlTab2_lblTabreiterAllg.Invalidate();
            this.pnlTab2_lblTabreiterLst.Invalidate();

            this.pnlTab2_pnlHst.Visible = true;
            this.pnlTab2_pnlLst.Visible = false;
            this.pnlTab2_pnlAllg.Visible = false;
        }

        /// <summary>
        /// Reiter beim Überfahren mit der Maus farblich hervorheben
        /// </summary>
        private void pnlTabs_lblTabreiter_MouseEnter(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Label).ForeColor = frmBase.ButtonSelect;
        }

        /// <summary>
        /// Hervorhebung des Reiters beim Verlassen mit der Maus zurücksetzen
        /// </summary>
        private void pnlTabs_lblTabreiter_MouseLeave(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Label).ForeColor = System.Drawing.Color.Black;
        }

        #endregion


        #region Tabreiter - bereich Daten

        /// <summary>
        /// Umschalten auf den Reiter der geschäftlichen Daten
        /// </summary>
        private void pnlTab_lblTabreiterD_Click(object sender, EventArgs e)
        {
            // Acts only when this tab is not already active, so clicking the active tab causes no
            // repaint.
            if (!Convert.ToBoolean(pnlTab_lblTabreiterD.Tag))
            {
                pnlTab_lblTabreiterD.Tag = true;
                pnlTab_lblTabreiterP.Tag = false;

                //Neu Zeichnen der Bereiche, damit die Ansicht angepasst wird
                pnlTab_lblTabreiterD.Invalidate();
                pnlTab_lblTabreiterP.Invalidate();

                // The business and private panels overlap at the same spot; exactly one is
                // visible.
                pnlTab_pnlD.Visible = true;
                pnlTab_pnlP.Visible = false;
            }
        }

        /// <summary>
        /// Umschalten auf den Reiter der privaten Daten
        /// </summary>
        private void pnlTab_lblTabreiterP_Click(object sender, EventArgs e)
        {
            // Mirror of the business tab click for the private tab.
            if (!Convert.ToBoolean(pnlTab_lblTabreiterP.Tag))
            {
                pnlTab_lblTabreiterD.Tag = false;
                pnlTab_lblTabreiterP.Tag = true;

                //Neu Zeichnen der Bereiche, damit die Ansicht angepasst wird
                pnlTab_lblTabreiterD.Invalidate();
                pnlTab_lblTabreiterP.Invalidate();

                pnlTab_pnlD.Visible = false;
                pnlTab_pnlP.Visible = true;
            }
        }

        #endregion //Tabreiter - bereich Daten

        /// <summary>
        /// Die Kopfzeile des Reiters in der Alldaten-Anzeige wird filigran gemalent
        /// </summary>
        private void pnlTab2_lblTabreiterHst_Paint(object sender, PaintEventArgs e)
        {
            // Draws the history tab head from its Tag, like the other tab heads.
            Boolean b = Convert.ToBoolean(pnlTab2_lblTabreiterHst.Tag);
            if (b) { clsGrafik.TabreiterSubForm(pnlTab2_lblTabreiterHst, Color.Gainsboro, true, e); }
            else { clsGrafik.TabreiterSubForm(pnlTab2_lblTabreiterHst, Color.Gainsboro, false, e); }
        }

        /// <summary>
        /// Form schließen
        /// </summary>
        private void tsiClose_Click(object sender, EventArgs e)
        {
            // Closes through frmPersonOriginal_Schliessen like the other close handlers.
            frmPersonOriginal_Schliessen();
        }

        /// <summary>
        /// The tool tip text depends on the Tag set in KontaktSuche: true means the record has
        /// restrictions.
        /// </summary>
        private void pBox_Secure_MouseEnter(object sender, System.EventArgs e)
        {
            if (Convert.ToBoolean(pBox_Secure.Tag) == true )
            {
                this.Basisform.ToolTipShow(pBox_Secure, "Der Kontakt hat Freigabe-Beschränkungen", false);
            }
            else
            {
                this.Basisform.ToolTipShow(pBox_Secure, "Keine Freigabe-Beschränkungen", false);
            }
        }

        private void pBox_Secure_MouseLeave(object sender, System.EventArgs e)
        {
            // Hides the tool tip when the cursor leaves the icon.
            this.Basisform.ToolTipStop();
        }

        private void pBox_Secure_Click(object sender, EventArgs e)
        {
            // The tool tip is stopped first so it does not stay on screen over the dialog.
            this.Basisform.ToolTipStop();

            if (Convert.ToBoolean(pBox_Secure.Tag) == true )
            {
                // The value "-1" in the list means administrators only; a message is shown instead
                // of a group list.
                if (sAccessList == "-1")
                {
                    this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatzberechtigungen", "Der Datensatz ist nur für Datenbank-Administratoren freigegeben.");
                    return;
                }

                // The user-group dialog is reused as a read-only view, with a new description and
                // tsiIGo hidden.
                frmUserGroups Ugroups = new frmUserGroups(Basisform, null);
                Ugroups.lblBeschreibung.Text = "Der Datensatz ist für folgende Benutzergruppen sichtbar:";
                Ugroups.tsiIGo.Visible = false;
                // Centred on Basisform using the dialog's MaximumSize. Example: base at (100,100)
                // with size 1200x800 and a 400x500 dialog gives (100+600-200, 100+400-250) =
                // (500,250).
                Ugroups.Location = new System.Drawing.Point(Basisform.Location.X + (Basisform.Width / 2) - (Ugroups.MaximumSize.Width / 2), Basisform.Location.Y + (Basisform.Height / 2) - (Ugroups.MaximumSize.Height / 2));
                Ugroups.TopMost = Basisform.TopMost;

                // Group names are looked up for the ids in sAccessList, sorted by name, and each
                // is added already checked.
                DataRow[] row = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + sAccessList + ")", "Gruppe ASC", Basisform);
                if (!(row == null))
                {
                    if (row.Length > 0)
                    {
                        for (int i = 0; i < row.Length; i++)
                        {
                            Ugroups.chkListGroups.Items.Add(row[i]["Gruppe"].ToString(), true);
                        }

                        // Selection is switched off so the checked list is only for display.
                        Ugroups.chkListGroups.SelectionMode = System.Windows.Forms.SelectionMode.None;

                        // ShowDialog blocks until the dialog closes, and the form is disposed
                        // afterwards. When no group is found the dialog is never shown.
                        Ugroups.ShowDialog();
                        Ugroups.BringToFront();
                        Ugroups.Dispose();

                    }
                }
            }
        }

        /// <summary>
        /// Form schließen
        /// </summary>
        private void tsiClose_Click_1(object sender, EventArgs e)
        {
            // This is the handler wired to the close menu item in the designer; it uses the same
            // animated close path.
            frmPersonOriginal_Schliessen();
        }
    }
}
