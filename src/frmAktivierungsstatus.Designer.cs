namespace Cyvolor
{
    partial class frmAktivierungsstatus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblAktivierungsstatus = new System.Windows.Forms.Label();
            this.txtKundennummer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.cmdClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.frmDateiExport_Linie = new System.Windows.Forms.Label();
            this.pnlTop_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlTop_lblTop = new System.Windows.Forms.Label();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.pnlBase = new System.Windows.Forms.Panel();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblAktivierungsstatus
            // 
            this.lblAktivierungsstatus.BackColor = System.Drawing.Color.Transparent;
            this.lblAktivierungsstatus.Location = new System.Drawing.Point(31, 42);
            this.lblAktivierungsstatus.Name = "lblAktivierungsstatus";
            this.lblAktivierungsstatus.Size = new System.Drawing.Size(274, 30);
            this.lblAktivierungsstatus.TabIndex = 0;
            this.lblAktivierungsstatus.Text = "Die Datenbank ist aktiviert!";
            this.lblAktivierungsstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtKundennummer
            // 
            this.txtKundennummer.BackColor = System.Drawing.Color.White;
            this.txtKundennummer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKundennummer.Enabled = false;
            this.txtKundennummer.ForeColor = System.Drawing.Color.Navy;
            this.txtKundennummer.Location = new System.Drawing.Point(34, 109);
            this.txtKundennummer.Name = "txtKundennummer";
            this.txtKundennummer.ReadOnly = true;
            this.txtKundennummer.Size = new System.Drawing.Size(282, 19);
            this.txtKundennummer.TabIndex = 1;
            this.txtKundennummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKundennummer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(31, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "NORMETO-Kundennummer:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdClose});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new System.Drawing.Point(153, 153);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(258, 44);
            this.msButtons.TabIndex = 656;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            // 
            // cmdClose
            // 
            this.cmdClose.AutoSize = false;
            this.cmdClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(130, 40);
            this.cmdClose.Tag = "false";
            this.cmdClose.Text = "&schließen";
            this.cmdClose.Click += new System.EventHandler(this.button1_Click);
            this.cmdClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdClose_MouseDown);
            this.cmdClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdClose_MouseUp);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.frmDateiExport_Linie);
            this.pnlTop.Controls.Add(this.pnlTop_pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_pBoxTop);
            this.pnlTop.Controls.Add(this.pnlTop_lblTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(346, 35);
            this.pnlTop.TabIndex = 657;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseMove);
            // 
            // frmDateiExport_Linie
            // 
            this.frmDateiExport_Linie.BackColor = System.Drawing.Color.SlateGray;
            this.frmDateiExport_Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.frmDateiExport_Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.frmDateiExport_Linie.Location = new System.Drawing.Point(35, 34);
            this.frmDateiExport_Linie.Name = "frmDateiExport_Linie";
            this.frmDateiExport_Linie.Size = new System.Drawing.Size(311, 1);
            this.frmDateiExport_Linie.TabIndex = 112;
            this.frmDateiExport_Linie.Text = "label1";
            // 
            // pnlTop_pBoxClose
            // 
            this.pnlTop_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pnlTop_pBoxClose.Location = new System.Drawing.Point(310, 0);
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pnlTop_pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxClose.TabIndex = 115;
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new System.EventHandler(this.pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new System.EventHandler(this.pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new System.EventHandler(this.pnlTop_pBoxClose_MouseLeave);
            // 
            // pnlTop_pBoxTop
            // 
            this.pnlTop_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTop_pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_pBoxTop.Image = global::Cyvolor.Properties.Resources.Confirm_16;
            this.pnlTop_pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            this.pnlTop_pBoxTop.Size = new System.Drawing.Size(35, 35);
            this.pnlTop_pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxTop.TabIndex = 113;
            this.pnlTop_pBoxTop.TabStop = false;
            this.pnlTop_pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pBoxTop_MouseDown);
            this.pnlTop_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pBoxTop_MouseMove);
            // 
            // pnlTop_lblTop
            // 
            this.pnlTop_lblTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_lblTop.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTop_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlTop_lblTop.Location = new System.Drawing.Point(34, 0);
            this.pnlTop_lblTop.Name = "pnlTop_lblTop";
            this.pnlTop_lblTop.Size = new System.Drawing.Size(268, 35);
            this.pnlTop_lblTop.TabIndex = 114;
            this.pnlTop_lblTop.Text = "Cyvolor! - Aktivierungsstatus";
            this.pnlTop_lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop_lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseDown);
            this.pnlTop_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseMove);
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
            // pnlBase
            // 
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.msButtons);
            this.pnlBase.Controls.Add(this.lblAktivierungsstatus);
            this.pnlBase.Controls.Add(this.txtKundennummer);
            this.pnlBase.Controls.Add(this.label1);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(350, 220);
            this.pnlBase.TabIndex = 658;
            this.pnlBase.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBase_Paint);
            // 
            // frmAktivierungsstatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(350, 220);
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 220);
            this.MinimizeBox = false;
            this.Name = "frmAktivierungsstatus";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Cyvolor! - Aktivierungsstatus";
            this.Load += new System.EventHandler(this.frmAktivierungsstatus_Load);
            this.Shown += new System.EventHandler(this.frmAktivierungsstatus_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmAktivierungsstatus_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAktivierungsstatus_MouseMove);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label lblAktivierungsstatus;
        internal System.Windows.Forms.TextBox txtKundennummer;
        private System.Windows.Forms.MenuStrip msButtons;
        internal System.Windows.Forms.ToolStripMenuItem cmdClose;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label frmDateiExport_Linie;
        private System.Windows.Forms.PictureBox pnlTop_pBoxTop;
        internal System.Windows.Forms.Label pnlTop_lblTop;
        private System.Windows.Forms.PictureBox pnlTop_pBoxClose;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
        private System.Windows.Forms.Panel pnlBase;
    }
}
