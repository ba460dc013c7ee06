using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Auswahlliste An/CC/BCC (frmMailversandt.cmsToCcBcc) im Aussehen einer aufgeklappten
	/// ComboBox: weiße Zeilen, die Zeile unter der Maus hinterlegt.
	/// </summary>
	internal class CboRenderer : ToolStripRenderer
	{
		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
			// Fläche des Menüs in seiner BackColor (der Basis-Renderer malt sie nicht)
			using (SolidBrush b = new SolidBrush(e.BackColor))
				e.Graphics.FillRectangle(b, e.AffectedBounds);

			base.OnRenderToolStripBackground(e);
		}

		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			e.TextRectangle = new Rectangle(4, 0, e.Item.Width - 4, e.Item.Height);
			e.TextFormat = TextFormatFlags.VerticalCenter;

			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.White;
			else
				e.TextColor = e.Item.ForeColor;

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			Color c = (e.Item.Pressed || e.Item.Selected) ? Color.SteelBlue : e.Item.BackColor;
			using (SolidBrush b = new SolidBrush(c))
				e.Graphics.FillRectangle(b, new Rectangle(0, 0, e.Item.Width, e.Item.Height));

			base.OnRenderMenuItemBackground(e);
		}
	}
}
