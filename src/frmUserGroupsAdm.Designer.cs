namespace Cyvolor
{
    partial class frmUserGroupsAdm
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
            this.pBoxDel = new System.Windows.Forms.PictureBox();
            this.pBoxEdit = new System.Windows.Forms.PictureBox();
            this.lstGruppen = new System.Windows.Forms.ListBox();
            this.pBoxNew = new System.Windows.Forms.PictureBox();
            this.txtEdit = new System.Windows.Forms.TextBox();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_Linie = new System.Windows.Forms.Label();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.pnlGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNew)).BeginInit();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.pBoxDel);
            this.pnlGround.Controls.Add(this.pBoxEdit);
            this.pnlGround.Controls.Add(this.lstGruppen);
            this.pnlGround.Controls.Add(this.pBoxNew);
            this.pnlGround.Controls.Add(this.txtEdit);
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(320, 410);
            this.pnlGround.TabIndex = 2;
            // 
            // pBoxDel
            // 
            this.pBoxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDel.Image = global::Cyvolor.Properties.Resources.Delete_16;
            this.pBoxDel.Location = new System.Drawing.Point(276, 111);
            this.pBoxDel.Name = "pBoxDel";
            this.pBoxDel.Size = new System.Drawing.Size(30, 30);
            this.pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDel.TabIndex = 969;
            this.pBoxDel.TabStop = false;
            this.pBoxDel.Click += new System.EventHandler(this.pBoxDel_Click);
            this.pBoxDel.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxDel_Paint);
            this.pBoxDel.MouseEnter += new System.EventHandler(this.pBoxDel_MouseEnter);
            this.pBoxDel.MouseLeave += new System.EventHandler(this.pBoxDel_MouseLeave);
            // 
            // pBoxEdit
            // 
            this.pBoxEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit.Image = global::Cyvolor.Properties.Resources.Edit_15;
            this.pBoxEdit.Location = new System.Drawing.Point(276, 61);
            this.pBoxEdit.Name = "pBoxEdit";
            this.pBoxEdit.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit.TabIndex = 968;
            this.pBoxEdit.TabStop = false;
            this.pBoxEdit.Click += new System.EventHandler(this.pBoxEdit_Click);
            this.pBoxEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxEdit_Paint);
            this.pBoxEdit.MouseEnter += new System.EventHandler(this.pBoxEdit_MouseEnter);
            this.pBoxEdit.MouseLeave += new System.EventHandler(this.pBoxEdit_MouseLeave);
            // 
            // lstGruppen
            // 
            this.lstGruppen.ForeColor = System.Drawing.Color.Navy;
            this.lstGruppen.FormattingEnabled = true;
            this.lstGruppen.IntegralHeight = false;
            this.lstGruppen.ItemHeight = 18;
            this.lstGruppen.Location = new System.Drawing.Point(11, 51);
            this.lstGruppen.Name = "lstGruppen";
            this.lstGruppen.Size = new System.Drawing.Size(246, 259);
            this.lstGruppen.Sorted = true;
            this.lstGruppen.TabIndex = 3;
            // 
            // pBoxNew
            // 
            this.pBoxNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxNew.Image = global::Cyvolor.Properties.Resources.Create_13;
            this.pBoxNew.Location = new System.Drawing.Point(276, 315);
            this.pBoxNew.Name = "pBoxNew";
            this.pBoxNew.Size = new System.Drawing.Size(30, 30);
            this.pBoxNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxNew.TabIndex = 966;
            this.pBoxNew.TabStop = false;
            this.pBoxNew.Click += new System.EventHandler(this.pBoxNew_Click);
            this.pBoxNew.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxNew_Paint);
            this.pBoxNew.MouseEnter += new System.EventHandler(this.pBoxNew_MouseEnter);
            this.pBoxNew.MouseLeave += new System.EventHandler(this.pBoxNew_MouseLeave);
            // 
            // txtEdit
            // 
            this.txtEdit.BackColor = System.Drawing.Color.White;
            this.txtEdit.ForeColor = System.Drawing.Color.Navy;
            this.txtEdit.Location = new System.Drawing.Point(11, 317);
            this.txtEdit.Name = "txtEdit";
            this.txtEdit.Size = new System.Drawing.Size(246, 26);
            this.txtEdit.TabIndex = 0;
            this.txtEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEdit_KeyDown);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(120, 355);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(258, 44);
            this.msButtons.TabIndex = 3;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new System.Drawing.Size(130, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&schließen";
            this.tsiIExit.Click += new System.EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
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
            this.pnlTop.Size = new System.Drawing.Size(316, 35);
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
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.Users_16;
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
            this.lblTop.Size = new System.Drawing.Size(239, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Benutzergruppen ...";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(280, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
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
            this.pnlTop_Linie.Size = new System.Drawing.Size(316, 1);
            this.pnlTop_Linie.TabIndex = 0;
            this.pnlTop_Linie.Text = "label1";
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
            // frmUserGroupsAdm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(320, 410);
            this.Controls.Add(this.pnlGround);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(320, 410);
            this.Name = "frmUserGroupsAdm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmUserGroupsAdm";
            this.Load += new System.EventHandler(this.frmUserGroupsAdm_Load);
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNew)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.PictureBox pBoxNew;
        internal System.Windows.Forms.TextBox txtEdit;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pBoxTop;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.Label pnlTop_Linie;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
        private System.Windows.Forms.PictureBox pBoxDel;
        private System.Windows.Forms.PictureBox pBoxEdit;
        public System.Windows.Forms.ListBox lstGruppen;
    }
}
