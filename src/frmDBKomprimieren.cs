/*
 * Offers a database backup before exit, with yes and no buttons and a countdown that closes the
 * dialog on its own. timer1 ticks each second and counts Abbruch down. When Basisform.Animation is
 * set, TimerBlend fades the form in after load and out on close. Both buttons and the countdown
 * end in frmDBKomprimieren_Schliessen. Sichern becomes true only through the yes button, so a
 * caller reads it after the form hides. The borderless form paints its own gradient, border and
 * rounded corners, and is dragged through the shared mouseposition offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyvolor
{
   public class frmDBKomprimieren : Form
   {
      /// <summary>
      /// Stays false on no, on timeout or while dragging; only tsiYes_Click sets it.
      /// </summary>
      internal bool Sichern = false;
      private Point mouseposition;
      /// <summary>
      /// Direction flag for TimerBlend_Tick: false fades in, true fades out and then hides.
      /// </summary>
      private bool Ausblenden;
      /// <summary>
      /// May be null; then the form shows and hides without fading.
      /// </summary>
      private frmBase Basisform;

      private IContainer components;
      private Label label1;
      private System.Windows.Forms.Timer timer1;
      private Label lblAbbruch;
      internal Label label2;
      internal Label Linie2;
      internal Label Linie1;
      internal System.Windows.Forms.Timer TimerBlend;
      private MenuStrip msButtons;
      internal ToolStripMenuItem tsiNo;
      internal ToolStripMenuItem tsiYes;

      /// <summary>
      /// Seconds left on the countdown; at 1000 ms per tick, the dialog closes on the sixth tick,
      /// about six seconds after it starts.
      /// </summary>
      private short Abbruch = 5;

      /// <summary>
      /// ''' frmDBKomprimieren<br/>
      /// ''' Datenbankdatei vor dem Beenden neu speichern<br/>
      /// ''' </summary>
      public frmDBKomprimieren(frmBase basisform)
      {
         InitializeComponent();
         Basisform = basisform;
      }

      private void frmDBKomprimieren_Load(object sender, EventArgs e)
      {
         Icon = frmBase.AppIconAktiv;
         msButtons.Renderer = new ButtonToolStripRendererMsg();

         // The designer enables TimerBlend and sets Opacity to 0.1, so the fade-in runs unless
         // animation is off or there is no Basisform.
         if (Basisform != null)
         {
            if (!Basisform.Animation)
            {
               this.Opacity = 100;
               TimerBlend.Enabled = false;
            }
         }
         else
         {
            this.Opacity = 100;
            TimerBlend.Enabled = false;
         }
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         // Runs after base.OnPaint has raised Paint, so it follows frmDBKomprimieren_Paint.
         clsGrafik.Abrunden(this, 23);
      }

      private void frmDBKomprimieren_Paint(object sender, PaintEventArgs e)
      {
         Rectangle FormRec = new Rectangle(0, 0, this.Width, this.Height);

         // Fills the whole form with a gradient from white to light steel blue at 83 degrees.
         LinearGradientBrush LGB = new LinearGradientBrush(FormRec, Color.White, Color.LightSteelBlue, 83f);
         e.Graphics.FillRectangle(LGB, FormRec);

         e.Graphics.DrawImage(Properties.Resources.OHAaktivPng, 20, 10, 24, 24);



         SolidBrush brush = new SolidBrush(Color.DimGray);
         Pen Pen1 = new Pen(brush, 1);

         // The top line stops 22 pixels short of the right edge and the left line starts at 23,
         // leaving room for the corner arcs.
         e.Graphics.DrawLine(Pen1, 0, 0, this.Width - 22, 0);
         e.Graphics.DrawLine(Pen1, this.Width - 1, 15, this.Width - 1, this.Height);
         e.Graphics.DrawLine(Pen1, 0, 23, 0, this.Height - 15);
         e.Graphics.DrawLine(Pen1, 0, this.Height - 1, this.Width, this.Height - 1);

         //' abgerundete Ecken
         Pen1 = new Pen(brush, 2);
         // Each corner arc uses a 46 by 46 box; starting at (-1, -1), it draws the top-left
         // quarter from 180 to 270 degrees.
         Rectangle ARc = new Rectangle(this.ClientRectangle.Location, new Size(46, 46));
         ARc.Y = -1;
         ARc.X = -1;
         e.Graphics.DrawArc(Pen1, ARc, 180, 90);
         // Moving the same box right, then down, then left draws the top-right, bottom-right and
         // bottom-left quarters in turn.
         ARc.X = this.ClientRectangle.Right - 46;
         e.Graphics.DrawArc(Pen1, ARc, 270, 90);
         ARc = new Rectangle(ARc.X, ARc.Y, 46, 46);
         ARc.Y = this.ClientRectangle.Bottom - 46;
         e.Graphics.DrawArc(Pen1, ARc, 0, 90);
         ARc.X = this.ClientRectangle.Left - 1;
         e.Graphics.DrawArc(Pen1, ARc, 90, 90);
      }

      /// <summary>
      /// Single exit path for both buttons and the countdown: it fades out through TimerBlend when
      /// animated and otherwise hides at once.
      /// </summary>
      internal void frmDBKomprimieren_Schliessen()
      {
         if (Basisform != null)
         {
            if (Basisform.Animation)
            {
               Ausblenden = true;
               TimerBlend.Enabled = true;
            }
            else
               this.Hide();
         }
         else
            this.Hide();
      }

      private void timer1_Tick(object sender, EventArgs e)
      {
            if (Abbruch > 0)
         {
            // Shows the count before decrementing, so the label reads 5, 4, 3, 2, 1 on the first
            // five ticks.
            lblAbbruch.Text = "Sekunden bis zum Abbruch: " + Abbruch.ToString();
            Abbruch -= 1;
         }
         else
            frmDBKomprimieren_Schliessen();
      }

      #region Formular ziehen
      private void frmDBKomprimieren_MouseDown(object sender, MouseEventArgs e)
      {
         mouseposition = new Point(-e.X, -e.Y);
      }

      private void frmDBKomprimieren_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            Point mousepos = Control.MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
         }
      }

      private void label2_MouseDown(object sender, MouseEventArgs e)
      {
         // Shifts by the label's position so the offset refers to the form, as in the form's own
         // MouseDown.
         mouseposition = new Point(-e.X - label2.Left, -e.Y - label2.Top);
      }

      private void label2_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            Point mousepos = Control.MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
         }
      }

      #endregion



      private void TimerBlend_Tick(object sender, EventArgs e)
      {
         if (!Ausblenden)
         {
            // Steps of 0.1 every 40 ms take the form from 0.1 to fully opaque in about nine or ten
            // ticks, under half a second.
            Opacity += 0.1;
            if (Opacity >= 1)
            {
               TimerBlend.Enabled = false;
            }
         }
         else
         {
            Opacity -= 0.1;
            // Stops at 0.1 rather than 0, then hides the form.
            if (Opacity <= 0.1)
            {
               TimerBlend.Enabled = false;
               Hide();
            }
         }
      }

      #region Formular ziehen
      private void label1_MouseDown(object sender, MouseEventArgs e)
      {
         mouseposition = new Point(-e.X - label1.Left, -e.Y - label1.Top);
      }

      private void label1_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            Point mousepos = Control.MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
         }
      }
      #endregion

      private void tsiYes_Click(object sender, EventArgs e)
      {
         // Set before closing so it is already true when the form hides.
         Sichern = true;
         frmDBKomprimieren_Schliessen();
      }
      private void tsiYes_MouseDown(object sender, MouseEventArgs e)
      {
         // Tag is true while the button is pressed and is reset on MouseUp.
         tsiYes.Tag = true;
      }
      private void tsiYes_MouseUp(object sender, MouseEventArgs e)
      {
         tsiYes.Tag = false;
      }
      private void tsiNo_Click(object sender, EventArgs e)
      {
         frmDBKomprimieren_Schliessen();
      }
      private void tsiNo_MouseDown(object sender, MouseEventArgs e)
      {
         tsiNo.Tag = true;
      }
      private void tsiNo_MouseUp(object sender, MouseEventArgs e)
      {
         tsiNo.Tag = false;
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new Container();
         this.label1 = new Label();
         this.timer1 = new System.Windows.Forms.Timer(this.components);
         this.lblAbbruch = new Label();
         this.label2 = new Label();
         this.Linie2 = new Label();
         this.Linie1 = new Label();
         this.TimerBlend = new System.Windows.Forms.Timer(this.components);
         this.msButtons = new MenuStrip();
         this.tsiYes = new ToolStripMenuItem();
         this.tsiNo = new ToolStripMenuItem();
         this.msButtons.SuspendLayout();
         this.SuspendLayout();
         //
         // label1
         //
         this.label1.BackColor = Color.Transparent;
         this.label1.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.label1.Location = new Point(18, 45);
         this.label1.Name = "label1";
         this.label1.Size = new Size(330, 69);
         this.label1.TabIndex = 0;
         this.label1.Text = "Es wird eine Datenbank-Sicherung empfohlen. Jetzt sichern?";
         this.label1.TextAlign = ContentAlignment.MiddleLeft;
         this.label1.MouseDown += new MouseEventHandler(this.label1_MouseDown);
         this.label1.MouseMove += new MouseEventHandler(this.label1_MouseMove);
         //
         // timer1
         //
         this.timer1.Enabled = true;
         this.timer1.Interval = 1000;
         this.timer1.Tick += new EventHandler(this.timer1_Tick);
         //
         // lblAbbruch
         //
         this.lblAbbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
         this.lblAbbruch.BackColor = Color.Transparent;
         this.lblAbbruch.Location = new Point(32, 178);
         this.lblAbbruch.Name = "lblAbbruch";
         this.lblAbbruch.Size = new Size(326, 30);
         this.lblAbbruch.TabIndex = 9;
         this.lblAbbruch.Text = "Sekunden bis zum Abbruch: 5";
         this.lblAbbruch.TextAlign = ContentAlignment.BottomLeft;
         //
         // label2
         //
         this.label2.BackColor = Color.Transparent;
         this.label2.Font = new Font("Calibri", 14.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
         this.label2.Location = new Point(65, 9);
         this.label2.Name = "label2";
         this.label2.Size = new Size(299, 35);
         this.label2.TabIndex = 86;
         this.label2.Text = "Cyvolor! - Datensicherung ...";
         this.label2.TextAlign = ContentAlignment.MiddleLeft;
         this.label2.MouseDown += new MouseEventHandler(this.label2_MouseDown);
         this.label2.MouseMove += new MouseEventHandler(this.label2_MouseMove);
         //
         // Linie2
         //
         this.Linie2.BackColor = Color.Gainsboro;
         this.Linie2.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
         this.Linie2.ForeColor = Color.Gainsboro;
         this.Linie2.Location = new Point(19, 119);
         this.Linie2.Name = "Linie2";
         this.Linie2.Size = new Size(330, 1);
         this.Linie2.TabIndex = 90;
         this.Linie2.TextAlign = ContentAlignment.BottomLeft;
         //
         // Linie1
         //
         this.Linie1.BackColor = Color.Navy;
         this.Linie1.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
         this.Linie1.Location = new Point(19, 117);
         this.Linie1.Name = "Linie1";
         this.Linie1.Size = new Size(330, 2);
         this.Linie1.TabIndex = 89;
         this.Linie1.TextAlign = ContentAlignment.BottomLeft;
         //
         // TimerBlend
         //
         this.TimerBlend.Enabled = true;
         this.TimerBlend.Interval = 40;
         this.TimerBlend.Tick += new EventHandler(this.TimerBlend_Tick);
         //
         // msButtons
         //
         this.msButtons.BackColor = Color.Transparent;
         this.msButtons.Dock = DockStyle.None;
         this.msButtons.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.msButtons.Items.AddRange(new ToolStripItem[] { this.tsiYes, this.tsiNo });
         this.msButtons.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
         this.msButtons.Location = new Point(63, 133);
         this.msButtons.Name = "msButtons";
         this.msButtons.Size = new Size(230, 44);
         this.msButtons.TabIndex = 772;
         this.msButtons.TabStop = true;
         this.msButtons.Tag = "true";
         this.msButtons.Text = "menuStrip1";
         //
         // tsiYes
         //
         this.tsiYes.AutoSize = false;
         this.tsiYes.BackgroundImageLayout = ImageLayout.None;
         this.tsiYes.Margin = new Padding(0, 0, 30, 0);
         this.tsiYes.Name = "tsiYes";
         this.tsiYes.Size = new Size(96, 40);
         this.tsiYes.Tag = "false";
         this.tsiYes.Text = "&ja";
         this.tsiYes.Click += new EventHandler(this.tsiYes_Click);
         this.tsiYes.MouseDown += new MouseEventHandler(this.tsiYes_MouseDown);
         this.tsiYes.MouseUp += new MouseEventHandler(this.tsiYes_MouseUp);
         //
         // tsiNo
         //
         this.tsiNo.AutoSize = false;
         this.tsiNo.BackgroundImageLayout = ImageLayout.None;
         this.tsiNo.Name = "tsiNo";
         this.tsiNo.Size = new Size(96, 40);
         this.tsiNo.Tag = "false";
         this.tsiNo.Text = "&nein";
         this.tsiNo.Click += new EventHandler(this.tsiNo_Click);
         this.tsiNo.MouseDown += new MouseEventHandler(this.tsiNo_MouseDown);
         this.tsiNo.MouseUp += new MouseEventHandler(this.tsiNo_MouseUp);
         //
         // frmDBKomprimieren
         //
         this.AutoScaleMode = AutoScaleMode.None;
         this.BackColor = Color.Gainsboro;
         this.ClientSize = new Size(370, 210);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.Linie2);
         this.Controls.Add(this.Linie1);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.msButtons);
         this.Controls.Add(this.lblAbbruch);
         this.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.ForeColor = Color.Navy;
         this.FormBorderStyle = FormBorderStyle.None;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmDBKomprimieren";
         this.Opacity = 0.1;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "Cyvolor! - Datensicherung ...";
         this.Load += new EventHandler(this.frmDBKomprimieren_Load);
         this.Paint += new PaintEventHandler(this.frmDBKomprimieren_Paint);
         this.MouseDown += new MouseEventHandler(this.frmDBKomprimieren_MouseDown);
         this.MouseMove += new MouseEventHandler(this.frmDBKomprimieren_MouseMove);
         this.msButtons.ResumeLayout(false);
         this.msButtons.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
