namespace Cyvolor
{
    partial class frmPersonOriginal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonOriginal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.Linie = new System.Windows.Forms.Label();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.cmsDateiAktionen_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDateiAktionen_Safe = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_SafeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_Sent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_SentAll = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblGeaendert = new System.Windows.Forms.Label();
            this.lblErstellt = new System.Windows.Forms.Label();
            this.pnlGround = new System.Windows.Forms.Panel();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.pBox_Secure = new System.Windows.Forms.PictureBox();
            this.pnlTab_lblTabreiterD = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterP = new System.Windows.Forms.Label();
            this.pnlTab_Grundlinie = new System.Windows.Forms.Label();
            this.pnlTab2 = new System.Windows.Forms.Panel();
            this.pnlTab2_lblTabreiterAllg = new System.Windows.Forms.Label();
            this.pnlTab2_lblTabreiterLst = new System.Windows.Forms.Label();
            this.pnlTab2_lblTabreiterHst = new System.Windows.Forms.Label();
            this.pnlTab2_Grundlinie = new System.Windows.Forms.Label();
            this.pnlTab2_pnlAllg = new System.Windows.Forms.Panel();
            this.pnlTab2_pnlAllg_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab2_pnlAllg_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab2_pnlAllg_RahmenLinks = new System.Windows.Forms.Label();
            this.lblKontaktName = new System.Windows.Forms.Label();
            this.txtBemerkungen = new System.Windows.Forms.TextBox();
            this.pBoxFoto = new System.Windows.Forms.PictureBox();
            this.lblDokus = new System.Windows.Forms.Label();
            this.lblKontaktAnrede = new System.Windows.Forms.Label();
            this.dgvDokus = new System.Windows.Forms.DataGridView();
            this.lblBemerkungen = new System.Windows.Forms.Label();
            this.lblGeburtstag = new System.Windows.Forms.Label();
            this.pnlTab2_pnlHst = new System.Windows.Forms.Panel();
            this.pnlTab2_pnlHst_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab2_pnlHst_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab2_pnlHst_RahmenRechts = new System.Windows.Forms.Label();
            this.dgvHistorie = new System.Windows.Forms.DataGridView();
            this.dgvHistorie_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistorie_colEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvHistorie_colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlTab2_pnlLst = new System.Windows.Forms.Panel();
            this.pnlTab2_pnlLst_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab2_pnlLst_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab2_pnlLst_RahmenLinks = new System.Windows.Forms.Label();
            this.dgvThemen = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGruppen = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblThemen = new System.Windows.Forms.Label();
            this.lblGruppen = new System.Windows.Forms.Label();
            this.pnlTab_pnlP = new System.Windows.Forms.Panel();
            this.pnlTab_pnlP_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_txtStrasseZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_cboTelMobil = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_cboTel = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_cboMail = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_txtHomepage = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtLand = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtOrt = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtPLZ = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtStrasseNr = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtStrasse = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtFax = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_lblPLZ = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblStrasseZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblMail = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblTelMobil = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblFax = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlD = new System.Windows.Forms.Panel();
            this.pnlTab_pnlD_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_txtPLZ = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasse = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseNr = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_cboTelMobil = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboTel = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboMail = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_txtZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtFa = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtFax = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtAbt = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtHomepage = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtLand = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtOrt = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtPosition = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_lblFa = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblPosition = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblRaum = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblPLZ = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFax = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblMail = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblTelMobil = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblAbt = new System.Windows.Forms.Label();
            this.dgvDokus_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDokus_colIco = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvDokus_colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.cmsDateiAktionen.SuspendLayout();
            this.pnlGround.SuspendLayout();
            this.msButtons.SuspendLayout();
            this.pnlTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Secure)).BeginInit();
            this.pnlTab2.SuspendLayout();
            this.pnlTab2_pnlAllg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokus)).BeginInit();
            this.pnlTab2_pnlHst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).BeginInit();
            this.pnlTab2_pnlLst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).BeginInit();
            this.pnlTab_pnlP.SuspendLayout();
            this.pnlTab_pnlD.SuspendLayout();
            this.SuspendLayout();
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
            this.pnlTop.Size = new System.Drawing.Size(986, 35);
            this.pnlTop.TabIndex = 602;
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
            this.Linie.Size = new System.Drawing.Size(951, 1);
            this.Linie.TabIndex = 4;
            this.Linie.Text = "label1";
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.User_16;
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
            this.lblTop.Size = new System.Drawing.Size(760, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Kontakt-Originaldaten";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(950, 0);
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
            // cmsDateiAktionen_Open
            // 
            this.cmsDateiAktionen_Open.AutoSize = false;
            this.cmsDateiAktionen_Open.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_Open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_Open.BackgroundImage")));
            this.cmsDateiAktionen_Open.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_Open.Image = global::Cyvolor.Properties.Resources.FileOpen_14;
            this.cmsDateiAktionen_Open.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmsDateiAktionen_Open.Name = "cmsDateiAktionen_Open";
            this.cmsDateiAktionen_Open.Size = new System.Drawing.Size(198, 22);
            this.cmsDateiAktionen_Open.Text = "Datei öffnen";
            this.cmsDateiAktionen_Open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmsDateiAktionen
            // 
            this.cmsDateiAktionen.AutoSize = false;
            this.cmsDateiAktionen.BackColor = System.Drawing.Color.Gainsboro;
            this.cmsDateiAktionen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsDateiAktionen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDateiAktionen_Open,
            this.cmsDateiAktionen_Safe,
            this.cmsDateiAktionen_SafeAll,
            this.cmsDateiAktionen_Sent,
            this.cmsDateiAktionen_SentAll});
            this.cmsDateiAktionen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cmsDateiAktionen.MaximumSize = new System.Drawing.Size(200, 114);
            this.cmsDateiAktionen.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            this.cmsDateiAktionen.Size = new System.Drawing.Size(200, 114);
            this.cmsDateiAktionen.Text = "Quelle";
            // 
            // cmsDateiAktionen_Safe
            // 
            this.cmsDateiAktionen_Safe.AutoSize = false;
            this.cmsDateiAktionen_Safe.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_Safe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_Safe.BackgroundImage")));
            this.cmsDateiAktionen_Safe.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_Safe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.cmsDateiAktionen_Safe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmsDateiAktionen_Safe.Name = "cmsDateiAktionen_Safe";
            this.cmsDateiAktionen_Safe.Size = new System.Drawing.Size(198, 22);
            this.cmsDateiAktionen_Safe.Text = "Datei speichern unter ...";
            // 
            // cmsDateiAktionen_SafeAll
            // 
            this.cmsDateiAktionen_SafeAll.AutoSize = false;
            this.cmsDateiAktionen_SafeAll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_SafeAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_SafeAll.BackgroundImage")));
            this.cmsDateiAktionen_SafeAll.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_SafeAll.Image = global::Cyvolor.Properties.Resources.SaveAll_16;
            this.cmsDateiAktionen_SafeAll.Name = "cmsDateiAktionen_SafeAll";
            this.cmsDateiAktionen_SafeAll.Size = new System.Drawing.Size(198, 22);
            this.cmsDateiAktionen_SafeAll.Text = "alle Dateien speichern";
            // 
            // cmsDateiAktionen_Sent
            // 
            this.cmsDateiAktionen_Sent.AutoSize = false;
            this.cmsDateiAktionen_Sent.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_Sent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_Sent.BackgroundImage")));
            this.cmsDateiAktionen_Sent.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_Sent.Image = global::Cyvolor.Properties.Resources.MailNew_File_16;
            this.cmsDateiAktionen_Sent.Name = "cmsDateiAktionen_Sent";
            this.cmsDateiAktionen_Sent.Size = new System.Drawing.Size(198, 22);
            this.cmsDateiAktionen_Sent.Text = "Datei per Mail senden ...";
            // 
            // cmsDateiAktionen_SentAll
            // 
            this.cmsDateiAktionen_SentAll.AutoSize = false;
            this.cmsDateiAktionen_SentAll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_SentAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_SentAll.BackgroundImage")));
            this.cmsDateiAktionen_SentAll.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_SentAll.Image = global::Cyvolor.Properties.Resources.MailNew_Files_16;
            this.cmsDateiAktionen_SentAll.Name = "cmsDateiAktionen_SentAll";
            this.cmsDateiAktionen_SentAll.Size = new System.Drawing.Size(198, 22);
            this.cmsDateiAktionen_SentAll.Text = "alle Dateien per Mail senden";
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Cyvolor.Properties.Resources.dgvFileOpen;
            this.dataGridViewImageColumn3.MinimumWidth = 25;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Del";
            this.dataGridViewImageColumn2.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 20;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Bitte das Sicherungsverzeichnis auswählen!";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Edit";
            this.dataGridViewImageColumn1.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // lblGeaendert
            // 
            this.lblGeaendert.AutoSize = true;
            this.lblGeaendert.Location = new System.Drawing.Point(497, 598);
            this.lblGeaendert.Name = "lblGeaendert";
            this.lblGeaendert.Size = new System.Drawing.Size(68, 18);
            this.lblGeaendert.TabIndex = 826;
            this.lblGeaendert.Text = "geändert:";
            // 
            // lblErstellt
            // 
            this.lblErstellt.AutoSize = true;
            this.lblErstellt.Location = new System.Drawing.Point(22, 598);
            this.lblErstellt.Name = "lblErstellt";
            this.lblErstellt.Size = new System.Drawing.Size(57, 18);
            this.lblErstellt.TabIndex = 825;
            this.lblErstellt.Text = "erstellt:";
            // 
            // pnlGround
            // 
            this.pnlGround.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.lblGeaendert);
            this.pnlGround.Controls.Add(this.pnlTab);
            this.pnlGround.Controls.Add(this.pnlTab2);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.lblErstellt);
            this.pnlGround.Controls.Add(this.pnlTab2_pnlAllg);
            this.pnlGround.Controls.Add(this.pnlTab2_pnlHst);
            this.pnlGround.Controls.Add(this.pnlTab2_pnlLst);
            this.pnlGround.Controls.Add(this.pnlTab_pnlP);
            this.pnlGround.Controls.Add(this.pnlTab_pnlD);
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(990, 680);
            this.pnlGround.TabIndex = 830;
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
            this.msButtons.Location = new System.Drawing.Point(747, 622);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(150, 47);
            this.msButtons.TabIndex = 832;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiClose
            // 
            this.tsiClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsiClose.AutoSize = false;
            this.tsiClose.Name = "tsiClose";
            this.tsiClose.Size = new System.Drawing.Size(130, 40);
            this.tsiClose.Text = "&schließen";
            this.tsiClose.Click += new System.EventHandler(this.tsiClose_Click_1);
            // 
            // pnlTab
            // 
            this.pnlTab.Controls.Add(this.pBox_Secure);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterD);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterP);
            this.pnlTab.Controls.Add(this.pnlTab_Grundlinie);
            this.pnlTab.Location = new System.Drawing.Point(486, 60);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(490, 41);
            this.pnlTab.TabIndex = 831;
            // 
            // pBox_Secure
            // 
            this.pBox_Secure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBox_Secure.BackColor = System.Drawing.Color.Transparent;
            this.pBox_Secure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBox_Secure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Secure.Image = global::Cyvolor.Properties.Resources.Safe_24_Grey;
            this.pBox_Secure.Location = new System.Drawing.Point(459, 0);
            this.pBox_Secure.Name = "pBox_Secure";
            this.pBox_Secure.Size = new System.Drawing.Size(30, 30);
            this.pBox_Secure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox_Secure.TabIndex = 920;
            this.pBox_Secure.TabStop = false;
            this.pBox_Secure.Tag = "false";
            this.pBox_Secure.Click += new System.EventHandler(this.pBox_Secure_Click);
            this.pBox_Secure.MouseEnter += new System.EventHandler(this.pBox_Secure_MouseEnter);
            this.pBox_Secure.MouseLeave += new System.EventHandler(this.pBox_Secure_MouseLeave);
            // 
            // pnlTab_lblTabreiterD
            // 
            this.pnlTab_lblTabreiterD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterD.Location = new System.Drawing.Point(10, 7);
            this.pnlTab_lblTabreiterD.Name = "pnlTab_lblTabreiterD";
            this.pnlTab_lblTabreiterD.Size = new System.Drawing.Size(160, 35);
            this.pnlTab_lblTabreiterD.TabIndex = 805;
            this.pnlTab_lblTabreiterD.Tag = "True";
            this.pnlTab_lblTabreiterD.Text = "Geschäftlich";
            this.pnlTab_lblTabreiterD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterD.Click += new System.EventHandler(this.pnlTab_lblTabreiterD_Click);
            this.pnlTab_lblTabreiterD.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTabreiterD_Paint);
            this.pnlTab_lblTabreiterD.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterD.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_lblTabreiterP
            // 
            this.pnlTab_lblTabreiterP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterP.Location = new System.Drawing.Point(169, 7);
            this.pnlTab_lblTabreiterP.Name = "pnlTab_lblTabreiterP";
            this.pnlTab_lblTabreiterP.Size = new System.Drawing.Size(130, 35);
            this.pnlTab_lblTabreiterP.TabIndex = 806;
            this.pnlTab_lblTabreiterP.Tag = "False";
            this.pnlTab_lblTabreiterP.Text = "Privat";
            this.pnlTab_lblTabreiterP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterP.Click += new System.EventHandler(this.pnlTab_lblTabreiterP_Click);
            this.pnlTab_lblTabreiterP.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTabreiterP_Paint);
            this.pnlTab_lblTabreiterP.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterP.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_Grundlinie
            // 
            this.pnlTab_Grundlinie.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_Grundlinie.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTab_Grundlinie.Name = "pnlTab_Grundlinie";
            this.pnlTab_Grundlinie.Size = new System.Drawing.Size(490, 1);
            this.pnlTab_Grundlinie.TabIndex = 919;
            // 
            // pnlTab2
            // 
            this.pnlTab2.Controls.Add(this.pnlTab2_lblTabreiterAllg);
            this.pnlTab2.Controls.Add(this.pnlTab2_lblTabreiterLst);
            this.pnlTab2.Controls.Add(this.pnlTab2_lblTabreiterHst);
            this.pnlTab2.Controls.Add(this.pnlTab2_Grundlinie);
            this.pnlTab2.Location = new System.Drawing.Point(9, 60);
            this.pnlTab2.Name = "pnlTab2";
            this.pnlTab2.Size = new System.Drawing.Size(460, 41);
            this.pnlTab2.TabIndex = 830;
            // 
            // pnlTab2_lblTabreiterAllg
            // 
            this.pnlTab2_lblTabreiterAllg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab2_lblTabreiterAllg.Location = new System.Drawing.Point(10, 7);
            this.pnlTab2_lblTabreiterAllg.Name = "pnlTab2_lblTabreiterAllg";
            this.pnlTab2_lblTabreiterAllg.Size = new System.Drawing.Size(120, 35);
            this.pnlTab2_lblTabreiterAllg.TabIndex = 805;
            this.pnlTab2_lblTabreiterAllg.Tag = "True";
            this.pnlTab2_lblTabreiterAllg.Text = "Allgemein";
            this.pnlTab2_lblTabreiterAllg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab2_lblTabreiterAllg.Click += new System.EventHandler(this.pnlTab2_lblTabreiterAllg_Click);
            this.pnlTab2_lblTabreiterAllg.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_lblTabreiterAllg_Paint);
            this.pnlTab2_lblTabreiterAllg.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab2_lblTabreiterAllg.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab2_lblTabreiterLst
            // 
            this.pnlTab2_lblTabreiterLst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab2_lblTabreiterLst.Location = new System.Drawing.Point(129, 7);
            this.pnlTab2_lblTabreiterLst.Name = "pnlTab2_lblTabreiterLst";
            this.pnlTab2_lblTabreiterLst.Size = new System.Drawing.Size(210, 35);
            this.pnlTab2_lblTabreiterLst.TabIndex = 806;
            this.pnlTab2_lblTabreiterLst.Tag = "False";
            this.pnlTab2_lblTabreiterLst.Text = "Themen / Gruppen";
            this.pnlTab2_lblTabreiterLst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab2_lblTabreiterLst.Click += new System.EventHandler(this.pnlTab2_lblTabreiterLst_Click);
            this.pnlTab2_lblTabreiterLst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_lblTabreiterLst_Paint);
            this.pnlTab2_lblTabreiterLst.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab2_lblTabreiterLst.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab2_lblTabreiterHst
            // 
            this.pnlTab2_lblTabreiterHst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab2_lblTabreiterHst.Location = new System.Drawing.Point(338, 7);
            this.pnlTab2_lblTabreiterHst.Name = "pnlTab2_lblTabreiterHst";
            this.pnlTab2_lblTabreiterHst.Size = new System.Drawing.Size(100, 35);
            this.pnlTab2_lblTabreiterHst.TabIndex = 808;
            this.pnlTab2_lblTabreiterHst.Tag = "False";
            this.pnlTab2_lblTabreiterHst.Text = "Historie";
            this.pnlTab2_lblTabreiterHst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab2_lblTabreiterHst.Click += new System.EventHandler(this.pnlTab2_lblTabreiterHst_Click);
            this.pnlTab2_lblTabreiterHst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_lblTabreiterHst_Paint);
            this.pnlTab2_lblTabreiterHst.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab2_lblTabreiterHst.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab2_Grundlinie
            // 
            this.pnlTab2_Grundlinie.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_Grundlinie.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTab2_Grundlinie.Name = "pnlTab2_Grundlinie";
            this.pnlTab2_Grundlinie.Size = new System.Drawing.Size(460, 1);
            this.pnlTab2_Grundlinie.TabIndex = 918;
            // 
            // pnlTab2_pnlAllg
            // 
            this.pnlTab2_pnlAllg.Controls.Add(this.pnlTab2_pnlAllg_RahmenUnten);
            this.pnlTab2_pnlAllg.Controls.Add(this.pnlTab2_pnlAllg_RahmenRechts);
            this.pnlTab2_pnlAllg.Controls.Add(this.pnlTab2_pnlAllg_RahmenLinks);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblKontaktName);
            this.pnlTab2_pnlAllg.Controls.Add(this.txtBemerkungen);
            this.pnlTab2_pnlAllg.Controls.Add(this.pBoxFoto);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblDokus);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblKontaktAnrede);
            this.pnlTab2_pnlAllg.Controls.Add(this.dgvDokus);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblBemerkungen);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblGeburtstag);
            this.pnlTab2_pnlAllg.Location = new System.Drawing.Point(9, 101);
            this.pnlTab2_pnlAllg.Name = "pnlTab2_pnlAllg";
            this.pnlTab2_pnlAllg.Size = new System.Drawing.Size(460, 470);
            this.pnlTab2_pnlAllg.TabIndex = 807;
            // 
            // pnlTab2_pnlAllg_RahmenUnten
            // 
            this.pnlTab2_pnlAllg_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlAllg_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_pnlAllg_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlAllg_RahmenUnten.Location = new System.Drawing.Point(1, 469);
            this.pnlTab2_pnlAllg_RahmenUnten.Name = "pnlTab2_pnlAllg_RahmenUnten";
            this.pnlTab2_pnlAllg_RahmenUnten.Size = new System.Drawing.Size(458, 1);
            this.pnlTab2_pnlAllg_RahmenUnten.TabIndex = 916;
            // 
            // pnlTab2_pnlAllg_RahmenRechts
            // 
            this.pnlTab2_pnlAllg_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlAllg_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab2_pnlAllg_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlAllg_RahmenRechts.Location = new System.Drawing.Point(459, 0);
            this.pnlTab2_pnlAllg_RahmenRechts.Name = "pnlTab2_pnlAllg_RahmenRechts";
            this.pnlTab2_pnlAllg_RahmenRechts.Size = new System.Drawing.Size(1, 470);
            this.pnlTab2_pnlAllg_RahmenRechts.TabIndex = 915;
            // 
            // pnlTab2_pnlAllg_RahmenLinks
            // 
            this.pnlTab2_pnlAllg_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlAllg_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2_pnlAllg_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlAllg_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab2_pnlAllg_RahmenLinks.Name = "pnlTab2_pnlAllg_RahmenLinks";
            this.pnlTab2_pnlAllg_RahmenLinks.Size = new System.Drawing.Size(1, 470);
            this.pnlTab2_pnlAllg_RahmenLinks.TabIndex = 914;
            // 
            // lblKontaktName
            // 
            this.lblKontaktName.BackColor = System.Drawing.Color.Transparent;
            this.lblKontaktName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblKontaktName.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontaktName.Location = new System.Drawing.Point(13, 45);
            this.lblKontaktName.Name = "lblKontaktName";
            this.lblKontaktName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblKontaktName.Size = new System.Drawing.Size(340, 30);
            this.lblKontaktName.TabIndex = 764;
            this.lblKontaktName.Tag = "false";
            this.lblKontaktName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBemerkungen
            // 
            this.txtBemerkungen.BackColor = System.Drawing.Color.White;
            this.txtBemerkungen.ForeColor = System.Drawing.Color.Navy;
            this.txtBemerkungen.Location = new System.Drawing.Point(13, 316);
            this.txtBemerkungen.Multiline = true;
            this.txtBemerkungen.Name = "txtBemerkungen";
            this.txtBemerkungen.ReadOnly = true;
            this.txtBemerkungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBemerkungen.Size = new System.Drawing.Size(435, 135);
            this.txtBemerkungen.TabIndex = 27;
            this.txtBemerkungen.Tag = "false";
            // 
            // pBoxFoto
            // 
            this.pBoxFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBoxFoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBoxFoto.Location = new System.Drawing.Point(369, 15);
            this.pBoxFoto.Name = "pBoxFoto";
            this.pBoxFoto.Size = new System.Drawing.Size(79, 99);
            this.pBoxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFoto.TabIndex = 821;
            this.pBoxFoto.TabStop = false;
            this.pBoxFoto.Tag = "false";
            // 
            // lblDokus
            // 
            this.lblDokus.BackColor = System.Drawing.Color.Transparent;
            this.lblDokus.Location = new System.Drawing.Point(13, 108);
            this.lblDokus.Name = "lblDokus";
            this.lblDokus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDokus.Size = new System.Drawing.Size(250, 30);
            this.lblDokus.TabIndex = 824;
            this.lblDokus.Text = "Dokumente (0):";
            this.lblDokus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblKontaktAnrede
            // 
            this.lblKontaktAnrede.BackColor = System.Drawing.Color.Transparent;
            this.lblKontaktAnrede.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblKontaktAnrede.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontaktAnrede.Location = new System.Drawing.Point(13, 16);
            this.lblKontaktAnrede.Name = "lblKontaktAnrede";
            this.lblKontaktAnrede.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblKontaktAnrede.Size = new System.Drawing.Size(340, 30);
            this.lblKontaktAnrede.TabIndex = 764;
            this.lblKontaktAnrede.Tag = "false";
            // 
            // dgvDokus
            // 
            this.dgvDokus.AllowUserToAddRows = false;
            this.dgvDokus.AllowUserToDeleteRows = false;
            this.dgvDokus.AllowUserToResizeColumns = false;
            this.dgvDokus.AllowUserToResizeRows = false;
            this.dgvDokus.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDokus.BackgroundColor = System.Drawing.Color.White;
            this.dgvDokus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDokus.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvDokus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDokus.ColumnHeadersVisible = false;
            this.dgvDokus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvDokus_colID,
            this.dgvDokus_colIco,
            this.dgvDokus_colName});
            this.dgvDokus.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvDokus.Location = new System.Drawing.Point(13, 141);
            this.dgvDokus.MultiSelect = false;
            this.dgvDokus.Name = "dgvDokus";
            this.dgvDokus.ReadOnly = true;
            this.dgvDokus.RowHeadersVisible = false;
            this.dgvDokus.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvDokus.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDokus.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvDokus.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvDokus.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvDokus.RowTemplate.Height = 18;
            this.dgvDokus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDokus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDokus.ShowCellErrors = false;
            this.dgvDokus.Size = new System.Drawing.Size(435, 135);
            this.dgvDokus.TabIndex = 827;
            this.dgvDokus.Tag = "false";
            // 
            // lblBemerkungen
            // 
            this.lblBemerkungen.BackColor = System.Drawing.Color.Transparent;
            this.lblBemerkungen.Location = new System.Drawing.Point(13, 284);
            this.lblBemerkungen.Name = "lblBemerkungen";
            this.lblBemerkungen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBemerkungen.Size = new System.Drawing.Size(250, 30);
            this.lblBemerkungen.TabIndex = 818;
            this.lblBemerkungen.Text = "Notizen:";
            this.lblBemerkungen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblGeburtstag
            // 
            this.lblGeburtstag.BackColor = System.Drawing.Color.Transparent;
            this.lblGeburtstag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblGeburtstag.Location = new System.Drawing.Point(13, 74);
            this.lblGeburtstag.Name = "lblGeburtstag";
            this.lblGeburtstag.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGeburtstag.Size = new System.Drawing.Size(280, 30);
            this.lblGeburtstag.TabIndex = 764;
            this.lblGeburtstag.Tag = "false";
            this.lblGeburtstag.Text = "Geburtstag:";
            this.lblGeburtstag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab2_pnlHst
            // 
            this.pnlTab2_pnlHst.Controls.Add(this.pnlTab2_pnlHst_RahmenUnten);
            this.pnlTab2_pnlHst.Controls.Add(this.pnlTab2_pnlHst_RahmenLinks);
            this.pnlTab2_pnlHst.Controls.Add(this.pnlTab2_pnlHst_RahmenRechts);
            this.pnlTab2_pnlHst.Controls.Add(this.dgvHistorie);
            this.pnlTab2_pnlHst.Location = new System.Drawing.Point(9, 101);
            this.pnlTab2_pnlHst.Name = "pnlTab2_pnlHst";
            this.pnlTab2_pnlHst.Size = new System.Drawing.Size(460, 470);
            this.pnlTab2_pnlHst.TabIndex = 809;
            this.pnlTab2_pnlHst.Visible = false;
            // 
            // pnlTab2_pnlHst_RahmenUnten
            // 
            this.pnlTab2_pnlHst_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlHst_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_pnlHst_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlHst_RahmenUnten.Location = new System.Drawing.Point(1, 469);
            this.pnlTab2_pnlHst_RahmenUnten.Name = "pnlTab2_pnlHst_RahmenUnten";
            this.pnlTab2_pnlHst_RahmenUnten.Size = new System.Drawing.Size(458, 1);
            this.pnlTab2_pnlHst_RahmenUnten.TabIndex = 919;
            // 
            // pnlTab2_pnlHst_RahmenLinks
            // 
            this.pnlTab2_pnlHst_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlHst_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2_pnlHst_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlHst_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab2_pnlHst_RahmenLinks.Name = "pnlTab2_pnlHst_RahmenLinks";
            this.pnlTab2_pnlHst_RahmenLinks.Size = new System.Drawing.Size(1, 470);
            this.pnlTab2_pnlHst_RahmenLinks.TabIndex = 918;
            // 
            // pnlTab2_pnlHst_RahmenRechts
            // 
            this.pnlTab2_pnlHst_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlHst_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab2_pnlHst_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlHst_RahmenRechts.Location = new System.Drawing.Point(459, 0);
            this.pnlTab2_pnlHst_RahmenRechts.Name = "pnlTab2_pnlHst_RahmenRechts";
            this.pnlTab2_pnlHst_RahmenRechts.Size = new System.Drawing.Size(1, 470);
            this.pnlTab2_pnlHst_RahmenRechts.TabIndex = 917;
            // 
            // dgvHistorie
            // 
            this.dgvHistorie.AllowUserToAddRows = false;
            this.dgvHistorie.AllowUserToDeleteRows = false;
            this.dgvHistorie.AllowUserToResizeColumns = false;
            this.dgvHistorie.AllowUserToResizeRows = false;
            this.dgvHistorie.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvHistorie.BackgroundColor = System.Drawing.Color.White;
            this.dgvHistorie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHistorie.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvHistorie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistorie.ColumnHeadersVisible = false;
            this.dgvHistorie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvHistorie_colText,
            this.dgvHistorie_colEdit,
            this.dgvHistorie_colDel});
            this.dgvHistorie.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistorie.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistorie.EnableHeadersVisualStyles = false;
            this.dgvHistorie.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvHistorie.Location = new System.Drawing.Point(13, 20);
            this.dgvHistorie.MultiSelect = false;
            this.dgvHistorie.Name = "dgvHistorie";
            this.dgvHistorie.RowHeadersVisible = false;
            this.dgvHistorie.RowHeadersWidth = 20;
            this.dgvHistorie.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvHistorie.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvHistorie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHistorie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHistorie.ShowEditingIcon = false;
            this.dgvHistorie.Size = new System.Drawing.Size(435, 430);
            this.dgvHistorie.TabIndex = 841;
            this.dgvHistorie.Tag = "false";
            // 
            // dgvHistorie_colText
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            this.dgvHistorie_colText.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistorie_colText.HeaderText = "Text";
            this.dgvHistorie_colText.Name = "dgvHistorie_colText";
            this.dgvHistorie_colText.ReadOnly = true;
            this.dgvHistorie_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorie_colText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvHistorie_colText.Width = 320;
            // 
            // dgvHistorie_colEdit
            // 
            this.dgvHistorie_colEdit.HeaderText = "Edit";
            this.dgvHistorie_colEdit.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dgvHistorie_colEdit.Name = "dgvHistorie_colEdit";
            this.dgvHistorie_colEdit.ReadOnly = true;
            this.dgvHistorie_colEdit.Width = 20;
            // 
            // dgvHistorie_colDel
            // 
            this.dgvHistorie_colDel.HeaderText = "Del";
            this.dgvHistorie_colDel.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dgvHistorie_colDel.Name = "dgvHistorie_colDel";
            this.dgvHistorie_colDel.ReadOnly = true;
            this.dgvHistorie_colDel.Width = 20;
            // 
            // pnlTab2_pnlLst
            // 
            this.pnlTab2_pnlLst.Controls.Add(this.pnlTab2_pnlLst_RahmenUnten);
            this.pnlTab2_pnlLst.Controls.Add(this.pnlTab2_pnlLst_RahmenRechts);
            this.pnlTab2_pnlLst.Controls.Add(this.pnlTab2_pnlLst_RahmenLinks);
            this.pnlTab2_pnlLst.Controls.Add(this.dgvThemen);
            this.pnlTab2_pnlLst.Controls.Add(this.dgvGruppen);
            this.pnlTab2_pnlLst.Controls.Add(this.lblThemen);
            this.pnlTab2_pnlLst.Controls.Add(this.lblGruppen);
            this.pnlTab2_pnlLst.Location = new System.Drawing.Point(9, 101);
            this.pnlTab2_pnlLst.Name = "pnlTab2_pnlLst";
            this.pnlTab2_pnlLst.Size = new System.Drawing.Size(460, 470);
            this.pnlTab2_pnlLst.TabIndex = 804;
            this.pnlTab2_pnlLst.Visible = false;
            // 
            // pnlTab2_pnlLst_RahmenUnten
            // 
            this.pnlTab2_pnlLst_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlLst_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_pnlLst_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlLst_RahmenUnten.Location = new System.Drawing.Point(1, 469);
            this.pnlTab2_pnlLst_RahmenUnten.Name = "pnlTab2_pnlLst_RahmenUnten";
            this.pnlTab2_pnlLst_RahmenUnten.Size = new System.Drawing.Size(458, 1);
            this.pnlTab2_pnlLst_RahmenUnten.TabIndex = 922;
            // 
            // pnlTab2_pnlLst_RahmenRechts
            // 
            this.pnlTab2_pnlLst_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlLst_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab2_pnlLst_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlLst_RahmenRechts.Location = new System.Drawing.Point(459, 0);
            this.pnlTab2_pnlLst_RahmenRechts.Name = "pnlTab2_pnlLst_RahmenRechts";
            this.pnlTab2_pnlLst_RahmenRechts.Size = new System.Drawing.Size(1, 470);
            this.pnlTab2_pnlLst_RahmenRechts.TabIndex = 921;
            // 
            // pnlTab2_pnlLst_RahmenLinks
            // 
            this.pnlTab2_pnlLst_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlLst_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2_pnlLst_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab2_pnlLst_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab2_pnlLst_RahmenLinks.Name = "pnlTab2_pnlLst_RahmenLinks";
            this.pnlTab2_pnlLst_RahmenLinks.Size = new System.Drawing.Size(1, 470);
            this.pnlTab2_pnlLst_RahmenLinks.TabIndex = 920;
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
            this.dgvThemen.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvThemen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvThemen.ColumnHeadersVisible = false;
            this.dgvThemen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvThemen.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvThemen.Location = new System.Drawing.Point(13, 38);
            this.dgvThemen.MultiSelect = false;
            this.dgvThemen.Name = "dgvThemen";
            this.dgvThemen.ReadOnly = true;
            this.dgvThemen.RowHeadersVisible = false;
            this.dgvThemen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvThemen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThemen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvThemen.RowTemplate.Height = 16;
            this.dgvThemen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvThemen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvThemen.Size = new System.Drawing.Size(435, 185);
            this.dgvThemen.TabIndex = 816;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "Themen";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvGruppen
            // 
            this.dgvGruppen.AllowUserToAddRows = false;
            this.dgvGruppen.AllowUserToDeleteRows = false;
            this.dgvGruppen.AllowUserToResizeColumns = false;
            this.dgvGruppen.AllowUserToResizeRows = false;
            this.dgvGruppen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvGruppen.BackgroundColor = System.Drawing.Color.White;
            this.dgvGruppen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGruppen.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvGruppen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGruppen.ColumnHeadersVisible = false;
            this.dgvGruppen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvGruppen.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvGruppen.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvGruppen.Location = new System.Drawing.Point(13, 265);
            this.dgvGruppen.MultiSelect = false;
            this.dgvGruppen.Name = "dgvGruppen";
            this.dgvGruppen.ReadOnly = true;
            this.dgvGruppen.RowHeadersVisible = false;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvGruppen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvGruppen.RowTemplate.Height = 18;
            this.dgvGruppen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGruppen.Size = new System.Drawing.Size(435, 185);
            this.dgvGruppen.TabIndex = 29;
            this.dgvGruppen.Tag = "false";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Gruppen";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // lblThemen
            // 
            this.lblThemen.BackColor = System.Drawing.Color.Transparent;
            this.lblThemen.Location = new System.Drawing.Point(13, 6);
            this.lblThemen.Name = "lblThemen";
            this.lblThemen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblThemen.Size = new System.Drawing.Size(250, 30);
            this.lblThemen.TabIndex = 813;
            this.lblThemen.Text = "Themen (0):";
            this.lblThemen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblGruppen
            // 
            this.lblGruppen.BackColor = System.Drawing.Color.Transparent;
            this.lblGruppen.Location = new System.Drawing.Point(13, 230);
            this.lblGruppen.Name = "lblGruppen";
            this.lblGruppen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGruppen.Size = new System.Drawing.Size(250, 30);
            this.lblGruppen.TabIndex = 815;
            this.lblGruppen.Text = "Gruppen (0):";
            this.lblGruppen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP
            // 
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenUnten);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenLinks);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenRechts);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtStrasseZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboTelMobil);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboTel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboMail);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtHomepage);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtLand);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtOrt);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtPLZ);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtStrasseNr);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtStrasse);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtFax);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblPLZ);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblStrasseZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblOrt);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblLand);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblHomepage);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblMail);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblTel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblTelMobil);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblFax);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblStrasse);
            this.pnlTab_pnlP.Location = new System.Drawing.Point(486, 101);
            this.pnlTab_pnlP.Name = "pnlTab_pnlP";
            this.pnlTab_pnlP.Size = new System.Drawing.Size(490, 470);
            this.pnlTab_pnlP.TabIndex = 807;
            this.pnlTab_pnlP.Visible = false;
            // 
            // pnlTab_pnlP_RahmenUnten
            // 
            this.pnlTab_pnlP_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlP_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlP_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlP_RahmenUnten.Location = new System.Drawing.Point(1, 469);
            this.pnlTab_pnlP_RahmenUnten.Name = "pnlTab_pnlP_RahmenUnten";
            this.pnlTab_pnlP_RahmenUnten.Size = new System.Drawing.Size(488, 1);
            this.pnlTab_pnlP_RahmenUnten.TabIndex = 920;
            // 
            // pnlTab_pnlP_RahmenLinks
            // 
            this.pnlTab_pnlP_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlP_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlP_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlP_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlP_RahmenLinks.Name = "pnlTab_pnlP_RahmenLinks";
            this.pnlTab_pnlP_RahmenLinks.Size = new System.Drawing.Size(1, 470);
            this.pnlTab_pnlP_RahmenLinks.TabIndex = 919;
            // 
            // pnlTab_pnlP_RahmenRechts
            // 
            this.pnlTab_pnlP_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlP_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlP_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlP_RahmenRechts.Location = new System.Drawing.Point(489, 0);
            this.pnlTab_pnlP_RahmenRechts.Name = "pnlTab_pnlP_RahmenRechts";
            this.pnlTab_pnlP_RahmenRechts.Size = new System.Drawing.Size(1, 470);
            this.pnlTab_pnlP_RahmenRechts.TabIndex = 918;
            // 
            // pnlTab_pnlP_txtStrasseZusatz
            // 
            this.pnlTab_pnlP_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasseZusatz.Location = new System.Drawing.Point(373, 36);
            this.pnlTab_pnlP_txtStrasseZusatz.Name = "pnlTab_pnlP_txtStrasseZusatz";
            this.pnlTab_pnlP_txtStrasseZusatz.ReadOnly = true;
            this.pnlTab_pnlP_txtStrasseZusatz.Size = new System.Drawing.Size(99, 26);
            this.pnlTab_pnlP_txtStrasseZusatz.TabIndex = 834;
            this.pnlTab_pnlP_txtStrasseZusatz.Tag = "false";
            // 
            // pnlTab_pnlP_cboTelMobil
            // 
            this.pnlTab_pnlP_cboTelMobil.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboTelMobil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboTelMobil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlP_cboTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboTelMobil.FormattingEnabled = true;
            this.pnlTab_pnlP_cboTelMobil.Location = new System.Drawing.Point(248, 358);
            this.pnlTab_pnlP_cboTelMobil.Name = "pnlTab_pnlP_cboTelMobil";
            this.pnlTab_pnlP_cboTelMobil.Size = new System.Drawing.Size(225, 27);
            this.pnlTab_pnlP_cboTelMobil.TabIndex = 23;
            this.pnlTab_pnlP_cboTelMobil.Tag = "false";
            this.pnlTab_pnlP_cboTelMobil.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            // 
            // pnlTab_pnlP_cboTel
            // 
            this.pnlTab_pnlP_cboTel.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboTel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlP_cboTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboTel.FormattingEnabled = true;
            this.pnlTab_pnlP_cboTel.Location = new System.Drawing.Point(19, 358);
            this.pnlTab_pnlP_cboTel.Name = "pnlTab_pnlP_cboTel";
            this.pnlTab_pnlP_cboTel.Size = new System.Drawing.Size(225, 27);
            this.pnlTab_pnlP_cboTel.TabIndex = 22;
            this.pnlTab_pnlP_cboTel.Tag = "false";
            this.pnlTab_pnlP_cboTel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            // 
            // pnlTab_pnlP_cboMail
            // 
            this.pnlTab_pnlP_cboMail.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboMail.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlP_cboMail.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlP_cboMail.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboMail.FormattingEnabled = true;
            this.pnlTab_pnlP_cboMail.Location = new System.Drawing.Point(19, 293);
            this.pnlTab_pnlP_cboMail.Name = "pnlTab_pnlP_cboMail";
            this.pnlTab_pnlP_cboMail.Size = new System.Drawing.Size(454, 27);
            this.pnlTab_pnlP_cboMail.TabIndex = 21;
            this.pnlTab_pnlP_cboMail.Tag = "false";
            this.pnlTab_pnlP_cboMail.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            // 
            // pnlTab_pnlP_txtHomepage
            // 
            this.pnlTab_pnlP_txtHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtHomepage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlP_txtHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtHomepage.Location = new System.Drawing.Point(19, 229);
            this.pnlTab_pnlP_txtHomepage.Name = "pnlTab_pnlP_txtHomepage";
            this.pnlTab_pnlP_txtHomepage.ReadOnly = true;
            this.pnlTab_pnlP_txtHomepage.Size = new System.Drawing.Size(454, 26);
            this.pnlTab_pnlP_txtHomepage.TabIndex = 20;
            this.pnlTab_pnlP_txtHomepage.Tag = "false";
            // 
            // pnlTab_pnlP_txtLand
            // 
            this.pnlTab_pnlP_txtLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtLand.Location = new System.Drawing.Point(19, 165);
            this.pnlTab_pnlP_txtLand.Name = "pnlTab_pnlP_txtLand";
            this.pnlTab_pnlP_txtLand.ReadOnly = true;
            this.pnlTab_pnlP_txtLand.Size = new System.Drawing.Size(454, 26);
            this.pnlTab_pnlP_txtLand.TabIndex = 19;
            this.pnlTab_pnlP_txtLand.Tag = "false";
            // 
            // pnlTab_pnlP_txtOrt
            // 
            this.pnlTab_pnlP_txtOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtOrt.Location = new System.Drawing.Point(96, 100);
            this.pnlTab_pnlP_txtOrt.Name = "pnlTab_pnlP_txtOrt";
            this.pnlTab_pnlP_txtOrt.ReadOnly = true;
            this.pnlTab_pnlP_txtOrt.Size = new System.Drawing.Size(376, 26);
            this.pnlTab_pnlP_txtOrt.TabIndex = 18;
            this.pnlTab_pnlP_txtOrt.Tag = "false";
            // 
            // pnlTab_pnlP_txtPLZ
            // 
            this.pnlTab_pnlP_txtPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtPLZ.Location = new System.Drawing.Point(19, 100);
            this.pnlTab_pnlP_txtPLZ.Name = "pnlTab_pnlP_txtPLZ";
            this.pnlTab_pnlP_txtPLZ.ReadOnly = true;
            this.pnlTab_pnlP_txtPLZ.Size = new System.Drawing.Size(72, 26);
            this.pnlTab_pnlP_txtPLZ.TabIndex = 17;
            this.pnlTab_pnlP_txtPLZ.Tag = "false";
            // 
            // pnlTab_pnlP_txtStrasseNr
            // 
            this.pnlTab_pnlP_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlP_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasseNr.Location = new System.Drawing.Point(313, 36);
            this.pnlTab_pnlP_txtStrasseNr.Name = "pnlTab_pnlP_txtStrasseNr";
            this.pnlTab_pnlP_txtStrasseNr.ReadOnly = true;
            this.pnlTab_pnlP_txtStrasseNr.Size = new System.Drawing.Size(56, 26);
            this.pnlTab_pnlP_txtStrasseNr.TabIndex = 16;
            this.pnlTab_pnlP_txtStrasseNr.Tag = "false";
            // 
            // pnlTab_pnlP_txtStrasse
            // 
            this.pnlTab_pnlP_txtStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasse.Location = new System.Drawing.Point(19, 36);
            this.pnlTab_pnlP_txtStrasse.Name = "pnlTab_pnlP_txtStrasse";
            this.pnlTab_pnlP_txtStrasse.ReadOnly = true;
            this.pnlTab_pnlP_txtStrasse.Size = new System.Drawing.Size(290, 26);
            this.pnlTab_pnlP_txtStrasse.TabIndex = 15;
            this.pnlTab_pnlP_txtStrasse.Tag = "false";
            // 
            // pnlTab_pnlP_txtFax
            // 
            this.pnlTab_pnlP_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtFax.Location = new System.Drawing.Point(19, 424);
            this.pnlTab_pnlP_txtFax.Name = "pnlTab_pnlP_txtFax";
            this.pnlTab_pnlP_txtFax.ReadOnly = true;
            this.pnlTab_pnlP_txtFax.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlP_txtFax.TabIndex = 24;
            this.pnlTab_pnlP_txtFax.Tag = "false";
            // 
            // pnlTab_pnlP_txtZusatz
            // 
            this.pnlTab_pnlP_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtZusatz.Location = new System.Drawing.Point(248, 424);
            this.pnlTab_pnlP_txtZusatz.Name = "pnlTab_pnlP_txtZusatz";
            this.pnlTab_pnlP_txtZusatz.ReadOnly = true;
            this.pnlTab_pnlP_txtZusatz.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlP_txtZusatz.TabIndex = 25;
            this.pnlTab_pnlP_txtZusatz.Tag = "false";
            // 
            // pnlTab_pnlP_lblPLZ
            // 
            this.pnlTab_pnlP_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblPLZ.Location = new System.Drawing.Point(18, 70);
            this.pnlTab_pnlP_lblPLZ.Name = "pnlTab_pnlP_lblPLZ";
            this.pnlTab_pnlP_lblPLZ.Size = new System.Drawing.Size(50, 30);
            this.pnlTab_pnlP_lblPLZ.TabIndex = 827;
            this.pnlTab_pnlP_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlP_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblStrasseZusatz
            // 
            this.pnlTab_pnlP_lblStrasseZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblStrasseZusatz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTab_pnlP_lblStrasseZusatz.Location = new System.Drawing.Point(371, 6);
            this.pnlTab_pnlP_lblStrasseZusatz.Name = "pnlTab_pnlP_lblStrasseZusatz";
            this.pnlTab_pnlP_lblStrasseZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblStrasseZusatz.Size = new System.Drawing.Size(90, 30);
            this.pnlTab_pnlP_lblStrasseZusatz.TabIndex = 835;
            this.pnlTab_pnlP_lblStrasseZusatz.Text = "Zusatz:";
            this.pnlTab_pnlP_lblStrasseZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblOrt
            // 
            this.pnlTab_pnlP_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblOrt.Location = new System.Drawing.Point(94, 70);
            this.pnlTab_pnlP_lblOrt.Name = "pnlTab_pnlP_lblOrt";
            this.pnlTab_pnlP_lblOrt.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblOrt.TabIndex = 833;
            this.pnlTab_pnlP_lblOrt.Text = "Ort:";
            this.pnlTab_pnlP_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblLand
            // 
            this.pnlTab_pnlP_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblLand.Location = new System.Drawing.Point(18, 135);
            this.pnlTab_pnlP_lblLand.Name = "pnlTab_pnlP_lblLand";
            this.pnlTab_pnlP_lblLand.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblLand.TabIndex = 831;
            this.pnlTab_pnlP_lblLand.Text = "Land:";
            this.pnlTab_pnlP_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblHomepage
            // 
            this.pnlTab_pnlP_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblHomepage.Location = new System.Drawing.Point(18, 199);
            this.pnlTab_pnlP_lblHomepage.Name = "pnlTab_pnlP_lblHomepage";
            this.pnlTab_pnlP_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblHomepage.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblHomepage.TabIndex = 819;
            this.pnlTab_pnlP_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlP_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblMail
            // 
            this.pnlTab_pnlP_lblMail.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblMail.Location = new System.Drawing.Point(18, 263);
            this.pnlTab_pnlP_lblMail.Name = "pnlTab_pnlP_lblMail";
            this.pnlTab_pnlP_lblMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblMail.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblMail.TabIndex = 811;
            this.pnlTab_pnlP_lblMail.Text = "Mail (0):";
            this.pnlTab_pnlP_lblMail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblTel
            // 
            this.pnlTab_pnlP_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblTel.Location = new System.Drawing.Point(18, 328);
            this.pnlTab_pnlP_lblTel.Name = "pnlTab_pnlP_lblTel";
            this.pnlTab_pnlP_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblTel.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblTel.TabIndex = 813;
            this.pnlTab_pnlP_lblTel.Text = "Telefon (0):";
            this.pnlTab_pnlP_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblTelMobil
            // 
            this.pnlTab_pnlP_lblTelMobil.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblTelMobil.Location = new System.Drawing.Point(249, 328);
            this.pnlTab_pnlP_lblTelMobil.Name = "pnlTab_pnlP_lblTelMobil";
            this.pnlTab_pnlP_lblTelMobil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblTelMobil.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblTelMobil.TabIndex = 814;
            this.pnlTab_pnlP_lblTelMobil.Text = "Telefon Mobil (0):";
            this.pnlTab_pnlP_lblTelMobil.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblZusatz
            // 
            this.pnlTab_pnlP_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblZusatz.Location = new System.Drawing.Point(249, 394);
            this.pnlTab_pnlP_lblZusatz.Name = "pnlTab_pnlP_lblZusatz";
            this.pnlTab_pnlP_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblZusatz.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblZusatz.TabIndex = 817;
            this.pnlTab_pnlP_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlP_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblFax
            // 
            this.pnlTab_pnlP_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblFax.Location = new System.Drawing.Point(18, 394);
            this.pnlTab_pnlP_lblFax.Name = "pnlTab_pnlP_lblFax";
            this.pnlTab_pnlP_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblFax.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblFax.TabIndex = 812;
            this.pnlTab_pnlP_lblFax.Text = "Fax:";
            this.pnlTab_pnlP_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblStrasse
            // 
            this.pnlTab_pnlP_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblStrasse.Location = new System.Drawing.Point(18, 6);
            this.pnlTab_pnlP_lblStrasse.Name = "pnlTab_pnlP_lblStrasse";
            this.pnlTab_pnlP_lblStrasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblStrasse.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlP_lblStrasse.TabIndex = 824;
            this.pnlTab_pnlP_lblStrasse.Text = "Straße/Nr.:";
            this.pnlTab_pnlP_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD
            // 
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenUnten);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenRechts);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenLinks);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasseZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasseNr);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboTelMobil);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboTel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboMail);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtPosition);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPosition);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblRaum);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblMail);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTelMobil);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblAbt);
            this.pnlTab_pnlD.Location = new System.Drawing.Point(486, 101);
            this.pnlTab_pnlD.Name = "pnlTab_pnlD";
            this.pnlTab_pnlD.Size = new System.Drawing.Size(490, 470);
            this.pnlTab_pnlD.TabIndex = 804;
            // 
            // pnlTab_pnlD_RahmenUnten
            // 
            this.pnlTab_pnlD_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlD_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlD_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlD_RahmenUnten.Location = new System.Drawing.Point(1, 469);
            this.pnlTab_pnlD_RahmenUnten.Name = "pnlTab_pnlD_RahmenUnten";
            this.pnlTab_pnlD_RahmenUnten.Size = new System.Drawing.Size(488, 1);
            this.pnlTab_pnlD_RahmenUnten.TabIndex = 917;
            // 
            // pnlTab_pnlD_RahmenRechts
            // 
            this.pnlTab_pnlD_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlD_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlD_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlD_RahmenRechts.Location = new System.Drawing.Point(489, 0);
            this.pnlTab_pnlD_RahmenRechts.Name = "pnlTab_pnlD_RahmenRechts";
            this.pnlTab_pnlD_RahmenRechts.Size = new System.Drawing.Size(1, 470);
            this.pnlTab_pnlD_RahmenRechts.TabIndex = 916;
            // 
            // pnlTab_pnlD_RahmenLinks
            // 
            this.pnlTab_pnlD_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlD_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlD_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlD_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlD_RahmenLinks.Name = "pnlTab_pnlD_RahmenLinks";
            this.pnlTab_pnlD_RahmenLinks.Size = new System.Drawing.Size(1, 470);
            this.pnlTab_pnlD_RahmenLinks.TabIndex = 915;
            // 
            // pnlTab_pnlD_txtPLZ
            // 
            this.pnlTab_pnlD_txtPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtPLZ.Location = new System.Drawing.Point(18, 229);
            this.pnlTab_pnlD_txtPLZ.Name = "pnlTab_pnlD_txtPLZ";
            this.pnlTab_pnlD_txtPLZ.ReadOnly = true;
            this.pnlTab_pnlD_txtPLZ.Size = new System.Drawing.Size(65, 26);
            this.pnlTab_pnlD_txtPLZ.TabIndex = 1;
            this.pnlTab_pnlD_txtPLZ.Tag = "false";
            // 
            // pnlTab_pnlD_txtStrasseZusatz
            // 
            this.pnlTab_pnlD_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseZusatz.Location = new System.Drawing.Point(377, 165);
            this.pnlTab_pnlD_txtStrasseZusatz.Name = "pnlTab_pnlD_txtStrasseZusatz";
            this.pnlTab_pnlD_txtStrasseZusatz.ReadOnly = true;
            this.pnlTab_pnlD_txtStrasseZusatz.Size = new System.Drawing.Size(95, 26);
            this.pnlTab_pnlD_txtStrasseZusatz.TabIndex = 6;
            this.pnlTab_pnlD_txtStrasseZusatz.Tag = "false";
            // 
            // pnlTab_pnlD_txtStrasse
            // 
            this.pnlTab_pnlD_txtStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasse.Location = new System.Drawing.Point(18, 165);
            this.pnlTab_pnlD_txtStrasse.Name = "pnlTab_pnlD_txtStrasse";
            this.pnlTab_pnlD_txtStrasse.ReadOnly = true;
            this.pnlTab_pnlD_txtStrasse.Size = new System.Drawing.Size(290, 26);
            this.pnlTab_pnlD_txtStrasse.TabIndex = 4;
            this.pnlTab_pnlD_txtStrasse.Tag = "false";
            // 
            // pnlTab_pnlD_txtStrasseNr
            // 
            this.pnlTab_pnlD_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlD_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseNr.Location = new System.Drawing.Point(313, 165);
            this.pnlTab_pnlD_txtStrasseNr.Name = "pnlTab_pnlD_txtStrasseNr";
            this.pnlTab_pnlD_txtStrasseNr.ReadOnly = true;
            this.pnlTab_pnlD_txtStrasseNr.Size = new System.Drawing.Size(60, 26);
            this.pnlTab_pnlD_txtStrasseNr.TabIndex = 5;
            this.pnlTab_pnlD_txtStrasseNr.Tag = "false";
            // 
            // pnlTab_pnlD_cboTelMobil
            // 
            this.pnlTab_pnlD_cboTelMobil.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboTelMobil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboTelMobil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboTelMobil.FormattingEnabled = true;
            this.pnlTab_pnlD_cboTelMobil.Location = new System.Drawing.Point(248, 424);
            this.pnlTab_pnlD_cboTelMobil.Name = "pnlTab_pnlD_cboTelMobil";
            this.pnlTab_pnlD_cboTelMobil.Size = new System.Drawing.Size(225, 27);
            this.pnlTab_pnlD_cboTelMobil.TabIndex = 12;
            this.pnlTab_pnlD_cboTelMobil.Tag = "false";
            this.pnlTab_pnlD_cboTelMobil.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            // 
            // pnlTab_pnlD_cboTel
            // 
            this.pnlTab_pnlD_cboTel.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboTel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboTel.FormattingEnabled = true;
            this.pnlTab_pnlD_cboTel.Location = new System.Drawing.Point(18, 424);
            this.pnlTab_pnlD_cboTel.Name = "pnlTab_pnlD_cboTel";
            this.pnlTab_pnlD_cboTel.Size = new System.Drawing.Size(225, 27);
            this.pnlTab_pnlD_cboTel.TabIndex = 11;
            this.pnlTab_pnlD_cboTel.Tag = "false";
            this.pnlTab_pnlD_cboTel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            // 
            // pnlTab_pnlD_cboMail
            // 
            this.pnlTab_pnlD_cboMail.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboMail.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboMail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboMail.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboMail.FormattingEnabled = true;
            this.pnlTab_pnlD_cboMail.Location = new System.Drawing.Point(18, 358);
            this.pnlTab_pnlD_cboMail.Name = "pnlTab_pnlD_cboMail";
            this.pnlTab_pnlD_cboMail.Size = new System.Drawing.Size(455, 27);
            this.pnlTab_pnlD_cboMail.TabIndex = 8;
            this.pnlTab_pnlD_cboMail.Tag = "false";
            this.pnlTab_pnlD_cboMail.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            // 
            // pnlTab_pnlD_txtZusatz
            // 
            this.pnlTab_pnlD_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtZusatz.Location = new System.Drawing.Point(248, 100);
            this.pnlTab_pnlD_txtZusatz.Name = "pnlTab_pnlD_txtZusatz";
            this.pnlTab_pnlD_txtZusatz.ReadOnly = true;
            this.pnlTab_pnlD_txtZusatz.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtZusatz.TabIndex = 14;
            this.pnlTab_pnlD_txtZusatz.Tag = "false";
            // 
            // pnlTab_pnlD_txtFa
            // 
            this.pnlTab_pnlD_txtFa.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtFa.Location = new System.Drawing.Point(18, 36);
            this.pnlTab_pnlD_txtFa.Name = "pnlTab_pnlD_txtFa";
            this.pnlTab_pnlD_txtFa.ReadOnly = true;
            this.pnlTab_pnlD_txtFa.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtFa.TabIndex = 0;
            this.pnlTab_pnlD_txtFa.Tag = "false";
            // 
            // pnlTab_pnlD_txtFax
            // 
            this.pnlTab_pnlD_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtFax.Location = new System.Drawing.Point(248, 293);
            this.pnlTab_pnlD_txtFax.Name = "pnlTab_pnlD_txtFax";
            this.pnlTab_pnlD_txtFax.ReadOnly = true;
            this.pnlTab_pnlD_txtFax.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtFax.TabIndex = 13;
            this.pnlTab_pnlD_txtFax.Tag = "false";
            // 
            // pnlTab_pnlD_txtAbt
            // 
            this.pnlTab_pnlD_txtAbt.AcceptsReturn = true;
            this.pnlTab_pnlD_txtAbt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtAbt.Location = new System.Drawing.Point(248, 36);
            this.pnlTab_pnlD_txtAbt.Name = "pnlTab_pnlD_txtAbt";
            this.pnlTab_pnlD_txtAbt.ReadOnly = true;
            this.pnlTab_pnlD_txtAbt.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtAbt.TabIndex = 9;
            this.pnlTab_pnlD_txtAbt.Tag = "false";
            // 
            // pnlTab_pnlD_txtHomepage
            // 
            this.pnlTab_pnlD_txtHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtHomepage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlD_txtHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtHomepage.Location = new System.Drawing.Point(18, 293);
            this.pnlTab_pnlD_txtHomepage.Name = "pnlTab_pnlD_txtHomepage";
            this.pnlTab_pnlD_txtHomepage.ReadOnly = true;
            this.pnlTab_pnlD_txtHomepage.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtHomepage.TabIndex = 7;
            this.pnlTab_pnlD_txtHomepage.Tag = "false";
            // 
            // pnlTab_pnlD_txtLand
            // 
            this.pnlTab_pnlD_txtLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtLand.Location = new System.Drawing.Point(317, 229);
            this.pnlTab_pnlD_txtLand.Name = "pnlTab_pnlD_txtLand";
            this.pnlTab_pnlD_txtLand.ReadOnly = true;
            this.pnlTab_pnlD_txtLand.Size = new System.Drawing.Size(155, 26);
            this.pnlTab_pnlD_txtLand.TabIndex = 3;
            this.pnlTab_pnlD_txtLand.Tag = "false";
            // 
            // pnlTab_pnlD_txtOrt
            // 
            this.pnlTab_pnlD_txtOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtOrt.Location = new System.Drawing.Point(87, 229);
            this.pnlTab_pnlD_txtOrt.Name = "pnlTab_pnlD_txtOrt";
            this.pnlTab_pnlD_txtOrt.ReadOnly = true;
            this.pnlTab_pnlD_txtOrt.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtOrt.TabIndex = 2;
            this.pnlTab_pnlD_txtOrt.Tag = "false";
            // 
            // pnlTab_pnlD_txtPosition
            // 
            this.pnlTab_pnlD_txtPosition.AcceptsReturn = true;
            this.pnlTab_pnlD_txtPosition.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtPosition.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtPosition.Location = new System.Drawing.Point(19, 100);
            this.pnlTab_pnlD_txtPosition.Name = "pnlTab_pnlD_txtPosition";
            this.pnlTab_pnlD_txtPosition.ReadOnly = true;
            this.pnlTab_pnlD_txtPosition.Size = new System.Drawing.Size(225, 26);
            this.pnlTab_pnlD_txtPosition.TabIndex = 10;
            this.pnlTab_pnlD_txtPosition.Tag = "false";
            // 
            // pnlTab_pnlD_lblFa
            // 
            this.pnlTab_pnlD_lblFa.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFa.Location = new System.Drawing.Point(17, 6);
            this.pnlTab_pnlD_lblFa.Name = "pnlTab_pnlD_lblFa";
            this.pnlTab_pnlD_lblFa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFa.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblFa.TabIndex = 763;
            this.pnlTab_pnlD_lblFa.Text = "Firma:";
            this.pnlTab_pnlD_lblFa.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblZusatz
            // 
            this.pnlTab_pnlD_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblZusatz.Location = new System.Drawing.Point(249, 70);
            this.pnlTab_pnlD_lblZusatz.Name = "pnlTab_pnlD_lblZusatz";
            this.pnlTab_pnlD_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblZusatz.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblZusatz.TabIndex = 774;
            this.pnlTab_pnlD_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlD_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblPosition
            // 
            this.pnlTab_pnlD_lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPosition.Location = new System.Drawing.Point(17, 70);
            this.pnlTab_pnlD_lblPosition.Name = "pnlTab_pnlD_lblPosition";
            this.pnlTab_pnlD_lblPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblPosition.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblPosition.TabIndex = 793;
            this.pnlTab_pnlD_lblPosition.Text = "Position:";
            this.pnlTab_pnlD_lblPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblStrasse
            // 
            this.pnlTab_pnlD_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblStrasse.Location = new System.Drawing.Point(17, 135);
            this.pnlTab_pnlD_lblStrasse.Name = "pnlTab_pnlD_lblStrasse";
            this.pnlTab_pnlD_lblStrasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblStrasse.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblStrasse.TabIndex = 796;
            this.pnlTab_pnlD_lblStrasse.Text = "Straße/Nr.:";
            this.pnlTab_pnlD_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblRaum
            // 
            this.pnlTab_pnlD_lblRaum.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblRaum.Location = new System.Drawing.Point(375, 135);
            this.pnlTab_pnlD_lblRaum.Name = "pnlTab_pnlD_lblRaum";
            this.pnlTab_pnlD_lblRaum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblRaum.Size = new System.Drawing.Size(90, 30);
            this.pnlTab_pnlD_lblRaum.TabIndex = 801;
            this.pnlTab_pnlD_lblRaum.Text = "Zusatz:";
            this.pnlTab_pnlD_lblRaum.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblLand
            // 
            this.pnlTab_pnlD_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblLand.Location = new System.Drawing.Point(316, 199);
            this.pnlTab_pnlD_lblLand.Name = "pnlTab_pnlD_lblLand";
            this.pnlTab_pnlD_lblLand.Size = new System.Drawing.Size(80, 30);
            this.pnlTab_pnlD_lblLand.TabIndex = 803;
            this.pnlTab_pnlD_lblLand.Text = "Land:";
            this.pnlTab_pnlD_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblOrt
            // 
            this.pnlTab_pnlD_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblOrt.Location = new System.Drawing.Point(86, 199);
            this.pnlTab_pnlD_lblOrt.Name = "pnlTab_pnlD_lblOrt";
            this.pnlTab_pnlD_lblOrt.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblOrt.TabIndex = 805;
            this.pnlTab_pnlD_lblOrt.Text = "Ort:";
            this.pnlTab_pnlD_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblPLZ
            // 
            this.pnlTab_pnlD_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPLZ.Location = new System.Drawing.Point(17, 199);
            this.pnlTab_pnlD_lblPLZ.Name = "pnlTab_pnlD_lblPLZ";
            this.pnlTab_pnlD_lblPLZ.Size = new System.Drawing.Size(60, 30);
            this.pnlTab_pnlD_lblPLZ.TabIndex = 799;
            this.pnlTab_pnlD_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlD_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblHomepage
            // 
            this.pnlTab_pnlD_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblHomepage.Location = new System.Drawing.Point(17, 263);
            this.pnlTab_pnlD_lblHomepage.Name = "pnlTab_pnlD_lblHomepage";
            this.pnlTab_pnlD_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblHomepage.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblHomepage.TabIndex = 784;
            this.pnlTab_pnlD_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlD_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFax
            // 
            this.pnlTab_pnlD_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFax.Location = new System.Drawing.Point(249, 263);
            this.pnlTab_pnlD_lblFax.Name = "pnlTab_pnlD_lblFax";
            this.pnlTab_pnlD_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFax.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblFax.TabIndex = 766;
            this.pnlTab_pnlD_lblFax.Text = "Fax:";
            this.pnlTab_pnlD_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblMail
            // 
            this.pnlTab_pnlD_lblMail.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblMail.Location = new System.Drawing.Point(17, 328);
            this.pnlTab_pnlD_lblMail.Name = "pnlTab_pnlD_lblMail";
            this.pnlTab_pnlD_lblMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblMail.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblMail.TabIndex = 765;
            this.pnlTab_pnlD_lblMail.Text = "Mail (0):";
            this.pnlTab_pnlD_lblMail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblTel
            // 
            this.pnlTab_pnlD_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTel.Location = new System.Drawing.Point(17, 394);
            this.pnlTab_pnlD_lblTel.Name = "pnlTab_pnlD_lblTel";
            this.pnlTab_pnlD_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTel.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblTel.TabIndex = 768;
            this.pnlTab_pnlD_lblTel.Text = "Telefon (0):";
            this.pnlTab_pnlD_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblTelMobil
            // 
            this.pnlTab_pnlD_lblTelMobil.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTelMobil.Location = new System.Drawing.Point(249, 394);
            this.pnlTab_pnlD_lblTelMobil.Name = "pnlTab_pnlD_lblTelMobil";
            this.pnlTab_pnlD_lblTelMobil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTelMobil.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblTelMobil.TabIndex = 771;
            this.pnlTab_pnlD_lblTelMobil.Text = "Telefon Mobil (0):";
            this.pnlTab_pnlD_lblTelMobil.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblAbt
            // 
            this.pnlTab_pnlD_lblAbt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblAbt.Location = new System.Drawing.Point(249, 6);
            this.pnlTab_pnlD_lblAbt.Name = "pnlTab_pnlD_lblAbt";
            this.pnlTab_pnlD_lblAbt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblAbt.Size = new System.Drawing.Size(175, 30);
            this.pnlTab_pnlD_lblAbt.TabIndex = 764;
            this.pnlTab_pnlD_lblAbt.Text = "Abteilung:";
            this.pnlTab_pnlD_lblAbt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dgvDokus_colID
            // 
            this.dgvDokus_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvDokus_colID.HeaderText = "";
            this.dgvDokus_colID.MinimumWidth = 2;
            this.dgvDokus_colID.Name = "dgvDokus_colID";
            this.dgvDokus_colID.ReadOnly = true;
            this.dgvDokus_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDokus_colID.Visible = false;
            this.dgvDokus_colID.Width = 2;
            // 
            // dgvDokus_colIco
            // 
            this.dgvDokus_colIco.HeaderText = "";
            this.dgvDokus_colIco.MinimumWidth = 20;
            this.dgvDokus_colIco.Name = "dgvDokus_colIco";
            this.dgvDokus_colIco.ReadOnly = true;
            this.dgvDokus_colIco.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDokus_colIco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvDokus_colIco.Width = 20;
            // 
            // dgvDokus_colName
            // 
            this.dgvDokus_colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvDokus_colName.HeaderText = "";
            this.dgvDokus_colName.Name = "dgvDokus_colName";
            this.dgvDokus_colName.ReadOnly = true;
            this.dgvDokus_colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // frmPersonOriginal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(990, 680);
            this.Controls.Add(this.pnlGround);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(990, 680);
            this.Name = "frmPersonOriginal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPersonOriginal_FormClosed);
            this.Load += new System.EventHandler(this.frmPersonOriginal_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.cmsDateiAktionen.ResumeLayout(false);
            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Secure)).EndInit();
            this.pnlTab2.ResumeLayout(false);
            this.pnlTab2_pnlAllg.ResumeLayout(false);
            this.pnlTab2_pnlAllg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokus)).EndInit();
            this.pnlTab2_pnlHst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).EndInit();
            this.pnlTab2_pnlLst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).EndInit();
            this.pnlTab_pnlP.ResumeLayout(false);
            this.pnlTab_pnlP.PerformLayout();
            this.pnlTab_pnlD.ResumeLayout(false);
            this.pnlTab_pnlD.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label Linie;
        private System.Windows.Forms.PictureBox pBoxTop;
        internal System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        internal System.Windows.Forms.Timer TimerPanelZu;
        internal System.Windows.Forms.Timer TimerPanelAuf;
        private System.Windows.Forms.ToolStripMenuItem cmsDateiAktionen_Open;
        internal System.Windows.Forms.ContextMenuStrip cmsDateiAktionen;
        private System.Windows.Forms.ToolStripMenuItem cmsDateiAktionen_Safe;
        private System.Windows.Forms.ToolStripMenuItem cmsDateiAktionen_SafeAll;
        internal System.Windows.Forms.ToolStripMenuItem cmsDateiAktionen_Sent;
        internal System.Windows.Forms.ToolStripMenuItem cmsDateiAktionen_SentAll;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        internal System.Windows.Forms.Label lblGeaendert;
        internal System.Windows.Forms.Label lblErstellt;
        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.Panel pnlTab2;
        internal System.Windows.Forms.Label pnlTab2_lblTabreiterAllg;
        internal System.Windows.Forms.Label pnlTab2_lblTabreiterLst;
        internal System.Windows.Forms.Label pnlTab2_lblTabreiterHst;
        private System.Windows.Forms.Panel pnlTab2_pnlAllg;
        internal System.Windows.Forms.Label lblKontaktName;
        internal System.Windows.Forms.Label lblKontaktAnrede;
        internal System.Windows.Forms.TextBox txtBemerkungen;
        private System.Windows.Forms.PictureBox pBoxFoto;
        internal System.Windows.Forms.Label lblGeburtstag;
        internal System.Windows.Forms.DataGridView dgvDokus;
        internal System.Windows.Forms.Label lblDokus;
        internal System.Windows.Forms.Label lblBemerkungen;
        private System.Windows.Forms.Panel pnlTab2_pnlLst;
        internal System.Windows.Forms.DataGridView dgvGruppen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        internal System.Windows.Forms.Label lblThemen;
        internal System.Windows.Forms.Label lblGruppen;
        private System.Windows.Forms.Panel pnlTab2_pnlHst;
        internal System.Windows.Forms.DataGridView dgvHistorie;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHistorie_colText;
        private System.Windows.Forms.DataGridViewImageColumn dgvHistorie_colEdit;
        private System.Windows.Forms.DataGridViewImageColumn dgvHistorie_colDel;
        private System.Windows.Forms.Panel pnlTab;
        internal System.Windows.Forms.Label pnlTab_lblTabreiterD;
        internal System.Windows.Forms.Label pnlTab_lblTabreiterP;
        private System.Windows.Forms.Panel pnlTab_pnlP;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtStrasseZusatz;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblStrasseZusatz;
        private System.Windows.Forms.ComboBox pnlTab_pnlP_cboTelMobil;
        private System.Windows.Forms.ComboBox pnlTab_pnlP_cboTel;
        private System.Windows.Forms.ComboBox pnlTab_pnlP_cboMail;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtHomepage;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtLand;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtOrt;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtPLZ;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtStrasseNr;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtStrasse;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblOrt;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblLand;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblPLZ;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblHomepage;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblStrasse;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblMail;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblTel;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblTelMobil;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtFax;
        internal System.Windows.Forms.TextBox pnlTab_pnlP_txtZusatz;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblZusatz;
        internal System.Windows.Forms.Label pnlTab_pnlP_lblFax;
        private System.Windows.Forms.Panel pnlTab_pnlD;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtPLZ;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtStrasseZusatz;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtStrasse;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtStrasseNr;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboTelMobil;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboTel;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboMail;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtZusatz;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtFa;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtFax;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtAbt;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtHomepage;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtLand;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtOrt;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblLand;
        internal System.Windows.Forms.TextBox pnlTab_pnlD_txtPosition;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblZusatz;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblFa;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblOrt;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblPLZ;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblHomepage;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblAbt;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblFax;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblMail;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblTel;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblTelMobil;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblStrasse;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblRaum;
        internal System.Windows.Forms.Label pnlTab_pnlD_lblPosition;
        internal System.Windows.Forms.DataGridView dgvThemen;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.Label pnlTab2_pnlAllg_RahmenLinks;
        private System.Windows.Forms.Label pnlTab2_pnlAllg_RahmenRechts;
        private System.Windows.Forms.Label pnlTab2_pnlAllg_RahmenUnten;
        private System.Windows.Forms.Label pnlTab_Grundlinie;
        private System.Windows.Forms.Label pnlTab2_Grundlinie;
        private System.Windows.Forms.Label pnlTab_pnlD_RahmenUnten;
        private System.Windows.Forms.Label pnlTab_pnlD_RahmenRechts;
        private System.Windows.Forms.Label pnlTab_pnlD_RahmenLinks;
        private System.Windows.Forms.Label pnlTab_pnlP_RahmenUnten;
        private System.Windows.Forms.Label pnlTab_pnlP_RahmenLinks;
        private System.Windows.Forms.Label pnlTab_pnlP_RahmenRechts;
        private System.Windows.Forms.Label pnlTab2_pnlHst_RahmenUnten;
        private System.Windows.Forms.Label pnlTab2_pnlHst_RahmenLinks;
        private System.Windows.Forms.Label pnlTab2_pnlHst_RahmenRechts;
        private System.Windows.Forms.Label pnlTab2_pnlLst_RahmenUnten;
        private System.Windows.Forms.Label pnlTab2_pnlLst_RahmenRechts;
        private System.Windows.Forms.Label pnlTab2_pnlLst_RahmenLinks;
        internal System.Windows.Forms.PictureBox pBox_Secure;
        private System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDokus_colID;
        private System.Windows.Forms.DataGridViewImageColumn dgvDokus_colIco;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDokus_colName;
    }
}
