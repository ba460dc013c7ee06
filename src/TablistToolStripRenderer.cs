using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Liste der offenen Tabs (cms_Tabliste). Jedes Item trägt im Tag die Hashtable aus
	/// frmBase.Toplabel (Text1-4, Color1-4, Tabname, Aktiv); der aktive Tab wird markiert.
	/// </summary>
	internal class TablistToolStripRenderer : ToolStripRenderer
	{
		/// <summary>true, wenn das Item für den gerade sichtbaren Tab steht</summary>
		private static bool Aktiv(ToolStripItem tsi)
		{
			Hashtable ht = tsi.Tag as Hashtable;
			return ht != null && ht["Aktiv"] is bool && (bool)ht["Aktiv"];
		}

		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
			// Fläche des Menüs in seiner BackColor (der Basis-Renderer malt sie nicht)
			using (SolidBrush b = new SolidBrush(e.BackColor))
				e.Graphics.FillRectangle(b, e.AffectedBounds);

			base.OnRenderToolStripBackground(e);
		}

		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			// Text rechts vom Markierungsstreifen
			e.TextRectangle = new Rectangle(12, 0, e.Item.Width - 12, e.Item.Height - 4);
			e.TextFormat = TextFormatFlags.VerticalCenter;

			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Color.Navy;

			if (Aktiv(e.Item))
				e.TextFont = new Font(e.TextFont, FontStyle.Bold);

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			clsGrafik.DrawTsi(e.Item, e.Item.Selected, e);

			// Streifen links: SteelBlue für den aktiven Tab, sonst DarkGray (wie SuchoptToolStripRenderer)
			using (SolidBrush brush = new SolidBrush(Aktiv(e.Item) ? Color.SteelBlue : Color.DarkGray))
				e.Graphics.FillRectangle(brush, new Rectangle(0, 0, 7, e.Item.Height));

			base.OnRenderMenuItemBackground(e);
		}
	}
}
