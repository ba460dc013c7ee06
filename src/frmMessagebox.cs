/*
 * Shows a borderless, custom-drawn message box whose icon, text and buttons are chosen by two
 * strings passed to the constructor, and exposes the user's choice in the public msgResult field.
 * The constructor only stores its arguments; the Load handler then sizes the form from the title
 * and message, configures and centres up to three menu-strip items as buttons, and keeps the form
 * centred on the point it had before resizing. When the base form's Animation flag is set,
 * TimerBlend fades the form in on open and out on close; otherwise it appears and closes at once.
 * Button clicks set msgResult and then go through one shared close routine, and a box without
 * buttons closes itself via TimerMsgBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{

    public class frmMessagebox : System.Windows.Forms.Form
    {
        #region "Designer"
        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.

        protected override void Dispose(bool disposing)
        {
            // components holds the two timers, so disposing it stops and releases them along with
            // the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        // Sie kann mit dem Windows Form-Designer modifiziert werden.
        // Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        internal System.Windows.Forms.Timer TimerMsgBox;
        /// <summary>
        /// Starts enabled from the designer so the fade-in begins as soon as the form runs; each 40
        /// ms tick moves Opacity by 0.1, so fading from the initial 0.1 to 1 takes about nine
        /// ticks, roughly 360 ms.
        /// </summary>
        internal System.Windows.Forms.Timer TimerBlend;
        internal System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Label lblText;
        internal System.Windows.Forms.Label Linie1;
        private System.Windows.Forms.CheckBox chkAll;
        /// <summary>
        /// Menu strip used as the button bar; its three items act as push buttons whose text,
        /// width, visibility and shortcut are rewritten per ButtonType in the Load handler.
        /// </summary>
        private System.Windows.Forms.MenuStrip msButtons;
        internal System.Windows.Forms.ToolStripMenuItem cmd1;
        internal System.Windows.Forms.ToolStripMenuItem cmd2;
        internal System.Windows.Forms.ToolStripMenuItem cmd3;
        /// <summary>
        /// Builds the controls and wires their events; the form starts at Opacity 0.1 with no
        /// border and no taskbar entry, and because StartPosition is Manual the Load handler
        /// positions it from its current Left and Top.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimerMsgBox = new System.Windows.Forms.Timer(components);
            this.TimerMsgBox.Tick += new System.EventHandler(this.TimerMsgBox_Tick);
            this.TimerBlend = new System.Windows.Forms.Timer(this.components);
            this.TimerBlend.Tick += new System.EventHandler(this.TimerBlend_Tick);
            this.lblTitel = new System.Windows.Forms.Label();
            this.lblTitel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitel_MouseDown);
            this.lblTitel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitel_MouseMove);
            this.lblText = new System.Windows.Forms.Label();
            this.lblText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblText_MouseDown);
            this.lblText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblText_MouseMove);
            this.Linie1 = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.cmd1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmd1.Click += new System.EventHandler(this.cmd1_Click);
            this.cmd1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.cmd1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.cmd2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmd2.Click += new System.EventHandler(this.cmd2_Click);
            this.cmd2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.cmd2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.cmd3 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmd3.Click += new System.EventHandler(this.cmd3_Click);
            this.cmd3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.cmd3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            //
            //TimerMsgBox
            //
            this.TimerMsgBox.Interval = 1500;
            //
            //TimerBlend
            //
            this.TimerBlend.Enabled = true;
            this.TimerBlend.Interval = 40;
            //
            //lblTitel
            //
            this.lblTitel.AutoSize = true;
            this.lblTitel.BackColor = System.Drawing.Color.Transparent;
            this.lblTitel.Font = new System.Drawing.Font("Calibri", 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.lblTitel.Location = new System.Drawing.Point(70, 17);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(178, 26);
            this.lblTitel.TabIndex = 100;
            this.lblTitel.Text = "Cyvolor! - Messagebox";
            this.lblTitel.TextAlign = ContentAlignment.BottomLeft;
            //
            //lblText
            //
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.lblText.Location = new System.Drawing.Point(72, 55);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(46, 18);
            this.lblText.TabIndex = 101;
            this.lblText.Text = "label1";
            //
            //Linie1
            //
            this.Linie1.BackColor = System.Drawing.Color.Navy;
            this.Linie1.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.Linie1.Location = new System.Drawing.Point(72, 97);
            this.Linie1.Name = "Linie1";
            this.Linie1.Size = new System.Drawing.Size(260, 1);
            this.Linie1.TabIndex = 102;
            this.Linie1.TextAlign = ContentAlignment.BottomLeft;
            this.Linie1.Visible = false;
            //
            //chkAll
            //
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.chkAll.ForeColor = System.Drawing.Color.Navy;
            this.chkAll.Location = new System.Drawing.Point(84, 100);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(140, 22);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "für alle anwenden";
            this.chkAll.UseVisualStyleBackColor = false;
            this.chkAll.Visible = false;
            //
            //msButtons
            //
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cmd1,
				this.cmd2,
				this.cmd3
			});
            this.msButtons.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new System.Drawing.Point(41, 137);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(358, 44);
            this.msButtons.TabIndex = 0;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            //
            //cmd1
            //
            this.cmd1.AutoSize = false;
            this.cmd1.BackgroundImageLayout = ImageLayout.None;
            this.cmd1.Name = "cmd1";
            this.cmd1.ShortcutKeys = Keys.J | Keys.Alt;
            this.cmd1.Size = new System.Drawing.Size(110, 40);
            this.cmd1.Tag = "false";
            this.cmd1.Text = "&ja";
            //
            //cmd2
            //
            this.cmd2.AutoSize = false;
            this.cmd2.BackgroundImageLayout = ImageLayout.None;
            this.cmd2.Name = "cmd2";
            this.cmd2.ShortcutKeys = Keys.N | Keys.Alt;
            this.cmd2.Size = new System.Drawing.Size(110, 40);
            this.cmd2.Tag = "false";
            this.cmd2.Text = "&nein";
            //
            //cmd3
            //
            this.cmd3.AutoSize = false;
            this.cmd3.BackgroundImageLayout = ImageLayout.None;
            this.cmd3.Name = "cmd3";
            this.cmd3.ShortcutKeys = Keys.B | Keys.Alt;
            this.cmd3.Size = new System.Drawing.Size(130, 40);
            this.cmd3.Tag = "false";
            this.cmd3.Text = "ab&brechen";
            //
            //frmMessagebox
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.Linie1);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.msButtons);
            this.Cursor = Cursors.Default;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 12.0f);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmMessagebox";
            this.Opacity = 0.1;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "frmMessagebox";
            this.Load += new System.EventHandler(this.frmMessagebox_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmMessagebox_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMessagebox_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMessagebox_MouseMove);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// Picks the icon drawn in the Paint handler; a value outside the listed ones draws no
        /// icon.
        /// </summary>
        private string MsgBoxType = "";
        //"Info","Warnung","Frage","Error","OK","Update"
        private string ButtonType = "";
        //"None", "Ok","JaNein","JaNeinAlle","JaNeinAbbruch","UpdateCancel"
        public cyvolorResult msgResult;
        /// <summary>
        /// Direction for TimerBlend: false fades in, true fades out and then closes; only the close
        /// routine sets it to true.
        /// </summary>
        private bool Ausblenden;
        /// <summary>
        /// Initial state of the apply-to-all checkbox, applied only for ButtonType JaNeinAlle.
        /// </summary>
        private bool boolChkChecked;
        /// <summary>
        /// May be null; then there is no fade animation and no base form is reactivated on close.
        /// </summary>
        private frmBase Basisform;
        private string sTitel = "";
        private string sChkText = "";
        /// <summary>
        /// Width of the gradient strip on the left where the icon sits; the message indent (Links +
        /// 20 = 70) and the horizontal centre used for the buttons are measured from it.
        /// </summary>
        private int Links = 50;
        private string sMeldung = "";
        /// <summary>
        /// Negative offset from the mouse press point to the form's top-left corner, set on mouse
        /// down and added to the screen cursor position while dragging.
        /// </summary>
        private Point mouseposition;
        /// <summary>
        /// Only stores the arguments; all sizing waits for Load, when the controls exist with their
        /// designer sizes.
        /// </summary>
        public frmMessagebox(string Typ, string Button, string Titel, string Meldung, frmBase basisform, string chkText, bool chkChecked)
        {
            InitializeComponent();
            MsgBoxType = Typ;
            ButtonType = Button;
            sTitel = Titel;
            sChkText = chkText;
            boolChkChecked = chkChecked;
            sMeldung = Meldung;
            Basisform = basisform;
        }
        private void frmMessagebox_Load(System.Object sender, System.EventArgs e)
        {
            // Without a base form, or with its Animation off, the fade is skipped: the form
            // becomes fully opaque at once and TimerBlend, enabled by the designer, is stopped.
            if (Basisform != null)
            {
                if (Basisform.Animation == false)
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
            // The centre is taken before any resizing so the form can be re-centred on the same
            // point at the end; e.g. at Left 100, Top 100 and the designer size 400x200 the centre
            // is (300, 200).
            int X2 = this.Left + this.Width / 2;
            int Y2 = this.Top + this.Height / 2;
            // With Links at 50 this is 70, so each branch sets the message label width to the form
            // width minus 90, e.g. 310 for a 400 px form.
            int intMsgLinks = Links + 20;
            this.lblTitel.Text = sTitel;
            this.lblText.Text = sMeldung;
            // Width needed for the title plus a 40 px margin, never less than 400; the button
            // branches may widen it further.
            int intBreite = lblTitel.Left + lblTitel.Width + 40;
            //the messagebox gets at least that wide
            if (intBreite < 400)
            {
                intBreite = 400;
            }
            // The message starts 12 px below the title; with the designer sizes that is 17 + 26 +
            // 12 = 55.
            lblText.Top = lblTitel.Top + lblTitel.Height + 12;
            int intZeileHoehe = 0;
            // VERSCHIEDENE FÄLLE                                **************************
            if (ButtonType == "None")
            {
                this.Width = intBreite;
                this.lblText.Width = intBreite - (intMsgLinks + 20);
                // The label height is the value returned by clsZeilen.Zeilenzähler for the text at
                // this width and font, multiplied by the per-line height it returns through the
                // out parameter; e.g. 3 and 18 give 54 px.
                int intLabelHeight = (int)clsZeilen.Zeilenzähler(sMeldung, lblText.Width, lblText.Font, out intZeileHoehe);
                this.lblText.Height = intLabelHeight * intZeileHoehe;
                // With no buttons the bar is hidden, the form ends 30 px below the text, and
                // TimerMsgBox is started so the box closes itself after 1500 ms.
                this.msButtons.Visible = false;
                this.Height = lblText.Top + lblText.Height + 30;
                this.TimerMsgBox.Enabled = true;
            }
            else
            {
                this.msButtons.Renderer = new ButtonToolStripRendererMsg();
                Graphics g = msButtons.CreateGraphics();
                // Shared button width: the measured width of "Nein" in the button font plus 70 px
                // of padding.
                int breiteOk = (int)g.MeasureString("Nein", this.cmd1.Font).Width + 70;
                // Provisional position from the designer height; it is set again once the final
                // height is known.
                msButtons.Top = this.Height - (this.msButtons.Height + 15);
                int breiteAb;
                // Ok shows only cmd2, relabelled as OK, so the answer comes from cmd2_Click with
                // the result OK.
                if (ButtonType == "Ok")
                {
                    this.cmd1.Visible = false;
                    this.cmd2.Width = breiteOk;
                    this.cmd2.Visible = true;
                    this.cmd2.Text = "&OK";
                    this.cmd2.ShortcutKeys = Keys.O | Keys.Alt;
                    this.cmd2.Select();
                    this.cmd3.Visible = false;
                    // Widen the form if the button bar plus 50 px does not fit; the text width and
                    // height are derived only after the final width is known, because the line
                    // count depends on it.
                    if (intBreite < msButtons.Left + msButtons.Width + 50)
                    {
                        intBreite = msButtons.Left + msButtons.Width + 50;
                    }
                    this.Width = intBreite;
                    this.lblText.Width = intBreite - (intMsgLinks + 20);
                    int intLabelHeight = (int)clsZeilen.Zeilenzähler(sMeldung, lblText.Width, lblText.Font, out intZeileHoehe);
                    this.lblText.Height = intLabelHeight * intZeileHoehe;
                    // Buttons are centred in the area right of the left strip: for a 400 px form
                    // the centre is 50 + 350 / 2 = 225, so a 358 px bar would start at 46 and is
                    // pushed to the minimum of 65.
                    int intMitte = Links + (this.Width - Links) / 2;
                    msButtons.Left = intMitte - msButtons.Width / 2;
                    if (msButtons.Left < 65)
                    {
                        msButtons.Left = 65;
                    }
                }
                else if (ButtonType == "JaNein")
                {
                    // Yes/No uses cmd1 and cmd3 with cmd2 hidden, so the answers come from
                    // cmd1_Click (Yes) and cmd3_Click (No); the 20 px right margin on cmd1 keeps
                    // the two apart.
                    this.cmd1.Width = breiteOk;
                    this.cmd1.Visible = true;
                    this.cmd1.Text = "&ja";
                    this.cmd1.ShortcutKeys = Keys.J | Keys.Alt;
                    this.cmd1.Margin = new Padding(0, 0, 20, 0);
                    this.cmd2.Visible = false;
                    this.cmd3.Width = breiteOk;
                    this.cmd3.Visible = true;
                    this.cmd3.Text = "&nein";
                    this.cmd3.ShortcutKeys = Keys.N | Keys.Alt;
                    if (intBreite < msButtons.Left + msButtons.Width + 50)
                    {
                        intBreite = msButtons.Left + msButtons.Width + 50;
                    }
                    this.Width = intBreite;
                    this.lblText.Width = intBreite - (intMsgLinks + 20);
                    int intLabelHeight = (int)clsZeilen.Zeilenzähler(sMeldung, lblText.Width, lblText.Font, out intZeileHoehe);
                    this.lblText.Height = intLabelHeight * intZeileHoehe;
                    int intMitte = Links + (this.Width - Links) / 2;
                    msButtons.Left = intMitte - msButtons.Width / 2;
                    if (msButtons.Left < 65)
                    {
                        msButtons.Left = 65;
                    }
                }
                else if (ButtonType == "JaNeinAlle")
                {
                    // Same buttons as JaNein; the separator line and apply-to-all checkbox are
                    // added after the height is set.
                    this.cmd1.Width = breiteOk;
                    this.cmd1.Margin = new Padding(0, 0, 20, 0);
                    this.cmd1.Visible = true;
                    this.cmd1.Text = "&ja";
                    this.cmd1.ShortcutKeys = Keys.J | Keys.Alt;
                    this.cmd2.Visible = false;
                    this.cmd3.Width = breiteOk;
                    this.cmd3.Visible = true;
                    this.cmd3.Text = "&nein";
                    this.cmd3.ShortcutKeys = Keys.N | Keys.Alt;
                    if (intBreite < msButtons.Left + msButtons.Width + 50)
                    {
                        intBreite = msButtons.Left + msButtons.Width + 50;
                    }
                    this.Width = intBreite;
                    this.lblText.Width = intBreite - (intMsgLinks + 20);
                    int intLabelHeight = (int)clsZeilen.Zeilenzähler(sMeldung, lblText.Width, lblText.Font, out intZeileHoehe);
                    this.lblText.Height = intLabelHeight * intZeileHoehe;
                    int intMitte = Links + (this.Width - Links) / 2;
                    msButtons.Left = intMitte - msButtons.Width / 2;
                    if (msButtons.Left < 65)
                    {
                        msButtons.Left = 65;
                    }
                }
                else if (ButtonType == "JaNeinAbbruch")
                {
                    // Three buttons: cmd3 gets its own width from the measured "abbrechen" plus 40
                    // px, and the Alt shortcuts follow the underlined letters j, n and a.
                    breiteAb = (int)g.MeasureString("abbrechen", this.cmd1.Font).Width + 40;
                    this.cmd1.Width = breiteOk;
                    this.cmd1.Visible = true;
                    this.cmd1.Text = "&ja";
                    this.cmd1.ShortcutKeys = Keys.J | Keys.Alt;
                    this.cmd2.Width = breiteOk;
                    this.cmd2.Visible = true;
                    this.cmd2.Text = "&nein";
                    this.cmd2.ShortcutKeys = Keys.N | Keys.Alt;
                    this.cmd3.Width = breiteAb;
                    this.cmd3.Visible = true;
                    this.cmd3.Text = "&abbrechen";
                    this.cmd3.ShortcutKeys = Keys.A | Keys.Alt;
                    if (intBreite < msButtons.Left + msButtons.Width + 50)
                    {
                        intBreite = msButtons.Left + msButtons.Width + 50;
                    }
                    this.Width = intBreite;
                    this.lblText.Width = intBreite - (intMsgLinks + 20);
                    int intLabelHeight = (int)clsZeilen.Zeilenzähler(sMeldung, lblText.Width, lblText.Font, out intZeileHoehe);
                    this.lblText.Height = intLabelHeight * intZeileHoehe;
                    int intMitte = Links + (this.Width - Links) / 2;
                    msButtons.Left = intMitte - msButtons.Width / 2;
                    if (msButtons.Left < 65)
                    {
                        msButtons.Left = 65;
                    }
                }
                else if (ButtonType == "UpdateCancel")
                {
                    // cmd1 and cmd3 both take the width measured for "aktualisieren" plus 40, so
                    // the two buttons match; the click handlers map cmd1 to Yes and cmd3 to Abort.
                    breiteAb = (int)g.MeasureString("aktualisieren", this.cmd1.Font).Width + 40;
                    this.cmd1.Width = breiteAb;
                    this.cmd1.Margin = new Padding(0, 0, 20, 0);
                    this.cmd1.Visible = true;
                    this.cmd1.Text = "&aktualisieren";
                    this.cmd1.ShortcutKeys = Keys.A | Keys.Alt;
                    this.cmd2.Visible = false;
                    this.cmd2.ShortcutKeys = Keys.N | Keys.Alt;
                    this.cmd3.Width = breiteAb;
                    this.cmd3.Visible = true;
                    this.cmd3.Text = "&schließen";
                    this.cmd3.ShortcutKeys = Keys.S | Keys.Alt;
                    if (intBreite < msButtons.Left + msButtons.Width + 50)
                    {
                        intBreite = msButtons.Left + msButtons.Width + 50;
                    }
                    this.Width = intBreite;
                    this.lblText.Width = intBreite - (intMsgLinks + 20);
                    int intLabelHeight = (int)clsZeilen.Zeilenzähler(sMeldung, lblText.Width, lblText.Font, out intZeileHoehe);
                    this.lblText.Height = intLabelHeight * intZeileHoehe;
                    int intMitte = Links + (this.Width - Links) / 2;
                    msButtons.Left = intMitte - msButtons.Width / 2;
                    if (msButtons.Left < 65)
                    {
                        msButtons.Left = 65;
                    }
                }
                // Height is text bottom + 30 + button height + 20; JaNeinAlle adds 40 instead of
                // 20 to make room for the line and checkbox above the buttons. E.g. text bottom
                // 109 and button height 40 give 199, or 219 for JaNeinAlle.
                if (ButtonType == "JaNeinAlle")
                {
                    this.Height = lblText.Top + lblText.Height + 30 + this.cmd1.Height + 40;
                }
                else
                {
                    this.Height = lblText.Top + lblText.Height + 30 + this.cmd1.Height + 20;
                }
                // Buttons sit 15 px above the bottom edge; the line and checkbox below are placed
                // relative to this final position, 37 and 32 px above it.
                msButtons.Top = this.Height - (this.msButtons.Height + 15);
                if (ButtonType == "JaNeinAlle")
                {
                    this.Linie1.Top = this.msButtons.Top - 37;
                    this.Linie1.Width = this.Width - this.Linie1.Left - 20;
                    this.Linie1.Visible = true;
                    // An empty chkText keeps the designer caption of the checkbox.
                    if (sChkText != "")
                    {
                        this.chkAll.Text = sChkText;
                    }
                    this.chkAll.Checked = boolChkChecked;
                    this.chkAll.Top = this.msButtons.Top - 32;
                    this.chkAll.Visible = true;
                    this.chkAll.Select();
                }
                // These selects run after the checkbox select, so focus ends on cmd1 even for
                // JaNeinAlle.
                msButtons.Select();
                this.cmd1.Select();
            }
            // Re-centre on the point saved before resizing; e.g. centre (300, 200) and final size
            // 460x180 give Left 70 and Top 110.
            this.Left = X2 - this.Width / 2;
            this.Top = Y2 - this.Height / 2;
        }

        #region "Paint, etc."

        /// <summary>
        /// Fills a 50 px vertical gradient strip on the left and a slanted gradient over the rest,
        /// draws 1 px border lines and 2 px corner arcs from 46 px squares, then the 28x28 icon at
        /// (12, 12) chosen by MsgBoxType.
        /// </summary>
        private void frmMessagebox_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //DRAW THE BACKGROUND
            if (this.Width > 0 & this.Height > 0)
            {
                // The strip rectangle is 30 px taller than the form; drawing outside the form is
                // clipped.
                Rectangle R = new Rectangle(new Point(0, 0), new Size(50, this.Height + 30));
                System.Drawing.Drawing2D.LinearGradientBrush MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(R, Color.White, Color.LightSlateGray, 90.0F);
                e.Graphics.FillRectangle(MyBrush, R);
                Rectangle R2 = new Rectangle(new Point(50, 0), new Size(this.Width - 50, this.Height));
                System.Drawing.Drawing2D.LinearGradientBrush MyBrush2 = new System.Drawing.Drawing2D.LinearGradientBrush(R2, Color.White, Color.LightSteelBlue, 83.0F);
                e.Graphics.FillRectangle(MyBrush2, R2);
                SolidBrush mySolidBrush = new SolidBrush(Color.DimGray);
                Pen myRectpen = new Pen(mySolidBrush, 1);
                //BORDER LINES
                e.Graphics.DrawLine(myRectpen, 0, 0, this.Width - 22, 0);
                // The straight border lines stop short of the corners, where the arcs are drawn
                // instead.
                e.Graphics.DrawLine(myRectpen, this.Width - 1, 15, this.Width - 1, this.Height);
                e.Graphics.DrawLine(myRectpen, 0, 23, 0, this.Height - 15);
                e.Graphics.DrawLine(myRectpen, 0, this.Height - 1, this.Width, this.Height - 1);
                //ROUND THE CORNERS
                // THE PEN (USED TO DRAW THE BORDER)
                myRectpen = new Pen(mySolidBrush, 2);
                //THE RECTANGLE AREA EQUAL TO THE SIZE(THE TOP CORNER AND ITS WIDTH AND HEIGHT
                // OF THE FOR USED TO SET THE AREA DIMENSIONS)
                Rectangle ArcRec = new Rectangle(this.ClientRectangle.Location, new Size(46, 46));
                // The first square is shifted to (-1, -1) so the 2 px arc lies on the edge; the
                // other corners reuse it by moving only X or Y.
                ArcRec.Y = -1;
                ArcRec.X = -1;
                e.Graphics.DrawArc(myRectpen, ArcRec, 180, 90);
                //TOP RIGHT
                ArcRec.X = this.ClientRectangle.Right - 46;
                e.Graphics.DrawArc(myRectpen, ArcRec, 270, 90);
                //BOTTOM RIGHT
                ArcRec = new Rectangle(ArcRec.X, ArcRec.Y, 46, 46);
                ArcRec.Y = this.ClientRectangle.Bottom - 46;
                e.Graphics.DrawArc(myRectpen, ArcRec, 0, 90);
                //BOTTOM LEFT
                ArcRec.X = this.ClientRectangle.Left - 1;
                e.Graphics.DrawArc(myRectpen, ArcRec, 90, 90);
            }
            //DRAW THE PICTURE
            if (MsgBoxType == "Info")
            {
                e.Graphics.DrawImage(Properties.Resources.msgInfo, 12, 12, 28, 28);
            }
            else if (MsgBoxType == "Frage")
            {
                e.Graphics.DrawImage(Properties.Resources.msgFrage, 12, 12, 28, 28);
            }
            else if (MsgBoxType == "Warnung")
            {
                e.Graphics.DrawImage(Properties.Resources.msgWarning, 12, 12, 28, 28);
            }
            else if (MsgBoxType == "Error")
            {
                e.Graphics.DrawImage(Properties.Resources.msgError, 12, 12, 28, 28);
            }
            else if (MsgBoxType == "OK")
            {
                e.Graphics.DrawImage(Properties.Resources.msgOK, 12, 12, 28, 28);
            }
            else if (MsgBoxType == "Update")
            {
                e.Graphics.DrawImage(Properties.Resources.msgUpdate, 12, 12, 28, 28);
            }
        }
        /// <summary>
        /// base.OnPaint raises the Paint event, so the handler above draws first and
        /// clsGrafik.Abrunden(this, 23) runs after every paint.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            clsGrafik.Abrunden(this, 23);
        }

        /// <summary>
        /// Shared close path for the buttons and the auto-close timer. With animation it only
        /// starts the fade-out, and the form closes later in TimerBlend_Tick; otherwise it closes
        /// at once and brings the base form to the front unless that form is minimized.
        /// </summary>
        private void frmMessagebox_Schliessen()
        {
            if (Basisform != null)
            {
                if (Basisform.Animation == true)
                {
                    Ausblenden = true;
                    TimerBlend.Enabled = true;
                }
                else
                {
                    this.Close();
                    if (Basisform.WindowState != FormWindowState.Minimized)
                    {
                        Basisform.Activate();
                        Basisform.BringToFront();
                    }
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion
        /// <summary>
        /// Fires after TimerMsgBox has run for 1500 ms, which is enabled only for the button-less
        /// box.
        /// </summary>
        private void TimerMsgBox_Tick(System.Object sender, System.EventArgs e)
        {
            frmMessagebox_Schliessen();
        }

        /// <summary>
        /// Fading in adds 0.1 per tick until opacity reaches 1, then a button-less box starts its
        /// auto-close timer; fading out subtracts 0.1 per tick, closes at or below 0.1 and
        /// reactivates the base form as the close routine does.
        /// </summary>
        private void TimerBlend_Tick(System.Object sender, System.EventArgs e)
        {
            if (!Ausblenden)
            {
                this.Opacity += 0.1F;
                if (this.Opacity >= 1)
                {
                    TimerBlend.Enabled = false;
                    if (ButtonType == "None")
                    {
                        TimerMsgBox.Enabled = true;
                    }
                }
            }
            else
            {
                this.Opacity -= 0.1F;
                if (this.Opacity <= 0.1)
                {
                    TimerBlend.Enabled = false;
                    this.Close();
                    if (Basisform != null)
                    {
                        if (Basisform.WindowState != FormWindowState.Minimized)
                        {
                            Basisform.Activate();
                            Basisform.BringToFront();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// msgResult is set before the close routine runs, so it already holds the answer when the
        /// form closes; for JaNeinAlle a ticked checkbox turns Yes into YesAll.
        /// </summary>
        private void cmd1_Click(object sender, System.EventArgs e)
        {
            if (ButtonType == "JaNein")
            {
                msgResult = cyvolorResult.Yes;
            }
            else if (ButtonType == "JaNeinAlle")
            {
                if (this.chkAll.Checked)
                {
                    msgResult = cyvolorResult.YesAll;
                }
                else
                {
                    msgResult = cyvolorResult.Yes;
                }
            }
            else if (ButtonType == "JaNeinAbbruch")
            {
                msgResult = cyvolorResult.Yes;
            }
            else if (ButtonType == "UpdateCancel")
            {
                msgResult = cyvolorResult.Yes;
            }
            frmMessagebox_Schliessen();
        }
        /// <summary>
        /// cmd2 is visible only for Ok and JaNeinAbbruch, the two cases handled here, giving OK or
        /// No.
        /// </summary>
        private void cmd2_Click(object sender, System.EventArgs e)
        {
            if (ButtonType == "Ok")
            {
                msgResult = cyvolorResult.OK;
            }
            else if (ButtonType == "JaNeinAbbruch")
            {
                msgResult = cyvolorResult.No;
            }
            frmMessagebox_Schliessen();
        }
        /// <summary>
        /// cmd3 carries the negative answer: No, or NoAll with the checkbox ticked for JaNeinAlle,
        /// and Abort for JaNeinAbbruch and UpdateCancel.
        /// </summary>
        private void cmd3_Click(object sender, System.EventArgs e)
        {
            if (ButtonType == "JaNein")
            {
                msgResult = cyvolorResult.No;
            }
            else if (ButtonType == "JaNeinAlle")
            {
                if (this.chkAll.Checked)
                {
                    msgResult = cyvolorResult.NoAll;
                }
                else
                {
                    msgResult = cyvolorResult.No;
                }
            }
            else if (ButtonType == "JaNeinAbbruch")
            {
                msgResult = cyvolorResult.Abort;
            }
            else if (ButtonType == "UpdateCancel")
            {
                msgResult = cyvolorResult.Abort;
            }
            frmMessagebox_Schliessen();
        }
        #region "Movement"
        /// <summary>
        /// Stores the negated press point so that screen cursor plus this offset equals the form's
        /// top-left corner; a press at (30, 10) stores (-30, -10).
        /// </summary>
        private void frmMessagebox_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseposition = new Point(-e.X, -e.Y);
        }
        private void lblTitel_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Label coordinates are relative to the label, so its Left and Top are subtracted to
            // get the offset to the form origin; a press at (5, 4) in the title at (70, 17) stores
            // (-75, -21).
            mouseposition = new Point(-e.X - lblTitel.Left, -e.Y - lblTitel.Top);
        }
        private void lblTitel_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                // While the left button is held the form follows the cursor: with offset (-75,
                // -21) and the cursor at screen (575, 321) the form moves to (500, 300).
                Point moveposition = Control.MousePosition;
                moveposition.Offset(mouseposition.X, mouseposition.Y);
                this.Location = moveposition;
            }
        }
        private void frmMessagebox_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                // Same drag step for presses that started on the form background.
                Point moveposition = Control.MousePosition;
                moveposition.Offset(mouseposition.X, mouseposition.Y);
                this.Location = moveposition;
            }

        }
        private void lblText_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left))
            {
                // Same drag step for presses that started on the message text.
                Point moveposition = Control.MousePosition;
                moveposition.Offset(mouseposition.X, mouseposition.Y);
                this.Location = moveposition;
            }
        }
        private void lblText_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same conversion as for the title label, using the text label's position.
            mouseposition = new Point(-e.X - lblText.Left, -e.Y - lblText.Top);
        }

        #endregion
        /// <summary>
        /// Tag becomes a bool while the item is pressed; until the first press it still holds the
        /// designer's string "false", so code reading Tag can see either type.
        /// </summary>
        private void msButtons_Button_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = true;
        }
        /// <summary>
        /// Clears the pressed state on release, leaving the bool false.
        /// </summary>
        private void msButtons_Button_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = false;
        }

    }
}
