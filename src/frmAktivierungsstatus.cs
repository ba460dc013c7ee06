/*
 * Shows a borderless, fixed-size dialog with an activation message and a read-only customer
 * number, and closes it from the close icon, the menu button or a key in the text box. The
 * caller's frmBase decides how it opens and closes: if it is non-null and its Animation is true,
 * Load shrinks the form to 7 by 7 and TimerPanelAuf grows it to MaximumSize, and closing runs
 * TimerPanelZu, which shrinks it and then calls Close. The drag handlers share the mouseposition
 * field: a MouseDown stores a negative offset, and each MouseMove with the left button held adds
 * it to the screen cursor to place the form.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmAktivierungsstatus : Form
    {
        //Basisform, Startposition und so...
        frmBase Basisform = null;
        //für die MouseMove
        Point mouseposition = new Point();

        public frmAktivierungsstatus(frmBase basisform)
        {
            // Controls must exist before anything else touches them. The basisform may be null,
            // and the close path then uses a plain Close.
            InitializeComponent();

            this.Basisform = basisform;
        }

        private void frmAktivierungsstatus_Load(object sender, EventArgs e)
        {
            // The renderer is set here rather than in the designer, so every redraw of the menu
            // button uses the dark style.
            this.msButtons.Renderer = new ButtonToolStripRendererDark();

            //Formeigenschaften zuweisen
            if (Basisform != null && Basisform.Animation == true)
            {
                // With 350 by 220 as MaximumSize, this 7 by 7 start takes about 15 ticks of
                // TimerPanelAuf to reach full height and 24 to reach full width.
                this.Width = 7;
                this.Height = 7;
                this.TimerPanelZu.Enabled = false;
                this.TimerPanelAuf.Enabled = true;
            }

            // Focus starts on the close button, not on the customer number box.
            this.cmdClose.Select();
        }
        private void frmAktivierungsstatus_Schliessen()
        {
            if (Basisform != null)
            {
                // Turning the grow timer off first keeps the two timers from resizing the form in
                // opposite directions when it is closed while still opening.
                if (Basisform.Animation == true)
                {
                    this.TimerPanelAuf.Enabled = false;
                    this.TimerPanelZu.Enabled = true;
                }
                else
                {
                    //Animationsvariante: normal
                    this.Close();
                }
            }
            else
            {
                //wenn Variablenübergabe KEINE Basisform ist, dann Normal schließen
                this.Close();
            }
        }

        //Steuerung für verschieben des frmAktivierungsstatus - Panel
        private void pnlTop_pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The offset folds in the picture box position inside its parent, so the form keeps
            // the same distance to the cursor: a press at e.X 10 on a control whose Left is 34
            // stores -44, and a cursor at screen x 500 then puts the form's left edge at 456.
            this.mouseposition = new Point(-e.X - this.pnlTop_pBoxTop.Left, -e.Y - this.pnlTop_pBoxTop.Top);
        }
        private void pnlTop_pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Control.MousePosition is in screen coordinates, which is what Location needs for
                // a borderless top-level form.
                Point mousepos = Control.MousePosition;
                mousepos.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = mousepos;
            }
        }
        private void pnlTop_lblTop_MouseDown(object sender, MouseEventArgs e)
        {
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
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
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
        private void pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            this.frmAktivierungsstatus_Schliessen();
        }
        private void pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Hovering swaps in the coloured icon, and MouseLeave restores the grey one.
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_16;
        }
        private void pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        private void tsiISafe_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }
        private void tsiISafe_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }
        private void tsiIExit_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }
        private void tsiIExit_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.frmAktivierungsstatus_Schliessen();
        }

        #region Hilfsformulare Logic
        //Mausbewegung mit halten linker Mausknopf
        private void frmAktivierungsstatus_MouseDown(object sender, MouseEventArgs e)
        {
            // On the form's own surface there is no child control offset, so the stored offset is
            // just the negated click point.
            this.mouseposition = new Point(-e.X, -e.Y);
        }
        private void frmAktivierungsstatus_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = mousepos;
            }
        }
        private void label2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = mousepos;
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or the O key closes through the same path as the buttons, so the closing
            // animation still runs.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.O)
            {
                this.frmAktivierungsstatus_Schliessen();
            }
        }

        private void cmdClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Tag is a pressed flag that is true between MouseDown and MouseUp. The designer
            // starts it as the string "false", and these handlers replace it with a bool.
            this.cmdClose.Tag = true;
        }
        private void cmdClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.cmdClose.Tag = false;
        }
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            // tick - werte rechnen

            int tick_hoehe = 10;
            int tick_breite = 10;
            int soll_hoehe = 0;
            int soll_breite = 0;
            // Startwerte
            int ist_breite = this.Width;  //this = aktuelles Fenster
            int ist_hoehe = this.Height;  //this = aktuelles Fenster

            int frm_soll_breite = this.MaximumSize.Width;

            // The step grows with the target size: above 400 pixels it is 20, above 200 it is 15,
            // otherwise 10. For 350 by 220 both steps are 15.
            if (frm_soll_breite > 400)
            {
                tick_breite = 20;
            }
            else if (frm_soll_breite > 200)
            {
                tick_breite = 15;
            }

            int frm_soll_hoehe = this.MaximumSize.Height;

            if (frm_soll_hoehe > 400)
            {
                tick_hoehe = 20;
            }
            else if (frm_soll_hoehe > 200)
            {
                tick_hoehe = 15;
            }

            // Breite zur Animation rechnen

            soll_hoehe = frm_soll_hoehe - ist_hoehe;

            // The form grows by a full step while the remaining gap allows it, then by exactly the
            // remainder. From height 7 to 220, fourteen steps reach 217 and the next tick adds 3.
            if (soll_hoehe >= tick_hoehe)
            {
                this.Height = this.Height + tick_hoehe;
            }
            else
            {
                this.Height = this.Height + soll_hoehe;
            }

            soll_breite = frm_soll_breite - ist_breite;

            if (soll_breite >= tick_breite)
            {
                this.Width = this.Width + tick_breite;
            }
            else
            {
                this.Width = this.Width + soll_breite;
            }

            //Endbedingung
            if (ist_hoehe >= frm_soll_hoehe && ist_breite >= frm_soll_breite)
            {
                this.TimerPanelAuf.Enabled = false;
            }
        }
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            // tick - werte rechnen

            int tick_hoehe = 10;
            int tick_breite = 10;
            // Startwerte
            int ist_breite = this.Width;  //this belegen
            int ist_hoehe = this.Height;  //this belegen

            int soll_breite = this.MaximumSize.Width;

            // Same step rule as the grow timer, taken from MaximumSize, so opening and closing run
            // at the same speed.
            if (soll_breite > 400)
            {
                tick_breite = 20;
            }
            else if (soll_breite > 200)
            {
                tick_breite = 15;
            }

            int soll_hoehe = this.MaximumSize.Height;

            if (soll_hoehe > 400)
            {
                tick_hoehe = 20;
            }
            else if (soll_hoehe > 200)
            {
                tick_hoehe = 15;
            }

            // Breite zur Animation rechnen

            if (ist_hoehe >= tick_hoehe)
            {
                this.Height = this.Height - tick_hoehe;
            }
            else
            {
                this.Height = this.Height - ist_hoehe;
            }
            if (ist_breite >= tick_breite)
            {
                this.Width = this.Width - tick_breite;
            }
            else
            {
                this.Width = this.Width - ist_breite;
            }

            //Endbedingung
            if (ist_hoehe < 7 && ist_breite < 7)
            {
                this.TimerPanelZu.Enabled = false;
                this.Close();
            }
        }

        #endregion


        private void pnlBase_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 250-pixel horizontal line starting at (32, 126), just under the customer
            // number box that starts at y 109, because that box has no border of its own.
            clsGrafik.LinieH(new Point(32, 126), 250, e, true, true, Color.White, Color.LightSlateGray);
            return;
        }

        private void frmAktivierungsstatus_Shown(object sender, EventArgs e)
        {
            // Clears any text selection in the read-only number box once the form is visible, so
            // the number is not shown highlighted.
            this.txtKundennummer.SelectionLength = 0;
            return;
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // The drawing of the top panel is passed to clsGrafik, with the panel and this paint
            // event as input.
            clsGrafik.DrawTitelleiste(this.pnlTop, e);
        }
    }
}
