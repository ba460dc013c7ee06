/*
 * Shows a borderless form where the user picks contact fields and exports them as one
 * semicolon-separated file. The export has one line for each row of the grid passed in. The
 * constructor keeps the base form and the grid, and `Load` can start a grow animation. Each field
 * checkbox keeps the three-state `chkAlle` box in step. The export handler first checks the folder
 * and file name. A first pass over the grid then finds how many comma-separated entries the widest
 * contact has in each multi-value field. That sets the header columns, and a second pass writes
 * the padded data lines. Every way of closing runs through `frmPersExport_Schliessen`, which
 * either shrinks the form with a timer or closes it at once.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Management;
using System.Text;

using Cyvolor.Properties;

namespace Cyvolor
{
    /// <summary>
    /// Needs a grid whose first cell in each row holds a `tblNamen_id`. All database access goes
    /// through `clsDataSet.Suchen` with the base form as a parameter.
    /// </summary>
    public class frmPersExport : Form
    {
        #region "Variablen"

        /// <summary>
        /// Supplies the `Animation` flag, the `MsgShow` dialogs, the tooltips, the
        /// `ZusatzD`/`ZusatzP` header labels and the context for `clsDataSet.Suchen`. Only the load
        /// and close paths check it for null. The export and folder-picker handlers call it
        /// directly, so it must be set before they run.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Column 0 of each row is read with `Convert.ToInt32` as a `tblNamen_id`. The export walks
        /// these rows twice in the same order.
        /// </summary>
        private DataGridView DGV;
        /// <summary>
        /// Holds the negative offset from the clicked point to the form origin, set on mouse down.
        /// Adding it to the screen cursor position on mouse move keeps the clicked point under the
        /// cursor while dragging.
        /// </summary>
        private Point mouseposition;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlTop;
        private Label LinieOben;
        private PictureBox pnlTop_pBoxTop;
        internal Label lblTop;
        private PictureBox pnlTop_pBoxClose;
        internal TextBox txtZiel;
        internal TextBox txtZiel2;
        internal Label lblZiel;
        internal PictureBox pBoxZiel;
        private Panel pnlBase;
        /// <summary>
        /// Shrinks the form step by step and closes it once both sides are below 7 pixels.
        /// </summary>
        internal Timer TimerPanelZu;
        /// <summary>
        /// Grows the form step by step until it reaches `MaximumSize`.
        /// </summary>
        internal Timer TimerPanelAuf;
        /// <summary>
        /// Each field checkbox is a direct child of `pnlBase`. The select-all logic only scans
        /// `pnlBase.Controls`, so a box placed anywhere else would be neither counted nor toggled.
        /// </summary>
        private CheckBox chkTitel;
        private CheckBox chkPLZ_D;
        private CheckBox chkZusatz_D;
        private CheckBox chkFa;
        private CheckBox chkHomepage_D;
        private CheckBox chkAnrede;
        private CheckBox chkMail_D;
        private CheckBox chkTelefone_D;
        private CheckBox chkTelMobil_D;
        private CheckBox chkOrt_D;
        private CheckBox chkAbt;
        private CheckBox chkStr_D;
        private CheckBox chkFax_D;
        private CheckBox chkVorname;
        private CheckBox chkName;
        private CheckBox chkGeburtstag;
        private CheckBox chkPosition;
        private CheckBox chkLand_D;
        private CheckBox chkLand_P;
        private CheckBox chkPLZ_P;
        private CheckBox chkOrt_P;
        private CheckBox chkStr_P;
        internal Label lblFelder;
        private CheckBox chkZusatz_P;
        private CheckBox chkHomepage_P;
        private CheckBox chkMail_P;
        private CheckBox chkTelefone_P;
        private CheckBox chkTelMobil_P;
        private CheckBox chkFax_P;
        internal Label label5;
        internal Label label4;
        private MenuStrip msButtons;
        private ToolStripMenuItem tsiGo;
        private ToolStripMenuItem tsiExit;
        private CheckBox chkAlle;
        private FolderBrowserDialog folderBrowserDialog1;
        internal Label label3;
        internal Label label2;
        internal Label label1;
        internal TextBox txtCSV;

        #endregion
        /// <summary>
        /// `InitializeComponent` must run before the fields are assigned, because it creates every
        /// control the later handlers use.
        /// </summary>
        public frmPersExport(frmBase basisform, DataGridView dgv)
        {
            
            InitializeComponent();
            
            Basisform = basisform;
            DGV = dgv;
        }

        private void frmPersExport_Load(object sender, EventArgs e)
        {
            msButtons.Renderer = new ButtonToolStripRendererDark();
            // With animation on, the form starts at 7×7 and `TimerPanelAuf` grows it to
            // `MaximumSize` (650×600). The close timer is switched off so a leftover shrink cannot
            // run against the grow. Without animation, the form shows at its designed size
            // straight away.
            if (Basisform != null) if (Basisform.Animation)
            {
                Width = 7;
                Height = 7;
                TimerPanelZu.Enabled = false;
                TimerPanelAuf.Enabled = true;
            }
        }

        /// <summary>
        /// Shared close path for the close icon and the cancel item. With animation, it swaps the
        /// timers and lets `TimerPanelZu_Tick` call `Close` at the end. Otherwise, or with no base
        /// form, it closes at once.
        /// </summary>
        private void frmPersExport_Schliessen()
        {
            if (Basisform != null)
            {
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


        private void pnlTop_pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: a click at (10,5) inside this picture box at Left 0, Top 0 gives (-10,-5).
            // A later cursor at screen (500,300) then moves the form to (490,295).
            mouseposition = new Point(-e.X - pnlTop_pBoxTop.Left, -e.Y - pnlTop_pBoxTop.Top);
        }

        private void pnlTop_pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The screen cursor position is used instead of `e.Location`, because moving the
                // form shifts the control's own coordinates under the mouse.
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousePos;
            }
        }

        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The label sits 35 pixels right of the panel edge, so a click at (10,5) in the label
            // stores (-45,-5). The same screen point stays under the cursor as with the other drag
            // handlers.
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousePos;
            }
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The third copy of the drag logic, so the whole title bar can move the form: picture
            // box, label and bare panel.
            mouseposition = new Point(-e.X - pnlTop.Left, -e.Y - pnlTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousePos;
            }
        }

        private void pnlTop_pBoxClose_Click(object sender, EventArgs e)
        {
            frmPersExport_Schliessen();
        }

        private void pnlTop_pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            // Swaps the close icon for a highlighted image while the mouse is over it. The
            // matching leave handler restores the grey image that `InitializeComponent` sets.
            pnlTop_pBoxClose.Image = Resources.Delete_16;
        }

        private void pnlTop_pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Resources.Delete_LightGrey_16;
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

        /// <summary>
        /// Step size per side: 20 when the maximum is over 400, 15 when it is over 200, otherwise
        /// 10. With 650×600, both steps are 20.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int incY = 10;

            int incX = 10;
             
            int DiffY = 0;
            int DiffX = 0;

            int w = Width;
            int h = Height;

            var maxw = MaximumSize.Width;
            if (maxw > 400)
            {
                incX = 20;
            }
            else if (maxw > 200)
            {
                incX = 15;
            }

            var maxh = MaximumSize.Height;
            if (maxh > 400)
            {
                incY = 20;
            }
            else if (maxh > 200)
            {
                incY = 15;
            }

            // Adds either the full step or just the remaining gap, so the size never passes the
            // maximum. Example: height 587 with a step of 20 leaves a gap of 13, so the height
            // becomes 600.
            DiffY = (maxh - h);
            if (DiffY >= incY)
            {
                Height += incY;
            }
            else
            {
                Height += DiffY;
            }

            DiffX = (maxw - w);
            if (DiffX >= incX)
            {
                Width += incX;
            }
            else
            {
                Width += DiffX;
            }
            // `h` and `w` were read before this tick's change, so the timer stops one tick after
            // both sides reach the maximum. From 7×7, width reaches 650 on tick 33 and the timer
            // stops on tick 34.
            if ((h >= maxh) && (w >= maxw))
            {
                TimerPanelAuf.Enabled = false;
            }
        }

        /// <summary>
        /// Shrinks by the same step rules as the grow handler. The step for `Width` is picked from
        /// `MaximumSize.Width` but held in `incY`. The step for `Height` is picked from
        /// `MaximumSize.Height` but held in `incX`.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int incY = 10;

            int incX = 10;

            int w = Width;
            int h = Height;

            var maxw = MaximumSize.Width;
            if (maxw > 400)
            {
                incY = 20;
            }
            else if (maxw > 200)
            {
                incY = 15;
            }

            var maxh = MaximumSize.Height;
            if (maxh > 400)
            {
                incX = 20;
            }
            else if (maxh > 200)
            {
                incX = 15;
            }

            // Subtracts the step, or the whole remaining size when that is smaller, so the
            // computed size never goes below zero.
            if (h >= incX)
            {
                Height -= incX;
            }
            else
            {
                Height -= h;
            }

            if (w >= incY)
            {
                Width -= incY;
            }
            else
            {
                Width -= w;
            }
            // Uses the sizes read before this tick. `Close` therefore runs on the tick after both
            // sides drop under 7, and the timer is stopped first so no further tick fires.
            if ((h < 7) && (w < 7))
            {
                TimerPanelZu.Enabled = false;
                Close();
            }
        }

        private void tsiExit_Click(object sender, EventArgs e)
        {
            frmPersExport_Schliessen();
        }

        private void pnlBase_Paint(object sender, PaintEventArgs e)
        {
            // Draws separator lines at y = 180, 350 and 487 over the form's field groups. These
            // match the positions of the hidden `label2`, `label1` and `label3`.
            clsGrafik.LinieH(new Point(30, 180), 590, e, true, true, Color.DimGray, Color.LightSlateGray);
            clsGrafik.LinieH(new Point(30, 350), 590, e, true, true, Color.DimGray, Color.LightSlateGray);
            clsGrafik.LinieH(new Point(30, 487), 350, e, true, true, Color.DimGray, Color.LightSlateGray);
        }

        /// <summary>
        /// Wired to `CheckedChanged` of every field box, and it keeps the rule the export relies
        /// on. `chkAlle` is Unchecked only when no field box is checked.
        /// </summary>
        private void chkAll_Set(object sender, EventArgs e)
        {
            short count = 0;
            short countc = 0;
            foreach (Control c in pnlBase.Controls)
            {
                if (c is CheckBox)
                {
                    // `count` includes `chkAlle` itself, while `countc` skips it. With all 28
                    // field boxes checked, `countc` equals `count - 1`.
                    count++;
                    if (c.Name != "chkAlle")
                    {
                        if ((c as CheckBox).Checked) countc++;
                    }
                }
            }
            if (countc == 0)
            {
                chkAlle.CheckState = CheckState.Unchecked;
            }
            else if (countc == (count - 1))
            {
                chkAlle.CheckState = CheckState.Checked;
            }
            else
            {
                chkAlle.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// chkAlle has ThreeState set, so a click moves Unchecked to Checked, Checked to
        /// Indeterminate, and Indeterminate to Unchecked; Mono moves Unchecked to Indeterminate,
        /// Indeterminate to Checked, and Checked to Unchecked. Only the result of a click on Unchecked
        /// (Checked, under Mono Indeterminate) selects all fields; either other result clears them all.
        /// </summary>
        private void chkAlle_Click(object sender, EventArgs e)
        {
            // `Type.GetType` returns null when no `Mono.Runtime` type can be found, so outside
            // Mono the select-all state is Checked.
            if (chkAlle.CheckState == (Type.GetType("Mono.Runtime") != null ? CheckState.Indeterminate : CheckState.Checked))
            {
                foreach (Control c in pnlBase.Controls)
                {
                    if (c is CheckBox)
                    {
                        if (c.Name != "chkAlle")
                        {
                            (c as CheckBox).Checked = true;
                        }
                    }
                }
                chkAlle.CheckState = CheckState.Checked;
            }
            else
            {
                foreach (Control c in pnlBase.Controls)
                {
                    if (c is CheckBox)
                    {
                        if (c.Name != "chkAlle")
                        {
                            (c as CheckBox).Checked = false;
                        }
                    }
                }

                // Forced back to Unchecked after the loop, so a click that landed on Indeterminate
                // also ends as fully cleared.
                chkAlle.CheckState = CheckState.Unchecked;
            }

        }

        /// <summary>
        /// Checks run in this order: any field selected, folder text given, folder exists or is
        /// created after a Yes, then file name given. Each failure shows a message and returns
        /// before a file is opened.
        /// </summary>
        private void tsiGo_Click(object sender, EventArgs e)
        {
            // Relies on `chkAll_Set`: Unchecked here means no field box is checked. Checked and
            // Indeterminate both mean at least one is.
            if (chkAlle.CheckState == CheckState.Unchecked)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Auswahl!", "Es sind keine Daten zum Exportieren ausgewählt!");
                return;
            }
            if (txtZiel.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Zielordner fehlt!", "Bitte ein Zielverzeichnis angeben!");
                return;
            }

            // Uses the trimmed folder text to test for the directory and to create it.
            DirectoryInfo di = new DirectoryInfo(txtZiel.Text.Trim());
            if (!di.Exists)
            {
                // Only an explicit No cancels. Any other result from `MsgShow` goes on to create
                // the directory.
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Zielordner erstellen?", "Das Zielverzeichnis existiert nicht, soll es jetzt erstellt werden?") == cyvolorResult.No)
                {
                    return;
                }
                else
                {
                    try
                    {
                        di.Create();
                    }
                    catch (Exception ex)
                    {
                        Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Ordner nicht erstellt!", "Fehler beim Erstellen Erstellen des Verzeichnisses, der Export wird abgebrochen!\r\n" + ex.Message);
                        return;
                    }
                }
            }
            if (txtZiel2.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateiname fehlt!", "Bitte einen Dateinamen angeben!");
                return;
            }
            // `id` is reused by both passes over the grid.
            int id = -1;
            int max_mail_D = 0;
            int max_tel_D = 0;
            int max_mobil_D = 0;
            int max_mail_P = 0;
            int max_tel_P = 0;
            int max_mobil_P = 0;
            // The first pass runs only if a multi-value field is checked. Otherwise all maxima
            // stay 0, and no checked group reads them.
            if (chkMail_D.Checked || chkTelefone_D.Checked || chkTelMobil_D.Checked || chkMail_P.Checked || chkTelefone_P.Checked || chkTelMobil_P.Checked)
            {
                for (int j = 0; j < DGV.Rows.Count; j++)
                {
                    id = Convert.ToInt32(DGV.Rows[j].Cells[0].Value);
                    // Looks up the contact row by its id; only the first match, `f[0]`, is used.
                    // Grid rows with no match are skipped here and write no line in the second
                    // pass.
                    DataRow[] f = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + id.ToString(), "", Basisform);
                    if (f != null && f.Length > 0)
                    {
                        // Splits on commas and drops empty pieces: "a,,b" gives two entries and an
                        // empty value gives none. Pieces are not trimmed, so "a, b" yields "a" and
                        // " b".
                        String[] mail_D = f[0]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        String[] tel_D = f[0]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        String[] mob_D = f[0]["Mobil"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        String[] mail_P = f[0]["Mail2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        String[] tel_P = f[0]["Telefon2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        String[] mob_P = f[0]["MobilPrivat"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        // Each maximum fixes that group's column count for every line. Example:
                        // contacts with 1 and 3 business mails give `max_mail_D` = 3.
                        if (mail_D.Length > max_mail_D)
                        {
                            max_mail_D = mail_D.Length;
                        }
                        if (tel_D.Length > max_tel_D)
                        {
                            max_tel_D = tel_D.Length;
                        }
                        if (mob_D.Length > max_mobil_D)
                        {
                            max_mobil_D = mob_D.Length;
                        }
                        if (mail_P.Length > max_mail_P)
                        {
                            max_mail_P = mail_P.Length;
                        }
                        if (tel_P.Length > max_tel_P)
                        {
                            max_tel_P = tel_P.Length;
                        }
                        if (mob_P.Length > max_mobil_P)
                        {
                            max_mobil_P = mob_P.Length;
                        }
                    }
                }
            }
            // The header order here must match, field for field, the order in which the second
            // pass appends values. Reordering or adding a field means changing both places the
            // same way.
            String feldnamen = "";
            if (chkAnrede.Checked)
            {
                feldnamen +=  "Anrede;";
            }
            if (chkVorname.Checked)
            {
                feldnamen += "Vorname;";
            }
            if (chkName.Checked)
            {
                feldnamen += "Name;";

            }
            if (chkTitel.Checked)
            {
                feldnamen += "Titel;";

            }
            if (chkGeburtstag.Checked)
            {
                feldnamen += "Geburtstag;";

            }
            if (chkFa.Checked)
            { 
                feldnamen += "Firma;";

            }
            if (chkAbt.Checked)
            {
                feldnamen += "Abteilung;";
            }
            if (chkPosition.Checked)
            {
                feldnamen += "Position;";
            }
            if (chkStr_D.Checked)
            {
                // A checked street box adds three columns: street, number and extra line. These
                // are filled from `Strasse`, `StrasseNr` and `Raum`.
                feldnamen += "Straße(D);";
                feldnamen += "Straße-Nr.(D);";
                feldnamen += "Straße-Zusatz(D);";

            }
            if (chkPLZ_D.Checked)
            {
                feldnamen += "Postleitzahl(D);";
            }
            if (chkOrt_D.Checked)
            {
                feldnamen += "Ort(D);";
            }
            if (chkLand_D.Checked)
            {
                feldnamen += "Land(D);";
            }
            if (chkTelefone_D.Checked)
            {
                // When `max_tel_D` is 0 because no contact has an entry, a checked phone box adds
                // no column at all. The data pass then also writes nothing for it.
                for (int i = 0; i < max_tel_D; i++)
                {
                    if (i == 0)
                    {
                        feldnamen += "Telefon(D);";
                    }
                    else
                    {
                        // Numbering starts at _2 for the second column. Example with a maximum of
                        // 3: `Telefon(D)`, `Telefon(D)_2`, `Telefon(D)_3`.
                        feldnamen += "Telefon(D)_" + (i + 1).ToString() + ";";
                    }
                }
            }
            if (chkTelMobil_D.Checked)
            {
                for (int i = 0; i < max_mobil_D; i++)
                {
                    if (i == 0)
                    {
                        feldnamen += "Mobiltelefon(D);";
                    }
                    else
                    {
                        feldnamen += "Mobiltelefon(D)_" + (i + 1).ToString() + ";";
                    }
                }
            }
            if (chkFax_D.Checked)
            {
                feldnamen += "Fax(D);";
            }
            if (chkMail_D.Checked)
            {
                for (int i = 0; i < max_mail_D; i++)
                {
                    if (i == 0)
                    {
                        feldnamen += "Mailadresse(D);";
                    }
                    else
                    {
                        feldnamen += "Mailadresse(D)_" + (i + 1).ToString() + ";";
                    }
                }
            }
            if (chkHomepage_D.Checked)
            {
                feldnamen += "Homepage(D);";
            }
            if (chkZusatz_D.Checked)
            {
                // This column header comes from the base form's `ZusatzD` label. Its data comes
                // from the `Zusatz1` column.
                feldnamen += Basisform.ZusatzD + ";";
            }
            if (chkStr_P.Checked)
            {
                feldnamen += "Straße(P);";
                feldnamen += "Straße-Nr.(P);";
                feldnamen += "Straße-Zusatz(P);";
            }
            if (chkPLZ_P.Checked)
            {
                feldnamen += "Postleitzahl(P);";
            }
            if (chkOrt_P.Checked)
            {
                feldnamen += "Ort(P);";
            }
            if (chkLand_P.Checked)
            {
                feldnamen += "Land(P);";
            }
            if (chkTelefone_P.Checked)
            {
                for (int i = 0; i < max_tel_P; i++)
                {
                    if (i == 0)
                    {
                        feldnamen += "Telefon(P);";
                    }
                    else
                    {
                        feldnamen += "Telefon(P)_" + (i + 1).ToString() + ";";
                    }
                }
            }
            if (chkTelMobil_P.Checked)
            {
                for (int i = 0; i < max_mobil_P; i++)
                {
                    if (i == 0)
                    {
                        feldnamen += "Mobiltelefon(P);";
                    }
                    else
                    {
                        feldnamen += "Mobiltelefon(P)_" + (i + 1).ToString() + ";";
                    }
                }
            }
            if (chkFax_P.Checked)
            {
                feldnamen += "Fax(P);";
            }
            if (chkMail_P.Checked)
            {
                for (int i = 0; i < max_mail_P; i++)
                {
                    if (i == 0)
                    {
                        feldnamen += "Mailadresse(P);";
                    }
                    else
                    {
                        feldnamen += "Mailadresse(P)_" + (i + 1).ToString() + ";";
                    }
                }
            }
            if (chkHomepage_P.Checked)
            {
                feldnamen += "Homepage(P);";
            }
            if (chkZusatz_P.Checked)
            {
                feldnamen += Basisform.ZusatzP + ";";
            }
            // Drops the trailing separator. The header can still be empty when only multi-value
            // groups with a maximum of 0 are checked.
            if (feldnamen.Length > 0)
            {
                feldnamen = feldnamen.Remove(feldnamen.Length - 1);
            }

            StreamWriter dataFile = null;
            // The file is written as ISO-8859-1. Characters outside that set are written as the
            // encoding's replacement character.
            Encoding iso = Encoding.GetEncoding("iso-8859-1");
            try
            {
                // The path is folder + "\" + name + ".csv", built from the raw text box contents.
                // Example: C:\Daten and `ExportListe` give C:\Daten\ExportListe.csv. An existing
                // file is overwritten because append is false.
                dataFile = new StreamWriter(txtZiel.Text + @"\" + txtZiel2.Text + ".csv", false, iso);
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Exportfehler", ("Fehler beim Erstellen der csv-Datei!\r\n\r\n" + ex.Message));
                return;
            }
            dataFile.WriteLine(feldnamen);
            // The second pass walks the grid in the same order as the first pass and looks up each
            // contact again by id.
            for (int index = 0; (index <= (DGV.Rows.Count - 1)); index++)
            {
                String datensatz = "";
                id = Convert.ToInt32(DGV.Rows[index].Cells[0].Value);
                DataRow[] cont = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + id.ToString(), "", Basisform);
                if (cont != null && cont.Length > 0)
                {
                    if (chkAnrede.Checked)
                    { 
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Anrede"].ToString()) + ";";
                    }
                    if (chkVorname.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Vorname"].ToString()) + ";";
                    }
                    if (chkName.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Name"].ToString()) + ";";

                    }
                    if (chkTitel.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Titel"].ToString()) + ";";

                    }
                    if (chkGeburtstag.Checked)
                    {
                        String datum = "";
                        // The stored value must convert to `DateTime`. Dates on or before
                        // 01.01.1900 are treated as unset and give an empty field. Both the
                        // "01.01.1900" literal and `ToShortDateString` follow the current culture.
                        if (Convert.ToDateTime(cont[0]["Geburtstag"]) > Convert.ToDateTime("01.01.1900"))
                        {
                            DateTime dt = Convert.ToDateTime(cont[0]["Geburtstag"]);
                            datum = dt.ToShortDateString();
                        }
                        datensatz = datensatz + datum + ";";
                    }
                    if (chkFa.Checked)
                    {
                        datensatz = datensatz +  RemoveSemikoli(cont[0]["Firma"].ToString()) + ";";

                    }
                    if (chkAbt.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Abteilung"].ToString()) + ";";
                    }
                    if (chkPosition.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["FaPosition"].ToString()) + ";";
                    }
                    if (chkStr_D.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Strasse"].ToString()) + ";";
                        datensatz = datensatz + RemoveSemikoli(cont[0]["StrasseNr"].ToString()) + ";";
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Raum"].ToString()) + ";";

                    }
                    if (chkPLZ_D.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["PLZ"].ToString()) + ";";
                    }
                    if (chkOrt_D.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Ort"].ToString()) + ";";
                    }
                    if (chkLand_D.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Land"].ToString()) + ";";
                    }
                    if (chkTelefone_D.Checked)
                    {
                        // Writes each entry, then pads with empty fields up to the group maximum
                        // so every line has as many columns as the header. Example: a maximum of 3
                        // and the value "111,222" give "111;222;;".
                        int count = 0;
                        foreach (String tel in cont[0]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            datensatz = datensatz + RemoveSemikoli(tel) + ";";
                            count++;
                        }
                        while (count <  max_tel_D)
                        {
                            datensatz += ";";
                            count++;
                        }
                    }
                    if (chkTelMobil_D.Checked)
                    {
                        int count = 0;
                        foreach (String mob in cont[0]["Mobil"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            datensatz = datensatz + RemoveSemikoli(mob) + ";";
                            count++;
                        }
                        while (count < max_mobil_D)
                        {
                            datensatz += ";";
                            count++;
                        }
                    }
                    if (chkFax_D.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Fax"].ToString()) + ";";
                    }
                    if (chkMail_D.Checked)
                    {
                        int count = 0;
                        foreach (String mail in cont[0]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            datensatz = datensatz + RemoveSemikoli(mail) + ";";
                            count++;
                        }
                        while (count < max_mail_D)
                        {
                            datensatz += ";";
                            count++;
                        }
                    }
                    if (chkHomepage_D.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Homepage"].ToString()) + ";";
                    }
                    if (chkZusatz_D.Checked)
                    {
                        // Data for the business extra column, labelled in the header with
                        // `Basisform.ZusatzD`.
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Zusatz1"].ToString()) + ";";
                    }
                    if (chkStr_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["StrassePrivat"].ToString()) + ";";
                        datensatz = datensatz + RemoveSemikoli(cont[0]["StrasseNrPrivat"].ToString()) + ";";
                        datensatz = datensatz + RemoveSemikoli(cont[0]["ZusatzStrassePrivat"].ToString()) + ";";

                    }
                    if (chkPLZ_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["PLZprivat"].ToString()) + ";";
                    }
                    if (chkOrt_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["OrtPrivat"].ToString()) + ";";
                    }
                    if (chkLand_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["LandPrivat"].ToString()) + ";";
                    }
                    if (chkTelefone_P.Checked)
                    {
                        int count = 0;
                        foreach (String tel in cont[0]["Telefon2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            datensatz = datensatz + RemoveSemikoli(tel) + ";";
                            count++;
                        }
                        while (count < max_tel_P)
                        {
                            datensatz += ";";
                            count++;
                        }
                    }
                    if (chkTelMobil_P.Checked)
                    {
                        int count = 0;
                        foreach (String mob in cont[0]["MobilPrivat"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            datensatz = datensatz + RemoveSemikoli(mob) + ";";
                            count++;
                        }
                        while (count < max_mobil_P)
                        {
                            datensatz += ";";
                            count++;
                        }
                    }
                    if (chkFax_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Fax2"].ToString()) + ";";
                    }
                    if (chkMail_P.Checked)
                    {
                        int count = 0;
                        foreach (String mail in cont[0]["Mail2"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            datensatz = datensatz + RemoveSemikoli(mail) + ";";
                            count++;
                        }
                        while (count < max_mail_P)
                        {
                            datensatz += ";";
                            count++;
                        }
                    }
                    if (chkHomepage_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["HomepagePrivat"].ToString()) + ";";
                    }
                    if (chkZusatz_P.Checked)
                    {
                        datensatz = datensatz + RemoveSemikoli(cont[0]["Zusatz2"].ToString()) + ";";
                    }
                    // Removes the trailing separator. The line is written even when it is empty,
                    // so each found contact gives exactly one line.
                    if (datensatz.Length > 0)
                    {
                        datensatz = datensatz.Remove(datensatz.Length - 1, 1);
                    }
                    dataFile.WriteLine(datensatz);
                }
            }
            // The file is flushed and closed before the form closes. The form closes directly
            // here, without the shrink animation, and then asks whether to open the file.
            dataFile.Close();
            Close();
            if (Basisform.MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Export beendet", "Die Daten wurden erfolgreich exportiert. Exportdatei öffnen?") == cyvolorResult.Yes)
            {
                // Rebuilds the same path as the writer and hands it to `Process.Start`.
                System.Diagnostics.Process.Start(txtZiel.Text + @"\" + txtZiel2.Text + ".csv");
            }
        }

        /// <summary>
        /// Turns semicolons inside a value into commas, so a value such as "A;B" cannot split into
        /// two columns and becomes "A,B".
        /// </summary>
        private String RemoveSemikoli(String Original)
        {
            return Original.Replace(";", ",");
        }

        private void pBoxZiel_Click(object sender, EventArgs e)
        {
            // Hides any open tooltip before the modal dialog appears.
            Basisform.ToolTipStop();
            folderBrowserDialog1.Description = "Zielverzeichnis auswählen:";
            folderBrowserDialog1.ShowNewFolderButton = true;
            // The dialog always starts in the user's Personal folder, not at the current `txtZiel`
            // text. This description replaces the one set in `InitializeComponent`.
            folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result changes `txtZiel`. Cancelling keeps whatever path was there.
                txtZiel.Text = folderBrowserDialog1.SelectedPath.ToString();
            }
        }

        private void pBoxZiel_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxZiel_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Ordner wählen", true);
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        protected override void Dispose(bool disposing)
        {
            // `components` owns both timers, so disposing it stops and releases them with the
            // form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls. The title panel lives inside `pnlBase`, and every field box's
        /// `CheckedChanged` is wired to `chkAll_Set`. `chkAlle` has `ThreeState` set and handles
        /// only `Click`. `MaximumSize` 650×600 is the grow target. `txtZiel2` starts as
        /// `ExportListe`. The export and cancel items have the shortcuts Alt+E and Alt+A.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlTop = new Panel();
            LinieOben = new Label();
            pnlTop_pBoxTop = new PictureBox();
            lblTop = new Label();
            pnlTop_pBoxClose = new PictureBox();
            txtZiel = new TextBox();
            txtZiel2 = new TextBox();
            lblZiel = new Label();
            pBoxZiel = new PictureBox();
            pnlBase = new Panel();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            chkTitel = new CheckBox();
            chkAlle = new CheckBox();
            lblFelder = new Label();
            label5 = new Label();
            label4 = new Label();
            chkZusatz_P = new CheckBox();
            chkHomepage_P = new CheckBox();
            chkMail_P = new CheckBox();
            chkTelefone_P = new CheckBox();
            chkTelMobil_P = new CheckBox();
            chkFax_P = new CheckBox();
            chkLand_P = new CheckBox();
            chkPLZ_P = new CheckBox();
            chkOrt_P = new CheckBox();
            chkStr_P = new CheckBox();
            chkLand_D = new CheckBox();
            chkGeburtstag = new CheckBox();
            chkPLZ_D = new CheckBox();
            chkZusatz_D = new CheckBox();
            chkFa = new CheckBox();
            chkHomepage_D = new CheckBox();
            chkAnrede = new CheckBox();
            chkMail_D = new CheckBox();
            chkTelefone_D = new CheckBox();
            chkTelMobil_D = new CheckBox();
            chkOrt_D = new CheckBox();
            chkAbt = new CheckBox();
            chkStr_D = new CheckBox();
            chkFax_D = new CheckBox();
            chkVorname = new CheckBox();
            chkName = new CheckBox();
            chkPosition = new CheckBox();
            msButtons = new MenuStrip();
            tsiGo = new ToolStripMenuItem();
            tsiExit = new ToolStripMenuItem();
            TimerPanelZu = new Timer(components);
            TimerPanelAuf = new Timer(components);
            folderBrowserDialog1 = new FolderBrowserDialog();
            txtCSV = new TextBox();
            pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlTop_pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pBoxZiel)).BeginInit();
            pnlBase.SuspendLayout();
            msButtons.SuspendLayout();
            SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(LinieOben);
            pnlTop.Controls.Add(pnlTop_pBoxTop);
            pnlTop.Controls.Add(lblTop);
            pnlTop.Controls.Add(pnlTop_pBoxClose);
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Location = new Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new Size(646, 35);
            pnlTop.TabIndex = 112;
            pnlTop.Paint += pnlTop_Paint;
            pnlTop.MouseDown += pnlTop_MouseDown;
            pnlTop.MouseMove += pnlTop_MouseMove;
            // 
            // LinieOben
            // 
            LinieOben.BackColor = Color.SlateGray;
            LinieOben.Dock = DockStyle.Bottom;
            LinieOben.ForeColor = Color.SlateGray;
            LinieOben.Location = new Point(35, 34);
            LinieOben.Name = "LinieOben";
            LinieOben.Size = new Size(611, 1);
            LinieOben.TabIndex = 112;
            LinieOben.Text = "label1";
            // 
            // pnlTop_pBoxTop
            // 
            pnlTop_pBoxTop.BackColor = Color.Transparent;
            pnlTop_pBoxTop.Cursor = Cursors.Default;
            pnlTop_pBoxTop.Dock = DockStyle.Left;
            pnlTop_pBoxTop.Image = Resources.Export_16;
            pnlTop_pBoxTop.Location = new Point(0, 0);
            pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            pnlTop_pBoxTop.Size = new Size(35, 35);
            pnlTop_pBoxTop.SizeMode = PictureBoxSizeMode.CenterImage;
            pnlTop_pBoxTop.TabIndex = 113;
            pnlTop_pBoxTop.TabStop = false;
            pnlTop_pBoxTop.MouseDown += pnlTop_pBoxTop_MouseDown;
            pnlTop_pBoxTop.MouseMove += pnlTop_pBoxTop_MouseMove;
            // 
            // lblTop
            // 
            lblTop.BackColor = Color.Transparent;
            lblTop.ForeColor = Color.Black;
            lblTop.Location = new Point(35, 0);
            lblTop.Name = "lblTop";
            lblTop.Size = new Size(530, 35);
            lblTop.TabIndex = 114;
            lblTop.Text = "Cyvolor! - Kontakte exportieren ...";
            lblTop.TextAlign = ContentAlignment.MiddleLeft;
            lblTop.MouseDown += lblTop_MouseDown;
            lblTop.MouseMove += lblTop_MouseMove;
            // 
            // pnlTop_pBoxClose
            // 
            pnlTop_pBoxClose.BackColor = Color.Transparent;
            pnlTop_pBoxClose.Cursor = Cursors.Hand;
            pnlTop_pBoxClose.Image = Resources.Delete_LightGrey_16;
            pnlTop_pBoxClose.Location = new Point(610, 0);
            pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            pnlTop_pBoxClose.Size = new Size(35, 35);
            pnlTop_pBoxClose.SizeMode = PictureBoxSizeMode.CenterImage;
            pnlTop_pBoxClose.TabIndex = 115;
            pnlTop_pBoxClose.TabStop = false;
            pnlTop_pBoxClose.Click += pnlTop_pBoxClose_Click;
            pnlTop_pBoxClose.MouseEnter += pnlTop_pBoxClose_MouseEnter;
            pnlTop_pBoxClose.MouseLeave += pnlTop_pBoxClose_MouseLeave;
            // 
            // txtZiel
            // 
            txtZiel.BackColor = Color.White;
            txtZiel.ForeColor = Color.Navy;
            txtZiel.Location = new Point(30, 66);
            txtZiel.Name = "txtZiel";
            txtZiel.Size = new Size(327, 26);
            txtZiel.TabIndex = 600;
            // 
            // txtZiel2
            // 
            txtZiel2.BackColor = Color.White;
            txtZiel2.ForeColor = Color.Navy;
            txtZiel2.Location = new Point(400, 66);
            txtZiel2.Name = "txtZiel2";
            txtZiel2.Size = new Size(178, 26);
            txtZiel2.TabIndex = 603;
            txtZiel2.Text = "ExportListe";
            // 
            // lblZiel
            // 
            lblZiel.BackColor = Color.Transparent;
            lblZiel.Location = new Point(30, 34);
            lblZiel.Name = "lblZiel";
            lblZiel.Size = new Size(200, 30);
            lblZiel.TabIndex = 602;
            lblZiel.Text = "Zieldatei:";
            lblZiel.TextAlign = ContentAlignment.BottomLeft;
            // 
            // pBoxZiel
            // 
            pBoxZiel.BackColor = Color.Transparent;
            pBoxZiel.Cursor = Cursors.Hand;
            pBoxZiel.Image = Resources.Folder_16;
            pBoxZiel.Location = new Point(362, 64);
            pBoxZiel.Name = "pBoxZiel";
            pBoxZiel.Padding = new Padding(5, 5, 0, 0);
            pBoxZiel.Size = new Size(29, 27);
            pBoxZiel.TabIndex = 601;
            pBoxZiel.TabStop = false;
            pBoxZiel.Click += pBoxZiel_Click;
            pBoxZiel.MouseEnter += pBoxZiel_MouseEnter;
            pBoxZiel.MouseLeave += pBoxZiel_MouseLeave;
            // 
            // pnlBase
            // 
            pnlBase.BorderStyle = BorderStyle.Fixed3D;
            pnlBase.Controls.Add(txtCSV);
            pnlBase.Controls.Add(label3);
            pnlBase.Controls.Add(label2);
            pnlBase.Controls.Add(label1);
            pnlBase.Controls.Add(chkTitel);
            pnlBase.Controls.Add(chkAlle);
            pnlBase.Controls.Add(lblFelder);
            pnlBase.Controls.Add(label5);
            pnlBase.Controls.Add(label4);
            pnlBase.Controls.Add(chkZusatz_P);
            pnlBase.Controls.Add(chkHomepage_P);
            pnlBase.Controls.Add(chkMail_P);
            pnlBase.Controls.Add(chkTelefone_P);
            pnlBase.Controls.Add(chkTelMobil_P);
            pnlBase.Controls.Add(chkFax_P);
            pnlBase.Controls.Add(chkLand_P);
            pnlBase.Controls.Add(chkPLZ_P);
            pnlBase.Controls.Add(chkOrt_P);
            pnlBase.Controls.Add(chkStr_P);
            pnlBase.Controls.Add(chkLand_D);
            pnlBase.Controls.Add(chkGeburtstag);
            pnlBase.Controls.Add(chkPLZ_D);
            pnlBase.Controls.Add(chkZusatz_D);
            pnlBase.Controls.Add(chkFa);
            pnlBase.Controls.Add(chkHomepage_D);
            pnlBase.Controls.Add(chkAnrede);
            pnlBase.Controls.Add(chkMail_D);
            pnlBase.Controls.Add(chkTelefone_D);
            pnlBase.Controls.Add(chkTelMobil_D);
            pnlBase.Controls.Add(chkOrt_D);
            pnlBase.Controls.Add(chkAbt);
            pnlBase.Controls.Add(chkStr_D);
            pnlBase.Controls.Add(chkFax_D);
            pnlBase.Controls.Add(chkVorname);
            pnlBase.Controls.Add(chkName);
            pnlBase.Controls.Add(pnlTop);
            pnlBase.Controls.Add(txtZiel);
            pnlBase.Controls.Add(txtZiel2);
            pnlBase.Controls.Add(chkPosition);
            pnlBase.Controls.Add(msButtons);
            pnlBase.Controls.Add(pBoxZiel);
            pnlBase.Controls.Add(lblZiel);
            pnlBase.Dock = DockStyle.Fill;
            pnlBase.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlBase.Location = new Point(0, 0);
            pnlBase.Name = "pnlBase";
            pnlBase.Size = new Size(650, 600);
            pnlBase.TabIndex = 606;
            pnlBase.Paint += pnlBase_Paint;
            // 
            // label3
            // 
            label3.BackColor = Color.White;
            label3.ForeColor = Color.White;
            label3.Location = new Point(30, 487);
            label3.Name = "label3";
            label3.Size = new Size(300, 2);
            label3.TabIndex = 896;
            label3.Text = ".csv";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            label3.Visible = false;
            // 
            // label2
            // 
            label2.BackColor = Color.White;
            label2.ForeColor = Color.White;
            label2.Location = new Point(30, 180);
            label2.Name = "label2";
            label2.Size = new Size(580, 2);
            label2.TabIndex = 895;
            label2.Text = ".csv";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            label2.Visible = false;
            // 
            // label1
            // 
            label1.BackColor = Color.White;
            label1.ForeColor = Color.White;
            label1.Location = new Point(30, 350);
            label1.Name = "label1";
            label1.Size = new Size(580, 2);
            label1.TabIndex = 894;
            label1.Text = ".csv";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label1.Visible = false;
            // 
            // chkTitel
            // 
            chkTitel.AutoSize = true;
            chkTitel.BackColor = Color.Transparent;
            chkTitel.Location = new Point(141, 147);
            chkTitel.Name = "chkTitel";
            chkTitel.Size = new Size(55, 22);
            chkTitel.TabIndex = 626;
            chkTitel.Text = "Titel";
            chkTitel.UseVisualStyleBackColor = false;
            chkTitel.CheckedChanged += chkAll_Set;
            // 
            // chkAlle
            // 
            chkAlle.AutoSize = true;
            chkAlle.Location = new Point(68, 500);
            chkAlle.Name = "chkAlle";
            chkAlle.Size = new Size(187, 22);
            chkAlle.TabIndex = 893;
            chkAlle.Text = "alle auswählen/abwählen";
            chkAlle.ThreeState = true;
            chkAlle.UseVisualStyleBackColor = true;
            chkAlle.Click += chkAlle_Click;
            // 
            // lblFelder
            // 
            lblFelder.BackColor = Color.LightSlateGray;
            lblFelder.Font = new Font("Calibri", 14.25F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            lblFelder.Location = new Point(30, 102);
            lblFelder.Name = "lblFelder";
            lblFelder.Size = new Size(590, 30);
            lblFelder.TabIndex = 831;
            lblFelder.Text = "Exportfelder";
            lblFelder.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(32, 355);
            label5.Name = "label5";
            label5.Size = new Size(393, 30);
            label5.TabIndex = 836;
            label5.Text = "Privat:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(32, 187);
            label4.Name = "label4";
            label4.Size = new Size(393, 30);
            label4.TabIndex = 835;
            label4.Text = "Geschäftlich:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkZusatz_P
            // 
            chkZusatz_P.AutoSize = true;
            chkZusatz_P.BackColor = Color.Transparent;
            chkZusatz_P.Location = new Point(361, 448);
            chkZusatz_P.Name = "chkZusatz_P";
            chkZusatz_P.Size = new Size(66, 22);
            chkZusatz_P.TabIndex = 825;
            chkZusatz_P.Text = "Zusatz";
            chkZusatz_P.UseVisualStyleBackColor = false;
            chkZusatz_P.CheckedChanged += chkAll_Set;
            // 
            // chkHomepage_P
            // 
            chkHomepage_P.AutoSize = true;
            chkHomepage_P.BackColor = Color.Transparent;
            chkHomepage_P.Location = new Point(198, 448);
            chkHomepage_P.Name = "chkHomepage_P";
            chkHomepage_P.Size = new Size(94, 22);
            chkHomepage_P.TabIndex = 828;
            chkHomepage_P.Text = "Homepage";
            chkHomepage_P.UseVisualStyleBackColor = false;
            chkHomepage_P.CheckedChanged += chkAll_Set;
            // 
            // chkMail_P
            // 
            chkMail_P.AutoSize = true;
            chkMail_P.BackColor = Color.Transparent;
            chkMail_P.Location = new Point(35, 448);
            chkMail_P.Name = "chkMail_P";
            chkMail_P.Size = new Size(110, 22);
            chkMail_P.TabIndex = 829;
            chkMail_P.Text = "Mailadressen";
            chkMail_P.UseVisualStyleBackColor = false;
            chkMail_P.CheckedChanged += chkAll_Set;
            // 
            // chkTelefone_P
            // 
            chkTelefone_P.AutoSize = true;
            chkTelefone_P.BackColor = Color.Transparent;
            chkTelefone_P.Location = new Point(35, 419);
            chkTelefone_P.Name = "chkTelefone_P";
            chkTelefone_P.Size = new Size(74, 22);
            chkTelefone_P.TabIndex = 830;
            chkTelefone_P.Text = "Telefon";
            chkTelefone_P.UseVisualStyleBackColor = false;
            chkTelefone_P.CheckedChanged += chkAll_Set;
            // 
            // chkTelMobil_P
            // 
            chkTelMobil_P.AutoSize = true;
            chkTelMobil_P.BackColor = Color.Transparent;
            chkTelMobil_P.Location = new Point(198, 419);
            chkTelMobil_P.Name = "chkTelMobil_P";
            chkTelMobil_P.Size = new Size(63, 22);
            chkTelMobil_P.TabIndex = 827;
            chkTelMobil_P.Text = "Mobil";
            chkTelMobil_P.UseVisualStyleBackColor = false;
            chkTelMobil_P.CheckedChanged += chkAll_Set;
            // 
            // chkFax_P
            // 
            chkFax_P.AutoSize = true;
            chkFax_P.BackColor = Color.Transparent;
            chkFax_P.Location = new Point(361, 419);
            chkFax_P.Name = "chkFax_P";
            chkFax_P.Size = new Size(48, 22);
            chkFax_P.TabIndex = 826;
            chkFax_P.Text = "Fax";
            chkFax_P.UseVisualStyleBackColor = false;
            chkFax_P.CheckedChanged += chkAll_Set;
            // 
            // chkLand_P
            // 
            chkLand_P.AutoSize = true;
            chkLand_P.BackColor = Color.Transparent;
            chkLand_P.Location = new Point(513, 390);
            chkLand_P.Name = "chkLand_P";
            chkLand_P.Size = new Size(56, 22);
            chkLand_P.TabIndex = 824;
            chkLand_P.Text = "Land";
            chkLand_P.UseVisualStyleBackColor = false;
            chkLand_P.CheckedChanged += chkAll_Set;
            // 
            // chkPLZ_P
            // 
            chkPLZ_P.AutoSize = true;
            chkPLZ_P.BackColor = Color.Transparent;
            chkPLZ_P.Location = new Point(198, 390);
            chkPLZ_P.Name = "chkPLZ_P";
            chkPLZ_P.Size = new Size(48, 22);
            chkPLZ_P.TabIndex = 823;
            chkPLZ_P.Text = "PLZ";
            chkPLZ_P.UseVisualStyleBackColor = false;
            chkPLZ_P.CheckedChanged += chkAll_Set;
            // 
            // chkOrt_P
            // 
            chkOrt_P.AutoSize = true;
            chkOrt_P.BackColor = Color.Transparent;
            chkOrt_P.Location = new Point(361, 390);
            chkOrt_P.Name = "chkOrt_P";
            chkOrt_P.Size = new Size(47, 22);
            chkOrt_P.TabIndex = 822;
            chkOrt_P.Text = "Ort";
            chkOrt_P.UseVisualStyleBackColor = false;
            chkOrt_P.CheckedChanged += chkAll_Set;
            // 
            // chkStr_P
            // 
            chkStr_P.AutoSize = true;
            chkStr_P.BackColor = Color.Transparent;
            chkStr_P.Location = new Point(35, 390);
            chkStr_P.Name = "chkStr_P";
            chkStr_P.Size = new Size(67, 22);
            chkStr_P.TabIndex = 821;
            chkStr_P.Text = "Straße";
            chkStr_P.UseVisualStyleBackColor = false;
            chkStr_P.CheckedChanged += chkAll_Set;
            // 
            // chkLand_D
            // 
            chkLand_D.AutoSize = true;
            chkLand_D.BackColor = Color.Transparent;
            chkLand_D.Location = new Point(513, 251);
            chkLand_D.Name = "chkLand_D";
            chkLand_D.Size = new Size(56, 22);
            chkLand_D.TabIndex = 820;
            chkLand_D.Text = "Land";
            chkLand_D.UseVisualStyleBackColor = false;
            chkLand_D.CheckedChanged += chkAll_Set;
            // 
            // chkGeburtstag
            // 
            chkGeburtstag.AutoSize = true;
            chkGeburtstag.BackColor = Color.Transparent;
            chkGeburtstag.Location = new Point(476, 147);
            chkGeburtstag.Name = "chkGeburtstag";
            chkGeburtstag.Size = new Size(95, 22);
            chkGeburtstag.TabIndex = 627;
            chkGeburtstag.Text = "Geburtstag";
            chkGeburtstag.UseVisualStyleBackColor = false;
            chkGeburtstag.CheckedChanged += chkAll_Set;
            // 
            // chkPLZ_D
            // 
            chkPLZ_D.AutoSize = true;
            chkPLZ_D.BackColor = Color.Transparent;
            chkPLZ_D.Location = new Point(198, 251);
            chkPLZ_D.Name = "chkPLZ_D";
            chkPLZ_D.Size = new Size(48, 22);
            chkPLZ_D.TabIndex = 624;
            chkPLZ_D.Text = "PLZ";
            chkPLZ_D.UseVisualStyleBackColor = false;
            chkPLZ_D.CheckedChanged += chkAll_Set;
            // 
            // chkZusatz_D
            // 
            chkZusatz_D.AutoSize = true;
            chkZusatz_D.BackColor = Color.Transparent;
            chkZusatz_D.Location = new Point(361, 309);
            chkZusatz_D.Name = "chkZusatz_D";
            chkZusatz_D.Size = new Size(66, 22);
            chkZusatz_D.TabIndex = 609;
            chkZusatz_D.Text = "Zusatz";
            chkZusatz_D.UseVisualStyleBackColor = false;
            chkZusatz_D.CheckedChanged += chkAll_Set;
            // 
            // chkFa
            // 
            chkFa.AutoSize = true;
            chkFa.BackColor = Color.Transparent;
            chkFa.Location = new Point(35, 222);
            chkFa.Name = "chkFa";
            chkFa.Size = new Size(62, 22);
            chkFa.TabIndex = 614;
            chkFa.Text = "Firma";
            chkFa.UseVisualStyleBackColor = false;
            chkFa.CheckedChanged += chkAll_Set;
            // 
            // chkHomepage_D
            // 
            chkHomepage_D.AutoSize = true;
            chkHomepage_D.BackColor = Color.Transparent;
            chkHomepage_D.Location = new Point(198, 309);
            chkHomepage_D.Name = "chkHomepage_D";
            chkHomepage_D.Size = new Size(94, 22);
            chkHomepage_D.TabIndex = 617;
            chkHomepage_D.Text = "Homepage";
            chkHomepage_D.UseVisualStyleBackColor = false;
            chkHomepage_D.CheckedChanged += chkAll_Set;
            // 
            // chkAnrede
            // 
            chkAnrede.AutoSize = true;
            chkAnrede.BackColor = Color.Transparent;
            chkAnrede.Location = new Point(35, 147);
            chkAnrede.Name = "chkAnrede";
            chkAnrede.Size = new Size(73, 22);
            chkAnrede.TabIndex = 606;
            chkAnrede.Text = "Anrede";
            chkAnrede.UseVisualStyleBackColor = false;
            chkAnrede.CheckedChanged += chkAll_Set;
            // 
            // chkMail_D
            // 
            chkMail_D.AutoSize = true;
            chkMail_D.BackColor = Color.Transparent;
            chkMail_D.Location = new Point(35, 309);
            chkMail_D.Name = "chkMail_D";
            chkMail_D.Size = new Size(110, 22);
            chkMail_D.TabIndex = 618;
            chkMail_D.Text = "Mailadressen";
            chkMail_D.UseVisualStyleBackColor = false;
            chkMail_D.CheckedChanged += chkAll_Set;
            // 
            // chkTelefone_D
            // 
            chkTelefone_D.AutoSize = true;
            chkTelefone_D.BackColor = Color.Transparent;
            chkTelefone_D.Location = new Point(35, 280);
            chkTelefone_D.Name = "chkTelefone_D";
            chkTelefone_D.Size = new Size(74, 22);
            chkTelefone_D.TabIndex = 625;
            chkTelefone_D.Text = "Telefon";
            chkTelefone_D.UseVisualStyleBackColor = false;
            chkTelefone_D.CheckedChanged += chkAll_Set;
            // 
            // chkTelMobil_D
            // 
            chkTelMobil_D.AutoSize = true;
            chkTelMobil_D.BackColor = Color.Transparent;
            chkTelMobil_D.Location = new Point(198, 280);
            chkTelMobil_D.Name = "chkTelMobil_D";
            chkTelMobil_D.Size = new Size(63, 22);
            chkTelMobil_D.TabIndex = 612;
            chkTelMobil_D.Text = "Mobil";
            chkTelMobil_D.UseVisualStyleBackColor = false;
            chkTelMobil_D.CheckedChanged += chkAll_Set;
            // 
            // chkOrt_D
            // 
            chkOrt_D.AutoSize = true;
            chkOrt_D.BackColor = Color.Transparent;
            chkOrt_D.Location = new Point(361, 251);
            chkOrt_D.Name = "chkOrt_D";
            chkOrt_D.Size = new Size(47, 22);
            chkOrt_D.TabIndex = 623;
            chkOrt_D.Text = "Ort";
            chkOrt_D.UseVisualStyleBackColor = false;
            chkOrt_D.CheckedChanged += chkAll_Set;
            // 
            // chkAbt
            // 
            chkAbt.AutoSize = true;
            chkAbt.BackColor = Color.Transparent;
            chkAbt.Location = new Point(198, 222);
            chkAbt.Name = "chkAbt";
            chkAbt.Size = new Size(88, 22);
            chkAbt.TabIndex = 620;
            chkAbt.Text = "Abteilung";
            chkAbt.UseVisualStyleBackColor = false;
            chkAbt.CheckedChanged += chkAll_Set;
            // 
            // chkStr_D
            // 
            chkStr_D.AutoSize = true;
            chkStr_D.BackColor = Color.Transparent;
            chkStr_D.Location = new Point(35, 251);
            chkStr_D.Name = "chkStr_D";
            chkStr_D.Size = new Size(67, 22);
            chkStr_D.TabIndex = 608;
            chkStr_D.Text = "Straße";
            chkStr_D.UseVisualStyleBackColor = false;
            chkStr_D.CheckedChanged += chkAll_Set;
            // 
            // chkFax_D
            // 
            chkFax_D.AutoSize = true;
            chkFax_D.BackColor = Color.Transparent;
            chkFax_D.Location = new Point(361, 280);
            chkFax_D.Name = "chkFax_D";
            chkFax_D.Size = new Size(48, 22);
            chkFax_D.TabIndex = 610;
            chkFax_D.Text = "Fax";
            chkFax_D.UseVisualStyleBackColor = false;
            chkFax_D.CheckedChanged += chkAll_Set;
            // 
            // chkVorname
            // 
            chkVorname.AutoSize = true;
            chkVorname.BackColor = Color.Transparent;
            chkVorname.Location = new Point(233, 147);
            chkVorname.Name = "chkVorname";
            chkVorname.Size = new Size(83, 22);
            chkVorname.TabIndex = 622;
            chkVorname.Text = "Vorname";
            chkVorname.UseVisualStyleBackColor = false;
            chkVorname.CheckedChanged += chkAll_Set;
            // 
            // chkName
            // 
            chkName.AutoSize = true;
            chkName.BackColor = Color.Transparent;
            chkName.Location = new Point(363, 147);
            chkName.Name = "chkName";
            chkName.Size = new Size(64, 22);
            chkName.TabIndex = 621;
            chkName.Text = "Name";
            chkName.UseVisualStyleBackColor = false;
            chkName.CheckedChanged += chkAll_Set;
            // 
            // chkPosition
            // 
            chkPosition.AutoSize = true;
            chkPosition.BackColor = Color.Transparent;
            chkPosition.Location = new Point(361, 222);
            chkPosition.Name = "chkPosition";
            chkPosition.Size = new Size(77, 22);
            chkPosition.TabIndex = 819;
            chkPosition.Text = "Position";
            chkPosition.UseVisualStyleBackColor = false;
            chkPosition.CheckedChanged += chkAll_Set;
            // 
            // msButtons
            // 
            msButtons.BackColor = Color.Transparent;
            msButtons.Dock = DockStyle.None;
            msButtons.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            msButtons.Items.AddRange(new ToolStripItem[] { tsiGo, tsiExit });
            msButtons.Location = new Point(261, 533);
            msButtons.Name = "msButtons";
            msButtons.Size = new Size(318, 44);
            msButtons.TabIndex = 837;
            msButtons.TabStop = true;
            msButtons.Tag = "true";
            msButtons.Text = "menuStrip1";
            // 
            // tsiGo
            // 
            tsiGo.AutoSize = false;
            tsiGo.Margin = new Padding(0, 0, 30, 0);
            tsiGo.Name = "tsiGo";
            tsiGo.ShortcutKeys = Keys.Alt | Keys.E;
            tsiGo.Size = new Size(140, 40);
            tsiGo.Tag = "false";
            tsiGo.Text = "&exportieren";
            tsiGo.Click += tsiGo_Click;
            // 
            // tsiExit
            // 
            tsiExit.AutoSize = false;
            tsiExit.Name = "tsiExit";
            tsiExit.ShortcutKeys = Keys.Alt | Keys.A;
            tsiExit.Size = new Size(140, 40);
            tsiExit.Tag = "false";
            tsiExit.Text = "&abbrechen";
            tsiExit.Click += tsiExit_Click;
            // 
            // TimerPanelZu
            // 
            TimerPanelZu.Interval = 5;
            TimerPanelZu.Tick += TimerPanelZu_Tick;
            // 
            // TimerPanelAuf
            // 
            TimerPanelAuf.Interval = 1;
            TimerPanelAuf.Tick += TimerPanelAuf_Tick;
            // 
            // folderBrowserDialog1
            // 
            folderBrowserDialog1.Description = "Bitte das Sicherungsverzeichnis auswählen!";
            // 
            // txtCSV
            // 
            txtCSV.BackColor = Color.LightSlateGray;
            txtCSV.ForeColor = Color.Black;
            txtCSV.Location = new Point(577, 66);
            txtCSV.Name = "txtCSV";
            txtCSV.ReadOnly = true;
            txtCSV.Size = new Size(46, 26);
            txtCSV.TabIndex = 897;
            txtCSV.Text = ".csv";
            // 
            // frmPersExport
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightSlateGray;
            ClientSize = new Size(650, 600);
            Controls.Add(pnlBase);
            DoubleBuffered = true;
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MaximumSize = new Size(650, 600);
            MinimizeBox = false;
            Name = "frmPersExport";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "frmPersExport";
            Load += frmPersExport_Load;
            pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlTop_pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pBoxZiel)).EndInit();
            pnlBase.ResumeLayout(false);
            pnlBase.PerformLayout();
            msButtons.ResumeLayout(false);
            msButtons.PerformLayout();
            ResumeLayout(false);
        }

    }
}
