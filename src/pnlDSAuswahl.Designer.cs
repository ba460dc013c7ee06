namespace Cyvolor
{
    partial class pnlDSAuswahl
    {
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here. The child controls are
            // disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTop_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlTop_lblTop = new System.Windows.Forms.Label();
            this.pnlTop_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_LinieUnten = new System.Windows.Forms.Label();
            this.txtDSNr = new System.Windows.Forms.TextBox();
            this.lblDSNrDo = new System.Windows.Forms.Label();
            this.lblDSNr = new System.Windows.Forms.Label();
            this.lblKategorien2 = new System.Windows.Forms.Label();
            this.lblKatSucheGo = new System.Windows.Forms.Label();
            this.txtVolltext = new System.Windows.Forms.TextBox();
            this.lblVolltext = new System.Windows.Forms.Label();
            this.cboIndex = new System.Windows.Forms.ComboBox();
            this.lblIndex = new System.Windows.Forms.Label();
            this.lblThemen2 = new System.Windows.Forms.Label();
            this.lblThemen = new System.Windows.Forms.Label();
            this.lblVolltextGo = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiIGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIReset = new System.Windows.Forms.ToolStripMenuItem();
            this.txtKategorien = new System.Windows.Forms.TextBox();
            this.dgvThemen = new System.Windows.Forms.DataGridView();
            this.dgvThemen_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvThemen_colPic = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvThemen_colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvThemen_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkThema = new System.Windows.Forms.CheckBox();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).BeginInit();
            this.SuspendLayout();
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
            this.pnlTop.Size = new System.Drawing.Size(746, 35);
            this.pnlTop.TabIndex = 2;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDSAuswahl_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDSAuswahl_MouseMove);
            // 
            // pnlTop_pBoxTop
            // 
            this.pnlTop_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTop_pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_pBoxTop.Image = global::Cyvolor.Properties.Resources.Link;
            this.pnlTop_pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            this.pnlTop_pBoxTop.Size = new System.Drawing.Size(45, 34);
            this.pnlTop_pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxTop.TabIndex = 3;
            this.pnlTop_pBoxTop.TabStop = false;
            this.pnlTop_pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDSAuswahl_MouseDown);
            this.pnlTop_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDSAuswahl_MouseMove);
            // 
            // pnlTop_lblTop
            // 
            this.pnlTop_lblTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlTop_lblTop.Location = new System.Drawing.Point(45, 0);
            this.pnlTop_lblTop.Name = "pnlTop_lblTop";
            this.pnlTop_lblTop.Size = new System.Drawing.Size(600, 35);
            this.pnlTop_lblTop.TabIndex = 2;
            this.pnlTop_lblTop.Text = "...  Datensatz suchen";
            this.pnlTop_lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop_lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDSAuswahl_MouseDown);
            this.pnlTop_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDSAuswahl_MouseMove);
            // 
            // pnlTop_pBoxClose
            // 
            this.pnlTop_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
            this.pnlTop_pBoxClose.Location = new System.Drawing.Point(710, 0);
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pnlTop_pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxClose.TabIndex = 1;
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new System.EventHandler(this.pnlDateien_pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new System.EventHandler(this.pnlDateien_pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new System.EventHandler(this.pnlDateien_pnlTop_pBoxClose_MouseLeave);
            // 
            // pnlTop_LinieUnten
            // 
            this.pnlTop_LinieUnten.BackColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTop_LinieUnten.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Location = new System.Drawing.Point(0, 34);
            this.pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            this.pnlTop_LinieUnten.Size = new System.Drawing.Size(746, 1);
            this.pnlTop_LinieUnten.TabIndex = 0;
            this.pnlTop_LinieUnten.Text = "label1";
            // 
            // txtDSNr
            // 
            this.txtDSNr.BackColor = System.Drawing.Color.White;
            this.txtDSNr.ForeColor = System.Drawing.Color.Navy;
            this.txtDSNr.Location = new System.Drawing.Point(104, 57);
            this.txtDSNr.Name = "txtDSNr";
            this.txtDSNr.Size = new System.Drawing.Size(64, 26);
            this.txtDSNr.TabIndex = 0;
            this.txtDSNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDSNr.TextChanged += new System.EventHandler(this.txtDSNr_TextChanged);
            this.txtDSNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDSNr_KeyPress);
            // 
            // lblDSNrDo
            // 
            this.lblDSNrDo.BackColor = System.Drawing.Color.Transparent;
            this.lblDSNrDo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDSNrDo.ForeColor = System.Drawing.Color.Black;
            this.lblDSNrDo.Image = global::Cyvolor.Properties.Resources.Find_16;
            this.lblDSNrDo.Location = new System.Drawing.Point(171, 54);
            this.lblDSNrDo.Name = "lblDSNrDo";
            this.lblDSNrDo.Size = new System.Drawing.Size(30, 30);
            this.lblDSNrDo.TabIndex = 704;
            this.lblDSNrDo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDSNrDo.Click += new System.EventHandler(this.lblDSNrGo_Click);
            this.lblDSNrDo.MouseEnter += new System.EventHandler(this.lblDSNrDo_MouseEnter);
            this.lblDSNrDo.MouseLeave += new System.EventHandler(this.lblDSNrDo_MouseLeave);
            // 
            // lblDSNr
            // 
            this.lblDSNr.BackColor = System.Drawing.Color.Transparent;
            this.lblDSNr.Location = new System.Drawing.Point(0, 55);
            this.lblDSNr.Name = "lblDSNr";
            this.lblDSNr.Size = new System.Drawing.Size(100, 30);
            this.lblDSNr.TabIndex = 30;
            this.lblDSNr.Text = "DS-Nr.:";
            this.lblDSNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKategorien2
            // 
            this.lblKategorien2.BackColor = System.Drawing.Color.Transparent;
            this.lblKategorien2.Location = new System.Drawing.Point(215, 55);
            this.lblKategorien2.Name = "lblKategorien2";
            this.lblKategorien2.Size = new System.Drawing.Size(128, 30);
            this.lblKategorien2.TabIndex = 711;
            this.lblKategorien2.Text = "Kategorie:";
            this.lblKategorien2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKatSucheGo
            // 
            this.lblKatSucheGo.BackColor = System.Drawing.Color.Transparent;
            this.lblKatSucheGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKatSucheGo.ForeColor = System.Drawing.Color.Black;
            this.lblKatSucheGo.Image = global::Cyvolor.Properties.Resources.Kategorien;
            this.lblKatSucheGo.Location = new System.Drawing.Point(703, 54);
            this.lblKatSucheGo.Name = "lblKatSucheGo";
            this.lblKatSucheGo.Size = new System.Drawing.Size(30, 30);
            this.lblKatSucheGo.TabIndex = 712;
            this.lblKatSucheGo.Tag = "false";
            this.lblKatSucheGo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKatSucheGo.Click += new System.EventHandler(this.lblKatSucheGo_Click);
            this.lblKatSucheGo.MouseEnter += new System.EventHandler(this.lblKatSucheGo_MouseEnter);
            this.lblKatSucheGo.MouseLeave += new System.EventHandler(this.lblKatSucheGo_MouseLeave);
            // 
            // txtVolltext
            // 
            this.txtVolltext.BackColor = System.Drawing.Color.White;
            this.txtVolltext.ForeColor = System.Drawing.Color.Navy;
            this.txtVolltext.Location = new System.Drawing.Point(472, 108);
            this.txtVolltext.Name = "txtVolltext";
            this.txtVolltext.Size = new System.Drawing.Size(225, 26);
            this.txtVolltext.TabIndex = 3;
            this.txtVolltext.TextChanged += new System.EventHandler(this.txtVolltext_TextChanged);
            this.txtVolltext.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVolltext_KeyPress);
            // 
            // lblVolltext
            // 
            this.lblVolltext.BackColor = System.Drawing.Color.Transparent;
            this.lblVolltext.Location = new System.Drawing.Point(362, 105);
            this.lblVolltext.Name = "lblVolltext";
            this.lblVolltext.Size = new System.Drawing.Size(111, 30);
            this.lblVolltext.TabIndex = 714;
            this.lblVolltext.Text = "Volltext:";
            this.lblVolltext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboIndex
            // 
            this.cboIndex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIndex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIndex.BackColor = System.Drawing.Color.White;
            this.cboIndex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIndex.DropDownWidth = 2;
            this.cboIndex.ForeColor = System.Drawing.Color.Navy;
            this.cboIndex.FormattingEnabled = true;
            this.cboIndex.IntegralHeight = false;
            this.cboIndex.Location = new System.Drawing.Point(104, 107);
            this.cboIndex.MaxDropDownItems = 20;
            this.cboIndex.Name = "cboIndex";
            this.cboIndex.Size = new System.Drawing.Size(252, 27);
            this.cboIndex.TabIndex = 2;
            this.cboIndex.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboIndex_DrawItem);
            this.cboIndex.SelectedIndexChanged += new System.EventHandler(this.cboIndex_SelectedIndexChanged);
            // 
            // lblIndex
            // 
            this.lblIndex.BackColor = System.Drawing.Color.Transparent;
            this.lblIndex.Location = new System.Drawing.Point(0, 105);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(100, 30);
            this.lblIndex.TabIndex = 714;
            this.lblIndex.Text = "Index:";
            this.lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblThemen2
            // 
            this.lblThemen2.Location = new System.Drawing.Point(0, 158);
            this.lblThemen2.Name = "lblThemen2";
            this.lblThemen2.Size = new System.Drawing.Size(100, 30);
            this.lblThemen2.TabIndex = 715;
            this.lblThemen2.Text = "Themen:";
            this.lblThemen2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblThemen
            // 
            this.lblThemen.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblThemen.Location = new System.Drawing.Point(26, 190);
            this.lblThemen.Name = "lblThemen";
            this.lblThemen.Size = new System.Drawing.Size(74, 30);
            this.lblThemen.TabIndex = 716;
            this.lblThemen.Text = "(0)";
            this.lblThemen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVolltextGo
            // 
            this.lblVolltextGo.BackColor = System.Drawing.Color.Transparent;
            this.lblVolltextGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVolltextGo.ForeColor = System.Drawing.Color.Black;
            this.lblVolltextGo.Image = global::Cyvolor.Properties.Resources.Find_16;
            this.lblVolltextGo.Location = new System.Drawing.Point(703, 108);
            this.lblVolltextGo.Name = "lblVolltextGo";
            this.lblVolltextGo.Size = new System.Drawing.Size(30, 30);
            this.lblVolltextGo.TabIndex = 718;
            this.lblVolltextGo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVolltextGo.Click += new System.EventHandler(this.lblVolltextGo_Click);
            this.lblVolltextGo.MouseEnter += new System.EventHandler(this.lblVolltextGo_MouseEnter);
            this.lblVolltextGo.MouseLeave += new System.EventHandler(this.lblVolltextGo_MouseLeave);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiIGo,
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(320, 369);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(438, 44);
            this.msButtons.TabIndex = 5;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIGo
            // 
            this.tsiIGo.AutoSize = false;
            this.tsiIGo.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsiIGo.Name = "tsiIGo";
            this.tsiIGo.Size = new System.Drawing.Size(145, 40);
            this.tsiIGo.Text = "&übernehmen";
            this.tsiIGo.Click += new System.EventHandler(this.tsiIGo_Click);
            this.tsiIGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new System.Drawing.Size(145, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&schließen";
            this.tsiIExit.Click += new System.EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiIReset
            // 
            this.tsiIReset.AutoSize = false;
            this.tsiIReset.Name = "tsiIReset";
            this.tsiIReset.Size = new System.Drawing.Size(94, 37);
            this.tsiIReset.Tag = "false";
            this.tsiIReset.Text = "&reset";
            this.tsiIReset.Click += new System.EventHandler(this.tsiIReset_Click);
            // 
            // txtKategorien
            // 
            this.txtKategorien.BackColor = System.Drawing.Color.White;
            this.txtKategorien.ForeColor = System.Drawing.Color.Navy;
            this.txtKategorien.Location = new System.Drawing.Point(342, 57);
            this.txtKategorien.Name = "txtKategorien";
            this.txtKategorien.ReadOnly = true;
            this.txtKategorien.Size = new System.Drawing.Size(355, 26);
            this.txtKategorien.TabIndex = 719;
            this.txtKategorien.TextChanged += new System.EventHandler(this.txtKategorien_TextChanged);
            // 
            // dgvThemen
            // 
            this.dgvThemen.AllowUserToAddRows = false;
            this.dgvThemen.AllowUserToDeleteRows = false;
            this.dgvThemen.AllowUserToResizeColumns = false;
            this.dgvThemen.AllowUserToResizeRows = false;
            this.dgvThemen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvThemen.BackgroundColor = System.Drawing.Color.White;
            this.dgvThemen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvThemen.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvThemen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThemen.ColumnHeadersVisible = false;
            this.dgvThemen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvThemen_colChk,
            this.dgvThemen_colPic,
            this.dgvThemen_colIndex,
            this.dgvThemen_colText});
            this.dgvThemen.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvThemen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvThemen.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvThemen.Location = new System.Drawing.Point(104, 162);
            this.dgvThemen.MultiSelect = false;
            this.dgvThemen.Name = "dgvThemen";
            this.dgvThemen.RowHeadersVisible = false;
            this.dgvThemen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvThemen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThemen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvThemen.RowTemplate.Height = 20;
            this.dgvThemen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvThemen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvThemen.Size = new System.Drawing.Size(630, 188);
            this.dgvThemen.TabIndex = 4;
            this.dgvThemen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThemen_CellClick);
            // 
            // dgvThemen_colChk
            // 
            this.dgvThemen_colChk.HeaderText = "";
            this.dgvThemen_colChk.Name = "dgvThemen_colChk";
            this.dgvThemen_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvThemen_colChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvThemen_colChk.Width = 30;
            // 
            // dgvThemen_colPic
            // 
            this.dgvThemen_colPic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvThemen_colPic.HeaderText = "";
            this.dgvThemen_colPic.MinimumWidth = 16;
            this.dgvThemen_colPic.Name = "dgvThemen_colPic";
            this.dgvThemen_colPic.ReadOnly = true;
            this.dgvThemen_colPic.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvThemen_colPic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvThemen_colPic.Width = 16;
            // 
            // dgvThemen_colIndex
            // 
            this.dgvThemen_colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvThemen_colIndex.HeaderText = "";
            this.dgvThemen_colIndex.MinimumWidth = 2;
            this.dgvThemen_colIndex.Name = "dgvThemen_colIndex";
            this.dgvThemen_colIndex.ReadOnly = true;
            this.dgvThemen_colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvThemen_colIndex.Width = 70;
            // 
            // dgvThemen_colText
            // 
            this.dgvThemen_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvThemen_colText.HeaderText = "";
            this.dgvThemen_colText.Name = "dgvThemen_colText";
            this.dgvThemen_colText.ReadOnly = true;
            // 
            // chkThema
            // 
            this.chkThema.AutoSize = true;
            this.chkThema.Checked = true;
            this.chkThema.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkThema.ForeColor = System.Drawing.Color.Black;
            this.chkThema.Location = new System.Drawing.Point(103, 360);
            this.chkThema.Name = "chkThema";
            this.chkThema.Size = new System.Drawing.Size(142, 22);
            this.chkThema.TabIndex = 720;
            this.chkThema.Text = "Thema hinzufügen";
            this.chkThema.UseVisualStyleBackColor = true;
            // 
            // pnlDSAuswahl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.chkThema);
            this.Controls.Add(this.msButtons);
            this.Controls.Add(this.txtVolltext);
            this.Controls.Add(this.txtDSNr);
            this.Controls.Add(this.lblDSNrDo);
            this.Controls.Add(this.cboIndex);
            this.Controls.Add(this.dgvThemen);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.txtKategorien);
            this.Controls.Add(this.lblKategorien2);
            this.Controls.Add(this.lblVolltext);
            this.Controls.Add(this.lblVolltextGo);
            this.Controls.Add(this.lblKatSucheGo);
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.lblThemen2);
            this.Controls.Add(this.lblThemen);
            this.Controls.Add(this.lblDSNr);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximumSize = new System.Drawing.Size(750, 430);
            this.Name = "pnlDSAuswahl";
            this.Size = new System.Drawing.Size(746, 426);
            this.Load += new System.EventHandler(this.pnlDSAuswahl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDSAuswahl_Paint);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
