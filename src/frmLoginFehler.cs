/*
 * Shows a borderless, fixed-size dialog with a read-only grid of date/time, user name, PC name and
 * IP address entries, and can empty the table "tblLoginfehler" through the base form's SQL helpers
 * and in-memory DataSet. The constructor keeps the frmBase reference, and every later step reads
 * it: its Animation flag and its message boxes. When animation is on, Load shrinks the form to 7x7
 * and TimerPanelAuf grows it tick by tick to MaximumSize. Closing runs TimerPanelZu, which shrinks
 * it and then calls Close. Dragging the title panel, its icon or its label moves the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmLoginFehler
    {

        /// <summary>
        /// Base form that supplies the Animation flag, the message boxes and the DataSet; it may be
        /// null, and then open and close run without animation.
        /// </summary>
        frmBase Basisform;

        // Variablen für BoxMove
        Point mouseposition;

        /// <summary>
        /// Expects the base form that opened this dialog.
        /// </summary>
        public frmLoginFehler(frmBase basisform)
        {
            InitializeComponent();
            frmBase.ZeilenhoeheMono(this);

            // Basisform merken
            Basisform = basisform;
        }

        /// <summary>
        /// The form starts at 7x7, and the grow timer enlarges it each tick until it reaches
        /// MaximumSize (800x360); the shrink timer is stopped first so the two never run together.
        /// </summary>
        private void frmLoginFehler_Load(object sender, EventArgs e)
        {
            // Menüleisten-Renderer einstellen
            msButtons.Renderer = new ButtonToolStripRendererDark();

            // Prüfen, ob die Animation eingeschaltet ist
            if (Basisform != null)
            {
                if (Basisform.Animation)
                {
                    // Ja - Animation läuft
                    this.Size = new Size(7, 7);
                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                }
            }

        }

        /// <summary>
        /// With animation the close is deferred: the grow timer is stopped and the shrink timer
        /// calls Close once the form is small enough; otherwise, or without a base form, it closes
        /// at once.
        /// </summary>
        private void frmLoginfehler_Schliessen()
        {
            if (Basisform != null)
            {
                // Prüfen, ob Animation eingeschaltet ist
                if (Basisform.Animation)
                {
                    // Ja - Animation laufen lassen
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else
                {
                    // Nein - normal Close ausführen
                    this.Close();
                }
            }
            else
            {
                // Nein - normal Close ausführen
                this.Close();
            }
        }

        /// <summary>
        /// Only acts on a Yes answer.
        /// </summary>
        private void pnlUser_tsiDGVLFDel_Click(object sender, EventArgs e)
        {
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - alles löschen?", "Alle Einträge löschen?") == cyvolorResult.Yes)
            {
                // Repaints the form at once, before the SQL calls run on the UI thread.
                this.Refresh();
                // Order: empty the database table, reset its Loginfehler_id counter, clear the
                // grid, then clear the cached DataTable. If a step throws, the steps already done
                // stay done and the warning shows the exception text.
                try
                {
                    // Daten löschen
                    clsSQL.DS_LeereTabelle("tblLoginfehler", Basisform);
                    clsSQL.DS_ResetAutowert("tblLoginfehler", "Loginfehler_id", Basisform);
                    this.pnlUser_dgvLF.Rows.Clear();
                    Basisform.ds.Tables["tblLoginfehler"].Clear();
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Es wurden alle Eintäge gelöscht!");
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Löschen fehlgeschlagen!", "Fehler beim Löschen der Eintäge!" + "\r\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// The item's Tag is true from mouse down until mouse up, marking it as pressed.
        /// </summary>
        private void pnlUser_tsiDGVLFDel_MouseDown(object sender, MouseEventArgs e)
        {
            this.pnlUser_tsiDGVLFDel.Tag = true;
        }

        private void pnlUser_tsiDGVLFDel_MouseUp(object sender, MouseEventArgs e)
        {
            this.pnlUser_tsiDGVLFDel.Tag = false;
        }

        private void pnlUser_tsiDGVLFClose_Click(object sender, EventArgs e)
        {
            frmLoginfehler_Schliessen();
        }

        private void pnlUser_tsiDGVLFClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.pnlUser_tsiDGVLFClose.Tag = true;
        }

        private void pnlUser_tsiDGVLFClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.pnlUser_tsiDGVLFClose.Tag = false;
        }

        /// <summary>
        /// Stores the negated click point in pnlBase coordinates. Example: a click at e.X=10 on the
        /// icon (Left 0) gives an X offset of -10, so a screen pointer at 500 puts the form's left
        /// edge at 490 and the grabbed point stays under the pointer.
        /// </summary>
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Braucht man zum verschieben des Panels (siehe Mousemove-Ereignis)
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        /// <summary>
        /// Moves only while the left button is held, and uses the offset stored on mouse down.
        /// </summary>
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Panel verschieben
            if (e.Button == MouseButtons.Left)
            {
                Point mousepointer = Control.MousePosition;
                mousepointer.Offset(mouseposition.X, mouseposition.Y);
                this.Location = mousepointer;
            }
        }

        /// <summary>
        /// Same as the icon, but the label's Left of 35 is added. Example: e.X=10 gives an X offset
        /// of -45.
        /// </summary>
        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Braucht man zum verschieben des Panels (siehe Mousemove-Ereignis)
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Panel verschieben
            if (e.Button == MouseButtons.Left)
            {
                Point mousepointer = Control.MousePosition;
                mousepointer.Offset(mouseposition.X, mouseposition.Y);
                this.Location = mousepointer;
            }
        }


        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Braucht man zum verschieben des Panels (siehe Mousemove-Ereignis)
            mouseposition = new Point(-e.X - pnlTop.Left, -e.Y - pnlTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Panel verschieben
            if (e.Button == MouseButtons.Left)
            {
                Point mousepointer = Control.MousePosition;
                mousepointer.Offset(mouseposition.X, mouseposition.Y);
                this.Location = mousepointer;
            }
        }

        private void pBoxClose_Click(object sender, EventArgs e)
        {
            frmLoginfehler_Schliessen();
        }

        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }


        /// <summary>
        /// The step grows with MaximumSize: over 400 gives 20, over 200 gives 15, otherwise 10. For
        /// 800x360 that is 20 across and 15 down.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int stepy = 10;
            int stepx = 10;
            int Veraendery = 0;
            int Veraenderx = 0;
            int width = this.Width;
            int height = this.Height;
            int maximumwidth = MaximumSize.Width;
            int maximumheight = MaximumSize.Height;
            if (maximumwidth > 400)
            {
                stepx = 20; // Horizontale Schrittweite: 20
            }
            else if(maximumwidth > 200)
            {
                stepx = 15; // Horizontale Schrittweite: 15
            }
            if (maximumheight > 400)
            {
                stepy = 20; // Vertikale Schrittweite: 20
            } else if(maximumheight > 200)
            {
                stepy = 15; // Vertikale Schrittweite: 15
            }
            // Clamps the last step to the remaining gap. Example: height 7 reaches 352 after 23
            // steps of 15, and then grows by 8 to exactly 360.
            Veraendery = maximumheight - height;
            if (Veraendery >= stepy)
            {
                Height += stepy;
            }
            else
            {
                Height += Veraendery;
            }
            Veraenderx = maximumwidth - width;
            if (Veraenderx >= stepx)
            {
                Width += stepx;
            }
            else
            {
                Width += Veraenderx;
            }

            // Animation runterfahren, wenn die maximale Breite und Höhe erreicht wurden
            if (height >= maximumheight && width >= maximumwidth)
            {
                TimerPanelAuf.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same step sizes as the grow timer, taken from MaximumSize rather than from the
        /// current size.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int stepy = 10;
            int stepx = 10;
            int width = this.Width;
            int height = this.Height;
            int maximumwidth = MaximumSize.Width;
            int maximumheight = MaximumSize.Height;
            if (maximumwidth > 400)
            {
                stepx = 20; // Horizontale Schrittweite: 20
            }
            else if(maximumwidth > 200)
            {
                stepx = 15; // Horizontale Schrittweite: 15
            }
            if (maximumheight > 400)
            {
                stepy = 20; // Vertikale Schrittweite: 20
            }
            else if(maximumheight > 200)
            {
                stepy = 15; // Vertikale Schrittweite: 15
            }

            // Größe reduzieren
            if (height >= stepy)
            {
                Height -= stepy;
            }
            else
            {
                Height -= height;
            }
            if (width >= stepx)
            {
                Width -= stepx;
            }
            else
            {
                Width -= width;
            }

            // Animation runterfahren, wenn die Breite und Höhe 0 erreicht haben
            if (height < 7 && width < 7)
            {
                TimerPanelZu.Enabled = false;
                this.Close();
            }
        }

        /// <summary>
        /// Draws the title bar background on every paint of the top panel.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // Titelleiste zeichnen

            // Panel "pnl_top"
            clsGrafik.DrawTitelleiste(pnlTop, e);

        }
    }
}
