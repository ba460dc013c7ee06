/*
 * Shows a borderless, draggable about window that paints its own gradient background, centred
 * title and version text, and reads its title and version from the executing assembly's
 * attributes. When the owning base form has animation turned on, a shared timer fades the window
 * in after it opens and fades it out before it closes. The Ausblenden flag tells the timer which
 * direction to fade, so the close path must set it before re-enabling the timer. Without a base
 * form, or with animation off, the window appears fully opaque and closes immediately.
 */
using System;
using System.Drawing;

namespace Cyvolor
{
	internal class frmAboutBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the negated cursor offset inside the window, captured on mouse down and added to
		/// the screen cursor position while dragging.
		/// </summary>
		Point mouseposition;
        /// <summary>
        /// May be null; every animation check treats null the same as animation being turned off.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// False while fading in, true once closing has started, so the same timer handler can run
        /// in either direction.
        /// </summary>
        private bool Ausblenden;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label normetoLabel;
        internal System.Windows.Forms.Timer TimerBlend;
        private System.Windows.Forms.MenuStrip msButtons;
        internal System.Windows.Forms.ToolStripMenuItem cmdClose;

        #region "Initialisierung"
        /// <summary>
        /// The title caption is built from AssemblyTitle, so it falls back to the executable's file
        /// name when no title attribute is set.
        /// </summary>
        public frmAboutBox(frmBase basisform)
        {
            this.InitializeComponent();
            this.Basisform = basisform;
            // Übernehmen der Assembly-Informationen.
            this.Text = string.Format("Info über {0}", this.AssemblyTitle);
        }

