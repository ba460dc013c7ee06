/*
 * Forwards the msButtons_Button3 click on frmBase straight to Button3_C, ignoring sender and
 * arguments.
 */
using System;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class frmBase : Form
	{
		private void msButtons_Button3_Click(object sender, EventArgs e)
		{
			Button3_C();
		}
	}
}
