namespace Cyvolor
{
    partial class frmDBSuche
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBSuche));
            this.pnlDBSuche_txtDB = new System.Windows.Forms.TextBox();
            this.pnlDBSuche_pBoxDB = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlDBNeu_lblDBX = new System.Windows.Forms.Label();
            this.pnlDBNeu_txtFilename = new System.Windows.Forms.TextBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.pnlDBNeu_pBoxOrdner = new System.Windows.Forms.PictureBox();
            this.pnlDBNeu_txtZiel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlDBSuche_lblOpt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Linie4 = new System.Windows.Forms.Label();
            this.Linie3 = new System.Windows.Forms.Label();
            this.TimerBlend = new System.Windows.Forms.Timer(this.components);
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.LblInfo = new System.Windows.Forms.Label();
            this.pBoxInfo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDBSuche_pBoxDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDBNeu_pBoxOrdner)).BeginInit();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDBSuche_txtDB
            // 
            this.pnlDBSuche_txtDB.BackColor = System.Drawing.Color.White;
            this.pnlDBSuche_txtDB.ForeColor = System.Drawing.Color.Navy;
            this.pnlDBSuche_txtDB.Location = new System.Drawing.Point(43, 111);
            this.pnlDBSuche_txtDB.Name = "pnlDBSuche_txtDB";
            this.pnlDBSuche_txtDB.Size = new System.Drawing.Size(481, 26);
            this.pnlDBSuche_txtDB.TabIndex = 102;
            this.pnlDBSuche_txtDB.TextChanged += new System.EventHandler(this.pnlDBSuche_txtDB_TextChanged);
            // 
            // pnlDBSuche_pBoxDB
            // 
            this.pnlDBSuche_pBoxDB.BackColor = System.Drawing.Color.Transparent;
            this.pnlDBSuche_pBoxDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDBSuche_pBoxDB.Image = ((System.Drawing.Image)(resources.GetObject("pnlDBSuche_pBoxDB.Image")));
            this.pnlDBSuche_pBoxDB.Location = new System.Drawing.Point(530, 112);
            this.pnlDBSuche_pBoxDB.Name = "pnlDBSuche_pBoxDB";
            this.pnlDBSuche_pBoxDB.Size = new System.Drawing.Size(29, 27);
            this.pnlDBSuche_pBoxDB.TabIndex = 104;
            this.pnlDBSuche_pBoxDB.TabStop = false;
            this.pnlDBSuche_pBoxDB.Click += new System.EventHandler(this.pnlDBSuche_pBoxDB_Click);
            this.pnlDBSuche_pBoxDB.MouseEnter += new System.EventHandler(this.pnlDBSuche_pBoxDB_MouseEnter);
            this.pnlDBSuche_pBoxDB.MouseLeave += new System.EventHandler(this.pnlDBSuche_pBoxDB_MouseLeave);
            // 
            // pnlDBNeu_lblDBX
            // 
            this.pnlDBNeu_lblDBX.BackColor = System.Drawing.Color.Transparent;
            this.pnlDBNeu_lblDBX.Location = new System.Drawing.Point(266, 151);
            this.pnlDBNeu_lblDBX.Name = "pnlDBNeu_lblDBX";
            this.pnlDBNeu_lblDBX.Size = new System.Drawing.Size(60, 29);
            this.pnlDBNeu_lblDBX.TabIndex = 111;
            this.pnlDBNeu_lblDBX.Text = ".dbx";
            this.pnlDBNeu_lblDBX.Visible = false;
            this.pnlDBNeu_lblDBX.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseMove);
            // 
            // pnlDBNeu_txtFilename
            // 
            this.pnlDBNeu_txtFilename.BackColor = System.Drawing.Color.White;
            this.pnlDBNeu_txtFilename.ForeColor = System.Drawing.Color.Navy;
            this.pnlDBNeu_txtFilename.Location = new System.Drawing.Point(43, 148);
            this.pnlDBNeu_txtFilename.Name = "pnlDBNeu_txtFilename";
            this.pnlDBNeu_txtFilename.Size = new System.Drawing.Size(222, 26);
            this.pnlDBNeu_txtFilename.TabIndex = 109;
            this.pnlDBNeu_txtFilename.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pnlDBNeu_txtFilename.Visible = false;
            this.pnlDBNeu_txtFilename.TextChanged += new System.EventHandler(this.pnlDBNeu_txtFilename_TextChanged);
            // 
            // lbl2
            // 
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Location = new System.Drawing.Point(43, 116);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(217, 30);
            this.lbl2.TabIndex = 110;
            this.lbl2.Text = "Dateiname:";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lbl2.Visible = false;
            this.lbl2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseMove);
            // 
            // pnlDBNeu_pBoxOrdner
            // 
            this.pnlDBNeu_pBoxOrdner.BackColor = System.Drawing.Color.Transparent;
            this.pnlDBNeu_pBoxOrdner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDBNeu_pBoxOrdner.Image = ((System.Drawing.Image)(resources.GetObject("pnlDBNeu_pBoxOrdner.Image")));
            this.pnlDBNeu_pBoxOrdner.Location = new System.Drawing.Point(530, 84);
            this.pnlDBNeu_pBoxOrdner.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDBNeu_pBoxOrdner.Name = "pnlDBNeu_pBoxOrdner";
            this.pnlDBNeu_pBoxOrdner.Size = new System.Drawing.Size(29, 27);
            this.pnlDBNeu_pBoxOrdner.TabIndex = 104;
            this.pnlDBNeu_pBoxOrdner.TabStop = false;
            this.pnlDBNeu_pBoxOrdner.Visible = false;
            this.pnlDBNeu_pBoxOrdner.Click += new System.EventHandler(this.pnlDBNeu_pBoxOrdner_Click);
            this.pnlDBNeu_pBoxOrdner.MouseEnter += new System.EventHandler(this.pnlDBNeu_pBoxOrdner_MouseEnter);
            this.pnlDBNeu_pBoxOrdner.MouseLeave += new System.EventHandler(this.pnlDBNeu_pBoxOrdner_MouseLeave);
            // 
            // pnlDBNeu_txtZiel
            // 
            this.pnlDBNeu_txtZiel.BackColor = System.Drawing.Color.White;
            this.pnlDBNeu_txtZiel.ForeColor = System.Drawing.Color.Navy;
            this.pnlDBNeu_txtZiel.Location = new System.Drawing.Point(43, 83);
            this.pnlDBNeu_txtZiel.Name = "pnlDBNeu_txtZiel";
            this.pnlDBNeu_txtZiel.Size = new System.Drawing.Size(481, 26);
            this.pnlDBNeu_txtZiel.TabIndex = 102;
            this.pnlDBNeu_txtZiel.Visible = false;
            this.pnlDBNeu_txtZiel.TextChanged += new System.EventHandler(this.pnlDBNeu_txtZiel_TextChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(43, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(536, 30);
            this.label1.TabIndex = 108;
            this.label1.Text = "neue Datenbank in folgendem Verzeichnis erstellen:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label1.Visible = false;
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseMove);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(43, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(427, 30);
            this.label5.TabIndex = 567;
            this.label5.Text = "vorhandene Datenbank suchen:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseMove);
            // 
            // pnlDBSuche_lblOpt
            // 
            this.pnlDBSuche_lblOpt.BackColor = System.Drawing.Color.Transparent;
            this.pnlDBSuche_lblOpt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDBSuche_lblOpt.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlDBSuche_lblOpt.Location = new System.Drawing.Point(175, 188);
            this.pnlDBSuche_lblOpt.Name = "pnlDBSuche_lblOpt";
            this.pnlDBSuche_lblOpt.Size = new System.Drawing.Size(208, 30);
            this.pnlDBSuche_lblOpt.TabIndex = 567;
            this.pnlDBSuche_lblOpt.Text = "  neue Datenbank  >> ";
            this.pnlDBSuche_lblOpt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlDBSuche_lblOpt.Click += new System.EventHandler(this.pnlDBSuche_lblOpt_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Calibri", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(65, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 23);
            this.label2.TabIndex = 573;
            this.label2.Text = "Cyvolor! - Datenbankauswahl";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label2_MouseDown);
            this.label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseMove);
            // 
            // Linie4
            // 
            this.Linie4.BackColor = System.Drawing.Color.Gainsboro;
            this.Linie4.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linie4.ForeColor = System.Drawing.Color.Gainsboro;
            this.Linie4.Location = new System.Drawing.Point(42, 205);
            this.Linie4.Name = "Linie4";
            this.Linie4.Size = new System.Drawing.Size(510, 1);
            this.Linie4.TabIndex = 579;
            this.Linie4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Linie3
            // 
            this.Linie3.BackColor = System.Drawing.Color.Navy;
            this.Linie3.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Linie3.Location = new System.Drawing.Point(40, 203);
            this.Linie3.Name = "Linie3";
            this.Linie3.Size = new System.Drawing.Size(510, 2);
            this.Linie3.TabIndex = 578;
            this.Linie3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // TimerBlend
            // 
            this.TimerBlend.Enabled = true;
            this.TimerBlend.Interval = 40;
            this.TimerBlend.Tick += new System.EventHandler(this.TimerBlend_Tick);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiGo,
            this.tsiExit});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new System.Drawing.Point(107, 228);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(358, 44);
            this.msButtons.TabIndex = 773;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            // 
            // tsiGo
            // 
            this.tsiGo.AutoSize = false;
            this.tsiGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsiGo.Margin = new System.Windows.Forms.Padding(0, 0, 60, 0);
            this.tsiGo.Name = "tsiGo";
            this.tsiGo.Size = new System.Drawing.Size(145, 40);
            this.tsiGo.Tag = "false";
            this.tsiGo.Text = "ü&bernehmen";
            this.tsiGo.Click += new System.EventHandler(this.tsiGo_Click);
            this.tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsiGo_MouseDown);
            this.tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsiGo_MouseUp);
            // 
            // tsiExit
            // 
            this.tsiExit.AutoSize = false;
            this.tsiExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsiExit.Name = "tsiExit";
            this.tsiExit.Size = new System.Drawing.Size(145, 40);
            this.tsiExit.Tag = "false";
            this.tsiExit.Text = "&abbrechen";
            this.tsiExit.Click += new System.EventHandler(this.tsiExit_Click);
            this.tsiExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsiExit_MouseDown);
            this.tsiExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsiExit_MouseUp);
            // 
            // LblInfo
            // 
            this.LblInfo.BackColor = System.Drawing.Color.Transparent;
            this.LblInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblInfo.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblInfo.Location = new System.Drawing.Point(383, 136);
            this.LblInfo.Name = "LblInfo";
            this.LblInfo.Size = new System.Drawing.Size(196, 30);
            this.LblInfo.TabIndex = 774;
            this.LblInfo.Text = "Installationsverlauf";
            this.LblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblInfo.Visible = false;
            this.LblInfo.VisibleChanged += new System.EventHandler(this.LblInfo_VisibleChanged);
            this.LblInfo.Click += new System.EventHandler(this.LblInfo_Click);
            // 
            // pBoxInfo
            // 
            this.pBoxInfo.BackColor = System.Drawing.Color.Transparent;
            this.pBoxInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxInfo.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pBoxInfo.Location = new System.Drawing.Point(354, 136);
            this.pBoxInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pBoxInfo.Name = "pBoxInfo";
            this.pBoxInfo.Size = new System.Drawing.Size(29, 30);
            this.pBoxInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxInfo.TabIndex = 775;
            this.pBoxInfo.TabStop = false;
            this.pBoxInfo.Visible = false;
            // 
            // frmDBSuche
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(580, 280);
            this.Controls.Add(this.pBoxInfo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pnlDBNeu_txtZiel);
            this.Controls.Add(this.LblInfo);
            this.Controls.Add(this.pnlDBNeu_lblDBX);
            this.Controls.Add(this.msButtons);
            this.Controls.Add(this.pnlDBSuche_lblOpt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Linie4);
            this.Controls.Add(this.Linie3);
            this.Controls.Add(this.pnlDBNeu_pBoxOrdner);
            this.Controls.Add(this.pnlDBSuche_pBoxDB);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.pnlDBSuche_txtDB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlDBNeu_txtFilename);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(580, 280);
            this.MinimizeBox = false;
            this.Name = "frmDBSuche";
            this.Opacity = 0.1D;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Cyvolor! - Datenbankauswahl";
            this.Load += new System.EventHandler(this.frmDBSuche_Load);
            this.Shown += new System.EventHandler(this.frmDBSuche_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDBSuche_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDBSuche_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDBSuche_pBoxDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDBNeu_pBoxOrdner)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TextBox pnlDBSuche_txtDB;
        internal System.Windows.Forms.PictureBox pnlDBSuche_pBoxDB;
        internal System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        internal System.Windows.Forms.TextBox pnlDBNeu_txtFilename;
        internal System.Windows.Forms.Label lbl2;
        internal System.Windows.Forms.PictureBox pnlDBNeu_pBoxOrdner;
        internal System.Windows.Forms.TextBox pnlDBNeu_txtZiel;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label pnlDBNeu_lblDBX;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label pnlDBSuche_lblOpt;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Linie4;
        internal System.Windows.Forms.Label Linie3;
        internal System.Windows.Forms.Timer TimerBlend;
        private System.Windows.Forms.MenuStrip msButtons;
        internal System.Windows.Forms.ToolStripMenuItem tsiGo;
        internal System.Windows.Forms.ToolStripMenuItem tsiExit;
        internal System.Windows.Forms.Label LblInfo;
        internal System.Windows.Forms.PictureBox pBoxInfo;
    }
}
