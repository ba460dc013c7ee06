using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    //------------------------------------------------
    // Kontextmenüs für RichTextBoxen und DataGridViews
    //------------------------------------------------

    internal static class clsKontextmenue
    {
        #region Hilfsfunktionen

        private static ContextMenuStrip NeuesMenue(Font Schrift)
        {
            ContextMenuStrip CM = new ContextMenuStrip();
            CM.LayoutStyle = ToolStripLayoutStyle.Table;
            CM.AutoSize = true;
            CM.Font = Schrift;
            CM.ShowCheckMargin = false;
            CM.ShowImageMargin = false;
            CM.RenderMode = ToolStripRenderMode.System;
            return CM;
        }

        private static void NeuerEintrag(ContextMenuStrip CM, string Text, EventHandler Klick)
        {
            ToolStripMenuItem tsi = new ToolStripMenuItem(Text, null, Klick);
            tsi.DisplayStyle = ToolStripItemDisplayStyle.Text;
            tsi.AutoSize = true;
            CM.Items.Add(tsi);
        }

        #endregion

        #region RichTextBox

        /// <summary>
        /// Hängt an die RichTextBox ein Kontextmenü (ausschneiden, kopieren, einfügen, löschen, alles markieren).
        /// Richtung: true = Menü wird oberhalb der Maus eingeblendet, false = unterhalb.
        /// NurText: true = beim Einfügen nur den reinen Text übernehmen (ohne Formatierung).
        /// </summary>
        internal static void RTFAddKontextmenue(RichTextBox rtb, bool Richtung, Font Schrift, bool NurText = false)
        {
            ContextMenuStrip CM = NeuesMenue(Schrift);

            NeuerEintrag(CM, "ausschneiden", delegate (object s, EventArgs e) { rtb.Cut(); });
            NeuerEintrag(CM, "kopieren", delegate (object s, EventArgs e) { rtb.Copy(); });
            NeuerEintrag(CM, "einfügen", delegate (object s, EventArgs e)
            {
                if (NurText)
                    rtb.SelectedText = Clipboard.GetText();
                else
                    rtb.Paste();
            });
            NeuerEintrag(CM, "löschen", delegate (object s, EventArgs e) { rtb.SelectedText = ""; });
            CM.Items.Add(new ToolStripSeparator());
            NeuerEintrag(CM, "alles markieren", delegate (object s, EventArgs e) { rtb.Focus(); rtb.SelectAll(); });

            rtb.MouseUp += delegate (object s, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Right)
                    CM.Show(rtb, e.Location, Richtung ? ToolStripDropDownDirection.AboveRight : ToolStripDropDownDirection.BelowRight);
            };

            // ein vom Designer gesetztes Menü wird ersetzt
            rtb.ContextMenuStrip = null;
            rtb.Disposed += delegate (object s, EventArgs e) { CM.Dispose(); };
        }

        #endregion

        #region DataGridView

        /// <summary>
        /// Hängt an das DataGridView ein Kontextmenü "kopieren", das den Text der Spalte Nr. "Spalte"
        /// aller markierten Zeilen (eine Zeile je Eintrag) in die Zwischenablage kopiert.
        /// </summary>
        internal static void DGVAddKontextmenue(DataGridView dgv, Font Schrift, int Spalte)
        {
            ContextMenuStrip CM = NeuesMenue(Schrift);

            NeuerEintrag(CM, "kopieren", delegate (object s, EventArgs e)
            {
                string Text = "";
                System.Collections.Generic.SortedSet<int> Zeilen = new System.Collections.Generic.SortedSet<int>();
                foreach (DataGridViewCell Zelle in dgv.SelectedCells)
                    Zeilen.Add(Zelle.RowIndex);
                foreach (int z in Zeilen)
                {
                    if (dgv.Rows[z].Cells[Spalte].Value != null)
                        Text = Text + (Text == "" ? "" : "\r\n") + dgv.Rows[z].Cells[Spalte].Value.ToString();
                }
                if (Text != "")
                    Clipboard.SetText(Text);
            });

            dgv.ContextMenuStrip = CM;
        }

        #endregion
    }
}
