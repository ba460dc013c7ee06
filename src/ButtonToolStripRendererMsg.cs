using System.Drawing;

namespace Cyvolor
{
	/// <summary>
	/// Schaltflächen der Meldungs- und Anmeldedialoge: hellblau mit schwarzer Schrift.
	/// </summary>
	internal class ButtonToolStripRendererMsg : ButtonToolStripRendererStandard
	{
		protected override Color Textfarbe { get { return Color.Black; } }
	}
}
