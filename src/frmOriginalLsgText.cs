/*
 * Shows the RTF held in a pnlLsg's pBox_ChangeLsg.Tag in a borderless, read-only window sized to
 * match that panel's editor box, and writes the caller's RTFOriginal back into the editor when the
 * window closes. Load copies size, zoom and text and registers the form as Basisform.SubForm, and
 * FormClosed clears that registration again. The title panel, its icon and its label drag the
 * window, while the close icon and the menu item both close it through
 * frmOriginalLsgText_Schliessen. With Basisform.Animation on, TimerPanelAuf grows the window from
 * 7 by 7 pixels and TimerPanelZu shrinks it before the actual Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmOriginalLsgText : Form
    {
        /// <summary>
        /// Receives this form as SubForm and supplies the Animation flag and the F_Standard value
        /// used for the context menu.
        /// </summary>
        frmBase Basisform;
        pnlLsg LsgPanel;
        TabContainer TC;
        /// <summary>
        /// Written back into LsgPanel.rxtLsg on close; the text shown here comes from
        /// pBox_ChangeLsg.Tag instead.
        /// </summary>
        string RTFOriginal;
        public frmOriginalLsgText(frmBase basisform, Cyvolor.pnlLsg lsgpanel, Cyvolor.TabContainer tc, string rtforiginal)
        {
            InitializeComponent();
            Basisform = basisform;
            LsgPanel = lsgpanel;
            TC = tc;
            RTFOriginal = rtforiginal;
        }

        private void frmOriginalLsgText_Load(object sender, EventArgs e)
        {
            // The inner panel gets a 4-pixel margin on each side around a box of exactly the
            // editor's size, since rxtLsg sits at (4,4) inside it.
            pnlText.Width = LsgPanel.rxtLsg.Width + 8;
            pnlText.Height = LsgPanel.rxtLsg.Height + 8;
            rxtLsg.Width = LsgPanel.rxtLsg.Width;
            rxtLsg.Height = LsgPanel.rxtLsg.Height;

            // The window size is derived from the panel: its height plus 90 and its width plus 12,
            // so an editor of 690 by 180 gives a panel of 698 by 188.
            clsFormSize.Anpassen(this, pnlText.Height + 90, pnlText.Width + 12, true);
            lblTop.Width = this.Width - 80;

            msButtons.Renderer = new ButtonToolStripRendererDark();

            // Placed 200 pixels in from the right edge and 50 up from the bottom edge of
            // MaximumSize, the size the open animation grows to; with 710 by 280 this gives (510,
            // 230).
            msButtons.Left = MaximumSize.Width - 200;
            msButtons.Top = MaximumSize.Height - 50;

            clsKontextmenue.RTFAddKontextmenue(rxtLsg, false, Basisform.F_Standard);

            // Tag.ToString() throws on a null Tag, so the panel must hold the text in its Tag
            // before this form loads.
            rxtLsg.Rtf = LsgPanel.pBox_ChangeLsg.Tag.ToString();
            // The zoom is reset to 1.0 and then copied from the editor's box, so the text appears
            // here at the same scale as in the editor.
            rxtLsg.ZoomFactor = 1.0F;
            rxtLsg.ZoomFactor = LsgPanel.rxtLsg.ZoomFactor;

            if (Basisform != null)
            {
                Basisform.SubForm = this;

                if (Basisform.Animation)
                {
                    // The form starts at 7 by 7 pixels, and TimerPanelAuf enlarges it from there.
                    this.Width = 7;
                    this.Height = 7;
                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                }
            }
        }
        private void frmOriginalLsgText_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the SubForm registration made in Load.
            Basisform.SubForm = null;
            // Puts RTFOriginal back into the editor on every way of closing, also Basisform.SubFormClose
            // (as frmLsgOriginal does); not after pnlLsg_Reset, which has emptied the panel (Tag null).
            if(LsgPanel != null && LsgPanel.pBox_ChangeLsg.Tag != null)
            {
                LsgPanel.rxtLsg.Clear();
                LsgPanel.rxtLsg.Rtf = RTFOriginal;
            }
        }

        /// <summary>
        /// Closes the window; FormClosed puts RTFOriginal back. With animation on, the actual
        /// Close happens later, in TimerPanelZu_Tick.
        /// </summary>
        internal void frmOriginalLsgText_Schliessen()
        {

            if (Basisform != null)
            {
                // Turning off the open timer first keeps the two timers from resizing the window
                // at the same time when it is closed mid-animation.
                if (Basisform.Animation)
                {
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        Point mouseposition;



        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the negated click point relative to the title panel. For example, a click at
            // X 100 on lblTop (Left 35) gives -135, so a cursor at screen X 600 puts the form's
            // left edge at 465 and the grabbed point stays under the cursor.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // pBoxTop sits at (0,0), so this is simply the click point within pnlTop.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        private void pBoxClose_Click(object sender, EventArgs e)
        {
            frmOriginalLsgText_Schliessen();
        }



        /// <summary>
        /// The item's Tag is true only between a press and the following release.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }


        /// <summary>
        /// Per tick the height grows by 20, 15 or 10 when the target height is above 400, above 200
        /// or smaller, and the width uses the same steps by target width; the last step only fills
        /// the remainder. For 710 by 280 from 7 by 7, the height reaches 280 after 19 ticks and the
        /// width after 36.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int eintrag = 10;
            int eintragbreite = 10;
            int auszufuellen = 0;
            int auszufuellenbreite = 0;
            int aktuellehoehe = Width;
            int aktuelleHoehe = Height;
            int ziel = MaximumSize.Width;

            if (ziel > 400)
            {
                eintragbreite = 20;
            }
            else if (ziel > 200)
            {
                eintragbreite = 15;
            }

            int zielhoehe = MaximumSize.Height;
            if (zielhoehe > 400)
            {
                eintrag = 20;
            }
            else if (zielhoehe > 200)
            {
                eintrag = 15;
            }

            auszufuellen = zielhoehe - aktuelleHoehe;
            if (auszufuellen >= eintrag)
            {
                Height = Height + eintrag;
            }
            else
            {
                Height = Height + auszufuellen;
            }

            auszufuellenbreite = ziel - aktuellehoehe;
            if (auszufuellenbreite >= eintragbreite)
            {
                Width = Width + eintragbreite;
            }
            else
            {
                Width = Width + auszufuellenbreite;
            }
            // The check uses the size read at the start of the tick, so the timer stops one tick
            // after the target is reached.
            if (aktuelleHoehe >= zielhoehe && aktuellehoehe >= ziel)
            {
                TimerPanelAuf.Enabled = false;
            }
        }
        /// <summary>
        /// Here the step chosen from the target width shrinks the width and the step chosen from
        /// the target height shrinks the height, the reverse of the variable names. When less than
        /// one step is left, the whole remaining size is subtracted.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int eintrag = 10;
            int eintragbreite = 10;
            int aktuellehoehe = Width;
            int aktuelleHoehe = Height;
            int ziel = MaximumSize.Width;
            if (ziel > 400)
            {
                eintrag = 20;
            }
            else if (ziel > 200)
            {
                eintrag = 15;
            }


            int zielhoehe = MaximumSize.Height;
            if (zielhoehe > 400)
            {
                eintragbreite = 20;
            }
            else if (zielhoehe > 200)
            {
                eintragbreite = 15;
            }

            if (aktuelleHoehe >= eintragbreite)
            {
                Height = Height - eintragbreite;
            }
            else
            {
                Height = Height - aktuelleHoehe;
            }
            if (aktuellehoehe >= eintrag)
            {
                Width = Width - eintrag;
            }
            else
            {
                Width = Width - aktuellehoehe;
            }
            // Close raises FormClosed, which writes RTFOriginal back into the editor.
            if (aktuelleHoehe < 7 && aktuellehoehe < 7)
            {
                TimerPanelZu.Enabled = false;
                Close();
            }
        }

        private void tsiClose_Click(object sender, EventArgs e)
        {
            frmOriginalLsgText_Schliessen();
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // The title bar's look is drawn entirely by clsGrafik.DrawTitelleiste.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }
    }
}
