/*
 * Adds a nested delegate type, taking one bool, to this user-control class.
 */
using System.Windows.Forms;
using System.Security.Principal;
using JRO;


namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
        /// <summary>
        /// With no access modifier, only code inside this class can use it.
        /// </summary>
        delegate void pnlPersEdit_LadenCallback(bool neu);
    }
}
