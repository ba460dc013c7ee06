/*
 * A tooltip panel that shows Basisform.ToolTipText next to Basisform.ToolTipControl, either to its
 * right or to its left as ToolTipRechts selects. On Load it sizes itself to the text and works out
 * its resting X in ToolTipStartPosX. Without animation it just appears there. With animation it
 * starts 25 px further out, and one of two 10 ms timers slides it in and then shakes it with
 * swings of 18, 12 and 6 px. ToolTipRound is the phase counter shared by both timers and is reset
 * to 0 when a run ends, so a later run starts from phase 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Cyvolor
{
    public class pnlToolTip : UserControl
    {
        private frmBase Basisform;
        /// <summary>
        /// The resting Left value. Both shake sequences start from it and end on it.
        /// </summary>
        private int ToolTipStartPosX;
        /// <summary>
        /// Shake phase, 0 to 6. Even phases move the panel back to its rest position, and odd
        /// phases swing it outward.
        /// </summary>
        int ToolTipRound;
        private System.ComponentModel.IContainer components;
        private Timer TimerToolTipRe;
        private Timer TimerToolTipLi;

        public pnlToolTip(frmBase basisform)
        {
            InitializeComponent();
            Basisform = basisform;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect;
            LinearGradientBrush brush;
            // Each half is Width/2 wide and pushed 20 px outward. For a width of 181, the halves
            // cover -20..70 and 110..200, so a 40 px middle band shows BackColor. At the 182°
            // angle, both gradients are lightest toward the centre.
            rect = new Rectangle(new Point(-20, 0), new Size(Width / 2, Height));
            brush = new LinearGradientBrush(rect, Color.AliceBlue, Color.LightSteelBlue, 182);
            e.Graphics.FillRectangle(brush, rect);

            rect = new Rectangle(new Point(Width / 2 + 20, 0), new Size(Width / 2, Height));
            brush = new LinearGradientBrush(rect, Color.LightSteelBlue, Color.AliceBlue, 182);
            e.Graphics.FillRectangle(brush, rect);

            SolidBrush br = new SolidBrush(Color.DimGray);
            Pen pen = new Pen(br, 1);
            // The right and bottom lines are drawn at Width-1 and Height-1 so they stay inside the
            // client area.
            e.Graphics.DrawLine(pen, 0, 0, Width, 0); // oben
            e.Graphics.DrawLine(pen, Width - 1, 0, Width - 1, Height); // rechts
            e.Graphics.DrawLine(pen, 0, 0, 0, Height); // links
            e.Graphics.DrawLine(pen, 0, Height - 1, Width, Height - 1);

            // 2 px quarter arcs in 24x24 boxes trace the four corners clockwise from the top-left:
            // 180°, 270°, 0° and 90°.
            pen = new Pen(br, 2);
            Rectangle topLeft = new Rectangle(this.ClientRectangle.Location, new Size(24, 24));
            topLeft.Y = -1;
            topLeft.X = -1;
            e.Graphics.DrawArc(pen, topLeft, 180, 90);
            topLeft.X = this.ClientRectangle.Right - 24;
            e.Graphics.DrawArc(pen, topLeft, 270, 90);
            topLeft = new Rectangle(topLeft.X, topLeft.Y, 24, 24);
            topLeft.Y = this.ClientRectangle.Bottom - 24;
            e.Graphics.DrawArc(pen, topLeft, 0, 90);
            topLeft.X = this.ClientRectangle.Left - 1;
            e.Graphics.DrawArc(pen, topLeft, 90, 90);

            clsGrafik.Abrunden(this, 12);

            // Centres the text horizontally using its measured width and vertically using
            // Font.Height. Example: width 181 and text width 100 give left 40.
            float fl = e.Graphics.MeasureString(Basisform.ToolTipText, this.Font).Width;
            int left = (this.Width / 2) - ((int)fl / 2);
            int top = (this.Height / 2) - (this.Font.Height / 2);
            TextRenderer.DrawText(e.Graphics, Basisform.ToolTipText, this.Font, new Point(left, top), this.ForeColor);
        }

        /// <summary>
        /// Right-side shake, one pixel per tick. The panel goes back from +25 to the start, then
        /// out to +18, +12 and +6 with a return after each. After 97 steps the timer stops and the
        /// phase is reset.
        /// </summary>
        private void TimerToolTipRe_Tick(System.Object sender, EventArgs e)
        {
            if (ToolTipRound == 0)
            {
                if (this.Left > ToolTipStartPosX) this.Left -= 1;
                else ToolTipRound = 1;
            }

            else if (ToolTipRound == 1)
            {
                if (this.Left < ToolTipStartPosX + 18) this.Left += 1;
                else ToolTipRound = 2;
            }

            else if (ToolTipRound == 2)
            {
                if (this.Left > ToolTipStartPosX) this.Left -= 1;
                else ToolTipRound = 3;
            }

            else if (ToolTipRound == 3)
            {
                if (this.Left < ToolTipStartPosX + 12) this.Left += 1;
                else ToolTipRound = 4;
            }

            else if (ToolTipRound == 4)
            {
                if (this.Left > ToolTipStartPosX) this.Left -= 1;
                else ToolTipRound = 5;
            }

            else if (ToolTipRound == 5)
            {
                if (this.Left < ToolTipStartPosX + 6) this.Left += 1;
                else ToolTipRound = 6;
            }

            else if (ToolTipRound == 6)
            {
                if (this.Left > ToolTipStartPosX) this.Left -= 1;
                else
                {
                    TimerToolTipRe.Enabled = false;
                    ToolTipRound = 0;
                }
            }
        }

        /// <summary>
        /// Mirror of the right-side shake, moving to -18, -12 and -6 from the start.
        /// </summary>
        private void TimerToolTipLi_Tick(System.Object sender, EventArgs e)
        {
            if (ToolTipRound == 0)
            {
                if (this.Left < ToolTipStartPosX) this.Left += 1;
                else ToolTipRound = 1;
            }

            else if (ToolTipRound == 1)
            {
                if (this.Left > ToolTipStartPosX - 18) this.Left -= 1;
                else ToolTipRound = 2;
            }

            else if (ToolTipRound == 2)
            {
                if (this.Left < ToolTipStartPosX) this.Left += 1;
                else ToolTipRound = 3;
            }

            else if (ToolTipRound == 3)
            {
                if (this.Left > ToolTipStartPosX - 12) this.Left -= 1;
                else ToolTipRound = 4;
            }

            else if (ToolTipRound == 4)
            {
                if (this.Left < ToolTipStartPosX) this.Left += 1;
                else ToolTipRound = 5;
            }

            else if (ToolTipRound == 5)
            {
                if (this.Left > ToolTipStartPosX - 6) this.Left -= 1;
                else ToolTipRound = 6;
            }

            else if (ToolTipRound == 6)
            {
                if (this.Left < ToolTipStartPosX) this.Left += 1;
                else
                {
                    TimerToolTipLi.Enabled = false;
                    ToolTipRound = 0;
                }
            }
        }

        private void pnlToolTip_Load(System.Object sender, EventArgs e)
        {
            // The panel stays hidden while it is sized and placed, and is only shown once its
            // position is final.
            this.Visible = false;
            this.Width = TextRenderer.MeasureText(Basisform.ToolTipText, Basisform.F_Standard).Width + 6;
            this.Height = TextRenderer.MeasureText(Basisform.ToolTipText, Basisform.F_Standard).Height + 1;
            Control ControlPOS = Basisform.ToolTipControl;
            // Centres the panel vertically on the control. Example: Top 100, Height 30 and a
            // tooltip height of 20 give Y = 100 + 15 - 10 = 105.
            int ThisPosY = ControlPOS.Top + ControlPOS.Height / 2 - (this.Height / 2);
            if (Basisform.ToolTipRechts)
            {
                ToolTipStartPosX = Basisform.ToolTipControl.Left + Basisform.ToolTipControl.Width;
                this.Location = new Point(ToolTipStartPosX, ThisPosY);
                if (!Basisform.Animation)
                {
                    this.Visible = true;
                    this.BringToFront();
                }
                else
                {
                    // Starting 25 px to the right gives phase 0 of the right-side timer a distance
                    // to slide back in.
                    this.Left += 25;
                    this.Visible = true;
                    this.BringToFront();
                    TimerToolTipRe.Start();
                }
            }
            else
            {
                // The panel's right edge meets the control's left edge. The animated start then
                // moves it 25 px further left.
                ToolTipStartPosX = ControlPOS.Left - this.Width;
                this.Location = new Point(ToolTipStartPosX, ThisPosY);
                if (!Basisform.Animation)
                {
                    this.Visible = true;
                    this.BringToFront();
                }
                else
                {
                    this.Left -= 25;
                    this.Visible = true;
                    this.BringToFront();
                    TimerToolTipLi.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimerToolTipRe = new Timer(this.components);
            this.TimerToolTipLi = new Timer(this.components);
            this.SuspendLayout();

            this.TimerToolTipRe.Interval = 10;
            this.TimerToolTipRe.Tick += new EventHandler(this.TimerToolTipRe_Tick);

            this.TimerToolTipLi.Interval = 10;
            this.TimerToolTipLi.Tick += new EventHandler(this.TimerToolTipLi_Tick);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            this.DoubleBuffered = true;
            this.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Black;
            this.Name = "pnlToolTip";
            this.Size = new Size(181, 30);
            this.Load += new EventHandler(this.pnlToolTip_Load);
            this.ResumeLayout(false);
        }
    }
}
