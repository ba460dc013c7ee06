/*
 * A sticky-note control that a pnlNotizen parent places in its pnlNotizcontainer. Dragging the
 * title bar, icon or title moves the note inside that container, and dragging the corner grip
 * resizes it. Clicking the close image asks the parent to delete the note, and losing focus in the
 * title or text box calls the parent's EditiereNotiz, which stores the note when its title or text
 * changed. The parent sets pnlNotizID to the note's row id after loading or inserting that row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor {

    public partial class pnlNotiz:UserControl {

        private frmBase Basisform;
        private TabContainer Tabcontainer;
        private pnlNotizen Notizenpanel;
        internal int pnlNotizID = -1;
        private Boolean Initialisieren = true;
        /// <summary>
        /// Offset of the pointer from the note's top-left corner during a title-bar drag; an empty
        /// point means no drag is in progress.
        /// </summary>
        Point ThisPosition;
        /// <summary>
        /// Pointer position inside the grip when the resize began, used as the reference point for
        /// every later MouseMove.
        /// </summary>
        Point MousePosEcke;


        public pnlNotiz(frmBase basisform, TabContainer tc, pnlNotizen notizenpanel) {
            InitializeComponent();
            Tabcontainer = tc;
            Basisform = basisform;
            Notizenpanel = notizenpanel;
        }

        private void pnlNotiz_Load(object sender, EventArgs e) {
            // The flag keeps the LostFocus handlers from being attached twice, which would run the
            // save twice for each focus loss.
            if(Initialisieren) {
                Initialisieren = false;
                // Centers the title vertically in the 35-pixel bar; with the designer height of
                // 21, the integer result is 35/2 - 21/2 = 17 - 10 = 7.
                txtTitel.Top = pnlTop.Height / 2 - txtTitel.Height / 2;
                txtTitel.LostFocus += new EventHandler(txt_Leave);
                txtText.LostFocus += new EventHandler(txt_Leave);
            }//if
        }

        private void pBoxClose_MouseEnter(object sender, EventArgs e) {
            pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e) {
            pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        private void pBoxClose_Click(object sender, EventArgs e) {
            Notizenpanel.LoescheNotiz(this);
        }

        private void pnlNotiz_bringOnFront(object sender, MouseEventArgs e) {
            this.BringToFront();
        }

        private void pnlNotiz_Move(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) {
                // x,y soll innerhalb des Notizbereich sein
                Point CurrentMousePos = Notizenpanel.pnlNotizcontainer.PointToClient(Control.MousePosition);
                // The pointer is taken in container coordinates, and the move is ignored once the
                // pointer leaves the container, so the note cannot be dragged out by the point
                // under the pointer.
                if(Notizenpanel.pnlNotizcontainer.ClientRectangle.Contains(CurrentMousePos)) {
                    if(ThisPosition.IsEmpty) {
                        // The grab offset is captured once per drag, so the note keeps the same
                        // spot under the pointer instead of jumping its corner to the pointer.
                        ThisPosition = new Point(CurrentMousePos.X - this.Left, CurrentMousePos.Y - this.Top);
                    }
                    this.Location = new Point(CurrentMousePos.X - ThisPosition.X, CurrentMousePos.Y - ThisPosition.Y);
                }
            } else {
                // Any move without the left button pressed ends the drag, so the next press
                // captures a fresh offset.
                if(ThisPosition.IsEmpty == false)
                    ThisPosition = new Point();
            }
        }

        private void pBoxEcke_MouseMove(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) {
                Point CurrentMousePosEcke = this.pBoxEcke.PointToClient(Control.MousePosition);
                // The delta is relative to the grip, and Resize moves the grip with the corner.
                // Example: grabbed at (10,10), the pointer moves 30 right to (40,10), so the width
                // grows by 30; the grip then follows, and the pointer is back at (10,10), so the
                // next move adds nothing more.
                int X = this.Width + (CurrentMousePosEcke.X - MousePosEcke.X);
                int Y = this.Height + (CurrentMousePosEcke.Y - MousePosEcke.Y);
                // Minimum size is 150 by 45 pixels; each axis is checked separately, so one axis
                // can still change while the other is clamped.
                if(X >= 150) {
                    this.Width = X;
                }
                if(Y >= 45) {
                    this.Height = Y;
                }
            }//if
        }

        private void pBoxEcke_MouseDown(object sender, MouseEventArgs e) {
            if(e.Button == MouseButtons.Left) {
                MousePosEcke = this.pBoxEcke.PointToClient(Control.MousePosition);
                // Lifts the designer's 350 by 180 cap so the note can grow beyond it.
                this.MaximumSize = new Size(0, 0);
                this.BringToFront();
            }//if
        }

        private void pnlNotiz_Resize(object sender, EventArgs e) {
            // Keeps the grip 1 pixel inside the bottom-right corner and the close image flush at
            // the top right; subtracting 70 leaves room for the 35-pixel note icon and the
            // 35-pixel close image.
            this.pBoxEcke.Location = new Point(this.Width - pBoxEcke.Width - 1, this.Height - this.pBoxEcke.Height - 1);
            this.pBoxClose.Location = new Point(this.Width - pBoxClose.Width, 0);
            this.txtTitel.Width = this.Width - 70;
        }

        private void txtTitel_Leave(object sender, EventArgs e) {
            Notizenpanel.EditiereNotiz(this);
        }

        private void txt_Leave(object sender, EventArgs e) {
            Notizenpanel.EditiereNotiz(this);
        }
    }
}
