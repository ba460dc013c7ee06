/*
 * Handles the group list, photo and tooltip controls of the person editor. A selected group opens
 * in a new pnlGruppen panel on the shared Tabcontainer, and the container's Status string gets
 * "-grpA" appended. Photos arrive by drag-and-drop or file dialog and pass through
 * pBoxFoto_Einfuegen. That method sets FotoOriginal and FotoCurrent, which the zoom handlers rely
 * on, so zoom needs an image to be inserted first. Dragging pans the picture box inside pnlFoto
 * using FotoMausPosition from MouseDown. Every photo change sets SpeichernSoll, except a zoom-in
 * that does not rescale.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
        /// <summary>
        /// Opens the group from the first selected row of dgvGruppen; pBoxGrpShow_Click checks
        /// SelectedRows.Count first, since indexing [0] on an empty selection throws.
        /// </summary>
        private void dgvGruppen_Show()
        {
            // The first cell holds the group id, which is used both in the lookup filter and for
            // pnlGruppen_Suche3 below.
            int selRow = Convert.ToInt32(dgvGruppen.SelectedRows[0].Cells[0].Value);
            // The filter is built as "tblGruppen3_id = <id>"; the result decides whether to
            // continue: rows found go on, an empty array shows a message, and null ends the method
            // silently.
            DataRow[] foundRows = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + selRow, "", Basisform);
            if (foundRows != null && foundRows.Length > 0)
            {
                string displayName = foundRows[0]["Gruppe3"].ToString();
            }
            else if (foundRows != null && foundRows.Length == 0)
            {
                // An empty result means the id no longer exists in tblGruppen3, so no panel is
                // created.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die Gruppe wurde nicht gefunden! Möglicherweise wurde sie gelöscht.");
                return;
            }
            else return;

            // The new panel fills the container's client area from its origin and is brought to
            // the front, so it covers the current view.
            pnlGruppen neuespnl = new pnlGruppen(Basisform, Tabcontainer);
            neuespnl.Location = new Point(0, 0);
            neuespnl.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(neuespnl);
            // The search runs after the panel is added to Tabcontainer.Controls and before it is
            // shown.
            neuespnl.pnlGruppen_Suche3(selRow);
            neuespnl.Show();
            neuespnl.BringToFront();
            // Each listed status gets "-grpA" appended and the top label refreshed, e.g. "perN"
            // becomes "perN-grpA". A status not in this list stays unchanged and Toplabel is not
            // called.
            if (Tabcontainer.Status == "Favorit_grp3S-perA-perC")
            {
                Tabcontainer.Status = "Favorit_grp3S-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Favorit_grp3S-perN")
            {
                Tabcontainer.Status = "Favorit_grp3S-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Favorit_perS-perA-perC")
            {
                Tabcontainer.Status = "Favorit_perS-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "grp2S-perA-perC")
            {
                Tabcontainer.Status = "grp2S-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "grp3S-perA-perC")
            {
                Tabcontainer.Status = "grp3S-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "grp3S-perN")
            {
                Tabcontainer.Status = "grp3S-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-grpA-perA-perC")
            {
                Tabcontainer.Status = "lsgA-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-grpA-perN")
            {
                Tabcontainer.Status = "lsgA-grpA-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-lsgC-grpA-perA-perC")
            {
                Tabcontainer.Status = "lsgA-lsgC-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-lsgC-grpA-perN")
            {
                Tabcontainer.Status = "lsgA-lsgC-grpA-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-lsgC-perA-perC")
            {
                Tabcontainer.Status = "lsgA-lsgC-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-lsgC-perN")
            {
                Tabcontainer.Status = "lsgA-lsgC-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-lsgG-perC")
            {
                Tabcontainer.Status = "lsgA-lsgG-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-lsgG-perN")
            {
                Tabcontainer.Status = "lsgA-lsgG-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgA-perA-perC")
            {
                Tabcontainer.Status = "lsgA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgN-grpA-perA-perC")
            {
                Tabcontainer.Status = "lsgN-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgN-grpA-perN")
            {
                Tabcontainer.Status = "lsgN-grpA-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgN-perA-perC")
            {
                Tabcontainer.Status = "lsgN-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "lsgN-perN")
            {
                Tabcontainer.Status = "lsgN-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "perN")
            {
                Tabcontainer.Status = "perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "perS-perA-perC")
            {
                Tabcontainer.Status = "perS-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "perS-perC")
            {
                Tabcontainer.Status = "perS-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-C-lsgA-grpA-perA-perC")
            {
                Tabcontainer.Status = "Revision-C-lsgA-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-C-lsgA-grpA-perN")
            {
                Tabcontainer.Status = "Revision-C-lsgA-grpA-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-grpA-perA-perC")
            {
                Tabcontainer.Status = "Revision-C-lsgA-lsgC-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perA-perC")
            {
                Tabcontainer.Status = "Revision-C-lsgA-lsgC-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perN")
            {
                Tabcontainer.Status = "Revision-C-lsgA-lsgC-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-C-lsgA-perA-perC")
            {
                Tabcontainer.Status = "Revision-C-lsgA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-D-lsgA-grpA-perA-perC")
            {
                Tabcontainer.Status = "Revision-D-lsgA-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-D-lsgA-grpA-perN")
            {
                Tabcontainer.Status = "Revision-D-lsgA-grpA-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-D-lsgA-perA-perC")
            {
                Tabcontainer.Status = "Revision-D-lsgA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-N-lsgA-grpA-perA-perC")
            {
                Tabcontainer.Status = "Revision-N-lsgA-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-N-lsgA-grpA-perN")
            {
                Tabcontainer.Status = "Revision-N-lsgA-grpA-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-grpA-perA-perC")
            {
                Tabcontainer.Status = "Revision-N-lsgA-lsgC-grpA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-perA-perC")
            {
                Tabcontainer.Status = "Revision-N-lsgA-lsgC-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-perN")
            {
                Tabcontainer.Status = "Revision-N-lsgA-lsgC-perN-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-N-lsgA-perA-perC")
            {
                Tabcontainer.Status = "Revision-N-lsgA-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-P-perA-perC")
            {
                Tabcontainer.Status = "Revision-P-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
            else if (Tabcontainer.Status == "Revision-Y-perA-perC")
            {
                Tabcontainer.Status = "Revision-Y-perA-perC-grpA";
                Basisform.Toplabel(false, Tabcontainer, true);
            }
        }

        /// <summary>
        /// Skips the lookup when no row is selected, which keeps dgvGruppen_Show from reading
        /// SelectedRows[0] on an empty selection.
        /// </summary>
        private void pBoxGrpShow_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvGruppen.SelectedRows.Count > 0)
                dgvGruppen_Show();
        }

        /// <summary>
        /// Builds the category dialog, links it back to this panel and shows it modally.
        /// </summary>
        private void pBoxGrpNew_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmKategorien frmKategorien;
            // The third constructor argument is true only when Basisform.Benutzer_Gruppe equals 1.
            if (Basisform.Benutzer_Gruppe == 1)
                frmKategorien = new frmKategorien(Basisform, false, true, Tabcontainer);
            else
                frmKategorien = new frmKategorien(Basisform, false, false, Tabcontainer);

            // The dialog gets a reference to this editor through Kontaktform before it opens.
            frmKategorien.Kontaktform = this;

            // Centres the dialog on Basisform using its MaximumSize. E.g. a form at X 100 with
            // width 800 and a dialog max width 400 gives X = 100 + 400 - 200 = 300.
            frmKategorien.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmKategorien.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmKategorien.MaximumSize.Height / 2);
            frmKategorien.TopMost = Basisform.TopMost;

            frmKategorien.lblTop.Text = "Cyvolor! - Kontakt-Gruppen:";

            // The tree view is filled before ShowDialog, because ShowDialog blocks until the
            // dialog closes.
            Basisform.TreeViewFill(frmKategorien.trvKat, false);

            // Control returns here only after the dialog closes; the BringToFront and Refresh
            // calls then run on the closed dialog and the main form.
            frmKategorien.ShowDialog();
            frmKategorien.BringToFront();
            Basisform.Refresh();
        }

        /// <summary>
        /// Stops any tooltip, then hands over to dgvGruppen_Del.
        /// </summary>
        private void pBoxGrpDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            dgvGruppen_Del();
        }

        /// <summary>
        /// Offers Copy only for file-list data; any other data gets None, so WinForms does not
        /// raise DragDrop for it.
        /// </summary>
        private void pBoxFoto_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Each dropped path is loaded, passed through ImageSkalierenDPI with 72 and inserted in
        /// turn, so with several files the last one inserted stays shown.
        /// </summary>
        private void pBoxFoto_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // FileDrop data is an array of path strings; each element is turned back into a
                // path with ToString.
                System.Array a = (System.Array)e.Data.GetData(DataFormats.FileDrop);
                foreach (var s in a)
                {
                    // Bitmap.FromFile throws for files that are not images, and the (Bitmap) cast
                    // throws for non-bitmap images. Either case jumps to the catch and ends the
                    // loop for the remaining files.
                    Bitmap bmp = clsGrafik.ImageSkalierenDPI((Bitmap)Bitmap.FromFile(s.ToString()), 72);
                    pBoxFoto_Einfuegen(bmp);
                }
            }
            catch
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Bild!", "Bitte wählen Sie ein Bild aus!");
            }
        }

        /// <summary>
        /// Repeats the file dialog until a readable image is inserted or the user cancels.
        /// </summary>
        private void pBoxFotoNew_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // The dialog starts in the user's documents folder. After a failed file it starts in
            // that file's folder instead.
            Basisform.frmBase_openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            while (true)
            {
                // Filter, title, multiselect and file name are set again on every pass, since
                // frmBase_openFileDialog1 belongs to Basisform and may keep settings between uses.
                Basisform.frmBase_openFileDialog1.Filter = "Grafik-Dateien (*.gif, *.png, *.jpg, *.bmp)|*.gif; *.png; *.jpg; *.bmp|alle Dateien (*.*)|*.*";
                Basisform.frmBase_openFileDialog1.Title = "Foto auswählen ...";
                Basisform.frmBase_openFileDialog1.Multiselect = false;
                Basisform.frmBase_openFileDialog1.FileName = "";

                if (Basisform.frmBase_openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The FileInfo is created before the try so the catch can still read the
                    // chosen file's folder.
                    System.IO.FileInfo fiDir = new FileInfo(Basisform.frmBase_openFileDialog1.FileName);
                    try
                    {
                        Bitmap bmp = clsGrafik.ImageSkalierenDPI((Bitmap)Bitmap.FromFile(Basisform.frmBase_openFileDialog1.FileName), 72);
                        pBoxFoto_Einfuegen(bmp);
                        // A successful insert leaves the loop; a non-OK dialog result leaves it
                        // through the else branch.
                        break;
                    }
                    catch
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Bild!", "Bitte wählen Sie ein Bild aus!");
                        // Reopens the dialog in the folder of the rejected file, so the user can
                        // pick another one nearby.
                        Basisform.frmBase_openFileDialog1.InitialDirectory = fiDir.Directory.ToString();
                        continue;
                    }
                }
                else break;
            }
        }

        /// <summary>
        /// Same rule as pBoxFoto_DragEnter, so drops on the panel around the picture are accepted
        /// too.
        /// </summary>
        private void pnlFoto_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Does the same as pBoxFoto_DragDrop, so a drop on the surrounding panel inserts the image
        /// the same way.
        /// </summary>
        private void pnlFoto_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                System.Array a = (System.Array)e.Data.GetData(DataFormats.FileDrop);
                foreach (var s in a)
                {
                    Bitmap bmp = clsGrafik.ImageSkalierenDPI((Bitmap)Bitmap.FromFile(s.ToString()), 72);
                    pBoxFoto_Einfuegen(bmp);
                }
            }
            catch
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Bild!", "Bitte wählen Sie ein Bild aus!");
            }
        }

        /// <summary>
        /// Shows the move cursor when the image is larger than pnlFoto in width or height.
        /// pBoxFoto_MouseMove only pans while this cursor is set.
        /// </summary>
        private void pBoxFoto_MouseEnter(object sender, EventArgs e)
        {
            if (pBoxFoto.Image != null)
            {
                if (pBoxFoto.Width > pnlFoto.Width || pBoxFoto.Height > pnlFoto.Height)
                    pBoxFoto.Cursor = Cursors.SizeAll;
            }
            else pBoxFoto.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Records the grab point in pBoxFoto's own coordinates. MouseMove measures the drag
        /// against this point.
        /// </summary>
        private void pBoxFoto_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                FotoMausPosition = e.Location;
            }
        }

        /// <summary>
        /// Pans the picture by the distance between the mouse and the grab point. Because the box
        /// moves with the mouse, e.Location stays relative to the box and the grab point stays
        /// valid.
        /// </summary>
        private void pBoxFoto_MouseMove(object sender, MouseEventArgs e)
        {
            if (pBoxFoto.Cursor == Cursors.SizeAll)
            {
                if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    // mx and my are the pixel offsets to apply this step. E.g. a grab at X 10 and
                    // a mouse at X 14 moves the box 4 px right.
                    int mx = e.X - this.FotoMausPosition.X;
                    int my = e.Y - this.FotoMausPosition.Y;

                    // mxr is the allowed end for Left, with a 3 px margin. If positive, the image
                    // is narrower and Left must stay in 0..mxr. If not, Left must stay in mxr..0
                    // so no gap opens. E.g. panel 80, image 160 gives mxr -83.
                    int mxr = pnlFoto.Width - 3 - pBoxFoto.Width;
                    if (mxr > 0)
                    {
                        // A step that would leave the allowed range is dropped as a whole, not
                        // clamped, so the box stops where it last fitted.
                        if (pBoxFoto.Left + mx >= 0 && pBoxFoto.Left + mx <= mxr)
                        {
                            pBoxFoto.Left += mx;
                            SpeichernSoll = true;
                        }
                    }
                    else if (pBoxFoto.Left + mx >= mxr && pBoxFoto.Left + mx <= 0)
                    {
                        pBoxFoto.Left += mx;
                        SpeichernSoll = true;
                    }

                    // Same range rule for the vertical axis using heights. E.g. panel 100, image
                    // 150 gives myr -53, so Top may range from -53 to 0.
                    int myr = pnlFoto.Height - 3 - pBoxFoto.Height;
                    if (myr > 0)
                    {
                        if (pBoxFoto.Top + my >= 0 && pBoxFoto.Top + my <= myr)
                        {
                            pBoxFoto.Top += my;
                            SpeichernSoll = true;
                        }
                    }
                    else if (pBoxFoto.Top + my >= myr && pBoxFoto.Top + my <= 0)
                    {
                        pBoxFoto.Top += my;
                        SpeichernSoll = true;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the inserted bitmap in full as FotoOriginal, derives a display size for
        /// FotoCurrent, and places the picture box in pnlFoto.
        /// </summary>
        private void pBoxFoto_Einfuegen(Bitmap bmp)
        {
            try
            {
                // Foto speichern und setzen...
                FotoOriginal = bmp;

                // Skalieren ...
                if (FotoOriginal.Height > FotoOriginal.Width)
                {
                    // Portrait images taller than 96 px are scaled to 96 px height, e.g. 300x400
                    // becomes 72x96. Smaller ones are shown as they are.
                    if (FotoOriginal.Height > 96)
                        FotoCurrent = clsGrafik.ImageSkalieren(bmp, 0, 96, 0, null, Basisform);
                    else
                        FotoCurrent = bmp;
                }
                else
                {
                    // Images with width ≥ height and wider than 76 px are scaled to 76 px width,
                    // e.g. 400x300 becomes about 76x57. A square image takes this branch.
                    if (FotoOriginal.Width > 76)
                        FotoCurrent = clsGrafik.ImageSkalieren(bmp, 0, 0, 76, null, Basisform);
                    else
                        FotoCurrent = bmp;
                }

                // The picture box is sized to the display bitmap, so the placement below compares
                // the image size directly with pnlFoto.
                pBoxFoto.Image = FotoCurrent;
                pBoxFoto.Size = FotoCurrent.Size;

                // Top
                if (pBoxFoto.Height > pnlFoto.Height)
                {
                    //bildet _oben_ ab
                    if (pBoxFoto.Top > 0)
                        pBoxFoto.Top = 0;
                    //Bild endet _unten_ im pnlFoto
                    else if (pBoxFoto.Top + pBoxFoto.Height < pnlFoto.Height)
                        pBoxFoto.Top = pnlFoto.Height - pBoxFoto.Height;
                    //else Position nicht verändern!
                }
                //_mittig_ im pnlFoto
                else this.pBoxFoto.Top = ((pnlFoto.Height - pBoxFoto.Height) / 2) - 1;

                // Left
                if (pBoxFoto.Width > pnlFoto.Width)
                {
                    //bildet _links_ ab
                    if (pBoxFoto.Left > 0)
                        pBoxFoto.Left = 0;
                    //Bild endet _rechts_ im pnlFoto
                    else if (pBoxFoto.Left + pBoxFoto.Width < pnlFoto.Width)
                        pBoxFoto.Left = pnlFoto.Width - pBoxFoto.Width;
                    //else Position nicht verändern!
                }
                //_mittig_ im pnlFoto
                else this.pBoxFoto.Left = ((pnlFoto.Width - pBoxFoto.Width) / 2) - 1;

                // Marks the record as changed so the new photo is saved.
                this.SpeichernSoll = true;
            }
            catch
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Bild!", "Bitte wählen Sie ein Bild aus!");
            }
        }

        /// <summary>
        /// Resets the picture box to the 76x96 default at the panel origin and drops both bitmaps.
        /// The zoom handlers then do nothing, since pBoxFoto.Image is null.
        /// </summary>
        private void pBoxFotoDel_Click(object sender, EventArgs e)
        {
            if (pBoxFoto.Image != null)
            {
                Basisform.ToolTipStop();
                // The default size matches the 76/96 limits used in pBoxFoto_Einfuegen.
                pBoxFoto.Size = new Size(76, 96);
                pBoxFoto.Location = new Point(0, 0);
                pBoxFoto.Image = null;
                this.FotoOriginal = null;
                this.FotoCurrent = null;
                this.SpeichernSoll = true;
            }
        }

        /// <summary>
        /// Zooms in to the next step above the current share of the original, always rescaling from
        /// FotoOriginal so repeated zooms do not lose quality.
        /// </summary>
        private void pBoxFotoZoomPlus_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pBoxFoto.Image != null)
            {
                // FotoActH and FotoActW keep the size before zooming, so the position can be
                // shifted by half the growth afterwards.
                int FotoNewW = 0, FotoNewH = 0, ScaleProz = 0, ScaleStufe = 0, FotoActH = FotoCurrent.Height, FotoActW = FotoCurrent.Width;
                bool Skalieren = true;

                //Höhe oder Breite bleibt gleich FotoOriginal, der andere Abmessung wird proportional angepasst
                if (this.FotoOriginal.Width > this.FotoOriginal.Height)
                {
                    //verhältnismäßiger Proz-Anteil
                    ScaleProz = 100 * FotoCurrent.Width / FotoOriginal.Width;

                    // Finds the next larger step. E.g. original width 400, current 76: ScaleProz =
                    // 100*76/400 = 19, step 25, new width 100.
                    while (true)
                    {
                        if (ScaleProz < 100)
                        {
                            // The steps run from 1 to 100 percent, with fine steps near 1 and
                            // coarse ones above 16.
                            if (ScaleProz < 1)
                                ScaleStufe = 1;
                            else if (ScaleProz < 2)
                                ScaleStufe = 2;
                            else if (ScaleProz < 3)
                                ScaleStufe = 3;
                            else if (ScaleProz < 4)
                                ScaleStufe = 4;
                            else if (ScaleProz < 5)
                                ScaleStufe = 5;
                            else if (ScaleProz < 6)
                                ScaleStufe = 6;
                            else if (ScaleProz < 8)
                                ScaleStufe = 8;
                            else if (ScaleProz < 12)
                                ScaleStufe = 12;
                            else if (ScaleProz < 16)
                                ScaleStufe = 16;
                            else if (ScaleProz < 25)
                                ScaleStufe = 25;
                            else if (ScaleProz < 33)
                                ScaleStufe = 33;
                            else if (ScaleProz < 50)
                                ScaleStufe = 50;
                            else if (ScaleProz < 67)
                                ScaleStufe = 67;
                            else if (ScaleProz < 85)
                                ScaleStufe = 85;
                            else if (ScaleProz < 100)
                                ScaleStufe = 100;
                            else return;
                        }
                        else
                        {
                            // At 100 percent or more there is no larger step, so the image keeps
                            // its size. The position code below still runs.
                            Skalieren = false;
                            break;
                        }

                        //Zielgröße, ausgehend vom Originalbild
                        FotoNewW = FotoOriginal.Width * ScaleStufe / 100;
                        // Integer rounding can give the same width as now, e.g. original 10 px,
                        // current 3 px: 30 gives step 33, and 10*33/100 = 3. ScaleProz then rises
                        // by 1 until a larger step gives a new width (50 gives 5).
                        if (FotoNewW != FotoCurrent.Width)
                            break;
                        else ScaleProz += 1;
                    }

                    if (Skalieren)
                    {
                        // Scales by width only, so the height follows the original's proportions.
                        // A null result leaves everything unchanged and skips repositioning.
                        Image NewImage = clsGrafik.ImageSkalieren((Bitmap)FotoOriginal, 0, 0, FotoNewW, null, Basisform);
                        if (NewImage != null)
                        {
                            FotoCurrent = NewImage;
                            pBoxFoto.Size = FotoCurrent.Size;
                            pBoxFoto.Image = FotoCurrent;
                            SpeichernSoll = true;
                        }
                        else return;
                    }
                }
                else
                {
                    //verhältnismäßiger Proz-Anteil
                    ScaleProz = 100 * FotoCurrent.Height / FotoOriginal.Height;

                    while (true)
                    {
                        if (ScaleProz < 100)
                        {
                            if (ScaleProz < 1)
                                ScaleStufe = 1;
                            else if (ScaleProz < 2)
                                ScaleStufe = 2;
                            else if (ScaleProz < 3)
                                ScaleStufe = 3;
                            else if (ScaleProz < 4)
                                ScaleStufe = 4;
                            else if (ScaleProz < 5)
                                ScaleStufe = 5;
                            else if (ScaleProz < 6)
                                ScaleStufe = 6;
                            else if (ScaleProz < 8)
                                ScaleStufe = 8;
                            else if (ScaleProz < 12)
                                ScaleStufe = 12;
                            else if (ScaleProz < 16)
                                ScaleStufe = 16;
                            else if (ScaleProz < 25)
                                ScaleStufe = 25;
                            else if (ScaleProz < 33)
                                ScaleStufe = 33;
                            else if (ScaleProz < 50)
                                ScaleStufe = 50;
                            else if (ScaleProz < 67)
                                ScaleStufe = 67;
                            else if (ScaleProz < 85)
                                ScaleStufe = 85;
                            else if (ScaleProz < 100)
                                ScaleStufe = 100;
                            else return;
                        }
                        else
                        {
                            Skalieren = false;
                            break;
                        }

                        //Zielgröße, ausgehend vom Originalbild
                        FotoNewH = FotoOriginal.Height * ScaleStufe / 100;
                        if (FotoNewH != FotoCurrent.Height)
                            break;
                        else ScaleProz += 1;
                    }

                    if (Skalieren)
                    {
                        Image NewImage = clsGrafik.ImageSkalieren((Bitmap)FotoOriginal, 0, FotoNewH, 0, null, Basisform);
                        if (NewImage != null)
                        {
                            FotoCurrent = NewImage;
                            pBoxFoto.Size = FotoCurrent.Size;
                            pBoxFoto.Image = FotoCurrent;
                            SpeichernSoll = true;
                        }
                        else return;
                    }
                }

                // Top
                if (pBoxFoto.Height > pnlFoto.Height)
                {
                    //mind. teils herausgezoomt:
                    //je +/- die Hälfte der Größendifferenz
                    pBoxFoto.Top = pBoxFoto.Top - ((pBoxFoto.Height - FotoActH) / 2);
                    //bildet _oben_ ab
                    if (pBoxFoto.Top > 0)
                        pBoxFoto.Top = 0;
                    //Bild endet _unten_ im pnlFoto
                    else if (pBoxFoto.Top + pBoxFoto.Height < pnlFoto.Height)
                        pBoxFoto.Top = pnlFoto.Height - pBoxFoto.Height;
                    //else Position nicht verändern!
                }
                //_mittig_ im pnlFoto
                else this.pBoxFoto.Top = ((pnlFoto.Height - pBoxFoto.Height) / 2) - 1;


                // Left
                if (pBoxFoto.Width > pnlFoto.Width)
                {
                    //mind. teils herausgezoomt:
                    //je +/- die Hälfte der Größendifferenz
                    pBoxFoto.Left = pBoxFoto.Left - ((pBoxFoto.Width - FotoActW) / 2);
                    //bildet _links_ ab
                    if (pBoxFoto.Left > 0) this.pBoxFoto.Left = 0;
                    //Bild endet  _rechts_ im pnlFoto
                    else if (pBoxFoto.Left + pBoxFoto.Width < pnlFoto.Width) this.pBoxFoto.Left = pnlFoto.Width - pBoxFoto.Width;
                    //else Position nicht verändern!
                }
                //_mittig_ im pnlFoto
                else this.pBoxFoto.Left = ((pnlFoto.Width - pBoxFoto.Width) / 2) - 1;
            }
        }

        /// <summary>
        /// Zooms out to the next step below the current share of the original, again always scaling
        /// from FotoOriginal.
        /// </summary>
        private void pBoxFotoZoomMinus_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (pBoxFoto.Image != null)
            {
                // Same locals as zoom-in; FotoNewW/FotoNewH at 0 later mean "no rescale".
                int FotoNewW = 0, FotoNewH = 0, ScaleProz = 0, ScaleStufe = 0, FotoActH = FotoCurrent.Height, FotoActW = FotoCurrent.Width;

                //Höhe oder Breite bleibt gleich FotoOriginal, der andere Abmessung wird proportional angepasst
                if (this.FotoOriginal.Width > this.FotoOriginal.Height)
                {
                    //verhältnismäßiger Proz-Anteil
                    ScaleProz = 100 * FotoCurrent.Width / FotoOriginal.Width;

                    // Finds the next smaller step. E.g. original width 400, current 100: ScaleProz
                    // 25, and since 25 is not above 25 the step is 16, giving width 64.
                    while (true)
                    {
                        if (ScaleProz > 1)
                        {
                            if (ScaleProz > 85)
                                ScaleStufe = 85;
                            else if (ScaleProz > 67)
                                ScaleStufe = 67;
                            else if (ScaleProz > 50)
                                ScaleStufe = 50;
                            else if (ScaleProz > 33)
                                ScaleStufe = 33;
                            else if (ScaleProz > 25)
                                ScaleStufe = 25;
                            else if (ScaleProz > 16)
                                ScaleStufe = 16;
                            else if (ScaleProz > 12)
                                ScaleStufe = 12;
                            else if (ScaleProz > 8)
                                ScaleStufe = 8;
                            else if (ScaleProz > 6)
                                ScaleStufe = 6;
                            else if (ScaleProz > 5)
                                ScaleStufe = 5;
                            else if (ScaleProz > 4)
                                ScaleStufe = 4;
                            else if (ScaleProz > 3)
                                ScaleStufe = 3;
                            else if (ScaleProz > 2)
                                ScaleStufe = 2;
                            else if (ScaleProz > 1)
                                ScaleStufe = 1;
                            else return;
                        }
                        else
                        {
                            // At 1 percent or less there is no smaller step, so 0 marks that no
                            // rescale happens.
                            FotoNewW = 0;
                            break;
                        }

                        //Zielgröße, ausgehend vom Originalbild
                        FotoNewW = FotoOriginal.Width * ScaleStufe / 100;
                        // If rounding yields the current width again, ScaleProz drops by 1 so the
                        // next lower step is tried.
                        if (FotoNewW != FotoCurrent.Width)
                            break;
                        else ScaleProz -= 1;
                    }

                    if (FotoNewW > 0)
                    {
                        // A null result from ImageSkalieren leaves the image unchanged and skips
                        // repositioning and the SpeichernSoll update.
                        Image NewImage = clsGrafik.ImageSkalieren((Bitmap)FotoOriginal, 0, 0, FotoNewW, null, Basisform);
                        if (NewImage != null)
                        {
                            FotoCurrent = NewImage;
                            pBoxFoto.Size = FotoCurrent.Size;
                            pBoxFoto.Image = FotoCurrent;
                        }
                        else return;
                    }
                }
                else
                {
                    //verhältnismäßiger Proz-Anteil
                    ScaleProz = 100 * FotoCurrent.Height / FotoOriginal.Height;

                    // Mirrors the width branch using heights when the original is not wider than
                    // tall.
                    while (true)
                    {
                        if (ScaleProz > 1)
                        {
                            if (ScaleProz > 85)
                                ScaleStufe = 85;
                            else if (ScaleProz > 67)
                                ScaleStufe = 67;
                            else if (ScaleProz > 50)
                                ScaleStufe = 50;
                            else if (ScaleProz > 33)
                                ScaleStufe = 33;
                            else if (ScaleProz > 25)
                                ScaleStufe = 25;
                            else if (ScaleProz > 16)
                                ScaleStufe = 16;
                            else if (ScaleProz > 12)
                                ScaleStufe = 12;
                            else if (ScaleProz > 8)
                                ScaleStufe = 8;
                            else if (ScaleProz > 6)
                                ScaleStufe = 6;
                            else if (ScaleProz > 5)
                                ScaleStufe = 5;
                            else if (ScaleProz > 4)
                                ScaleStufe = 4;
                            else if (ScaleProz > 3)
                                ScaleStufe = 3;
                            else if (ScaleProz > 2)
                                ScaleStufe = 2;
                            else if (ScaleProz > 1)
                                ScaleStufe = 1;
                            else return;
                        }
                        else
                        {
                            FotoNewH = 0;
                            break;
                        }

                        //Zielgröße, ausgehend vom Originalbild
                        FotoNewH = FotoOriginal.Height * ScaleStufe / 100;
                        if (FotoNewH != FotoCurrent.Height)
                            break;
                        else ScaleProz -= 1;
                    }

                    if (FotoNewH > 0)
                    {
                        Image NewImage = clsGrafik.ImageSkalieren((Bitmap)FotoOriginal, 0, FotoNewH, 0, null, Basisform);
                        if (NewImage != null)
                        {
                            FotoCurrent = NewImage;
                            pBoxFoto.Size = FotoCurrent.Size;
                            pBoxFoto.Image = FotoCurrent;
                        }
                        else return;
                    }
                }

                // Top
                if (pBoxFoto.Height > pnlFoto.Height)
                {
                    //mind. teils herausgezoomt:
                    //je +/- die Hälfte der Größendifferenz
                    pBoxFoto.Top = pBoxFoto.Top + ((FotoActH - pBoxFoto.Height) / 2);
                    //bildet _oben_ ab
                    if (pBoxFoto.Top > 0)
                        pBoxFoto.Top = 0;
                    //Bild endet _unten_ im pnlFoto
                    else if (pBoxFoto.Top + pBoxFoto.Height < pnlFoto.Height)
                        pBoxFoto.Top = pnlFoto.Height - pBoxFoto.Height;
                    //else Position nicht verändern!
                }
                //_mittig_ im pnlFoto
                else this.pBoxFoto.Top = ((pnlFoto.Height - pBoxFoto.Height) / 2) - 1;

                // Left
                if (pBoxFoto.Width > pnlFoto.Width)
                {
                    //mind. teils herausgezoomt:
                    //je +/- die Hälfte der Größendifferenz
                    pBoxFoto.Left = pBoxFoto.Left + ((FotoActW - pBoxFoto.Width) / 2);
                    //bildet _links_ ab
                    if (pBoxFoto.Left > 0)
                        pBoxFoto.Left = 0;
                    //Bild endet  _rechts_ im pnlFoto
                    else if (pBoxFoto.Left + pBoxFoto.Width < pnlFoto.Width)
                        pBoxFoto.Left = pnlFoto.Width - pBoxFoto.Width;
                    //else Position nicht verändern!
                }
                //_mittig_ im pnlFoto
                else this.pBoxFoto.Left = ((pnlFoto.Width - pBoxFoto.Width) / 2) - 1;

                // Unlike zoom-in, this sets the save flag even when no rescale happened.
                this.SpeichernSoll = true;
            }
        }

        /// <summary>
        /// One handler for all icons: leaving any of them hides the current tooltip.
        /// </summary>
        private void pBox_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        /// <summary>
        /// Each MouseEnter handler below passes its own fixed German label and a true/false flag to
        /// Basisform.ToolTipShow for the icon under the mouse.
        /// </summary>
        private void pBoxFotoNew_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Foto auswählen", true);
        }

        private void pBoxHistorieNew_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "neuer Eintrag", false);
        }

        private void pBoxFotoDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Foto entfernen", true);
        }

        private void pBoxFotoZoomPlus_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Foto vergrößern", true);
        }

        private void pBoxFotoZoomMinus_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Foto verkleinern", true);
        }

        private void pBoxGrpNew_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Gruppe hinzufügen", true);
        }

        private void pBoxGrpDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Gruppe entfernen", true);
        }

        private void pBoxGrpShow_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Gruppe anzeigen", true);
        }

        private void pBoxDocNew_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datei hinzufügen", true);
        }

        private void pBoxDocDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datei entfernen", true);
        }

        private void pBoxDocShow_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datei öffnen", true);
        }

        private void pnlVorlage_pBoxVorlage_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "übernehmen", false);
        }

        private void pnlTab_pBoxUp_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "nach oben", false);
        }

        private void pnlTab_pBoxDown_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "nach unten", false);
        }

        private void pnlTab_pBoxAdd_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "neuer Eintrag", false);
        }

        private void pnlTab_pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Eintrag löschen", false);
        }

        private void pBoxDocProperties_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Datei-Eigenschaften", true);
        }

        /// <summary>
        /// Counts rows of dgvMailP whose first cell has a value and shows the count in the label,
        /// e.g. 3 such rows give "Mail (3):".
        /// </summary>
        private void MailPCount()
        {
            int x = 0;
            for (int i = 0; i < dgvMailP.Rows.Count; ++i)
            {
                DataGridViewRow dgvrow = dgvMailP.Rows[i];
                // Rows with a null first cell are not counted.
                if (dgvrow.Cells[0].Value != null)
                    x++;
            }
            pnlTab_pnlP_lblMail.Text = "Mail (" + x + "):";
        }
    }
}
