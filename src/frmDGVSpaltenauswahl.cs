/*
 * Lets the user choose which columns of another DataGridView are shown, in what order and how
 * wide, through a borderless popup list. Load fills dgvListFelder with one row per listed DGV
 * column (display index, visible flag, header text, plus and minus cells), sorted by display
 * index. Clicks in that list change the matching DGV column at once, found by comparing header
 * text. Closing first passes DGV to the base form's dgvSpaltenSpeichern and stores the result in
 * one of two user settings, then closes either directly or through the shrinking timer. With
 * animation on, the form opens at 7 by 7 pixels and TimerPanelAuf grows it to its maximum size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public class frmDGVSpaltenauswahl : Form
    {
        /// <summary>
        /// Base form that supplies the animation and privacy flags, the tooltips and the
        /// column-saving routine; frmDGVSpaltenauswahl_Schliessen closes directly when it is null.
        /// </summary>
        private frmBase Basisform = null;
        /// <summary>
        /// Grid whose columns are edited; each change made here is applied to it immediately, not
        /// only on close.
        /// </summary>
        private DataGridView DGV = null;
        /// <summary>
        /// Negated grab point inside the form, set by MouseDown on the title bar parts and added to
        /// the screen cursor position while dragging.
        /// </summary>
        private Point mouseposition = new Point(0, 0);
        /// <summary>
        /// Chooses which base-form setting SpaltenSpeichern writes: the group contact list layout
        /// when true, the personal one otherwise.
        /// </summary>
        private bool GruppenPanel = false;

        private IContainer components = null;
        private Panel pnlGround;
        private PictureBox pBoxUp;
        private PictureBox pBoxDown;
        private Panel pnlTop;
        private PictureBox pBoxTop;
        private Label lblTop;
        private PictureBox pBoxClose;
        private Label pnlTop_Linie;
        private MenuStrip msButtons;
        private ToolStripMenuItem tsiIExit;
        private Label LinieRechts;
        private Label LinieRechts2;
        /// <summary>
        /// Grows the form step by step from 7 by 7 to MaximumSize; Load starts it when animation is
        /// on.
        /// </summary>
        internal Timer TimerPanelAuf;
        /// <summary>
        /// Shrinks the form and then closes it; frmDGVSpaltenauswahl_Schliessen starts it.
        /// </summary>
        internal Timer TimerPanelZu;
        private DataGridView dgvListFelder;
        private DataGridViewTextBoxColumn dgvListFelder_colIndex;
        private DataGridViewCheckBoxColumn dgvListFelder_colChk;
        private DataGridViewTextBoxColumn dgvListFelder_colText;
        private DataGridViewTextBoxColumn dgvListFelder_colPlus;
        private DataGridViewTextBoxColumn dgvListFelder_colMinus;
        private DataGridViewTextBoxColumn dgvListFelder_colScroll;

        /// <summary>
        /// GrpPanel selects which base-form setting receives the saved layout; the grid and base
        /// form are kept for the whole life of the form.
        /// </summary>
        public frmDGVSpaltenauswahl(DataGridView dgv, frmBase basisform, bool GrpPanel)
        {
            Basisform = basisform;
            DGV = dgv;
            InitializeComponent();
            // Mono ticks a check box cell on a click on the box itself even outside edit mode, on top of the
            // CellClick toggle; read-only there, only CellClick toggles it, as on Windows.
            if (Type.GetType("Mono.Runtime") != null) dgvListFelder_colChk.ReadOnly = true;

            GruppenPanel = GrpPanel;
        }

        private void frmDGVSpaltenauswahl_Load(object sender, EventArgs e)
        {
            msButtons.Renderer = new ButtonToolStripRendererDark();

            foreach (DataGridViewColumn c in DGV.Columns)
            {
                // ID columns and the group column of the names grid are skipped, so they cannot be
                // hidden, moved or resized here.
                if (!c.Name.EndsWith("colID") && c.Name != "dgvNamen_colGruppe")
                {
                    // private Spalten nur für interne Benutzer einblenden
                    if (!Basisform.PrivateIntern || Basisform.Benutzer_Intern || !c.Name.EndsWith("_P"))
                    {
                        // The check box mirrors current visibility, and the hidden first cell
                        // holds DisplayIndex so the sort below can restore on-screen order.
                        if (c.Visible) 
                        {
                            dgvListFelder.Rows.Add(c.DisplayIndex, true, c.HeaderText, "+", "-");
                        }
                        else 
                        { 
                            dgvListFelder.Rows.Add(c.DisplayIndex, false, c.HeaderText, "+", "-");
                        }
                    }
                }
            }
            // Rows are added in DGV.Columns order, which can differ from display order after
            // reordering; sorting on the hidden index column lists them as the user sees them.
            dgvListFelder.Sort(dgvListFelder.Columns[0], ListSortDirection.Ascending);
            dgvListFelder.Rows.GetRowsHeight(DataGridViewElementStates.None);
            // At most 14 rows fit without scrolling; e.g. 20 rows of 24 pixels give a list of 14 ×
            // 24 = 336 pixels, and the rest is reached with the vertical scroll bar.
            if (dgvListFelder.Rows.Count <= 14)
                dgvListFelder.Height = dgvListFelder.Rows.Count * dgvListFelder.Rows[0].GetPreferredHeight(0, DataGridViewAutoSizeRowMode.AllCells, true);
            else
                dgvListFelder.Height = 14 * dgvListFelder.Rows[0].GetPreferredHeight(0, DataGridViewAutoSizeRowMode.AllCells, true);

            // Form height is the list bottom plus 65 pixels for the button strip; with the list at
            // Top 42 and 336 pixels high that is 443. MaximumSize is what the open animation grows
            // toward.
            MaximumSize = new Size(this.Width, (dgvListFelder.Top + dgvListFelder.Height) + 65);
            Height = (dgvListFelder.Top + dgvListFelder.Height) + 65;
            // Keeps the close button 13 pixels above the bottom edge, whatever height the list
            // got.
            msButtons.Top = Height - (msButtons.Height + 13);
            // Shrinking to 7 by 7 before the form is shown lets TimerPanelAuf grow it up to
            // MaximumSize; the closing timer is switched off so the two do not run together.
            if ((Basisform != null) && Basisform.Animation)
            {
                Width = 7;
                Height = 7;
                TimerPanelZu.Enabled = false;
                TimerPanelAuf.Enabled = true;
            }
        }
        /// <summary>
        /// Runs before closing, so the stored layout is the one left by the clicks in this form;
        /// GruppenPanel picks the setting that receives it.
        /// </summary>
        private void SpaltenSpeichern()
        {
            if (GruppenPanel)
            {
                Basisform.Benutzer_pnlGruppenKontaktliste = Basisform.dgvSpaltenSpeichern(DGV);
            }
            else
            {
                Basisform.Benutzer_pnlPersKontaktliste = Basisform.dgvSpaltenSpeichern(DGV);
            }
        }

        /// <summary>
        /// With animation on, closing only starts the shrink timer, which ends by closing the form.
        /// Without animation, or without a base form, the form is closed directly.
        /// </summary>
        private void frmDGVSpaltenauswahl_Schliessen()
        {
            if (Basisform != null)
            {
                if (Basisform.Animation)
                {
                    TimerPanelZu.Enabled = true;
                    TimerPanelAuf.Enabled = false;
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

        /// <summary>
        /// e is relative to pBoxTop, so adding its Left and Top gives the point in the title panel;
        /// negating it lets MouseMove simply add it to the screen position. E.g. a press at X 10
        /// with Left 0 gives -10.
        /// </summary>
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        /// <summary>
        /// Moves only while the left button is held; the form's corner lands at the cursor plus the
        /// negated grab point, e.g. cursor X 500 and offset -10 give X 490.
        /// </summary>
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                Point p = Control.MousePosition;
                p.Offset(mouseposition.X, mouseposition.Y);
                this.Location = p;
            }
        }

        /// <summary>
        /// Same as for pBoxTop but with lblTop's position; lblTop starts at X 35, so a press at X
        /// 10 gives -45.
        /// </summary>
        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }
        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                Point p = Control.MousePosition;
                p.Offset(mouseposition.X, mouseposition.Y);
                this.Location = p;
            }
        }
        /// <summary>
        /// Uses pBoxTop's position, which is docked left at the panel origin, so the offset here is
        /// the negated press point.
        /// </summary>
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                Point p = Control.MousePosition;
                p.Offset(mouseposition.X, mouseposition.Y);
                this.Location = p;
            }
        }

        /// <summary>
        /// Hover feedback: the coloured delete image while the cursor is over the close picture,
        /// the grey designer image again on leave.
        /// </summary>
        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        /// <summary>
        /// Also wired to pBoxClose.Click, so both ways of closing save the layout before closing.
        /// </summary>
        private void tsiIExit_Click(object sender, EventArgs e)
        {
            SpaltenSpeichern();
            frmDGVSpaltenauswahl_Schliessen();
        }

        /// <summary>
        /// Tag holds true while the menu item is pressed and false after release, replacing the
        /// string the designer assigns.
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
        /// Each tick adds a step to each side, 20 pixels when that side's maximum is over 400, 15
        /// over 200, else 10, but never more than is left. E.g. a maximum width of 370 gives steps
        /// of 15: 7, 22, … 367, then 3 to reach 370. The stop check uses sizes read before this
        /// tick's change, so the timer stops one tick after both sides reach the maximum.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int zielHoehe = 10;
            int zielBreite = 10;
            int diffHoehe = 0;
            int diffBreite = 0;
            int aktBreite = Width;
            int aktHoehe = Height;
            int maxBreite = MaximumSize.Width;
            if (maxBreite > 400)
                zielBreite = 20;
            else if (maxBreite > 200) { zielBreite = 15; }

            int maxHoehe = MaximumSize.Height;
            if (maxHoehe > 400)
                zielHoehe = 20;
            else if (maxHoehe > 200) { zielHoehe = 15; }

            diffHoehe = maxHoehe - aktHoehe;
            if (diffHoehe >= zielHoehe)
                Height += zielHoehe;
            else
                Height += diffHoehe;

            diffBreite = maxBreite - aktBreite;
            if (diffBreite >= zielBreite)
                Width += zielBreite;
            else
                Width += diffBreite;

            if ((aktHoehe >= maxHoehe) && (aktBreite >= maxBreite))
                TimerPanelAuf.Enabled = false;
        }

        /// <summary>
        /// Shrinks the form toward zero. Height steps come from the maximum height and width steps
        /// from the maximum width, with the same 10/15/20 tiers as opening. A step is never larger
        /// than the current size. Once both sides are under 7 the timer stops and the form is
        /// closed.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int zielHoehe = 10;
            int zielBreite = 10;
            int aktBreite = Width;
            int aktHoehe = Height;
            int maxBreite = MaximumSize.Width;
            if (maxBreite > 400)
                zielHoehe = 20;
            else if (maxBreite > 200) { zielHoehe = 15; }

            int maxHoehe = MaximumSize.Height;
            if (maxHoehe > 400)
                zielBreite = 20;
            else if (maxHoehe > 200) { zielBreite = 15; }
            if (aktHoehe >= zielBreite)
                Height -= zielBreite;
            else
                Height -= aktHoehe;
            if (aktBreite >= zielHoehe)
                Width -= zielHoehe;
            else
                Width -= aktBreite;


            // The test uses sizes read before this tick's reduction, so closing happens on the
            // tick after both sides have dropped below 7.
            if ((aktHoehe < 7) && (aktBreite < 7))
            {
                TimerPanelZu.Enabled = false;
                Close();
            }
        }

        /// <summary>
        /// Moves the selected entry one place up in the list and the matching DGV column one place
        /// left by lowering its DisplayIndex; the grid shifts the neighbouring column the other
        /// way. E.g. row 3 whose column has DisplayIndex 5 becomes row 2 and DisplayIndex 4.
        /// Nothing happens without a selection or on the first row.
        /// </summary>
        private void pBoxUp_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (dgvListFelder.SelectedCells.Count > 0)
            {
                DataGridViewRowCollection collection = dgvListFelder.Rows;
                int intRowIndex = dgvListFelder.SelectedCells[0].RowIndex;
                DataGridViewRow row = collection[intRowIndex];

                if (intRowIndex > 0)
                {
                    //Änderung der Display-Indizes
                    foreach (DataGridViewColumn c in DGV.Columns)
                    {
                        // Columns are matched by header text, so each DGV column with that header
                        // moves.
                        if (c.HeaderText == dgvListFelder.Rows[intRowIndex].Cells[2].FormattedValue.ToString())
                        {
                            c.DisplayIndex--;


                        }
                    }

                    // Removing and reinserting the same row object keeps its cell values and moves
                    // it one place up.
                    collection.Remove(row);
                    collection.Insert(intRowIndex - 1, row);



                    // Reselects the moved row so repeated clicks keep moving the same entry.
                    dgvListFelder.ClearSelection();
                    dgvListFelder.Rows[intRowIndex - 1].Cells[2].Selected = true;
                }
            }
        }

        /// <summary>
        /// Mirror of pBoxUp_Click: raises DisplayIndex by one and moves the row one place down; the
        /// last row stays where it is.
        /// </summary>
        private void pBoxDown_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();

            if (dgvListFelder.SelectedCells.Count > 0)
            {
                DataGridViewRowCollection collection = dgvListFelder.Rows;
                int intRowIndex = dgvListFelder.SelectedCells[0].RowIndex;
                DataGridViewRow row = collection[intRowIndex];

                if (intRowIndex < dgvListFelder.Rows.Count - 1)
                {
                    //Änderung der Display-Indizes
                    foreach (DataGridViewColumn c in DGV.Columns)
                    {
                        if (c.HeaderText == dgvListFelder.Rows[intRowIndex].Cells[2].FormattedValue.ToString())
                        {
                            c.DisplayIndex++;
                        }

                    }

                    collection.Remove(row);
                    collection.Insert(intRowIndex + 1, row);

                    dgvListFelder.ClearSelection();
                    dgvListFelder.Rows[intRowIndex + 1].Cells[2].Selected = true;

                }
            }
        }

        /// <summary>
        /// Arrow tooltips are shown on enter and stopped on leave and on click, so a click does not
        /// leave a tooltip standing.
        /// </summary>
        private void pBoxUp_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxDown_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxDown_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "nach unten", false);
        }

        private void pBoxUp_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "nach oben", false);
        }

        /// <summary>
        /// The title bar background is drawn by the shared graphics helper on each paint.
        /// </summary>
        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        /// <summary>
        /// Hand cursor only over the plus and minus columns, the cells that act as buttons.
        /// </summary>
        private void dgvListFelder_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 3) || (e.ColumnIndex == 4))
                dgvListFelder.Cursor = Cursors.Hand;
            else
                dgvListFelder.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raised when CellClick sets the check value. Unchecking hides each DGV column with the
        /// row's header text; checking shows it and resizes it to fit its header, so a column shown
        /// again loses its earlier width.
        /// </summary>
        private void dgvListFelder_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // das ist das Anzeigen aktivieren/deaktivieren
                foreach (DataGridViewColumn c in DGV.Columns)
                {
                    if (c.HeaderText == dgvListFelder.Rows[e.RowIndex].Cells[2].FormattedValue.ToString())
                    {
                        if (Convert.ToBoolean(dgvListFelder.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == false)
                        {
                            c.Visible = false;
                        }
                        else
                        {
                            c.Visible = true;
                            DGV.AutoResizeColumn(c.Index, DataGridViewAutoSizeColumnMode.ColumnHeader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With EditMode set to EditProgrammatically, clicks do not edit cells, so this handler
        /// does all the work. Column 1 flips the check value, which raises CellValueChanged;
        /// columns 3 and 4 widen or narrow the matching DGV column by 10 pixels. Row -1 is the
        /// header row and is ignored.
        /// </summary>
        private void dgvListFelder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 1)
                {
                    // Checkbox schalten
                    if (Convert.ToBoolean(dgvListFelder.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                    {
                        dgvListFelder.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;

                    }
                    else
                    {
                        dgvListFelder.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;

                    }
                }
                else if (e.ColumnIndex == 3) // plus drücken
                {

                    // breiter 
                    foreach (DataGridViewColumn c in DGV.Columns)
                    {
                        if (c.HeaderText == dgvListFelder.Rows[e.RowIndex].Cells[2].FormattedValue.ToString())
                        {
                            c.Width += 10;
                        }
                    }
                }
                else if (e.ColumnIndex == 4) // minus klick 
                {
                    // schmaler
                    foreach (DataGridViewColumn c in DGV.Columns)
                    {
                        if (c.HeaderText == dgvListFelder.Rows[e.RowIndex].Cells[2].FormattedValue.ToString())
                        {
                            // A column keeps at least 10 pixels: width 20 becomes 10, but width 18
                            // stays 18 because 8 is below the limit.
                            if (c.Width - 10 >= 10) // mindestens 10 Pixel breit soll die Spalte schon sein
                            {
                                c.Width -= 10;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The two timers were created with components, so they are disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The handlers depend on the list column order: 0 hidden display
        /// index, 1 check box, 2 header text, 3 plus, 4 minus, 5 a fill column. Both pBoxClose and
        /// the menu item call tsiIExit_Click; the opening timer ticks every 1 ms and the closing
        /// one every 5 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.pnlGround = new Panel();
            this.dgvListFelder = new DataGridView();
            this.dgvListFelder_colIndex = new DataGridViewTextBoxColumn();
            this.dgvListFelder_colChk = new DataGridViewCheckBoxColumn();
            this.dgvListFelder_colText = new DataGridViewTextBoxColumn();
            this.dgvListFelder_colPlus = new DataGridViewTextBoxColumn();
            this.dgvListFelder_colMinus = new DataGridViewTextBoxColumn();
            this.dgvListFelder_colScroll = new DataGridViewTextBoxColumn();
            this.pBoxUp = new PictureBox();
            this.pBoxDown = new PictureBox();
            this.pnlTop = new Panel();
            this.pBoxTop = new PictureBox();
            this.lblTop = new Label();
            this.pBoxClose = new PictureBox();
            this.pnlTop_Linie = new Label();
            this.LinieRechts = new Label();
            this.LinieRechts2 = new Label();
            this.msButtons = new MenuStrip();
            this.tsiIExit = new ToolStripMenuItem();
            this.TimerPanelAuf = new Timer(this.components);
            this.TimerPanelZu = new Timer(this.components);
            this.pnlGround.SuspendLayout();
            ((ISupportInitialize)(this.dgvListFelder)).BeginInit();
            ((ISupportInitialize)(this.pBoxUp)).BeginInit();
            ((ISupportInitialize)(this.pBoxDown)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.dgvListFelder);
            this.pnlGround.Controls.Add(this.pBoxUp);
            this.pnlGround.Controls.Add(this.pBoxDown);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.LinieRechts);
            this.pnlGround.Controls.Add(this.LinieRechts2);
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Dock = DockStyle.Fill;
            this.pnlGround.Location = new Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new Size(370, 350);
            this.pnlGround.TabIndex = 0;
            // 
            // dgvListFelder
            // 
            this.dgvListFelder.AllowUserToAddRows = false;
            this.dgvListFelder.AllowUserToDeleteRows = false;
            this.dgvListFelder.AllowUserToResizeColumns = false;
            this.dgvListFelder.AllowUserToResizeRows = false;
            this.dgvListFelder.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvListFelder.BackgroundColor = Color.White;
            this.dgvListFelder.BorderStyle = BorderStyle.Fixed3D;
            this.dgvListFelder.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvListFelder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListFelder.ColumnHeadersVisible = false;
            this.dgvListFelder.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvListFelder_colIndex,
            this.dgvListFelder_colChk,
            this.dgvListFelder_colText,
            this.dgvListFelder_colPlus,
            this.dgvListFelder_colMinus,
            this.dgvListFelder_colScroll});
            this.dgvListFelder.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvListFelder.Location = new Point(10, 42);
            this.dgvListFelder.MultiSelect = false;
            this.dgvListFelder.Name = "dgvListFelder";
            this.dgvListFelder.RowHeadersVisible = false;
            this.dgvListFelder.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvListFelder.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgvListFelder.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
            this.dgvListFelder.RowTemplate.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            this.dgvListFelder.RowTemplate.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            this.dgvListFelder.ScrollBars = ScrollBars.Vertical;
            this.dgvListFelder.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvListFelder.Size = new Size(310, 233);
            this.dgvListFelder.TabIndex = 611;
            this.dgvListFelder.CellClick += new DataGridViewCellEventHandler(this.dgvListFelder_CellClick);
            this.dgvListFelder.CellMouseEnter += new DataGridViewCellEventHandler(this.dgvListFelder_CellMouseEnter);
            this.dgvListFelder.CellValueChanged += new DataGridViewCellEventHandler(this.dgvListFelder_CellValueChanged);
            // 
            // dgvListFelder_colIndex
            // 
            this.dgvListFelder_colIndex.HeaderText = "";
            this.dgvListFelder_colIndex.MinimumWidth = 2;
            this.dgvListFelder_colIndex.Name = "dgvListFelder_colIndex";
            this.dgvListFelder_colIndex.ReadOnly = true;
            this.dgvListFelder_colIndex.Resizable = DataGridViewTriState.False;
            this.dgvListFelder_colIndex.Visible = false;
            this.dgvListFelder_colIndex.Width = 2;
            // 
            // dgvListFelder_colChk
            // 
            this.dgvListFelder_colChk.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.Navy;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Navy;
            this.dgvListFelder_colChk.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListFelder_colChk.HeaderText = "";
            this.dgvListFelder_colChk.MinimumWidth = 30;
            this.dgvListFelder_colChk.Name = "dgvListFelder_colChk";
            this.dgvListFelder_colChk.Resizable = DataGridViewTriState.False;
            this.dgvListFelder_colChk.Width = 30;
            // 
            // dgvListFelder_colText
            // 
            this.dgvListFelder_colText.HeaderText = "";
            this.dgvListFelder_colText.MinimumWidth = 190;
            this.dgvListFelder_colText.Name = "dgvListFelder_colText";
            this.dgvListFelder_colText.ReadOnly = true;
            this.dgvListFelder_colText.Resizable = DataGridViewTriState.False;
            this.dgvListFelder_colText.Width = 190;
            // 
            // dgvListFelder_colPlus
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Navy;
            this.dgvListFelder_colPlus.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListFelder_colPlus.HeaderText = "";
            this.dgvListFelder_colPlus.MinimumWidth = 30;
            this.dgvListFelder_colPlus.Name = "dgvListFelder_colPlus";
            this.dgvListFelder_colPlus.ReadOnly = true;
            this.dgvListFelder_colPlus.Resizable = DataGridViewTriState.False;
            this.dgvListFelder_colPlus.Width = 30;
            // 
            // dgvListFelder_colMinus
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.ForeColor = Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = Color.White;
            dataGridViewCellStyle3.SelectionForeColor = Color.Navy;
            this.dgvListFelder_colMinus.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListFelder_colMinus.HeaderText = "";
            this.dgvListFelder_colMinus.MinimumWidth = 30;
            this.dgvListFelder_colMinus.Name = "dgvListFelder_colMinus";
            this.dgvListFelder_colMinus.Resizable = DataGridViewTriState.False;
            this.dgvListFelder_colMinus.Width = 30;
            // 
            // dgvListFelder_colScroll
            // 
            this.dgvListFelder_colScroll.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvListFelder_colScroll.HeaderText = "";
            this.dgvListFelder_colScroll.Name = "dgvListFelder_colScroll";
            this.dgvListFelder_colScroll.Resizable = DataGridViewTriState.False;
            // 
            // pBoxUp
            // 
            this.pBoxUp.BackColor = Color.Transparent;
            this.pBoxUp.Cursor = Cursors.Hand;
            this.pBoxUp.Image = Properties.Resources.Up_16;
            this.pBoxUp.Location = new Point(327, 60);
            this.pBoxUp.Name = "pBoxUp";
            this.pBoxUp.Size = new Size(30, 30);
            this.pBoxUp.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxUp.TabIndex = 606;
            this.pBoxUp.TabStop = false;
            this.pBoxUp.Click += new EventHandler(this.pBoxUp_Click);
            this.pBoxUp.MouseEnter += new EventHandler(this.pBoxUp_MouseEnter);
            this.pBoxUp.MouseLeave += new EventHandler(this.pBoxUp_MouseLeave);
            // 
            // pBoxDown
            // 
            this.pBoxDown.BackColor = Color.Transparent;
            this.pBoxDown.Cursor = Cursors.Hand;
            this.pBoxDown.Image = Properties.Resources.Down_16;
            this.pBoxDown.Location = new Point(327, 140);
            this.pBoxDown.Name = "pBoxDown";
            this.pBoxDown.Size = new Size(30, 30);
            this.pBoxDown.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxDown.TabIndex = 605;
            this.pBoxDown.TabStop = false;
            this.pBoxDown.Click += new EventHandler(this.pBoxDown_Click);
            this.pBoxDown.MouseEnter += new EventHandler(this.pBoxDown_MouseEnter);
            this.pBoxDown.MouseLeave += new EventHandler(this.pBoxDown_MouseLeave);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pBoxTop);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Controls.Add(this.pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_Linie);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(366, 35);
            this.pnlTop.TabIndex = 608;
            this.pnlTop.Paint += new PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = Color.Transparent;
            this.pBoxTop.Cursor = Cursors.Default;
            this.pBoxTop.Dock = DockStyle.Left;
            this.pBoxTop.Image = Properties.Resources.Spaltenauswahl;
            this.pBoxTop.Location = new Point(0, 0);
            this.pBoxTop.Name = "pBoxTop";
            this.pBoxTop.Size = new Size(35, 34);
            this.pBoxTop.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxTop.TabIndex = 3;
            this.pBoxTop.TabStop = false;
            this.pBoxTop.MouseDown += new MouseEventHandler(this.pBoxTop_MouseDown);
            this.pBoxTop.MouseMove += new MouseEventHandler(this.pBoxTop_MouseMove);
            // 
            // lblTop
            // 
            this.lblTop.BackColor = Color.Transparent;
            this.lblTop.ForeColor = Color.Black;
            this.lblTop.Location = new Point(35, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new Size(289, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Feldauswahl ...";
            this.lblTop.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = Color.Transparent;
            this.pBoxClose.Cursor = Cursors.Hand;
            this.pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new Point(330, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new Size(35, 35);
            this.pBoxClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new EventHandler(this.tsiIExit_Click);
            this.pBoxClose.MouseEnter += new EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new EventHandler(this.pBoxClose_MouseLeave);
            // 
            // pnlTop_Linie
            // 
            this.pnlTop_Linie.BackColor = Color.SlateGray;
            this.pnlTop_Linie.Dock = DockStyle.Bottom;
            this.pnlTop_Linie.ForeColor = Color.SlateGray;
            this.pnlTop_Linie.Location = new Point(0, 34);
            this.pnlTop_Linie.Name = "pnlTop_Linie";
            this.pnlTop_Linie.Size = new Size(366, 1);
            this.pnlTop_Linie.TabIndex = 0;
            this.pnlTop_Linie.Text = "label1";
            // 
            // LinieRechts
            // 
            this.LinieRechts.BackColor = Color.DimGray;
            this.LinieRechts.ForeColor = Color.White;
            this.LinieRechts.Location = new Point(341, 85);
            this.LinieRechts.Name = "LinieRechts";
            this.LinieRechts.Size = new Size(1, 70);
            this.LinieRechts.TabIndex = 607;
            // 
            // LinieRechts2
            // 
            this.LinieRechts2.BackColor = Color.White;
            this.LinieRechts2.ForeColor = Color.White;
            this.LinieRechts2.Location = new Point(343, 85);
            this.LinieRechts2.Name = "LinieRechts2";
            this.LinieRechts2.Size = new Size(1, 70);
            this.LinieRechts2.TabIndex = 609;
            // 
            // msButtons
            // 
            this.msButtons.BackColor = Color.Transparent;
            this.msButtons.Dock = DockStyle.None;
            this.msButtons.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new ToolStripItem[] {
            this.tsiIExit});
            this.msButtons.Location = new Point(170, 280);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new Size(258, 44);
            this.msButtons.TabIndex = 610;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new Size(130, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "s&chließen";
            this.tsiIExit.Click += new EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new MouseEventHandler(this.tsi_MouseUp);
            // 
            // TimerPanelAuf
            // 
            this.TimerPanelAuf.Interval = 1;
            this.TimerPanelAuf.Tick += new EventHandler(this.TimerPanelAuf_Tick);
            // 
            // TimerPanelZu
            // 
            this.TimerPanelZu.Interval = 5;
            this.TimerPanelZu.Tick += new EventHandler(this.TimerPanelZu_Tick);
            // 
            // frmDGVSpaltenauswahl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightSlateGray;
            this.ClientSize = new Size(370, 350);
            this.Controls.Add(this.pnlGround);
            this.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmDGVSpaltenauswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmDGVSpaltenauswahl";
            this.Load += new EventHandler(this.frmDGVSpaltenauswahl_Load);
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            ((ISupportInitialize)(this.dgvListFelder)).EndInit();
            ((ISupportInitialize)(this.pBoxUp)).EndInit();
            ((ISupportInitialize)(this.pBoxDown)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((ISupportInitialize)(this.pBoxTop)).EndInit();
            ((ISupportInitialize)(this.pBoxClose)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
