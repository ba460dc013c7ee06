using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvolor {
    partial class frmDrucken {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip msButtons;
        internal ToolStripMenuItem tsiGo;
        internal ToolStripMenuItem tsiExit;
        private TrackBar trackBarZoom;
        private Label labelZoom;
        private Label labelVorschau;
        internal PrintPreviewControl PrintPreview;
        private Label lblSeite;
        private NumericUpDown UpDownSeite;
        private PictureBox pBoxFullsize;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private Panel pnlVorschau;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrucken));
            this.PrintPreview = new System.Windows.Forms.PrintPreviewControl();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.labelZoom = new System.Windows.Forms.Label();
            this.labelVorschau = new System.Windows.Forms.Label();
            this.lblSeite = new System.Windows.Forms.Label();
            this.UpDownSeite = new System.Windows.Forms.NumericUpDown();
            this.pBoxFullsize = new System.Windows.Forms.PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pnlVorschau = new System.Windows.Forms.Panel();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFullsize)).BeginInit();
            this.pnlVorschau.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintPreview
            // 
            this.PrintPreview.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PrintPreview.Location = new System.Drawing.Point(316, 12);
            this.PrintPreview.Name = "PrintPreview";
            this.PrintPreview.Size = new System.Drawing.Size(260, 340);
            this.PrintPreview.TabIndex = 0;
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.LightSteelBlue;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiGo,
            this.tsiExit});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new System.Drawing.Point(5, 198);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(288, 44);
            this.msButtons.TabIndex = 6;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            // 
            // tsiGo
            // 
            this.tsiGo.AutoSize = false;
            this.tsiGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsiGo.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsiGo.Name = "tsiGo";
            this.tsiGo.Size = new System.Drawing.Size(130, 40);
            this.tsiGo.Tag = "false";
            this.tsiGo.Text = "&drucken ...";
            this.tsiGo.Click += new System.EventHandler(this.tsiGo_Click);
            this.tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // tsiExit
            // 
            this.tsiExit.AutoSize = false;
            this.tsiExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsiExit.Name = "tsiExit";
            this.tsiExit.Size = new System.Drawing.Size(130, 40);
            this.tsiExit.Tag = "false";
            this.tsiExit.Text = "&abbrechen";
            this.tsiExit.Click += new System.EventHandler(this.tsiExit_Click);
            this.tsiExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.tsiExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.Location = new System.Drawing.Point(16, 83);
            this.trackBarZoom.Maximum = 20;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(208, 45);
            this.trackBarZoom.TabIndex = 7;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // labelZoom
            // 
            this.labelZoom.AutoSize = true;
            this.labelZoom.ForeColor = System.Drawing.Color.Black;
            this.labelZoom.Location = new System.Drawing.Point(89, 107);
            this.labelZoom.Name = "labelZoom";
            this.labelZoom.Size = new System.Drawing.Size(43, 18);
            this.labelZoom.TabIndex = 16;
            this.labelZoom.Text = "Zoom";
            // 
            // labelVorschau
            // 
            this.labelVorschau.AutoSize = true;
            this.labelVorschau.ForeColor = System.Drawing.Color.Black;
            this.labelVorschau.Location = new System.Drawing.Point(22, 10);
            this.labelVorschau.Name = "labelVorschau";
            this.labelVorschau.Size = new System.Drawing.Size(64, 18);
            this.labelVorschau.TabIndex = 15;
            this.labelVorschau.Text = "Vorschau";
            // 
            // lblSeite
            // 
            this.lblSeite.AutoSize = true;
            this.lblSeite.ForeColor = System.Drawing.Color.Black;
            this.lblSeite.Location = new System.Drawing.Point(21, 34);
            this.lblSeite.Name = "lblSeite";
            this.lblSeite.Size = new System.Drawing.Size(44, 18);
            this.lblSeite.TabIndex = 21;
            this.lblSeite.Text = "Seite:";
            // 
            // UpDownSeite
            // 
            this.UpDownSeite.BackColor = System.Drawing.Color.LightSteelBlue;
            this.UpDownSeite.ForeColor = System.Drawing.Color.Black;
            this.UpDownSeite.Location = new System.Drawing.Point(85, 32);
            this.UpDownSeite.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.UpDownSeite.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownSeite.Name = "UpDownSeite";
            this.UpDownSeite.Size = new System.Drawing.Size(40, 26);
            this.UpDownSeite.TabIndex = 20;
            this.UpDownSeite.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownSeite.ValueChanged += new System.EventHandler(this.UpDownSeite_ValueChanged);
            // 
            // pBoxFullsize
            // 
            this.pBoxFullsize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFullsize.Image = global::Cyvolor.Properties.Resources.Full_Screen_24;
            this.pBoxFullsize.Location = new System.Drawing.Point(231, 83);
            this.pBoxFullsize.Name = "pBoxFullsize";
            this.pBoxFullsize.Size = new System.Drawing.Size(25, 25);
            this.pBoxFullsize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFullsize.TabIndex = 870;
            this.pBoxFullsize.TabStop = false;
            this.pBoxFullsize.Tag = "";
            this.pBoxFullsize.Click += new System.EventHandler(this.pBoxFullsize_Click);
            this.pBoxFullsize.MouseEnter += new System.EventHandler(this.pBoxFullsize_MouseEnter);
            this.pBoxFullsize.MouseLeave += new System.EventHandler(this.pBoxFullsize_MouseLeave);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // pnlVorschau
            // 
            this.pnlVorschau.Controls.Add(this.pBoxFullsize);
            this.pnlVorschau.Controls.Add(this.lblSeite);
            this.pnlVorschau.Controls.Add(this.labelZoom);
            this.pnlVorschau.Controls.Add(this.UpDownSeite);
            this.pnlVorschau.Controls.Add(this.trackBarZoom);
            this.pnlVorschau.Location = new System.Drawing.Point(12, 19);
            this.pnlVorschau.Name = "pnlVorschau";
            this.pnlVorschau.Size = new System.Drawing.Size(277, 158);
            this.pnlVorschau.TabIndex = 871;
            this.pnlVorschau.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVorschau_Paint);
            // 
            // frmDrucken
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.PrintPreview);
            this.Controls.Add(this.labelVorschau);
            this.Controls.Add(this.msButtons);
            this.Controls.Add(this.pnlVorschau);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDrucken";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Cyvolor! - Datensatz drucken ...";
            this.Load += new System.EventHandler(this.frmDrucken_Load);
            this.Shown += new System.EventHandler(this.frmDrucken_Shown);
            this.Resize += new System.EventHandler(this.frmDrucken_Resize);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFullsize)).EndInit();
            this.pnlVorschau.ResumeLayout(false);
            this.pnlVorschau.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
