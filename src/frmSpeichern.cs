/*
 * A borderless status window, kept out of the taskbar, that shows a message and an optional
 * progress bar, and can be driven from a worker thread. Each internal method checks InvokeRequired
 * and, if needed, calls itself again on the UI thread through a matching delegate. Invoke blocks
 * the caller until the UI thread has run it. On Load the window stores itself in the base form's
 * frmBaseSpeicherform, and on FormClosed it sets that back to null, so the base form holds a
 * reference only while the window is open.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Cyvolor
	{
	public class frmSpeichern : Form
		{
		private frmBase Basisform		= null;
	#region Designer
		private System.ComponentModel.IContainer components = null;

		internal System.Windows.Forms.ProgressBar progBar;
		internal System.Windows.Forms.Label lbl;

		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		private void InitializeComponent()
		{
		this.progBar = new System.Windows.Forms.ProgressBar();
		this.lbl = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// progBar
		// 
		this.progBar.BackColor = System.Drawing.Color.LightSlateGray;
		this.progBar.Location = new System.Drawing.Point(30, 46);
		this.progBar.Name = "progBar";
		this.progBar.Size = new System.Drawing.Size(290, 10);
		this.progBar.Step = 1;
		this.progBar.TabIndex = 5;
		this.progBar.Visible = false;
		// 
		// lbl
		// 
		this.lbl.BackColor = System.Drawing.Color.Transparent;
		this.lbl.Font = new System.Drawing.Font("Calibri", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbl.Location = new System.Drawing.Point(25, 0);
		this.lbl.Name = "lbl";
		this.lbl.Size = new System.Drawing.Size(320, 35);
		this.lbl.TabIndex = 6;
		this.lbl.Text = "Messenger-Nachrichten löschen . . .";
		this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// frmSpeichern
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(370, 70);
		this.ControlBox = false;
		this.Controls.Add(this.progBar);
		this.Controls.Add(this.lbl);
		this.DoubleBuffered = true;
		this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ForeColor = System.Drawing.Color.Navy;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "frmSpeichern";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "frmSpeichern";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSpeichern_FormClosed);
		this.Load += new System.EventHandler(this.frmSpeichern_Load);
		this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmSpeichern_Paint);
		this.ResumeLayout(false);

		}
		#endregion
		private delegate void CloseFormCallback();
		private delegate void ProgbarPerformStep();
		private delegate void SetProgbarVisibleCallback(bool sichtbar, int progbarmaximum);
		private delegate void SetTextCallback(string textt);

		public frmSpeichern(frmBase basisform)
			{
			InitializeComponent();
			Basisform		= basisform;
			}

		private void frmSpeichern_Paint(object sender, PaintEventArgs e)
			{
			// The gradient runs at 85 degrees across the whole window. The 3-pixel bottom and
			// right lines are centred two pixels in from the edge, so they cover the last three
			// rows and columns and stay fully visible.
			Rectangle r = new Rectangle(new Point(0, 0), new Size(Width, Height));
			LinearGradientBrush gb		= new LinearGradientBrush(r, Color.White, Color.LightSteelBlue, 85F);
			e.Graphics.FillRectangle(gb, r);
			SolidBrush SolidBrush		= new SolidBrush(Color.DimGray);
			Pen Bl1 = new Pen(SolidBrush, 1);
			Pen Bl3 = new Pen(SolidBrush, 3);
			e.Graphics.DrawLine(Bl1, 0, 0, Width, 0);										//Linie oben
			e.Graphics.DrawLine(Bl1, 0, 0, 0, Height);										//Linie links
			e.Graphics.DrawLine(Bl3, 0, Height -2, Width, Height -2);						//Linie unten
			e.Graphics.DrawLine(Bl3, Width -2, 0, Width -2, Height);						//Linie rechts
			}
		#region Formatierung
		internal void SetInfoLabelText(string text)
			{
			if(lbl.InvokeRequired)
				{
				SetTextCallback d = new SetTextCallback(SetInfoLabelText);
				this.Invoke(d, new object[] { text });
				}
			else
				{
				lbl.Text				 = text;
				// The label is the measured text width plus 20, the form adds 50, and the bar is
				// the form minus 60. For example, text 200 wide gives label 220, form 270 and bar
				// 210.
				lbl.Width			= TextRenderer.MeasureText(lbl.Text, lbl.Font).Width +20;
				this.Width			= lbl.Width + 50;
				progBar.Width		= this.Width -60;
				}
			}
		internal void SetInfoProgbarVisible(bool sichtbar, int progbarmaximum)
			{
			if(progBar.InvokeRequired)
				{
				SetProgbarVisibleCallback d = new SetProgbarVisibleCallback(SetInfoProgbarVisible);
				this.Invoke(d, new object[] { sichtbar, progbarmaximum });
				}
			else
				{
				// The bar is emptied before the new Maximum is set, so every run starts from zero.
				progBar.Value			= 0;
				progBar.Maximum		= progbarmaximum;
				// With the bar shown, the label moves up to 10 to make room for the bar at 46.
				// Without it, the label sits at 20.
				if(sichtbar == true)
					{
					progBar.BringToFront();
					lbl.Top = 10;
					}
				else
					lbl.Top = 20;
				this.progBar.Visible = sichtbar;
				}
			}
		internal void InfoProgbarPerformStep()
			{
			if(progBar.InvokeRequired)
				{
				ProgbarPerformStep d = new ProgbarPerformStep(InfoProgbarPerformStep);
				this.Invoke(d, new object[] {});
				}
			else
				{
				// Step is 1, so Maximum equals the number of calls needed to fill the bar. Both
				// Refresh calls repaint at once rather than waiting for a later paint message.
				progBar.PerformStep();
				progBar.Refresh();
				this.Refresh();
				}
			}
		internal void CloseForm()
			{
			if(this.InvokeRequired)
				{
				CloseFormCallback d = new CloseFormCallback(CloseForm);
				this.Invoke(d, new object[] { });
				}
			else
				{
				this.Close();
				}
			}
		#endregion
		#region Form-Ereignisse
		private void frmSpeichern_Load(object sender, EventArgs e)
			{
			Basisform.frmBaseSpeicherform = this;
			}

		private void frmSpeichern_FormClosed(object sender, FormClosedEventArgs e)
			{
			Basisform.frmBaseSpeicherform = null;
			}
		#endregion
		}
	}