        public string AssemblyTitle
        {
            get
            {
                // Ruft die Attribute des Titel-Assemblys ab.
                object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (0 < customAttributes.Length)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)(customAttributes[0]);
                    // An empty title is treated like a missing attribute and falls through to the
                    // file-name fallback.
                    if ("" != titleAttribute.Title)
                    {
                        return titleAttribute.Title;
                    }
                }
                // Used when the title attribute is absent or empty. The CodeBase URI ".../Cyvolor.exe"
                // yields "Cyvolor".
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Ruft die Attribute des "Description"-Assemblys ab.
                object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
                if (0 == customAttributes.Length)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyDescriptionAttribute)(customAttributes[0])).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Ruft die Attribute des Produkt-Assemblys ab.
                object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
                if (0 == customAttributes.Length)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyProductAttribute)(customAttributes[0])).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Ruft die Attribute des "Copyright"-Assemblys ab.
                object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
                if (0 == customAttributes.Length)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyCopyrightAttribute)(customAttributes[0])).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Ruft die Attribute des Unternehmens-Assemblys ab.
                object[] customAttributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);
                if (0 == customAttributes.Length)
                {
                    return "";
                }
                return ((System.Reflection.AssemblyCompanyAttribute)(customAttributes[0])).Company;
            }
        }
        #endregion

        #region "Ereignisbehandlungsroutinen"
        private void lblURL_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }
        #endregion

        #region "Methoden"
        private void frmAboutBox_Load(System.Object sender, System.EventArgs e)
        {
            this.msButtons.Renderer = new ButtonToolStripRendererDark();
            this.cmdClose.Select();
            // The form is created at opacity 0.1 with the timer already running, so both have to
            // be overridden here to skip the fade-in.
            if (this.Basisform == null || this.Basisform.Animation == false)
            {
                this.Opacity = 100;
                this.TimerBlend.Enabled = false;
            }
        }

        #region "Paint-Behandlung"
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            // base.OnPaint raises the Paint event, so frmAboutBox_Paint has finished drawing
            // before this call runs.
            clsGrafik.Abrunden(this, 23);
        }

        private void frmAboutBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The rectangle begins 50 pixels above the form and is 50 pixels taller, so the
            // top-to-bottom gradient (angle 90) starts partway down and the top edge is not pure
            // white.
            Rectangle rect = new Rectangle(new Point(0, -50), new Size(this.Width, this.Height + 50));
            System.Drawing.Drawing2D.LinearGradientBrush backBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.LightSlateGray, 90);
            e.Graphics.FillRectangle(backBrush, rect);
            SolidBrush schatten = new SolidBrush(Color.Navy);
            SolidBrush schatten2 = new SolidBrush(Color.DarkGray);
            SolidBrush text = new SolidBrush(Color.Navy);
            Pen stift = new Pen(schatten, 1);
            Pen stift2 = new Pen(schatten2, 1);

            e.Graphics.DrawImage(global::Cyvolor.Properties.Resources.CyvolorSplashDBS, 83, 95, 245, 67);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            string strText = "Cyvolor! - Wissensdatenbank";
            Font TextFont = new Font("Calibri", 18, FontStyle.Bold);
            Int32 width = System.Windows.Forms.TextRenderer.MeasureText("Cyvolor! - Wissensdatenbank", TextFont).Width;
            // Centres the text horizontally; for example, a 420-pixel client width and a 300-pixel
            // measured text width give x = 210 - 150 = 60.
            Int32 x = (this.ClientSize.Width / 2) - (width / 2);
            // The dark grey copy is drawn first, and the navy copy is drawn 3 pixels left and 3
            // pixels up on top of it, which leaves a shadow to the lower right.
            e.Graphics.DrawString(strText, TextFont, schatten2, x, 21);
            e.Graphics.DrawString(strText, TextFont, text, x - 3, 18);
            e.Graphics.DrawLine(stift, 40, 60, this.ClientSize.Width - 40, 60);
            strText = string.Format("Version {0}", this.AssemblyVersion);
            TextFont = new Font("Calibri", 14, FontStyle.Bold);
            width = System.Windows.Forms.TextRenderer.MeasureText(strText, TextFont).Width;
            x = (this.ClientSize.Width / 2) - (width / 2);
            e.Graphics.DrawString(strText, TextFont, schatten2, x, 68);
            e.Graphics.DrawString(strText, TextFont, text, x - 3, 65);
            e.Graphics.DrawLine(stift, 40, 170, this.ClientSize.Width - 40, 170);
            // The label is auto-sized, so it is centred again on every paint in case its width has
            // changed.
            this.normetoLabel.Left = (this.ClientSize.Width / 2) - (this.normetoLabel.Width / 2);
        }
        #endregion

        #region "Fenstersteuerung"

        // Fenster schließen
        #region "Fenster schließen"
        private void frmAboutBox_Schliessen()
        {
            // Fading out is only started when an animating base form exists; otherwise the form
            // closes at once.
            if ((this.Basisform == null) || this.Basisform.Animation == false)
            {
                this.Close();
            }
            else
            {
                this.Ausblenden = true;
                // Turning the timer on with Ausblenden set makes each tick lower the opacity until
                // TimerBlend_Tick closes the form.
                this.TimerBlend.Enabled = true;
            }
        }
        #endregion

        // Ermöglicht es eine Komponentenlose Form zu verschieben
        #region "Mouse-Routinen"
        private void frmAboutBox_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //Speichert die Mausposition innerhalb des Fensters

            this.mouseposition = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// Moving the window is needed because the form has no border or title bar to drag by.
        /// </summary>
        private void frmAboutBox_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Point CursorLoc;

            //Verschiebt die Form nur, wenn die linke Maustaste gedrückt wird

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                CursorLoc = System.Windows.Forms.Control.MousePosition;
                // Adding the negated click offset keeps the window at the same distance from the
                // cursor; for example, a click at (30,10) with the cursor at screen (500,300) puts
                // the form at (470,290).
                CursorLoc.Offset(this.mouseposition.X, this.mouseposition.Y);
                this.Location = CursorLoc;
            }
        }
        #endregion
        #endregion

        #region "Button-Ereignisse"
        private void cmdClose_Click(Object eventSender, System.EventArgs eventArgs)
        {
            frmAboutBox_Schliessen();
        }

        private void normetoLabel_Click(Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // Shell execution hands the address to the system's default handler instead of
                // starting it as a program.
                System.Diagnostics.ProcessStartInfo oInfo = new System.Diagnostics.ProcessStartInfo();
                oInfo.UseShellExecute = true;
                oInfo.FileName = "https://www.softwarehaus.example";
                System.Diagnostics.Process.Start(oInfo);
                // The form only closes if starting the process did not throw; any exception is
                // swallowed and the window stays open.
                this.Close();
            }
            catch
            {
            }
        }

        #endregion

        #region "Ausblenden des Form"
        /// <summary>
        /// Runs every 40 ms: going up from 0.1 takes about nine ticks to reach full opacity, and
        /// coming down from 1 takes about nine ticks before the form closes.
        /// </summary>
        private void TimerBlend_Tick(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (!this.Ausblenden)
            {
                this.Opacity = this.Opacity + 0.1;
                if (this.Opacity >= 1)
                {
                    this.TimerBlend.Enabled = false;
                }
            }
            else
            {
                this.Opacity = this.Opacity - 0.1;
                // The form closes at 0.1 rather than 0, which matches the opacity it started from.
                if (this.Opacity <= 0.1)
                {
                    this.TimerBlend.Enabled = false;
                    this.Close();
                }
            }
        }
        #endregion

        #region "MouseDown im Zurück-Button"
        private void cmdClose_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.cmdClose.Tag = true; // für OwnerDraw - Darkmode fähig - Winforms malt nur noch die OnPaint-Ereignisse der Buttons, wenn es im tag True steht  
        }

        private void cmdClose_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.cmdClose.Tag = false; // für OwnerDraw - Darkmode fähig - Winforms malt nur noch die OnPaint-Ereignisse der Buttons, wenn es im tag True steht  
        }
        #endregion

        #endregion

        #region "Designer"
        /// <summary>
        /// Disposes the container that owns the tooltip and the timer, which stops the timer before
        /// the form itself is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starting with Opacity 0.1 and the timer enabled makes the fade-in begin without any
        /// code, unless frmAboutBox_Load turns it off. StartPosition is Manual, so the form's
        /// initial position depends on a Location being set elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.normetoLabel = new System.Windows.Forms.Label();
            this.TimerBlend = new System.Windows.Forms.Timer(this.components);
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.cmdClose = new System.Windows.Forms.ToolStripMenuItem();
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.ForeColor = Color.Navy;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 200;
            this.toolTip1.ShowAlways = true;
            // 
            // normetoLabel
            // 
            this.normetoLabel.AutoSize = true;
            this.normetoLabel.BackColor = Color.Transparent;
            this.normetoLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.normetoLabel.Font = new Font("Calibri", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            this.normetoLabel.Location = new Point(50, 176);
            this.normetoLabel.Name = "normetoLabel";
            this.normetoLabel.Size = new Size(253, 14);
            this.normetoLabel.TabIndex = 576;
            this.normetoLabel.Text = "Beispiel Softwarehaus";
            this.normetoLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.normetoLabel.Click += new System.EventHandler(this.normetoLabel_Click);
            // 
            // TimerBlend
            // 
            this.TimerBlend.Enabled = true;
            this.TimerBlend.Interval = 40;
            this.TimerBlend.Tick += new System.EventHandler(this.TimerBlend_Tick);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdClose});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new Point(148, 203);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new Size(128, 44);
            this.msButtons.TabIndex = 655;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            // 
            // cmdClose
            // 
            this.cmdClose.AutoSize = false;
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdClose.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new Size(120, 40);
            this.cmdClose.Tag = "false";
            this.cmdClose.Text = "&schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.cmdClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdClose_MouseDown);
            this.cmdClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdClose_MouseUp);
            // 
            // frmAboutBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(420, 255);
            this.Controls.Add(this.normetoLabel);
            this.Controls.Add(this.msButtons);
            this.DoubleBuffered = true;
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutBox";
            this.Opacity = 0.1D;
            this.Padding = new System.Windows.Forms.Padding(12, 11, 12, 11);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AboutBox";
            this.Load += new System.EventHandler(this.frmAboutBox_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAboutBox_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAboutBox_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAboutBox_MouseMove);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
