namespace Cyvolor
{
    partial class frmOriginalLsgText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlGround = new System.Windows.Forms.Panel();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlText = new System.Windows.Forms.Panel();
            this.rxtLsg = new System.Windows.Forms.RichTextBox();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.Linie = new System.Windows.Forms.Label();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.pnlGround.SuspendLayout();
            this.msButtons.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.pnlText);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(710, 280);
            this.pnlGround.TabIndex = 0;
            // 
            // msButtons
            // 
            this.msButtons.AutoSize = false;
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiClose});
            this.msButtons.Location = new System.Drawing.Point(510, 230);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(150, 40);
            this.msButtons.TabIndex = 831;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            this.msButtons.Click += new System.EventHandler(this.tsiClose_Click);
            // 
            // tsiClose
            // 
            this.tsiClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsiClose.AutoSize = false;
            this.tsiClose.Name = "tsiClose";
            this.tsiClose.Size = new System.Drawing.Size(130, 40);
            this.tsiClose.Text = "&schließen";
            this.tsiClose.Click += new System.EventHandler(this.tsiClose_Click);
            this.tsiClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // pnlText
            // 
            this.pnlText.BackColor = System.Drawing.Color.White;
            this.pnlText.Controls.Add(this.rxtLsg);
            this.pnlText.Location = new System.Drawing.Point(4, 36);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(698, 190);
            this.pnlText.TabIndex = 604;
            // 
            // rxtLsg
            // 
            this.rxtLsg.BackColor = System.Drawing.Color.White;
            this.rxtLsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rxtLsg.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rxtLsg.ForeColor = System.Drawing.Color.Navy;
            this.rxtLsg.Location = new System.Drawing.Point(4, 4);
            this.rxtLsg.Name = "rxtLsg";
            this.rxtLsg.ReadOnly = true;
            this.rxtLsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rxtLsg.Size = new System.Drawing.Size(690, 180);
            this.rxtLsg.TabIndex = 482;
            this.rxtLsg.Text = "";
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
            this.pnlTop.Size = new System.Drawing.Size(706, 35);
            this.pnlTop.TabIndex = 603;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // Linie
            // 
            this.Linie.BackColor = System.Drawing.Color.SlateGray;
            this.Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.Linie.Location = new System.Drawing.Point(0, 34);
            this.Linie.Name = "Linie";
            this.Linie.Size = new System.Drawing.Size(706, 1);
            this.Linie.TabIndex = 4;
            this.Linie.Text = "label1";
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.Warning;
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
            this.lblTop.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.ForeColor = System.Drawing.Color.Black;
            this.lblTop.Location = new System.Drawing.Point(35, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(615, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Bisheriger Lösungstext des Datensatzes";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(670, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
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
            // frmOriginalLsgText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(710, 280);
            this.ControlBox = false;
            this.Controls.Add(this.pnlGround);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(710, 280);
            this.Name = "frmOriginalLsgText";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmOriginalLsgText";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOriginalLsgText_FormClosed);
            this.Load += new System.EventHandler(this.frmOriginalLsgText_Load);
            this.pnlGround.ResumeLayout(false);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label Linie;
        private System.Windows.Forms.PictureBox pBoxTop;
        internal System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiClose;
        internal System.Windows.Forms.Timer TimerPanelZu;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.RichTextBox rxtLsg;
    }
}
