/*
 * Marks required input fields and offers clipboard and permission helpers for the business (D) and
 * private (P) tabs of the person-detail panel. Each paint handler reads every field's Tag as a
 * flag and, for each field whose Tag converts to true, draws a red frame around it on the panel
 * surface. Other code can therefore switch a marking on or off by setting the Tag and then forcing
 * a repaint. The six copy handlers copy a non-blank phone, mobile or mail value to the clipboard
 * and confirm it with a message. pBox_Secure_Click turns the id list in sAccessList into group
 * names and shows them in a read-only frmUserGroups dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Panel für die Personendatenverwaltung
    /// </summary>
    public partial class pnlPersDetail : UserControl
    {
        #region Ereignishandler

        /// <summary>
        /// Markiert erforderlich ausgefüllter Controls im (D)ienstlich Bereich
        /// </summary>
        private void pnlTab_pnlD_Paint(object sender, PaintEventArgs e)
        {
            // A red pen of width 1 is built on every repaint and shared by all frames in this
            // pass. Convert.ToBoolean returns false for a null Tag, so unmarked fields need no Tag
            // at all. A Tag holding a string other than "True" or "False" (any case) throws a
            // FormatException during painting.
            Pen myPen = new Pen(Brushes.Red);

            // Fachabteilung
            if (Convert.ToBoolean(pnlTab_pnlD_txtFa.Tag))
            {
                // The frame is grown by one pixel on each side so it sits just outside the
                // control. For a control at (10,20) sized 100x22 the rectangle is (9,19,101,23): a
                // width-1 DrawRectangle then covers x 9 to 110 and y 19 to 42. The control itself
                // covers x 10 to 109 and y 20 to 41. Location is relative to the control's parent,
                // so the frame lands correctly only while that parent is this panel.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtFa.Location.X - 1, pnlTab_pnlD_txtFa.Location.Y - 1, pnlTab_pnlD_txtFa.Width + 1, pnlTab_pnlD_txtFa.Height + 1);
                // The drawing goes onto the panel's own surface, which child controls paint over.
                // Because of this, only the part of the frame outside the control's bounds is
                // visible, which is why the one-pixel offset matters.
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Abteilung
            if (Convert.ToBoolean(pnlTab_pnlD_txtAbt.Tag))
            {
                // Same frame arithmetic as for the Fachabteilung field, applied to the department
                // box.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtAbt.Location.X - 1, pnlTab_pnlD_txtAbt.Location.Y - 1, pnlTab_pnlD_txtAbt.Width + 1, pnlTab_pnlD_txtAbt.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Ort
            if (Convert.ToBoolean(pnlTab_pnlD_txtOrt.Tag))
            {
                // Each field is checked on its own, so any combination of fields can be framed in
                // the same paint pass.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtOrt.Location.X - 1, pnlTab_pnlD_txtOrt.Location.Y - 1, pnlTab_pnlD_txtOrt.Width + 1, pnlTab_pnlD_txtOrt.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // PLZ
            if (Convert.ToBoolean(pnlTab_pnlD_txtPLZ.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtPLZ.Location.X - 1, pnlTab_pnlD_txtPLZ.Location.Y - 1, pnlTab_pnlD_txtPLZ.Width + 1, pnlTab_pnlD_txtPLZ.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Land
            if (Convert.ToBoolean(pnlTab_pnlD_txtLand.Tag))
            {
                // The Land frame is drawn only when its Tag converts to true; otherwise nothing is
                // drawn for this field.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtLand.Location.X - 1, pnlTab_pnlD_txtLand.Location.Y - 1, pnlTab_pnlD_txtLand.Width + 1, pnlTab_pnlD_txtLand.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Straße
            if (Convert.ToBoolean(pnlTab_pnlD_txtStrasse.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtStrasse.Location.X - 1, pnlTab_pnlD_txtStrasse.Location.Y - 1, pnlTab_pnlD_txtStrasse.Width + 1, pnlTab_pnlD_txtStrasse.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // HausNr.
            if (Convert.ToBoolean(pnlTab_pnlD_txtStrasseNr.Tag))
            {
                // The house-number box is usually narrow, but the same plus-one sizing still
                // applies.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtStrasseNr.Location.X - 1, pnlTab_pnlD_txtStrasseNr.Location.Y - 1, pnlTab_pnlD_txtStrasseNr.Width + 1, pnlTab_pnlD_txtStrasseNr.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Anschriftszusatz
            if (Convert.ToBoolean(pnlTab_pnlD_txtStrasseZusatz.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtStrasseZusatz.Location.X - 1, pnlTab_pnlD_txtStrasseZusatz.Location.Y - 1, pnlTab_pnlD_txtStrasseZusatz.Width + 1, pnlTab_pnlD_txtStrasseZusatz.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Homepage
            if (Convert.ToBoolean(pnlTab_pnlD_txtHomepage.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtHomepage.Location.X - 1, pnlTab_pnlD_txtHomepage.Location.Y - 1, pnlTab_pnlD_txtHomepage.Width + 1, pnlTab_pnlD_txtHomepage.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Email
            if (Convert.ToBoolean(pnlTab_pnlD_cboMail.Tag))
            {
                // Combo boxes are framed with the same formula as text boxes, using their outer
                // bounds.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_cboMail.Location.X - 1, pnlTab_pnlD_cboMail.Location.Y - 1, pnlTab_pnlD_cboMail.Width + 1, pnlTab_pnlD_cboMail.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Position
            if (Convert.ToBoolean(pnlTab_pnlD_txtPosition.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtPosition.Location.X - 1, pnlTab_pnlD_txtPosition.Location.Y - 1, pnlTab_pnlD_txtPosition.Width + 1, pnlTab_pnlD_txtPosition.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Telefon
            if (Convert.ToBoolean(pnlTab_pnlD_cboTel.Tag))
            {
                // The business phone combo is framed by its outer bounds, just like the text
                // boxes.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_cboTel.Location.X - 1, pnlTab_pnlD_cboTel.Location.Y - 1, pnlTab_pnlD_cboTel.Width + 1, pnlTab_pnlD_cboTel.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Mobil
            if (Convert.ToBoolean(pnlTab_pnlD_cboTelMobil.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_cboTelMobil.Location.X - 1, pnlTab_pnlD_cboTelMobil.Location.Y - 1, pnlTab_pnlD_cboTelMobil.Width + 1, pnlTab_pnlD_cboTelMobil.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Fax
            if (Convert.ToBoolean(pnlTab_pnlD_txtFax.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtFax.Location.X - 1, pnlTab_pnlD_txtFax.Location.Y - 1, pnlTab_pnlD_txtFax.Width + 1, pnlTab_pnlD_txtFax.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
            // Zusatz
            if (Convert.ToBoolean(pnlTab_pnlD_txtZusatz.Tag))
            {
                // This is the last field checked; the method does not decide what counts as
                // required, it only reflects the Tags.
                Rectangle borderRect = new Rectangle(pnlTab_pnlD_txtZusatz.Location.X - 1, pnlTab_pnlD_txtZusatz.Location.Y - 1, pnlTab_pnlD_txtZusatz.Width + 1, pnlTab_pnlD_txtZusatz.Height + 1);
                e.Graphics.DrawRectangle(myPen, borderRect);
            }
        }   // Ende pnlTab_pnlD_Paint

        /// <summary>
        /// Markiert erforderlich ausgefüllter Controls im (P)rivat Bereich
        /// </summary>
        private void pnlTab_pnlP_Paint(object sender, PaintEventArgs e)
        {
            // This handler mirrors the business-tab handler for the private tab with its own pen.
            // The order of the checks does not matter, because the frames never overlap unless the
            // controls do.
            Pen p = new Pen(Brushes.Red);

            // Fax
            if (Convert.ToBoolean(pnlTab_pnlP_txtFax.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtFax.Location.X - 1, pnlTab_pnlP_txtFax.Location.Y - 1, pnlTab_pnlP_txtFax.Width + 1, pnlTab_pnlP_txtFax.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Mobil
            if (Convert.ToBoolean(pnlTab_pnlP_cboTelMobil.Tag))
            {
                // The mobile combo on the private tab is framed only when its Tag converts to
                // true.
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_cboTelMobil.Location.X - 1, pnlTab_pnlP_cboTelMobil.Location.Y - 1, pnlTab_pnlP_cboTelMobil.Width + 1, pnlTab_pnlP_cboTelMobil.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Telefon
            if (Convert.ToBoolean(pnlTab_pnlP_cboTel.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_cboTel.Location.X - 1, pnlTab_pnlP_cboTel.Location.Y - 1, pnlTab_pnlP_cboTel.Width + 1, pnlTab_pnlP_cboTel.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Email
            if (Convert.ToBoolean(pnlTab_pnlP_cboMail.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_cboMail.Location.X - 1, pnlTab_pnlP_cboMail.Location.Y - 1, pnlTab_pnlP_cboMail.Width + 1, pnlTab_pnlP_cboMail.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Homepage
            if (Convert.ToBoolean(pnlTab_pnlP_txtHomepage.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtHomepage.Location.X - 1, pnlTab_pnlP_txtHomepage.Location.Y - 1, pnlTab_pnlP_txtHomepage.Width + 1, pnlTab_pnlP_txtHomepage.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Anschriftszusatz
            if (Convert.ToBoolean(pnlTab_pnlP_txtStrasseZusatz.Tag))
            {
                // This block frames the address-supplement box, using the same one-pixel margin as
                // the other fields.
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtStrasseZusatz.Location.X - 1, pnlTab_pnlP_txtStrasseZusatz.Location.Y - 1, pnlTab_pnlP_txtStrasseZusatz.Width + 1, pnlTab_pnlP_txtStrasseZusatz.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Hausnr
            if (Convert.ToBoolean(pnlTab_pnlP_txtStrasseNr.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtStrasseNr.Location.X - 1, pnlTab_pnlP_txtStrasseNr.Location.Y - 1, pnlTab_pnlP_txtStrasseNr.Width + 1, pnlTab_pnlP_txtStrasseNr.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Straße
            if (Convert.ToBoolean(pnlTab_pnlP_txtStrasse.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtStrasse.Location.X - 1, pnlTab_pnlP_txtStrasse.Location.Y - 1, pnlTab_pnlP_txtStrasse.Width + 1, pnlTab_pnlP_txtStrasse.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Land
            if (Convert.ToBoolean(pnlTab_pnlP_txtLand.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtLand.Location.X - 1, pnlTab_pnlP_txtLand.Location.Y - 1, pnlTab_pnlP_txtLand.Width + 1, pnlTab_pnlP_txtLand.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Ort
            if (Convert.ToBoolean(pnlTab_pnlP_txtOrt.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtOrt.Location.X - 1, pnlTab_pnlP_txtOrt.Location.Y - 1, pnlTab_pnlP_txtOrt.Width + 1, pnlTab_pnlP_txtOrt.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // PLZ
            if (Convert.ToBoolean(pnlTab_pnlP_txtPLZ.Tag))
            {
                // A PLZ frame drawn here disappears on the next repaint once its Tag no longer
                // converts to true.
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtPLZ.Location.X - 1, pnlTab_pnlP_txtPLZ.Location.Y - 1, pnlTab_pnlP_txtPLZ.Width + 1, pnlTab_pnlP_txtPLZ.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
            // Zusatz
            if (Convert.ToBoolean(pnlTab_pnlP_txtZusatz.Tag))
            {
                Rectangle borderRect = new Rectangle(pnlTab_pnlP_txtZusatz.Location.X - 1, pnlTab_pnlP_txtZusatz.Location.Y - 1, pnlTab_pnlP_txtZusatz.Width + 1, pnlTab_pnlP_txtZusatz.Height + 1);
                e.Graphics.DrawRectangle(p, borderRect);
            }
        }   // Ende pnlTab_pnlP_Paint

        /// <summary>
        /// Kopiert Telefonnnummer in (D)ienstlich Bereich in die Zwischenablage
        /// </summary>
        private void pnlTab_pnlD_pBoxCopyTel_Click(object sender, EventArgs e)
        {
            // ToolTipStop is called first and unconditionally, even when there is nothing to copy.
            Basisform.ToolTipStop();

            // Text that is empty or whitespace-only is skipped. This also keeps Clipboard.SetText
            // from being called with an empty string, which it rejects with an exception.
            if (pnlTab_pnlD_cboTel.Text.Trim() != "")
            {
                // The untrimmed text is copied, so " 0123 " reaches the clipboard with its spaces.
                Clipboard.SetText(pnlTab_pnlD_cboTel.Text);
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Kopiert!", "Der Text ist in der Zwischenablage!");
            }
        }

        /// <summary>
        /// Kopiert Telefonnnummer in (D)ienstlich Bereich in die Zwischenablage
        /// </summary>
        private void pnlTab_pnlD_pBoxCopyMobil_Click(object sender, EventArgs e)
        {
            // Same flow as the business phone handler, but for the mobile combo.
            Basisform.ToolTipStop();

            if (pnlTab_pnlD_cboTelMobil.Text.Trim() != "")
            {
                // The mobile combo's raw text is copied, so leading and trailing spaces go along
                // with it.
                Clipboard.SetText(pnlTab_pnlD_cboTelMobil.Text);
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Kopiert!", "Der Text ist in der Zwischenablage!");
            }
        }

        /// <summary>
        /// Kopiert EMailAdresse in (D)ienstlich Bereich in die Zwischenablage
        /// </summary>
        private void pnlTab_pnlD_pBoxCopyMail_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            // Only the trim result is tested; the address is not checked for being well-formed
            // before it is copied.
            if (pnlTab_pnlD_cboMail.Text.Trim() != "")
            {
                Clipboard.SetText(pnlTab_pnlD_cboMail.Text);
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Kopiert!", "Der Text ist in der Zwischenablage!");
            }
        }

        /// <summary>
        /// Kopiert EMailAdresse in (P)rivat Bereich in die Zwischenablage
        /// </summary>
        private void pnlTab_pnlP_pBoxCopyMail_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (pnlTab_pnlP_cboMail.Text.Trim() != "")
            {
                // The private mail text is copied unchanged, and the confirmation text is the same
                // as in the other copy handlers.
                Clipboard.SetText(pnlTab_pnlP_cboMail.Text);
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Kopiert!", "Der Text ist in der Zwischenablage!");
            }
        }

        /// <summary>
        /// Kopiert Telefonnnummer in (P)rivat Bereich in die Zwischenablage
        /// </summary>
        private void pnlTab_pnlP_pBoxCopyTel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            // The private phone value is copied only when it holds at least one non-whitespace
            // character.
            if (pnlTab_pnlP_cboTel.Text.Trim() != "")
            {
                Clipboard.SetText(pnlTab_pnlP_cboTel.Text);
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Kopiert!", "Der Text ist in der Zwischenablage!");
            }
        }

        /// <summary>
        /// Kopiert Telefonnnummer in (P)rivat Bereich in die Zwischenablage
        /// </summary>
        private void pnlTab_pnlP_pBoxCopyMobil_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (pnlTab_pnlP_cboTelMobil.Text.Trim() != "")
            {
                // The private mobile value is copied the same way as the other five fields.
                Clipboard.SetText(pnlTab_pnlP_cboTelMobil.Text);
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - Kopiert!", "Der Text ist in der Zwischenablage!");
            }
        }

        /// <summary>
        /// Shows who may see the current record. sAccessList is read as either the exact string
        /// "-1" or a comma-separated list of tblUsergroup ids.
        /// </summary>
        private void pBox_Secure_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            // A null Tag converts to false, so the click does nothing unless the icon's Tag has
            // been set to true.
            if (Convert.ToBoolean(pBox_Secure.Tag))
            {
                // Only the exact string "-1" takes this branch. A value such as " -1" falls
                // through to the parsing below, where "-1" is kept as a valid number.
                if (sAccessList == "-1")
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatzberechtigungen", "Der Datensatz ist nur für Datenbank-Administratoren freigegeben.");
                }
                else
                {
                    // The dialog is reused from the user-group screen and adjusted into a
                    // read-only viewer by the next lines.
                    frmUserGroups frmUG = new frmUserGroups(Basisform, this);
                    frmUG.lblBeschreibung.Text = "Der Datensatz ist für folgende Benutzergruppen sichtbar:";
                    frmUG.tsiIGo.Visible = false;
                    // The dialog is centred on Basisform using its MaximumSize, not its actual
                    // size. For example, with Basisform at X=100, Width=1000 and a maximum width
                    // of 400, the result is X = 100 + 500 - 200 = 400.
                    frmUG.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmUG.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmUG.MaximumSize.Height / 2);
                    frmUG.TopMost = Basisform.TopMost;

                    // Nur numerische IDs in den Filterausdruck übernehmen
                    string sIdList = string.Join(",", (sAccessList ?? "").Split(',').Select(s => s.Trim()).Where(s => { long l; return long.TryParse(s, out l); }));

                    // The cleaned list is inserted into an In filter. For example, "3, 7,x,12"
                    // yields "tblUsergroup_id In (3,7,12)", and the result is sorted by Gruppe.
                    DataRow[] dRows = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + sIdList + ")", "Gruppe ASC", Basisform);

                    // When the lookup returns null or no rows, no dialog appears and the click has
                    // no visible effect.
                    if (dRows != null && dRows.Length != 0)
                    {
                        // Each group name is added as a checked item, so every listed group reads
                        // as having access.
                        for (int i = 0; i < dRows.Length; i++)
                            frmUG.chkListGroups.Items.Add(dRows[i]["Gruppe"].ToString(), true);

                        // With SelectionMode.None the user cannot select or toggle any item, so
                        // the list only displays information.
                        frmUG.chkListGroups.SelectionMode = SelectionMode.None;
                        // ShowDialog blocks until the user closes the dialog, so the two calls
                        // after it run only after that.
                        frmUG.ShowDialog();
                        frmUG.BringToFront();
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // released explicitly here.
                        frmUG.Dispose();
                    }
                }
            }
        }   // Ende pBox_Secure_Click

        #endregion



    }

}
