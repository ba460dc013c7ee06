using System.Windows.Forms;

namespace Cyvolor
{
	/// <summary>
	/// Linke Schaltflächenspalte des Hauptfensters (msButtons): Text linksbündig mit Einzug.
	/// </summary>
	internal class ButtonToolStripRendererLeft : ButtonToolStripRendererStandard
	{
		protected override int Einzug { get { return 20; } }

		protected override TextFormatFlags Ausrichtung { get { return TextFormatFlags.Left | TextFormatFlags.VerticalCenter; } }
	}
}
