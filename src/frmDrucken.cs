/*
 * Shows a print preview of the document passed in, with page selection and zoom, and prints it
 * once the user confirms a print dialog. The constructor stores the document; it reaches the
 * preview only in the Shown handler, and the print button hands it to the dialog and prints it.
 * Tooltips for the fit-to-window image go through the base form, which must therefore be non-null.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvolor {
    public partial class frmDrucken : Form {
        private frmBase Basisform;
        private PrintDocument Dokument;
        internal string Druckername = "";
        internal bool Drucken;

        public frmDrucken(frmBase basisform, PrintDocument dokument) {
            InitializeComponent();
            Basisform = basisform;
            Dokument = dokument;
        }

        private void frmDrucken_Load(object sender, EventArgs e) {
            msButtons.Renderer = new ButtonToolStripRendererMsg();
        }

        private void cboDrucker_MouseWheel(object sender, MouseEventArgs e) {
            ((HandledMouseEventArgs) e).Handled = true;
        }

        private void tsiGo_Click(object sender, EventArgs e) {
            tsiGo_C();
        }

        private void tsiGo_C() {
            printDialog1.Document = Dokument;
            if (printDialog1.ShowDialog() == DialogResult.OK) {
                // The form closes before printing starts, and a cancelled dialog closes it as
                // well, so the window never stays open after a choice.
                Close();
                // Mono's preview (PrintPreviewControl) leaves its preview controller on the document
                Dokument.PrintController = new StandardPrintController();
                Dokument.Print();
            } else {
                Close();
            }
        }

        private void tsiExit_Click(object sender, EventArgs e) {
            tsiExit_C();
        }

        private void tsiExit_C() {
            Close();
        }

        private void msButtons_Button_MouseDown(object sender, MouseEventArgs e) {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void msButtons_Button_MouseUp(object sender, MouseEventArgs e) {
            (sender as ToolStripMenuItem).Tag = false;
        }

        private void frmDrucken_Resize(object sender, EventArgs e) {
            // The preview starts at x=316, right of the control column, so it takes the remaining
            // width; a 900-pixel-wide form gives a 590-pixel-wide preview.
            PrintPreview.Width = Width - 310;
            PrintPreview.Height = Height - 60;
        }

        private void UpDownSeite_ValueChanged(object sender, EventArgs e) {
            // StartPage counts from zero while the spinner counts from one. If StartPage ends up
            // lower than requested, the spinner is pulled back to match it, so both show the same
            // page.
            PrintPreview.StartPage = (int) UpDownSeite.Value - 1;
            if (UpDownSeite.Value > PrintPreview.StartPage + 1) {
                UpDownSeite.Value = PrintPreview.StartPage + 1;
            }
        }

        private void frmDrucken_Shown(object sender, EventArgs e) {
            // The form is painted first and the document attached afterwards, so page rendering
            // starts only once the window is visible.
            Refresh();
            PrintPreview.Document = Dokument;
        }

        private void trackBarZoom_Scroll(object sender, EventArgs e) {
            // Maps slider values 0 to 20 onto zoom 0.2 to 4.2 in steps of 0.2; a value of 4 gives
            // (4+1)*4/20 = 1.0.
            var zoom = (trackBarZoom.Value + 1) * 4 / 20F;
            PrintPreview.Zoom = zoom;
        }

        private void pBoxFullsize_Paint(object sender, PaintEventArgs e) {
            clsGrafik.Rahmen(pBoxFullsize, Color.DimGray, e);
        }

        private void pBoxFullsize_MouseEnter(object sender, EventArgs e) {
            Basisform.ToolTipShow(sender, "an Fenster anpassen", true);
        }

        private void pBoxFullsize_MouseLeave(object sender, EventArgs e) {
            Basisform.ToolTipStop();
        }

        private void pBoxFullsize_Click(object sender, EventArgs e) {
            Basisform.ToolTipStop();
            // The slider returns to its minimum and AutoZoom fits the whole page into the preview
            // area.
            trackBarZoom.Value = 0;
            PrintPreview.AutoZoom = true;
        }

        private void pnlVorschau_Paint(object sender, PaintEventArgs e) {
            clsGrafik.Rahmen(pnlVorschau, Color.Gray, e);
        }
    }
}
