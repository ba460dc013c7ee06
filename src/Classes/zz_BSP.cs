/*
 * Converts a control's location into form coordinates by adding each parent's Location until a
 * Form is reached.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor.Classes
{
    class zz_BSP
    {
        public static Point FindLocation(Control c)
        {
            // The recursion ends at a direct child of a Form, so the parent chain must reach one.
            if(c.Parent is Form)
            {
                return c.Location;
            }
            else
            {
                // A child at (5,3) in a panel at (10,20) on the form gives (15,23).
                Point p = FindLocation(c.Parent);
                p.X += c.Location.X;
                p.Y += c.Location.Y;
                return p;
            }
        }
    }
}
