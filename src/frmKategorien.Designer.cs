namespace Cyvolor
{
    partial class frmKategorien
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlKatNeu;
        private System.Windows.Forms.TextBox txtNeu1;
        private System.Windows.Forms.Label lblNeu1;
        private System.Windows.Forms.Label lblNeu2;
        private System.Windows.Forms.TextBox txtNeu3;
        private System.Windows.Forms.TextBox txtNeu2;
        internal System.Windows.Forms.CheckBox chkNeu;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label frmKategorien_Linie;
        private System.Windows.Forms.PictureBox pBoxTop;
        internal System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        private System.Windows.Forms.ToolStripMenuItem tsiIGo;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.PictureBox pBoxCollaps;
        private System.Windows.Forms.PictureBox pBoxExpand;
        internal System.Windows.Forms.TreeView trvKat;
        private System.Windows.Forms.Panel pnlTrvGround;
        private System.Windows.Forms.Label pnlKatNeu_lblK2;
        private System.Windows.Forms.Label pnlKatNeu_lblK3;
        private System.Windows.Forms.Label pnlKatNeu_lblK1;
        internal System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ImageList trv_ImageList;
        private System.Windows.Forms.Label pnlKatNeu_lblNeuK2;
        private System.Windows.Forms.Label pnlKatNeu_lblNeuK1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKategorien));
            this.pnlKatNeu = new System.Windows.Forms.Panel();
            this.pnlKatNeu_lblK2 = new System.Windows.Forms.Label();
            this.pnlKatNeu_lblK3 = new System.Windows.Forms.Label();
            this.pnlKatNeu_lblK1 = new System.Windows.Forms.Label();
            this.txtNeu3 = new System.Windows.Forms.TextBox();
            this.lblNeu1 = new System.Windows.Forms.Label();
            this.lblNeu2 = new System.Windows.Forms.Label();
            this.txtNeu1 = new System.Windows.Forms.TextBox();
            this.txtNeu2 = new System.Windows.Forms.TextBox();
            this.pnlKatNeu_lblNeuK2 = new System.Windows.Forms.Label();
            this.pnlKatNeu_lblNeuK1 = new System.Windows.Forms.Label();
            this.chkNeu = new System.Windows.Forms.CheckBox();
            this.pBoxExpand = new System.Windows.Forms.PictureBox();
            this.pBoxCollaps = new System.Windows.Forms.PictureBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.frmKategorien_Linie = new System.Windows.Forms.Label();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiIGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.pnlGround = new System.Windows.Forms.Panel();
            this.pnlTrvGround = new System.Windows.Forms.Panel();
            this.trvKat = new System.Windows.Forms.TreeView();
            this.trv_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlKatNeu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxExpand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxCollaps)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.msButtons.SuspendLayout();
            this.pnlGround.SuspendLayout();
            this.pnlTrvGround.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKatNeu
            // 
            this.pnlKatNeu.BackColor = System.Drawing.Color.Transparent;
            this.pnlKatNeu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKatNeu.Controls.Add(this.pnlKatNeu_lblK2);
            this.pnlKatNeu.Controls.Add(this.pnlKatNeu_lblK3);
            this.pnlKatNeu.Controls.Add(this.pnlKatNeu_lblK1);
            this.pnlKatNeu.Controls.Add(this.txtNeu3);
            this.pnlKatNeu.Controls.Add(this.lblNeu1);
            this.pnlKatNeu.Controls.Add(this.lblNeu2);
            this.pnlKatNeu.Controls.Add(this.txtNeu1);
            this.pnlKatNeu.Controls.Add(this.txtNeu2);
            this.pnlKatNeu.Controls.Add(this.pnlKatNeu_lblNeuK2);
            this.pnlKatNeu.Controls.Add(this.pnlKatNeu_lblNeuK1);
            this.pnlKatNeu.Location = new System.Drawing.Point( 10, 431 );
            this.pnlKatNeu.Name = "pnlKatNeu";
            this.pnlKatNeu.Size = new System.Drawing.Size( 390, 118 );
            this.pnlKatNeu.TabIndex = 100;
            this.pnlKatNeu.Visible = false;
            this.pnlKatNeu.VisibleChanged += new System.EventHandler( this.pnlKatNeu_VisibleChanged );
            // 
            // pnlKatNeu_lblK2
            // 
            this.pnlKatNeu_lblK2.BackColor = System.Drawing.Color.Transparent;
            this.pnlKatNeu_lblK2.Location = new System.Drawing.Point( 3, 45 );
            this.pnlKatNeu_lblK2.Name = "pnlKatNeu_lblK2";
            this.pnlKatNeu_lblK2.Size = new System.Drawing.Size( 20, 30 );
            this.pnlKatNeu_lblK2.TabIndex = 101;
            this.pnlKatNeu_lblK2.Text = "2";
            this.pnlKatNeu_lblK2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKatNeu_lblK3
            // 
            this.pnlKatNeu_lblK3.BackColor = System.Drawing.Color.Transparent;
            this.pnlKatNeu_lblK3.Location = new System.Drawing.Point( 3, 75 );
            this.pnlKatNeu_lblK3.Name = "pnlKatNeu_lblK3";
            this.pnlKatNeu_lblK3.Size = new System.Drawing.Size( 20, 30 );
            this.pnlKatNeu_lblK3.TabIndex = 102;
            this.pnlKatNeu_lblK3.Text = "3";
            this.pnlKatNeu_lblK3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKatNeu_lblK1
            // 
            this.pnlKatNeu_lblK1.BackColor = System.Drawing.Color.Transparent;
            this.pnlKatNeu_lblK1.Location = new System.Drawing.Point( 3, 15 );
            this.pnlKatNeu_lblK1.Name = "pnlKatNeu_lblK1";
            this.pnlKatNeu_lblK1.Size = new System.Drawing.Size( 20, 30 );
            this.pnlKatNeu_lblK1.TabIndex = 103;
            this.pnlKatNeu_lblK1.Text = "1";
            this.pnlKatNeu_lblK1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNeu3
            // 
            this.txtNeu3.BackColor = System.Drawing.Color.LightGray;
            this.txtNeu3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNeu3.Enabled = false;
            this.txtNeu3.ForeColor = System.Drawing.Color.Navy;
            this.txtNeu3.Location = new System.Drawing.Point( 25, 75 );
            this.txtNeu3.Name = "txtNeu3";
            this.txtNeu3.Size = new System.Drawing.Size( 310, 26 );
            this.txtNeu3.TabIndex = 6;
            this.txtNeu3.EnabledChanged += new System.EventHandler( this.txtNeu3_EnabledChanged );
            // 
            // lblNeu1
            // 
            this.lblNeu1.BackColor = System.Drawing.Color.LightGray;
            this.lblNeu1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNeu1.Location = new System.Drawing.Point( 25, 15 );
            this.lblNeu1.Name = "lblNeu1";
            this.lblNeu1.Size = new System.Drawing.Size( 310, 30 );
            this.lblNeu1.TabIndex = 108;
            this.lblNeu1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNeu2
            // 
            this.lblNeu2.BackColor = System.Drawing.Color.LightGray;
            this.lblNeu2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNeu2.Location = new System.Drawing.Point( 25, 45 );
            this.lblNeu2.Name = "lblNeu2";
            this.lblNeu2.Size = new System.Drawing.Size( 310, 30 );
            this.lblNeu2.TabIndex = 109;
            this.lblNeu2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNeu1
            // 
            this.txtNeu1.BackColor = System.Drawing.Color.White;
            this.txtNeu1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNeu1.ForeColor = System.Drawing.Color.Navy;
            this.txtNeu1.Location = new System.Drawing.Point( 25, 15 );
            this.txtNeu1.Name = "txtNeu1";
            this.txtNeu1.Size = new System.Drawing.Size( 310, 26 );
            this.txtNeu1.TabIndex = 2;
            // 
            // txtNeu2
            // 
            this.txtNeu2.BackColor = System.Drawing.Color.White;
            this.txtNeu2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNeu2.ForeColor = System.Drawing.Color.Navy;
            this.txtNeu2.Location = new System.Drawing.Point( 25, 45 );
            this.txtNeu2.Name = "txtNeu2";
            this.txtNeu2.Size = new System.Drawing.Size( 310, 26 );
            this.txtNeu2.TabIndex = 4;
            // 
            // pnlKatNeu_lblNeuK2
            // 
            this.pnlKatNeu_lblNeuK2.BackColor = System.Drawing.Color.Transparent;
            this.pnlKatNeu_lblNeuK2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlKatNeu_lblNeuK2.Font = new System.Drawing.Font( "Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.pnlKatNeu_lblNeuK2.Location = new System.Drawing.Point( 337, 45 );
            this.pnlKatNeu_lblNeuK2.Name = "pnlKatNeu_lblNeuK2";
            this.pnlKatNeu_lblNeuK2.Size = new System.Drawing.Size( 50, 30 );
            this.pnlKatNeu_lblNeuK2.TabIndex = 111;
            this.pnlKatNeu_lblNeuK2.Text = "neu";
            this.pnlKatNeu_lblNeuK2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlKatNeu_lblNeuK2.Click += new System.EventHandler( this.pnlKatNeu_lblNeuK2_Click );
            // 
            // pnlKatNeu_lblNeuK1
            // 
            this.pnlKatNeu_lblNeuK1.BackColor = System.Drawing.Color.Transparent;
            this.pnlKatNeu_lblNeuK1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlKatNeu_lblNeuK1.Font = new System.Drawing.Font( "Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.pnlKatNeu_lblNeuK1.Location = new System.Drawing.Point( 337, 15 );
            this.pnlKatNeu_lblNeuK1.Name = "pnlKatNeu_lblNeuK1";
            this.pnlKatNeu_lblNeuK1.Size = new System.Drawing.Size( 50, 30 );
            this.pnlKatNeu_lblNeuK1.TabIndex = 110;
            this.pnlKatNeu_lblNeuK1.Text = "neu";
            this.pnlKatNeu_lblNeuK1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlKatNeu_lblNeuK1.Click += new System.EventHandler( this.pnlKatNeu_lblNeuK1_Click );
            // 
            // chkNeu
            // 
            this.chkNeu.AutoSize = true;
            this.chkNeu.BackColor = System.Drawing.Color.Transparent;
            this.chkNeu.Location = new System.Drawing.Point( 21, 396 );
            this.chkNeu.Name = "chkNeu";
            this.chkNeu.Size = new System.Drawing.Size( 122, 22 );
            this.chkNeu.TabIndex = 1;
            this.chkNeu.Text = "neue Kategorie";
            this.chkNeu.UseVisualStyleBackColor = false;
            this.chkNeu.Visible = false;
            this.chkNeu.CheckedChanged += new System.EventHandler( this.chkNeu_CheckedChanged );
            // 
            // pBoxExpand
            // 
            this.pBoxExpand.BackColor = System.Drawing.Color.Transparent;
            this.pBoxExpand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxExpand.Image = ((System.Drawing.Image)(resources.GetObject( "pBoxExpand.Image" )));
            this.pBoxExpand.Location = new System.Drawing.Point( 409, 57 );
            this.pBoxExpand.Name = "pBoxExpand";
            this.pBoxExpand.Size = new System.Drawing.Size( 30, 30 );
            this.pBoxExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxExpand.TabIndex = 109;
            this.pBoxExpand.TabStop = false;
            this.pBoxExpand.Click += new System.EventHandler( this.pBoxExpand_Click );
            this.pBoxExpand.MouseEnter += new System.EventHandler( this.pBoxExpand_MouseEnter );
            this.pBoxExpand.MouseLeave += new System.EventHandler( this.pBoxExpand_MouseLeave );
            // 
            // pBoxCollaps
            // 
            this.pBoxCollaps.BackColor = System.Drawing.Color.Transparent;
            this.pBoxCollaps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxCollaps.Image = ((System.Drawing.Image)(resources.GetObject( "pBoxCollaps.Image" )));
            this.pBoxCollaps.Location = new System.Drawing.Point( 409, 100 );
            this.pBoxCollaps.Name = "pBoxCollaps";
            this.pBoxCollaps.Size = new System.Drawing.Size( 30, 30 );
            this.pBoxCollaps.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxCollaps.TabIndex = 110;
            this.pBoxCollaps.TabStop = false;
            this.pBoxCollaps.Click += new System.EventHandler( this.pBoxCollaps_Click );
            this.pBoxCollaps.MouseEnter += new System.EventHandler( this.pBoxCollaps_MouseEnter );
            this.pBoxCollaps.MouseLeave += new System.EventHandler( this.pBoxCollaps_MouseLeave );
            // 
            // pnlTop
            // 
            this.pnlTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlTop.Controls.Add( this.frmKategorien_Linie );
            this.pnlTop.Controls.Add( this.pBoxTop );
            this.pnlTop.Controls.Add( this.pBoxClose );
            this.pnlTop.Controls.Add( this.lblTop );
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point( 0, 0 );
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size( 446, 35 );
            this.pnlTop.TabIndex = 111;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler( this.pnlTop_Paint );
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler( this.pnlTop_MouseDown );
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler( this.pnlTop_MouseMove );
            // 
            // frmKategorien_Linie
            // 
            this.frmKategorien_Linie.BackColor = System.Drawing.Color.SlateGray;
            this.frmKategorien_Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.frmKategorien_Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.frmKategorien_Linie.Location = new System.Drawing.Point( 35, 34 );
            this.frmKategorien_Linie.Name = "frmKategorien_Linie";
            this.frmKategorien_Linie.Size = new System.Drawing.Size( 411, 1 );
            this.frmKategorien_Linie.TabIndex = 112;
            this.frmKategorien_Linie.Text = "label1";
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.Kategorien;
            this.pBoxTop.Location = new System.Drawing.Point( 0, 0 );
            this.pBoxTop.Name = "pBoxTop";
            this.pBoxTop.Size = new System.Drawing.Size( 35, 35 );
            this.pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxTop.TabIndex = 113;
            this.pBoxTop.TabStop = false;
            this.pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler( this.pBoxTop_MouseDown );
            this.pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler( this.pBoxTop_MouseMove );
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point( 409, 0 );
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size( 35, 35 );
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 115;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler( this.pBoxClose_Click );
            this.pBoxClose.MouseEnter += new System.EventHandler( this.pBoxClose_MouseEnter );
            this.pBoxClose.MouseLeave += new System.EventHandler( this.pBoxClose_MouseLeave );
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.Font = new System.Drawing.Font( "Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.lblTop.ForeColor = System.Drawing.Color.Black;
            this.lblTop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.Location = new System.Drawing.Point( 35, 0 );
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size( 370, 35 );
            this.lblTop.TabIndex = 114;
            this.lblTop.Text = "Cyvolor! - Kontakte-Zielgruppe:";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler( this.lblTop_MouseDown );
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler( this.lblTop_MouseMove );
            // 
            // msButtons
            // 
            this.msButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font( "Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.msButtons.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.tsiIGo,
            this.tsiIExit} );
            this.msButtons.Location = new System.Drawing.Point( 44, 405 );
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size( 328, 44 );
            this.msButtons.TabIndex = 8;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIGo
            // 
            this.tsiIGo.AutoSize = false;
            this.tsiIGo.Margin = new System.Windows.Forms.Padding( 0, 0, 40, 0 );
            this.tsiIGo.Name = "tsiIGo";
            this.tsiIGo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.tsiIGo.Size = new System.Drawing.Size( 140, 40 );
            this.tsiIGo.Text = "überne&hmen";
            this.tsiIGo.Click += new System.EventHandler( this.tsiIGo_Click );
            this.tsiIGo.MouseDown += new System.Windows.Forms.MouseEventHandler( this.tsiIGo_MouseDown );
            this.tsiIGo.MouseUp += new System.Windows.Forms.MouseEventHandler( this.tsiIGo_MouseUp );
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.tsiIExit.Size = new System.Drawing.Size( 140, 40 );
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&schließen";
            this.tsiIExit.Click += new System.EventHandler( this.tsiIExit_Click );
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler( this.tsiIExit_MouseDown );
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler( this.tsiIExit_MouseUp );
            // 
            // TimerPanelAuf
            // 
            this.TimerPanelAuf.Interval = 1;
            this.TimerPanelAuf.Tick += new System.EventHandler( this.TimerPanelAuf_Tick );
            // 
            // TimerPanelZu
            // 
            this.TimerPanelZu.Interval = 5;
            this.TimerPanelZu.Tick += new System.EventHandler( this.TimerPanelZu_Tick );
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add( this.msButtons );
            this.pnlGround.Controls.Add( this.chkNeu );
            this.pnlGround.Controls.Add( this.pBoxCollaps );
            this.pnlGround.Controls.Add( this.pBoxExpand );
            this.pnlGround.Controls.Add( this.pnlTop );
            this.pnlGround.Controls.Add( this.pnlKatNeu );
            this.pnlGround.Controls.Add( this.pnlTrvGround );
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Location = new System.Drawing.Point( 0, 0 );
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size( 450, 460 );
            this.pnlGround.TabIndex = 116;
            // 
            // pnlTrvGround
            // 
            this.pnlTrvGround.BackColor = System.Drawing.Color.White;
            this.pnlTrvGround.Controls.Add( this.trvKat );
            this.pnlTrvGround.Location = new System.Drawing.Point( 10, 48 );
            this.pnlTrvGround.Name = "pnlTrvGround";
            this.pnlTrvGround.Padding = new System.Windows.Forms.Padding( 5 );
            this.pnlTrvGround.Size = new System.Drawing.Size( 390, 340 );
            this.pnlTrvGround.TabIndex = 117;
            // 
            // trvKat
            // 
            this.trvKat.BackColor = System.Drawing.Color.White;
            this.trvKat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvKat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvKat.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.trvKat.ForeColor = System.Drawing.Color.Navy;
            this.trvKat.HotTracking = true;
            this.trvKat.ImageIndex = 1;
            this.trvKat.ImageList = this.trv_ImageList;
            this.trvKat.Indent = 22;
            this.trvKat.ItemHeight = 30;
            this.trvKat.LineColor = System.Drawing.Color.Navy;
            this.trvKat.Location = new System.Drawing.Point( 5, 5 );
            this.trvKat.Name = "trvKat";
            this.trvKat.SelectedImageIndex = 0;
            this.trvKat.Size = new System.Drawing.Size( 380, 330 );
            this.trvKat.TabIndex = 0;
            this.trvKat.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler( this.trvKat_AfterCollapse );
            this.trvKat.AfterExpand += new System.Windows.Forms.TreeViewEventHandler( this.trvKat_AfterExpand );
            this.trvKat.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler( this.trvKat_DrawNode );
            this.trvKat.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.trvKat_AfterSelect );
            this.trvKat.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler( this.trvKat_NodeMouseClick );
            this.trvKat.DoubleClick += new System.EventHandler( this.trvKat_DoubleClick );
            this.trvKat.KeyDown += new System.Windows.Forms.KeyEventHandler( this.trvKat_KeyDown );
            // 
            // trv_ImageList
            // 
            this.trv_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject( "trv_ImageList.ImageStream" )));
            this.trv_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.trv_ImageList.Images.SetKeyName( 0, "BulletOrange_16.png" );
            this.trv_ImageList.Images.SetKeyName( 1, "BulletGrey_16.png" );
            // 
            // frmKategorien
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size( 450, 460 );
            this.Controls.Add( this.pnlGround );
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font( "Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKategorien";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kategorien";
            this.Load += new System.EventHandler( this.frmKategorien_Load );
            this.Shown += new System.EventHandler( this.frmKategorien_Shown );
            this.pnlKatNeu.ResumeLayout( false );
            this.pnlKatNeu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxExpand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxCollaps)).EndInit();
            this.pnlTop.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.msButtons.ResumeLayout( false );
            this.msButtons.PerformLayout();
            this.pnlGround.ResumeLayout( false );
            this.pnlGround.PerformLayout();
            this.pnlTrvGround.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

    }
}
