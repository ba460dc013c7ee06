/*
 * Runs a borderless dialog with two modes: pick an existing .dbx database file, or create a new
 * database folder layout from a template file. A link-style label switches the modes by showing or
 * hiding the two control groups and renaming the confirm button, and tsiGo_Click uses that button
 * text to decide which action to run. The outcome is left in strConn: empty after cancel,
 * otherwise the chosen or created path. Closing goes through frmDBSuche_Schliessen, which either
 * fades the form out with TimerBlend or hides it at once, depending on the optional base form's
 * Animation flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using Cyvolor.Properties;


namespace Cyvolor
{
    public partial class frmDBSuche : Form
    {

        /// <summary>
        /// Direction flag for TimerBlend_Tick: false fades the form in after opening, true fades it
        /// out and then closes it.
        /// </summary>
        private bool Ausblenden = false;
        /// <summary>
        /// May be null; every member access on it in this class is guarded, and the null case
        /// behaves like animation off with the create-mode toggle left visible.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Internal so code outside the form can read it. Every cancel and confirm path assigns it
        /// before closing.
        /// </summary>
        internal string strConn = "";
        /// <summary>
        /// Negative offset from the cursor to the form's top-left corner, captured on mouse down
        /// and applied while dragging the borderless window.
        /// </summary>
        private Point mouseposition;

        /// <summary>
        /// The base form supplies the tooltip helpers, the animation setting and the user group,
        /// and it is passed as the owner to message boxes.
        /// </summary>
        public frmDBSuche(frmBase basisform)
        {
            InitializeComponent();

            Basisform = basisform;
        }

        private void frmDBSuche_Load(object sender, EventArgs e)
        {
            this.Icon = frmBase.AppIconAktiv;

            // Fenstergrösse anpassen
            clsFormSize.Anpassen(this, 280, 580, false);

            // Rahmenstärke der MenuStrips Buttons
            msButtons.Renderer = new ButtonToolStripRendererMsg();

            // Breite und Position der Umschaltoption anpassen
            pnlDBSuche_lblOpt.Width = TextRenderer.MeasureText("<< Datenbank suchen ", this.pnlDBSuche_lblOpt.Font).Width + 10;
            // Centers the toggle horizontally. The width comes from the longer "<< Datenbank
            // suchen " caption plus 10, so the label does not resize when its text flips. Example:
            // form width 580 and label width 190 give Left = 290 - 95 = 195.
            pnlDBSuche_lblOpt.Left = this.Width / 2 - pnlDBSuche_lblOpt.Width / 2;

            if (this.Basisform != null)
            {
                // Neue DB Kontrollelement - nur Admins
                if (Basisform.Benutzer_Gruppe != 1)
                {
                    // With the toggle hidden, users whose group is not 1 can never reach create
                    // mode.
                    this.pnlDBSuche_lblOpt.Visible = false;
                }

                // nur Formanimation, wenn diese aktiv ist:
                if (!Basisform.Animation)
                {
                    // Skips the fade-in: the designer starts the form at opacity 0.1 with
                    // TimerBlend enabled. Turning the timer off keeps its ticks from changing
                    // opacity.
                    this.Opacity = 100.0;
                    this.TimerBlend.Enabled = false;
                }
            }
            else
            {
                // Without a base form there is no animation setting, so the form is shown fully
                // opaque at once.
                this.Opacity = 100.0;
                this.TimerBlend.Enabled = false;
            }
        }

        private void frmDBSuche_Paint(object sender, PaintEventArgs e)
        {
            // The shared frame is drawn first so the 24x24 logo at (20,10) lands on top of it.
            clsGrafik.FormDesign(this, e, true);
            // Groesse vom Logo - The size of logo or image
            e.Graphics.DrawImage(Properties.Resources.OHAaktivPng, 20, 10, 24, 24);
        }

        /// <summary>
        /// Single exit path for cancel and confirm. The animated branch ends in Close once the
        /// fade-out reaches 0.1 opacity. The other branches only Hide the form.
        /// </summary>
        private void frmDBSuche_Schliessen()
        {

            if (this.Basisform != null)
            {
                if (Basisform.Animation)
                {
                    this.Ausblenden = true;
                    // Re-enables the timer that stopped after the fade-in; Ausblenden now makes
                    // each tick lower the opacity.
                    this.TimerBlend.Enabled = true;
                }
                else
                {
                    this.Hide();
                }
            }
            else
            {
                this.Hide();
            }
        }

        /// <summary>
        /// Clears any hover tooltip before the modal file dialog opens.
        /// </summary>
        private void pnlDBSuche_pBoxDB_Click(object sender, EventArgs e)
        {

            if (Basisform != null)
                Basisform.ToolTipStop();

            openFileDialog1.Filter = "Cyvolor!-Datenbanken (*.dbx)|*.dbx|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog1.Title = "Datenbank auswählen ...";
            openFileDialog1.FileName = "data.dbx";

            DialogResult result = openFileDialog1.ShowDialog(); // Show the dialog.
            if (result == DialogResult.OK) // Test result.
            {
                var tmp = openFileDialog1.FileName;
                // Assigning the text fires pnlDBSuche_txtDB_TextChanged, which clears both
                // create-mode fields.
                pnlDBSuche_txtDB.Text = clsUNCPfad.toUNC(tmp.ToString());
            }

        }

        private void tsiExit_Click(object sender, EventArgs e)
        {
            // An empty result signals that nothing was chosen.
            strConn = "";

            frmDBSuche_Schliessen();
        }

        private void pnlDBSuche_VisibleChanged(object sender, EventArgs e)
        {
            this.pnlDBSuche_txtDB.Clear();
        }

        private void pnlDBNeu_VisibleChanged(object sender, EventArgs e)
        {
            this.pnlDBNeu_txtZiel.Clear();
            this.pnlDBNeu_txtFilename.Clear();
        }

        /// <summary>
        /// Folder picker for create mode, starting in the user's documents folder.
        /// </summary>
        private void pnlDBNeu_pBoxOrdner_Click(object sender, EventArgs e)
        {

            if (Basisform != null)
                Basisform.ToolTipStop();

            this.folderBrowserDialog1.Description = "Bitte einen Zielordner und den Namen der neuen Datenbank angeben!";
            this.folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.pnlDBNeu_txtZiel.Text = folderBrowserDialog1.SelectedPath;
                // Moves focus to the file name box, the next field the create path requires.
                this.pnlDBNeu_txtFilename.Focus();
            }
        }

        private void pnlDBNeu_cmdCancel_Click(object sender, EventArgs e)
        {
            strConn = "";

            frmDBSuche_Schliessen();
        }

        /// <summary>
        /// The button caption is the mode switch. "ü&amp;bernehmen" accepts an existing path and
        /// "&amp;erstellen" builds a new database. Any other caption makes this handler do nothing,
        /// so both strings must match pnlDBSuche_lblOpt_Click exactly.
        /// </summary>
        private void tsiGo_Click(object sender, EventArgs e)
        {

            if (this.tsiGo.Text == "ü&bernehmen")
            {
                if (pnlDBSuche_txtDB.Text != "")
                {
                    // The path is taken as typed; only an empty box is rejected here.
                    strConn = pnlDBSuche_txtDB.Text;

                    frmDBSuche_Schliessen();
                }
                else
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datenbankpfad fehlt!", "Bitte einen Datenbankpfad eingeben!", Basisform);
                }
            }
            else if (this.tsiGo.Text == "&erstellen")
            {
                // Both inputs are trimmed before the emptiness checks and again wherever a path is
                // built from them.
                if (this.pnlDBNeu_txtZiel.Text.Trim() == "")
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Verzeichnis fehlt!", "Bitte einen Zielordner angeben!", Basisform);
                    return;
                }

                if (this.pnlDBNeu_txtFilename.Text.Trim() == "")
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateiname fehlt!", "Bitte einen Dateinamen angeben!", Basisform);
                    return;
                }

                DirectoryInfo newdir = new DirectoryInfo(this.pnlDBNeu_txtZiel.Text.Trim());
                // A missing folder is created only after the user says yes. An existing folder
                // must hold no files and no subfolders, otherwise creation stops.
                if (!newdir.Exists)
                {
                    cyvolorResult Result = clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - ungültiger Ordner!", "Der Zielordner exisitiert nicht, soll er erstellt werden?", Basisform);
                    if (Result == cyvolorResult.Yes)
                    {
                        try
                        {
                            // Create also builds any missing parent folders of the target path.
                            newdir.Create();
                        }
                        catch (Exception ex)
                        {
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner konnte nicht erstellt werden!\r\n" + ex.Message, Basisform);
                            return;
                        }
                    }
                    else
                        return;

                }
                else
                {
                    // GetFiles and GetDirectories list only the top level, which is enough to tell
                    // whether the folder is empty.
                    if (newdir.GetFiles().Length != 0)
                    {
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das gewählte Zielverzeichnis ist nicht leer!", Basisform);
                        return;
                    }
                    else if (newdir.GetDirectories().Length != 0)
                    {
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das gewählte Zielverzeichnis ist nicht leer!", Basisform);
                        return;
                    }
                }

                //Ordner Backup erstellen

                DirectoryInfo outdir = new DirectoryInfo(this.pnlDBNeu_txtZiel.Text.Trim() + "\\Backup");
                // Each of the three subfolders is created in turn. The first failure shows its
                // folder name and stops, and folders made before it stay in place.
                try
                {
                    outdir.Create();
                }
                catch (Exception ex)
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner \"Backup\" konnte nicht erstellt werden!\r\n" + ex.Message, Basisform);
                    return;
                }

                //Ordner Dateien erstellen

                outdir = new DirectoryInfo(this.pnlDBNeu_txtZiel.Text.Trim() + "\\Dateien");
                try
                {
                    outdir.Create();
                }
                catch (Exception ex)
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner \"Dateien\" konnte nicht erstellt werden!\r\n" + ex.Message, Basisform);
                    return;
                }

                //Ordner Update erstellen

                outdir = new DirectoryInfo(this.pnlDBNeu_txtZiel.Text.Trim() + "\\Updates");
                try
                {
                    outdir.Create();
                }
                catch (Exception ex)
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner \"Updates\" konnte nicht erstellt werden!\r\n" + ex.Message, Basisform);
                    return;
                }

                //DB-Code kopieren
                var dbfile = this.pnlDBNeu_txtZiel.Text.Trim() + "\\" + this.pnlDBNeu_txtFilename.Text.Trim() + ".dbx";
                // Builds the database by copying default.bin from the program folder. Example:
                // target "D:\Daten" and name "wissen" give "D:\Daten\wissen.dbx". File.Copy
                // without overwrite throws if that file already exists.
                try
                {
                    File.Copy(Application.StartupPath + "\\default.bin", dbfile);
                    // Resets the copied file to normal attributes, because File.Copy carries over
                    // attributes such as read-only from the template.
                    File.SetAttributes(dbfile, FileAttributes.Normal);

                    // Set only after the copy succeeded, so a failed copy never leaves a path in
                    // strConn.
                    strConn = dbfile;

                    // Opens Explorer on the new folder so the user can set up shares and
                    // permissions as LblInfo_Click describes.
                    Process.Start("explorer.exe", " /e, \"" + this.pnlDBNeu_txtZiel.Text.Trim() + "\"");

                    frmDBSuche_Schliessen();
                }
                catch (Exception ex)
                {
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Die Datenbank konnte nicht erstellt werden!\r\n" + ex.Message, Basisform);
                    return;
                }
            }

        }

        /// <summary>
        /// The three TextChanged handlers keep only one mode's input filled. Clearing another box
        /// fires its handler with empty text, which changes nothing more, so they never loop.
        /// </summary>
        private void pnlDBNeu_txtZiel_TextChanged(object sender, EventArgs e)
        {
            if (this.pnlDBNeu_txtZiel.Text.Trim() != "")
            {
                this.pnlDBSuche_txtDB.Clear();
            }
        }

        private void pnlDBNeu_txtFilename_TextChanged(object sender, EventArgs e)
        {
            if (this.pnlDBNeu_txtFilename.Text.Trim() != "")
            {
                this.pnlDBSuche_txtDB.Clear();
            }
        }

        private void pnlDBSuche_txtDB_TextChanged(object sender, EventArgs e)
        {
            if (this.pnlDBSuche_txtDB.Text.Trim() != "")
            {
                this.pnlDBNeu_txtFilename.Clear();
                this.pnlDBNeu_txtZiel.Clear();
            }
        }

        /// <summary>
        /// Toggles the visible mode by comparing the label's own caption; the caption text and the
        /// tsiGo caption are swapped together here.
        /// </summary>
        private void pnlDBSuche_lblOpt_Click(object sender, EventArgs e)
        {
            if (this.pnlDBSuche_lblOpt.Text == "  neue Datenbank  >> ")
            {
                this.label5.Visible = false;
                this.pnlDBSuche_txtDB.Visible = false;
                this.pnlDBSuche_pBoxDB.Visible = false;

                this.label1.Visible = true;
                this.pnlDBNeu_txtZiel.Visible = true;
                this.pnlDBNeu_pBoxOrdner.Visible = true;

                this.lbl2.Visible = true;
                this.pnlDBNeu_txtFilename.Visible = true;
                this.pnlDBNeu_lblDBX.Visible = true;

                // Showing LblInfo also shows pBoxInfo through LblInfo_VisibleChanged.
                this.LblInfo.Visible = true;

                this.pnlDBSuche_lblOpt.Text = " << Datenbank suchen ";
                this.tsiGo.Text = "&erstellen";
                // Forces an immediate repaint after the batch of visibility changes.
                this.Refresh();
            }
            else
            {
                this.label5.Visible = true;
                this.pnlDBSuche_txtDB.Visible = true;
                this.pnlDBSuche_pBoxDB.Visible = true;

                this.label1.Visible = false;
                this.pnlDBNeu_txtZiel.Visible = false;
                this.pnlDBNeu_pBoxOrdner.Visible = false;

                this.lbl2.Visible = false;
                this.pnlDBNeu_txtFilename.Visible = false;
                this.pnlDBNeu_lblDBX.Visible = false;

                this.LblInfo.Visible = false;

                this.pnlDBSuche_lblOpt.Text = "  neue Datenbank  >> ";
                this.tsiGo.Text = "ü&bernehmen";
                this.Refresh();
            }
        }

        /// <summary>
        /// Builds a fixed help text describing the folder layout and the network permissions, and
        /// shows it in an info message box.
        /// </summary>
        private void LblInfo_Click(object sender, EventArgs e)
        {
            string Infotext = "Zunächst werden in dem gewählten Verzeichnis die erforderlichen Ordner:\r\n";
            Infotext += "- Dateien\r\n";
            Infotext += "- Backup\r\n";
            Infotext += "- Updates\r\n";
            Infotext += "und die neue Datenbank-Datei (*.dbx) erstellt.\r\n\r\n";
            Infotext += "Soll diese Datenbank auch über ein Netzwerk für mehrere Benutzer ";
            Infotext += "zugänglich sein, sind die dafür erforderlichen Windows-Freigaben ";
            Infotext += "und NTFS-Dateiberechtingungen zu setzen:\r\n";
            Infotext += "Für die Ordner \"Dateien\", \"Backup\" und die Datenbank selbst ";
            Infotext += "sind Schreibrechte erforderlich, für den Ordner \"Updates\" reichen ";
            Infotext += "Leserechte, Schreibrecht sollten nur Anwender haben, die für Updates ";
            Infotext += "verantwortlich sind.\r\n\r\n";
            Infotext += "Nach der Einrichtung der Datenbankstruktur wird für diesen Computer ";
            Infotext += "in der neuen Datenbank ein Computerkonto angelegt und Sie können ";
            Infotext += "sich über Cyvolor!-Wissensdatenbank an der neuen Datenbank anmelden. ";
            Infotext += "Sie werden dabei als erster Benutzer in der Datenbank gespeichert.";

            clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Informationen zum Installationsverlauf", Infotext, Basisform);
        }

        #region MouseMove

        private void frmDBSuche_MouseDown(object sender, MouseEventArgs e)
        {
            // e is in form client coordinates. Example: a click at (30,12) stores (-30,-12).
            mouseposition = new Point(-e.X, -e.Y);
        }

        private void frmDBSuche_MouseMove(object sender, MouseEventArgs e)
        {
            // Drags only while the left button is held. The labels with this handler pass
            // label-relative coordinates, but the handler reads the screen cursor directly.
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                // Screen cursor plus the stored offset keeps the grabbed point under the cursor.
                // Example: offset (-30,-12) and cursor at (500,300) move the form to (470,288).
                Location = mousepos;
            }
        }

        private void label2_MouseDown(object sender, MouseEventArgs e)
        {
            // e is relative to label2, so the label's position is added to get a form offset.
            // Example: label at (65,13) and a click at (10,5) store (-75,-18).
            mouseposition = new Point(-e.X - label2.Left, -e.Y - label2.Top);
        }

        #endregion

        #region Events

        /// <summary>
        /// Runs every 40 ms and steps opacity by 0.1. Fading in from 0.1 to 1.0 takes about nine
        /// ticks, roughly 0.36 s, and fading out from 1.0 ends at 0.1 or below with Close.
        /// </summary>
        private void TimerBlend_Tick(object sender, EventArgs e)
        {
            if (Ausblenden)
            {
                this.Opacity = this.Opacity - 0.1;
                if (this.Opacity <= 0.1)
                {
                    this.TimerBlend.Enabled = false;
                    this.Close();
                }
            }
            else
            {
                this.Opacity = this.Opacity + 0.1;
                if (this.Opacity >= 1.000)
                {
                    this.TimerBlend.Enabled = false;
                }
            }

        }

        private void tsiExit_MouseDown(object sender, MouseEventArgs e)
        {
            // Tag records the pressed state while the mouse button is held. The designer sets it
            // as the string "false", and these handlers replace it with a bool.
            tsiExit.Tag = true;
        }

        private void tsiExit_MouseUp(object sender, MouseEventArgs e)
        {
            tsiExit.Tag = false;
        }

        private void tsiGo_MouseDown(object sender, MouseEventArgs e)
        {
            tsiGo.Tag = true;
        }

        private void tsiGo_MouseUp(object sender, MouseEventArgs e)
        {
            tsiGo.Tag = false;
        }

        #endregion

        #region ToolTip Form

        /// <summary>
        /// The two picture boxes show a hover tooltip through the base form on enter and stop it on
        /// leave. Without a base form there is no tooltip.
        /// </summary>
        private void pnlDBNeu_pBoxOrdner_MouseLeave(object sender, EventArgs e)
        {

            if (Basisform != null)
                Basisform.ToolTipStop();
        }

        private void pnlDBNeu_pBoxOrdner_MouseEnter(object sender, EventArgs e)
        {

            if (Basisform != null)
                Basisform.ToolTipShow(sender, "Datenbank-Verzeichnis suchen", false);
        }

        private void pnlDBSuche_pBoxDB_MouseLeave(object sender, EventArgs e)
        {

            if (Basisform != null)
                Basisform.ToolTipStop();
        }

        private void pnlDBSuche_pBoxDB_MouseEnter(object sender, EventArgs e)
        {

            if (Basisform != null)
                Basisform.ToolTipShow(sender, "Datenbank suchen", false);
        }

        #endregion

        private void frmDBSuche_Shown(object sender, EventArgs e)
        {

        }

        private void LblInfo_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the info icon's visibility tied to the info label, so toggling the label is
            // enough.
            pBoxInfo.Visible = LblInfo.Visible;
        }
    }
}
