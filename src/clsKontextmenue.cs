using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Kontextmenüs (Rückgängig, Ausschneiden, Kopieren, Einfügen, Alles markieren) für RichTextBoxen
    /// und (Kopieren) für DataGridViews
    /// </summary>
    internal static class clsKontextmenue
    {
        #region RichTextBox

        /// <summary>
        /// Hängt das Kontextmenü an die RichTextBox.
        /// nachOben: true = Menü wird oberhalb des Mauszeigers eingeblendet, false = unterhalb.
        /// NurText: true = Einfügen übernimmt nur den reinen Text aus der Zwischenablage.
        /// </summary>
        internal static void RTFAddKontextmenue(RichTextBox rtb, bool nachOben, Font Schrift, bool NurText = false)
        {
            ContextMenuStrip cms = new ContextMenuStrip { Font = Schrift, ShowImageMargin = false };
            ToolStripMenuItem tsiRueckgaengig = new ToolStripMenuItem("Rückgängig", null, (s, e) => rtb.Undo());
            ToolStripMenuItem tsiAusschneiden = new ToolStripMenuItem("Ausschneiden", null, (s, e) => rtb.Cut());
            ToolStripMenuItem tsiKopieren = new ToolStripMenuItem("Kopieren", null, (s, e) => rtb.Copy());
            ToolStripMenuItem tsiEinfuegen = new ToolStripMenuItem("Einfügen", null, (s, e) => Einfuegen(rtb, NurText));
            ToolStripMenuItem tsiAlles = new ToolStripMenuItem("Alles markieren", null, (s, e) => rtb.SelectAll());
            cms.Items.AddRange(new ToolStripItem[] { tsiRueckgaengig, new ToolStripSeparator(), tsiAusschneiden, tsiKopieren, tsiEinfuegen, new ToolStripSeparator(), tsiAlles });

            // Menüpunkte je nach Schreibschutz, Markierung und Zwischenablage freigeben
            cms.Opening += (s, e) =>
            {
                bool markiert = rtb.SelectionLength > 0;
                tsiRueckgaengig.Enabled = !rtb.ReadOnly && rtb.CanUndo;
                tsiAusschneiden.Enabled = !rtb.ReadOnly && markiert;
                tsiKopieren.Enabled = markiert;
                tsiEinfuegen.Enabled = !rtb.ReadOnly && Clipboard.ContainsText();
                tsiAlles.Enabled = rtb.TextLength > 0;
            };

            rtb.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    cms.Show(rtb, e.Location, nachOben ? ToolStripDropDownDirection.AboveRight : ToolStripDropDownDirection.BelowRight);
                }
            };
            rtb.Disposed += (s, e) => cms.Dispose();
        }

        private static void Einfuegen(RichTextBox rtb, bool NurText)
        {
            if (!NurText)
            {
                rtb.Paste();
                return;
            }
            // nur den Text einfügen (ohne Formatierung), an Stelle der Markierung
            string text = Clipboard.GetText();
            rtb.SelectedText = text;
        }

        #endregion

        #region DataGridView

        /// <summary>
        /// Hängt ein Kontextmenü "Kopieren" an das DataGridView: kopiert die markierten Zeilen
        /// (sichtbare Spalten ab Spalte AbSpalte, davor stehen Id-, Symbol- und Link-Spalten)
        /// tabulatorgetrennt in die Zwischenablage.
        /// </summary>
        internal static void DGVAddKontextmenue(DataGridView dgv, Font Schrift, int AbSpalte)
        {
            ContextMenuStrip cms = new ContextMenuStrip { Font = Schrift, ShowImageMargin = false };
            ToolStripMenuItem tsiKopieren = new ToolStripMenuItem("Kopieren", null, (s, e) =>
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataGridViewRow zeile in dgv.Rows)
                {
                    if (!zeile.Selected && !ZelleMarkiert(zeile)) { continue; }
                    StringBuilder sbZeile = new StringBuilder();
                    for (int i = Math.Max(0, AbSpalte); i < dgv.Columns.Count; i++)
                    {
                        if (!dgv.Columns[i].Visible) { continue; }
                        if (sbZeile.Length > 0) { sbZeile.Append('\t'); }
                        sbZeile.Append(Convert.ToString(zeile.Cells[i].FormattedValue));
                    }
                    sb.AppendLine(sbZeile.ToString());
                }
                if (sb.Length > 0) { Clipboard.SetText(sb.ToString().TrimEnd('\r', '\n')); }
            });
            cms.Items.Add(tsiKopieren);
            cms.Opening += (s, e) => tsiKopieren.Enabled = dgv.SelectedCells.Count > 0;
            dgv.ContextMenuStrip = cms;
        }

        private static bool ZelleMarkiert(DataGridViewRow zeile)
        {
            foreach (DataGridViewCell zelle in zeile.Cells)
            {
                if (zelle.Selected) { return true; }
            }
            return false;
        }

        #endregion
    }
}
