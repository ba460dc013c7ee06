/*
 * Shows a modal message dialog built from a type, a button set, a title and a text, and returns
 * the result the dialog holds once it closes. The dialog is placed over the centre of a given
 * calling form, or centred on screen and kept on top when there is no caller or the caller is
 * minimized. The two overloads run the same steps; the first passes an empty checkbox text and
 * false.
 */
namespace Cyvolor
{
    //------------------------------------------------
    // class to build the message box for the user
    //------------------------------------------------

    public class clsMsg
    {
        public static cyvolorResult show(string msgTyp, string msgButton, string titel, string text, frmBase Basisform = null)
        {
            frmMessagebox _box = new frmMessagebox(msgTyp, msgButton, titel, text, Basisform,"",false);

            if (Basisform != null)
            {
                // The calling form keeps a reference to the open dialog before it is shown.
                Basisform.msgBox = _box;
                // A minimized form has no usable on-screen position to centre on, so the dialog
                // falls back to the screen centre.
                if (Basisform.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                {
                    _box.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    _box.TopMost = true;
                }
                else
                {
                    // Centres the dialog on the caller; for example, a form at (100,50) sized
                    // 800x600 with a 400x200 box gives (100+400-200, 50+300-100) = (300,250).
                    _box.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - _box.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - _box.Height / 2);
                }
            } 
            else { 
                _box.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                _box.TopMost = true;
            }

            // ShowDialog blocks until the dialog closes, so msgResult is read only after the user
            // has answered.
            _box.ShowDialog();

            return _box.msgResult;
        }


        /// <summary>
        /// Same as the first overload, but also passes a checkbox label and its initial checked
        /// state to the dialog.
        /// </summary>
        public static cyvolorResult show(string msgTyp, string msgButton, string titel, string text, frmBase Basisform, string CheckboxText, bool CheckboxChecked)
        {
            frmMessagebox _box = new frmMessagebox(msgTyp, msgButton, titel, text, Basisform, CheckboxText, CheckboxChecked);

            if (Basisform != null)
            {
                Basisform.msgBox = _box;
                if (Basisform.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                {
                    _box.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    _box.TopMost = true;
                }
                else
                {
                    _box.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - _box.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - _box.Height / 2);
                }
            }
            else
            {
                _box.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                _box.TopMost = true;
            }

            _box.ShowDialog();

            return _box.msgResult;
        }
    }
}
