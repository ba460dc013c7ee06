using System;

namespace Cyvolor
{
    public partial class frmLoginFehler : System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.DataGridView pnlUser_dgvLF;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnlUser_dgvLF_colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnlUser_dgvLF_colUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnlUser_dgvLF_colPCName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnlUser_dgvLF_colIP;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem pnlUser_tsiDGVLFDel;
        private System.Windows.Forms.ToolStripMenuItem pnlUser_tsiDGVLFClose;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label frmDateiExport_Linie;
        private System.Windows.Forms.PictureBox pBoxTop;
        internal System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        private System.Windows.Forms.Panel pnlBase;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        internal System.Windows.Forms.Timer TimerPanelZu;


        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginFehler));
            this.pnlUser_dgvLF = new System.Windows.Forms.DataGridView();
            this.pnlUser_dgvLF_colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlUser_dgvLF_colUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlUser_dgvLF_colPCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlUser_dgvLF_colIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.pnlUser_tsiDGVLFDel = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlUser_tsiDGVLFClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.frmDateiExport_Linie = new System.Windows.Forms.Label();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlBase = new System.Windows.Forms.Panel();
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUser_dgvLF)).BeginInit();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUser_dgvLF
            // 
            this.pnlUser_dgvLF.AllowUserToAddRows = false;
            this.pnlUser_dgvLF.AllowUserToDeleteRows = false;
            this.pnlUser_dgvLF.AllowUserToOrderColumns = true;
            this.pnlUser_dgvLF.AllowUserToResizeRows = false;
            this.pnlUser_dgvLF.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlUser_dgvLF.BackgroundColor = System.Drawing.Color.White;
            this.pnlUser_dgvLF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pnlUser_dgvLF.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.pnlUser_dgvLF.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlUser_dgvLF.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.pnlUser_dgvLF_colDate, this.pnlUser_dgvLF_colUsername, this.pnlUser_dgvLF_colPCName, this.pnlUser_dgvLF_colIP });
            this.pnlUser_dgvLF.EnableHeadersVisualStyles = false;
            this.pnlUser_dgvLF.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlUser_dgvLF.Location = new System.Drawing.Point(31, 59);
            this.pnlUser_dgvLF.Name = "pnlUser_dgvLF";
            this.pnlUser_dgvLF.ReadOnly = true;
            this.pnlUser_dgvLF.RowHeadersVisible = false;
            this.pnlUser_dgvLF.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlUser_dgvLF.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlUser_dgvLF.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlUser_dgvLF.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlUser_dgvLF.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlUser_dgvLF.RowTemplate.Height = 18;
            this.pnlUser_dgvLF.Size = new System.Drawing.Size(730, 222);
            this.pnlUser_dgvLF.TabIndex = 391;
            // 
            // pnlUser_dgvLF_colDate
            // 
            this.pnlUser_dgvLF_colDate.HeaderText = "Datum/Uhrzeit";
            this.pnlUser_dgvLF_colDate.Name = "pnlUser_dgvLF_colDate";
            this.pnlUser_dgvLF_colDate.ReadOnly = true;
            this.pnlUser_dgvLF_colDate.Width = 200;
            // 
            // pnlUser_dgvLF_colUsername
            // 
            this.pnlUser_dgvLF_colUsername.HeaderText = "Username";
            this.pnlUser_dgvLF_colUsername.Name = "pnlUser_dgvLF_colUsername";
            this.pnlUser_dgvLF_colUsername.ReadOnly = true;
            this.pnlUser_dgvLF_colUsername.Width = 150;
            // 
            // pnlUser_dgvLF_colPCName
            // 
            this.pnlUser_dgvLF_colPCName.HeaderText = "PC-Name";
            this.pnlUser_dgvLF_colPCName.Name = "pnlUser_dgvLF_colPCName";
            this.pnlUser_dgvLF_colPCName.ReadOnly = true;
            this.pnlUser_dgvLF_colPCName.Width = 150;
            // 
            // pnlUser_dgvLF_colIP
            // 
            this.pnlUser_dgvLF_colIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlUser_dgvLF_colIP.HeaderText = "IP-Adresse";
            this.pnlUser_dgvLF_colIP.Name = "pnlUser_dgvLF_colIP";
            this.pnlUser_dgvLF_colIP.ReadOnly = true;
            // 
            // msButtons
            // 
            this.msButtons.AutoSize = false;
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlUser_tsiDGVLFDel,
            this.pnlUser_tsiDGVLFClose});
            this.msButtons.Location = new System.Drawing.Point(220, 299);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(317, 41);
            this.msButtons.TabIndex = 768;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // pnlUser_tsiDGVLFDel
            // 
            this.pnlUser_tsiDGVLFDel.AutoSize = false;
            this.pnlUser_tsiDGVLFDel.Name = "pnlUser_tsiDGVLFDel";
            this.pnlUser_tsiDGVLFDel.Size = new System.Drawing.Size(140, 40);
            this.pnlUser_tsiDGVLFDel.Tag = "false";
            this.pnlUser_tsiDGVLFDel.Text = "alle l&öschen";
            this.pnlUser_tsiDGVLFDel.Click += new System.EventHandler(this.pnlUser_tsiDGVLFDel_Click);
            this.pnlUser_tsiDGVLFDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlUser_tsiDGVLFDel_MouseDown);
            this.pnlUser_tsiDGVLFDel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlUser_tsiDGVLFDel_MouseUp);
            // 
            // pnlUser_tsiDGVLFClose
            // 
            this.pnlUser_tsiDGVLFClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pnlUser_tsiDGVLFClose.AutoSize = false;
            this.pnlUser_tsiDGVLFClose.Name = "pnlUser_tsiDGVLFClose";
            this.pnlUser_tsiDGVLFClose.Size = new System.Drawing.Size(140, 40);
            this.pnlUser_tsiDGVLFClose.Text = "&schließen";
            this.pnlUser_tsiDGVLFClose.Click += new System.EventHandler(this.pnlUser_tsiDGVLFClose_Click);
            this.pnlUser_tsiDGVLFClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlUser_tsiDGVLFClose_MouseDown);
            this.pnlUser_tsiDGVLFClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlUser_tsiDGVLFClose_MouseUp);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.frmDateiExport_Linie);
            this.pnlTop.Controls.Add(this.pBoxTop);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Controls.Add(this.pBoxClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(796, 35);
            this.pnlTop.TabIndex = 769;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // frmDateiExport_Linie
            // 
            this.frmDateiExport_Linie.BackColor = System.Drawing.Color.SlateGray;
            this.frmDateiExport_Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.frmDateiExport_Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.frmDateiExport_Linie.Location = new System.Drawing.Point(35, 34);
            this.frmDateiExport_Linie.Name = "frmDateiExport_Linie";
            this.frmDateiExport_Linie.Size = new System.Drawing.Size(761, 1);
            this.frmDateiExport_Linie.TabIndex = 4;
            this.frmDateiExport_Linie.Text = "label1";
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.Bank_Security_16;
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
            this.lblTop.Size = new System.Drawing.Size(539, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - LoginFehler";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(760, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlBase.Controls.Add(this.pnlUser_dgvLF);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.msButtons);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(800, 360);
            this.pnlBase.TabIndex = 770;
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
            // frmLoginFehler
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(800, 360);
            this.Controls.Add(this.pnlBase);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 360);
            this.MinimizeBox = false;
            this.Name = "frmLoginFehler";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LoginFehler";
            this.Load += new System.EventHandler(this.frmLoginFehler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUser_dgvLF)).EndInit();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
