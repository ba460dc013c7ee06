using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Kleine Kontextmenüs (Infobereich-Symbol, cmsSplitRight, cmsSplitAdd): Verlauf wie
	/// KontextMenueStrip_DateienRenderer*, unter der Maus dunkler.
	/// </summary>
	internal class NotifyIconRenderer : ToolStripRenderer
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
			Rectangle r = e.TextRectangle;
			r.Height = e.Item.Height - 4;
			e.TextRectangle = r;
			e.TextFormat = TextFormatFlags.VerticalCenter;

			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Color.Navy;

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			clsGrafik.DrawTsi(e.Item, e.Item.Selected, e);

			base.OnRenderMenuItemBackground(e);
		}
	}
}
