using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Untermenüs des Hauptmenüs (cms_MenueEingabe/Datenbank/Admin/Info). Punkte mit
	/// Menue_Submenue_MouseMove tragen im Tag ein bool: true, solange die Maus über den rechten
	/// 40 Pixeln steht (dort öffnet der Klick einen neuen Tab).
	/// </summary>
	internal class SubMenueRenderer : ToolStripRenderer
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

			// Das "neuer Tab"-Symbol nur unter der Maus und nur bei Punkten, deren Tag ein bool ist
			if (e.Item.Selected && e.Item.Tag is bool)
			{
				Image img = (bool)e.Item.Tag ? Properties.Resources.Menue_SubmenueAddS : Properties.Resources.Menue_SubmenueAdd;
				e.Graphics.DrawImage(img, e.Item.Width - 20 - img.Width / 2, e.Item.Height / 2 - img.Height / 2, img.Width, img.Height);
			}

			base.OnRenderMenuItemBackground(e);
		}
	}
}
