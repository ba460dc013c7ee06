using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Untermenüs des Hauptmenüs (cms_MenueEingabe/Datenbank/Admin/Info): gezeichnet wie die kleinen
	/// Kontextmenüs (NotifyIconRenderer). Punkte mit Menue_Submenue_MouseMove tragen im Tag ein bool: true,
	/// solange die Maus über den rechten 40 Pixeln steht (dort öffnet der Klick einen neuen Tab).
	/// </summary>
	internal class SubMenueRenderer : NotifyIconRenderer
	{
		protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderMenuItemBackground(e);

			// Das "neuer Tab"-Symbol nur unter der Maus und nur bei Punkten, deren Tag ein bool ist
			if (e.Item.Selected && e.Item.Tag is bool)
			{
				Image img = (bool)e.Item.Tag ? Properties.Resources.Menue_SubmenueAddS : Properties.Resources.Menue_SubmenueAdd;
				e.Graphics.DrawImage(img, e.Item.Width - 20 - img.Width / 2, e.Item.Height / 2 - img.Height / 2, img.Width, img.Height);
			}
		}
	}
}
