using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Leisten ohne Schaltflächenfläche (msTabliste, msNotizen): nur Bild und Text, der Text färbt
	/// sich unter der Maus. Das Tag wird nicht gelesen (msTabliste_tsiListe trägt "").
	/// </summary>
	internal class ButtonToolStripRendererNone : ToolStripRenderer
	{
		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Color.Navy;

			base.OnRenderItemText(e);
		}
	}
}
