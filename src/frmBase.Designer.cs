namespace Cyvolor
{
    partial class frmBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cyvolor.frmBase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Tab_pBoxTabliste = new System.Windows.Forms.PictureBox();
            this.Tab_pnlBackground = new System.Windows.Forms.Panel();
            this.msTabliste = new System.Windows.Forms.MenuStrip();
            this.msTabliste_tsiListe = new System.Windows.Forms.ToolStripMenuItem();
            this.Tab_lblBlind = new System.Windows.Forms.Label();
            this.Tab_pBoxTabmarke = new System.Windows.Forms.PictureBox();
            this.pnlAktuelles = new System.Windows.Forms.Panel();
            this.Tab_pBoxNow = new System.Windows.Forms.PictureBox();
            this.Tab_pBoxFuture = new System.Windows.Forms.PictureBox();
            this.Tab_pBoxPast = new System.Windows.Forms.PictureBox();
            this.SplitRight_lblTermine = new System.Windows.Forms.Label();
            this.chkAdminsuche = new System.Windows.Forms.CheckBox();
            this.frmBase_notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIcon_Kontextmenue_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon_Kontextmenue_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerLesezeichenAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerLesezeichenZu = new System.Windows.Forms.Timer(this.components);
            this.frmBase_bgwWebupdate = new System.ComponentModel.BackgroundWorker();
            this.Menueleiste = new System.Windows.Forms.MenuStrip();
            this.Menue_Lsg = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_Pers = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_Notizen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_New = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_DB = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_Admin = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_Ende = new System.Windows.Forms.ToolStripMenuItem();
            this.Menue_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.lblToplinie = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pBoxAdminsuche = new System.Windows.Forms.PictureBox();
            this.msNotizen = new System.Windows.Forms.MenuStrip();
            this.msNotizen_tsiNotizen = new System.Windows.Forms.ToolStripMenuItem();
            this.lblLinieLogin = new System.Windows.Forms.Label();
            this.lblRevisionsDS = new System.Windows.Forms.Label();
            this.lblNachrichten = new System.Windows.Forms.Label();
            this.lblNeueDS = new System.Windows.Forms.Label();
            this.lblDBRolle = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.msButtons_Button1 = new System.Windows.Forms.ToolStripMenuItem();
            this.msButtons_Button2 = new System.Windows.Forms.ToolStripMenuItem();
            this.msButtons_Button3 = new System.Windows.Forms.ToolStripMenuItem();
            this.msButtons_Button4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_Tabliste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.frmBase_bgwFileDel = new System.ComponentModel.BackgroundWorker();
            this.frmBase_openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.frmBase_folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.frmBase_Timer = new System.Windows.Forms.Timer(this.components);
            this.frmBase_bgwFileOpen = new System.ComponentModel.BackgroundWorker();
            this.frmBase_bgwFileSafe = new System.ComponentModel.BackgroundWorker();
            this.frmBase_bgwFileSafeAll = new System.ComponentModel.BackgroundWorker();
            this.cmsSplitRight = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SplitRight_KontextMenueStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitRight_KontextMenueStrip_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerCMSAuf = new System.Windows.Forms.Timer(this.components);
            this.cms_MenueAdmin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_MenueAdmin_User = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueAdmin_DB = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueAdmin_PCKonten = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueAdmin_Portable = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueEingabe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_MenueEingabe_New_DS = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueEingabe_New_Pers = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueEingabe_New_PersImport = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_MenueDatenbank_Komp = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_Safe = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_New = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_Statistik = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_DBInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_Aktivierung = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_SafeExt = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueDatenbank_Blocked = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_MenueInfo_Hilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueInfo_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueInfo_Aktivierung = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_MenueInfo_VersionsInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerCMSZu = new System.Windows.Forms.Timer(this.components);
            this.frmBase_saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dgvAktuelles = new System.Windows.Forms.DataGridView();
            this.dgvAktuelles_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAktuelles_ColFarbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAktuelles_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmBase_TimerAktuell_zu = new System.Windows.Forms.Timer(this.components);
            this.frmBase_TimerAktuell_auf = new System.Windows.Forms.Timer(this.components);
            this.Timer_lblTop = new System.Windows.Forms.Timer(this.components);
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTop_pnlLabels = new System.Windows.Forms.Panel();
            this.pnlTop_lblTop4 = new System.Windows.Forms.Label();
            this.pnlTop_lblTop3 = new System.Windows.Forms.Label();
            this.pnlTop_lblTop2 = new System.Windows.Forms.Label();
            this.pnlTop_lblTop1 = new System.Windows.Forms.Label();
            this.pnlTopLinieUnten = new System.Windows.Forms.Label();
            this.TimerToolTipStart = new System.Windows.Forms.Timer(this.components);
            this.frmBase_bgwSichernExtern = new System.ComponentModel.BackgroundWorker();
            this.frmBase_bgwWebupdatePortabel = new System.ComponentModel.BackgroundWorker();
            this.TimerNotify = new System.Windows.Forms.Timer(this.components);
            this.SplitRight_BasisPanel = new System.Windows.Forms.Panel();
            this.SplitRight = new System.Windows.Forms.SplitContainer();
            this.SplitRight_pnlFav_Pers = new System.Windows.Forms.Panel();
            this.SplitRight_lblFav_Pers = new System.Windows.Forms.Label();
            this.SplitRight_dgvPers = new System.Windows.Forms.DataGridView();
            this.SplitRight_dgvPers_ColFavID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SplitRight_dgvPers_ColFavText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SplitRight_dgvPers_ColDSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SplitRight_dgvPers_col_Grp = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SplitRight_Panel2_lblUnten = new System.Windows.Forms.Label();
            this.SplitRight_pnlFav_Lsg = new System.Windows.Forms.Panel();
            this.SplitRight_lblFav_Lsg = new System.Windows.Forms.Label();
            this.SplitRight_Panel2_lblOben = new System.Windows.Forms.Label();
            this.SplitRight_dgvLsg = new System.Windows.Forms.DataGridView();
            this.SplitRight_dgvLsg_ColFavID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SplitRight_dgvLsg_colFavText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SplitRight_dgvLsg_colDSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimerMessi = new System.Windows.Forms.Timer(this.components);
            this.pBoxEckkeOL = new System.Windows.Forms.PictureBox();
            this.pBoxLesezeichen = new System.Windows.Forms.PictureBox();
            this.pnlTabs = new System.Windows.Forms.Panel();
            this.frmBase_pnlInfo = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlBase = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxTabliste)).BeginInit();
            this.Tab_pnlBackground.SuspendLayout();
            this.msTabliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxTabmarke)).BeginInit();
            this.pnlAktuelles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxFuture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxPast)).BeginInit();
            this.cmsNotifyIcon.SuspendLayout();
            this.Menueleiste.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxAdminsuche)).BeginInit();
            this.msNotizen.SuspendLayout();
            this.msButtons.SuspendLayout();
            this.cmsSplitRight.SuspendLayout();
            this.cms_MenueAdmin.SuspendLayout();
            this.cms_MenueEingabe.SuspendLayout();
            this.cms_MenueDatenbank.SuspendLayout();
            this.cms_MenueInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAktuelles)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlTop_pnlLabels.SuspendLayout();
            this.SplitRight_BasisPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRight)).BeginInit();
            this.SplitRight.Panel1.SuspendLayout();
            this.SplitRight.Panel2.SuspendLayout();
            this.SplitRight.SuspendLayout();
            this.SplitRight_pnlFav_Pers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRight_dgvPers)).BeginInit();
            this.SplitRight_pnlFav_Lsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitRight_dgvLsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEckkeOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLesezeichen)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_pBoxTabliste
            // 
            this.Tab_pBoxTabliste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Tab_pBoxTabliste.Image = ((System.Drawing.Image)(resources.GetObject("Tab_pBoxTabliste.Image")));
            this.Tab_pBoxTabliste.Location = new System.Drawing.Point(317, 4);
            this.Tab_pBoxTabliste.Name = "Tab_pBoxTabliste";
            this.Tab_pBoxTabliste.Size = new System.Drawing.Size(30, 23);
            this.Tab_pBoxTabliste.TabIndex = 17;
            this.Tab_pBoxTabliste.TabStop = false;
            this.Tab_pBoxTabliste.Visible = false;
            // 
            // Tab_pnlBackground
            // 
            this.Tab_pnlBackground.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tab_pnlBackground.Controls.Add(this.msTabliste);
            this.Tab_pnlBackground.Controls.Add(this.Tab_lblBlind);
            this.Tab_pnlBackground.Controls.Add(this.Tab_pBoxTabmarke);
            this.Tab_pnlBackground.Controls.Add(this.Tab_pBoxTabliste);
            this.Tab_pnlBackground.Controls.Add(this.pnlAktuelles);
            this.Tab_pnlBackground.Dock = System.Windows.Forms.DockStyle.Top;
            this.Tab_pnlBackground.Location = new System.Drawing.Point(0, 60);
            this.Tab_pnlBackground.Name = "Tab_pnlBackground";
            this.Tab_pnlBackground.Size = new System.Drawing.Size(1663, 45);
            this.Tab_pnlBackground.TabIndex = 20;
            this.Tab_pnlBackground.Paint += new System.Windows.Forms.PaintEventHandler(this.Tab_pnlBackground_Paint);
            // 
            // msTabliste
            // 
            this.msTabliste.AutoSize = false;
            this.msTabliste.BackColor = System.Drawing.Color.Transparent;
            this.msTabliste.Dock = System.Windows.Forms.DockStyle.None;
            this.msTabliste.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msTabliste.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msTabliste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msTabliste_tsiListe});
            this.msTabliste.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.msTabliste.Location = new System.Drawing.Point(10, 2);
            this.msTabliste.Name = "msTabliste";
            this.msTabliste.Size = new System.Drawing.Size(126, 40);
            this.msTabliste.TabIndex = 724;
            this.msTabliste.Tag = "true";
            this.msTabliste.Text = "menuStrip1";
            // 
            // msTabliste_tsiListe
            // 
            this.msTabliste_tsiListe.AutoSize = false;
            this.msTabliste_tsiListe.BackColor = System.Drawing.Color.LightSteelBlue;
            this.msTabliste_tsiListe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.msTabliste_tsiListe.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msTabliste_tsiListe.Image = global::Cyvolor.Properties.Resources.FileCopyAll_16;
            this.msTabliste_tsiListe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.msTabliste_tsiListe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.msTabliste_tsiListe.Name = "msTabliste_tsiListe";
            this.msTabliste_tsiListe.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.msTabliste_tsiListe.Size = new System.Drawing.Size(120, 35);
            this.msTabliste_tsiListe.Tag = "";
            this.msTabliste_tsiListe.Text = "&Tabliste";
            this.msTabliste_tsiListe.Click += new System.EventHandler(this.msTabliste_tsiListe_Click);
            // 
            // Tab_lblBlind
            // 
            this.Tab_lblBlind.AllowDrop = true;
            this.Tab_lblBlind.BackColor = System.Drawing.Color.Transparent;
            this.Tab_lblBlind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Tab_lblBlind.Location = new System.Drawing.Point(633, 5);
            this.Tab_lblBlind.Name = "Tab_lblBlind";
            this.Tab_lblBlind.Size = new System.Drawing.Size(32, 24);
            this.Tab_lblBlind.TabIndex = 22;
            this.Tab_lblBlind.DragDrop += new System.Windows.Forms.DragEventHandler(this.Tab_lblBlind_DragDrop);
            this.Tab_lblBlind.DragEnter += new System.Windows.Forms.DragEventHandler(this.Tab_lblBlind_DragEnter);
            this.Tab_lblBlind.DragLeave += new System.EventHandler(this.Tab_lblBlind_DragLeave);
            // 
            // Tab_pBoxTabmarke
            // 
            this.Tab_pBoxTabmarke.Image = global::Cyvolor.Properties.Resources.Tab_Marke;
            this.Tab_pBoxTabmarke.Location = new System.Drawing.Point(370, 2);
            this.Tab_pBoxTabmarke.Name = "Tab_pBoxTabmarke";
            this.Tab_pBoxTabmarke.Size = new System.Drawing.Size(7, 8);
            this.Tab_pBoxTabmarke.TabIndex = 21;
            this.Tab_pBoxTabmarke.TabStop = false;
            this.Tab_pBoxTabmarke.Visible = false;
            // 
            // pnlAktuelles
            // 
            this.pnlAktuelles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAktuelles.Controls.Add(this.Tab_pBoxNow);
            this.pnlAktuelles.Controls.Add(this.Tab_pBoxFuture);
            this.pnlAktuelles.Controls.Add(this.Tab_pBoxPast);
            this.pnlAktuelles.Controls.Add(this.SplitRight_lblTermine);
            this.pnlAktuelles.Location = new System.Drawing.Point(1408, 5);
            this.pnlAktuelles.Name = "pnlAktuelles";
            this.pnlAktuelles.Size = new System.Drawing.Size(240, 35);
            this.pnlAktuelles.TabIndex = 741;
            // 
            // Tab_pBoxNow
            // 
            this.Tab_pBoxNow.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tab_pBoxNow.Image = ((System.Drawing.Image)(resources.GetObject("Tab_pBoxNow.Image")));
            this.Tab_pBoxNow.Location = new System.Drawing.Point(208, 12);
            this.Tab_pBoxNow.Name = "Tab_pBoxNow";
            this.Tab_pBoxNow.Size = new System.Drawing.Size(12, 12);
            this.Tab_pBoxNow.TabIndex = 721;
            this.Tab_pBoxNow.TabStop = false;
            // 
            // Tab_pBoxFuture
            // 
            this.Tab_pBoxFuture.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tab_pBoxFuture.Image = ((System.Drawing.Image)(resources.GetObject("Tab_pBoxFuture.Image")));
            this.Tab_pBoxFuture.Location = new System.Drawing.Point(195, 12);
            this.Tab_pBoxFuture.Name = "Tab_pBoxFuture";
            this.Tab_pBoxFuture.Size = new System.Drawing.Size(12, 12);
            this.Tab_pBoxFuture.TabIndex = 720;
            this.Tab_pBoxFuture.TabStop = false;
            // 
            // Tab_pBoxPast
            // 
            this.Tab_pBoxPast.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Tab_pBoxPast.Image = ((System.Drawing.Image)(resources.GetObject("Tab_pBoxPast.Image")));
            this.Tab_pBoxPast.Location = new System.Drawing.Point(221, 12);
            this.Tab_pBoxPast.Name = "Tab_pBoxPast";
            this.Tab_pBoxPast.Size = new System.Drawing.Size(12, 12);
            this.Tab_pBoxPast.TabIndex = 722;
            this.Tab_pBoxPast.TabStop = false;
            // 
            // SplitRight_lblTermine
            // 
            this.SplitRight_lblTermine.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_lblTermine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SplitRight_lblTermine.Dock = System.Windows.Forms.DockStyle.Left;
            this.SplitRight_lblTermine.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_lblTermine.ForeColor = System.Drawing.Color.DimGray;
            this.SplitRight_lblTermine.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SplitRight_lblTermine.Location = new System.Drawing.Point(0, 0);
            this.SplitRight_lblTermine.Name = "SplitRight_lblTermine";
            this.SplitRight_lblTermine.Size = new System.Drawing.Size(185, 35);
            this.SplitRight_lblTermine.TabIndex = 565;
            this.SplitRight_lblTermine.Text = "Aktuelles (100)";
            this.SplitRight_lblTermine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SplitRight_lblTermine.MouseEnter += new System.EventHandler(this.SplitRight_lblTermine_MouseEnter);
            this.SplitRight_lblTermine.MouseLeave += new System.EventHandler(this.SplitRight_lblTermine_MouseLeave);
            // 
            // chkAdminsuche
            // 
            this.chkAdminsuche.AutoSize = true;
            this.chkAdminsuche.BackColor = System.Drawing.Color.Transparent;
            this.chkAdminsuche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAdminsuche.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.chkAdminsuche.ForeColor = System.Drawing.Color.DimGray;
            this.chkAdminsuche.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAdminsuche.Location = new System.Drawing.Point(36, 556);
            this.chkAdminsuche.Name = "chkAdminsuche";
            this.chkAdminsuche.Size = new System.Drawing.Size(101, 22);
            this.chkAdminsuche.TabIndex = 743;
            this.chkAdminsuche.Text = "Adminsuche";
            this.chkAdminsuche.UseVisualStyleBackColor = false;
            this.chkAdminsuche.Visible = false;
            this.chkAdminsuche.CheckedChanged += new System.EventHandler(this.chkAdminsuche_CheckedChanged);
            // 
            // frmBase_notifyIcon1
            // 
            this.frmBase_notifyIcon1.ContextMenuStrip = this.cmsNotifyIcon;
            this.frmBase_notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("frmBase_notifyIcon1.Icon")));
            this.frmBase_notifyIcon1.Text = "Cyvolor!";
            this.frmBase_notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmBase_notifyIcon1_MouseClick);
            // 
            // cmsNotifyIcon
            // 
            this.cmsNotifyIcon.AutoSize = false;
            this.cmsNotifyIcon.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsNotifyIcon.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsNotifyIcon.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notifyIcon_Kontextmenue_Open,
            this.notifyIcon_Kontextmenue_Close});
            this.cmsNotifyIcon.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            this.cmsNotifyIcon.Size = new System.Drawing.Size(130, 64);
            this.cmsNotifyIcon.Text = "Quelle";
            // 
            // notifyIcon_Kontextmenue_Open
            // 
            this.notifyIcon_Kontextmenue_Open.AutoSize = false;
            this.notifyIcon_Kontextmenue_Open.BackColor = System.Drawing.Color.Transparent;
            this.notifyIcon_Kontextmenue_Open.Image = global::Cyvolor.Properties.Resources.OHAaktivKlein;
            this.notifyIcon_Kontextmenue_Open.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.notifyIcon_Kontextmenue_Open.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.notifyIcon_Kontextmenue_Open.Name = "notifyIcon_Kontextmenue_Open";
            this.notifyIcon_Kontextmenue_Open.Size = new System.Drawing.Size(130, 30);
            this.notifyIcon_Kontextmenue_Open.Text = "öffnen";
            this.notifyIcon_Kontextmenue_Open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.notifyIcon_Kontextmenue_Open.Click += new System.EventHandler(this.notifyIcon_Kontextmenue_Open_Click);
            // 
            // notifyIcon_Kontextmenue_Close
            // 
            this.notifyIcon_Kontextmenue_Close.AutoSize = false;
            this.notifyIcon_Kontextmenue_Close.BackColor = System.Drawing.Color.Transparent;
            this.notifyIcon_Kontextmenue_Close.Image = global::Cyvolor.Properties.Resources.Tab_Close;
            this.notifyIcon_Kontextmenue_Close.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.notifyIcon_Kontextmenue_Close.Name = "notifyIcon_Kontextmenue_Close";
            this.notifyIcon_Kontextmenue_Close.Size = new System.Drawing.Size(130, 30);
            this.notifyIcon_Kontextmenue_Close.Text = "beenden";
            this.notifyIcon_Kontextmenue_Close.Click += new System.EventHandler(this.notifyIcon_Kontextmenue_Close_Click);
            // 
            // TimerLesezeichenAuf
            // 
            this.TimerLesezeichenAuf.Interval = 10;
            this.TimerLesezeichenAuf.Tick += new System.EventHandler(this.TimerLesezeichenAuf_Tick);
            // 
            // TimerLesezeichenZu
            // 
            this.TimerLesezeichenZu.Interval = 10;
            this.TimerLesezeichenZu.Tick += new System.EventHandler(this.TimerLesezeichenZu_Tick);
            // 
            // frmBase_bgwWebupdate
            // 
            this.frmBase_bgwWebupdate.WorkerReportsProgress = true;
            this.frmBase_bgwWebupdate.WorkerSupportsCancellation = true;
            this.frmBase_bgwWebupdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwWebupdate_DoWork);
            this.frmBase_bgwWebupdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmBase_bgwWebupdate_RunWorkerCompleted);
            // 
            // Menueleiste
            // 
            this.Menueleiste.AutoSize = false;
            this.Menueleiste.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menueleiste.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Menueleiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menue_Lsg,
            this.Menue_Pers,
            this.Menue_Notizen,
            this.Menue_New,
            this.Menue_Config,
            this.Menue_DB,
            this.Menue_Admin,
            this.Menue_Ende,
            this.Menue_Info});
            this.Menueleiste.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.Menueleiste.Location = new System.Drawing.Point(0, 0);
            this.Menueleiste.Name = "Menueleiste";
            this.Menueleiste.Padding = new System.Windows.Forms.Padding(20, 0, 0, 2);
            this.Menueleiste.Size = new System.Drawing.Size(1663, 60);
            this.Menueleiste.TabIndex = 727;
            this.Menueleiste.Tag = "true";
            this.Menueleiste.Text = "menuStrip1";
            this.Menueleiste.Paint += new System.Windows.Forms.PaintEventHandler(this.Menueleiste_Paint);
            // 
            // Menue_Lsg
            // 
            this.Menue_Lsg.AutoSize = false;
            this.Menue_Lsg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Menue_Lsg.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Lsg.Name = "Menue_Lsg";
            this.Menue_Lsg.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_Lsg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.Menue_Lsg.Size = new System.Drawing.Size(180, 45);
            this.Menue_Lsg.Tag = "0";
            this.Menue_Lsg.Text = "&Lösungen";
            this.Menue_Lsg.Click += new System.EventHandler(this.Menue_Lsg_Click);
            this.Menue_Lsg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Lsg.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Lsg.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Lsg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Lsg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_Pers
            // 
            this.Menue_Pers.AutoSize = false;
            this.Menue_Pers.BackColor = System.Drawing.Color.Transparent;
            this.Menue_Pers.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Pers.Name = "Menue_Pers";
            this.Menue_Pers.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_Pers.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt)));
            this.Menue_Pers.Size = new System.Drawing.Size(180, 45);
            this.Menue_Pers.Tag = "0";
            this.Menue_Pers.Text = "&Kontakte";
            this.Menue_Pers.Click += new System.EventHandler(this.Menue_Pers_Click);
            this.Menue_Pers.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Pers.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Pers.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Pers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Pers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_Notizen
            // 
            this.Menue_Notizen.AutoSize = false;
            this.Menue_Notizen.BackColor = System.Drawing.Color.Transparent;
            this.Menue_Notizen.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Notizen.Name = "Menue_Notizen";
            this.Menue_Notizen.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_Notizen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt)));
            this.Menue_Notizen.Size = new System.Drawing.Size(150, 45);
            this.Menue_Notizen.Tag = "0";
            this.Menue_Notizen.Text = "N&otizen";
            this.Menue_Notizen.Click += new System.EventHandler(this.Menue_Notizen_Click);
            this.Menue_Notizen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Notizen.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Notizen.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Notizen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Notizen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_New
            // 
            this.Menue_New.AutoSize = false;
            this.Menue_New.BackColor = System.Drawing.Color.Transparent;
            this.Menue_New.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_New.Name = "Menue_New";
            this.Menue_New.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            this.Menue_New.Size = new System.Drawing.Size(150, 45);
            this.Menue_New.Tag = "0";
            this.Menue_New.Text = "&Eingabe";
            this.Menue_New.Click += new System.EventHandler(this.Menue_New_Click);
            this.Menue_New.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_New.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_New.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_New.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_New.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_Config
            // 
            this.Menue_Config.AutoSize = false;
            this.Menue_Config.BackColor = System.Drawing.Color.Transparent;
            this.Menue_Config.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Config.Name = "Menue_Config";
            this.Menue_Config.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_Config.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.Menue_Config.Size = new System.Drawing.Size(225, 45);
            this.Menue_Config.Tag = "0";
            this.Menue_Config.Text = "Einstell&ungen";
            this.Menue_Config.Click += new System.EventHandler(this.Menue_Config_Click);
            this.Menue_Config.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Config.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Config.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Config.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Config.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_DB
            // 
            this.Menue_DB.AutoSize = false;
            this.Menue_DB.BackColor = System.Drawing.Color.Transparent;
            this.Menue_DB.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_DB.Name = "Menue_DB";
            this.Menue_DB.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_DB.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.Menue_DB.Size = new System.Drawing.Size(165, 45);
            this.Menue_DB.Tag = "0";
            this.Menue_DB.Text = "&Datenbank";
            this.Menue_DB.Click += new System.EventHandler(this.Menue_DB_Click);
            this.Menue_DB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_DB.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_DB.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_DB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_DB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_Admin
            // 
            this.Menue_Admin.AutoSize = false;
            this.Menue_Admin.BackColor = System.Drawing.Color.Transparent;
            this.Menue_Admin.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Admin.Name = "Menue_Admin";
            this.Menue_Admin.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_Admin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.Menue_Admin.Size = new System.Drawing.Size(150, 45);
            this.Menue_Admin.Tag = "0";
            this.Menue_Admin.Text = "&Admin";
            this.Menue_Admin.Click += new System.EventHandler(this.Menue_Admin_Click);
            this.Menue_Admin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Admin.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Admin.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Admin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Admin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_Ende
            // 
            this.Menue_Ende.AutoSize = false;
            this.Menue_Ende.BackColor = System.Drawing.Color.Transparent;
            this.Menue_Ende.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Ende.Name = "Menue_Ende";
            this.Menue_Ende.Padding = new System.Windows.Forms.Padding(0);
            this.Menue_Ende.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.Menue_Ende.Size = new System.Drawing.Size(165, 45);
            this.Menue_Ende.Tag = "0";
            this.Menue_Ende.Text = "&Beenden";
            this.Menue_Ende.Click += new System.EventHandler(this.Menue_Ende_Click);
            this.Menue_Ende.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Ende.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Ende.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Ende.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Ende.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // Menue_Info
            // 
            this.Menue_Info.AutoSize = false;
            this.Menue_Info.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Menue_Info.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menue_Info.Name = "Menue_Info";
            this.Menue_Info.ShowShortcutKeys = false;
            this.Menue_Info.Size = new System.Drawing.Size(70, 45);
            this.Menue_Info.Tag = "0";
            this.Menue_Info.Click += new System.EventHandler(this.Menue_Info_Click);
            this.Menue_Info.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseDown);
            this.Menue_Info.MouseEnter += new System.EventHandler(this.Menue_Button_MouseEnter);
            this.Menue_Info.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.Menue_Info.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseMove);
            this.Menue_Info.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Menue_Button_MouseUp);
            // 
            // lblToplinie
            // 
            this.lblToplinie.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblToplinie.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblToplinie.Location = new System.Drawing.Point(0, 0);
            this.lblToplinie.Name = "lblToplinie";
            this.lblToplinie.Size = new System.Drawing.Size(1663, 1);
            this.lblToplinie.TabIndex = 730;
            this.lblToplinie.Text = "pnlAdmin";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlButtons.Controls.Add(this.pBoxAdminsuche);
            this.pnlButtons.Controls.Add(this.msNotizen);
            this.pnlButtons.Controls.Add(this.lblLinieLogin);
            this.pnlButtons.Controls.Add(this.lblRevisionsDS);
            this.pnlButtons.Controls.Add(this.lblNachrichten);
            this.pnlButtons.Controls.Add(this.lblNeueDS);
            this.pnlButtons.Controls.Add(this.lblDBRolle);
            this.pnlButtons.Controls.Add(this.lblLogin);
            this.pnlButtons.Controls.Add(this.chkAdminsuche);
            this.pnlButtons.Controls.Add(this.msButtons);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlButtons.ForeColor = System.Drawing.Color.Black;
            this.pnlButtons.Location = new System.Drawing.Point(0, 156);
            this.pnlButtons.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(235, 606);
            this.pnlButtons.TabIndex = 669;
            this.pnlButtons.Tag = "";
            this.pnlButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlButtons_Paint);
            // 
            // pBoxAdminsuche
            // 
            this.pBoxAdminsuche.BackColor = System.Drawing.Color.Transparent;
            this.pBoxAdminsuche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxAdminsuche.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pBoxAdminsuche.Location = new System.Drawing.Point(163, 545);
            this.pBoxAdminsuche.Name = "pBoxAdminsuche";
            this.pBoxAdminsuche.Size = new System.Drawing.Size(25, 25);
            this.pBoxAdminsuche.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxAdminsuche.TabIndex = 744;
            this.pBoxAdminsuche.TabStop = false;
            this.pBoxAdminsuche.Click += new System.EventHandler(this.pBoxAdminsuche_Click);
            // 
            // msNotizen
            // 
            this.msNotizen.BackColor = System.Drawing.Color.Transparent;
            this.msNotizen.Dock = System.Windows.Forms.DockStyle.None;
            this.msNotizen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msNotizen.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.msNotizen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msNotizen_tsiNotizen});
            this.msNotizen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.msNotizen.Location = new System.Drawing.Point(44, 370);
            this.msNotizen.Name = "msNotizen";
            this.msNotizen.Size = new System.Drawing.Size(94, 28);
            this.msNotizen.TabIndex = 751;
            this.msNotizen.Tag = "true";
            this.msNotizen.Text = "menuStrip1";
            this.msNotizen.Visible = false;
            // 
            // msNotizen_tsiNotizen
            // 
            this.msNotizen_tsiNotizen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.msNotizen_tsiNotizen.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msNotizen_tsiNotizen.Image = global::Cyvolor.Properties.Resources.Notes_16;
            this.msNotizen_tsiNotizen.Name = "msNotizen_tsiNotizen";
            this.msNotizen_tsiNotizen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.msNotizen_tsiNotizen.Size = new System.Drawing.Size(88, 24);
            this.msNotizen_tsiNotizen.Tag = "false";
            this.msNotizen_tsiNotizen.Text = "N&otizen";
            this.msNotizen_tsiNotizen.Click += new System.EventHandler(this.msNotizen_tsiNotizen_Click);
            // 
            // lblLinieLogin
            // 
            this.lblLinieLogin.BackColor = System.Drawing.Color.DimGray;
            this.lblLinieLogin.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinieLogin.ForeColor = System.Drawing.Color.DimGray;
            this.lblLinieLogin.Location = new System.Drawing.Point(25, 53);
            this.lblLinieLogin.Name = "lblLinieLogin";
            this.lblLinieLogin.Size = new System.Drawing.Size(180, 1);
            this.lblLinieLogin.TabIndex = 750;
            this.lblLinieLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRevisionsDS
            // 
            this.lblRevisionsDS.BackColor = System.Drawing.Color.Transparent;
            this.lblRevisionsDS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevisionsDS.ForeColor = System.Drawing.Color.DimGray;
            this.lblRevisionsDS.Location = new System.Drawing.Point(0, 496);
            this.lblRevisionsDS.Name = "lblRevisionsDS";
            this.lblRevisionsDS.Size = new System.Drawing.Size(235, 30);
            this.lblRevisionsDS.TabIndex = 749;
            this.lblRevisionsDS.Text = "Revisionsdatensätze: 0";
            this.lblRevisionsDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRevisionsDS.TextChanged += new System.EventHandler(this.lblRevisionsDS_TextChanged);
            this.lblRevisionsDS.Click += new System.EventHandler(this.lblRevisionsDS_Click);
            this.lblRevisionsDS.MouseEnter += new System.EventHandler(this.lblRevisionsDS_MouseEnter);
            this.lblRevisionsDS.MouseLeave += new System.EventHandler(this.lblRevisionsDS_MouseLeave);
            // 
            // lblNachrichten
            // 
            this.lblNachrichten.BackColor = System.Drawing.Color.Transparent;
            this.lblNachrichten.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNachrichten.ForeColor = System.Drawing.Color.DimGray;
            this.lblNachrichten.Location = new System.Drawing.Point(0, 464);
            this.lblNachrichten.Name = "lblNachrichten";
            this.lblNachrichten.Size = new System.Drawing.Size(235, 30);
            this.lblNachrichten.TabIndex = 748;
            this.lblNachrichten.Text = "Nachrichten: 0";
            this.lblNachrichten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNeueDS
            // 
            this.lblNeueDS.BackColor = System.Drawing.Color.Transparent;
            this.lblNeueDS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNeueDS.ForeColor = System.Drawing.Color.DimGray;
            this.lblNeueDS.Location = new System.Drawing.Point(0, 432);
            this.lblNeueDS.Name = "lblNeueDS";
            this.lblNeueDS.Size = new System.Drawing.Size(235, 30);
            this.lblNeueDS.TabIndex = 747;
            this.lblNeueDS.Text = "neue Datensätze: 0";
            this.lblNeueDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNeueDS.TextChanged += new System.EventHandler(this.lblNeueDS_TextChanged);
            this.lblNeueDS.Click += new System.EventHandler(this.lblNeueDS__Click);
            this.lblNeueDS.MouseEnter += new System.EventHandler(this.lblNeueDS_MouseEnter);
            this.lblNeueDS.MouseLeave += new System.EventHandler(this.lblNeueDS_MouseLeave);
            // 
            // lblDBRolle
            // 
            this.lblDBRolle.BackColor = System.Drawing.Color.Transparent;
            this.lblDBRolle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBRolle.ForeColor = System.Drawing.Color.DimGray;
            this.lblDBRolle.Location = new System.Drawing.Point(2, 54);
            this.lblDBRolle.Name = "lblDBRolle";
            this.lblDBRolle.Size = new System.Drawing.Size(235, 30);
            this.lblDBRolle.TabIndex = 746;
            this.lblDBRolle.Text = "lblDBRolle";
            this.lblDBRolle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLogin
            // 
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogin.ForeColor = System.Drawing.Color.DimGray;
            this.lblLogin.Location = new System.Drawing.Point(2, 24);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(235, 30);
            this.lblLogin.TabIndex = 745;
            this.lblLogin.Text = "lblLogin";
            this.lblLogin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // msButtons
            // 
            this.msButtons.AutoSize = false;
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.GripMargin = new System.Windows.Forms.Padding(2);
            this.msButtons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.msButtons_Button1,
            this.msButtons_Button2,
            this.msButtons_Button3,
            this.msButtons_Button4});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.msButtons.Location = new System.Drawing.Point(30, 132);
            this.msButtons.Name = "msButtons";
            this.msButtons.Padding = new System.Windows.Forms.Padding(3, 2, 0, 2);
            this.msButtons.Size = new System.Drawing.Size(175, 250);
            this.msButtons.Stretch = false;
            this.msButtons.TabIndex = 653;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip1";
            // 
            // msButtons_Button1
            // 
            this.msButtons_Button1.AutoSize = false;
            this.msButtons_Button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.msButtons_Button1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons_Button1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.msButtons_Button1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.msButtons_Button1.Name = "msButtons_Button1";
            this.msButtons_Button1.Size = new System.Drawing.Size(170, 45);
            this.msButtons_Button1.Tag = "false";
            this.msButtons_Button1.Text = "Button1";
            this.msButtons_Button1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.msButtons_Button1.Click += new System.EventHandler(this.msButtons_Button1_Click);
            this.msButtons_Button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.msButtons_Button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.msButtons_Button1.TextChanged += new System.EventHandler(this.msButtons_Button_TextChanged);
            // 
            // msButtons_Button2
            // 
            this.msButtons_Button2.AutoSize = false;
            this.msButtons_Button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.msButtons_Button2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons_Button2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.msButtons_Button2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.msButtons_Button2.Name = "msButtons_Button2";
            this.msButtons_Button2.Size = new System.Drawing.Size(170, 45);
            this.msButtons_Button2.Tag = "false";
            this.msButtons_Button2.Text = "Button2";
            this.msButtons_Button2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.msButtons_Button2.Click += new System.EventHandler(this.msButtons_Button2_Click);
            this.msButtons_Button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.msButtons_Button2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.msButtons_Button2.TextChanged += new System.EventHandler(this.msButtons_Button_TextChanged);
            // 
            // msButtons_Button3
            // 
            this.msButtons_Button3.AutoSize = false;
            this.msButtons_Button3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.msButtons_Button3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons_Button3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.msButtons_Button3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.msButtons_Button3.Name = "msButtons_Button3";
            this.msButtons_Button3.Size = new System.Drawing.Size(170, 45);
            this.msButtons_Button3.Tag = "false";
            this.msButtons_Button3.Text = "Button3";
            this.msButtons_Button3.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.msButtons_Button3.Click += new System.EventHandler(this.msButtons_Button3_Click);
            this.msButtons_Button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.msButtons_Button3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.msButtons_Button3.TextChanged += new System.EventHandler(this.msButtons_Button_TextChanged);
            // 
            // msButtons_Button4
            // 
            this.msButtons_Button4.AutoSize = false;
            this.msButtons_Button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.msButtons_Button4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons_Button4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.msButtons_Button4.Name = "msButtons_Button4";
            this.msButtons_Button4.Size = new System.Drawing.Size(170, 45);
            this.msButtons_Button4.Tag = "false";
            this.msButtons_Button4.Text = "Button4";
            this.msButtons_Button4.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.msButtons_Button4.Click += new System.EventHandler(this.msButtons_Button4_Click);
            this.msButtons_Button4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.msButtons_Button4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            this.msButtons_Button4.TextChanged += new System.EventHandler(this.msButtons_Button_TextChanged);
            // 
            // cms_Tabliste
            // 
            this.cms_Tabliste.AutoSize = false;
            this.cms_Tabliste.BackColor = System.Drawing.Color.LightGray;
            this.cms_Tabliste.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cms_Tabliste.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_Tabliste.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cms_Tabliste.Name = "cms_Tabliste";
            this.cms_Tabliste.ShowImageMargin = false;
            this.cms_Tabliste.Size = new System.Drawing.Size(128, 26);
            this.cms_Tabliste.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cms_Tabliste_Closing);
            this.cms_Tabliste.VisibleChanged += new System.EventHandler(this.cMS_Tabliste_VisibleChanged);
            // 
            // frmBase_bgwFileDel
            // 
            this.frmBase_bgwFileDel.WorkerReportsProgress = true;
            this.frmBase_bgwFileDel.WorkerSupportsCancellation = true;
            this.frmBase_bgwFileDel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwFileDel_DoWork);
            this.frmBase_bgwFileDel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmBase_bgwFileDel_RunWorkerCompleted);
            // 
            // frmBase_openFileDialog1
            // 
            this.frmBase_openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmBase_Timer
            // 
            this.frmBase_Timer.Interval = 30000;
            this.frmBase_Timer.Tick += new System.EventHandler(this.frmBase_Timer_Tick);
            // 
            // frmBase_bgwFileOpen
            // 
            this.frmBase_bgwFileOpen.WorkerReportsProgress = true;
            this.frmBase_bgwFileOpen.WorkerSupportsCancellation = true;
            this.frmBase_bgwFileOpen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwFileOpen_DoWork);
            this.frmBase_bgwFileOpen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmBase_bgwFileOpen_RunWorkerCompleted);
            // 
            // frmBase_bgwFileSafe
            // 
            this.frmBase_bgwFileSafe.WorkerReportsProgress = true;
            this.frmBase_bgwFileSafe.WorkerSupportsCancellation = true;
            this.frmBase_bgwFileSafe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwFileSafe_DoWork);
            this.frmBase_bgwFileSafe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmBase_bgwFileSafe_RunWorkerCompleted);
            // 
            // frmBase_bgwFileSafeAll
            // 
            this.frmBase_bgwFileSafeAll.WorkerReportsProgress = true;
            this.frmBase_bgwFileSafeAll.WorkerSupportsCancellation = true;
            this.frmBase_bgwFileSafeAll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwFileSafeAll_DoWork);
            // 
            // cmsSplitRight
            // 
            this.cmsSplitRight.AutoSize = false;
            this.cmsSplitRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsSplitRight.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmsSplitRight.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cmsSplitRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SplitRight_KontextMenueStrip_Edit,
            this.SplitRight_KontextMenueStrip_Del});
            this.cmsSplitRight.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cmsSplitRight.MaximumSize = new System.Drawing.Size(140, 56);
            this.cmsSplitRight.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            this.cmsSplitRight.Size = new System.Drawing.Size(140, 56);
            this.cmsSplitRight.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsSplitRight_Closing);
            this.cmsSplitRight.VisibleChanged += new System.EventHandler(this.cmsSplitRight_VisibleChanged);
            // 
            // SplitRight_KontextMenueStrip_Edit
            // 
            this.SplitRight_KontextMenueStrip_Edit.AutoSize = false;
            this.SplitRight_KontextMenueStrip_Edit.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_KontextMenueStrip_Edit.ForeColor = System.Drawing.Color.Black;
            this.SplitRight_KontextMenueStrip_Edit.Image = global::Cyvolor.Properties.Resources.Edit_15;
            this.SplitRight_KontextMenueStrip_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SplitRight_KontextMenueStrip_Edit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SplitRight_KontextMenueStrip_Edit.Name = "SplitRight_KontextMenueStrip_Edit";
            this.SplitRight_KontextMenueStrip_Edit.Size = new System.Drawing.Size(140, 30);
            this.SplitRight_KontextMenueStrip_Edit.Tag = "false";
            this.SplitRight_KontextMenueStrip_Edit.Text = " bearbeiten";
            this.SplitRight_KontextMenueStrip_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SplitRight_KontextMenueStrip_Edit.Click += new System.EventHandler(this.SplitRight_KontextMenueStrip_Edit_Click);
            this.SplitRight_KontextMenueStrip_Edit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SplitRight_KontextMenueStrip_Edit_MouseDown);
            // 
            // SplitRight_KontextMenueStrip_Del
            // 
            this.SplitRight_KontextMenueStrip_Del.AutoSize = false;
            this.SplitRight_KontextMenueStrip_Del.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_KontextMenueStrip_Del.ForeColor = System.Drawing.Color.Black;
            this.SplitRight_KontextMenueStrip_Del.Image = global::Cyvolor.Properties.Resources.Delete_16;
            this.SplitRight_KontextMenueStrip_Del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SplitRight_KontextMenueStrip_Del.Name = "SplitRight_KontextMenueStrip_Del";
            this.SplitRight_KontextMenueStrip_Del.Size = new System.Drawing.Size(140, 30);
            this.SplitRight_KontextMenueStrip_Del.Tag = "false";
            this.SplitRight_KontextMenueStrip_Del.Text = " löschen";
            this.SplitRight_KontextMenueStrip_Del.Click += new System.EventHandler(this.SplitRight_KontextMenueStrip_Del_Click);
            this.SplitRight_KontextMenueStrip_Del.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SplitRight_KontextMenueStrip_Del_MouseDown);
            // 
            // TimerCMSAuf
            // 
            this.TimerCMSAuf.Interval = 1;
            this.TimerCMSAuf.Tick += new System.EventHandler(this.TimerCMSAuf_Tick);
            // 
            // cms_MenueAdmin
            // 
            this.cms_MenueAdmin.AutoSize = false;
            this.cms_MenueAdmin.BackColor = System.Drawing.Color.LightGray;
            this.cms_MenueAdmin.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cms_MenueAdmin.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_MenueAdmin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_MenueAdmin_User,
            this.cms_MenueAdmin_DB,
            this.cms_MenueAdmin_PCKonten,
            this.cms_MenueAdmin_Portable});
            this.cms_MenueAdmin.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cms_MenueAdmin.MaximumSize = new System.Drawing.Size(220, 108);
            this.cms_MenueAdmin.Name = "contextMenuStrip1";
            this.cms_MenueAdmin.ShowImageMargin = false;
            this.cms_MenueAdmin.Size = new System.Drawing.Size(220, 108);
            this.cms_MenueAdmin.Tag = "4";
            this.cms_MenueAdmin.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cms_MenueAdmin_Closing);
            // 
            // cms_MenueAdmin_User
            // 
            this.cms_MenueAdmin_User.AutoSize = false;
            this.cms_MenueAdmin_User.Name = "cms_MenueAdmin_User";
            this.cms_MenueAdmin_User.Size = new System.Drawing.Size(220, 26);
            this.cms_MenueAdmin_User.Text = "&Benutzer";
            this.cms_MenueAdmin_User.Click += new System.EventHandler(this.cms_MenueAdmin_User_Click);
            this.cms_MenueAdmin_User.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueAdmin_User.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueAdmin_DB
            // 
            this.cms_MenueAdmin_DB.AutoSize = false;
            this.cms_MenueAdmin_DB.Name = "cms_MenueAdmin_DB";
            this.cms_MenueAdmin_DB.Size = new System.Drawing.Size(220, 26);
            this.cms_MenueAdmin_DB.Text = "&Datenbank";
            this.cms_MenueAdmin_DB.Click += new System.EventHandler(this.cms_MenueAdmin_DB_Click);
            this.cms_MenueAdmin_DB.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueAdmin_DB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueAdmin_PCKonten
            // 
            this.cms_MenueAdmin_PCKonten.AutoSize = false;
            this.cms_MenueAdmin_PCKonten.Name = "cms_MenueAdmin_PCKonten";
            this.cms_MenueAdmin_PCKonten.Size = new System.Drawing.Size(220, 26);
            this.cms_MenueAdmin_PCKonten.Text = "&Computerkonten";
            this.cms_MenueAdmin_PCKonten.Click += new System.EventHandler(this.cms_MenueAdmin_PCKonten_Click);
            this.cms_MenueAdmin_PCKonten.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueAdmin_PCKonten.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueAdmin_Portable
            // 
            this.cms_MenueAdmin_Portable.AutoSize = false;
            this.cms_MenueAdmin_Portable.Name = "cms_MenueAdmin_Portable";
            this.cms_MenueAdmin_Portable.Size = new System.Drawing.Size(220, 26);
            this.cms_MenueAdmin_Portable.Text = "&portable-Version";
            this.cms_MenueAdmin_Portable.Click += new System.EventHandler(this.cms_MenueAdmin_Portable_Click);
            // 
            // cms_MenueEingabe
            // 
            this.cms_MenueEingabe.AutoSize = false;
            this.cms_MenueEingabe.BackColor = System.Drawing.Color.LightGray;
            this.cms_MenueEingabe.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cms_MenueEingabe.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_MenueEingabe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_MenueEingabe_New_DS,
            this.cms_MenueEingabe_New_Pers,
            this.cms_MenueEingabe_New_PersImport});
            this.cms_MenueEingabe.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cms_MenueEingabe.MaximumSize = new System.Drawing.Size(255, 82);
            this.cms_MenueEingabe.Name = "contextMenuStrip1";
            this.cms_MenueEingabe.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.cms_MenueEingabe.ShowImageMargin = false;
            this.cms_MenueEingabe.Size = new System.Drawing.Size(255, 82);
            this.cms_MenueEingabe.Tag = "3";
            this.cms_MenueEingabe.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cms_MenueEingabe_Closing);
            // 
            // cms_MenueEingabe_New_DS
            // 
            this.cms_MenueEingabe_New_DS.AutoSize = false;
            this.cms_MenueEingabe_New_DS.Name = "cms_MenueEingabe_New_DS";
            this.cms_MenueEingabe_New_DS.ShortcutKeyDisplayString = "";
            this.cms_MenueEingabe_New_DS.Size = new System.Drawing.Size(255, 26);
            this.cms_MenueEingabe_New_DS.Text = "&neuer Datensatz";
            this.cms_MenueEingabe_New_DS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cms_MenueEingabe_New_DS.Click += new System.EventHandler(this.cms_MenueEingabe_New_DS_Click);
            this.cms_MenueEingabe_New_DS.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueEingabe_New_DS.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueEingabe_New_Pers
            // 
            this.cms_MenueEingabe_New_Pers.AutoSize = false;
            this.cms_MenueEingabe_New_Pers.Name = "cms_MenueEingabe_New_Pers";
            this.cms_MenueEingabe_New_Pers.Size = new System.Drawing.Size(255, 26);
            this.cms_MenueEingabe_New_Pers.Text = "ne&uer Kontakt";
            this.cms_MenueEingabe_New_Pers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cms_MenueEingabe_New_Pers.Click += new System.EventHandler(this.cms_MenueEingabe_New_Pers_Click);
            this.cms_MenueEingabe_New_Pers.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueEingabe_New_Pers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueEingabe_New_PersImport
            // 
            this.cms_MenueEingabe_New_PersImport.AutoSize = false;
            this.cms_MenueEingabe_New_PersImport.Name = "cms_MenueEingabe_New_PersImport";
            this.cms_MenueEingabe_New_PersImport.Size = new System.Drawing.Size(255, 26);
            this.cms_MenueEingabe_New_PersImport.Text = "K&ontakte importieren";
            this.cms_MenueEingabe_New_PersImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cms_MenueEingabe_New_PersImport.Click += new System.EventHandler(this.cms_MenueEingabe_New_PersImport_Click);
            this.cms_MenueEingabe_New_PersImport.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueEingabe_New_PersImport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueDatenbank
            // 
            this.cms_MenueDatenbank.AutoSize = false;
            this.cms_MenueDatenbank.BackColor = System.Drawing.Color.LightGray;
            this.cms_MenueDatenbank.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cms_MenueDatenbank.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_MenueDatenbank.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_MenueDatenbank_Komp,
            this.cms_MenueDatenbank_Safe,
            this.cms_MenueDatenbank_New,
            this.cms_MenueDatenbank_Statistik,
            this.cms_MenueDatenbank_DBInfo,
            this.cms_MenueDatenbank_Aktivierung,
            this.cms_MenueDatenbank_SafeExt,
            this.cms_MenueDatenbank_Blocked});
            this.cms_MenueDatenbank.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cms_MenueDatenbank.MaximumSize = new System.Drawing.Size(245, 212);
            this.cms_MenueDatenbank.Name = "contextMenuStrip1";
            this.cms_MenueDatenbank.ShowImageMargin = false;
            this.cms_MenueDatenbank.Size = new System.Drawing.Size(235, 212);
            this.cms_MenueDatenbank.Tag = "8";
            this.cms_MenueDatenbank.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cms_MenueDatenbank_Closing);
            // 
            // cms_MenueDatenbank_Komp
            // 
            this.cms_MenueDatenbank_Komp.AutoSize = false;
            this.cms_MenueDatenbank_Komp.Name = "cms_MenueDatenbank_Komp";
            this.cms_MenueDatenbank_Komp.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_Komp.Text = "k&omprimieren";
            this.cms_MenueDatenbank_Komp.Click += new System.EventHandler(this.cms_MenueDatenbank_Komp_Click);
            // 
            // cms_MenueDatenbank_Safe
            // 
            this.cms_MenueDatenbank_Safe.AutoSize = false;
            this.cms_MenueDatenbank_Safe.Name = "cms_MenueDatenbank_Safe";
            this.cms_MenueDatenbank_Safe.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_Safe.Text = "s&ichern";
            this.cms_MenueDatenbank_Safe.Click += new System.EventHandler(this.cms_MenueDatenbank_Safe_Click);
            // 
            // cms_MenueDatenbank_New
            // 
            this.cms_MenueDatenbank_New.AutoSize = false;
            this.cms_MenueDatenbank_New.Name = "cms_MenueDatenbank_New";
            this.cms_MenueDatenbank_New.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_New.Text = "neu/&wechseln";
            this.cms_MenueDatenbank_New.Click += new System.EventHandler(this.cms_MenueDatenbank_New_Click);
            // 
            // cms_MenueDatenbank_Statistik
            // 
            this.cms_MenueDatenbank_Statistik.AutoSize = false;
            this.cms_MenueDatenbank_Statistik.Name = "cms_MenueDatenbank_Statistik";
            this.cms_MenueDatenbank_Statistik.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_Statistik.Text = "St&atistik";
            this.cms_MenueDatenbank_Statistik.Click += new System.EventHandler(this.cms_MenueDatenbank_Statistik_Click);
            this.cms_MenueDatenbank_Statistik.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueDatenbank_Statistik.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueDatenbank_DBInfo
            // 
            this.cms_MenueDatenbank_DBInfo.AutoSize = false;
            this.cms_MenueDatenbank_DBInfo.Name = "cms_MenueDatenbank_DBInfo";
            this.cms_MenueDatenbank_DBInfo.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_DBInfo.Text = "a&ktuelle Datenbank";
            this.cms_MenueDatenbank_DBInfo.Click += new System.EventHandler(this.cms_MenueDatenbank_DBInfo_Click);
            // 
            // cms_MenueDatenbank_Aktivierung
            // 
            this.cms_MenueDatenbank_Aktivierung.AutoSize = false;
            this.cms_MenueDatenbank_Aktivierung.Name = "cms_MenueDatenbank_Aktivierung";
            this.cms_MenueDatenbank_Aktivierung.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_Aktivierung.Text = "Akti&vierung";
            this.cms_MenueDatenbank_Aktivierung.Click += new System.EventHandler(this.cms_MenueDatenbank_Aktivierung_Click);
            this.cms_MenueDatenbank_Aktivierung.MouseLeave += new System.EventHandler(this.Menue_Button_MouseLeave);
            this.cms_MenueDatenbank_Aktivierung.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Menue_Submenue_MouseMove);
            // 
            // cms_MenueDatenbank_SafeExt
            // 
            this.cms_MenueDatenbank_SafeExt.AutoSize = false;
            this.cms_MenueDatenbank_SafeExt.Name = "cms_MenueDatenbank_SafeExt";
            this.cms_MenueDatenbank_SafeExt.Size = new System.Drawing.Size(245, 26);
            this.cms_MenueDatenbank_SafeExt.Text = "&extern sichern";
            this.cms_MenueDatenbank_SafeExt.Click += new System.EventHandler(this.cms_MenueDatenbank_SafeExt_Click);
            // 
            // cms_MenueDatenbank_Blocked
            // 
            this.cms_MenueDatenbank_Blocked.AutoSize = false;
            this.cms_MenueDatenbank_Blocked.Name = "cms_MenueDatenbank_Blocked";
            this.cms_MenueDatenbank_Blocked.Size = new System.Drawing.Size(245, 30);
            this.cms_MenueDatenbank_Blocked.Text = "&sperren";
            this.cms_MenueDatenbank_Blocked.Click += new System.EventHandler(this.cms_MenueDatenbank_Blocked_Click);
            // 
            // cms_MenueInfo
            // 
            this.cms_MenueInfo.AutoSize = false;
            this.cms_MenueInfo.BackColor = System.Drawing.Color.LightGray;
            this.cms_MenueInfo.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cms_MenueInfo.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.cms_MenueInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_MenueInfo_Hilfe,
            this.cms_MenueInfo_Info,
            this.cms_MenueInfo_Aktivierung,
            this.cms_MenueInfo_VersionsInfo});
            this.cms_MenueInfo.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cms_MenueInfo.MaximumSize = new System.Drawing.Size(200, 108);
            this.cms_MenueInfo.Name = "contextMenuStrip1";
            this.cms_MenueInfo.ShowImageMargin = false;
            this.cms_MenueInfo.Size = new System.Drawing.Size(200, 108);
            this.cms_MenueInfo.Tag = "3";
            this.cms_MenueInfo.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cms_MenueInfo_Closing);
            // 
            // cms_MenueInfo_Hilfe
            // 
            this.cms_MenueInfo_Hilfe.AutoSize = false;
            this.cms_MenueInfo_Hilfe.Name = "cms_MenueInfo_Hilfe";
            this.cms_MenueInfo_Hilfe.Size = new System.Drawing.Size(200, 26);
            this.cms_MenueInfo_Hilfe.Text = "&Hilfe";
            this.cms_MenueInfo_Hilfe.Click += new System.EventHandler(this.cms_MenueInfo_Hilfe_Click);
            // 
            // cms_MenueInfo_Info
            // 
            this.cms_MenueInfo_Info.AutoSize = false;
            this.cms_MenueInfo_Info.Name = "cms_MenueInfo_Info";
            this.cms_MenueInfo_Info.Size = new System.Drawing.Size(200, 26);
            this.cms_MenueInfo_Info.Text = "&Info";
            this.cms_MenueInfo_Info.Click += new System.EventHandler(this.cms_MenueInfo_Info_Click);
            // 
            // cms_MenueInfo_Aktivierung
            // 
            this.cms_MenueInfo_Aktivierung.AutoSize = false;
            this.cms_MenueInfo_Aktivierung.Name = "cms_MenueInfo_Aktivierung";
            this.cms_MenueInfo_Aktivierung.Size = new System.Drawing.Size(200, 26);
            this.cms_MenueInfo_Aktivierung.Text = "&Aktivierungsstatus";
            this.cms_MenueInfo_Aktivierung.Click += new System.EventHandler(this.cms_MenueInfo_Aktivierung_Click);
            // 
            // cms_MenueInfo_VersionsInfo
            // 
            this.cms_MenueInfo_VersionsInfo.AutoSize = false;
            this.cms_MenueInfo_VersionsInfo.Name = "cms_MenueInfo_VersionsInfo";
            this.cms_MenueInfo_VersionsInfo.Size = new System.Drawing.Size(193, 22);
            this.cms_MenueInfo_VersionsInfo.Text = "&Versionsinformationen";
            this.cms_MenueInfo_VersionsInfo.Click += new System.EventHandler(this.cms_MenueInfo_VersionsInfo_Click);
            // 
            // TimerCMSZu
            // 
            this.TimerCMSZu.Interval = 1;
            this.TimerCMSZu.Tick += new System.EventHandler(this.TimerCMSZu_Tick);
            // 
            // dgvAktuelles
            // 
            this.dgvAktuelles.AllowUserToAddRows = false;
            this.dgvAktuelles.AllowUserToDeleteRows = false;
            this.dgvAktuelles.AllowUserToResizeColumns = false;
            this.dgvAktuelles.AllowUserToResizeRows = false;
            this.dgvAktuelles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAktuelles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvAktuelles.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvAktuelles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAktuelles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAktuelles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAktuelles.ColumnHeadersVisible = false;
            this.dgvAktuelles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAktuelles_ColID,
            this.dgvAktuelles_ColFarbe,
            this.dgvAktuelles_ColText});
            this.dgvAktuelles.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvAktuelles.GridColor = System.Drawing.Color.DarkGray;
            this.dgvAktuelles.Location = new System.Drawing.Point(1443, 105);
            this.dgvAktuelles.MultiSelect = false;
            this.dgvAktuelles.Name = "dgvAktuelles";
            this.dgvAktuelles.ReadOnly = true;
            this.dgvAktuelles.RowHeadersVisible = false;
            this.dgvAktuelles.RowHeadersWidth = 62;
            this.dgvAktuelles.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvAktuelles.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvAktuelles.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvAktuelles.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvAktuelles.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvAktuelles.RowTemplate.Height = 38;
            this.dgvAktuelles.RowTemplate.ReadOnly = true;
            this.dgvAktuelles.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvAktuelles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAktuelles.Size = new System.Drawing.Size(220, 9);
            this.dgvAktuelles.TabIndex = 730;
            this.dgvAktuelles.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvTermine_CellContentClick);
            this.dgvAktuelles.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvTermine_CellMouseEnter);
            this.dgvAktuelles.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvTermine_CellMouseLeave);
            this.dgvAktuelles.VisibleChanged += new System.EventHandler(this.SplitRight_dgvTermine_VisibleChanged);
            this.dgvAktuelles.MouseEnter += new System.EventHandler(this.SplitRight_dgvTermine_MouseEnter);
            this.dgvAktuelles.MouseLeave += new System.EventHandler(this.SplitRight_dgvTermine_MouseLeave);
            // 
            // dgvAktuelles_ColID
            // 
            this.dgvAktuelles_ColID.HeaderText = "";
            this.dgvAktuelles_ColID.MinimumWidth = 8;
            this.dgvAktuelles_ColID.Name = "dgvAktuelles_ColID";
            this.dgvAktuelles_ColID.ReadOnly = true;
            this.dgvAktuelles_ColID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAktuelles_ColID.Visible = false;
            this.dgvAktuelles_ColID.Width = 150;
            // 
            // dgvAktuelles_ColFarbe
            // 
            this.dgvAktuelles_ColFarbe.HeaderText = "Column1";
            this.dgvAktuelles_ColFarbe.MinimumWidth = 4;
            this.dgvAktuelles_ColFarbe.Name = "dgvAktuelles_ColFarbe";
            this.dgvAktuelles_ColFarbe.ReadOnly = true;
            this.dgvAktuelles_ColFarbe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAktuelles_ColFarbe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvAktuelles_ColFarbe.Width = 5;
            // 
            // dgvAktuelles_ColText
            // 
            this.dgvAktuelles_ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAktuelles_ColText.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAktuelles_ColText.HeaderText = "Column2";
            this.dgvAktuelles_ColText.MinimumWidth = 8;
            this.dgvAktuelles_ColText.Name = "dgvAktuelles_ColText";
            this.dgvAktuelles_ColText.ReadOnly = true;
            this.dgvAktuelles_ColText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAktuelles_ColText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // frmBase_TimerAktuell_zu
            // 
            this.frmBase_TimerAktuell_zu.Interval = 10;
            this.frmBase_TimerAktuell_zu.Tick += new System.EventHandler(this.frmBase_TimerAktuell_zu_Tick);
            // 
            // frmBase_TimerAktuell_auf
            // 
            this.frmBase_TimerAktuell_auf.Interval = 10;
            this.frmBase_TimerAktuell_auf.Tick += new System.EventHandler(this.frmBase_TimerAktuell_auf_Tick);
            // 
            // Timer_lblTop
            // 
            this.Timer_lblTop.Interval = 10;
            this.Timer_lblTop.Tick += new System.EventHandler(this.Timer_lblTop_Tick);
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop.Controls.Add(this.pnlTop_pnlLabels);
            this.pnlTop.Controls.Add(this.pnlTopLinieUnten);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 105);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1663, 51);
            this.pnlTop.TabIndex = 731;
            // 
            // pnlTop_pnlLabels
            // 
            this.pnlTop_pnlLabels.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop_pnlLabels.Controls.Add(this.pnlTop_lblTop4);
            this.pnlTop_pnlLabels.Controls.Add(this.pnlTop_lblTop3);
            this.pnlTop_pnlLabels.Controls.Add(this.pnlTop_lblTop2);
            this.pnlTop_pnlLabels.Controls.Add(this.pnlTop_lblTop1);
            this.pnlTop_pnlLabels.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTop_pnlLabels.Location = new System.Drawing.Point(0, 0);
            this.pnlTop_pnlLabels.MaximumSize = new System.Drawing.Size(0, 50);
            this.pnlTop_pnlLabels.Name = "pnlTop_pnlLabels";
            this.pnlTop_pnlLabels.Size = new System.Drawing.Size(0, 50);
            this.pnlTop_pnlLabels.TabIndex = 667;
            this.pnlTop_pnlLabels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pnlLabels_MouseDown);
            // 
            // pnlTop_lblTop4
            // 
            this.pnlTop_lblTop4.AutoSize = true;
            this.pnlTop_lblTop4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop_lblTop4.Location = new System.Drawing.Point(475, 17);
            this.pnlTop_lblTop4.Name = "pnlTop_lblTop4";
            this.pnlTop_lblTop4.Size = new System.Drawing.Size(0, 19);
            this.pnlTop_lblTop4.TabIndex = 666;
            this.pnlTop_lblTop4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTop_lblTop4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pnlLabels_MouseDown);
            // 
            // pnlTop_lblTop3
            // 
            this.pnlTop_lblTop3.AutoSize = true;
            this.pnlTop_lblTop3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop_lblTop3.Location = new System.Drawing.Point(469, 17);
            this.pnlTop_lblTop3.Name = "pnlTop_lblTop3";
            this.pnlTop_lblTop3.Size = new System.Drawing.Size(0, 19);
            this.pnlTop_lblTop3.TabIndex = 665;
            this.pnlTop_lblTop3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTop_lblTop3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pnlLabels_MouseDown);
            // 
            // pnlTop_lblTop2
            // 
            this.pnlTop_lblTop2.AutoSize = true;
            this.pnlTop_lblTop2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop_lblTop2.Location = new System.Drawing.Point(463, 17);
            this.pnlTop_lblTop2.Name = "pnlTop_lblTop2";
            this.pnlTop_lblTop2.Size = new System.Drawing.Size(0, 19);
            this.pnlTop_lblTop2.TabIndex = 664;
            this.pnlTop_lblTop2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTop_lblTop2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pnlLabels_MouseDown);
            // 
            // pnlTop_lblTop1
            // 
            this.pnlTop_lblTop1.AutoSize = true;
            this.pnlTop_lblTop1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTop_lblTop1.Location = new System.Drawing.Point(457, 17);
            this.pnlTop_lblTop1.Name = "pnlTop_lblTop1";
            this.pnlTop_lblTop1.Size = new System.Drawing.Size(0, 19);
            this.pnlTop_lblTop1.TabIndex = 663;
            this.pnlTop_lblTop1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTop_lblTop1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_pnlLabels_MouseDown);
            // 
            // pnlTopLinieUnten
            // 
            this.pnlTopLinieUnten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(165)))), ((int)(((byte)(195)))));
            this.pnlTopLinieUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTopLinieUnten.Location = new System.Drawing.Point(0, 50);
            this.pnlTopLinieUnten.Name = "pnlTopLinieUnten";
            this.pnlTopLinieUnten.Size = new System.Drawing.Size(1663, 1);
            this.pnlTopLinieUnten.TabIndex = 668;
            this.pnlTopLinieUnten.Text = "label1";
            // 
            // TimerToolTipStart
            // 
            this.TimerToolTipStart.Interval = 1000;
            this.TimerToolTipStart.Tick += new System.EventHandler(this.TimerToolTipStart_Tick);
            // 
            // frmBase_bgwSichernExtern
            // 
            this.frmBase_bgwSichernExtern.WorkerReportsProgress = true;
            this.frmBase_bgwSichernExtern.WorkerSupportsCancellation = true;
            this.frmBase_bgwSichernExtern.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwSichernExtern_DoWork);
            this.frmBase_bgwSichernExtern.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmBase_bgwSichernExtern_RunWorkerCompleted);
            // 
            // frmBase_bgwWebupdatePortabel
            // 
            this.frmBase_bgwWebupdatePortabel.WorkerReportsProgress = true;
            this.frmBase_bgwWebupdatePortabel.WorkerSupportsCancellation = true;
            this.frmBase_bgwWebupdatePortabel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.frmBase_bgwWebupdatePortabel_DoWork);
            this.frmBase_bgwWebupdatePortabel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.frmBase_bgwWebupdatePortabel_RunWorkerCompleted);
            // 
            // TimerNotify
            // 
            this.TimerNotify.Interval = 750;
            this.TimerNotify.Tag = "false";
            this.TimerNotify.Tick += new System.EventHandler(this.TimerNotify_Tick);
            // 
            // SplitRight_BasisPanel
            // 
            this.SplitRight_BasisPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitRight_BasisPanel.BackColor = System.Drawing.Color.LightSlateGray;
            this.SplitRight_BasisPanel.Controls.Add(this.SplitRight);
            this.SplitRight_BasisPanel.Location = new System.Drawing.Point(1348, 165);
            this.SplitRight_BasisPanel.MaximumSize = new System.Drawing.Size(260, 375);
            this.SplitRight_BasisPanel.Name = "SplitRight_BasisPanel";
            this.SplitRight_BasisPanel.Size = new System.Drawing.Size(260, 375);
            this.SplitRight_BasisPanel.TabIndex = 732;
            this.SplitRight_BasisPanel.Visible = false;
            // 
            // SplitRight
            // 
            this.SplitRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitRight.IsSplitterFixed = true;
            this.SplitRight.Location = new System.Drawing.Point(1, 1);
            this.SplitRight.Margin = new System.Windows.Forms.Padding(0);
            this.SplitRight.MaximumSize = new System.Drawing.Size(259, 374);
            this.SplitRight.Name = "SplitRight";
            this.SplitRight.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitRight.Panel1
            // 
            this.SplitRight.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight.Panel1.Controls.Add(this.SplitRight_pnlFav_Pers);
            this.SplitRight.Panel1.Controls.Add(this.SplitRight_dgvPers);
            this.SplitRight.Panel1.Resize += new System.EventHandler(this.SplitRight_Panel1_Resize);
            this.SplitRight.Panel1MinSize = 28;
            // 
            // SplitRight.Panel2
            // 
            this.SplitRight.Panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight.Panel2.Controls.Add(this.SplitRight_Panel2_lblUnten);
            this.SplitRight.Panel2.Controls.Add(this.SplitRight_pnlFav_Lsg);
            this.SplitRight.Panel2.Controls.Add(this.SplitRight_Panel2_lblOben);
            this.SplitRight.Panel2.Controls.Add(this.SplitRight_dgvLsg);
            this.SplitRight.Panel2.Resize += new System.EventHandler(this.SplitRight_Panel2_Resize);
            this.SplitRight.Panel2MinSize = 28;
            this.SplitRight.Size = new System.Drawing.Size(259, 374);
            this.SplitRight.SplitterDistance = 181;
            this.SplitRight.SplitterWidth = 1;
            this.SplitRight.TabIndex = 716;
            this.SplitRight.VisibleChanged += new System.EventHandler(this.SplitRight_VisibleChanged);
            // 
            // SplitRight_pnlFav_Pers
            // 
            this.SplitRight_pnlFav_Pers.Controls.Add(this.SplitRight_lblFav_Pers);
            this.SplitRight_pnlFav_Pers.Dock = System.Windows.Forms.DockStyle.Top;
            this.SplitRight_pnlFav_Pers.Location = new System.Drawing.Point(0, 0);
            this.SplitRight_pnlFav_Pers.Name = "SplitRight_pnlFav_Pers";
            this.SplitRight_pnlFav_Pers.Size = new System.Drawing.Size(259, 38);
            this.SplitRight_pnlFav_Pers.TabIndex = 719;
            this.SplitRight_pnlFav_Pers.Paint += new System.Windows.Forms.PaintEventHandler(this.SplitRight_pnlFav_Pers_Paint);
            // 
            // SplitRight_lblFav_Pers
            // 
            this.SplitRight_lblFav_Pers.BackColor = System.Drawing.Color.Transparent;
            this.SplitRight_lblFav_Pers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitRight_lblFav_Pers.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_lblFav_Pers.ForeColor = System.Drawing.Color.Black;
            this.SplitRight_lblFav_Pers.Location = new System.Drawing.Point(0, 0);
            this.SplitRight_lblFav_Pers.Margin = new System.Windows.Forms.Padding(0);
            this.SplitRight_lblFav_Pers.Name = "SplitRight_lblFav_Pers";
            this.SplitRight_lblFav_Pers.Size = new System.Drawing.Size(259, 38);
            this.SplitRight_lblFav_Pers.TabIndex = 717;
            this.SplitRight_lblFav_Pers.Text = "Kontakte";
            this.SplitRight_lblFav_Pers.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SplitRight_lblFav_Pers.Click += new System.EventHandler(this.SplitRight_lblFav_Pers_Click);
            this.SplitRight_lblFav_Pers.MouseLeave += new System.EventHandler(this.SplitRight_lblFav_Pers_MouseLeave);
            this.SplitRight_lblFav_Pers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplitRight_lblFav_Pers_MouseMove);
            // 
            // SplitRight_dgvPers
            // 
            this.SplitRight_dgvPers.AllowUserToAddRows = false;
            this.SplitRight_dgvPers.AllowUserToDeleteRows = false;
            this.SplitRight_dgvPers.AllowUserToResizeColumns = false;
            this.SplitRight_dgvPers.AllowUserToResizeRows = false;
            this.SplitRight_dgvPers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SplitRight_dgvPers.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvPers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SplitRight_dgvPers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.SplitRight_dgvPers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SplitRight_dgvPers.ColumnHeadersVisible = false;
            this.SplitRight_dgvPers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SplitRight_dgvPers_ColFavID,
            this.SplitRight_dgvPers_ColFavText,
            this.SplitRight_dgvPers_ColDSID,
            this.SplitRight_dgvPers_col_Grp});
            this.SplitRight_dgvPers.Cursor = System.Windows.Forms.Cursors.Default;
            this.SplitRight_dgvPers.GridColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvPers.Location = new System.Drawing.Point(0, 38);
            this.SplitRight_dgvPers.MultiSelect = false;
            this.SplitRight_dgvPers.Name = "SplitRight_dgvPers";
            this.SplitRight_dgvPers.ReadOnly = true;
            this.SplitRight_dgvPers.RowHeadersVisible = false;
            this.SplitRight_dgvPers.RowHeadersWidth = 62;
            this.SplitRight_dgvPers.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvPers.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_dgvPers.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.SplitRight_dgvPers.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvPers.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.SplitRight_dgvPers.RowTemplate.Height = 17;
            this.SplitRight_dgvPers.RowTemplate.ReadOnly = true;
            this.SplitRight_dgvPers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SplitRight_dgvPers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SplitRight_dgvPers.Size = new System.Drawing.Size(259, 143);
            this.SplitRight_dgvPers.TabIndex = 168;
            this.SplitRight_dgvPers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvPers_CellClick);
            this.SplitRight_dgvPers.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SplitRight_dgvPers_CellMouseClick);
            this.SplitRight_dgvPers.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvPers_CellMouseEnter);
            this.SplitRight_dgvPers.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvPers_CellMouseLeave);
            this.SplitRight_dgvPers.MouseLeave += new System.EventHandler(this.SplitRight_dgvPers_MouseLeave);
            // 
            // SplitRight_dgvPers_ColFavID
            // 
            this.SplitRight_dgvPers_ColFavID.HeaderText = "";
            this.SplitRight_dgvPers_ColFavID.MinimumWidth = 8;
            this.SplitRight_dgvPers_ColFavID.Name = "SplitRight_dgvPers_ColFavID";
            this.SplitRight_dgvPers_ColFavID.ReadOnly = true;
            this.SplitRight_dgvPers_ColFavID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SplitRight_dgvPers_ColFavID.Visible = false;
            this.SplitRight_dgvPers_ColFavID.Width = 150;
            // 
            // SplitRight_dgvPers_ColFavText
            // 
            this.SplitRight_dgvPers_ColFavText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SplitRight_dgvPers_ColFavText.HeaderText = "Column1";
            this.SplitRight_dgvPers_ColFavText.MinimumWidth = 8;
            this.SplitRight_dgvPers_ColFavText.Name = "SplitRight_dgvPers_ColFavText";
            this.SplitRight_dgvPers_ColFavText.ReadOnly = true;
            this.SplitRight_dgvPers_ColFavText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SplitRight_dgvPers_ColDSID
            // 
            this.SplitRight_dgvPers_ColDSID.HeaderText = "";
            this.SplitRight_dgvPers_ColDSID.MinimumWidth = 8;
            this.SplitRight_dgvPers_ColDSID.Name = "SplitRight_dgvPers_ColDSID";
            this.SplitRight_dgvPers_ColDSID.ReadOnly = true;
            this.SplitRight_dgvPers_ColDSID.Visible = false;
            this.SplitRight_dgvPers_ColDSID.Width = 150;
            // 
            // SplitRight_dgvPers_col_Grp
            // 
            this.SplitRight_dgvPers_col_Grp.HeaderText = "";
            this.SplitRight_dgvPers_col_Grp.MinimumWidth = 8;
            this.SplitRight_dgvPers_col_Grp.Name = "SplitRight_dgvPers_col_Grp";
            this.SplitRight_dgvPers_col_Grp.ReadOnly = true;
            this.SplitRight_dgvPers_col_Grp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SplitRight_dgvPers_col_Grp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SplitRight_dgvPers_col_Grp.Visible = false;
            this.SplitRight_dgvPers_col_Grp.Width = 150;
            // 
            // SplitRight_Panel2_lblUnten
            // 
            this.SplitRight_Panel2_lblUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.SplitRight_Panel2_lblUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SplitRight_Panel2_lblUnten.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_Panel2_lblUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.SplitRight_Panel2_lblUnten.Location = new System.Drawing.Point(0, 191);
            this.SplitRight_Panel2_lblUnten.Name = "SplitRight_Panel2_lblUnten";
            this.SplitRight_Panel2_lblUnten.Size = new System.Drawing.Size(259, 1);
            this.SplitRight_Panel2_lblUnten.TabIndex = 720;
            this.SplitRight_Panel2_lblUnten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SplitRight_pnlFav_Lsg
            // 
            this.SplitRight_pnlFav_Lsg.Controls.Add(this.SplitRight_lblFav_Lsg);
            this.SplitRight_pnlFav_Lsg.Cursor = System.Windows.Forms.Cursors.Default;
            this.SplitRight_pnlFav_Lsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.SplitRight_pnlFav_Lsg.Location = new System.Drawing.Point(0, 1);
            this.SplitRight_pnlFav_Lsg.Name = "SplitRight_pnlFav_Lsg";
            this.SplitRight_pnlFav_Lsg.Size = new System.Drawing.Size(259, 38);
            this.SplitRight_pnlFav_Lsg.TabIndex = 1;
            this.SplitRight_pnlFav_Lsg.Paint += new System.Windows.Forms.PaintEventHandler(this.SplitRight_pnlFav_Lsg_Paint);
            // 
            // SplitRight_lblFav_Lsg
            // 
            this.SplitRight_lblFav_Lsg.BackColor = System.Drawing.Color.Transparent;
            this.SplitRight_lblFav_Lsg.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.SplitRight_lblFav_Lsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SplitRight_lblFav_Lsg.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_lblFav_Lsg.ForeColor = System.Drawing.Color.Black;
            this.SplitRight_lblFav_Lsg.Location = new System.Drawing.Point(0, 0);
            this.SplitRight_lblFav_Lsg.Name = "SplitRight_lblFav_Lsg";
            this.SplitRight_lblFav_Lsg.Size = new System.Drawing.Size(259, 38);
            this.SplitRight_lblFav_Lsg.TabIndex = 2;
            this.SplitRight_lblFav_Lsg.Text = "Lösungen";
            this.SplitRight_lblFav_Lsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SplitRight_lblFav_Lsg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplitRight_lblFav_Lsg_MouseMove);
            // 
            // SplitRight_Panel2_lblOben
            // 
            this.SplitRight_Panel2_lblOben.AccessibleDescription = "";
            this.SplitRight_Panel2_lblOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.SplitRight_Panel2_lblOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.SplitRight_Panel2_lblOben.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_Panel2_lblOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.SplitRight_Panel2_lblOben.Location = new System.Drawing.Point(0, 0);
            this.SplitRight_Panel2_lblOben.Name = "SplitRight_Panel2_lblOben";
            this.SplitRight_Panel2_lblOben.Size = new System.Drawing.Size(259, 1);
            this.SplitRight_Panel2_lblOben.TabIndex = 721;
            this.SplitRight_Panel2_lblOben.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SplitRight_dgvLsg
            // 
            this.SplitRight_dgvLsg.AllowUserToAddRows = false;
            this.SplitRight_dgvLsg.AllowUserToDeleteRows = false;
            this.SplitRight_dgvLsg.AllowUserToResizeColumns = false;
            this.SplitRight_dgvLsg.AllowUserToResizeRows = false;
            this.SplitRight_dgvLsg.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.SplitRight_dgvLsg.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvLsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.SplitRight_dgvLsg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.SplitRight_dgvLsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SplitRight_dgvLsg.ColumnHeadersVisible = false;
            this.SplitRight_dgvLsg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SplitRight_dgvLsg_ColFavID,
            this.SplitRight_dgvLsg_colFavText,
            this.SplitRight_dgvLsg_colDSID});
            this.SplitRight_dgvLsg.Cursor = System.Windows.Forms.Cursors.Default;
            this.SplitRight_dgvLsg.GridColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvLsg.Location = new System.Drawing.Point(0, 38);
            this.SplitRight_dgvLsg.MultiSelect = false;
            this.SplitRight_dgvLsg.Name = "SplitRight_dgvLsg";
            this.SplitRight_dgvLsg.ReadOnly = true;
            this.SplitRight_dgvLsg.RowHeadersVisible = false;
            this.SplitRight_dgvLsg.RowHeadersWidth = 62;
            this.SplitRight_dgvLsg.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvLsg.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SplitRight_dgvLsg.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.SplitRight_dgvLsg.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.SplitRight_dgvLsg.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.SplitRight_dgvLsg.RowTemplate.Height = 17;
            this.SplitRight_dgvLsg.RowTemplate.ReadOnly = true;
            this.SplitRight_dgvLsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SplitRight_dgvLsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SplitRight_dgvLsg.Size = new System.Drawing.Size(259, 152);
            this.SplitRight_dgvLsg.TabIndex = 169;
            this.SplitRight_dgvLsg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvLsg_CellClick);
            this.SplitRight_dgvLsg.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SplitRight_dgvLsg_CellMouseClick);
            this.SplitRight_dgvLsg.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvLsg_CellMouseEnter);
            this.SplitRight_dgvLsg.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.SplitRight_dgvLsg_CellMouseLeave);
            this.SplitRight_dgvLsg.MouseLeave += new System.EventHandler(this.SplitRight_dgvLsg_MouseLeave);
            // 
            // SplitRight_dgvLsg_ColFavID
            // 
            this.SplitRight_dgvLsg_ColFavID.HeaderText = "";
            this.SplitRight_dgvLsg_ColFavID.MinimumWidth = 8;
            this.SplitRight_dgvLsg_ColFavID.Name = "SplitRight_dgvLsg_ColFavID";
            this.SplitRight_dgvLsg_ColFavID.ReadOnly = true;
            this.SplitRight_dgvLsg_ColFavID.Visible = false;
            this.SplitRight_dgvLsg_ColFavID.Width = 150;
            // 
            // SplitRight_dgvLsg_colFavText
            // 
            this.SplitRight_dgvLsg_colFavText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.SplitRight_dgvLsg_colFavText.DefaultCellStyle = dataGridViewCellStyle5;
            this.SplitRight_dgvLsg_colFavText.HeaderText = "Column1";
            this.SplitRight_dgvLsg_colFavText.MinimumWidth = 8;
            this.SplitRight_dgvLsg_colFavText.Name = "SplitRight_dgvLsg_colFavText";
            this.SplitRight_dgvLsg_colFavText.ReadOnly = true;
            this.SplitRight_dgvLsg_colFavText.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SplitRight_dgvLsg_colDSID
            // 
            this.SplitRight_dgvLsg_colDSID.HeaderText = "";
            this.SplitRight_dgvLsg_colDSID.MinimumWidth = 8;
            this.SplitRight_dgvLsg_colDSID.Name = "SplitRight_dgvLsg_colDSID";
            this.SplitRight_dgvLsg_colDSID.ReadOnly = true;
            this.SplitRight_dgvLsg_colDSID.Visible = false;
            this.SplitRight_dgvLsg_colDSID.Width = 150;
            // 
            // TimerMessi
            // 
            this.TimerMessi.Interval = 30000;
            this.TimerMessi.Tick += new System.EventHandler(this.TimerMessi_Tick);
            // 
            // pBoxEckkeOL
            // 
            this.pBoxEckkeOL.Image = global::Cyvolor.Properties.Resources.EckeOL;
            this.pBoxEckkeOL.Location = new System.Drawing.Point(235, 158);
            this.pBoxEckkeOL.Name = "pBoxEckkeOL";
            this.pBoxEckkeOL.Size = new System.Drawing.Size(30, 30);
            this.pBoxEckkeOL.TabIndex = 737;
            this.pBoxEckkeOL.TabStop = false;
            // 
            // pBoxLesezeichen
            // 
            this.pBoxLesezeichen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxLesezeichen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxLesezeichen.Image = global::Cyvolor.Properties.Resources.Lesezeichen;
            this.pBoxLesezeichen.Location = new System.Drawing.Point(1628, 156);
            this.pBoxLesezeichen.Name = "pBoxLesezeichen";
            this.pBoxLesezeichen.Size = new System.Drawing.Size(35, 34);
            this.pBoxLesezeichen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxLesezeichen.TabIndex = 739;
            this.pBoxLesezeichen.TabStop = false;
            this.pBoxLesezeichen.Click += new System.EventHandler(this.pBoxLesezeichen_Click);
            // 
            // pnlTabs
            // 
            this.pnlTabs.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTabs.Location = new System.Drawing.Point(235, 156);
            this.pnlTabs.MinimumSize = new System.Drawing.Size(1250, 750);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(1250, 750);
            this.pnlTabs.TabIndex = 729;
            this.pnlTabs.Resize += new System.EventHandler(this.pnlTabs_Resize);
            // 
            // frmBase_pnlInfo
            // 
            this.frmBase_pnlInfo.BackColor = System.Drawing.Color.LightGray;
            this.frmBase_pnlInfo.Location = new System.Drawing.Point(467, 349);
            this.frmBase_pnlInfo.Name = "frmBase_pnlInfo";
            this.frmBase_pnlInfo.Size = new System.Drawing.Size(370, 65);
            this.frmBase_pnlInfo.TabIndex = 720;
            this.frmBase_pnlInfo.Visible = false;
            this.frmBase_pnlInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBase_pnlInfo_Paint);
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblVersion.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.DimGray;
            this.lblVersion.Location = new System.Drawing.Point(0, 120);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(235, 30);
            this.lblVersion.TabIndex = 749;
            this.lblVersion.Text = "Version 9.0.0.1";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlBase
            // 
            this.pnlBase.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlBase.Controls.Add(this.frmBase_pnlInfo);
            this.pnlBase.Controls.Add(this.dgvAktuelles);
            this.pnlBase.Controls.Add(this.pBoxLesezeichen);
            this.pnlBase.Controls.Add(this.SplitRight_BasisPanel);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Controls.Add(this.lblVersion);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Controls.Add(this.Tab_pnlBackground);
            this.pnlBase.Controls.Add(this.Menueleiste);
            this.pnlBase.Controls.Add(this.pBoxEckkeOL);
            this.pnlBase.Controls.Add(this.pnlTabs);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 1);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(1663, 762);
            this.pnlBase.TabIndex = 750;
            // 
            // frmBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1663, 763);
            this.Controls.Add(this.pnlBase);
            this.Controls.Add(this.lblToplinie);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.Menueleiste;
            this.Name = "frmBase";
            this.Text = "frmBase";
            this.Activated += new System.EventHandler(this.frmBase_Activated);
            this.Load += new System.EventHandler(this.frmBase_Load);
            this.Shown += new System.EventHandler(this.frmBase_Shown);
            this.ResizeEnd += new System.EventHandler(this.frmBase_ResizeEnd);
            this.Resize += new System.EventHandler(this.frmBase_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxTabliste)).EndInit();
            this.Tab_pnlBackground.ResumeLayout(false);
            this.msTabliste.ResumeLayout(false);
            this.msTabliste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxTabmarke)).EndInit();
            this.pnlAktuelles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxFuture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_pBoxPast)).EndInit();
            this.cmsNotifyIcon.ResumeLayout(false);
            this.Menueleiste.ResumeLayout(false);
            this.Menueleiste.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxAdminsuche)).EndInit();
            this.msNotizen.ResumeLayout(false);
            this.msNotizen.PerformLayout();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.cmsSplitRight.ResumeLayout(false);
            this.cms_MenueAdmin.ResumeLayout(false);
            this.cms_MenueEingabe.ResumeLayout(false);
            this.cms_MenueDatenbank.ResumeLayout(false);
            this.cms_MenueInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAktuelles)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop_pnlLabels.ResumeLayout(false);
            this.pnlTop_pnlLabels.PerformLayout();
            this.SplitRight_BasisPanel.ResumeLayout(false);
            this.SplitRight.Panel1.ResumeLayout(false);
            this.SplitRight.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitRight)).EndInit();
            this.SplitRight.ResumeLayout(false);
            this.SplitRight_pnlFav_Pers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitRight_dgvPers)).EndInit();
            this.SplitRight_pnlFav_Lsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitRight_dgvLsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEckkeOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLesezeichen)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
