namespace Cyvolor
{
    partial class frmMailversandt
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.PictureBox pnlMail_pBoxAnlage;
        private System.Windows.Forms.Panel pnlGround;
        internal System.Windows.Forms.TextBox txtAdressen;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label Linie;
        private System.Windows.Forms.PictureBox pBoxTop;
        internal System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        internal System.Windows.Forms.DataGridView dgvAdressaten;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        private System.Windows.Forms.ToolStripMenuItem tsiISend;
        internal System.Windows.Forms.Timer TimerPanelZu;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        private System.Windows.Forms.ListBox lstAdressen;
        private System.Windows.Forms.ContextMenuStrip cmsToCcBcc;
        private System.Windows.Forms.ToolStripMenuItem cmsToCcBcc_tsiAn;
        private System.Windows.Forms.ToolStripMenuItem cmsToCcBcc_tsiCC;
        private System.Windows.Forms.ToolStripMenuItem cmsToCcBcc_tsiBCC;
        private System.Windows.Forms.PictureBox pBoxSuche;
        private System.Windows.Forms.PictureBox pBoxListe;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAdressaten_colAn;
        private System.Windows.Forms.DataGridViewImageColumn dgvAdressaten_colAnCbo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAdressaten_colAdresse;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cyvolor.frmMailversandt));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMail_pBoxAnlage = new System.Windows.Forms.PictureBox();
            this.pnlGround = new System.Windows.Forms.Panel();
            this.pBoxListe = new System.Windows.Forms.PictureBox();
            this.pBoxSuche = new System.Windows.Forms.PictureBox();
            this.lstAdressen = new System.Windows.Forms.ListBox();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiISend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.Linie = new System.Windows.Forms.Label();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.txtAdressen = new System.Windows.Forms.TextBox();
            this.dgvAdressaten = new System.Windows.Forms.DataGridView();
            this.dgvAdressaten_colAn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAdressaten_colAnCbo = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvAdressaten_colAdresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.cmsToCcBcc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsToCcBcc_tsiAn = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsToCcBcc_tsiCC = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsToCcBcc_tsiBCC = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMail_pBoxAnlage)).BeginInit();
            this.pnlGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSuche)).BeginInit();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressaten)).BeginInit();
            this.cmsToCcBcc.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMail_pBoxAnlage
            // 
            this.pnlMail_pBoxAnlage.BackColor = System.Drawing.Color.Transparent;
            this.pnlMail_pBoxAnlage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMail_pBoxAnlage.Image = ((System.Drawing.Image)(resources.GetObject("pnlMail_pBoxAnlage.Image")));
            this.pnlMail_pBoxAnlage.Location = new System.Drawing.Point(72, 401);
            this.pnlMail_pBoxAnlage.Name = "pnlMail_pBoxAnlage";
            this.pnlMail_pBoxAnlage.Size = new System.Drawing.Size(18, 18);
            this.pnlMail_pBoxAnlage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlMail_pBoxAnlage.TabIndex = 102;
            this.pnlMail_pBoxAnlage.TabStop = false;
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.pBoxListe);
            this.pnlGround.Controls.Add(this.pBoxSuche);
            this.pnlGround.Controls.Add(this.lstAdressen);
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.pnlMail_pBoxAnlage);
            this.pnlGround.Controls.Add(this.txtAdressen);
            this.pnlGround.Controls.Add(this.dgvAdressaten);
            this.pnlGround.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(550, 300);
            this.pnlGround.TabIndex = 103;
            this.pnlGround.Click += new System.EventHandler(this.pnlGround_Click);
            // 
            // pBoxListe
            // 
            this.pBoxListe.BackColor = System.Drawing.Color.Transparent;
            this.pBoxListe.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxListe.Image = global::Cyvolor.Properties.Resources.MailNew_16;
            this.pBoxListe.Location = new System.Drawing.Point(10, 73);
            this.pBoxListe.Name = "pBoxListe";
            this.pBoxListe.Size = new System.Drawing.Size(16, 16);
            this.pBoxListe.TabIndex = 104;
            this.pBoxListe.TabStop = false;
            // 
            // pBoxSuche
            // 
            this.pBoxSuche.BackColor = System.Drawing.Color.Transparent;
            this.pBoxSuche.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxSuche.Image = global::Cyvolor.Properties.Resources.Find_16;
            this.pBoxSuche.Location = new System.Drawing.Point(10, 48);
            this.pBoxSuche.Name = "pBoxSuche";
            this.pBoxSuche.Size = new System.Drawing.Size(16, 16);
            this.pBoxSuche.TabIndex = 105;
            this.pBoxSuche.TabStop = false;
            // 
            // lstAdressen
            // 
            this.lstAdressen.BackColor = System.Drawing.Color.White;
            this.lstAdressen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstAdressen.ForeColor = System.Drawing.Color.Black;
            this.lstAdressen.FormattingEnabled = true;
            this.lstAdressen.ItemHeight = 18;
            this.lstAdressen.Location = new System.Drawing.Point(37, 69);
            this.lstAdressen.Name = "lstAdressen";
            this.lstAdressen.Size = new System.Drawing.Size(490, 130);
            this.lstAdressen.TabIndex = 1;
            this.lstAdressen.Visible = false;
            this.lstAdressen.VisibleChanged += new System.EventHandler(this.lstAdressen_VisibleChanged);
            this.lstAdressen.DoubleClick += new System.EventHandler(this.lstAdressen_DoubleClick);
            this.lstAdressen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstAdressen_KeyDown);
            this.lstAdressen.Leave += new System.EventHandler(this.lstAdressen_Leave);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiISend,
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(110, 242);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(328, 44);
            this.msButtons.TabIndex = 6;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiISend
            // 
            this.tsiISend.AutoSize = false;
            this.tsiISend.Margin = new System.Windows.Forms.Padding(0, 0, 40, 0);
            this.tsiISend.Name = "tsiISend";
            this.tsiISend.Size = new System.Drawing.Size(140, 40);
            this.tsiISend.Text = "&übernehmen";
            this.tsiISend.Click += new System.EventHandler(this.tsiISend_Click);
            this.tsiISend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiISend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new System.Drawing.Size(140, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&abbrechen";
            this.tsiIExit.Click += new System.EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.Linie);
            this.pnlTop.Controls.Add(this.pBoxTop);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Controls.Add(this.pBoxClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(546, 35);
            this.pnlTop.TabIndex = 101;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // Linie
            // 
            this.Linie.BackColor = System.Drawing.Color.SlateGray;
            this.Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.Linie.Location = new System.Drawing.Point(35, 34);
            this.Linie.Name = "Linie";
            this.Linie.Size = new System.Drawing.Size(511, 1);
            this.Linie.TabIndex = 4;
            this.Linie.Text = "label1";
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.Users_16;
            this.pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pBoxTop.Name = "pBoxTop";
            this.pBoxTop.Size = new System.Drawing.Size(35, 35);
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
            this.lblTop.Size = new System.Drawing.Size(411, 35);
            this.lblTop.TabIndex = 100;
            this.lblTop.Text = "Cyvolor! - Mailadressen auswählen";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(510, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            // 
            // txtAdressen
            // 
            this.txtAdressen.BackColor = System.Drawing.Color.White;
            this.txtAdressen.ForeColor = System.Drawing.Color.Navy;
            this.txtAdressen.Location = new System.Drawing.Point(28, 44);
            this.txtAdressen.Name = "txtAdressen";
            this.txtAdressen.Size = new System.Drawing.Size(490, 26);
            this.txtAdressen.TabIndex = 0;
            this.txtAdressen.TextChanged += new System.EventHandler(this.txtAdressen_TextChanged);
            this.txtAdressen.Enter += new System.EventHandler(this.txtAdressen_Enter);
            this.txtAdressen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdressen_KeyDown);
            this.txtAdressen.MouseEnter += new System.EventHandler(this.txtAdressen_MouseEnter);
            // 
            // dgvAdressaten
            // 
            this.dgvAdressaten.AllowUserToAddRows = false;
            this.dgvAdressaten.AllowUserToResizeColumns = false;
            this.dgvAdressaten.AllowUserToResizeRows = false;
            this.dgvAdressaten.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAdressaten.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvAdressaten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAdressaten.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvAdressaten.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdressaten.ColumnHeadersVisible = false;
            this.dgvAdressaten.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAdressaten_colAn,
            this.dgvAdressaten_colAnCbo,
            this.dgvAdressaten_colAdresse});
            this.dgvAdressaten.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdressaten.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAdressaten.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAdressaten.EnableHeadersVisualStyles = false;
            this.dgvAdressaten.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvAdressaten.Location = new System.Drawing.Point(28, 70);
            this.dgvAdressaten.MultiSelect = false;
            this.dgvAdressaten.Name = "dgvAdressaten";
            this.dgvAdressaten.RowHeadersVisible = false;
            this.dgvAdressaten.RowHeadersWidth = 20;
            this.dgvAdressaten.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvAdressaten.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAdressaten.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvAdressaten.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAdressaten.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvAdressaten.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvAdressaten.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvAdressaten.RowTemplate.Height = 20;
            this.dgvAdressaten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAdressaten.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdressaten.ShowEditingIcon = false;
            this.dgvAdressaten.Size = new System.Drawing.Size(490, 155);
            this.dgvAdressaten.TabIndex = 3;
            this.dgvAdressaten.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdressaten_CellClick);
            this.dgvAdressaten.Click += new System.EventHandler(this.dgvAdressaten_Click);
            // 
            // dgvAdressaten_colAn
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            this.dgvAdressaten_colAn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAdressaten_colAn.HeaderText = "An";
            this.dgvAdressaten_colAn.Name = "dgvAdressaten_colAn";
            this.dgvAdressaten_colAn.ReadOnly = true;
            this.dgvAdressaten_colAn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdressaten_colAn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvAdressaten_colAn.Width = 40;
            // 
            // dgvAdressaten_colAnCbo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle6.NullValue")));
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.dgvAdressaten_colAnCbo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAdressaten_colAnCbo.HeaderText = "";
            this.dgvAdressaten_colAnCbo.Image = ((System.Drawing.Image)(resources.GetObject("dgvAdressaten_colAnCbo.Image")));
            this.dgvAdressaten_colAnCbo.MinimumWidth = 17;
            this.dgvAdressaten_colAnCbo.Name = "dgvAdressaten_colAnCbo";
            this.dgvAdressaten_colAnCbo.Width = 17;
            // 
            // dgvAdressaten_colAdresse
            // 
            this.dgvAdressaten_colAdresse.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvAdressaten_colAdresse.HeaderText = "";
            this.dgvAdressaten_colAdresse.Name = "dgvAdressaten_colAdresse";
            this.dgvAdressaten_colAdresse.ReadOnly = true;
            this.dgvAdressaten_colAdresse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdressaten_colAdresse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TimerPanelZu
            // 
            this.TimerPanelZu.Interval = 5;
            this.TimerPanelZu.Tick += new System.EventHandler(this.TimerPanelZu_Tick);
            // 
            // TimerPanelAuf
            // 
            this.TimerPanelAuf.Interval = 1;
            this.TimerPanelAuf.Tick += new System.EventHandler(this.TimerPanelAuf_Tick);
            // 
            // cmsToCcBcc
            // 
            this.cmsToCcBcc.AutoSize = false;
            this.cmsToCcBcc.BackColor = System.Drawing.Color.Gainsboro;
            this.cmsToCcBcc.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsToCcBcc.ImageScalingSize = new System.Drawing.Size(2, 2);
            this.cmsToCcBcc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsToCcBcc_tsiAn,
            this.cmsToCcBcc_tsiCC,
            this.cmsToCcBcc_tsiBCC});
            this.cmsToCcBcc.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cmsToCcBcc.Name = "cmsToCcBcc";
            this.cmsToCcBcc.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsToCcBcc.ShowImageMargin = false;
            this.cmsToCcBcc.Size = new System.Drawing.Size(50, 70);
            // 
            // cmsToCcBcc_tsiAn
            // 
            this.cmsToCcBcc_tsiAn.AutoSize = false;
            this.cmsToCcBcc_tsiAn.BackColor = System.Drawing.Color.White;
            this.cmsToCcBcc_tsiAn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsToCcBcc_tsiAn.ForeColor = System.Drawing.Color.Navy;
            this.cmsToCcBcc_tsiAn.Name = "cmsToCcBcc_tsiAn";
            this.cmsToCcBcc_tsiAn.Padding = new System.Windows.Forms.Padding(0);
            this.cmsToCcBcc_tsiAn.Size = new System.Drawing.Size(50, 22);
            this.cmsToCcBcc_tsiAn.Text = "An";
            this.cmsToCcBcc_tsiAn.Click += new System.EventHandler(this.cmsToCcBcc_tsiAn_Click);
            // 
            // cmsToCcBcc_tsiCC
            // 
            this.cmsToCcBcc_tsiCC.AutoSize = false;
            this.cmsToCcBcc_tsiCC.BackColor = System.Drawing.Color.White;
            this.cmsToCcBcc_tsiCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsToCcBcc_tsiCC.ForeColor = System.Drawing.Color.Navy;
            this.cmsToCcBcc_tsiCC.Name = "cmsToCcBcc_tsiCC";
            this.cmsToCcBcc_tsiCC.Padding = new System.Windows.Forms.Padding(0);
            this.cmsToCcBcc_tsiCC.Size = new System.Drawing.Size(50, 22);
            this.cmsToCcBcc_tsiCC.Text = "CC";
            this.cmsToCcBcc_tsiCC.Click += new System.EventHandler(this.cmsToCcBcc_tsiCC_Click);
            // 
            // cmsToCcBcc_tsiBCC
            // 
            this.cmsToCcBcc_tsiBCC.AutoSize = false;
            this.cmsToCcBcc_tsiBCC.BackColor = System.Drawing.Color.White;
            this.cmsToCcBcc_tsiBCC.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmsToCcBcc_tsiBCC.ForeColor = System.Drawing.Color.Navy;
            this.cmsToCcBcc_tsiBCC.Name = "cmsToCcBcc_tsiBCC";
            this.cmsToCcBcc_tsiBCC.Padding = new System.Windows.Forms.Padding(0);
            this.cmsToCcBcc_tsiBCC.Size = new System.Drawing.Size(50, 22);
            this.cmsToCcBcc_tsiBCC.Text = "BCC";
            this.cmsToCcBcc_tsiBCC.Click += new System.EventHandler(this.cmsToCcBcc_tsiBCC_Click);
            // 
            // frmMailversandt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(550, 300);
            this.Controls.Add(this.pnlGround);
            this.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 310);
            this.MinimizeBox = false;
            this.Name = "frmMailversandt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dateiversand per Mail";
            this.Load += new System.EventHandler(this.frmMailversandt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMail_pBoxAnlage)).EndInit();
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSuche)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdressaten)).EndInit();
            this.cmsToCcBcc.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
