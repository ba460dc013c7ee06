using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Liste der offenen Tabs (cms_Tabliste), gezeichnet wie die kleinen Kontextmenüs (NotifyIconRenderer).
	/// Jedes Item trägt im Tag die Hashtable aus frmBase.Toplabel (Text1-4, Color1-4, Tabname, Aktiv);
	/// der aktive Tab wird markiert.
	/// </summary>
	internal class TablistToolStripRenderer : NotifyIconRenderer
	{
		/// <summary>true, wenn das Item für den gerade sichtbaren Tab steht</summary>
		private static bool Aktiv(ToolStripItem tsi)
		{
			Hashtable ht = tsi.Tag as Hashtable;
			return ht != null && ht["Aktiv"] is bool && (bool)ht["Aktiv"];
		}

		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			// Text rechts vom Markierungsstreifen
			e.TextRectangle = new Rectangle(12, 0, e.Item.Width - 12, e.Item.Height);

			if (Aktiv(e.Item))
				e.TextFont = new Font(e.TextFont, FontStyle.Bold);

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderMenuItemBackground(e);

			// Streifen links: SteelBlue für den aktiven Tab, sonst DarkGray (wie SuchoptToolStripRenderer)
			using (SolidBrush brush = new SolidBrush(Aktiv(e.Item) ? Color.SteelBlue : Color.DarkGray))
				e.Graphics.FillRectangle(brush, new Rectangle(0, 0, 7, e.Item.Height));
		}
	}
}
