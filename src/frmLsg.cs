/*
 * Shows the rich text of a panel in its own topmost window, sized from that panel's text box, with
 * a four-step zoom track bar. Load copies the window title, the RTF text and the zoom step from
 * the panel, and closing the window makes the base form visible and shown in the taskbar again.
 * Clicked links, except record jump links, are opened through the shell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
  public partial class frmLsg : Form
  {
    public const int SC_MAXIMIZE = 0xF030;
    public const int WM_SYSCOMMAND = 0x112;

    frmBase Basisform;
    pnlLsg LsgPanel;

    public frmLsg(frmBase basisform,
                  pnlLsg lsgpanel)
    {
      InitializeComponent();
      Basisform = basisform;
      LsgPanel = lsgpanel;
    }

    private void frmLsg_Load(object sender, EventArgs e)
    {
      // Reads column 2 of the row holding the first selected grid cell, so the panel's grid needs
      // a selection and a non-null value there.
      Text = "Cyvolor! - Datensatz \""
            + LsgPanel.dgvThemen.Rows[LsgPanel.dgvThemen.SelectedCells[0].RowIndex].Cells[2].Value.ToString() + "\"";

      // Resize later takes off 110 and 8, so a 672 wide source box gives a client width of 773, a
      // panel of 663 and a box of 655.
      int width = LsgPanel.rxtLsg.Width + 101;
      int height = LsgPanel.rxtLsg.Height + 49;
      ClientSize = new Size(width, height);

      rxtLsg.Rtf = LsgPanel.rxtLsg.Rtf;
      rxtLsg.SelectionStart = 0;

      // Kontextmenü einbinden
      clsKontextmenue.RTFAddKontextmenue(rxtLsg, false, Basisform.F_Standard);

      // A changed value raises ValueChanged, which applies the zoom.
      trackBar1.Value = LsgPanel.trackBar1.Value;
    }

    private void frmLsg_FormClosing(object sender, FormClosingEventArgs e)
    {
      Basisform.Visible = true;
      Basisform.ShowInTaskbar = true;
    }

    private void KontxtMenueStripC_Click(object sender, EventArgs e)
    {
      // Only a non-empty selection is copied, and it is copied as RTF.
      if (rxtLsg.SelectedRtf.Length > 0)
      {
        Clipboard.SetText(rxtLsg.SelectedRtf, TextDataFormat.Rtf);
      }
    }

    private void frmLsg_ResizeEnd(object sender, EventArgs e)
    {
      WindowState.ToString();
    }

    private void pnlLsg_rxtLsg_LinkClicked(object sender, LinkClickedEventArgs e)
    {
      String Link = e.LinkText;

      // kein doppeltes Ausführen von Sprung-Links (Datensatz schon offen!)
      if (!Link.StartsWith(@"\\Cyvolor!-Datensatz_Nr."))
      {
        // Failures are shown as a warning, and the cursor is reset on both paths.
        try
        {
          this.Cursor = Cursors.WaitCursor;
          System.Diagnostics.Process.Start(Link);
          this.Cursor = Cursors.Default;
        }
        catch (Exception ec)
        {
          Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!",
            "Fehler bei der Linkverfolgung!" + "\r\n" +
            ec.Message);
          this.Cursor = Cursors.Default;
        }
      }
    }

    private void frmLsg_Resize(object sender, EventArgs e)
    {
      pnlText.Width = ClientSize.Width - 110;
      pnlText.Height = ClientSize.Height - 37;

      rxtLsg.Width = pnlText.Width - 8;
      rxtLsg.Height = pnlText.Height - 8;
    }

    private void trackBar1_ValueChanged(object sender, EventArgs e)
    {
      // Steps 0 to 3 give 75, 100, 125 and 150 percent. Each step sets the factor to 1 before the
      // target value.
      if (trackBar1.Value == 0)
      {
        rxtLsg.ZoomFactor = 1;
        rxtLsg.ZoomFactor = (float)0.75;
      }
      else if (trackBar1.Value == 1)
      {
        rxtLsg.ZoomFactor = 1;
      }
      else if (trackBar1.Value == 2)
      {
        rxtLsg.ZoomFactor = 1;
        rxtLsg.ZoomFactor = (float)1.25;
      }
      else if (trackBar1.Value == 3)
      {
        rxtLsg.ZoomFactor = 1;
        rxtLsg.ZoomFactor = (float)1.5;
      }
    }

    private void pBoxZoomIn_Click(object sender, EventArgs e)
    {
      // Keeps the value within the track bar range of 0 to 3.
      if (trackBar1.Value <= 2)
      {
        trackBar1.Value += 1;
      }
    }

    private void pBoxZoomOut_Click(object sender, EventArgs e)
    {
      if (trackBar1.Value >= 1)
      {
        trackBar1.Value -= 1;
      }
    }
  }
}
