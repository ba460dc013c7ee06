/*
 * Asks for a one-time password to activate this computer's account and, on a match, stores a
 * computer hash in the account's database row. The caller passes the row key and the expected
 * password to the constructor. Pressing Enter in txtPW and clicking tsiGo run the same check: they
 * compare the trimmed input with Einmalpasswort, then call clsComputerInfoHash.getComputerHash and
 * clsSQL.DS_Aendern. OK becomes true only after that update succeeds, and every outcome other than
 * a wrong or empty password hides the form. The borderless form is dragged with the mouse through
 * the shared mouseposition offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
   public class frmComputerkontoPasswort : Form
   {
      /// <summary>
      /// Stays false until the database update succeeds; the form only hides itself, so a caller
      /// can read this after it closes.
      /// </summary>
      internal bool OK;
      /// <summary>
      /// Key of the tblComputer row that DS_Aendern updates.
      /// </summary>
      private int ComputerID;
      /// <summary>
      /// Expected password, compared against the trimmed text of txtPW; if it is null, no input
      /// matches.
      /// </summary>
      private string Einmalpasswort;
      /// <summary>
      /// Negative cursor offset inside the form, set on MouseDown and added to the screen cursor
      /// position on MouseMove.
      /// </summary>
      private Point mouseposition;

      private IContainer components;
      internal TextBox txtPW;
      internal Label lbl3;
      internal Label label1;
      internal Label Linie2;
      internal Label Linie1;
      private MenuStrip msButtons;
      internal ToolStripMenuItem tsiGo;
      internal ToolStripMenuItem tsiExit;

      public frmComputerkontoPasswort(int PCid, string einmalPasswort)
      {
         InitializeComponent();
         ComputerID = PCid;
         Einmalpasswort = einmalPasswort;
      }

      private void frmComputerkontoPasswort_Load(object sender, EventArgs e)
      {
         Icon = frmBase.AppIconAktiv;
         // The values 235 and 475 match the designer's ClientSize of 475 by 235.
         clsFormSize.Anpassen(this, 235, 475, true);
         msButtons.Renderer = new ButtonToolStripRendererMsg();
      }

      private void frmComputerkontoPasswort_Paint(object sender, PaintEventArgs e)
      {
         // The form design is drawn before the icon so the icon lands on top of it.
         clsGrafik.FormDesign(this, e, true);     // im Paint-Ereignis aufzurufen
         e.Graphics.DrawImage(Properties.Resources.OHAaktivPng, 20, 10, 24, 24);
      }

      private void txtPW_KeyDown(object sender, KeyEventArgs e)
      {
            // Only Enter reaches the checks; the else branches below bind to the inner if, so
            // other keys do nothing.
            if (e.KeyCode == Keys.Enter)
            if (txtPW.Text.Trim() == "")
            {
               // Empty or whitespace-only input shows a warning here, while tsiGo_C shows the same
               // text as an error.
               clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler", "Bitte ein Kennwort eingeben!");
               txtPW.Focus();
            }
            else
               if (Einmalpasswort == txtPW.Text.Trim())

            {
               var hash = "";
               try
               {
                  // If hashing fails, the row is not touched, OK stays false and the form hides.
                  hash = clsComputerInfoHash.getComputerHash();
               }
               catch (Exception ex) 
               {
                  clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1115!", "Fehler beim Ermitteln der Computers-Informationen, Computerkonto wurde nicht aktiviert!\r\n" + ex.Message);
                  Hide();
                  return;
               }

               var parameter = new List<MyOleDBParameter>();
               parameter.Add(new MyOleDBParameter("Hash", hash));
               // Clears the stored one-time password in the same update that saves the hash.
               parameter.Add(new MyOleDBParameter("Einmalpasswort", ""));

               try
               {
                  clsSQL.DS_Aendern("tblComputer", ComputerID, parameter);
                  // Set before Hide so the caller sees success; a failed update leaves it false.
                  OK = true;
                  Hide();
               }
               catch (Exception ex) 
               {
                  clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1115!", "Fehler beim Aktivieren des Computerkontos.\r\n" + ex.Message);
                  Hide();
               }
            }
            else
            {
                // On a wrong password the form stays open so the user can try again.
                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - falsches Passwort!", "Das Passwort ist nicht korrekt!");
               return;
            }
      }

      #region Formular ziehen
      private void frmComputerkontoPasswort_MouseDown(object sender, MouseEventArgs e)
      {
         // Example: a click at (30, 12) stores (-30, -12); with the cursor later at screen (530,
         // 312), the form moves to (500, 300), keeping the grab point under the cursor.
         mouseposition = new Point(-e.X, -e.Y);
      }

      private void frmComputerkontoPasswort_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            Point mousepos = Control.MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
         }
      }
      #endregion

      private void tsiExit_Click(object sender, EventArgs e)
      {
         Hide();
      }
      private void tsiExit_MouseDown(object sender, MouseEventArgs e)
      {
         // Tag is true while the button is held and is reset on MouseUp; the designer starts it as
         // the string "false".
         tsiExit.Tag = true;
      }

      private void tsiExit_MouseUp(object sender, MouseEventArgs e)
      {
         tsiExit.Tag = false;
      }

      private void tsiGo_Click(object sender, EventArgs e)
      {
         // Runs the same steps as txtPW_KeyDown does after Enter.
         tsiGo_C();
      }

      private void tsiGo_C()
      {
            if (txtPW.Text.Trim() == "")
         {
            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler", "Bitte ein Kennwort eingeben!");
            txtPW.Focus();
         }
         else
            if (Einmalpasswort == txtPW.Text.Trim())
         {
            var hash = "";
            try
            {
               hash = clsComputerInfoHash.getComputerHash();
            }
            catch (Exception ex)
            {
               clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1115!", "Fehler beim Ermitteln der Computers-Informationen, Computerkonto wurde nicht aktiviert!\r\n" + ex.Message);
               Hide();
               return;
            }

            var parameter = new List<MyOleDBParameter>();
            parameter.Add(new MyOleDBParameter("Hash", hash));
            parameter.Add(new MyOleDBParameter("Einmalpasswort", ""));

            try
            {
               clsSQL.DS_Aendern("tblComputer", ComputerID, parameter);
               OK = true;
               Hide();
            }
            catch (Exception ex)
            {
               clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1115!", "Fehler beim Aktivieren des Computerkontos.\r\n" + ex.Message);
               Hide();
            }
         }
         else
         {
            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - falsches Passwort!", "Das Passwort ist nicht korrekt!");
            return;
         }
      }
      private void tsiGo_MouseDown(object sender, MouseEventArgs e)
      {
         tsiGo.Tag = true;
      }

      private void tsiGo_MouseUp(object sender, MouseEventArgs e)
      {
         tsiGo.Tag = false;
      }

      private void label1_MouseDown(object sender, MouseEventArgs e)
      {
         // Adds the label's position so the offset is relative to the form: a click at (5, 5) in
         // label1 at (59, 9) stores (-64, -14).
         mouseposition = new Point(-e.X - label1.Left, -e.Y - label1.Top);
      }

      private void lbl3_MouseDown(object sender, MouseEventArgs e)
      {
         mouseposition = new Point(-e.X - lbl3.Left, -e.Y - lbl3.Top);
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
      private void lbl3_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            Point mousepos = Control.MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
         }
      }
      /// <summary>
      /// Moves the form like the other MouseMove handlers, using whatever offset the last MouseDown
      /// stored.
      /// </summary>
      private void lbl2_MouseMove(object sender, MouseEventArgs e)
      {
         if (e.Button == MouseButtons.Left)
         {
            Point mousepos = Control.MousePosition;
            mousepos.Offset(mouseposition.X, mouseposition.Y);
            Location = mousepos;
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Wires txtPW's KeyDown, the click and press handlers of both menu items, and the drag
      /// handlers of the form, label1 and lbl3; txtPW masks input with '*'.
      /// </summary>
      private void InitializeComponent()
      {
         this.txtPW = new TextBox();
         this.lbl3 = new Label();
         this.label1 = new Label();
         this.Linie2 = new Label();
         this.Linie1 = new Label();
         this.msButtons = new MenuStrip();
         this.tsiGo = new ToolStripMenuItem();
         this.tsiExit = new ToolStripMenuItem();
         this.msButtons.SuspendLayout();
         this.SuspendLayout();
         //
         // txtPW
         //
         this.txtPW.BackColor = Color.White;
         this.txtPW.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.txtPW.ForeColor = Color.Navy;
         this.txtPW.Location = new Point(68, 135);
         this.txtPW.Name = "txtPW";
         this.txtPW.PasswordChar = '*';
         this.txtPW.Size = new Size(337, 26);
         this.txtPW.TabIndex = 1;
         this.txtPW.KeyDown += new KeyEventHandler(this.txtPW_KeyDown);
         //
         // lbl3
         //
         this.lbl3.BackColor = Color.Transparent;
         this.lbl3.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.lbl3.Location = new Point(33, 46);
         this.lbl3.Name = "lbl3";
         this.lbl3.Size = new Size(430, 94);
         this.lbl3.TabIndex = 84;
         this.lbl3.Text = "Zur ersten Aktivierung des Computerkontos für diesen Rechner ist die Eingabe eines Passwortes erforderlich:";
         this.lbl3.TextAlign = ContentAlignment.MiddleLeft;
         this.lbl3.MouseDown += new MouseEventHandler(this.lbl3_MouseDown);
         this.lbl3.MouseMove += new MouseEventHandler(this.lbl3_MouseMove);
         //
         // label1
         //
         this.label1.BackColor = Color.Transparent;
         this.label1.Font = new Font("Calibri", 14.25f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
         this.label1.Location = new Point(59, 9);
         this.label1.Name = "label1";
         this.label1.Size = new Size(414, 30);
         this.label1.TabIndex = 95;
         this.label1.Text = "Cyvolor! - Computerkonto aktivieren";
         this.label1.TextAlign = ContentAlignment.MiddleLeft;
         this.label1.MouseDown += new MouseEventHandler(this.label1_MouseDown);
         this.label1.MouseMove += new MouseEventHandler(this.label1_MouseMove);
         //
         // Linie2
         //
         this.Linie2.BackColor = Color.Gainsboro;
         this.Linie2.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
         this.Linie2.ForeColor = Color.Gainsboro;
         this.Linie2.Location = new Point(59, 167);
         this.Linie2.Name = "Linie2";
         this.Linie2.Size = new Size(280, 1);
         this.Linie2.TabIndex = 98;
         this.Linie2.TextAlign = ContentAlignment.BottomLeft;
         //
         // Linie1
         //
         this.Linie1.BackColor = Color.Navy;
         this.Linie1.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
         this.Linie1.Location = new Point(58, 175);
         this.Linie1.Name = "Linie1";
         this.Linie1.Size = new Size(360, 2);
         this.Linie1.TabIndex = 97;
         this.Linie1.TextAlign = ContentAlignment.BottomLeft;
         //
         // msButtons
         //
         this.msButtons.BackColor = Color.Transparent;
         this.msButtons.Dock = DockStyle.None;
         this.msButtons.ImageScalingSize = new Size(32, 32);
         this.msButtons.Items.AddRange(new ToolStripItem[] { this.tsiGo, this.tsiExit });
         this.msButtons.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
         this.msButtons.Location = new Point(91, 185);
         this.msButtons.Name = "msButtons";
         this.msButtons.Size = new Size(418, 44);
         this.msButtons.TabIndex = 771;
         this.msButtons.TabStop = true;
         this.msButtons.Tag = "true";
         this.msButtons.Text = "menuStrip1";
         //
         // tsiGo
         //
         this.tsiGo.AutoSize = false;
         this.tsiGo.BackgroundImageLayout = ImageLayout.None;
         this.tsiGo.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.tsiGo.Margin = new Padding(0, 0, 30, 0);
         this.tsiGo.Name = "tsiGo";
         this.tsiGo.Size = new Size(130, 40);
         this.tsiGo.Tag = "false";
         this.tsiGo.Text = "&anmelden";
         this.tsiGo.Click += new EventHandler(this.tsiGo_Click);
         this.tsiGo.MouseDown += new MouseEventHandler(this.tsiGo_MouseDown);
         this.tsiGo.MouseUp += new MouseEventHandler(this.tsiGo_MouseUp);
         //
         // tsiExit
         //
         this.tsiExit.AutoSize = false;
         this.tsiExit.BackgroundImageLayout = ImageLayout.None;
         this.tsiExit.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.tsiExit.Name = "tsiExit";
         this.tsiExit.Size = new Size(130, 40);
         this.tsiExit.Tag = "false";
         this.tsiExit.Text = "ab&brechen";
         this.tsiExit.Click += new EventHandler(this.tsiExit_Click);
         this.tsiExit.MouseDown += new MouseEventHandler(this.tsiExit_MouseDown);
         this.tsiExit.MouseUp += new MouseEventHandler(this.tsiExit_MouseUp);
         //
         // frmComputerkontoPasswort
         //
         this.AutoScaleMode = AutoScaleMode.None;
         this.BackColor = Color.Gainsboro;
         this.ClientSize = new Size(475, 235);
         this.Controls.Add(this.msButtons);
         this.Controls.Add(this.Linie2);
         this.Controls.Add(this.Linie1);
         this.Controls.Add(this.txtPW);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.lbl3);
         this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
         this.ForeColor = Color.Navy;
         this.FormBorderStyle = FormBorderStyle.None;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmComputerkontoPasswort";
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "Cyvolor! - Einmalpasswort eingeben ...";
         this.Load += new EventHandler(this.frmComputerkontoPasswort_Load);
         this.Paint += new PaintEventHandler(this.frmComputerkontoPasswort_Paint);
         this.MouseDown += new MouseEventHandler(this.frmComputerkontoPasswort_MouseDown);
         this.MouseMove += new MouseEventHandler(this.frmComputerkontoPasswort_MouseMove);
         this.msButtons.ResumeLayout(false);
         this.msButtons.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
