using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Cyvolor
{
    /// <summary>
    /// Stellt eine Suchfunktion bereit.
    /// Kann mittels Ersetzenknopf zur Ersetzfunktion umgebaut werden.
    /// Wird bearbeiten = false übergeben, kann es aus anderen Modulen heraus aufgerufen,
    /// konfiguriert und wieder geschlossen werden.
    /// </summary>
    public class pnlSuchen : UserControl
    {
        //PrivateEigenschaften .................................................
        private frmBase Basisform;
        private ArrayList AufruferSubPanelArray;
        private Point ThisPosition = new Point();
        private RichTextBox rTxt;
        internal TabContainer Tabcontainer;
        private bool Initialisieren = true, Bearbeiten;
        private Hashtable TrefferSchrift = new Hashtable();   // Zeichenindex -> { alte Schriftfarbe, Trefferfarbe }
        //KomponentenVariable .................................................
        private IContainer components;
        private PictureBox pnlTop_pBoxTop;
        private PictureBox pnlTop_pBoxClose;
        internal TextBox txtText;
        private Label pnlTop_LinieUnten;
        private Panel pnlTop;
        internal Label pnlTop_lblTop;
        private Panel pnlBase;
        internal TextBox txtErsetzen;
        private MenuStrip msButtons;
        internal ToolStripMenuItem tsiWeiter;
        private ToolStripMenuItem tsiErsetzen;
        internal Label lblErsetzen;
        internal CheckBox chkCaseMatch;
        internal Label lblSuchen;

        //Konstruktor .................................................
        /// <summary>
        /// Initialisiert das Steuerelement und speichert die erhaltenen Parameter.
        /// Wird dieses Panel von einem anderen Panel aus aufgerufen, so wird das aufrufende Pael
        /// im Array gespeiochert. Das aufrufende Panel kann dann auf Ereignisse des Suchpanels
        /// eingehen (z.B. Schließen-Ereignis).
        /// </summary>
        /// <param name="tc"></param>
        /// <param name="basisform"></param>
        /// <param name="AufruferSubpanelArray"></param>
        /// <param name="rtb"></param>
        /// <param name="bearbeiten"></param>
        public pnlSuchen(TabContainer tc, frmBase basisform, ArrayList AufruferSubpanelArray, RichTextBox rtb, bool bearbeiten)
        {
            InitializeComponent();
            Basisform = basisform;
            Bearbeiten = bearbeiten;
            Tabcontainer = tc;
            rTxt = rtb;
            AufruferSubPanelArray = AufruferSubpanelArray;
        }

        private void pnlSuchen_Load(object sender, EventArgs e)
        {
            // The flag ensures the panel sets up its layout and registers itself in the caller's
            // list only once, even if Load is raised again.
            if (Initialisieren)
            {
                if (Bearbeiten == false)
                {
                    // In search-only mode the panel is cut off 10 pixels below the search field,
                    // which hides the replace controls. With the designer values this is 66 + 26 +
                    // 10 = 102 pixels high.
                    MaximumSize = new Size(MaximumSize.Width, txtText.Top + txtText.Height + 10);
                    lblErsetzen.Visible = false;
                    txtErsetzen.Visible = false;
                    msButtons.Visible = false;
                    chkCaseMatch.Visible = false;
                }
                else
                {
                    // In editing mode the height reaches 10 pixels below the button strip: 201 +
                    // 44 + 10 = 255.
                    this.MaximumSize = new Size(MaximumSize.Width, msButtons.Top + msButtons.Height + 10);
                    lblErsetzen.Visible = true;
                    txtErsetzen.Visible = true;
                    msButtons.Visible = true;
                    chkCaseMatch.Visible = true;
                }
                // The panel is sized to its new maximum so that both modes open at their full
                // height.
                Size = MaximumSize;
                msButtons.Renderer = new ButtonToolStripRendererDark();
                //diesen SubPanel dem Array der offenen SubPanels zufuegen
                AufruferSubPanelArray.Add(this);
                Initialisieren = false;
            }
        }
        // MouseDown bewegt das Fenster in den Vordergrund.
        private void pnlTop_pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            BringToFront();
        }
        // Eigenschaften für das Schließen-Element.
        private void pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_16;
        }
        // Eigenschaften für das Schließen-Element.
        private void pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }
        // Eigenschaften für das Schließen-Element.
        private void pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            pnlSuchen_Schliessen();
        }

        /// <summary>
        /// Entfernt dieses Panel aus der Liste der offenen SubPanels und entfernt es anschließend aus der Steuerelementsammlung.
        /// </summary>
        internal void pnlSuchen_Schliessen()
        {
            // The panel leaves the list of open sub-panels first, so the caller no longer treats
            // it as open while it closes.
            AufruferSubPanelArray.Remove(this);
            // All highlights are reset to white. A zero selection length then leaves the caret at
            // index 0.
            rTxt.Select(0, rTxt.Text.Length);
            TrefferZuruecksetzen();
            rTxt.SelectionLength = 0;
            // With animation on, the container's timers slide the panel away. Otherwise the panel
            // is removed from the base form at once.
            if (Basisform.Animation)
            {
                Tabcontainer.ScrollPanel = this;
                // The opening timer is stopped so it cannot run together with the closing timer.
                Tabcontainer.TimerPanelAuf.Enabled = false;
                Tabcontainer.TimerPanelZu.Enabled = true;
            }
            else
            {
                Basisform.pnlBase.Controls.Remove(this);
            }
        }
        /// <summary>
        /// Verschiebt dieses Steuerelement.
        /// Das Ereignis wird auch von der Bezeichnung pnlTop_lblTop ausgelöst.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlSuchen_MouseMove(object sender, MouseEventArgs e)
        {
            //wenn die linke Maustaste gehalten und bewegt wird
            if (e.Button == MouseButtons.Left)
            {
                //dann will der Anwender das ContextPanel verschieben
                //Position des Mauszeigers auf dem Afenster relativ zum übergeordnten Steuerelement ermitteln
                Point CursorPos = Tabcontainer.PointToClient(Control.MousePosition);

                //wenn sich die Pos im Client-Bereich des fensters befindet
                if (Tabcontainer.ClientRectangle.Contains(CursorPos))
                {
                    // When the drag starts, the offset of the cursor from the panel's top-left
                    // corner is stored. The panel then moves with this offset, so it does not jump
                    // under the cursor.
                    if (ThisPosition.IsEmpty)
                    {
                        //dann die Pos-Differenz speichern
                        ThisPosition = new Point(CursorPos.X - Left, CursorPos.Y - Top);
                    }
                    // The panel only moves while the cursor is inside the container's client area,
                    // so it cannot be dragged out of view.
                    Location = new Point(CursorPos.X - ThisPosition.X, CursorPos.Y - ThisPosition.Y);
                }

            }
            else
            {
                //wenn die Maustaste nicht gedrückt ist, dann
                if (!ThisPosition.IsEmpty)
                {
                    // Releasing the button clears the offset, so the next drag measures a new one.
                    ThisPosition = new Point();
                }
            }
        }
        /// <summary>
        /// Verschiebt dieses Steuerelement.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlTop_lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            //wenn die linke Maustaste gehalten und bewegt wird
            if (e.Button == MouseButtons.Left)
            {
                //dann will der Anwender das ContextPanel verschieben
                //Position des Mauszeigers auf dem Afenster relativ zum übergeordnten Steuerelement ermitteln
                Point CursorPos = Tabcontainer.PointToClient(Control.MousePosition);

                //wenn sich die Pos im Client-Bereich des fensters befindet
                if (Tabcontainer.ClientRectangle.Contains(CursorPos))
                {
                    if (ThisPosition.IsEmpty)
                    {
                        //dann die Pos-Differenz speichern
                        ThisPosition = new Point(CursorPos.X - Left, CursorPos.Y - Top);
                    }
                    Location = new Point(CursorPos.X - ThisPosition.X, CursorPos.Y - ThisPosition.Y);
                }

            }
            else
            {
                //wenn die Maustaste nicht gedrückt ist, dann
                if (!ThisPosition.IsEmpty)
                {
                    ThisPosition = new Point();
                }
            }
        }

        /// <summary>
        /// This handler has the same drag logic as the other mouse move handlers.
        /// </summary>
        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            //wenn die linke Maustaste gehalten und bewegt wird
            if (e.Button == MouseButtons.Left)
            {
                //dann will der Anwender das ContextPanel verschieben
                //Position des Mauszeigers auf dem Afenster relativ zum übergeordnten Steuerelement ermitteln
                Point CursorPos = Tabcontainer.PointToClient(Control.MousePosition);

                //wenn sich die Pos im Client-Bereich des fensters befindet
                if (Tabcontainer.ClientRectangle.Contains(CursorPos))
                {
                    if (ThisPosition.IsEmpty)
                    {
                        //dann die Pos-Differenz speichern
                        ThisPosition = new Point(CursorPos.X - Left, CursorPos.Y - Top);
                    }
                    Location = new Point(CursorPos.X - ThisPosition.X, CursorPos.Y - ThisPosition.Y);
                }

            }
            else
            {
                //wenn die Maustaste nicht gedrückt ist, dann
                if (!ThisPosition.IsEmpty)
                {
                    ThisPosition = new Point();
                }
            }
        }

        /// <summary>
        /// Das feuert bei jeder Änderung im Textfeld des Steuerelements.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtText_TextChanged(object sender, EventArgs e)
        {
            // Das wird für die Anzeige eingelesen.
            int VisibleWordsStart = rTxt.GetCharIndexFromPosition(new Point(0, 0));
            // The far right point on the bottom edge of the client area gives the index of the
            // last visible character, so the start and end indices mark which part of the text is
            // on screen. Later code only scrolls when a match falls outside this range.
            int VisibleWordsEnd = rTxt.GetCharIndexFromPosition(new Point(9999, rTxt.ClientSize.Height));
            if (Bearbeiten)
            {
                //für die ersetzen-funktion:
                int aktZeichenIndex = rTxt.SelectionStart; //selektionsstart = zeichenindex + selectiontext.length
                // The caret position is read first because selecting the whole text to reset every
                // background to white moves the selection. Without the saved value, the search
                // would always start at 0.
                rTxt.Select(0, rTxt.Text.Length);
                TrefferZuruecksetzen();
                if (txtText.Text.Trim() != "")
                {
                    int Index = -1;

                    //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                    if (chkCaseMatch.Checked)
                    {
                        // The search starts at the current caret. If the current match still fits
                        // the changed term, it stays selected instead of jumping ahead.
                        Index = rTxt.Find(txtText.Text, aktZeichenIndex, RichTextBoxFinds.MatchCase);
                    }
                    else
                    {
                        Index = rTxt.Find(txtText.Text, aktZeichenIndex, RichTextBoxFinds.None);
                    }
                    if (Index > -1)
                    {
                        txtText.BackColor = Color.PaleGreen;
                        rTxt.Select(Index, txtText.Text.Length);
                        TrefferFaerben(Color.LightSteelBlue);
                        if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                        {
                            rTxt.ScrollToCaret();
                        }
                    }
                    else
                    {
                        //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                        if (chkCaseMatch.Checked)
                        {
                            Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.MatchCase);
                        }
                        else
                        {
                            Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None);
                        }
                        if (Index > -1)
                        {
                            txtText.BackColor = Color.PaleGreen;
                            rTxt.Select(Index, txtText.Text.Length);
                            TrefferFaerben(Color.LightSteelBlue);
                            if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                            {
                                rTxt.ScrollToCaret();
                            }
                        }
                        else
                        {
                            // MistyRose in the search field is also the "no match" state that the
                            // continue and replace handlers check before they do anything.
                            txtText.BackColor = Color.MistyRose;
                        }
                    }
                }
                else
                {
                    txtText.BackColor = Color.White;
                }
            }
            else
            // für die Suchen-Funktion:
            if (!Bearbeiten)
            {
                int zeichenindex;
                rTxt.Select(0, rTxt.Text.Length);
                TrefferZuruecksetzen();
                if (txtText.Text.Trim() != "")
                {
                    // A lowercase copy is used to find every match after the first, so the
                    // highlighting here always ignores case. The checkbox is hidden in this mode.
                    string richt = rTxt.Text.ToLower();
                    int start = 0;
                    // The first match is found with the term as typed, and later matches with the
                    // trimmed term. The highlight length also uses the trimmed term.
                    zeichenindex = rTxt.Find(txtText.Text, start, RichTextBoxFinds.None); //die erstem position finden
                    if (zeichenindex > -1)
                    {
                        txtText.BackColor = Color.PaleGreen;
                    }
                    else
                    {
                        txtText.BackColor = Color.MistyRose;
                    }
                    while (zeichenindex > -1)
                    {
                        rTxt.Select(zeichenindex, txtText.Text.Trim().Length);
                        TrefferFaerben(Color.Yellow);
                        // The next search starts one character after the last match start, so
                        // overlapping matches are all highlighted. For example, "aa" in "aaa"
                        // highlights at 0 and at 1.
                        start = zeichenindex + 1;
                        zeichenindex = richt.IndexOf((txtText.Text.Trim()).ToLower(), start);
                    }
                    // Find selects the text it finds, so this puts the selection back on the first
                    // match after the loop has left it on the last one. It scrolls only when that
                    // match is off screen.
                    int Ergebniszeichenindex = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None); //Cursor an die erstem position positionieren
                    if (Ergebniszeichenindex > -1)
                    {
                        if (Ergebniszeichenindex < VisibleWordsStart || Ergebniszeichenindex > VisibleWordsEnd)
                        {
                            // Setting SelectionStart moves the caret so that ScrollToCaret brings
                            // the first match into view.
                            rTxt.SelectionStart = Ergebniszeichenindex;
                            rTxt.ScrollToCaret();
                        }
                    }
                }
                else
                {
                    txtText.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Called from outside to redo the search after the text has changed. It always searches
        /// from index 0 and does not reset the highlight colours first.
        /// </summary>
        internal void SucheRefresh()
        {
            // The value read here is not used by the search below, which always starts at 0.
            int aktZeichenIndex = rTxt.SelectionStart; //selectionStart = zeichenindex + SelectionTextlength
            // Das wird für die Anzeige eingelesen.
            int VisibleWordsStart = rTxt.GetCharIndexFromPosition(new Point(0, 0));
            int VisibleWordsEnd = rTxt.GetCharIndexFromPosition(new Point(9999, rTxt.ClientSize.Height));

            if (txtText.Text.Trim() != "")
            {
                int Index = -1;

                //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                if (chkCaseMatch.Checked)
                {
                    Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.MatchCase);
                }
                else
                {
                    Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None);
                }
                if (Index > -1)
                {
                    txtText.BackColor = Color.PaleGreen;
                    rTxt.Select(Index, txtText.Text.Length);
                    TrefferFaerben(Color.LightSteelBlue);
                    if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                    {
                        rTxt.ScrollToCaret();
                    }
                }
                else
                {
                    //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                    if (chkCaseMatch.Checked)
                    {
                        Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.MatchCase);
                    }
                    else
                    {
                        Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None);
                    }
                    if (Index > -1)
                    {
                        txtText.BackColor = Color.PaleGreen;
                        rTxt.Select(Index, txtText.Text.Length);
                        TrefferFaerben(Color.LightSteelBlue);
                        if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                        {
                            rTxt.ScrollToCaret();
                        }
                    }
                    else
                    {
                        txtText.BackColor = Color.MistyRose;
                    }
                }
            }
        }
        /// <summary>
        /// Zeichnet die Titelleiste neu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }
        /// <summary>
        /// Das mit den Tags ist eine Hilfe zur Unterscheidung der Routine MouseMove.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripItem).Tag = true;
        }
        // Tags werden benutzt um festzustellen, wer die Maus bewegt.
        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripItem).Tag = false;
        }

        /// <summary>
        /// Dieses Ereignis wird bei Groß-/Kleinschreibungänderung aufgerufen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkCaseMatch_CheckedChanged(object sender, EventArgs e)
        {
            //Das wird für die Anzeige eingelesen.
            int VisibleWordsStart = rTxt.GetCharIndexFromPosition(new Point(0, 0));
            int VisibleWordsEnd = rTxt.GetCharIndexFromPosition(new Point(9999, rTxt.ClientSize.Height));
            // The caret is read before the whole text is reselected to clear the colours, so the
            // search with the new case setting continues from the same place.
            int aktZeichenIndex = rTxt.SelectionStart;
            rTxt.Select(0, rTxt.Text.Length);
            TrefferZuruecksetzen();
            if (txtText.Text.Trim() != "")
            {
                int Index = -1;

                //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                if (chkCaseMatch.Checked)
                {
                    Index = rTxt.Find(txtText.Text, aktZeichenIndex, RichTextBoxFinds.MatchCase);
                }
                else
                {
                    Index = rTxt.Find(txtText.Text, aktZeichenIndex, RichTextBoxFinds.None);
                }
                if (Index > -1)
                {
                    txtText.BackColor = Color.PaleGreen;
                    rTxt.Select(Index, txtText.Text.Length);
                    TrefferFaerben(Color.LightSteelBlue);
                    if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                    {
                        rTxt.ScrollToCaret();
                    }
                }
                else
                {
                    //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                    if (chkCaseMatch.Checked)
                    {
                        Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.MatchCase);
                    }
                    else
                    {
                        Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None);
                    }
                    if (Index > -1)
                    {
                        txtText.BackColor = Color.PaleGreen;
                        rTxt.Select(Index, txtText.Text.Length);
                        TrefferFaerben(Color.LightSteelBlue);
                        if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                        {
                            rTxt.ScrollToCaret();
                        }
                    }
                    else
                    {
                        txtText.BackColor = Color.MistyRose;
                    }
                }
            }
            else
            {
                txtText.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Setzt die Suche fort.
        /// Theorie: rTxt.SelectionStart ist die aktuelle Position im Text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiWeiter_Click(object sender, EventArgs e)
        {
            // MistyRose means the last search found nothing. In that case continuing is skipped
            // and the current selection and colours stay as they are.
            if (txtText.BackColor == Color.MistyRose) { return; }
            // The saved start of the current selection is where the next search begins. The
            // whole-text select below would otherwise overwrite it.
            int aktZeichenIndex = rTxt.SelectionStart;
            rTxt.Select(0, rTxt.Text.Length);
            TrefferZuruecksetzen();
            if (txtText.Text.Trim() != "")
            {
                int VisibleWordsStart = rTxt.GetCharIndexFromPosition(new Point(0, 0));
                int VisibleWordsEnd = rTxt.GetCharIndexFromPosition(new Point(9999, rTxt.ClientSize.Height));
                // Searching from one past the current match start skips the match that is already
                // selected. Capping at TextLength keeps the start index within the text, because
                // Find does not accept a start beyond the end. For example, with the selection at
                // 10 in a 50 character text the search starts at 11; at 50 it stays at 50.
                int Suchstart = Math.Min(aktZeichenIndex + 1, rTxt.TextLength);

                int Index = -1;

                //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                if (chkCaseMatch.Checked)
                {
                    Index = rTxt.Find(txtText.Text, Suchstart, RichTextBoxFinds.MatchCase);
                }
                else
                {
                    Index = rTxt.Find(txtText.Text, Suchstart, RichTextBoxFinds.None);
                }
                if (Index > -1)
                {
                    txtText.BackColor = Color.PaleGreen;
                    rTxt.Select(Index, txtText.Text.Length);
                    TrefferFaerben(Color.LightSteelBlue);
                    if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                    {
                        rTxt.ScrollToCaret();
                    }
                } //no more search opptions
                else
                {
                    //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                    if (chkCaseMatch.Checked)
                    {
                        // Nothing was found after the current match, so the search wraps to the
                        // beginning. This can select the same match again when it is the only one.
                        Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.MatchCase);
                    }
                    else
                    {
                        Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None);
                    }
                    if (Index > -1)
                    {
                        txtText.BackColor = Color.PaleGreen;
                        rTxt.Select(Index, txtText.Text.Length);
                        TrefferFaerben(Color.LightSteelBlue);
                        if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                        {
                            rTxt.ScrollToCaret();
                        }
                    }
                    else
                    {
                        txtText.BackColor = Color.MistyRose;
                    }
                }
            }
            else
            {
                txtText.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Färbt den Hintergrund der Auswahl. Mono zeichnet SelectionBackColor nicht: die Farbe wird wie im
        /// Vergleich (pnlLsg.LoeschenVergleichen.cs) auch Schriftfarbe; die alte Schriftfarbe jedes Zeichens wird gemerkt.
        /// </summary>
        private void TrefferFaerben(Color Farbe)
        {
            rTxt.SelectionBackColor = Farbe;
            int Start = rTxt.SelectionStart, Laenge = rTxt.SelectionLength;
            for (int i = Start; i < Start + Laenge; i++)
            {
                rTxt.Select(i, 1);
                if (!TrefferSchrift.ContainsKey(i)) TrefferSchrift.Add(i, new Color[] { rTxt.SelectionColor, Farbe });
            }
            rTxt.Select(Start, Laenge);
            rTxt.SelectionColor = Farbe;
        }

        /// <summary>
        /// Setzt den Hintergrund der Auswahl auf Weiß und gibt den gefärbten Zeichen, die noch die
        /// Trefferfarbe tragen, ihre alte Schriftfarbe zurück. Die Auswahl bleibt.
        /// </summary>
        private void TrefferZuruecksetzen()
        {
            rTxt.SelectionBackColor = Color.White;
            int Start = rTxt.SelectionStart, Laenge = rTxt.SelectionLength;
            foreach (DictionaryEntry Zeichen in TrefferSchrift)
            {
                Color[] Farben = (Color[])Zeichen.Value;
                rTxt.Select((int)Zeichen.Key, 1);
                if (rTxt.SelectionColor.ToArgb() == Farben[1].ToArgb()) rTxt.SelectionColor = Farben[0];
            }
            TrefferSchrift.Clear();
            rTxt.Select(Start, Laenge);
        }

        /// <summary>
        /// Dieses Ereignis wird aufgerufen von dem Button Ersetzen X der Suchbox.
        /// Anwender hat geschrieben X suchen und und Y ersetzen.
        /// Im Text ist die Stelle markiert, die ersetzt werden soll,
        /// dann der button aktivieren und das markierte X im Text wird durch Y ersetzt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsiErsetzen_Click(object sender, EventArgs e)
        {
            // Replacing only happens when the last search succeeded.
            if (txtText.BackColor == Color.MistyRose) { return; } //ersetzen wird nicht ausgeführt wenn der Suchbegiff nicht im Text vorkommt
            // An empty selection would insert the replacement text instead of replacing a match.
            if (rTxt.SelectionLength == 0) { return; } //ersetzen wird nicht ausgeführt wenn nichts im Text ausgewählt ist
            if (chkCaseMatch.Checked) //wenn die Groſ/Kleinschreibung beachtet werden soll
            {
                // The selection must be exactly the search term under the active case rule. If the
                // user moved the selection elsewhere, nothing is replaced.
                if (rTxt.SelectedText != txtText.Text) { return; } //wenn nicht identisch -> egal
            }
            else //wenn die Groß/Kleinschreibung ignoriert werden soll
            {
                if (rTxt.SelectedText.ToLower() != txtText.Text.ToLower()) { return; } //wenn nicht identisch egal
            }
            /* hier wird der ausgewählte Text ersetzt
             * und will muss dann die Sucheroutine abgearbeitet werden, weil der Text sich geändert
             * hat und die alte Suchposition evtl. nicht mehr existiert.
             */
            //auf alte Position im Text gehn
            int CharacterOnStartPosition = rTxt.SelectionStart;
            // The background is reset before replacing so the new text does not keep the match
            // highlight.
            TrefferZuruecksetzen();
            // The range is selected again with the search term's length. After the checks above,
            // this equals the current selection.
            rTxt.Select(CharacterOnStartPosition, txtText.Text.Length);
            // Assigning SelectedText replaces the selected range, so the text length changes by
            // the difference between the two terms. Positions after this point refer to the new
            // text.
            rTxt.SelectedText = txtErsetzen.Text;

            // danach findet eine übliche Suchabarbeitung statt.
            int VisibleWordsStart = rTxt.GetCharIndexFromPosition(new Point(0, 0));
            int VisibleWordsEnd = rTxt.GetCharIndexFromPosition(new Point(9999, rTxt.ClientSize.Height));
            // The search continues right after the inserted replacement text, capped at the new
            // text length. For example, a 3 character replacement at 10 searches from 13.
            int Suchstart = Math.Min(CharacterOnStartPosition + txtErsetzen.Text.Length, rTxt.TextLength);
            int Index = -1;

            //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
            if (chkCaseMatch.Checked)
            {
                Index = rTxt.Find(txtText.Text, Suchstart, RichTextBoxFinds.MatchCase);
            }
            else
            {
                Index = rTxt.Find(txtText.Text, Suchstart, RichTextBoxFinds.None);
            }
            if (Index > -1)
            {
                txtText.BackColor = Color.PaleGreen;
                rTxt.Select(Index, txtText.Text.Length);
                TrefferFaerben(Color.LightSteelBlue);
                if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                {
                    rTxt.ScrollToCaret();
                }
            }
            else
            {
                //Suche mit oder ohne Berücksichtigung der Groß-/Kleinschreibung.
                if (chkCaseMatch.Checked)
                {
                    Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.MatchCase);
                }
                else
                {
                    Index = rTxt.Find(txtText.Text, 0, RichTextBoxFinds.None);
                }
                if (Index > -1)
                {
                    txtText.BackColor = Color.PaleGreen;
                    rTxt.Select(Index, txtText.Text.Length);
                    TrefferFaerben(Color.LightSteelBlue);
                    if (rTxt.SelectionStart < VisibleWordsStart || rTxt.SelectionStart > VisibleWordsEnd)
                    {
                        rTxt.ScrollToCaret();
                    }
                }
                else
                {
                    txtText.BackColor = Color.MistyRose;
                }
            }
        }

        //KomponentenVariable ..............................................
        #region initialisiere Komponente

        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when disposal is explicit.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pnlTop_pBoxTop = new PictureBox();
            pnlTop_pBoxClose = new PictureBox();
            txtText = new TextBox();
            pnlTop_LinieUnten = new Label();
            pnlTop = new Panel();
            pnlTop_lblTop = new Label();
            pnlBase = new Panel();
            txtErsetzen = new TextBox();
            msButtons = new MenuStrip();
            tsiWeiter = new ToolStripMenuItem();
            tsiErsetzen = new ToolStripMenuItem();
            lblErsetzen = new Label();
            chkCaseMatch = new CheckBox();
            lblSuchen = new Label();
            ((ISupportInitialize)pnlTop_pBoxTop).BeginInit();
            ((ISupportInitialize)pnlTop_pBoxClose).BeginInit();
            pnlTop.SuspendLayout();
            pnlBase.SuspendLayout();
            msButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop_pBoxTop
            // 
            pnlTop_pBoxTop.BackColor = Color.Transparent;
            pnlTop_pBoxTop.Cursor = Cursors.Default;
            pnlTop_pBoxTop.Dock = DockStyle.Left;
            pnlTop_pBoxTop.Image = Properties.Resources.FileSearch_16;
            pnlTop_pBoxTop.Location = new Point(0, 0);
            pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            pnlTop_pBoxTop.Size = new Size(35, 34);
            pnlTop_pBoxTop.SizeMode = PictureBoxSizeMode.CenterImage;
            pnlTop_pBoxTop.TabIndex = 3;
            pnlTop_pBoxTop.TabStop = false;
            pnlTop_pBoxTop.MouseDown += pnlTop_pBoxTop_MouseDown;
            pnlTop_pBoxTop.MouseMove += pnlSuchen_MouseMove;
            // 
            // pnlTop_pBoxClose
            // 
            pnlTop_pBoxClose.BackColor = Color.Transparent;
            pnlTop_pBoxClose.Cursor = Cursors.Hand;
            pnlTop_pBoxClose.Image = Properties.Resources.DeleteGreyLight_14;
            pnlTop_pBoxClose.Location = new Point(262, 0);
            pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            pnlTop_pBoxClose.Size = new Size(35, 35);
            pnlTop_pBoxClose.SizeMode = PictureBoxSizeMode.CenterImage;
            pnlTop_pBoxClose.TabIndex = 1;
            pnlTop_pBoxClose.TabStop = false;
            pnlTop_pBoxClose.Click += pnlTop_pBoxClose_Click;
            pnlTop_pBoxClose.MouseEnter += pnlTop_pBoxClose_MouseEnter;
            pnlTop_pBoxClose.MouseLeave += pnlTop_pBoxClose_MouseLeave;
            // 
            // txtText
            // 
            txtText.BackColor = Color.White;
            txtText.ForeColor = Color.Navy;
            txtText.Location = new Point(3, 66);
            txtText.Name = "txtText";
            txtText.Size = new Size(290, 26);
            txtText.TabIndex = 606;
            txtText.TextChanged += txtText_TextChanged;
            txtText.MouseDown += pnlTop_pBoxTop_MouseDown;
            // 
            // pnlTop_LinieUnten
            // 
            pnlTop_LinieUnten.BackColor = Color.SlateGray;
            pnlTop_LinieUnten.Dock = DockStyle.Bottom;
            pnlTop_LinieUnten.ForeColor = Color.SlateGray;
            pnlTop_LinieUnten.Location = new Point(0, 34);
            pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            pnlTop_LinieUnten.Size = new Size(298, 1);
            pnlTop_LinieUnten.TabIndex = 0;
            pnlTop_LinieUnten.Text = "label1";
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(pnlTop_pBoxTop);
            pnlTop.Controls.Add(pnlTop_pBoxClose);
            pnlTop.Controls.Add(pnlTop_LinieUnten);
            pnlTop.Controls.Add(pnlTop_lblTop);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(298, 35);
            pnlTop.TabIndex = 605;
            pnlTop.Paint += pnlTop_Paint;
            pnlTop.MouseDown += pnlTop_pBoxTop_MouseDown;
            pnlTop.MouseMove += pnlSuchen_MouseMove;
            // 
            // pnlTop_lblTop
            // 
            pnlTop_lblTop.BackColor = Color.Transparent;
            pnlTop_lblTop.ForeColor = Color.Black;
            pnlTop_lblTop.Location = new Point(35, 0);
            pnlTop_lblTop.Name = "pnlTop_lblTop";
            pnlTop_lblTop.Size = new Size(210, 35);
            pnlTop_lblTop.TabIndex = 2;
            pnlTop_lblTop.Text = "Text durchsuchen";
            pnlTop_lblTop.TextAlign = ContentAlignment.MiddleLeft;
            pnlTop_lblTop.MouseDown += pnlTop_pBoxTop_MouseDown;
            pnlTop_lblTop.MouseMove += pnlSuchen_MouseMove;
            // 
            // pnlBase
            // 
            pnlBase.BorderStyle = BorderStyle.FixedSingle;
            pnlBase.Controls.Add(txtErsetzen);
            pnlBase.Controls.Add(msButtons);
            pnlBase.Controls.Add(lblErsetzen);
            pnlBase.Controls.Add(chkCaseMatch);
            pnlBase.Controls.Add(txtText);
            pnlBase.Controls.Add(pnlTop);
            pnlBase.Controls.Add(lblSuchen);
            pnlBase.Dock = DockStyle.Fill;
            pnlBase.Location = new Point(0, 0);
            pnlBase.Name = "pnlBase";
            pnlBase.Size = new Size(300, 250);
            pnlBase.TabIndex = 607;
            // 
            // txtErsetzen
            // 
            txtErsetzen.BackColor = Color.White;
            txtErsetzen.ForeColor = Color.Navy;
            txtErsetzen.Location = new Point(3, 167);
            txtErsetzen.Name = "txtErsetzen";
            txtErsetzen.Size = new Size(290, 26);
            txtErsetzen.TabIndex = 612;
            // 
            // msButtons
            // 
            msButtons.BackColor = Color.Transparent;
            msButtons.Dock = DockStyle.None;
            msButtons.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            msButtons.ImageScalingSize = new Size(24, 24);
            msButtons.Items.AddRange(new ToolStripItem[] { tsiWeiter, tsiErsetzen });
            msButtons.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            msButtons.Location = new Point(-1, 201);
            msButtons.Name = "msButtons";
            msButtons.Size = new Size(413, 44);
            msButtons.TabIndex = 613;
            msButtons.TabStop = true;
            msButtons.Tag = "true";
            msButtons.Text = "menuStrip2";
            // 
            // tsiWeiter
            // 
            tsiWeiter.AutoSize = false;
            tsiWeiter.Margin = new Padding(0, 0, 10, 0);
            tsiWeiter.Name = "tsiWeiter";
            tsiWeiter.Size = new Size(160, 40);
            tsiWeiter.Text = "&weitersuchen";
            tsiWeiter.Click += tsiWeiter_Click;
            tsiWeiter.MouseDown += tsi_MouseDown;
            tsiWeiter.MouseUp += tsi_MouseUp;
            // 
            // tsiErsetzen
            // 
            tsiErsetzen.AutoSize = false;
            tsiErsetzen.Name = "tsiErsetzen";
            tsiErsetzen.Size = new Size(115, 40);
            tsiErsetzen.Tag = "false";
            tsiErsetzen.Text = "&ersetzen";
            tsiErsetzen.Click += tsiErsetzen_Click;
            tsiErsetzen.MouseDown += tsi_MouseDown;
            tsiErsetzen.MouseUp += tsi_MouseUp;
            // 
            // lblErsetzen
            // 
            lblErsetzen.BackColor = Color.Transparent;
            lblErsetzen.ForeColor = Color.Black;
            lblErsetzen.Location = new Point(2, 136);
            lblErsetzen.Name = "lblErsetzen";
            lblErsetzen.Size = new Size(210, 30);
            lblErsetzen.TabIndex = 614;
            lblErsetzen.Text = "ersetzen mit:";
            lblErsetzen.TextAlign = ContentAlignment.BottomLeft;
            // 
            // chkCaseMatch
            // 
            chkCaseMatch.ForeColor = Color.Black;
            chkCaseMatch.Location = new Point(7, 100);
            chkCaseMatch.Name = "chkCaseMatch";
            chkCaseMatch.Size = new Size(280, 30);
            chkCaseMatch.TabIndex = 615;
            chkCaseMatch.Text = "Groß-/Kleinschreibung beachten";
            chkCaseMatch.TextImageRelation = TextImageRelation.TextAboveImage;
            chkCaseMatch.UseVisualStyleBackColor = true;
            chkCaseMatch.CheckedChanged += chkCaseMatch_CheckedChanged;
            // 
            // lblSuchen
            // 
            lblSuchen.BackColor = Color.Transparent;
            lblSuchen.ForeColor = Color.Black;
            lblSuchen.Location = new Point(3, 35);
            lblSuchen.Name = "lblSuchen";
            lblSuchen.Size = new Size(210, 30);
            lblSuchen.TabIndex = 616;
            lblSuchen.Text = "suchen:";
            lblSuchen.TextAlign = ContentAlignment.BottomLeft;
            // 
            // pnlSuchen
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightSlateGray;
            Controls.Add(pnlBase);
            Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MaximumSize = new Size(300, 250);
            Name = "pnlSuchen";
            Size = new Size(300, 250);
            Load += pnlSuchen_Load;
            MouseDown += pnlTop_pBoxTop_MouseDown;
            ((ISupportInitialize)pnlTop_pBoxTop).EndInit();
            ((ISupportInitialize)pnlTop_pBoxClose).EndInit();
            pnlTop.ResumeLayout(false);
            pnlBase.ResumeLayout(false);
            pnlBase.PerformLayout();
            msButtons.ResumeLayout(false);
            msButtons.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
