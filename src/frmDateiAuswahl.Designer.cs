namespace Cyvolor
{
    partial class frmDateiAuswahl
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlGround = new System.Windows.Forms.Panel();
            this.lblDateiAnzahl = new System.Windows.Forms.Label();
            this.chkAlle = new System.Windows.Forms.CheckBox();
            this.pBoxFilterDel = new System.Windows.Forms.PictureBox();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiIGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvDateien = new System.Windows.Forms.DataGridView();
            this.dgvDateien_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDateien_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvDateien_colIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvDateien_colFiles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_Linie = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.pnlGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFilterDel)).BeginInit();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDateien)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.lblDateiAnzahl);
            this.pnlGround.Controls.Add(this.chkAlle);
            this.pnlGround.Controls.Add(this.pBoxFilterDel);
            this.pnlGround.Controls.Add(this.txtFilter);
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.dgvDateien);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.lblFilter);
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(450, 510);
            this.pnlGround.TabIndex = 1;
            // 
            // lblDateiAnzahl
            // 
            this.lblDateiAnzahl.AutoSize = true;
            this.lblDateiAnzahl.BackColor = System.Drawing.Color.Transparent;
            this.lblDateiAnzahl.ForeColor = System.Drawing.Color.Black;
            this.lblDateiAnzahl.Location = new System.Drawing.Point(140, 411);
            this.lblDateiAnzahl.Name = "lblDateiAnzahl";
            this.lblDateiAnzahl.Size = new System.Drawing.Size(175, 18);
            this.lblDateiAnzahl.TabIndex = 890;
            this.lblDateiAnzahl.Text = "( gesamt: 0, ausgewählt: 0 )";
            // 
            // chkAlle
            // 
            this.chkAlle.AutoSize = true;
            this.chkAlle.Location = new System.Drawing.Point(22, 411);
            this.chkAlle.Name = "chkAlle";
            this.chkAlle.Size = new System.Drawing.Size(50, 22);
            this.chkAlle.TabIndex = 891;
            this.chkAlle.Text = "alle";
            this.chkAlle.ThreeState = true;
            this.chkAlle.UseVisualStyleBackColor = true;
            this.chkAlle.Click += new System.EventHandler(this.chkAlle_Click);
            // 
            // pBoxFilterDel
            // 
            this.pBoxFilterDel.BackColor = System.Drawing.Color.Transparent;
            this.pBoxFilterDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFilterDel.Image = global::Cyvolor.Properties.Resources.Delete_16;
            this.pBoxFilterDel.Location = new System.Drawing.Point(406, 47);
            this.pBoxFilterDel.Name = "pBoxFilterDel";
            this.pBoxFilterDel.Size = new System.Drawing.Size(30, 30);
            this.pBoxFilterDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFilterDel.TabIndex = 889;
            this.pBoxFilterDel.TabStop = false;
            this.pBoxFilterDel.Click += new System.EventHandler(this.pBoxFilterDel_Click);
            this.pBoxFilterDel.MouseEnter += new System.EventHandler(this.pBoxFilterDel_MouseEnter);
            this.pBoxFilterDel.MouseLeave += new System.EventHandler(this.pBoxFilterDel_MouseLeave);
            // 
            // txtFilter
            // 
            this.txtFilter.ForeColor = System.Drawing.Color.Navy;
            this.txtFilter.Location = new System.Drawing.Point(64, 48);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(336, 26);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiIGo,
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(61, 447);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(298, 44);
            this.msButtons.TabIndex = 610;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIGo
            // 
            this.tsiIGo.AutoSize = false;
            this.tsiIGo.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.tsiIGo.Name = "tsiIGo";
            this.tsiIGo.Size = new System.Drawing.Size(130, 40);
            this.tsiIGo.Text = "&übernehmen";
            this.tsiIGo.Click += new System.EventHandler(this.tsiIGo_Click);
            this.tsiIGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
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
            // dgvDateien
            // 
            this.dgvDateien.AllowUserToAddRows = false;
            this.dgvDateien.AllowUserToDeleteRows = false;
            this.dgvDateien.AllowUserToResizeColumns = false;
            this.dgvDateien.AllowUserToResizeRows = false;
            this.dgvDateien.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDateien.BackgroundColor = System.Drawing.Color.White;
            this.dgvDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDateien.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.Gainsboro;
            headerStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.Color.Black;
            headerStyle.SelectionBackColor = System.Drawing.Color.Gainsboro;
            headerStyle.SelectionForeColor = System.Drawing.Color.Black;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDateien.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvDateien.ColumnHeadersHeight = 22;
            this.dgvDateien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDateien.ColumnHeadersVisible = false;
            this.dgvDateien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvDateien_colID,
            this.dgvDateien_colChk,
            this.dgvDateien_colIcon,
            this.dgvDateien_colFiles});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.Color.White;
            cellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.Color.Black;
            cellStyle.SelectionBackColor = System.Drawing.Color.White;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDateien.DefaultCellStyle = cellStyle;
            this.dgvDateien.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDateien.EnableHeadersVisualStyles = false;
            this.dgvDateien.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvDateien.Location = new System.Drawing.Point(10, 81);
            this.dgvDateien.MultiSelect = false;
            this.dgvDateien.Name = "dgvDateien";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.Color.Gainsboro;
            rowHeaderStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.Color.Navy;
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.White;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDateien.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvDateien.RowHeadersVisible = false;
            this.dgvDateien.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvDateien.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDateien.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvDateien.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvDateien.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDateien.RowTemplate.Height = 24;
            this.dgvDateien.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDateien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDateien.Size = new System.Drawing.Size(426, 314);
            this.dgvDateien.TabIndex = 1;
            this.dgvDateien.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDateien_CellClick);
            this.dgvDateien.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDateien_CellValueChanged);
            // 
            // dgvDateien_colID
            // 
            this.dgvDateien_colID.HeaderText = "";
            this.dgvDateien_colID.Name = "dgvDateien_colID";
            this.dgvDateien_colID.ReadOnly = true;
            this.dgvDateien_colID.Visible = false;
            // 
            // dgvDateien_colChk
            // 
            this.dgvDateien_colChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvDateien_colChk.HeaderText = "";
            this.dgvDateien_colChk.MinimumWidth = 20;
            this.dgvDateien_colChk.Name = "dgvDateien_colChk";
            this.dgvDateien_colChk.ReadOnly = true;
            this.dgvDateien_colChk.Width = 20;
            // 
            // dgvDateien_colIcon
            // 
            this.dgvDateien_colIcon.HeaderText = "";
            this.dgvDateien_colIcon.Name = "dgvDateien_colIcon";
            this.dgvDateien_colIcon.ReadOnly = true;
            this.dgvDateien_colIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDateien_colIcon.Width = 30;
            // 
            // dgvDateien_colFiles
            // 
            this.dgvDateien_colFiles.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvDateien_colFiles.HeaderText = "";
            this.dgvDateien_colFiles.Name = "dgvDateien_colFiles";
            this.dgvDateien_colFiles.ReadOnly = true;
            this.dgvDateien_colFiles.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.FileAttachment_16;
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
            this.lblTop.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.ForeColor = System.Drawing.Color.Black;
            this.lblTop.Location = new System.Drawing.Point(35, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(369, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Dateien auswählen ...";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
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
            // lblFilter
            // 
            this.lblFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblFilter.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilter.ForeColor = System.Drawing.Color.Black;
            this.lblFilter.Location = new System.Drawing.Point(10, 45);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(58, 30);
            this.lblFilter.TabIndex = 888;
            this.lblFilter.Text = "Filter:";
            this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // frmDateiAuswahl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(450, 510);
            this.Controls.Add(this.pnlGround);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(450, 510);
            this.Name = "frmDateiAuswahl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDateiAuswahl";
            this.Load += new System.EventHandler(this.frmDateiAuswahl_Load);
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFilterDel)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDateien)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pBoxTop;
        private System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.Label pnlTop_Linie;
        private System.Windows.Forms.DataGridView dgvDateien;
        internal System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiIGo;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
        private System.Windows.Forms.PictureBox pBoxFilterDel;
        private System.Windows.Forms.TextBox txtFilter;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.Label lblDateiAnzahl;
        private System.Windows.Forms.CheckBox chkAlle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDateien_colID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvDateien_colChk;
        private System.Windows.Forms.DataGridViewImageColumn dgvDateien_colIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDateien_colFiles;
    }
}
