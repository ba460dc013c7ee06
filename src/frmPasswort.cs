/*
 * Shows a borderless dialog for changing a user's password, checks the entries and, for a known
 * user, stores an MD5 hash of the new password through clsSQL. The save button, its Alt+S shortcut
 * and Enter in either new-password box all lead to tsiISafe_C, and only a successful run sets
 * SafeOK. Every way of closing goes through frmPasswort_Schliessen, which either closes at once or
 * starts TimerPanelZu when the base form allows animation; TimerPanelAuf grows the form on load.
 * The form can be dragged by its title bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Cyvolor
{
    public partial class frmPasswort : Form
    {
        /// <summary>
        /// Supplies the animation setting and the message boxes; the open and close paths check it
        /// for null.
        /// </summary>
        private frmBase Basisform;

        /// <summary>
        /// A value of -1 means no user, and tsiISafe_C then confirms without writing anything.
        /// </summary>
        private int BenutzerID = -1;

        /// <summary>
        /// The negative offset from the grab point to the form's corner, set on MouseDown and added
        /// to the screen pointer on MouseMove.
        /// </summary>
        private Point mouseposition;

        /// <summary>
        /// Stays false unless tsiISafe_C gets past all checks, so the caller can tell a save from a
        /// cancel after the form closes.
        /// </summary>
        internal bool SafeOK;


        public frmPasswort(frmBase basisform, int benutzerID)
        {
            this.InitializeComponent();
            this.Basisform = basisform;
            this.BenutzerID = benutzerID;
        }


        private void frmPasswort_Load(object sender, EventArgs e)
        {
            // The same renderer object also draws the two menu items as buttons.
            this.msButtons.Renderer = new ButtonToolStripRendererDark();

            //Animation ein oder aus?
            //nur, wenn die Basisform und die Animation zugelassen sind
            if (this.Basisform != null && Basisform.Animation)
            {
                // Shrinks the form to 7 x 7 so TimerPanelAuf can grow it to MaximumSize; the close
                // timer is turned off so the two timers never run together.
                this.Width = 7;
                this.Height = 7;
                this.TimerPanelZu.Enabled = false;
                this.TimerPanelAuf.Enabled = true;
            }
        }

        private void frmPasswort_Schliessen()
        {
            //Basisform zurueckschalten
            if (this.Basisform != null)
            {
                // With animation on, the close timer shrinks the form and calls Close itself; the
                // open timer is stopped first so it cannot grow the form again.
                if (this.Basisform.Animation)
                {
                    this.TimerPanelAuf.Enabled = false;
                    this.TimerPanelZu.Enabled = true;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }


        /*
         * toolstrip-Menu BUTTONS
         */
          
        private void tsiIExit_Click(object sender, EventArgs e)
        {
            this.frmPasswort_Schliessen();
        }

        private void tsiISafe_Click(object sender, EventArgs e)
        {
            this.tsiISafe_C();
        }


        //bei Drücken der ENTER-Taste
        private void txtKeyDown(object sender, KeyEventArgs e)
        {
            // Only the two new-password boxes are wired to this handler, so Enter in the
            // old-password box does not save.
            if (e.KeyCode == Keys.Enter)
            {
                //auf Enter reagieren
                tsiISafe_C();
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: empty new password, differing
        /// entries, wrong old password. Every comparison uses trimmed text, so "abc " and "abc"
        /// count as the same.
        /// </summary>
        private void tsiISafe_C()
        {
            //auf Leer prüfen
            //------------------------------------
            if (this.txtPWneu1.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler", "Ein leeres Kennwort ist nicht zulässig!");
                this.txtPWneu1.Focus();
                return;
            }

            //auf gleiche Passwoerter pruefen
            //------------------------------------
            if (this.txtPWneu1.Text.Trim() != this.txtPWneu2.Text.Trim())
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler", "Die beiden neuen Passwörter stimmen nicht überein!");
                this.txtPWneu2.Clear();
                this.txtPWneu2.Focus();
                return;
            }

            //altes Passwort pruefen
            //------------------------------------
            if (this.txtPWalt.Enabled)
            {
                // altes Passwort aus der DB holen
                List<MyOleDBParameter> myOleDbParameters = new List<MyOleDBParameter>();
                // The user id is passed as a parameter rather than placed in the filter text.
                myOleDbParameters.Add(new MyOleDBParameter("id_Benutzer", this.BenutzerID));
                DataTable dt = clsSQL.DS_Suchen("tblBenutzer", "passwort", "id_Benutzer = ?",
                    myOleDbParameters, null, Basisform,true);

                // When no row comes back, the old password is not checked and the code goes on to
                // save.
                if (dt.Rows.Count > 0)
                {
                    // The stored value is compared as a hash string, so the typed old password is
                    // hashed the same way before the comparison.
                    string altesPasswort = clsHash.getMd5Hash(this.txtPWalt.Text.Trim());

                    if (dt.Rows[0]["passwort"].ToString() != altesPasswort)
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falsches Passwort", "Das eingegebene bisherige Passwort ist ungültig!");
                        this.txtPWalt.Clear();
                        this.txtPWalt.Focus();
                        return;
                    }
                }
            }


            //neues Passwort speichern
            if (this.BenutzerID > -1)
            {
                //neues Passwort spichern
                List<MyOleDBParameter> myOleDbParameters = new List<MyOleDBParameter>();
                // Only the hash of the trimmed new password is stored.
                string neuesPasswort = clsHash.getMd5Hash(this.txtPWneu1.Text.Trim());
                myOleDbParameters.Add(new MyOleDBParameter("passwort", neuesPasswort));

                try
                {
                    // SafeOK is set only after DS_Aendern returns; when it throws, the form stays
                    // open and shows the exception message.
                    clsSQL.DS_Aendern("tblBenutzer", this.BenutzerID, myOleDbParameters, Basisform);
                    this.SafeOK = true;
                    this.frmPasswort_Schliessen();
                }
                catch (Exception e)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speichern fehlgeschlagen!",
                        "Fehler beim Ändern des Passwortes!\r\n" + e.Message);
                }
            }
            else
            {
                //ohne Benutzer nur bestaetigen
                this.SafeOK = true;
                this.frmPasswort_Schliessen();
            }
        }

        /// <summary>
        /// While the button is held down, the menu item's Tag holds a bool, where the designer set
        /// it to a string.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }
        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        /* Textboxen */

        //Leerzeichen nicht im Passwort verwenden
        private void pnlPWChange_txtPWalt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows a typed space so it never reaches the box; pasted text is not filtered
            // here, and Trim removes only leading and trailing spaces.
            char Zeichen = ' ';
            if (e.KeyChar == Zeichen)
            {
                e.Handled = true;
            }
        }

        private void pnlPWChange_txtPWneu1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Zeichen = ' ';
            if (e.KeyChar == Zeichen)
            {
                e.Handled = true;
            }
        }

        private void pnlPWChange_txtPWneu2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Zeichen = ' ';
            if (e.KeyChar == Zeichen)
            {
                e.Handled = true;
            }
        }


           /*
            *Form - PANEL
            *======================================
            */

        //"pnlTop_pBoxTop", das Symbol
        private void pnlTop_pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: a click at e.X = 10 on a control at Left 0 gives X = -10; with the pointer
            // later at screen x 500, the form's left edge moves to 490.
            this.mouseposition = new Point(-e.X - this.pnlTop_pBoxTop.Left, -e.Y - this.pnlTop_pBoxTop.Top);
        }

        private void pnlTop_pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = mousepos;
            }
        }

        private void pnlTop_lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The label sits at Left 35, so a click at e.X = 10 gives an offset of -45 and the
            // grabbed point stays under the pointer.
            this.mouseposition = new Point(-e.X - this.pnlTop_lblTop.Left, -e.Y - this.pnlTop_lblTop.Top);
        }

        private void pnlTop_lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = mousepos;
            }
        }

        //"pnlTop", die leere, rechte Flaeche
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Catches drags that start on the empty parts of the title bar.
            this.mouseposition = new Point(-e.X - this.pnlTop.Left, -e.Y - this.pnlTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = mousepos;
            }
        }

        //"pnlTop_pBoxClose", Schließen-Kreuzchen
        private void pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            this.frmPasswort_Schliessen();
        }

        private void pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Shows the highlighted close icon while the pointer is over it; MouseLeave puts back
            // the grey icon set in the designer.
            this.pnlTop_pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            this.pnlTop_pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        /// <summary>
        /// Each tick moves both sides toward MaximumSize: the step is 10, 15 above 200 px or 20
        /// above 400 px, and the last step is the remainder. For 400 x 245, both steps are 15; the
        /// height reaches 245 after 16 ticks and the width reaches 400 after 27.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int AnimationHoehe = 10;
            int AnimationBreite = 10;

            int RestAnimationHoehe;
            int RestAnimationBreite;

            int FormBreite = this.Width;
            int FormHoehe = this.Height;

            //Startbreite bestimmen
            int SollBreite = this.MaximumSize.Width;
            if (SollBreite > 400)
            {
                AnimationBreite = 20;
            }
            else if (SollBreite > 200)
            {
                AnimationBreite = 15;
            }

            //Starthoehe bestimmen
            int SollHoehe = this.MaximumSize.Height;
            if (SollHoehe > 400)
            {
                AnimationHoehe = 20;
            }
            else if (SollHoehe > 200)
            {
                AnimationHoehe = 15;
            }

            //Formhoehe veraendern
            RestAnimationHoehe = SollHoehe - FormHoehe;
            if (RestAnimationHoehe >= AnimationHoehe)
            {
                this.Height = this.Height + AnimationHoehe;
            }
            else
            {
                this.Height = this.Height + RestAnimationHoehe;
            }

            //Formbreite veraendern
            RestAnimationBreite = SollBreite - FormBreite;
            if (RestAnimationBreite >= AnimationBreite)
            {
                this.Width = this.Width + AnimationBreite;
            }
            else
            {
                this.Width = this.Width + RestAnimationBreite;
            }



            //finish
            if ((FormHoehe >= SollHoehe) && (FormBreite >= SollBreite))
            {
                this.TimerPanelAuf.Enabled = false;
            }
        }

        /// <summary>
        /// Shrinks the form toward zero size. The step picked from the width limit is stored in
        /// AnimationHoehe and used for the width, and the one from the height limit is stored in
        /// AnimationBreite and used for the height; for 400 x 245 both are 15.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int AnimationHoehe = 10;
            int AnimationBreite = 10;

            int FormBreite = this.Width;
            int FormHoehe = this.Height;

            //Startbreite bestimmen
            int SollBreite = this.MaximumSize.Width;
            if (SollBreite > 400)
            {
                AnimationHoehe = 20;
            }
            else if (SollBreite > 200)
            {
                AnimationHoehe = 15;
            }

            //Starthoehe bestimmen
            int SollHoehe = this.MaximumSize.Height;
            if (SollHoehe > 400)
            {
                AnimationBreite = 20;
            }
            else if (SollHoehe > 200)
            {
                AnimationBreite = 15;
            }

            //Formhoehe veraendern
            if (FormHoehe >= AnimationBreite)
            {
                this.Height = this.Height - AnimationBreite;
            }
            else
            {
                this.Height = this.Height - FormHoehe;
            }

            //Formbreite veraendern
            if (FormBreite >= AnimationHoehe)
            {
                this.Width = this.Width - AnimationHoehe;
            }
            else
            {
                this.Width = this.Width - FormBreite;
            }

            //finish
            if ((FormHoehe < 7) && (FormBreite < 7))
            {
                this.TimerPanelZu.Enabled = false;
                this.Close();
            }
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // The title bar is painted by the shared clsGrafik helper instead of the panel's own
            // background.
            clsGrafik.DrawTitelleiste(this.pnlTop, e);
        }

        private void pnlBase_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
