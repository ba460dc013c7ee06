using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmLsgOriginal
    {
        /// <summary>
        ///Required designer variable.
        ///</summary>
        private IContainer components = null;

        internal TextBox txtThema;
        internal Label lblLoesung;
        private Panel pnlLsgBack;
        internal RichTextBox rxtLsg;
        internal Label lblIndex;
        internal Label lblKategorien;
        internal DataGridView dgvIndex;
        private DataGridViewTextBoxColumn dgvIndex_colID;
        private DataGridViewTextBoxColumn dgvIndex_colText;
        internal DataGridView dgvKategorien;
        internal Label lblDateien;
        internal Label lblKontakte;
        internal DataGridView dgvKontakte;
        internal DataGridView dgvDokus;
        internal Label lblTermine;
        private MenuStrip msButtons;
        private ToolStripMenuItem tsiClose;
        internal Label lblThema;
        internal Label TabreiterLsg;
        internal Label TabreiterListen;
        private Panel pnlTabs;
        private Panel pnlListen;
        private Panel pnlLsg;
        private DataGridViewTextBoxColumn dgvKategorien_colText;
        private DataGridViewImageColumn dgvKontakte_colIcon;
        private DataGridViewTextBoxColumn dgvKontakte_colAnzeige;
        private DataGridViewImageColumn dgvDokus_colIco;
        private DataGridViewTextBoxColumn dgvDokus_colName;
        internal PictureBox pBoxZoomOut;
        internal PictureBox pBoxZoomIn;
        internal Label Panel2_lblScale100;
        internal Label Panel2_lblScale150;
        internal Label Panel2_lblScale75;
        internal Label Panel2_lblScale125;
        private TrackBar trackBar1;
        internal Label lblUserGroups;
        internal CheckedListBox chkListGroups;
        internal CheckedListBox chkListGroupsADM;
        private Panel pnlTabGround;
        private Label TabPanelKatIndex_RahmenUnten;
        private Label TabPanelKatIndex_RahmenRechts;
        private Label label1;
        private Label TabPanel_Grundlinie;
        internal PictureBox pictureBox1;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLsgOriginal));
            this.pnlTabs = new Panel();
            this.TabreiterLsg = new Label();
            this.TabreiterListen = new Label();
            this.TabPanel_Grundlinie = new Label();
            this.msButtons = new MenuStrip();
            this.tsiClose = new ToolStripMenuItem();
            this.pnlLsg = new Panel();
            this.pictureBox1 = new PictureBox();
            this.Panel2_lblScale100 = new Label();
            this.Panel2_lblScale150 = new Label();
            this.Panel2_lblScale125 = new Label();
            this.Panel2_lblScale75 = new Label();
            this.pBoxZoomOut = new PictureBox();
            this.pBoxZoomIn = new PictureBox();
            this.txtThema = new TextBox();
            this.pnlLsgBack = new Panel();
            this.rxtLsg = new RichTextBox();
            this.trackBar1 = new TrackBar();
            this.lblThema = new Label();
            this.lblLoesung = new Label();
            this.lblTermine = new Label();
            this.pnlListen = new Panel();
            this.chkListGroups = new CheckedListBox();
            this.chkListGroupsADM = new CheckedListBox();
            this.dgvKategorien = new DataGridView();
            this.dgvKategorien_colText = new DataGridViewTextBoxColumn();
            this.dgvKontakte = new DataGridView();
            this.dgvKontakte_colIcon = new DataGridViewImageColumn();
            this.dgvKontakte_colAnzeige = new DataGridViewTextBoxColumn();
            this.dgvIndex = new DataGridView();
            this.dgvIndex_colID = new DataGridViewTextBoxColumn();
            this.dgvIndex_colText = new DataGridViewTextBoxColumn();
            this.dgvDokus = new DataGridView();
            this.dgvDokus_colIco = new DataGridViewImageColumn();
            this.dgvDokus_colName = new DataGridViewTextBoxColumn();
            this.lblUserGroups = new Label();
            this.lblDateien = new Label();
            this.lblKontakte = new Label();
            this.lblKategorien = new Label();
            this.lblIndex = new Label();
            this.pnlTabGround = new Panel();
            this.TabPanelKatIndex_RahmenUnten = new Label();
            this.TabPanelKatIndex_RahmenRechts = new Label();
            this.label1 = new Label();
            this.pnlTabs.SuspendLayout();
            this.msButtons.SuspendLayout();
            this.pnlLsg.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pBoxZoomOut).BeginInit();
            ((ISupportInitialize)this.pBoxZoomIn).BeginInit();
            this.pnlLsgBack.SuspendLayout();
            ((ISupportInitialize)this.trackBar1).BeginInit();
            this.pnlListen.SuspendLayout();
            ((ISupportInitialize)this.dgvKategorien).BeginInit();
            ((ISupportInitialize)this.dgvKontakte).BeginInit();
            ((ISupportInitialize)this.dgvIndex).BeginInit();
            ((ISupportInitialize)this.dgvDokus).BeginInit();
            this.pnlTabGround.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTabs
            // 
            this.pnlTabs.Controls.Add((Control)this.TabreiterLsg);
            this.pnlTabs.Controls.Add((Control)this.TabreiterListen);
            this.pnlTabs.Controls.Add((Control)this.TabPanel_Grundlinie);
            this.pnlTabs.Location = new Point(12, 11);
            this.pnlTabs.MinimumSize = new Size(851, 0);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new Size(851, 41);
            this.pnlTabs.TabIndex = 834;
            // 
            // TabreiterLsg
            // 
            this.TabreiterLsg.BackColor = Color.LightSteelBlue;
            this.TabreiterLsg.FlatStyle = FlatStyle.Flat;
            this.TabreiterLsg.ForeColor = Color.Navy;
            this.TabreiterLsg.Location = new Point(0, 7);
            this.TabreiterLsg.Name = "TabreiterLsg";
            this.TabreiterLsg.Size = new Size(250, 35);
            this.TabreiterLsg.TabIndex = 835;
            this.TabreiterLsg.Tag = "True";
            this.TabreiterLsg.Text = "Thema/Text/Termine ...";
            this.TabreiterLsg.TextAlign = ContentAlignment.MiddleCenter;
            this.TabreiterLsg.Click += new EventHandler(this.TabreiterLsg_Click);
            this.TabreiterLsg.Paint += new PaintEventHandler(this.TabreiterLsg_Paint);
            this.TabreiterLsg.MouseEnter += new EventHandler(this.TabreiterLsg_MouseEnter);
            this.TabreiterLsg.MouseLeave += new EventHandler(this.TabreiterLsg_MouseLeave);
            // 
            // TabreiterListen
            // 
            this.TabreiterListen.BackColor = Color.LightSteelBlue;
            this.TabreiterListen.FlatStyle = FlatStyle.Flat;
            this.TabreiterListen.ForeColor = Color.Navy;
            this.TabreiterListen.Location = new Point(249, 7);
            this.TabreiterListen.Name = "TabreiterListen";
            this.TabreiterListen.Size = new Size(400, 35);
            this.TabreiterListen.TabIndex = 836;
            this.TabreiterListen.Tag = "False";
            this.TabreiterListen.Text = "Kategorien/Dateien/Berechtigungen ...";
            this.TabreiterListen.TextAlign = ContentAlignment.MiddleCenter;
            this.TabreiterListen.Click += new EventHandler(this.TabreiterListen_Click);
            this.TabreiterListen.Paint += new PaintEventHandler(this.TabreiterListen_Paint);
            this.TabreiterListen.MouseEnter += new EventHandler(this.TabreiterListen_MouseEnter);
            this.TabreiterListen.MouseLeave += new EventHandler(this.TabreiterListen_MouseLeave);
            // 
            // TabPanel_Grundlinie
            // 
            this.TabPanel_Grundlinie.BackColor = Color.LightSlateGray;
            this.TabPanel_Grundlinie.Dock = DockStyle.Bottom;
            this.TabPanel_Grundlinie.ForeColor = Color.LightSlateGray;
            this.TabPanel_Grundlinie.Location = new Point(0, 40);
            this.TabPanel_Grundlinie.Name = "TabPanel_Grundlinie";
            this.TabPanel_Grundlinie.Size = new Size(851, 1);
            this.TabPanel_Grundlinie.TabIndex = 920;
            // 
            // msButtons
            // 
            this.msButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.msButtons.AutoSize = false;
            this.msButtons.BackColor = Color.Transparent;
            this.msButtons.Dock = DockStyle.None;
            this.msButtons.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.msButtons.ImageScalingSize = new Size(20, 20);
            this.msButtons.Items.AddRange(new ToolStripItem[1]
            {
        (ToolStripItem) this.tsiClose
            });
            this.msButtons.Location = new Point(646, 398);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new Size(140, 41);
            this.msButtons.TabIndex = 832;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "false";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiClose
            // 
            this.tsiClose.Alignment = ToolStripItemAlignment.Right;
            this.tsiClose.AutoSize = false;
            this.tsiClose.Name = "tsiClose";
            this.tsiClose.Size = new Size(130, 40);
            this.tsiClose.Tag = "false";
            this.tsiClose.Text = "&schließen";
            this.tsiClose.Click += new EventHandler(this.tsiClose_Click);
            this.tsiClose.MouseDown += new MouseEventHandler(this.tsiClose_MouseDown);
            this.tsiClose.MouseUp += new MouseEventHandler(this.tsiClose_MouseUp);
            // 
            // pnlLsg
            // 
            this.pnlLsg.BackColor = Color.Transparent;
            this.pnlLsg.Controls.Add((Control)this.pictureBox1);
            this.pnlLsg.Controls.Add((Control)this.Panel2_lblScale100);
            this.pnlLsg.Controls.Add((Control)this.Panel2_lblScale150);
            this.pnlLsg.Controls.Add((Control)this.Panel2_lblScale125);
            this.pnlLsg.Controls.Add((Control)this.Panel2_lblScale75);
            this.pnlLsg.Controls.Add((Control)this.pBoxZoomOut);
            this.pnlLsg.Controls.Add((Control)this.pBoxZoomIn);
            this.pnlLsg.Controls.Add((Control)this.txtThema);
            this.pnlLsg.Controls.Add((Control)this.pnlLsgBack);
            this.pnlLsg.Controls.Add((Control)this.trackBar1);
            this.pnlLsg.Controls.Add((Control)this.lblThema);
            this.pnlLsg.Controls.Add((Control)this.lblLoesung);
            this.pnlLsg.Controls.Add((Control)this.lblTermine);
            this.pnlLsg.Location = new Point(4, 4);
            this.pnlLsg.Name = "pnlLsg";
            this.pnlLsg.Size = new Size(843, 336);
            this.pnlLsg.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = (Image)Cyvolor.Properties.Resources.FileTime_16;
            this.pictureBox1.Location = new Point(96, 305);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 30);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 927;
            this.pictureBox1.TabStop = false;
            // 
            // Panel2_lblScale100
            // 
            this.Panel2_lblScale100.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Panel2_lblScale100.ForeColor = Color.DimGray;
            this.Panel2_lblScale100.Location = new Point(3, 206);
            this.Panel2_lblScale100.Margin = new Padding(0);
            this.Panel2_lblScale100.Name = "Panel2_lblScale100";
            this.Panel2_lblScale100.Size = new Size(65, 25);
            this.Panel2_lblScale100.TabIndex = 924;
            this.Panel2_lblScale100.Text = "100%";
            this.Panel2_lblScale100.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Panel2_lblScale150
            // 
            this.Panel2_lblScale150.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Panel2_lblScale150.ForeColor = Color.DimGray;
            this.Panel2_lblScale150.Location = new Point(3, 137);
            this.Panel2_lblScale150.Margin = new Padding(0);
            this.Panel2_lblScale150.Name = "Panel2_lblScale150";
            this.Panel2_lblScale150.Size = new Size(65, 25);
            this.Panel2_lblScale150.TabIndex = 923;
            this.Panel2_lblScale150.Text = "150%";
            this.Panel2_lblScale150.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Panel2_lblScale125
            // 
            this.Panel2_lblScale125.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Panel2_lblScale125.ForeColor = Color.DimGray;
            this.Panel2_lblScale125.Location = new Point(3, 170);
            this.Panel2_lblScale125.Margin = new Padding(0);
            this.Panel2_lblScale125.Name = "Panel2_lblScale125";
            this.Panel2_lblScale125.Size = new Size(65, 25);
            this.Panel2_lblScale125.TabIndex = 921;
            this.Panel2_lblScale125.Text = "125%";
            this.Panel2_lblScale125.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Panel2_lblScale75
            // 
            this.Panel2_lblScale75.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Panel2_lblScale75.ForeColor = Color.DimGray;
            this.Panel2_lblScale75.Location = new Point(3, 239);
            this.Panel2_lblScale75.Margin = new Padding(0);
            this.Panel2_lblScale75.Name = "Panel2_lblScale75";
            this.Panel2_lblScale75.Size = new Size(65, 25);
            this.Panel2_lblScale75.TabIndex = 922;
            this.Panel2_lblScale75.Text = "75%";
            this.Panel2_lblScale75.TextAlign = ContentAlignment.MiddleRight;
            // 
            // pBoxZoomOut
            // 
            this.pBoxZoomOut.BackColor = Color.Transparent;
            this.pBoxZoomOut.BackgroundImageLayout = ImageLayout.Center;
            this.pBoxZoomOut.Cursor = Cursors.Hand;
            this.pBoxZoomOut.Image = (Image)Cyvolor.Properties.Resources.Zoom_out_24;
            this.pBoxZoomOut.Location = new Point(65, 260);
            this.pBoxZoomOut.Name = "pBoxZoomOut";
            this.pBoxZoomOut.Size = new Size(30, 30);
            this.pBoxZoomOut.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxZoomOut.TabIndex = 926;
            this.pBoxZoomOut.TabStop = false;
            this.pBoxZoomOut.Click += new EventHandler(this.pBoxZoomOut_Click);
            // 
            // pBoxZoomIn
            // 
            this.pBoxZoomIn.BackColor = Color.Transparent;
            this.pBoxZoomIn.BackgroundImageLayout = ImageLayout.Center;
            this.pBoxZoomIn.Cursor = Cursors.Hand;
            this.pBoxZoomIn.Image = (Image)Cyvolor.Properties.Resources.Zoom_In_24;
            this.pBoxZoomIn.Location = new Point(65, 111);
            this.pBoxZoomIn.Name = "pBoxZoomIn";
            this.pBoxZoomIn.Size = new Size(30, 30);
            this.pBoxZoomIn.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxZoomIn.TabIndex = 925;
            this.pBoxZoomIn.TabStop = false;
            this.pBoxZoomIn.Click += new EventHandler(this.pBoxZoomIn_Click);
            // 
            // txtThema
            // 
            this.txtThema.BackColor = Color.White;
            this.txtThema.ForeColor = Color.Navy;
            this.txtThema.Location = new Point(97, 34);
            this.txtThema.Name = "txtThema";
            this.txtThema.ReadOnly = true;
            this.txtThema.Size = new Size(600, 26);
            this.txtThema.TabIndex = 0;
            // 
            // pnlLsgBack
            // 
            this.pnlLsgBack.BackColor = Color.White;
            this.pnlLsgBack.BorderStyle = BorderStyle.Fixed3D;
            this.pnlLsgBack.Controls.Add((Control)this.rxtLsg);
            this.pnlLsgBack.Location = new Point(97, 94);
            this.pnlLsgBack.Name = "pnlLsgBack";
            this.pnlLsgBack.Size = new Size(731, 205);
            this.pnlLsgBack.TabIndex = 706;
            this.pnlLsgBack.TabStop = true;
            // 
            // rxtLsg
            // 
            this.rxtLsg.BackColor = Color.White;
            this.rxtLsg.BorderStyle = BorderStyle.None;
            this.rxtLsg.Cursor = Cursors.IBeam;
            this.rxtLsg.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.rxtLsg.ForeColor = Color.Navy;
            this.rxtLsg.Location = new Point(4, 4);
            this.rxtLsg.Name = "rxtLsg";
            this.rxtLsg.ReadOnly = true;
            this.rxtLsg.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.rxtLsg.Size = new Size(727, 194);
            this.rxtLsg.TabIndex = 1;
            this.rxtLsg.Text = "";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.BackColor = Color.LightSteelBlue;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new Point(60, 135);
            this.trackBar1.Maximum = 3;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = Orientation.Vertical;
            this.trackBar1.Size = new Size(32, 130);
            this.trackBar1.TabIndex = 920;
            this.trackBar1.TickStyle = TickStyle.TopLeft;
            this.trackBar1.Value = 1;
            this.trackBar1.ValueChanged += new EventHandler(this.trackBar1_ValueChanged);
            // 
            // lblThema
            // 
            this.lblThema.BackColor = Color.Transparent;
            this.lblThema.ForeColor = Color.Navy;
            this.lblThema.Location = new Point(97, 4);
            this.lblThema.Name = "lblThema";
            this.lblThema.Size = new Size(228, 30);
            this.lblThema.TabIndex = 833;
            this.lblThema.Text = "Thema:";
            this.lblThema.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblLoesung
            // 
            this.lblLoesung.BackColor = Color.Transparent;
            this.lblLoesung.ForeColor = Color.Navy;
            this.lblLoesung.Location = new Point(97, 65);
            this.lblLoesung.Name = "lblLoesung";
            this.lblLoesung.Size = new Size(383, 30);
            this.lblLoesung.TabIndex = 705;
            this.lblLoesung.Text = "Lösung:";
            this.lblLoesung.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblTermine
            // 
            this.lblTermine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblTermine.BackColor = Color.Transparent;
            this.lblTermine.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTermine.Location = new Point(120, 305);
            this.lblTermine.Name = "lblTermine";
            this.lblTermine.Size = new Size(720, 30);
            this.lblTermine.TabIndex = 822;
            this.lblTermine.Text = "kein Termindatensatz";
            this.lblTermine.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlListen
            // 
            this.pnlListen.Controls.Add((Control)this.chkListGroups);
            this.pnlListen.Controls.Add((Control)this.chkListGroupsADM);
            this.pnlListen.Controls.Add((Control)this.dgvKategorien);
            this.pnlListen.Controls.Add((Control)this.dgvKontakte);
            this.pnlListen.Controls.Add((Control)this.dgvIndex);
            this.pnlListen.Controls.Add((Control)this.dgvDokus);
            this.pnlListen.Controls.Add((Control)this.lblUserGroups);
            this.pnlListen.Controls.Add((Control)this.lblDateien);
            this.pnlListen.Controls.Add((Control)this.lblKontakte);
            this.pnlListen.Controls.Add((Control)this.lblKategorien);
            this.pnlListen.Controls.Add((Control)this.lblIndex);
            this.pnlListen.Location = new Point(4, 4);
            this.pnlListen.Name = "pnlListen";
            this.pnlListen.Size = new Size(843, 336);
            this.pnlListen.TabIndex = 833;
            this.pnlListen.Visible = false;
            // 
            // chkListGroups
            // 
            this.chkListGroups.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkListGroups.BackColor = Color.White;
            this.chkListGroups.CheckOnClick = true;
            this.chkListGroups.ColumnWidth = 200;
            this.chkListGroups.ForeColor = Color.Navy;
            this.chkListGroups.FormattingEnabled = true;
            this.chkListGroups.IntegralHeight = false;
            this.chkListGroups.Location = new Point(594, 91);
            this.chkListGroups.Name = "chkListGroups";
            this.chkListGroups.Size = new Size(240, 240);
            this.chkListGroups.TabIndex = 925;
            // 
            // chkListGroupsADM
            // 
            this.chkListGroupsADM.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkListGroupsADM.BackColor = Color.White;
            this.chkListGroupsADM.CheckOnClick = true;
            this.chkListGroupsADM.ColumnWidth = 200;
            this.chkListGroupsADM.ForeColor = Color.Navy;
            this.chkListGroupsADM.FormattingEnabled = true;
            this.chkListGroupsADM.IntegralHeight = false;
            this.chkListGroupsADM.Items.AddRange(new object[2]
            {
        "Administratoren",
        "Alle"
            });
            this.chkListGroupsADM.Location = new Point(594, 40);
            this.chkListGroupsADM.Name = "chkListGroupsADM";
            this.chkListGroupsADM.Size = new Size(240, 65);
            this.chkListGroupsADM.TabIndex = 927;
            // 
            // dgvKategorien
            // 
            this.dgvKategorien.AllowUserToAddRows = false;
            this.dgvKategorien.AllowUserToDeleteRows = false;
            this.dgvKategorien.AllowUserToResizeColumns = false;
            this.dgvKategorien.AllowUserToResizeRows = false;
            this.dgvKategorien.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvKategorien.BackgroundColor = Color.White;
            this.dgvKategorien.BorderStyle = BorderStyle.Fixed3D;
            this.dgvKategorien.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvKategorien.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKategorien.ColumnHeadersVisible = false;
            this.dgvKategorien.Columns.AddRange(new DataGridViewColumn[1]
            {
        (DataGridViewColumn) this.dgvKategorien_colText
            });
            this.dgvKategorien.GridColor = Color.Gainsboro;
            this.dgvKategorien.Location = new Point(10, 40);
            this.dgvKategorien.MultiSelect = false;
            this.dgvKategorien.Name = "dgvKategorien";
            this.dgvKategorien.ReadOnly = true;
            this.dgvKategorien.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.ForeColor = Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Navy;
            this.dgvKategorien.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvKategorien.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvKategorien.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dgvKategorien.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
            this.dgvKategorien.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.dgvKategorien.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Navy;
            this.dgvKategorien.RowTemplate.Height = 20;
            this.dgvKategorien.ScrollBars = ScrollBars.Vertical;
            this.dgvKategorien.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvKategorien.Size = new Size(280, 125);
            this.dgvKategorien.TabIndex = 15;
            // 
            // dgvKategorien_colText
            // 
            this.dgvKategorien_colText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvKategorien_colText.HeaderText = "";
            this.dgvKategorien_colText.Name = "dgvKategorien_colText";
            this.dgvKategorien_colText.ReadOnly = true;
            this.dgvKategorien_colText.Resizable = DataGridViewTriState.False;
            // 
            // dgvKontakte
            // 
            this.dgvKontakte.AllowUserToAddRows = false;
            this.dgvKontakte.AllowUserToDeleteRows = false;
            this.dgvKontakte.AllowUserToResizeColumns = false;
            this.dgvKontakte.AllowUserToResizeRows = false;
            this.dgvKontakte.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvKontakte.BackgroundColor = Color.White;
            this.dgvKontakte.BorderStyle = BorderStyle.Fixed3D;
            this.dgvKontakte.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvKontakte.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKontakte.ColumnHeadersVisible = false;
            this.dgvKontakte.Columns.AddRange(new DataGridViewColumn[2]
            {
        (DataGridViewColumn) this.dgvKontakte_colIcon,
        (DataGridViewColumn) this.dgvKontakte_colAnzeige
            });
            this.dgvKontakte.GridColor = Color.Gainsboro;
            this.dgvKontakte.Location = new Point(10, 205);
            this.dgvKontakte.MultiSelect = false;
            this.dgvKontakte.Name = "dgvKontakte";
            this.dgvKontakte.ReadOnly = true;
            this.dgvKontakte.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Navy;
            this.dgvKontakte.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvKontakte.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvKontakte.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25f);
            this.dgvKontakte.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
            this.dgvKontakte.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.dgvKontakte.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Navy;
            this.dgvKontakte.RowTemplate.Height = 20;
            this.dgvKontakte.ScrollBars = ScrollBars.Vertical;
            this.dgvKontakte.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvKontakte.Size = new Size(280, 125);
            this.dgvKontakte.TabIndex = 12;
            // 
            // dgvKontakte_colIcon
            // 
            dataGridViewCellStyle3.NullValue = null;
            this.dgvKontakte_colIcon.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvKontakte_colIcon.HeaderText = "";
            this.dgvKontakte_colIcon.Name = "dgvKontakte_colIcon";
            this.dgvKontakte_colIcon.ReadOnly = true;
            this.dgvKontakte_colIcon.Resizable = DataGridViewTriState.False;
            this.dgvKontakte_colIcon.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvKontakte_colIcon.Width = 20;
            // 
            // dgvKontakte_colAnzeige
            // 
            this.dgvKontakte_colAnzeige.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvKontakte_colAnzeige.HeaderText = "";
            this.dgvKontakte_colAnzeige.Name = "dgvKontakte_colAnzeige";
            this.dgvKontakte_colAnzeige.ReadOnly = true;
            this.dgvKontakte_colAnzeige.Resizable = DataGridViewTriState.False;
            // 
            // dgvIndex
            // 
            this.dgvIndex.AllowUserToAddRows = false;
            this.dgvIndex.AllowUserToDeleteRows = false;
            this.dgvIndex.AllowUserToResizeColumns = false;
            this.dgvIndex.AllowUserToResizeRows = false;
            this.dgvIndex.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvIndex.BackgroundColor = Color.White;
            this.dgvIndex.BorderStyle = BorderStyle.Fixed3D;
            this.dgvIndex.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvIndex.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIndex.ColumnHeadersVisible = false;
            this.dgvIndex.Columns.AddRange(new DataGridViewColumn[2]
            {
        (DataGridViewColumn) this.dgvIndex_colID,
        (DataGridViewColumn) this.dgvIndex_colText
            });
            this.dgvIndex.GridColor = Color.Gainsboro;
            this.dgvIndex.Location = new Point(299, 40);
            this.dgvIndex.MultiSelect = false;
            this.dgvIndex.Name = "dgvIndex";
            this.dgvIndex.ReadOnly = true;
            this.dgvIndex.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.ForeColor = Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = Color.White;
            dataGridViewCellStyle4.SelectionForeColor = Color.Navy;
            this.dgvIndex.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvIndex.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvIndex.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dgvIndex.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
            this.dgvIndex.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.dgvIndex.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Navy;
            this.dgvIndex.RowTemplate.Height = 20;
            this.dgvIndex.ScrollBars = ScrollBars.Vertical;
            this.dgvIndex.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvIndex.Size = new Size(280, 125);
            this.dgvIndex.TabIndex = 18;
            // 
            // dgvIndex_colID
            // 
            this.dgvIndex_colID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dgvIndex_colID.HeaderText = "";
            this.dgvIndex_colID.MinimumWidth = 2;
            this.dgvIndex_colID.Name = "dgvIndex_colID";
            this.dgvIndex_colID.ReadOnly = true;
            this.dgvIndex_colID.Resizable = DataGridViewTriState.False;
            this.dgvIndex_colID.Visible = false;
            this.dgvIndex_colID.Width = 2;
            // 
            // dgvIndex_colText
            // 
            this.dgvIndex_colText.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvIndex_colText.HeaderText = "";
            this.dgvIndex_colText.Name = "dgvIndex_colText";
            this.dgvIndex_colText.ReadOnly = true;
            this.dgvIndex_colText.Resizable = DataGridViewTriState.False;
            // 
            // dgvDokus
            // 
            this.dgvDokus.AllowUserToAddRows = false;
            this.dgvDokus.AllowUserToDeleteRows = false;
            this.dgvDokus.AllowUserToResizeColumns = false;
            this.dgvDokus.AllowUserToResizeRows = false;
            this.dgvDokus.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDokus.BackgroundColor = Color.White;
            this.dgvDokus.BorderStyle = BorderStyle.Fixed3D;
            this.dgvDokus.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvDokus.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDokus.ColumnHeadersVisible = false;
            this.dgvDokus.Columns.AddRange(new DataGridViewColumn[2]
            {
        (DataGridViewColumn) this.dgvDokus_colIco,
        (DataGridViewColumn) this.dgvDokus_colName
            });
            this.dgvDokus.GridColor = Color.Gainsboro;
            this.dgvDokus.Location = new Point(299, 205);
            this.dgvDokus.MultiSelect = false;
            this.dgvDokus.Name = "dgvDokus";
            this.dgvDokus.ReadOnly = true;
            this.dgvDokus.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.ForeColor = Color.Navy;
            dataGridViewCellStyle5.SelectionBackColor = Color.White;
            dataGridViewCellStyle5.SelectionForeColor = Color.Navy;
            this.dgvDokus.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDokus.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvDokus.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25f);
            this.dgvDokus.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
            this.dgvDokus.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            this.dgvDokus.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Navy;
            this.dgvDokus.RowTemplate.Height = 20;
            this.dgvDokus.ScrollBars = ScrollBars.Vertical;
            this.dgvDokus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDokus.Size = new Size(280, 125);
            this.dgvDokus.TabIndex = 7;
            // 
            // dgvDokus_colIco
            // 
            this.dgvDokus_colIco.HeaderText = "";
            this.dgvDokus_colIco.Name = "dgvDokus_colIco";
            this.dgvDokus_colIco.ReadOnly = true;
            this.dgvDokus_colIco.Resizable = DataGridViewTriState.False;
            this.dgvDokus_colIco.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvDokus_colIco.Width = 20;
            // 
            // dgvDokus_colName
            // 
            this.dgvDokus_colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvDokus_colName.HeaderText = "";
            this.dgvDokus_colName.Name = "dgvDokus_colName";
            this.dgvDokus_colName.ReadOnly = true;
            this.dgvDokus_colName.Resizable = DataGridViewTriState.False;
            // 
            // lblUserGroups
            // 
            this.lblUserGroups.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblUserGroups.BackColor = Color.LightSteelBlue;
            this.lblUserGroups.FlatStyle = FlatStyle.Flat;
            this.lblUserGroups.ForeColor = Color.Navy;
            this.lblUserGroups.Location = new Point(594, 3);
            this.lblUserGroups.Name = "lblUserGroups";
            this.lblUserGroups.Size = new Size(220, 35);
            this.lblUserGroups.TabIndex = 924;
            this.lblUserGroups.Tag = "True";
            this.lblUserGroups.Text = "freigegeben für:";
            this.lblUserGroups.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblDateien
            // 
            this.lblDateien.BackColor = Color.LightSteelBlue;
            this.lblDateien.FlatStyle = FlatStyle.Flat;
            this.lblDateien.ForeColor = Color.Navy;
            this.lblDateien.Location = new Point(299, 169);
            this.lblDateien.Name = "lblDateien";
            this.lblDateien.Size = new Size(220, 35);
            this.lblDateien.TabIndex = 817;
            this.lblDateien.Tag = "True";
            this.lblDateien.Text = "Dateien (0)";
            this.lblDateien.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblKontakte
            // 
            this.lblKontakte.BackColor = Color.LightSteelBlue;
            this.lblKontakte.FlatStyle = FlatStyle.Flat;
            this.lblKontakte.ForeColor = Color.Navy;
            this.lblKontakte.Location = new Point(10, 169);
            this.lblKontakte.Name = "lblKontakte";
            this.lblKontakte.Size = new Size(220, 35);
            this.lblKontakte.TabIndex = 818;
            this.lblKontakte.Tag = "False";
            this.lblKontakte.Text = "Kontakte (0)";
            this.lblKontakte.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblKategorien
            // 
            this.lblKategorien.BackColor = Color.LightSteelBlue;
            this.lblKategorien.FlatStyle = FlatStyle.Flat;
            this.lblKategorien.ForeColor = Color.Navy;
            this.lblKategorien.Location = new Point(10, 3);
            this.lblKategorien.Name = "lblKategorien";
            this.lblKategorien.Size = new Size(220, 35);
            this.lblKategorien.TabIndex = 821;
            this.lblKategorien.Tag = "False";
            this.lblKategorien.Text = "Kategorien (0)";
            this.lblKategorien.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblIndex
            // 
            this.lblIndex.BackColor = Color.LightSteelBlue;
            this.lblIndex.FlatStyle = FlatStyle.Flat;
            this.lblIndex.ForeColor = Color.Navy;
            this.lblIndex.Location = new Point(299, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new Size(220, 35);
            this.lblIndex.TabIndex = 820;
            this.lblIndex.Tag = "True";
            this.lblIndex.Text = "Suchwörter (0)";
            this.lblIndex.TextAlign = ContentAlignment.BottomLeft;
            // 
            // pnlTabGround
            // 
            this.pnlTabGround.Controls.Add((Control)this.TabPanelKatIndex_RahmenUnten);
            this.pnlTabGround.Controls.Add((Control)this.TabPanelKatIndex_RahmenRechts);
            this.pnlTabGround.Controls.Add((Control)this.label1);
            this.pnlTabGround.Controls.Add((Control)this.pnlLsg);
            this.pnlTabGround.Controls.Add((Control)this.pnlListen);
            this.pnlTabGround.Location = new Point(12, 52);
            this.pnlTabGround.Name = "pnlTabGround";
            this.pnlTabGround.Size = new Size(851, 344);
            this.pnlTabGround.TabIndex = 835;
            this.pnlTabGround.Resize += new EventHandler(this.pnlTabGround_Resize);
            // 
            // TabPanelKatIndex_RahmenUnten
            // 
            this.TabPanelKatIndex_RahmenUnten.BackColor = Color.LightSlateGray;
            this.TabPanelKatIndex_RahmenUnten.Dock = DockStyle.Bottom;
            this.TabPanelKatIndex_RahmenUnten.ForeColor = Color.LightSlateGray;
            this.TabPanelKatIndex_RahmenUnten.Location = new Point(1, 343);
            this.TabPanelKatIndex_RahmenUnten.Name = "TabPanelKatIndex_RahmenUnten";
            this.TabPanelKatIndex_RahmenUnten.Size = new Size(849, 1);
            this.TabPanelKatIndex_RahmenUnten.TabIndex = 916;
            // 
            // TabPanelKatIndex_RahmenRechts
            // 
            this.TabPanelKatIndex_RahmenRechts.BackColor = Color.LightSlateGray;
            this.TabPanelKatIndex_RahmenRechts.Dock = DockStyle.Right;
            this.TabPanelKatIndex_RahmenRechts.ForeColor = Color.LightSlateGray;
            this.TabPanelKatIndex_RahmenRechts.Location = new Point(850, 0);
            this.TabPanelKatIndex_RahmenRechts.Name = "TabPanelKatIndex_RahmenRechts";
            this.TabPanelKatIndex_RahmenRechts.Size = new Size(1, 344);
            this.TabPanelKatIndex_RahmenRechts.TabIndex = 917;
            // 
            // label1
            // 
            this.label1.BackColor = Color.LightSlateGray;
            this.label1.Dock = DockStyle.Left;
            this.label1.ForeColor = Color.LightSlateGray;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1, 344);
            this.label1.TabIndex = 914;
            // 
            // frmLsgOriginal
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.LightSteelBlue;
            this.ClientSize = new Size(873, 445);
            this.Controls.Add((Control)this.pnlTabGround);
            this.Controls.Add((Control)this.pnlTabs);
            this.Controls.Add((Control)this.msButtons);
            this.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = Color.Navy;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frmLsgOriginal";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cyvolor! - Original-Datensatz";
            this.TopMost = true;
            this.FormClosed += new FormClosedEventHandler(this.frmLsgOriginal_FormClosed);
            this.Load += new EventHandler(this.frmLsgOriginal_Load);
            this.Resize += new EventHandler(this.frmLsgOriginal_Resize);
            this.pnlTabs.ResumeLayout(false);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlLsg.ResumeLayout(false);
            this.pnlLsg.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pBoxZoomOut).EndInit();
            ((ISupportInitialize)this.pBoxZoomIn).EndInit();
            this.pnlLsgBack.ResumeLayout(false);
            ((ISupportInitialize)this.trackBar1).EndInit();
            this.pnlListen.ResumeLayout(false);
            ((ISupportInitialize)this.dgvKategorien).EndInit();
            ((ISupportInitialize)this.dgvKontakte).EndInit();
            ((ISupportInitialize)this.dgvIndex).EndInit();
            ((ISupportInitialize)this.dgvDokus).EndInit();
            this.pnlTabGround.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
