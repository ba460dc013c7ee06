namespace Cyvolor
{
    partial class frmFavorit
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBase = new System.Windows.Forms.Panel();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiISafe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTop_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlTop_lblTop = new System.Windows.Forms.Label();
            this.pnlTop_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTop_LinieUnten = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.TimerSplitRightClose = new System.Windows.Forms.Timer(this.components);
            this.pnlBase.SuspendLayout();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBase.Controls.Add(this.msButtons);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.txtText);
            this.pnlBase.Controls.Add(this.lblText);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.ForeColor = System.Drawing.Color.Black;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(380, 170);
            this.pnlBase.TabIndex = 580;
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiISafe,
            this.tsiIExit});
            this.msButtons.Location = new System.Drawing.Point(40, 105);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(288, 44);
            this.msButtons.TabIndex = 605;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiISafe
            // 
            this.tsiISafe.AutoSize = false;
            this.tsiISafe.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsiISafe.Name = "tsiISafe";
            this.tsiISafe.Size = new System.Drawing.Size(130, 40);
            this.tsiISafe.Text = "&ok";
            this.tsiISafe.Click += new System.EventHandler(this.tsiISafe_Click);
            this.tsiISafe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsiISafe_MouseDown);
            this.tsiISafe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsiISafe_MouseUp);
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new System.Drawing.Size(130, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "abbre&chen";
            this.tsiIExit.Click += new System.EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsiIExit_MouseDown);
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsiIExit_MouseUp);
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
            this.pnlTop.Size = new System.Drawing.Size(376, 35);
            this.pnlTop.TabIndex = 604;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // pnlTop_pBoxTop
            // 
            this.pnlTop_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTop_pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTop_pBoxTop.Image = global::Cyvolor.Properties.Resources.Favorit_16;
            this.pnlTop_pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_pBoxTop.Name = "pnlTop_pBoxTop";
            this.pnlTop_pBoxTop.Size = new System.Drawing.Size(35, 34);
            this.pnlTop_pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxTop.TabIndex = 3;
            this.pnlTop_pBoxTop.TabStop = false;
            this.pnlTop_pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pBoxTop_MouseDown);
            this.pnlTop_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pBoxTop_MouseMove);
            // 
            // pnlTop_lblTop
            // 
            this.pnlTop_lblTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_lblTop.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTop_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlTop_lblTop.Location = new System.Drawing.Point(35, 0);
            this.pnlTop_lblTop.Name = "pnlTop_lblTop";
            this.pnlTop_lblTop.Size = new System.Drawing.Size(299, 35);
            this.pnlTop_lblTop.TabIndex = 2;
            this.pnlTop_lblTop.Text = "Cyvolor! - Lesezeichen";
            this.pnlTop_lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlTop_lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseDown);
            this.pnlTop_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_lblTop_MouseMove);
            // 
            // pnlTop_pBoxClose
            // 
            this.pnlTop_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTop_pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pnlTop_pBoxClose.Location = new System.Drawing.Point(340, 0);
            this.pnlTop_pBoxClose.Name = "pnlTop_pBoxClose";
            this.pnlTop_pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pnlTop_pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTop_pBoxClose.TabIndex = 1;
            this.pnlTop_pBoxClose.TabStop = false;
            this.pnlTop_pBoxClose.Click += new System.EventHandler(this.pnlTop_pBoxClose_Click);
            this.pnlTop_pBoxClose.MouseEnter += new System.EventHandler(this.pnlTop_pBoxClose_MouseEnter);
            this.pnlTop_pBoxClose.MouseLeave += new System.EventHandler(this.pnlTop_pBoxClose_MouseLeave);
            // 
            // pnlTop_LinieUnten
            // 
            this.pnlTop_LinieUnten.BackColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTop_LinieUnten.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlTop_LinieUnten.Location = new System.Drawing.Point(0, 34);
            this.pnlTop_LinieUnten.Name = "pnlTop_LinieUnten";
            this.pnlTop_LinieUnten.Size = new System.Drawing.Size(376, 1);
            this.pnlTop_LinieUnten.TabIndex = 0;
            this.pnlTop_LinieUnten.Text = "label1";
            // 
            // txtText
            // 
            this.txtText.BackColor = System.Drawing.Color.White;
            this.txtText.ForeColor = System.Drawing.Color.Navy;
            this.txtText.Location = new System.Drawing.Point(94, 58);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(262, 26);
            this.txtText.TabIndex = 0;
            this.txtText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyDown);
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(10, 61);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(79, 30);
            this.lblText.TabIndex = 80;
            this.lblText.Text = "Text:";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // TimerSplitRightClose
            // 
            this.TimerSplitRightClose.Interval = 1000;
            this.TimerSplitRightClose.Tick += new System.EventHandler(this.TimerSplitRightClose_Tick);
            // 
            // frmFavorit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(380, 170);
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 170);
            this.MinimizeBox = false;
            this.Name = "frmFavorit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Lesezeichen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFavorit_FormClosed);
            this.Load += new System.EventHandler(this.frmFavorit_Load);
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop_pBoxClose)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlBase;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.PictureBox pnlTop_pBoxTop;
        private System.Windows.Forms.PictureBox pnlTop_pBoxClose;
        private System.Windows.Forms.Label pnlTop_LinieUnten;
        internal System.Windows.Forms.TextBox txtText;
        internal System.Windows.Forms.Label lblText;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;
        internal System.Windows.Forms.Timer TimerSplitRightClose;
        internal System.Windows.Forms.Label pnlTop_lblTop;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiIExit;
        private System.Windows.Forms.ToolStripMenuItem tsiISafe;
    }
}
