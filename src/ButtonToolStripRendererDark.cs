namespace Cyvolor
{
	/// <summary>
	/// Graue Schaltflächen der Dialoge und Panels; sonst wie ButtonToolStripRendererStandard.
	/// </summary>
	internal class ButtonToolStripRendererDark : ButtonToolStripRendererStandard
	{
		protected override bool DarkButton { get { return true; } }
	}
}
