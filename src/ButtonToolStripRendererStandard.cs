using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Hellblaue Schaltflächen der Button-Leisten (msButtons). Das Item trägt im Tag, ob die
	/// Maustaste gerade darauf gedrückt ist (MouseDown/MouseUp der Formulare).
	/// </summary>
	internal class ButtonToolStripRendererStandard : ToolStripRenderer
	{
		/// <summary>graue statt hellblaue Schaltfläche</summary>
		protected virtual bool DarkButton { get { return false; } }

		/// <summary>Schriftfarbe im Ruhezustand</summary>
		protected virtual Color Textfarbe { get { return Color.Navy; } }

		/// <summary>Abstand des Textes vom linken Rand</summary>
		protected virtual int Einzug { get { return 0; } }

		/// <summary>Lage des Textes auf der Schaltfläche</summary>
		protected virtual TextFormatFlags Ausrichtung { get { return TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter; } }

		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			// Text über die ganze Schaltfläche, damit er in der Fläche zentriert steht
			e.TextRectangle = new Rectangle(Einzug, 0, e.Item.Width - Einzug, e.Item.Height);
			e.TextFormat = Ausrichtung;

			if (e.Item.Pressed || e.Item.Selected)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Textfarbe;

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			// Stat: 2 gedrückt, 1 Maus darüber (Schein), 0 Ruhe
			// Mono meldet MouseUp erst nach dem Click (gar nicht, wenn der Click einen Dialog öffnet
			// oder außerhalb losgelassen wird): gedrückt daher nur bei gedrückter Maustaste
			int Stat = 0;
			if (Convert.ToBoolean(e.Item.Tag) && Control.MouseButtons != MouseButtons.None) Stat = 2;
			else if (e.Item.Selected) Stat = 1;

			clsGrafik.DrawButton(e.Item, e.Graphics, Stat, DarkButton, e.ToolStrip.BackColor);

			base.OnRenderMenuItemBackground(e);
		}
	}
}
