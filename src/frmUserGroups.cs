/*
 * Borderless WinForms dialog that shows user groups in a checked list and can add new ones, each
 * added group entered as an unsaved item. When Basisform.Animation is set, two timers open the
 * form by growing it from 7x7 to MaximumSize and close it by shrinking it back; otherwise Close is
 * called directly. Dragging the title bar, its icon or its label moves the form. Within this
 * class, Speichern is set only by tsiIGo, just before the closing path starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Cyvolor {
    /// <summary>
    /// Dialog for picking the user groups an account should join; the caller reads Speichern after
    /// the form is closed to tell "übernehmen" from a plain close.
    /// </summary>
    public class frmUserGroups : Form {
        /// <summary>
        /// pnlUserAdmin is the zero value, so Aufruf already holds it before Load runs.
        /// </summary>
        private enum Quelle {
            pnlUserAdmin,
            pnlLsg,
        }

        private frmBase Basisform = null;
        /// <summary>
        /// Negated grab point, set on MouseDown and added to the screen cursor position on
        /// MouseMove so the form keeps the same offset under the cursor.
        /// </summary>
        private Point mouseposition = new Point();
        internal bool Speichern;
        private Quelle Aufruf;
        private UserControl Aufrufer;
        private pnlAdminUser pnlUserAdmin;

        private IContainer components = null;
        private Panel pnlGround;
        private Panel pnlTop;
        private PictureBox pBoxTop;
        private Label lblTop;
        private PictureBox pBoxClose;
        private Label pnlTop_Linie;
        internal Timer TimerPanelAuf;
        internal Timer TimerPanelZu;
        internal CheckedListBox chkListGroups;
        private MenuStrip msButtons;
        private ToolStripMenuItem tsiIExit;
        internal TextBox txtNeu;
        private PictureBox pBoxNewGroup;
        internal Label lblBeschreibung;
        public ToolStripMenuItem tsiIGo;

        /// <summary>
        /// Only stores the references; the caller's type is checked later, in Load.
        /// </summary>
        public frmUserGroups(frmBase basisform, UserControl Aufrufpanel) {
            InitializeComponent();

            this.Basisform = basisform;
            Aufrufer = Aufrufpanel;
        }
        /// <summary>
        /// With animation the form starts at 7x7 and TimerPanelAuf grows it. The button strip is
        /// made twice tsiIGo's width and centred in MaximumSize.Width: if tsiIGo ends up 140 wide,
        /// the strip is 280 and Left = (350 - 280) / 2 = 35.
        /// </summary>
        private void frmUserGroups_Load(object sender, EventArgs e) {
            msButtons.Renderer = new ButtonToolStripRendererDark();

            if (Basisform != null) {
                if (Basisform.Animation) {
                    Width = 7;
                    Height = 7;
                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                }

                Basisform.ButtonWidth(tsiIGo);
                tsiIExit.Width = tsiIGo.Width;
                msButtons.Width = tsiIExit.Width + tsiIGo.Width;
                msButtons.Left = (MaximumSize.Width - msButtons.Width) / 2;
            }
            if (Aufrufer is pnlAdminUser) {
                pnlUserAdmin = (pnlAdminUser)Aufrufer;
                Aufruf = Quelle.pnlUserAdmin;
            }
        }
        /// <summary>
        /// Every close request goes through here. With animation, closing waits for TimerPanelZu to
        /// shrink the form, and that timer calls Close itself.
        /// </summary>
        private void frmUserGroups_Schliessen() {
            if (Basisform != null) {
                if (Basisform.Animation) {
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                } else {
                    Close();
                }
            } else {
                Close();
            }
        }
        /// <summary>
        /// e.X is relative to pBoxTop, so subtracting its Left converts it to the title panel's
        /// coordinates.
        /// </summary>
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e) {
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) return;

            Point mousePos = Control.MousePosition;
            mousePos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousePos;
        }
        private void lblTop_MouseDown(object sender, MouseEventArgs e) {
            // A click at e.X = 10 on lblTop (Left 35) gives an X offset of -45, so the form's left
            // edge stays 45 px left of the cursor.
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }
        private void lblTop_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) return;

            Point mousePos = Control.MousePosition;
            mousePos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousePos;
        }
        private void pnlTop_MouseDown(object sender, MouseEventArgs e) {
            // pBoxTop is docked left at (0, 0), so this offset is just the click point inside
            // pnlTop.
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }
        private void pnlTop_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) return;

            Point mousePos = Control.MousePosition;
            mousePos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousePos;
        }
        private void pnlTop_Paint(object sender, PaintEventArgs e) {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }
        private void pBoxClose_MouseEnter(object sender, EventArgs e) {
            pBoxClose.Image = Properties.Resources.Delete_16;
        }
        private void pBoxClose_MouseLeave(object sender, EventArgs e) {
            pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }
        private void pBoxClose_Click(object sender, EventArgs e) {
            frmUserGroups_Schliessen();
        }
        /// <summary>
        /// Step sizes depend on MaximumSize. At 350x450 the width grows by 15 and the height by 20
        /// per tick, and the last step adds only the remainder, so the form never exceeds its
        /// maximum. From width 7: 7 + 22*15 = 337, then +13 reaches 350.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e) {
            int hg = 10;
            int ha = 10;
            int h = 0;
            int b = 0;
            int Breite = Width;
            int Hoehe = Height;
            int maxBreite = MaximumSize.Width;

            if (maxBreite > 400) {
                ha = 20;
            } else if (maxBreite > 200) {
                ha = 15;
            }

            int maxHoehe = MaximumSize.Height;

            if (maxHoehe > 400) {
                hg = 20;
            } else if (maxHoehe > 200) {
                hg = 15;
            }

            h = maxHoehe - Hoehe;                   // freie Höhe ermitteln

            if (h >= hg) {
                Height += hg;                       // Höhe um die Schrittweite erhöhen
            } else {
                Height += h;                        // Rest addieren
            }

            b = maxBreite - Breite;                 // freie Breite ermitteln

            if (b >= ha) {
                Width += ha;                        // Breite um die Schrittweite erhöhen
            } else {
                Width += b;                         // Rest addieren
            }

            // Compares the sizes from before this tick's growth, so the timer stops on the tick
            // after full size is reached. That tick adds 0.
            if (Hoehe >= maxHoehe & Breite >= maxBreite) TimerPanelAuf.Enabled = false;
        }
        /// <summary>
        /// Here the width step is taken from maxBreite and the height step from maxHoehe, so at
        /// 350x450 each tick removes 15 from the width and 20 from the height. Subtracting the
        /// remainder keeps both sizes from going below 0.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e) {
            int hg = 10;
            int ha = 10;
            int Breite = Width;
            int Hoehe = Height;
            int maxBreite = MaximumSize.Width;

            if (maxBreite > 400) {
                hg = 20;
            } else if (maxBreite > 200) {
                hg = 15;
            }

            int maxHoehe = MaximumSize.Height;

            if (maxHoehe > 400) {
                ha = 20;
            } else if (maxHoehe > 200) {
                ha = 15;
            }

            if (Hoehe >= ha) {
                Height -= ha;                       // Schrittweite vom Wert subtrahieren
            } else {
                Height -= Hoehe;                    // Rest subtrahieren
            }

            if (Breite >= hg) {
                Width -= hg;                        // Schrittweite vom Wert subtrahieren
            } else {
                Width -= Breite;                    // Rest subtrahieren
            }

            // Checks the sizes from before this tick's shrink, so the form is closed only when
            // both sides were already under 7, the starting size set in Load.
            if (Hoehe < 7 & Breite < 7) {
                TimerPanelZu.Enabled = false;
                Close();
            }
        }
        private void tsiIExit_Click(object sender, EventArgs e) {
            frmUserGroups_Schliessen();
        }
        private void pnlGround_Paint(object sender, PaintEventArgs e) {
            // Paints a divider between the group list and the button strip, which starts at y 393.
            clsGrafik.LinieH(new Point(13, 383), 315, e, true, true, Color.White, Color.LightSlateGray);
        }
        /// <summary>
        /// While pressed, Tag holds a bool instead of the string values set in InitializeComponent.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e) {
            ((ToolStripItem)sender).Tag = true;
        }
        private void tsi_MouseUp(object sender, MouseEventArgs e) {
            ((ToolStripItem)sender).Tag = false;
        }
        /// <summary>
        /// Shrinking the list from 280 to 245 makes its bottom 90 + 245 = 335, which clears the
        /// text box at y 342 and the add button.
        /// </summary>
        internal void ShowNewGroup() {
            chkListGroups.Height = 245;
            txtNeu.Visible = true;
            pBoxNewGroup.Visible = true;
        }
        private void pBoxNewGroup_MouseEnter(object sender, EventArgs e) {
            // Needs a non-null Basisform, unlike Load and the close path.
            Basisform.ToolTipShow(sender, "neue Benutzergruppe hinzufügen", false);
        }
        
        private void pBoxNewGroup_MouseLeave(object sender, EventArgs e) {
            Basisform.ToolTipStop();
        }
        private void pBoxNewGroup_Click(object sender, EventArgs e) {
            Basisform.ToolTipStop();
            AddGroup();
        }
        private void txtNeu_KeyDown(object sender, KeyEventArgs e) {
            // Return adds the group, the same as clicking pBoxNewGroup.
            if (e.KeyCode == Keys.Return) AddGroup();
        }
        /// <summary>
        /// Blank or whitespace-only input is ignored. The trimmed name must pass three duplicate
        /// checks in order: the tblUsergroup table, the items already in the list, and the caller's
        /// grid. Only then is it appended, checked, with id -1.
        /// </summary>
        private void AddGroup() {
            if (txtNeu.Text.Trim() != "") {
                List<MyOleDBParameter> MyParaList = new List<MyOleDBParameter>();

                MyOleDBParameter tmpPara = new MyOleDBParameter("Gruppe", txtNeu.Text.Trim());
                MyParaList.Add(tmpPara);
                // Parameterised lookup on Gruppe; whether the match ignores case depends on the
                // database.
                if (clsSQL.DS_Suchen("tblUsergroup", "tblUsergroup_id", "Gruppe = ?", MyParaList, null, Basisform, false).Rows.Count > 0) {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Benutzergruppe \"" + txtNeu.Text.Trim() + "\" gibt es bereits!");
                    return;
                }
                for (int i = 0; i < chkListGroups.Items.Count; i++) {
                    // The " (neu)" suffix is removed after ToLower and is itself lowercase, so
                    // "Admins (neu)" compares as "admins" against the lowercased input.
                    if (((MyComboItem)chkListGroups.Items[i]).Text.ToLower().Replace("  (neu)", "") == txtNeu.Text.Trim().ToLower()) {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Benutzergruppe \"" + txtNeu.Text.Trim() + "\" ist bereits in der Liste!");
                        return;
                    }
                }

                //nur aus pnlUserAdmin:
                if (Aufruf == Quelle.pnlUserAdmin) {
                    // Check_dgvUserGroups reports a name already present in the caller's grid; the
                    // item is added only when Aufruf is Quelle.pnlUserAdmin.
                    if (pnlUserAdmin.Check_dgvUserGroups(txtNeu.Text.Trim())) {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Die Benutzergruppe \"" + txtNeu.Text.Trim() + "\" ist bereits in der Liste!");
                        return;
                    }
                    // Id -1 and the " (neu)" suffix mark a group that is not yet in tblUsergroup;
                    // the true argument adds it checked.
                    chkListGroups.Items.Add(new MyComboItem(txtNeu.Text.Trim() + "  (neu)", -1), true);
                    // Re-sorts the list alphabetically, so the new item moves to its sorted
                    // position.
                    chkListGroups.Sorted = true;
                    txtNeu.Clear();
                }
            }
        }
        private void tsiIGo_Click(object sender, EventArgs e) {
            // Set before closing, so the caller sees it even while the animated shrink is still
            // running.
            Speichern = true;
            frmUserGroups_Schliessen();
        }
        private void pBoxNewGroup_Paint(object sender, PaintEventArgs e) {
            clsGrafik.Rahmen(pBoxNewGroup, Color.DimGray, e);
        }

        protected override void Dispose(bool disposing) {
            // components holds the two timers, so disposing it stops and releases them.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaximumSize equals ClientSize (350x450) and is the target of the opening animation.
        /// txtNeu and pBoxNewGroup start hidden until ShowNewGroup is called.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.pnlGround = new Panel();
            this.pBoxNewGroup = new PictureBox();
            this.txtNeu = new TextBox();
            this.msButtons = new MenuStrip();
            this.tsiIExit = new ToolStripMenuItem();
            this.tsiIGo = new ToolStripMenuItem();
            this.chkListGroups = new CheckedListBox();
            this.pnlTop = new Panel();
            this.pBoxTop = new PictureBox();
            this.lblTop = new Label();
            this.pBoxClose = new PictureBox();
            this.pnlTop_Linie = new Label();
            this.lblBeschreibung = new Label();
            this.TimerPanelAuf = new Timer(this.components);
            this.TimerPanelZu = new Timer(this.components);
            this.pnlGround.SuspendLayout();
            ((ISupportInitialize)(this.pBoxNewGroup)).BeginInit();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.pBoxNewGroup);
            this.pnlGround.Controls.Add(this.txtNeu);
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.chkListGroups);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.lblBeschreibung);
            this.pnlGround.Dock = DockStyle.Fill;
            this.pnlGround.Location = new Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new Size(350, 450);
            this.pnlGround.TabIndex = 1;
            this.pnlGround.Paint += new PaintEventHandler(this.pnlGround_Paint);
            // 
            // pBoxNewGroup
            // 
            this.pBoxNewGroup.Cursor = Cursors.Hand;
            this.pBoxNewGroup.Image = Properties.Resources.Create_13;
            this.pBoxNewGroup.Location = new Point(303, 340);
            this.pBoxNewGroup.Name = "pBoxNewGroup";
            this.pBoxNewGroup.Size = new Size(30, 30);
            this.pBoxNewGroup.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxNewGroup.TabIndex = 966;
            this.pBoxNewGroup.TabStop = false;
            this.pBoxNewGroup.Visible = false;
            this.pBoxNewGroup.Click += new EventHandler(this.pBoxNewGroup_Click);
            this.pBoxNewGroup.Paint += new PaintEventHandler(this.pBoxNewGroup_Paint);
            this.pBoxNewGroup.MouseEnter += new EventHandler(this.pBoxNewGroup_MouseEnter);
            this.pBoxNewGroup.MouseLeave += new EventHandler(this.pBoxNewGroup_MouseLeave);
            // 
            // txtNeu
            // 
            this.txtNeu.BackColor = Color.White;
            this.txtNeu.ForeColor = Color.Navy;
            this.txtNeu.Location = new Point(11, 342);
            this.txtNeu.Name = "txtNeu";
            this.txtNeu.Size = new Size(285, 26);
            this.txtNeu.TabIndex = 611;
            this.txtNeu.Visible = false;
            this.txtNeu.KeyDown += new KeyEventHandler(this.txtNeu_KeyDown);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = Color.Transparent;
            this.msButtons.Dock = DockStyle.None;
            this.msButtons.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.ImageScalingSize = new Size(20, 20);
            this.msButtons.Items.AddRange(new ToolStripItem[] {
            this.tsiIExit,
            this.tsiIGo});
            this.msButtons.Location = new Point(0, 393);
            this.msButtons.Name = "msButtons";
            this.msButtons.Padding = new Padding(0, 2, 0, 2);
            this.msButtons.Size = new Size(402, 44);
            this.msButtons.TabIndex = 610;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new Size(140, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&schließen";
            this.tsiIExit.Click += new EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiIGo
            // 
            this.tsiIGo.AutoSize = false;
            this.tsiIGo.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tsiIGo.Name = "tsiIGo";
            this.tsiIGo.Size = new Size(140, 40);
            this.tsiIGo.Text = "&übernehmen";
            this.tsiIGo.Click += new EventHandler(this.tsiIGo_Click);
            this.tsiIGo.MouseDown += new MouseEventHandler(this.tsi_MouseDown);
            this.tsiIGo.MouseUp += new MouseEventHandler(this.tsi_MouseUp);
            // 
            // chkListGroups
            // 
            this.chkListGroups.BackColor = Color.White;
            this.chkListGroups.CheckOnClick = true;
            this.chkListGroups.ColumnWidth = 200;
            this.chkListGroups.ForeColor = Color.Navy;
            this.chkListGroups.FormattingEnabled = true;
            this.chkListGroups.IntegralHeight = false;
            this.chkListGroups.Location = new Point(11, 90);
            this.chkListGroups.Name = "chkListGroups";
            this.chkListGroups.Size = new Size(323, 280);
            this.chkListGroups.TabIndex = 609;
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
            this.pnlTop.Size = new Size(346, 35);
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
            this.pBoxTop.Image = Properties.Resources.Users_16;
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
            this.lblTop.Size = new Size(269, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Benutzergruppen ...";
            this.lblTop.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = Color.Transparent;
            this.pBoxClose.Cursor = Cursors.Hand;
            this.pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new Point(310, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new Size(35, 35);
            this.pBoxClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new EventHandler(this.pBoxClose_Click);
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
            this.pnlTop_Linie.Size = new Size(346, 1);
            this.pnlTop_Linie.TabIndex = 0;
            this.pnlTop_Linie.Text = "label1";
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.Location = new Point(11, 34);
            this.lblBeschreibung.Name = "lblBeschreibung";
            this.lblBeschreibung.Size = new Size(323, 60);
            this.lblBeschreibung.TabIndex = 967;
            this.lblBeschreibung.Text = "Anwender in diese Gruppen aufnehmen:";
            this.lblBeschreibung.TextAlign = ContentAlignment.MiddleLeft;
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
            // frmUserGroups
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightSlateGray;
            this.ClientSize = new Size(350, 450);
            this.Controls.Add(this.pnlGround);
            this.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximumSize = new Size(350, 450);
            this.Name = "frmUserGroups";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmUserGroups";
            this.Load += new EventHandler(this.frmUserGroups_Load);
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            ((ISupportInitialize)(this.pBoxNewGroup)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((ISupportInitialize)(this.pBoxTop)).EndInit();
            ((ISupportInitialize)(this.pBoxClose)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
