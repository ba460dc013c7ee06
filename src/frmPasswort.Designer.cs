namespace Cyvolor
{
    partial class frmPasswort
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPasswort));
            this.pnlPWChange_lbl3 = new System.Windows.Forms.Label();
            this.pnlPWChange_lbl2 = new System.Windows.Forms.Label();
            this.pnlPWChange_lbl1 = new System.Windows.Forms.Label();
            this.txtPWalt = new System.Windows.Forms.TextBox();
            this.txtPWneu2 = new System.Windows.Forms.TextBox();
            this.txtPWneu1 = new System.Windows.Forms.TextBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTop_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlTop_lblTop = new System.Windows.Forms.Label();
            this.pnlTop_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_LinieUnten = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiISafe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.pnlBase.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlPWChange_lbl3
            // 
            this.pnlPWChange_lbl3.BackColor = System.Drawing.Color.Transparent;
            this.pnlPWChange_lbl3.Location = new System.Drawing.Point(-10, 133);
            this.pnlPWChange_lbl3.Name = "pnlPWChange_lbl3";
            this.pnlPWChange_lbl3.Size = new System.Drawing.Size(200, 30);
            this.pnlPWChange_lbl3.TabIndex = 82;
            this.pnlPWChange_lbl3.Text = "bestätigen:";
            this.pnlPWChange_lbl3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlPWChange_lbl2
            // 
            this.pnlPWChange_lbl2.BackColor = System.Drawing.Color.Transparent;
            this.pnlPWChange_lbl2.Location = new System.Drawing.Point(-10, 96);
            this.pnlPWChange_lbl2.Name = "pnlPWChange_lbl2";
            this.pnlPWChange_lbl2.Size = new System.Drawing.Size(200, 30);
            this.pnlPWChange_lbl2.TabIndex = 81;
            this.pnlPWChange_lbl2.Text = "neues Passwort:";
            this.pnlPWChange_lbl2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlPWChange_lbl1
            // 
            this.pnlPWChange_lbl1.BackColor = System.Drawing.Color.Transparent;
            this.pnlPWChange_lbl1.Location = new System.Drawing.Point(-10, 55);
            this.pnlPWChange_lbl1.Name = "pnlPWChange_lbl1";
            this.pnlPWChange_lbl1.Size = new System.Drawing.Size(200, 30);
            this.pnlPWChange_lbl1.TabIndex = 80;
            this.pnlPWChange_lbl1.Text = "aktuelles Passwort:";
            this.pnlPWChange_lbl1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPWalt
            // 
            this.txtPWalt.BackColor = System.Drawing.Color.White;
            this.txtPWalt.ForeColor = System.Drawing.Color.Navy;
            this.txtPWalt.Location = new System.Drawing.Point(190, 55);
            this.txtPWalt.Name = "txtPWalt";
            this.txtPWalt.PasswordChar = '*';
            this.txtPWalt.Size = new System.Drawing.Size(185, 26);
            this.txtPWalt.TabIndex = 0;
            this.txtPWalt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlPWChange_txtPWalt_KeyPress);
            // 
            // txtPWneu2
            // 
            this.txtPWneu2.BackColor = System.Drawing.Color.White;
            this.txtPWneu2.ForeColor = System.Drawing.Color.Navy;
            this.txtPWneu2.Location = new System.Drawing.Point(190, 133);
            this.txtPWneu2.Name = "txtPWneu2";
            this.txtPWneu2.PasswordChar = '*';
            this.txtPWneu2.Size = new System.Drawing.Size(185, 26);
            this.txtPWneu2.TabIndex = 2;
            this.txtPWneu2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            this.txtPWneu2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlPWChange_txtPWneu2_KeyPress);
            // 
            // txtPWneu1
            // 
            this.txtPWneu1.BackColor = System.Drawing.Color.White;
            this.txtPWneu1.ForeColor = System.Drawing.Color.Navy;
            this.txtPWneu1.Location = new System.Drawing.Point(190, 96);
            this.txtPWneu1.Name = "txtPWneu1";
            this.txtPWneu1.PasswordChar = '*';
            this.txtPWneu1.Size = new System.Drawing.Size(185, 26);
            this.txtPWneu1.TabIndex = 1;
            this.txtPWneu1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeyDown);
            this.txtPWneu1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlPWChange_txtPWneu1_KeyPress);
            // 
            // pnlBase
            // 
            this.pnlBase.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBase.Controls.Add(this.txtPWalt);
            this.pnlBase.Controls.Add(this.txtPWneu2);
            this.pnlBase.Controls.Add(this.txtPWneu1);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.msButtons);
            this.pnlBase.Controls.Add(this.pnlPWChange_lbl1);
            this.pnlBase.Controls.Add(this.pnlPWChange_lbl2);
            this.pnlBase.Controls.Add(this.pnlPWChange_lbl3);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.ForeColor = System.Drawing.Color.Black;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(400, 245);
            this.pnlBase.TabIndex = 579;
            this.pnlBase.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBase_Paint);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTop_pBoxTop);
            this.pnlTop.Controls.Add(this.pnlTop_lblTop);
            this.pnlTop.Controls.Add(this.pnlTop_pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_LinieUnten);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(396, 35);
            this.pnlTop.TabIndex = 604;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // pnlTop_pBoxTop
            // 
            this.pnlTop_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTop_pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_pBoxTop.Image = global::Cyvolor.Properties.Resources.Key_16;
            this.pnlTop_pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            this.pnlTop_pBoxTop.Size = new System.Drawing.Size(35, 34);
            this.pnlTop_pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxTop.TabIndex = 3;
            this.pnlTop_pBoxTop.TabStop = false;
            this.pnlTop_pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pBoxTop_MouseDown);
            this.pnlTop_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pBoxTop_MouseMove);
            // 
            // pnlTop_lblTop
            // 
            this.pnlTop_lblTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlTop_lblTop.Location = new System.Drawing.Point(35, 0);
            this.pnlTop_lblTop.Name = "pnlTop_lblTop";
            this.pnlTop_lblTop.Size = new System.Drawing.Size(320, 35);
            this.pnlTop_lblTop.TabIndex = 2;
            this.pnlTop_lblTop.Text = "Cyvolor! - Passwort ändern ...";
            this.pnlTop_lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop_lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseDown);
            this.pnlTop_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseMove);
            // 
            // pnlTop_pBoxClose
            // 
            this.pnlTop_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pnlTop_pBoxClose.Location = new System.Drawing.Point(360, 0);
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pnlTop_pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxClose.TabIndex = 1;
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new System.EventHandler(this.pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new System.EventHandler(this.pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new System.EventHandler(this.pnlTop_pBoxClose_MouseLeave);
            // 
            // pnlTop_LinieUnten
            // 
            this.pnlTop_LinieUnten.BackColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTop_LinieUnten.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Location = new System.Drawing.Point(0, 34);
            this.pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            this.pnlTop_LinieUnten.Size = new System.Drawing.Size(396, 1);
            this.pnlTop_LinieUnten.TabIndex = 0;
            this.pnlTop_LinieUnten.Text = "label1";
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiISafe,
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(40, 181);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(308, 44);
            this.msButtons.TabIndex = 603;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiISafe
            // 
            this.tsiISafe.AutoSize = false;
            this.tsiISafe.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsiISafe.Name = "tsiISafe";
            this.tsiISafe.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.tsiISafe.Size = new System.Drawing.Size(140, 40);
            this.tsiISafe.Text = "&speichern";
            this.tsiISafe.Click += new System.EventHandler(this.tsiISafe_Click);
            this.tsiISafe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiISafe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.tsiIExit.Size = new System.Drawing.Size(140, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&abbrechen";
            this.tsiIExit.Click += new System.EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // TimerPanelAuf
            // 
            this.TimerPanelAuf.Interval = 1;
            this.TimerPanelAuf.Tick += new System.EventHandler(this.TimerPanelAuf_Tick);
            // 
            // TimerPanelZu
            // 
            this.TimerPanelZu.Interval = 5;
            this.TimerPanelZu.Tick += new System.EventHandler(this.TimerPanelZu_Tick);
            // 
            // frmPasswort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(400, 245);
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 245);
            this.MinimizeBox = false;
            this.Name = "frmPasswort";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Passwort ändern ...";
            this.Load += new System.EventHandler(this.frmPasswort_Load);
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        internal System.Windows.Forms.Label pnlPWChange_lbl3;
        internal System.Windows.Forms.Label pnlPWChange_lbl2;
        internal System.Windows.Forms.Label pnlPWChange_lbl1;
        internal System.Windows.Forms.TextBox txtPWalt;
        internal System.Windows.Forms.TextBox txtPWneu2;
        internal System.Windows.Forms.TextBox txtPWneu1;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        private System.Windows.Forms.ToolStripMenuItem tsiISafe;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pnlTop_pBoxTop;
        private System.Windows.Forms.PictureBox pnlTop_pBoxClose;
        private System.Windows.Forms.Label pnlTop_LinieUnten;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
        internal System.Windows.Forms.Label pnlTop_lblTop;
    }
}
