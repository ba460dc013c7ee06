/*
 * Runs the table-insert panel: a pnlSpalten grid of labels named "lblSpalten_<row>_<column>" lets
 * the user pick a size, the row number is kept as the last character of the pnlTabelle_lblColsRows
 * heading, and the column count is kept as how many of the eight pnlTabelle_txtSpalte width boxes
 * are visible. Each width box's text and its pixel width follow each other through the
 * TextChanged, Leave and mouse-drag handlers, and the SizeChanged and LocationChanged handlers
 * keep the boxes side by side. The OK click reads the heading digit and the visible widths into a
 * MyTable. InsertTable turns that MyTable into RTF table rows and puts them into rxtLsg at the
 * selection. SpaltenMausPosX, SpaltenMinWidth and TblPanelPosition are the state these handlers
 * share.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Cyvolor
{
    public partial class pnlLsgEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Handles a click on one cell of the size grid: hides the grid, writes the chosen size
        /// into the heading, then shows or hides width boxes 2 to 8 to match the column count. A
        /// box that stays visible keeps its width. A box that is newly shown starts at 100 pixels.
        /// For example, going from 3 to 5 columns keeps the widths of boxes 1 to 3 and adds boxes 4
        /// and 5 at 100 each.
        /// </summary>
        private void lblSpalten_Click(object sender, EventArgs e)
        {
            var l = sender as Label;
            pnlSpalten.Visible = false;
            // The label name splits on "_" into ["lblSpalten", row, column], so s[1] is the grid
            // row and s[2] the grid column; a name without both numbers makes the indexing or
            // Convert.ToInt32 throw.
            string[] s = l.Name.Split("_".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int Spalten = Convert.ToInt32(s[1]);
            int Zeilen = Convert.ToInt32(s[2]);
            int anzSpalten = 0;

            // The heading puts the local named Zeilen (s[2]) after "Spalten:" and the local named
            // Spalten (s[1]) last. lblTabelleOK_Click and lblTabelleZeilen_Click later read back
            // only that final character.
            pnlTabelle_lblColsRows.Text = "Tabelle einfügen: Spalten: " + Zeilen.ToString() + " / Zeilen: " + Spalten.ToString();
            // Finds the current column count as the highest-numbered visible width box, counting
            // down from 8; box 1 is always counted, so the result is at least 1.
            if (pnlTabelle_txtSpalte8.Visible)
            {
                anzSpalten = 8;
            }
            else if (pnlTabelle_txtSpalte7.Visible)
            {
                anzSpalten = 7;
            }
            else if (pnlTabelle_txtSpalte6.Visible)
            {
                anzSpalten = 6;
            }
            else if (pnlTabelle_txtSpalte5.Visible)
            {
                anzSpalten = 5;
            }
            else if (pnlTabelle_txtSpalte4.Visible)
            {
                anzSpalten = 4;
            }
            else if (pnlTabelle_txtSpalte3.Visible)
            {
                anzSpalten = 3;
            }
            else if (pnlTabelle_txtSpalte2.Visible)
            {
                anzSpalten = 2;
            }
            else
            {
                anzSpalten = 1;
            }
            // The heading has already been updated above, so a click that keeps the same column
            // count still changes the row number shown.
            if (Zeilen == anzSpalten)
            {
                // ohne Änderung verlassen
                return;
            }

            // Each branch shows the boxes up to the chosen count and hides every box above it; a
            // value outside 1 to 8 matches no branch and leaves the boxes as they are.
            if (Zeilen == 1)
            {
                pnlTabelle_txtSpalte2.Visible = false;
                pnlTabelle_txtSpalte3.Visible = false;
                pnlTabelle_txtSpalte4.Visible = false;
                pnlTabelle_txtSpalte5.Visible = false;
                pnlTabelle_txtSpalte6.Visible = false;
                pnlTabelle_txtSpalte7.Visible = false;
                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 2)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    // A newly shown box is placed right after its left neighbour and gets the text
                    // "100", so the box's width and its text agree from the start.
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }
                pnlTabelle_txtSpalte3.Visible = false;
                pnlTabelle_txtSpalte4.Visible = false;
                pnlTabelle_txtSpalte5.Visible = false;
                pnlTabelle_txtSpalte6.Visible = false;
                pnlTabelle_txtSpalte7.Visible = false;
                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 3)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }

                if (pnlTabelle_txtSpalte3.Visible == false)
                {
                    pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                    pnlTabelle_txtSpalte3.Width = 100;
                    pnlTabelle_txtSpalte3.Text = "100";
                    pnlTabelle_txtSpalte3.Visible = true;
                }

                pnlTabelle_txtSpalte4.Visible = false;
                pnlTabelle_txtSpalte5.Visible = false;
                pnlTabelle_txtSpalte6.Visible = false;
                pnlTabelle_txtSpalte7.Visible = false;
                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 4)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }

                if (pnlTabelle_txtSpalte3.Visible == false)
                {
                    pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                    pnlTabelle_txtSpalte3.Width = 100;
                    pnlTabelle_txtSpalte3.Text = "100";
                    pnlTabelle_txtSpalte3.Visible = true;
                }

                if (pnlTabelle_txtSpalte4.Visible == false)
                {
                    pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
                    pnlTabelle_txtSpalte4.Width = 100;
                    pnlTabelle_txtSpalte4.Text = "100";
                    pnlTabelle_txtSpalte4.Visible = true;
                }

                pnlTabelle_txtSpalte5.Visible = false;
                pnlTabelle_txtSpalte6.Visible = false;
                pnlTabelle_txtSpalte7.Visible = false;
                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 5)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }

                if (pnlTabelle_txtSpalte3.Visible == false)
                {
                    pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                    pnlTabelle_txtSpalte3.Width = 100;
                    pnlTabelle_txtSpalte3.Text = "100";
                    pnlTabelle_txtSpalte3.Visible = true;
                }

                if (pnlTabelle_txtSpalte4.Visible == false)
                {
                    pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
                    pnlTabelle_txtSpalte4.Width = 100;
                    pnlTabelle_txtSpalte4.Text = "100";
                    pnlTabelle_txtSpalte4.Visible = true;
                }

                if (pnlTabelle_txtSpalte5.Visible == false)
                {
                    pnlTabelle_txtSpalte5.Left = pnlTabelle_txtSpalte4.Left + pnlTabelle_txtSpalte4.Width;
                    pnlTabelle_txtSpalte5.Width = 100;
                    pnlTabelle_txtSpalte5.Text = "100";
                    pnlTabelle_txtSpalte5.Visible = true;
                }

                pnlTabelle_txtSpalte6.Visible = false;
                pnlTabelle_txtSpalte7.Visible = false;
                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 6)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }

                if (pnlTabelle_txtSpalte3.Visible == false)
                {
                    pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                    pnlTabelle_txtSpalte3.Width = 100;
                    pnlTabelle_txtSpalte3.Text = "100";
                    pnlTabelle_txtSpalte3.Visible = true;
                }

                if (pnlTabelle_txtSpalte4.Visible == false)
                {
                    pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
                    pnlTabelle_txtSpalte4.Width = 100;
                    pnlTabelle_txtSpalte4.Text = "100";
                    pnlTabelle_txtSpalte4.Visible = true;
                }

                if (pnlTabelle_txtSpalte5.Visible == false)
                {
                    pnlTabelle_txtSpalte5.Left = pnlTabelle_txtSpalte4.Left + pnlTabelle_txtSpalte4.Width;
                    pnlTabelle_txtSpalte5.Width = 100;
                    pnlTabelle_txtSpalte5.Text = "100";
                    pnlTabelle_txtSpalte5.Visible = true;
                }

                if (pnlTabelle_txtSpalte6.Visible == false)
                {
                    pnlTabelle_txtSpalte6.Left = pnlTabelle_txtSpalte5.Left + pnlTabelle_txtSpalte5.Width;
                    pnlTabelle_txtSpalte6.Width = 100;
                    pnlTabelle_txtSpalte6.Text = "100";
                    pnlTabelle_txtSpalte6.Visible = true;
                }

                pnlTabelle_txtSpalte7.Visible = false;
                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 7)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }

                if (pnlTabelle_txtSpalte3.Visible == false)
                {
                    pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                    pnlTabelle_txtSpalte3.Width = 100;
                    pnlTabelle_txtSpalte3.Text = "100";
                    pnlTabelle_txtSpalte3.Visible = true;
                }

                if (pnlTabelle_txtSpalte4.Visible == false)
                {
                    pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
                    pnlTabelle_txtSpalte4.Width = 100;
                    pnlTabelle_txtSpalte4.Text = "100";
                    pnlTabelle_txtSpalte4.Visible = true;
                }

                if (pnlTabelle_txtSpalte5.Visible == false)
                {
                    pnlTabelle_txtSpalte5.Left = pnlTabelle_txtSpalte4.Left + pnlTabelle_txtSpalte4.Width;
                    pnlTabelle_txtSpalte5.Width = 100;
                    pnlTabelle_txtSpalte5.Text = "100";
                    pnlTabelle_txtSpalte5.Visible = true;
                }

                if (pnlTabelle_txtSpalte6.Visible == false)
                {
                    pnlTabelle_txtSpalte6.Left = pnlTabelle_txtSpalte5.Left + pnlTabelle_txtSpalte5.Width;
                    pnlTabelle_txtSpalte6.Width = 100;
                    pnlTabelle_txtSpalte6.Text = "100";
                    pnlTabelle_txtSpalte6.Visible = true;
                }

                if (pnlTabelle_txtSpalte7.Visible == false)
                {
                    pnlTabelle_txtSpalte7.Left = pnlTabelle_txtSpalte6.Left + pnlTabelle_txtSpalte6.Width;
                    pnlTabelle_txtSpalte7.Width = 100;
                    pnlTabelle_txtSpalte7.Text = "100";
                    pnlTabelle_txtSpalte7.Visible = true;
                }

                pnlTabelle_txtSpalte8.Visible = false;
            }
            else if (Zeilen == 8)
            {
                if (pnlTabelle_txtSpalte2.Visible == false)
                {
                    pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
                    pnlTabelle_txtSpalte2.Width = 100;
                    pnlTabelle_txtSpalte2.Text = "100";
                    pnlTabelle_txtSpalte2.Visible = true;
                }

                if (pnlTabelle_txtSpalte3.Visible == false)
                {
                    pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                    pnlTabelle_txtSpalte3.Width = 100;
                    pnlTabelle_txtSpalte3.Text = "100";
                    pnlTabelle_txtSpalte3.Visible = true;
                }

                if (pnlTabelle_txtSpalte4.Visible == false)
                {
                    pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
                    pnlTabelle_txtSpalte4.Width = 100;
                    pnlTabelle_txtSpalte4.Text = "100";
                    pnlTabelle_txtSpalte4.Visible = true;
                }

                if (pnlTabelle_txtSpalte5.Visible == false)
                {
                    pnlTabelle_txtSpalte5.Left = pnlTabelle_txtSpalte4.Left + pnlTabelle_txtSpalte4.Width;
                    pnlTabelle_txtSpalte5.Width = 100;
                    pnlTabelle_txtSpalte5.Text = "100";
                    pnlTabelle_txtSpalte5.Visible = true;
                }

                if (pnlTabelle_txtSpalte6.Visible == false)
                {
                    pnlTabelle_txtSpalte6.Left = pnlTabelle_txtSpalte5.Left + pnlTabelle_txtSpalte5.Width;
                    pnlTabelle_txtSpalte6.Width = 100;
                    pnlTabelle_txtSpalte6.Text = "100";
                    pnlTabelle_txtSpalte6.Visible = true;
                }

                if (pnlTabelle_txtSpalte7.Visible == false)
                {
                    pnlTabelle_txtSpalte7.Left = pnlTabelle_txtSpalte6.Left + pnlTabelle_txtSpalte6.Width;
                    pnlTabelle_txtSpalte7.Width = 100;
                    pnlTabelle_txtSpalte7.Text = "100";
                    pnlTabelle_txtSpalte7.Visible = true;
                }

                if (pnlTabelle_txtSpalte8.Visible == false)
                {
                    pnlTabelle_txtSpalte8.Left = pnlTabelle_txtSpalte7.Left + pnlTabelle_txtSpalte7.Width;
                    pnlTabelle_txtSpalte8.Width = 100;
                    pnlTabelle_txtSpalte8.Text = "100";
                    pnlTabelle_txtSpalte8.Visible = true;
                }
            }
        }

        /// <summary>
        /// Cancels table editing by hiding the table panel and its right-hand part and showing
        /// pnlFormat again; nothing is inserted.
        /// </summary>
        private void pnlTabelle_lblExit_Click(object sender, EventArgs e)
        {
            pnlTabelle.Visible = false;
            pnlTabelle_pnlRight.Visible = false;
            pnlFormat.Visible = true;
            return;
        }

        /// <summary>
        /// Collects the chosen table size and column widths, builds a MyTable and hands it to
        /// InsertTable.
        /// </summary>
        private void lblTabelleOK_Click(object sender, EventArgs e)
        {
            int anzSpalten = 0;
            int iSp1;
            int iSp2;
            int iSp3;
            int iSp4;
            int iSp5;
            int iSp6;
            int iSp7;
            int iSp8;
            MyTable Tabelle;

            Basisform.ToolTipStop();
            // Reads only the last character of the heading, which lblSpalten_Click ends with the
            // row number, so this works for row numbers 1 to 9; a heading that does not end in a
            // digit makes Convert.ToInt32 throw.
            anzSpalten = Convert.ToInt32(pnlTabelle_lblColsRows.Text.Substring(pnlTabelle_lblColsRows.Text.Length - 1));
            // Box 1 is always read; an empty or non-numeric text throws here, which the Leave
            // handler normally prevents by rewriting the text to the box width.
            iSp1 = Convert.ToInt32(pnlTabelle_txtSpalte1.Text);
            // Hidden boxes keep 0 as their width, and InsertTable stops adding cells at the first
            // column whose width is not above 0.
            iSp2 = 0;
            iSp3 = 0;
            iSp4 = 0;
            iSp5 = 0;
            iSp6 = 0;
            iSp7 = 0;
            iSp8 = 0;
            if (pnlTabelle_txtSpalte2.Visible)
            {
                iSp2 = Convert.ToInt32(pnlTabelle_txtSpalte2.Text);
            }
            if (pnlTabelle_txtSpalte3.Visible)
            {
                iSp3 = Convert.ToInt32(pnlTabelle_txtSpalte3.Text);
            }
            if (pnlTabelle_txtSpalte4.Visible)
            {
                iSp4 = Convert.ToInt32(pnlTabelle_txtSpalte4.Text);
            }
            if (pnlTabelle_txtSpalte5.Visible)
            {
                iSp5 = Convert.ToInt32(pnlTabelle_txtSpalte5.Text);
            }
            if (pnlTabelle_txtSpalte6.Visible)
            {
                iSp6 = Convert.ToInt32(pnlTabelle_txtSpalte6.Text);
            }
            if (pnlTabelle_txtSpalte7.Visible)
            {
                iSp7 = Convert.ToInt32(pnlTabelle_txtSpalte7.Text);
            }
            if (pnlTabelle_txtSpalte8.Visible)
            {
                iSp8 = Convert.ToInt32(pnlTabelle_txtSpalte8.Text);
            }
            // The widths are passed in pixels, as typed or dragged; InsertTable converts them to
            // twips.
            Tabelle = new MyTable(anzSpalten, iSp1, iSp2, iSp3, iSp4, iSp5, iSp6, iSp7, iSp8);
            InsertTable(Tabelle);
        }

        /// <summary>
        /// Reopens the size grid and puts the mouse pointer on the cell that matches the current
        /// size, so the user starts from the size already chosen.
        /// </summary>
        private void lblTabelleZeilen_Click(object sender, EventArgs e)
        {
            string s;
            string lbl;
            Label l;

            Basisform.ToolTipStop();
            // The row part is the heading's last character, as written by lblSpalten_Click.
            s = pnlTabelle_lblColsRows.Text.Substring(pnlTabelle_lblColsRows.Text.Length - 1);
            lbl = "";

            // The column part is the highest-numbered visible width box, which gives the grid
            // label name "lblSpalten_<row>_<columns>"; for example, 3 rows with 4 visible boxes
            // gives "lblSpalten_3_4".
            if (pnlTabelle_txtSpalte8.Visible)
            {
                lbl = "lblSpalten_" + s + "_8";
            }
            else if (pnlTabelle_txtSpalte7.Visible)
            {
                lbl = "lblSpalten_" + s + "_7";
            }
            else if (pnlTabelle_txtSpalte6.Visible)
            {
                lbl = "lblSpalten_" + s + "_6";
            }
            else if (pnlTabelle_txtSpalte5.Visible)
            {
                lbl = "lblSpalten_" + s + "_5";
            }
            else if (pnlTabelle_txtSpalte4.Visible)
            {
                lbl = "lblSpalten_" + s + "_4";
            }
            else if (pnlTabelle_txtSpalte3.Visible)
            {
                lbl = "lblSpalten_" + s + "_3";
            }
            else if (pnlTabelle_txtSpalte2.Visible)
            {
                lbl = "lblSpalten_" + s + "_2";
            }
            else
            {
                lbl = "lblSpalten_" + s + "_1";
            }
            // Searches all nested controls; if no label has that name, indexing [0] on the empty
            // result throws.
            l = (Label)Controls.Find(lbl, true)[0];
            pnlSpalten.Visible = true;
            pnlSpalten.BringToFront();
            // Converts the label's top-left corner to screen coordinates and adds half its width
            // and height, so the pointer lands in the centre of that grid cell.
            Point p = l.PointToScreen(Point.Empty);
            p.X += l.Width / 2;
            p.Y += l.Height / 2;
            Cursor.Position = p;
        }

        /// <summary>
        /// Shows a help text on setting column widths and on editing rows once the table has been
        /// inserted.
        /// </summary>
        private void lblTabelleInfo_Click(object sender, EventArgs e)
        {
            string Meldung;

            Meldung = "Die Spaltenbreiten können Sie direkt über die Text-Eingabe der Spaltenbreite festlegen oder Ziehen der Spaltenbegrenzung mit der Maus.";
            Meldung += "\r\n\r\nNach dem Einfügen der Tabelle können Zeilen hinzugefügt werden, indem Sie den Cursor in eine Zelle setzen und mit \"Enter\" unterhalb eine neue Zeile einfügen.";
            Meldung += "\r\n\r\nSie können auch ganze Zeilen markieren und Löschen.";
            Meldung += "\r\n\r\nDie Anzahl der Spalten und deren Breite kann nach dem Einfügen nicht mehr bearbeitet werden. \r\n";
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Tabellenbearbeitung!", Meldung);
        }

        /// <summary>
        /// Builds one RTF group with a row definition for each table row and replaces the current
        /// selection in rxtLsg with it. Every row gets the same cell borders, taken from the
        /// MyTable column widths, and empty cells.
        /// </summary>
        internal void InsertTable(MyTable Tabelle)
        {
            int Zeilen = Tabelle.Zeilen;
            Graphics g = rxtLsg.CreateGraphics();
            int myWidth = 0;
            string rtf = @"{\rtf1 ";
            // RTF cell borders are given in twips, so each pixel width is multiplied by 15 here; a
            // zero width stays 0.
            int Sp1 = PixToTwips(Tabelle.Spalte1);
            int Sp2 = PixToTwips(Tabelle.Spalte2);
            int Sp3 = PixToTwips(Tabelle.Spalte3);
            int Sp4 = PixToTwips(Tabelle.Spalte4);
            int Sp5 = PixToTwips(Tabelle.Spalte5);
            int Sp6 = PixToTwips(Tabelle.Spalte6);
            int Sp7 = PixToTwips(Tabelle.Spalte7);
            int Sp8 = PixToTwips(Tabelle.Spalte8);
            // Each pass appends one complete row: the row definition, the cell right-border
            // positions, the cell markers and the row end.
            for (int i = 0; i < Zeilen; i++)
            {
                int rowStart = rtf.Length;
                rtf += @"\trowd ";
                rtf += @"\trgaph30";
                rtf += @"\trowd\trgaph30";
                // \cellx takes the right border of a cell measured from the row's left edge, so
                // the widths add up. For example, 100 and 150 pixels become \cellx1500 then
                // \cellx3750.
                myWidth = Sp1;
                rtf += @"\cellx" + myWidth.ToString();
                // The nesting stops at the first column whose width is not above 0, so a column
                // after a zero-width one is never emitted even if it has a width.
                if (Tabelle.Spalte2 > 0)
                {
                    myWidth += Sp2;
                    rtf += @"\cellx" + myWidth.ToString();
                    if (Tabelle.Spalte3 > 0)
                    {
                        myWidth += Sp3;
                        rtf += @"\cellx" + myWidth.ToString();
                        if (Tabelle.Spalte4 > 0)
                        {
                            myWidth += Sp4;
                            rtf += @"\cellx" + myWidth.ToString();
                            if (Tabelle.Spalte5 > 0)
                            {
                                myWidth += Sp5;
                                rtf += @"\cellx" + myWidth.ToString();
                                if (Tabelle.Spalte6 > 0)
                                {
                                    myWidth += Sp6;
                                    rtf += @"\cellx" + myWidth.ToString();
                                    if (Tabelle.Spalte7 > 0)
                                    {
                                        myWidth += Sp7;
                                        rtf += @"\cellx" + myWidth.ToString();
                                        if (Tabelle.Spalte8 > 0)
                                        {
                                            myWidth += Sp8;
                                            rtf += @"\cellx" + myWidth.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Counts the \cellx markers written for this row only: removing every "\cellx"
                // (six characters) shortens the string by six per marker. For example, 18
                // characters removed gives 3 cells.
                string rowRtf = rtf.Substring(rowStart);
                int anzZellen = (rowRtf.Length - rowRtf.Replace(@"\cellx", "").Length) / 6;
                // \intbl marks the following content as inside the table, and there must be one
                // \cell per \cellx border, or the row would not match its definition.
                rtf += @"\intbl ";
                for (int j = 0; j < anzZellen; j++)
                {
                    rtf += @"\cell ";
                }
                rtf += @"\row";
            }
            // \pard after the last \row resets the paragraph, so text that follows the inserted
            // RTF is not part of the table.
            rtf += @"\pard";
            rtf += "}";
            // Assigning SelectedRtf replaces the current selection, or inserts at the caret if
            // nothing is selected.
            rxtLsg.SelectedRtf = rtf;
        }

        /// <summary>
        /// Integer division drops the remainder, so 29 twips gives 1 pixel.
        /// </summary>
        private int TwipsToPix(int Twips)
        {
            return (Twips / 15);
        }

        /// <summary>
        /// Uses 15 twips per pixel, which is 1440 twips per inch at 96 pixels per inch; the same
        /// factor is used whatever the screen resolution.
        /// </summary>
        internal int PixToTwips(int Pixel)
        {
            return (Pixel * 15);
        }

        /// <summary>
        /// Makes a typed width take effect at once by resizing the text box that raised the event;
        /// resizing then runs the SizeChanged handler, which moves the boxes to its right.
        /// </summary>
        private void pnlTabelle_Spalte_TextChanged(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            int w = 0;

            try
            {
                // An empty text changes nothing, so the user can clear the box and type a new
                // number without the box shrinking first.
                if (t.Text.Trim() != "")
                {
                    w = Convert.ToInt32(t.Text);
                    // Values below SpaltenMinWidth set the minimum width but leave the typed text
                    // as it is; the Leave handler later rewrites the text to the real width.
                    if (w < SpaltenMinWidth)
                    {
                        t.Width = SpaltenMinWidth;
                    }
                    else
                    {
                        t.Width = w;
                    }
                }
            }
            catch
            {
                // Text that is not a number, or too large for Int32, ends up here; KeyPress blocks
                // single non-digit keys, but pasted text can still arrive.
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - kein Zahlenwert!", "Bitte für die Spaltenbreite einen gültigen Zahlenwert angeben!");
            }
        }

        /// <summary>
        /// Lets the user drag a width box's right edge. The pointer shows a resize cursor within 10
        /// pixels of the edge, and drag steps are applied within 20 pixels of it, measured against
        /// the X position stored by MouseDown.
        /// </summary>
        private void pnlTabelle_txtSpalte_MouseMove(object sender, MouseEventArgs e)
        {
            TextBox t = sender as TextBox;
            int dif = 0;

            // e.X is relative to the text box, so this compares the pointer with the box's own
            // right edge.
            if (e.X >= t.Width - 10)
            {
                t.Cursor = Cursors.SizeWE;
            }
            else
            {
                t.Cursor = Cursors.Default;
            }
            // The drag zone is wider than the resize-cursor zone, so a quick movement that briefly
            // leaves the 10-pixel band still resizes the box.
            if (e.X >= (t.Width - 20))
            {
                // For example, with width 100 and MouseDown at X=95, a move to X=103 with the left
                // button held gives dif 8, width 108, text "108" and a stored X of 103. Because
                // the edge moves with the pointer, the pointer stays in the drag zone.
                if (e.X > SpaltenMausPosX)
                {
                    dif = e.X - SpaltenMausPosX;
                    if (e.Button == MouseButtons.Left)
                    {
                        t.Width += dif;
                        // Writing the width into the text runs TextChanged, which sets the same
                        // width again, so the text and the width stay equal.
                        t.Text = t.Width.ToString();
                        SpaltenMausPosX += dif;
                    }
                }
                else if (e.X < SpaltenMausPosX)
                {
                    dif = SpaltenMausPosX - e.X;
                    // Shrinking is refused if it would go below SpaltenMinWidth; the stored X is
                    // then left unchanged, so a later move to the right is measured from the last
                    // accepted position.
                    if (e.Button == MouseButtons.Left & (t.Width - dif) >= SpaltenMinWidth)
                    {
                        SpaltenMausPosX -= dif;
                        t.Width -= dif;
                        t.Text = t.Width.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the starting X of a left-button press, which MouseMove uses as the reference for
        /// each drag step.
        /// </summary>
        private void pnlTabelle_txtSpalte_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SpaltenMausPosX = e.X;
            }
        }

        /// <summary>
        /// Blocks every key that is neither a digit nor a control character such as Backspace;
        /// setting Handled keeps the character out of the text box, and a message explains why.
        /// </summary>
        private void pnlTabelle_txtSpalte_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) & !char.IsDigit(e.KeyChar))
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - kein Zahlenwert!", "Bitte für die Spaltenbreite einen gültigen Zahlenwert angeben!");
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps box 3 right after box 2. Setting box 3's Left raises its own LocationChanged, so a
        /// move of one box passes along the chain of visible boxes to its right.
        /// </summary>
        private void pnlTabelle_txtSpalte2_LocationChanged(object sender, EventArgs e)
        {
            if (pnlTabelle_txtSpalte3.Visible)
            {
                pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
            }
        }

        private void pnlTabelle_txtSpalte3_LocationChanged(object sender, EventArgs e)
        {
            if (pnlTabelle_txtSpalte4.Visible)
            {
                pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
            }
        }

        private void pnlTabelle_txtSpalte4_LocationChanged(object sender, EventArgs e)
        {
            if (pnlTabelle_txtSpalte5.Visible)
            {
                pnlTabelle_txtSpalte5.Left = pnlTabelle_txtSpalte4.Left + pnlTabelle_txtSpalte4.Width;
            }
        }

        private void pnlTabelle_txtSpalte5_LocationChanged(object sender, EventArgs e)
        {
            if (pnlTabelle_txtSpalte6.Visible)
            {
                pnlTabelle_txtSpalte6.Left = pnlTabelle_txtSpalte5.Left + pnlTabelle_txtSpalte5.Width;
            }
        }

        private void pnlTabelle_txtSpalte6_LocationChanged(object sender, EventArgs e)
        {
            if (pnlTabelle_txtSpalte7.Visible)
            {
                pnlTabelle_txtSpalte7.Left = pnlTabelle_txtSpalte6.Left + pnlTabelle_txtSpalte6.Width;
            }
        }

        private void pnlTabelle_txtSpalte7_LocationChanged(object sender, EventArgs e)
        {
            if (pnlTabelle_txtSpalte8.Visible)
            {
                pnlTabelle_txtSpalte8.Left = pnlTabelle_txtSpalte7.Left + pnlTabelle_txtSpalte7.Width;
            }
        }

        /// <summary>
        /// When the user leaves a width box, its text is made to match its width: an empty,
        /// non-numeric or too small value becomes SpaltenMinWidth. For example, "12" with a minimum
        /// of 20 leaves the box at 20 wide with the text "20".
        /// </summary>
        private void pnlTabelle_txtSpalte_Leave(object sender, EventArgs e)
        {
            TextBox t = sender as TextBox;
            int w = 0;

            if (t.Text.Trim() == "")
            {
                t.Width = SpaltenMinWidth;
            }
            else
            {
                try
                {
                    w = Convert.ToInt32(t.Text);
                    if (w < this.SpaltenMinWidth)
                    {
                        t.Width = SpaltenMinWidth;
                    }
                    else
                    {
                        t.Width = w;
                    }
                }
                catch
                {
                    t.Width = SpaltenMinWidth;
                }
            }
            // Runs on every path, so afterwards the text always holds a valid number that
            // lblTabelleOK_Click can parse.
            t.Text = t.Width.ToString();
        }

        /// <summary>
        /// Places the width boxes side by side again after any of them changes size.
        /// </summary>
        private void pnlTabelle_txtSpalte_SizeChanged(object sender, EventArgs e)
        {
            // Box 2 is placed even when it is hidden, so it already sits in the right spot when
            // lblSpalten_Click shows it.
            pnlTabelle_txtSpalte2.Left = pnlTabelle_txtSpalte1.Left + pnlTabelle_txtSpalte1.Width;
            if (pnlTabelle_txtSpalte3.Visible)
            {
                // From box 3 on, each box is placed only when the box tested at that level is
                // visible; once a test fails, the boxes to its right are left where they are.
                pnlTabelle_txtSpalte3.Left = pnlTabelle_txtSpalte2.Left + pnlTabelle_txtSpalte2.Width;
                if (pnlTabelle_txtSpalte4.Visible)
                {
                    pnlTabelle_txtSpalte4.Left = pnlTabelle_txtSpalte3.Left + pnlTabelle_txtSpalte3.Width;
                    if (pnlTabelle_txtSpalte5.Visible)
                    {
                        pnlTabelle_txtSpalte5.Left = pnlTabelle_txtSpalte4.Left + pnlTabelle_txtSpalte4.Width;
                        if (pnlTabelle_txtSpalte5.Visible)
                        {
                            pnlTabelle_txtSpalte6.Left = pnlTabelle_txtSpalte5.Left + pnlTabelle_txtSpalte5.Width;
                            if (pnlTabelle_txtSpalte5.Visible)
                            {
                                pnlTabelle_txtSpalte7.Left = pnlTabelle_txtSpalte6.Left + pnlTabelle_txtSpalte6.Width;
                                if (pnlTabelle_txtSpalte5.Visible)
                                {
                                    pnlTabelle_txtSpalte8.Left = pnlTabelle_txtSpalte7.Left + pnlTabelle_txtSpalte7.Width;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws a DimGray frame around the button label through clsGrafik.Rahmen on every repaint.
        /// </summary>
        private void pnlTabelle_lblExit_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(pnlTabelle_lblExit, Color.DimGray, e);
        }

        private void lblTabelleZeilen_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(lblTabelleZeilen, Color.DimGray, e);
        }

        private void lblTabelleOK_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(lblTabelleOK, Color.DimGray, e);
        }

        private void lblTabelleInfo_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen(pnlTabelle_lblExit, Color.DimGray, e);
        }

        /// <summary>
        /// Shows a tooltip for each button label when the pointer enters it; lblTabelleOK_Click and
        /// lblTabelleZeilen_Click call ToolTipStop when they run.
        /// </summary>
        private void lblTabelleZeilen_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Spalten- und Zeilenanzahl festlegen", false);
        }

        private void pnlTabelle_lblExit_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Tabellenbearbeitung abbrechen", true);
        }

        private void lblTabelleOK_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Tabelle übernehmen", false);
        }

        private void lblTabelleInfo_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Bearbeitungshinweise", false);
        }

        /// <summary>
        /// Passes 16 to clsGrafik.Abrunden for the grid panel on every repaint.
        /// </summary>
        private void pnlSpalten_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.Abrunden(pnlSpalten, 16);
        }

        /// <summary>
        /// Previews the size under the pointer: every grid cell from row 1 and column 1 up to the
        /// hovered cell turns DarkGray, all other cells of the 8 by 8 grid turn White, and the row
        /// and column labels show the hovered size.
        /// </summary>
        private void lblSpalten_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BackColor = Color.DimGray;
            Label l = sender as Label;
            pnlSpalten.Visible = true;
            // Here Splitted[1] is read as the row and Splitted[2] as the column, the same order
            // lblSpalten_Click uses when it builds the heading.
            string[] Splitted = l.Name.Split("_".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int Zeilen = Convert.ToInt32(Splitted[1]);
            int Spalten = Convert.ToInt32(Splitted[2]);
            // für die ausgewählten Zellen BackColor = DarkGray
            string Lbl;
            // Every lookup indexes [0] on Controls.Find, so each label from lblSpalten_1_1 to
            // lblSpalten_8_8 has to exist. For example, hovering lblSpalten_3_2 darkens 6 cells,
            // whitens columns 3 to 8 in rows 1 to 3, and whitens rows 4 to 8 in full.
            for (int iZeile = 1; iZeile < Zeilen + 1; iZeile++)
            {
                for (int iSpalte = 1; iSpalte < Spalten + 1; iSpalte++)
                {
                    Lbl = "lblSpalten_" + iZeile.ToString() + "_" + iSpalte.ToString();
                    ((Label)Controls.Find(Lbl, true)[0]).BackColor = Color.DarkGray;
                }
            }

            for (int iZeile = 1; iZeile < Zeilen + 1; iZeile++)
            {
                for (int iSpalte = Spalten + 1; iSpalte < 9; iSpalte++)
                {
                    Lbl = "lblSpalten_" + iZeile.ToString() + "_" + iSpalte.ToString();
                    ((Label)Controls.Find(Lbl, true)[0]).BackColor = Color.White;
                }
            }
            for (int iZeile = Zeilen + 1; iZeile < 9; iZeile++)
            {
                for (int iSpalte = 1; iSpalte < 9; iSpalte++)
                {
                    // für alle anderen Zellen BackColor = White
                    Lbl = "lblSpalten_" + iZeile.ToString() + "_" + iSpalte.ToString();
                    ((Label)Controls.Find(Lbl, true)[0]).BackColor = Color.White;
                }
            }
            // Only these two labels show the hovered size; the heading and the width boxes change
            // only on a click.
            lblColCurr.Text = "Spalten: " + Spalten.ToString();
            lblRowCurr.Text = "Zeilen: " + Zeilen.ToString();
        }

        /// <summary>
        /// Closes the size grid without changing the heading or the width boxes.
        /// </summary>
        private void lblSpalten_Close_Click(object sender, EventArgs e)
        {
            pnlSpalten.Visible = false;
        }

        /// <summary>
        /// Hides the size grid as soon as the pointer enters the editor, so an open grid does not
        /// stay over the text.
        /// </summary>
        private void rxtLsg_MouseEnter(object sender, EventArgs e)
        {
            pnlSpalten.Visible = false;
        }

        /// <summary>
        /// Moves pnlTabelle_pnlRight while the left button is held over the heading label. The gap
        /// between the pointer and the panel's corner is fixed on the first drag move and kept for
        /// the rest of the drag.
        /// </summary>
        private void pnlTabelle_lblColsRows_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Converts the pointer into pnlLsgBack client coordinates; movement outside that
                // area is ignored, so the panel cannot be dragged out of it.
                Point PanelPosition = pnlLsgBack.PointToClient(Control.MousePosition);

                if (pnlLsgBack.ClientRectangle.Contains(PanelPosition))
                {
                    // For example, with the panel at (200,50) and the pointer at (230,60), the gap
                    // is (30,10); a later pointer position of (250,80) puts the panel at (220,70).
                    if (TblPanelPosition.IsEmpty)
                        TblPanelPosition = new Point(PanelPosition.X - pnlTabelle_pnlRight.Left, PanelPosition.Y - pnlTabelle_pnlRight.Top);
                    pnlTabelle_pnlRight.Location = new Point(PanelPosition.X - TblPanelPosition.X, PanelPosition.Y - TblPanelPosition.Y);
                }
            }
            else if (TblPanelPosition.IsEmpty == false)
            {
                // The first move without the left button clears the stored gap, so the next drag
                // measures a new gap from wherever the pointer grabs the heading.
                TblPanelPosition = default(Point);
            }
        }
    }
}
