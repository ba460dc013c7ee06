using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Hauptmenü (Menueleiste). Das Tag des Items ist der Zustand aus frmBase.FensterMenue.cs
	/// (Menue_Button_MouseMove/Down/Up): 0 Ruhe, 1 Maus über dem Hauptteil, 2 Hauptteil gedrückt,
	/// 3 Maus über dem "neuer Tab"-Bereich rechts, 4 dieser Bereich gedrückt.
	/// </summary>
	internal class MenueRenderer : ToolStripRenderer
	{
		/// <summary>
		/// Nur diese Menüpunkte öffnen über den rechten Bereich einen neuen Tab (ihr Click liest das Tag).
		/// </summary>
		private static bool MitNeuBereich(ToolStripItem tsi)
		{
			return tsi.Name == "Menue_Lsg" || tsi.Name == "Menue_Pers" || tsi.Name == "Menue_Config";
		}

		/// <summary>Symbol des Menüpunktes nach seinem Namen</summary>
		private static Image Symbol(ToolStripItem tsi)
		{
			switch (tsi.Name)
			{
				case "Menue_Lsg": return Properties.Resources.Menue_Loesungen;
				case "Menue_Pers": return Properties.Resources.Menue_Kontakte;
				case "Menue_Notizen": return Properties.Resources.Menue_Notizen;
				case "Menue_New": return Properties.Resources.Menue_Eingabe;
				case "Menue_Config": return Properties.Resources.Menue_Einstellungen;
				case "Menue_DB": return Properties.Resources.Menue_Datenbank;
				case "Menue_Admin": return Properties.Resources.Menue_Admin;
				case "Menue_Ende": return Properties.Resources.Menue_Beenden;
				case "Menue_Info": return Properties.Resources.Menue_Info;
				default: return null;
			}
		}

		protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
		{
			// Text rechts neben dem Symbol, links vom "neuer Tab"-Bereich
			int rechts = MitNeuBereich(e.Item) ? 40 : 10;
			e.TextRectangle = new Rectangle(40, 0, e.Item.Width - 40 - rechts, e.Item.Height);
			e.TextFormat = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;

			int Stat = Convert.ToInt32(e.Item.Tag);
			if (Stat == 1 || Stat == 2)
				e.TextColor = Color.SaddleBrown;
			else
				e.TextColor = Color.Navy;

			base.OnRenderItemText(e);
		}

		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			clsGrafik.MenueBtn(e.Item, e.Graphics, Convert.ToInt32(e.Item.Tag), MitNeuBereich(e.Item));

			Image img = Symbol(e.Item);
			if (img != null)
			{
				// Nur-Bild-Punkt (Menue_Info) mittig, sonst links auf der Fläche
				int x = e.Item.DisplayStyle == ToolStripItemDisplayStyle.Image ? e.Item.Width / 2 - 10 : 16;
				e.Graphics.DrawImage(img, x, e.Item.Height / 2 - 10, 20, 20);
			}

			base.OnRenderMenuItemBackground(e);
		}
	}
}
