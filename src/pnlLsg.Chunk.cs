/*
 * Holds one coloured text span: its start position, its length, and its background and foreground
 * colours.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class pnlLsg : UserControl
	{
		public struct Chunk
		{
			public int startpos;
			public int length;
			public Color BackColor;
			public Color ForeColor;
		}
	}
}
