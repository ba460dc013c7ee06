/*
 * Renders tool strip menu items. Text is vertically centred in a box four pixels shorter than the
 * item and coloured by hover state. The background is drawn by clsGrafik.DrawTsi and then marked
 * by the item's Tag: a one-pixel black outline, or a dark grey bar down the left edge.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyvolor
{
	internal class SuchoptToolStripRenderer : ToolStripRenderer
	{
		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			Rectangle withBlock = e.TextRectangle;
			withBlock.Height = e.Item.Height - 4;
			e.TextRectangle = withBlock;
			e.TextFormat = TextFormatFlags.VerticalCenter;
			
			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Color.Navy;

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			// Convert.ToBoolean on a null Tag returns false, so untagged items get the grey bar.
			if (Convert.ToBoolean(e.Item.Tag))
			{
				if (e.Item.Selected)
					clsGrafik.DrawTsi(e.Item, true, e);
				else
					clsGrafik.DrawTsi(e.Item, false, e);
				
				Pen rPen = new Pen(new SolidBrush(Color.Black), 1);
				
				// Ending back at the origin makes DrawLines close the fourth side.
				PointF[] strRect =
				{
					new PointF(0, 0),
					new PointF(e.Item.Width - 1, 0),
					new PointF(e.Item.Width - 1, e.Item.Height - 1),
					new PointF(0, e.Item.Height - 1),
					new PointF(0, 0)
				};
				e.Graphics.DrawLines(rPen, strRect);
			}
			else
			{
				if (e.Item.Selected)
					clsGrafik.DrawTsi(e.Item, true, e);
				else
					clsGrafik.DrawTsi(e.Item, false, e);
				
				// The bar is 7 pixels wide and spans the item's full height.
				Rectangle rec = new Rectangle(new Point(0, 0), new Size(7, e.Item.Height));
				
				SolidBrush brush = new SolidBrush(Color.DarkGray);
				
				e.Graphics.FillRectangle(brush, rec);
				
				base.OnRenderMenuItemBackground(e);
			}
		}
	}
}
