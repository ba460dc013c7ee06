namespace Cyvolor
{
    partial class frmPersAuswahl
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
            this.pnlGround = new System.Windows.Forms.Panel();
            this.pBoxGo = new System.Windows.Forms.PictureBox();
            this.cboKontakte = new System.Windows.Forms.ComboBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_Linie = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.pnlGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGo)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.msButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.pBoxGo);
            this.pnlGround.Controls.Add(this.cboKontakte);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(450, 173);
            this.pnlGround.TabIndex = 1;
            // 
            // pBoxGo
            // 
            this.pBoxGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxGo.Image = global::Cyvolor.Properties.Resources.Play_24;
            this.pBoxGo.Location = new System.Drawing.Point(406, 55);
            this.pBoxGo.Name = "pBoxGo";
            this.pBoxGo.Size = new System.Drawing.Size(30, 30);
            this.pBoxGo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxGo.TabIndex = 788;
            this.pBoxGo.TabStop = false;
            this.pBoxGo.Click += new System.EventHandler(this.pBoxGo_Click);
            this.pBoxGo.MouseEnter += new System.EventHandler(this.pBoxGo_MouseEnter);
            this.pBoxGo.MouseLeave += new System.EventHandler(this.pBoxGo_MouseLeave);
            // 
            // cboKontakte
            // 
            this.cboKontakte.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboKontakte.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboKontakte.BackColor = System.Drawing.Color.White;
            this.cboKontakte.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboKontakte.ForeColor = System.Drawing.Color.Navy;
            this.cboKontakte.FormattingEnabled = true;
            this.cboKontakte.Location = new System.Drawing.Point(8, 56);
            this.cboKontakte.Name = "cboKontakte";
            this.cboKontakte.Size = new System.Drawing.Size(392, 27);
            this.cboKontakte.TabIndex = 757;
            this.cboKontakte.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboKontakte_DrawItem);
            this.cboKontakte.SelectedIndexChanged += new System.EventHandler(this.cboKontakte_SelectedIndexChanged);
            this.cboKontakte.TextChanged += new System.EventHandler(this.cboKontakte_TextChanged);
            this.cboKontakte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboKontakte_KeyDown);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pBoxTop);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Controls.Add(this.pBoxClose);
            this.pnlTop.Controls.Add(this.pnlTop_Linie);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(446, 35);
            this.pnlTop.TabIndex = 608;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.User_16;
            this.pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pBoxTop.Name = "pBoxTop";
            this.pBoxTop.Size = new System.Drawing.Size(35, 34);
            this.pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxTop.TabIndex = 3;
            this.pBoxTop.TabStop = false;
            this.pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxTop_MouseDown);
            this.pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxTop_MouseMove);
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.ForeColor = System.Drawing.Color.Black;
            this.lblTop.Location = new System.Drawing.Point(35, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(365, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Kontakte auswählen ...";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(410, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.tsiIExit_Click);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            // 
            // pnlTop_Linie
            // 
            this.pnlTop_Linie.BackColor = System.Drawing.Color.SlateGray;
            this.pnlTop_Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTop_Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlTop_Linie.Location = new System.Drawing.Point(0, 34);
            this.pnlTop_Linie.Name = "pnlTop_Linie";
            this.pnlTop_Linie.Size = new System.Drawing.Size(446, 1);
            this.pnlTop_Linie.TabIndex = 0;
            this.pnlTop_Linie.Text = "label1";
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(245, 107);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(138, 44);
            this.msButtons.TabIndex = 610;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new System.Drawing.Size(130, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "s&chließen";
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
            // frmPersAuswahl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(450, 173);
            this.Controls.Add(this.pnlGround);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(450, 173);
            this.Name = "frmPersAuswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmPersAuswahl";
            this.Load += new System.EventHandler(this.frmPersAuswahl_Load);
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGo)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pBoxTop;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.Label pnlTop_Linie;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        private System.Windows.Forms.ComboBox cboKontakte;
        private System.Windows.Forms.PictureBox pBoxGo;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
    }
}
