using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Auswahlliste An/CC/BCC (frmMailversandt.cmsToCcBcc) im Aussehen einer aufgeklappten
	/// ComboBox: Fläche wie NotifyIconRenderer, weiße Zeilen, die Zeile unter der Maus hinterlegt.
	/// Text und Zeilen zeichnet er selbst (nicht in den Farben des NotifyIconRenderer).
	/// </summary>
	internal class CboRenderer : NotifyIconRenderer
	{
		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			Color c = (e.Item.Pressed || e.Item.Selected) ? Color.White : e.Item.ForeColor;
			TextRenderer.DrawText(e.Graphics, e.Text, e.TextFont, new Rectangle(4, 0, e.Item.Width - 4, e.Item.Height), c, TextFormatFlags.VerticalCenter);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			Color c = (e.Item.Pressed || e.Item.Selected) ? Color.SteelBlue : e.Item.BackColor;
			using (SolidBrush b = new SolidBrush(c))
				e.Graphics.FillRectangle(b, new Rectangle(0, 0, e.Item.Width, e.Item.Height));
		}
	}
}
