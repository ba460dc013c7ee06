/*
 * Colours tool strip item text saddle brown while the item is pressed or hovered and navy
 * otherwise, and leaves background drawing to the base renderer.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyvolor
{
	internal class ButtonToolStripRendererSuchOpt : ToolStripRenderer
	{
		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Color.Navy;

			
			// The base call draws the text with the colour chosen above.
			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderMenuItemBackground(e);
		}
	}
}
