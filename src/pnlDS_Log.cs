/*
 * A floating, read-only log panel with a title bar and a close item. Mouse-down on any part of it
 * brings it to the front, and dragging the title bar moves it inside the TabContainer. On its
 * first Load it sizes itself, styles the button strip and adds itself to the caller's list.
 * Closing takes it out of that list, then either gives it to the TabContainer's closing timer when
 * Basisform.Animation is set or removes it from Basisform.pnlBase at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;


namespace Cyvolor
{
    public class pnlDS_Log : UserControl
    {
        private frmBase Basisform;
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Offset of the grab point from the panel's top-left corner during a drag. An empty point
        /// means no drag is in progress.
        /// </summary>
        private Point ThisPosition;
        /// <summary>
        /// A list owned by the caller. The panel adds itself on its first Load and removes itself
        /// when closed.
        /// </summary>
        private ArrayList AufruferSubPanelArray;
        private System.ComponentModel.IContainer components;
        internal TextBox txtLog;
        private Panel pnlTop;
        private Label pnlTop_LinieUnten;
        private ToolStripMenuItem tsiIExit;
        internal Label pnlTop_lblTop;
        internal PictureBox pnlTop_pBoxTop;
        internal PictureBox pnlTop_pBoxClose;
        internal MenuStrip msButtons;
        internal string Aufruf = "";
        /// <summary>
        /// Keeps the Load setup to one run, so the panel is never added to the caller's list twice.
        /// </summary>
        private bool Initialisieren = true;
        public pnlDS_Log(TabContainer tc, frmBase basisform, ArrayList AufruferSubpanelArray)
        {
            InitializeComponent();
            Basisform = basisform;
            Tabcontainer = tc;
            AufruferSubPanelArray = AufruferSubpanelArray;
        }

        //--------------------------------------------------------------------------------------
        //--------------------------   INITIALISIEREN   --------------------------------------
        //--------------------------------------------------------------------------------------
        private void pnlLog_Load(object sender, EventArgs e)
        {
            if (Initialisieren)
            {
                int W = this.MaximumSize.Width;
                int H = this.MaximumSize.Height;
                clsFormSize.Anpassen(this, H, W, true);
                Initialisieren = false;
                msButtons.Renderer = new ButtonToolStripRendererDark();
                AufruferSubPanelArray.Add(this);
                // The strip is placed from MaximumSize, not the current size. With 450x350 this
                // gives (250, 290), the same as the designer location.
                msButtons.Left = this.MaximumSize.Width - 200;
                msButtons.Top = this.MaximumSize.Height - 60;
            }
        }

        internal void pnlLog_Schliessen()
        {
            AufruferSubPanelArray.Remove(this);
            // With animation, the panel stays in pnlBase and the TabContainer's closing timer
            // takes it over. The opening timer is switched off first so that only the closing
            // timer runs.
            if (Basisform.Animation)
            {
                Tabcontainer.ScrollPanel = this;
                Tabcontainer.TimerPanelAuf.Enabled = false;
                Tabcontainer.TimerPanelZu.Enabled = true;
            }
            else
                Basisform.pnlBase.Controls.Remove(this);
        }

        private void cmdClose_Click(System.Object sender, EventArgs e)
        {
            pnlLog_Schliessen();
        }

        private void pnlTop_pBoxTop_MouseDown(System.Object sender, MouseEventArgs e)
        {
            this.BringToFront();
        }

        private void pnlTop_lblTop_MouseDown(System.Object sender, MouseEventArgs e)
        {
            this.BringToFront();
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            this.BringToFront();
        }

        private void Log_MouseDown(System.Object sender, MouseEventArgs e)
        {
            this.BringToFront();
        }

        private void txtLog_MouseDown(System.Object sender, MouseEventArgs e)
        {
            this.BringToFront();
        }

        private void pnlTop_pBoxClose_Click(System.Object sender, EventArgs e)
        {
            pnlLog_Schliessen();
        }

        private void DSLog_MouseMove(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                // Works in TabContainer client coordinates, so the panel only follows the pointer
                // while the pointer is inside that area.
                Point myPosition = Tabcontainer.PointToClient(Control.MousePosition);
                if (Tabcontainer.ClientRectangle.Contains(myPosition))  // nur wenn der Mauszeiger noch in der TabSeite ist...
                {
                    // The first move with the button held records the offset. Example: Left 100
                    // and mouse X 130 give offset 30, and a later mouse X of 180 puts Left at 150.
                    // A grab exactly at (0,0) stays empty and is simply measured again on each
                    // move.
                    if (ThisPosition.IsEmpty)
                        ThisPosition = new Point(myPosition.X - this.Left, myPosition.Y - this.Top);
                    this.Location = new Point(myPosition.X - ThisPosition.X, myPosition.Y - ThisPosition.Y);
                }
            }
            else
            {
                // The first move without the left button clears the offset, so the next drag
                // measures a new one.
                if (!ThisPosition.IsEmpty)
                    ThisPosition = new Point();
            }
        }

        private void pnlTop_pBoxClose_MouseEnter(System.Object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_16;
        }

        private void pnlTop_pBoxClose_MouseLeave(System.Object sender, EventArgs e)
        {
            pnlTop_pBoxClose.Image = Properties.Resources.Delete_LightGrey_16;
        }

        private void tsiIExit_Click(System.Object sender, EventArgs e)
        {
            pnlLog_Schliessen();
        }

        /// <summary>
        /// Marks the item as pressed with a bool Tag, which replaces the designer's string "false".
        /// </summary>
        private void tsi_MouseDown(System.Object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void tsi_MouseUp(System.Object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        /// <summary>
        /// Fits the child controls to the current size. Example: 446x346 gives txtLog 424 wide and
        /// 273 tall, and the close box sits flush with pnlTop's right edge.
        /// </summary>
        internal void pnlDS_LogSize()
        {
            pnlTop_pBoxClose.Left = pnlTop.Width - pnlTop_pBoxClose.Width;
            pnlTop_lblTop.Width = pnlTop.Width - 80;
            txtLog.Width = this.Width - 22;
            txtLog.Height = this.Height - 73;
        }

        private void pnlTop_Paint(System.Object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtLog = new TextBox();
            this.pnlTop = new Panel();
            this.pnlTop_pBoxTop = new PictureBox();
            this.pnlTop_lblTop = new Label();
            this.pnlTop_pBoxClose = new PictureBox();
            this.pnlTop_LinieUnten = new Label();
            this.msButtons = new MenuStrip();
            this.tsiIExit = new ToolStripMenuItem();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            //
            // txtLog
            //
            this.txtLog.BackColor = Color.White;
            this.txtLog.BorderStyle = BorderStyle.FixedSingle;
            this.txtLog.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLog.ForeColor = Color.Navy;
            this.txtLog.Location = new Point(8, 42);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            this.txtLog.Size = new Size(427, 244);
            this.txtLog.TabIndex = 3;
            this.txtLog.MouseDown += new MouseEventHandler(this.txtLog_MouseDown);
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.pnlTop_pBoxTop);
            this.pnlTop.Controls.Add(this.pnlTop_lblTop);
            this.pnlTop.Controls.Add(this.pnlTop_pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_LinieUnten);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(446, 35);
            this.pnlTop.TabIndex = 4;
            this.pnlTop.Paint += new PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new MouseEventHandler(this.DSLog_MouseMove);
            //
            // pnlTop_pBoxTop
            //
            this.pnlTop_pBoxTop.BackColor = Color.Transparent;
            this.pnlTop_pBoxTop.Cursor = Cursors.Default;
            this.pnlTop_pBoxTop.Dock = DockStyle.Left;
            this.pnlTop_pBoxTop.Image = Properties.Resources.FileJournal_16;
            this.pnlTop_pBoxTop.Location = new Point(0, 0);
            this.pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            this.pnlTop_pBoxTop.Size = new Size(35, 34);
            this.pnlTop_pBoxTop.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxTop.TabIndex = 3;
            this.pnlTop_pBoxTop.TabStop = false;
            this.pnlTop_pBoxTop.MouseDown += new MouseEventHandler(this.pnlTop_pBoxTop_MouseDown);
            this.pnlTop_pBoxTop.MouseMove += new MouseEventHandler(this.DSLog_MouseMove);
            //
            // pnlTop_lblTop
            //
            this.pnlTop_lblTop.BackColor = Color.Transparent;
            this.pnlTop_lblTop.ForeColor = Color.Black;
            this.pnlTop_lblTop.Location = new Point(35, 0);
            this.pnlTop_lblTop.Name = "pnlTop_lblTop";
            this.pnlTop_lblTop.Size = new Size(350, 35);
            this.pnlTop_lblTop.TabIndex = 2;
            this.pnlTop_lblTop.Text = "Datensatz-Historie";
            this.pnlTop_lblTop.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlTop_lblTop.MouseDown += new MouseEventHandler(this.pnlTop_lblTop_MouseDown);
            this.pnlTop_lblTop.MouseMove += new MouseEventHandler(this.DSLog_MouseMove);
            //
            // pnlTop_pBoxClose
            //
            this.pnlTop_pBoxClose.BackColor = Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = Cursors.Hand;
            this.pnlTop_pBoxClose.Image = Properties.Resources.DeleteGreyLight_14;
            this.pnlTop_pBoxClose.Location = new Point(410, 0);
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.Size = new Size(35, 35);
            this.pnlTop_pBoxClose.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxClose.TabIndex = 1;
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new EventHandler(this.pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new EventHandler(this.pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new EventHandler(this.pnlTop_pBoxClose_MouseLeave);
            //
            // pnlTop_LinieUnten
            //
            this.pnlTop_LinieUnten.BackColor = Color.SlateGray;
            this.pnlTop_LinieUnten.Dock = DockStyle.Bottom;
            this.pnlTop_LinieUnten.ForeColor = Color.SlateGray;
            this.pnlTop_LinieUnten.Location = new Point(0, 34);
            this.pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            this.pnlTop_LinieUnten.Size = new Size(446, 1);
            this.pnlTop_LinieUnten.TabIndex = 0;
            this.pnlTop_LinieUnten.Text = "label1";
            //
            // msButtons
            //
            this.msButtons.BackColor = Color.Transparent;
            this.msButtons.Dock = DockStyle.None;
            this.msButtons.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new ToolStripItem[] { this.tsiIExit });
            this.msButtons.Location = new Point(250, 290);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new Size(138, 44);
            this.msButtons.TabIndex = 604;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            //
            // tsiIExit
            //
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new Size(130, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&schließen";
            this.tsiIExit.Click += new EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new MouseEventHandler(this.tsi_MouseUp);
            //
            // pnlDS_Log
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightSlateGray;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.msButtons);
            this.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Navy;
            this.MaximumSize = new Size(450, 350);
            this.Name = "pnlDS_Log";
            this.Size = new Size(446, 346);
            this.Load += new EventHandler(this.pnlLog_Load);
            this.MouseDown += new MouseEventHandler(this.Log_MouseDown);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
