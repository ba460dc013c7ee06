namespace Cyvolor
{
	/// <summary>
	/// Leisten ohne Schaltflächenfläche (msTabliste, msNotizen): nur Bild und Text, der Text färbt
	/// sich unter der Maus wie bei ButtonToolStripRendererSuchOpt. Das Tag wird nicht gelesen
	/// (msTabliste_tsiListe trägt "").
	/// </summary>
	internal class ButtonToolStripRendererNone : ButtonToolStripRendererSuchOpt
	{
	}
}
