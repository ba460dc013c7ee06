/*
 * Click handler that forwards to Button2_C, ignoring sender and event arguments.
 */
using System;
using System.Windows.Forms;

namespace Cyvolor
{
	public partial class frmBase : Form
	{
    private void msButtons_Button2_Click(object sender, EventArgs e)
      {
        Button2_C();
      }
  }
}
