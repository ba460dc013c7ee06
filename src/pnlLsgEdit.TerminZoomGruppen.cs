/*
 * Event handlers for the solution-edit control. They drag the table panel inside pnlLsgBack, block
 * the appointment checkbox in the basic version, keep the date icons as tall as their date boxes,
 * and step a four-position zoom for the rich text box. They also keep the group and admin
 * permission lists from both being checked, and warn when pictures appear in the solution text.
 * TblPanelPosition carries the grab offset between mouse-move calls: it is set on the first move
 * with the left button held and reset to (0,0) by a move without it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Cyvolor
{
    public partial class pnlLsgEdit : UserControl
    {
        /// <summary>
        /// Example: panel at Left 50, Top 30 and mouse at (60,40) in pnlLsgBack gives a grab offset
        /// of (10,10). A later mouse position of (100,80) places the panel at (90,70). Moves
        /// outside the client rectangle leave the panel where it is.
        /// </summary>
        private void pnlTabelle_pnlRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point ArbeitsfPoint = this.pnlLsgBack.PointToClient(Control.MousePosition);
                // innerhalb des Rahmens
                if (this.pnlLsgBack.ClientRectangle.Contains(ArbeitsfPoint))
                {
                    // IsEmpty means the offset is still (0,0), so it is captured only at the start
                    // of a drag. Later moves reuse it, which stops the panel jumping so its corner
                    // sits under the cursor.
                    if (this.TblPanelPosition.IsEmpty)
                    {
                        // den "gefassten" Punkt im Tabellenfenster vermerken
                        this.TblPanelPosition = new Point( ArbeitsfPoint.X - this.pnlTabelle_pnlRight.Left,
                                                           ArbeitsfPoint.Y - this.pnlTabelle_pnlRight.Top);
                    }
                    // Die neue Tabellen Position = Gezogene Position - "gefasster" PunktImTabelle
                    this.pnlTabelle_pnlRight.Location = new Point(ArbeitsfPoint.X - this.TblPanelPosition.X,
                                                                  ArbeitsfPoint.Y - this.TblPanelPosition.Y);
                }
            }
                // Mousetaste nicht gedrückt
            else
            {
                //letzter "gefasster" PunktImTabelle bereinigen
                if (!this.TblPanelPosition.IsEmpty) this.TblPanelPosition = new Point(0,0);
            }


        }

        /// <summary>
        /// A gray ForeColor marks the basic version. The click is undone by clearing Checked, and a
        /// message explains why.
        /// </summary>
        private void chkTermin_Click(object sender, EventArgs e)
        {
            if (chkTermin.ForeColor == Color.Gray)
            {
                // The tooltip is stopped first so it does not stay open over the message box.
                Basisform.ToolTipStop();
                chkTermin.Checked = false;
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor - Basisversion!", "Mit der Cyvolor!-Basisversion können Sie keine Termindatensätze erstellen!");
            }
        }

        /// <summary>
        /// Stop followed by Start restarts the tooltip delay timer from zero each time the cursor
        /// enters.
        /// </summary>
        private void chkTermin_MouseEnter(object sender, EventArgs e)
        {
            if (chkTermin.ForeColor == Color.Gray)
            {
                Basisform.ToolTipControl = this.pnlTerminDS;
                Basisform.ToolTipStop();
                Basisform.ToolTipText = "Cyvolor!-Basisversion - keine Termindatensätze möglich!  ";
                Basisform.ToolTipRechts = true;
                Basisform.TimerToolTipStart.Stop();
                Basisform.TimerToolTipStart.Start();
            }
        }

        private void chkTermin_MouseLeave(object sender, EventArgs e)
        {
            if (chkTermin.ForeColor == Color.Gray)
            {
                Basisform.ToolTipStop();
            }
        }

        /// <summary>
        /// Keeps the picture box beside the date field at the same height when the field resizes,
        /// for example after a font change.
        /// </summary>
        private void pnlTerminDS_MtxtDatumVon_SizeChanged(object sender, EventArgs e)
        {
            pBoxTerminBeginn.Height = this.pnlTerminDS_MtxtDatumVon.Height;            
        }

        private void pnlTerminDS_MtxtDatumBis_SizeChanged(object sender, EventArgs e)
        {
            pBoxTerminEnde.Height = this.pnlTerminDS_MtxtDatumBis.Height;
        }

        /// <summary>
        /// Raising only from 2 or below caps the value at 3, matching the highest zoom case in
        /// trackBar1_ValueChanged. Setting Value raises ValueChanged, which applies the zoom.
        /// </summary>
        private void pBoxZoomIn_Click(object sender, EventArgs e)
        {
            if (trackBar1.Value <= 2)
            {
                trackBar1.Value = trackBar1.Value + 1;
            }
        }

        /// <summary>
        /// Lowering only from 1 or above keeps the value at 0 or more.
        /// </summary>
        private void pBoxZoomOut_Click(object sender, EventArgs e)
        {
            if (trackBar1.Value >= 1)
            {
                trackBar1.Value = trackBar1.Value - 1;
            }
        }


        private void pBoxDelTermingruppe_Click(object sender, EventArgs e)
        {
        }


        private void cboTerminGruppe_DrawItem(object sender, DrawItemEventArgs e)
        {
        }

        /// <summary>
        /// Only changes to the selected item, which are user clicks, are handled.
        /// chkListGroupsADM_ItemCheck clears the selection before its SetItemChecked calls, so
        /// those calls skip this block.
        /// </summary>
        private void chkListGroups_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index == chkListGroups.SelectedIndex)
            {
                this.chkListGroupsADM.ClearSelected();
                // An indeterminate item cannot be changed: NewValue is forced back, and the
                // message text differs for Benutzer_Gruppe 1.
                if (e.CurrentValue == CheckState.Indeterminate)
                {
                    e.NewValue = CheckState.Indeterminate;
                    String Msg = "Sie können nur den Gruppen Berechtigungen entziehen, in denen Sie selbst Mitglied sind.\r\n";
                    if (Basisform.Benutzer_Gruppe == 1)
                    {
                        Msg += "\r\nHinweis: als Administrator können Sie den Datensatz auch mit aktivierter \"Adminsuche\" aufrufen, um alle erforderlichen Zugriffe zu erhalten.";
                    }
                    else
                    {
                        Msg += "Wenden Sie sich gegebenenfalls an einen Datenbank-Administrator!";
                    }
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abwahl nicht möglich", Msg);
                }
                else
                {
                    setSpeichernSoll(sender, e);
                    if (e.NewValue == CheckState.Checked)
                    {
                        // Checking a normal group unchecks item 1 of the admin list, so the two
                        // kinds of permission are not checked together.
                        this.chkListGroupsADM.SetItemChecked(1, false);
                    }
                }
                this.chkListGroups.ClearSelected();
            }

        }

        /// <summary>
        /// Clearing chkListGroups' selection first makes its handler ignore the unchecks below.
        /// Checking an admin entry unchecks every normal group; indeterminate entries stay locked.
        /// </summary>
        private void chkListGroupsADM_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            this.chkListGroups.ClearSelected();
            if (e.CurrentValue == CheckState.Indeterminate)
            {
                e.NewValue = CheckState.Indeterminate;
            }
            else
            {
                setSpeichernSoll(sender, e);
                if (e.NewValue == CheckState.Checked)
                {
                    for (int i = 0; i < this.chkListGroups.Items.Count; i++)
                    {
                        this.chkListGroups.SetItemChecked(i, false);
                    }
                }
            }
            this.chkListGroupsADM.ClearSelected();
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Values map to zoom factors as 0 to 75%, 1 to 100%, 2 to 125% and 3 to 150%; any
            // other value leaves the zoom unchanged.
            if (trackBar1.Value == 0)
            {
                // Sprung auf 100% am Anfang und dann auf 75%
                rxtLsg.ZoomFactor = 1F;
                rxtLsg.ZoomFactor = 0.75F;
            }
            else if (trackBar1.Value == 1)
            {
                rxtLsg.ZoomFactor = 1F;
            }
            else if (trackBar1.Value == 2)
            {
                // Sprung auf 100% am Anfang und dann auf 125%
                rxtLsg.ZoomFactor = 1F;
                rxtLsg.ZoomFactor = 1.25F;
            }
            else if (trackBar1.Value == 3)
            {
                // Sprung auf 100% am Anfang und dann auf 150%
                rxtLsg.ZoomFactor = 1F;
                rxtLsg.ZoomFactor = 1.5F;
            }

        }

        /// <summary>
        /// Every text change marks the record for saving. An RTF "{\pict\" group means an embedded
        /// picture. The text itself is not changed here; only the warning is shown and focus
        /// returns to the box.
        /// </summary>
        private void rxtLsg_TextChanged(object sender, EventArgs e)
        {
            setSpeichernSoll(sender, e);
            if (rxtLsg.Rtf.Contains("{\\pict\\"))
            {
                this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Grafiken sind nicht zulässig!", "Das Einfügen von Grafiken in Lösungstexte ist "
                                                                + "nicht zulässig. Bitte speichern Sie erläuternde Grafiken als "
                                                                + "Datensatzanlagen!");
                rxtLsg.Focus();
            }
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose, when disposing is true, and only if
        /// it exists. The base class Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
