// Stand-in für RichTextBoxPrintCtrl, die druckbare RichTextBox (eine RichTextBox-Ableitung, die unter
// Windows das RTF-Layout mit SendMessage(EM_FORMATRANGE) aus user32 direkt auf den Drucker-DC zeichnen
// lässt). Mono kennt EM_FORMATRANGE nicht: dieser Stand-in zeichnet den reinen Text (in der Schrift
// des ersten Zeichens der Seite) Seite für Seite über die Graphics des PrintPageEventArgs.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvolor
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Druckt den Text ab charFrom (bis höchstens charTo) in e.MarginBounds, oben ab y = top,
        /// eingerückt um links/rechts/unten. Es werden nur ganze Zeilen gedruckt. Rückgabe: Index
        /// des ersten nicht mehr gedruckten Zeichens (für die nächste Seite).
        /// </summary>
        public int Print(int charFrom, int charTo, int top, int links, int rechts, int unten, PrintPageEventArgs e)
        {
            charTo = Math.Min(charTo, Text.Length);
            if (charFrom >= charTo) return charTo;
            Rectangle rand = e.MarginBounds;
            RectangleF bereich = RectangleF.FromLTRB(rand.Left + links, Math.Max(top, rand.Top), rand.Right - rechts, rand.Bottom - unten);
            if (bereich.Height <= 0 || bereich.Width <= 0) return charFrom;
            Select(charFrom, 1);
            Font schrift = SelectionFont ?? Font;
            string text = Text.Substring(charFrom, charTo - charFrom);
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                int zeichen, zeilen;
                e.Graphics.MeasureString(text, schrift, bereich.Size, format, out zeichen, out zeilen);
                e.Graphics.DrawString(text.Substring(0, zeichen), schrift, Brushes.Black, bereich, format);
                return charFrom + zeichen;
            }
        }
    }
}
