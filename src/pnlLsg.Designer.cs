using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Management;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;



namespace Cyvolor
	{
	public partial class pnlLsg : UserControl
		{
		/// <summary>
		/// Builds the panel's controls; layout is suspended until every child is added, then
		/// resumed in one pass.
		/// </summary>
		private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cyvolor.pnlLsg));
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
         System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
         this.lblGeaendert = new System.Windows.Forms.Label();
         this.lblErstellt = new System.Windows.Forms.Label();
         this.TabPanelKatIndex_dgvIndex = new System.Windows.Forms.DataGridView();
         this.TabPanelKatIndex_dgvIndex_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.TabPanelKatIndex_dgvIndex_colIndex = new System.Windows.Forms.DataGridViewLinkColumn();
         this.rxtLsg = new System.Windows.Forms.RichTextBox();
         this.dgvThemen = new System.Windows.Forms.DataGridView();
         this.pnlLsg_dgvThemen_colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.pnlLsg_dgvThemen_colPic = new System.Windows.Forms.DataGridViewImageColumn();
         this.pnlLsg_dgvThemen_col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.pnlLsg_dgvThemen_colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.pnlLsg_dgvThemen_colNew = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.lblLsg = new System.Windows.Forms.Label();
         this.lblThemen2 = new System.Windows.Forms.Label();
         this.pnlSuche_Index = new System.Windows.Forms.Panel();
         this.pnlSuche_Index_lblUnd1 = new System.Windows.Forms.Label();
         this.pnlSuche_Index_txtIndex2 = new System.Windows.Forms.TextBox();
         this.pnlSuche_Index_txtIndex1 = new System.Windows.Forms.TextBox();
         this.pnlSuche_Index_lblIndex = new System.Windows.Forms.Label();
         this.pnlSuche_Kat = new System.Windows.Forms.Panel();
         this.pnlSuche_Kat_ms = new System.Windows.Forms.MenuStrip();
         this.pnlSuche_Kat_ms_tsiSuchen = new System.Windows.Forms.ToolStripMenuItem();
         this.pnlSuche_Kat_lblKategorien = new System.Windows.Forms.Label();
         this.pnlSuche_Kat_txtKat = new System.Windows.Forms.TextBox();
         this.pnlSuche_DatumAutor = new System.Windows.Forms.Panel();
         this.pnlSuche_DatumAutor_pBoxDatumDel = new System.Windows.Forms.PictureBox();
         this.pnlSuche_DatumAutor_Linie1 = new System.Windows.Forms.Label();
         this.pnlSuche_DatumAutor_pBox_vor = new System.Windows.Forms.PictureBox();
         this.pnlSuche_DatumAutor_pBox_rueck = new System.Windows.Forms.PictureBox();
         this.pnlSuche_DatumAutor_MtxtDatumBis = new System.Windows.Forms.MaskedTextBox();
         this.pnlSuche_DatumAutor_MtxtDatumVon = new System.Windows.Forms.MaskedTextBox();
         this.pnlSuche_DatumAutor_pBoxAutorDel = new System.Windows.Forms.PictureBox();
         this.pnlSuche_DatumAutor_txtDSNr = new System.Windows.Forms.TextBox();
         this.pnlSuche_DatumAutor_cboAutoren = new System.Windows.Forms.ComboBox();
         this.pnlSuche_DatumAutor_pBoxDatumBis = new System.Windows.Forms.PictureBox();
         this.pnlSuche_DatumAutor_pBoxDatumVon = new System.Windows.Forms.PictureBox();
         this.pnlSuche_DatumAutor_ms = new System.Windows.Forms.MenuStrip();
         this.pnlSuche_DatumAutor_ms_tsiSuchen = new System.Windows.Forms.ToolStripMenuItem();
         this.pnlSuche_DatumAutor_lblDatumMinus = new System.Windows.Forms.Label();
         this.pnlSuche_DatumAutor_lblAutor = new System.Windows.Forms.Label();
         this.pnlSuche_DatumAutor_lblDSNr = new System.Windows.Forms.Label();
         this.pnlSuche_DatumAutor_lblDatum = new System.Windows.Forms.Label();
         this.lblPers = new System.Windows.Forms.Label();
         this.lblDoc = new System.Windows.Forms.Label();
         this.lblThemen = new System.Windows.Forms.Label();
         this.pnlSuche_Dateien_lblDateien = new System.Windows.Forms.Label();
         this.pnlSuche_Dateien = new System.Windows.Forms.Panel();
         this.pnlSuche_Dateien_ms = new System.Windows.Forms.MenuStrip();
         this.pnlSuche_Dateien_ms_tsiSuchen = new System.Windows.Forms.ToolStripMenuItem();
         this.pnlSuche_Dateien_cboDatei = new System.Windows.Forms.ComboBox();
         this.pnlSuche_Dateien_txtDateiname = new System.Windows.Forms.TextBox();
         this.pnlSuche_Dateien_lblDateiName = new System.Windows.Forms.Label();
         this.pnlSuche_Dateien_pBoxPfeilRe = new System.Windows.Forms.PictureBox();
         this.cmsSuchOpt = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.pBoxSuchOpt_cMS_Index = new System.Windows.Forms.ToolStripMenuItem();
         this.pBoxSuchOpt_cMS_Volltext = new System.Windows.Forms.ToolStripMenuItem();
         this.pBoxSuchOpt_cMS_Kat = new System.Windows.Forms.ToolStripMenuItem();
         this.pBoxSuchOpt_cMS_Autor = new System.Windows.Forms.ToolStripMenuItem();
         this.pBoxSuchOpt_cMS_Dateien = new System.Windows.Forms.ToolStripMenuItem();
         this.mclSuche = new System.Windows.Forms.MonthCalendar();
         this.pnlDTP = new System.Windows.Forms.Panel();
         this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
         this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
         this.cmsDateiAktionen = new System.Windows.Forms.ContextMenuStrip(this.components);
         this.cmsDateiAktionen_Open = new System.Windows.Forms.ToolStripMenuItem();
         this.cmsDateiAktionen_Safe = new System.Windows.Forms.ToolStripMenuItem();
         this.cmsDateiAktionen_SafeAll = new System.Windows.Forms.ToolStripMenuItem();
         this.cmsDateiAktionen_Sent = new System.Windows.Forms.ToolStripMenuItem();
         this.cmsDateiAktionen_SentAll = new System.Windows.Forms.ToolStripMenuItem();
         this.cmsDateiAktionen_SucheDS = new System.Windows.Forms.ToolStripMenuItem();
         this.cmsDateiAktionen_Eigenschaften = new System.Windows.Forms.ToolStripMenuItem();
         this.pnlLsgBack = new System.Windows.Forms.Panel();
         this.pBox_ChangeUserGroup = new System.Windows.Forms.PictureBox();
         this.pBoxPrint = new System.Windows.Forms.PictureBox();
         this.pBoxFavorit = new System.Windows.Forms.PictureBox();
         this.pBoxNurLsg = new System.Windows.Forms.PictureBox();
         this.pBoxLog = new System.Windows.Forms.PictureBox();
         this.pBoxSuchen = new System.Windows.Forms.PictureBox();
         this.z_lbl_pBoxUserGroupsV = new System.Windows.Forms.Label();
         this.z_lbl_pBoxUserGroupsH = new System.Windows.Forms.Label();
         this.pBox_Secure = new System.Windows.Forms.PictureBox();
         this.pnlDSInfo = new System.Windows.Forms.Panel();
         this.pnlLsgBack_Linie = new System.Windows.Forms.Label();
         this.lblLinie_DSInfo = new System.Windows.Forms.Label();
         this.lblGeaendert2 = new System.Windows.Forms.Label();
         this.lblErstellt2 = new System.Windows.Forms.Label();
         this.txtDSNr = new System.Windows.Forms.TextBox();
         this.txtDSNr2 = new System.Windows.Forms.TextBox();
         this.z_lblLsgH = new System.Windows.Forms.Label();
         this.z_lblLsgV = new System.Windows.Forms.Label();
         this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
         this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
         this.TimerUngelesen = new System.Windows.Forms.Timer(this.components);
         this.TabreiterIndex = new System.Windows.Forms.Label();
         this.TabreiterKategorien = new System.Windows.Forms.Label();
         this.TabPanelKatIndex = new System.Windows.Forms.Panel();
         this.TabPanelKatIndex_RahmenUnten = new System.Windows.Forms.Label();
         this.TabPanelKatIndex_RahmenRechts = new System.Windows.Forms.Label();
         this.TabPanelKatIndex_RahmenLinks = new System.Windows.Forms.Label();
         this.TabPanelKatIndex_dgvKat = new System.Windows.Forms.DataGridView();
         this.TabPanelKatIndex_dgvKat_colID = new System.Windows.Forms.DataGridViewLinkColumn();
         this.TabPanelKatIndex_dgvKat_colKat = new System.Windows.Forms.DataGridViewLinkColumn();
         this.lblLinie2 = new System.Windows.Forms.Label();
         this.printDocument1 = new System.Drawing.Printing.PrintDocument();
         this.z_lblTabreiterIndexH = new System.Windows.Forms.Label();
         this.z_lblTabreiterKatH = new System.Windows.Forms.Label();
         this.z_lblTabreiterIndexV = new System.Windows.Forms.Label();
         this.z_lblTabreiterKatV = new System.Windows.Forms.Label();
         this.z_lblThemenH = new System.Windows.Forms.Label();
         this.z_lblKontaktH = new System.Windows.Forms.Label();
         this.z_lblDateienH = new System.Windows.Forms.Label();
         this.z_lblTerminH = new System.Windows.Forms.Label();
         this.pnlLsg_ms_Suchopt = new System.Windows.Forms.MenuStrip();
         this.pnlLsg_ms_Suchopt_tsi = new System.Windows.Forms.ToolStripMenuItem();
         this.pnlSuche_Index_lstIndex1 = new System.Windows.Forms.ListBox();
         this.lblLinie3 = new System.Windows.Forms.Label();
         this.dgvPersonen = new System.Windows.Forms.DataGridView();
         this.dgvPersonen_colGrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvPersonen_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.dgvPersonen_colIcon = new System.Windows.Forms.DataGridViewImageColumn();
         this.dgvPersonen_colAnzeige = new System.Windows.Forms.DataGridViewLinkColumn();
         this.dgvDateien = new System.Windows.Forms.DataGridView();
         this.pnlLsgE_dgvDokus_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
         this.pnlLsgE_dgvDokus_colIco = new System.Windows.Forms.DataGridViewImageColumn();
         this.pnlLsgE_dgvDokus_colName = new System.Windows.Forms.DataGridViewLinkColumn();
         this.pnlLsgE_dgvDokus_colGo = new System.Windows.Forms.DataGridViewImageColumn();
         this.lblKontakte = new System.Windows.Forms.Label();
         this.lblDokus = new System.Windows.Forms.Label();
         this.Panel1 = new System.Windows.Forms.Panel();
         this.pBox_ChangeKat = new System.Windows.Forms.PictureBox();
         this.pBox_ChangeThema = new System.Windows.Forms.PictureBox();
         this.TabPanel = new System.Windows.Forms.Panel();
         this.TabPanel_Grundlinie = new System.Windows.Forms.Label();
         this.pnlSuche_Volltext = new System.Windows.Forms.Panel();
         this.pnlSuche_Volltext_cboSuchOpt = new System.Windows.Forms.ComboBox();
         this.pnlSuche_Volltext_ms = new System.Windows.Forms.MenuStrip();
         this.pnlSuche_Volltext_msSuche_tsiSuchen = new System.Windows.Forms.ToolStripMenuItem();
         this.pnlSuche_Volltext_txtVolltext = new System.Windows.Forms.TextBox();
         this.pnlSuche_Volltext_lblVolltext = new System.Windows.Forms.Label();
         this.Panel2 = new System.Windows.Forms.Panel();
         this.pBox_ChangeLsg = new System.Windows.Forms.PictureBox();
         this.pBoxZoomIn = new System.Windows.Forms.PictureBox();
         this.Panel2_lblScale100 = new System.Windows.Forms.Label();
         this.Panel2_lblScale150 = new System.Windows.Forms.Label();
         this.Panel2_lblScale75 = new System.Windows.Forms.Label();
         this.Panel2_lblScale125 = new System.Windows.Forms.Label();
         this.pBoxZoomOut = new System.Windows.Forms.PictureBox();
         this.trackBar1 = new System.Windows.Forms.TrackBar();
         this.Panel3 = new System.Windows.Forms.Panel();
         this.pBox_ChangeTermin = new System.Windows.Forms.PictureBox();
         this.pBox_ChangeDokus = new System.Windows.Forms.PictureBox();
         this.pBox_ChangeKontakte = new System.Windows.Forms.PictureBox();
         this.lblChangeAutor = new System.Windows.Forms.Label();
         this.pBoxChangeAutor = new System.Windows.Forms.PictureBox();
         this.lblAlle = new System.Windows.Forms.Label();
         this.pBoxAlle = new System.Windows.Forms.PictureBox();
         this.lblTermine = new System.Windows.Forms.Label();
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.printDialog1 = new System.Windows.Forms.PrintDialog();
         this.timerIndexListe = new System.Windows.Forms.Timer(this.components);
         this.timerDateiListe = new System.Windows.Forms.Timer(this.components);
         this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
         this.pBoxSplitter2 = new System.Windows.Forms.PictureBox();
         this.pBoxSplitter1 = new System.Windows.Forms.PictureBox();
         this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
         this.pnlSuche_Index_lstIndex2 = new System.Windows.Forms.ListBox();
         ((System.ComponentModel.ISupportInitialize)(this.TabPanelKatIndex_dgvIndex)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).BeginInit();
         this.pnlSuche_Index.SuspendLayout();
         this.pnlSuche_Kat.SuspendLayout();
         this.pnlSuche_Kat_ms.SuspendLayout();
         this.pnlSuche_DatumAutor.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxDatumDel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBox_vor)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBox_rueck)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxAutorDel)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxDatumBis)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxDatumVon)).BeginInit();
         this.pnlSuche_DatumAutor_ms.SuspendLayout();
         this.pnlSuche_Dateien.SuspendLayout();
         this.pnlSuche_Dateien_ms.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_Dateien_pBoxPfeilRe)).BeginInit();
         this.cmsSuchOpt.SuspendLayout();
         this.pnlDTP.SuspendLayout();
         this.cmsDateiAktionen.SuspendLayout();
         this.pnlLsgBack.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeUserGroup)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxPrint)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxFavorit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxNurLsg)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxLog)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxSuchen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_Secure)).BeginInit();
         this.pnlDSInfo.SuspendLayout();
         this.TabPanelKatIndex.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.TabPanelKatIndex_dgvKat)).BeginInit();
         this.pnlLsg_ms_Suchopt.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvPersonen)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvDateien)).BeginInit();
         this.Panel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeKat)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeThema)).BeginInit();
         this.TabPanel.SuspendLayout();
         this.pnlSuche_Volltext.SuspendLayout();
         this.pnlSuche_Volltext_ms.SuspendLayout();
         this.Panel2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeLsg)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomIn)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomOut)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
         this.Panel3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeTermin)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeDokus)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeKontakte)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxChangeAutor)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxAlle)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxSplitter2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxSplitter1)).BeginInit();
         this.SuspendLayout();
         // 
         // lblGeaendert
         // 
         this.lblGeaendert.BackColor = System.Drawing.Color.Transparent;
         this.lblGeaendert.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblGeaendert.ForeColor = System.Drawing.Color.DimGray;
         this.lblGeaendert.Location = new System.Drawing.Point(12, 101);
         this.lblGeaendert.Name = "lblGeaendert";
         this.lblGeaendert.Size = new System.Drawing.Size(223, 30);
         this.lblGeaendert.TabIndex = 55;
         this.lblGeaendert.Text = "geändert:";
         this.lblGeaendert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lblErstellt
         // 
         this.lblErstellt.BackColor = System.Drawing.Color.Transparent;
         this.lblErstellt.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblErstellt.ForeColor = System.Drawing.Color.DimGray;
         this.lblErstellt.Location = new System.Drawing.Point(12, 36);
         this.lblErstellt.Name = "lblErstellt";
         this.lblErstellt.Size = new System.Drawing.Size(223, 30);
         this.lblErstellt.TabIndex = 54;
         this.lblErstellt.Text = "erstellt:";
         this.lblErstellt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // TabPanelKatIndex_dgvIndex
         // 
         this.TabPanelKatIndex_dgvIndex.AllowUserToAddRows = false;
         this.TabPanelKatIndex_dgvIndex.AllowUserToDeleteRows = false;
         this.TabPanelKatIndex_dgvIndex.AllowUserToResizeColumns = false;
         this.TabPanelKatIndex_dgvIndex.AllowUserToResizeRows = false;
         this.TabPanelKatIndex_dgvIndex.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.TabPanelKatIndex_dgvIndex.BackgroundColor = System.Drawing.Color.LightSteelBlue;
         this.TabPanelKatIndex_dgvIndex.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.TabPanelKatIndex_dgvIndex.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.TabPanelKatIndex_dgvIndex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.TabPanelKatIndex_dgvIndex.ColumnHeadersVisible = false;
         this.TabPanelKatIndex_dgvIndex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TabPanelKatIndex_dgvIndex_colID,
            this.TabPanelKatIndex_dgvIndex_colIndex});
         this.TabPanelKatIndex_dgvIndex.Cursor = System.Windows.Forms.Cursors.Default;
         this.TabPanelKatIndex_dgvIndex.GridColor = System.Drawing.Color.DarkGray;
         this.TabPanelKatIndex_dgvIndex.Location = new System.Drawing.Point(4, 4);
         this.TabPanelKatIndex_dgvIndex.Name = "TabPanelKatIndex_dgvIndex";
         this.TabPanelKatIndex_dgvIndex.ReadOnly = true;
         this.TabPanelKatIndex_dgvIndex.RowHeadersVisible = false;
         this.TabPanelKatIndex_dgvIndex.RowHeadersWidth = 62;
         this.TabPanelKatIndex_dgvIndex.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
         this.TabPanelKatIndex_dgvIndex.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TabPanelKatIndex_dgvIndex.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvIndex.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
         this.TabPanelKatIndex_dgvIndex.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvIndex.RowTemplate.Height = 15;
         this.TabPanelKatIndex_dgvIndex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.TabPanelKatIndex_dgvIndex.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
         this.TabPanelKatIndex_dgvIndex.Size = new System.Drawing.Size(392, 107);
         this.TabPanelKatIndex_dgvIndex.TabIndex = 20;
         this.TabPanelKatIndex_dgvIndex.Visible = false;
         this.TabPanelKatIndex_dgvIndex.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIndex_CellContentClick);
         this.TabPanelKatIndex_dgvIndex.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.TabPanelKatIndex_dgvIndex_CellMouseEnter);
         this.TabPanelKatIndex_dgvIndex.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.TabPanelKatIndex_dgvIndex_CellMouseLeave);
         // 
         // TabPanelKatIndex_dgvIndex_colID
         // 
         this.TabPanelKatIndex_dgvIndex_colID.HeaderText = "";
         this.TabPanelKatIndex_dgvIndex_colID.MinimumWidth = 8;
         this.TabPanelKatIndex_dgvIndex_colID.Name = "TabPanelKatIndex_dgvIndex_colID";
         this.TabPanelKatIndex_dgvIndex_colID.ReadOnly = true;
         this.TabPanelKatIndex_dgvIndex_colID.Visible = false;
         this.TabPanelKatIndex_dgvIndex_colID.Width = 150;
         // 
         // TabPanelKatIndex_dgvIndex_colIndex
         // 
         this.TabPanelKatIndex_dgvIndex_colIndex.ActiveLinkColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvIndex_colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.TabPanelKatIndex_dgvIndex_colIndex.HeaderText = "Index";
         this.TabPanelKatIndex_dgvIndex_colIndex.LinkColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvIndex_colIndex.MinimumWidth = 8;
         this.TabPanelKatIndex_dgvIndex_colIndex.Name = "TabPanelKatIndex_dgvIndex_colIndex";
         this.TabPanelKatIndex_dgvIndex_colIndex.ReadOnly = true;
         this.TabPanelKatIndex_dgvIndex_colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.TabPanelKatIndex_dgvIndex_colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.TabPanelKatIndex_dgvIndex_colIndex.VisitedLinkColor = System.Drawing.Color.Navy;
         // 
         // rxtLsg
         // 
         this.rxtLsg.BackColor = System.Drawing.Color.White;
         this.rxtLsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.rxtLsg.Cursor = System.Windows.Forms.Cursors.IBeam;
         this.rxtLsg.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.rxtLsg.ForeColor = System.Drawing.Color.Navy;
         this.rxtLsg.Location = new System.Drawing.Point(4, 4);
         this.rxtLsg.Name = "rxtLsg";
         this.rxtLsg.ReadOnly = true;
         this.rxtLsg.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
         this.rxtLsg.Size = new System.Drawing.Size(700, 175);
         this.rxtLsg.TabIndex = 16;
         this.rxtLsg.Text = "";
         this.rxtLsg.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rxtLsg_LinkClicked);
         this.rxtLsg.VScroll += new System.EventHandler(this.rxtLsg_VScroll);
         this.rxtLsg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rxtLsg_KeyDown);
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
            this.pnlLsg_dgvThemen_colIndex,
            this.pnlLsg_dgvThemen_colPic,
            this.pnlLsg_dgvThemen_col2,
            this.pnlLsg_dgvThemen_colStatus,
            this.pnlLsg_dgvThemen_colNew});
         this.dgvThemen.Cursor = System.Windows.Forms.Cursors.Default;
         this.dgvThemen.GridColor = System.Drawing.Color.DarkGray;
         this.dgvThemen.Location = new System.Drawing.Point(111, 69);
         this.dgvThemen.MultiSelect = false;
         this.dgvThemen.Name = "dgvThemen";
         this.dgvThemen.ReadOnly = true;
         this.dgvThemen.RowHeadersVisible = false;
         this.dgvThemen.RowHeadersWidth = 62;
         this.dgvThemen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
         this.dgvThemen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgvThemen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
         this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
         this.dgvThemen.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvThemen.RowTemplate.Height = 20;
         this.dgvThemen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.dgvThemen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvThemen.Size = new System.Drawing.Size(600, 150);
         this.dgvThemen.TabIndex = 15;
         this.dgvThemen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThemen_CellDoubleClick);
         this.dgvThemen.SelectionChanged += new System.EventHandler(this.dgvThemen_SelectionChanged);
         // 
         // pnlLsg_dgvThemen_colIndex
         // 
         this.pnlLsg_dgvThemen_colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
         this.pnlLsg_dgvThemen_colIndex.HeaderText = "";
         this.pnlLsg_dgvThemen_colIndex.MinimumWidth = 2;
         this.pnlLsg_dgvThemen_colIndex.Name = "pnlLsg_dgvThemen_colIndex";
         this.pnlLsg_dgvThemen_colIndex.ReadOnly = true;
         this.pnlLsg_dgvThemen_colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.pnlLsg_dgvThemen_colIndex.Visible = false;
         this.pnlLsg_dgvThemen_colIndex.Width = 2;
         // 
         // pnlLsg_dgvThemen_colPic
         // 
         this.pnlLsg_dgvThemen_colPic.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
         dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle1.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle1.NullValue")));
         dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.pnlLsg_dgvThemen_colPic.DefaultCellStyle = dataGridViewCellStyle1;
         this.pnlLsg_dgvThemen_colPic.HeaderText = "";
         this.pnlLsg_dgvThemen_colPic.MinimumWidth = 16;
         this.pnlLsg_dgvThemen_colPic.Name = "pnlLsg_dgvThemen_colPic";
         this.pnlLsg_dgvThemen_colPic.ReadOnly = true;
         this.pnlLsg_dgvThemen_colPic.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.pnlLsg_dgvThemen_colPic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.pnlLsg_dgvThemen_colPic.Width = 16;
         // 
         // pnlLsg_dgvThemen_col2
         // 
         this.pnlLsg_dgvThemen_col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.pnlLsg_dgvThemen_col2.HeaderText = "";
         this.pnlLsg_dgvThemen_col2.MinimumWidth = 8;
         this.pnlLsg_dgvThemen_col2.Name = "pnlLsg_dgvThemen_col2";
         this.pnlLsg_dgvThemen_col2.ReadOnly = true;
         // 
         // pnlLsg_dgvThemen_colStatus
         // 
         this.pnlLsg_dgvThemen_colStatus.HeaderText = "";
         this.pnlLsg_dgvThemen_colStatus.MinimumWidth = 8;
         this.pnlLsg_dgvThemen_colStatus.Name = "pnlLsg_dgvThemen_colStatus";
         this.pnlLsg_dgvThemen_colStatus.ReadOnly = true;
         this.pnlLsg_dgvThemen_colStatus.Visible = false;
         this.pnlLsg_dgvThemen_colStatus.Width = 150;
         // 
         // pnlLsg_dgvThemen_colNew
         // 
         this.pnlLsg_dgvThemen_colNew.HeaderText = "";
         this.pnlLsg_dgvThemen_colNew.MinimumWidth = 8;
         this.pnlLsg_dgvThemen_colNew.Name = "pnlLsg_dgvThemen_colNew";
         this.pnlLsg_dgvThemen_colNew.ReadOnly = true;
         this.pnlLsg_dgvThemen_colNew.Visible = false;
         this.pnlLsg_dgvThemen_colNew.Width = 150;
         // 
         // lblLsg
         // 
         this.lblLsg.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblLsg.Location = new System.Drawing.Point(1, 17);
         this.lblLsg.Margin = new System.Windows.Forms.Padding(0);
         this.lblLsg.Name = "lblLsg";
         this.lblLsg.Size = new System.Drawing.Size(107, 30);
         this.lblLsg.TabIndex = 48;
         this.lblLsg.Text = "Lösung:";
         this.lblLsg.TextAlign = System.Drawing.ContentAlignment.TopRight;
         this.lblLsg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // lblThemen2
         // 
         this.lblThemen2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblThemen2.Location = new System.Drawing.Point(1, 80);
         this.lblThemen2.Margin = new System.Windows.Forms.Padding(0);
         this.lblThemen2.Name = "lblThemen2";
         this.lblThemen2.Size = new System.Drawing.Size(107, 30);
         this.lblThemen2.TabIndex = 45;
         this.lblThemen2.Text = "Themen:";
         this.lblThemen2.TextAlign = System.Drawing.ContentAlignment.TopRight;
         this.lblThemen2.DoubleClick += new System.EventHandler(this.lblThemen2_DoubleClick);
         this.lblThemen2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // pnlSuche_Index
         // 
         this.pnlSuche_Index.Controls.Add(this.pnlSuche_Index_lblUnd1);
         this.pnlSuche_Index.Controls.Add(this.pnlSuche_Index_txtIndex2);
         this.pnlSuche_Index.Controls.Add(this.pnlSuche_Index_txtIndex1);
         this.pnlSuche_Index.Controls.Add(this.pnlSuche_Index_lblIndex);
         this.pnlSuche_Index.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_Index.Location = new System.Drawing.Point(113, 9);
         this.pnlSuche_Index.Name = "pnlSuche_Index";
         this.pnlSuche_Index.Size = new System.Drawing.Size(1100, 40);
         this.pnlSuche_Index.TabIndex = 20;
         this.pnlSuche_Index.TabStop = true;
         this.pnlSuche_Index.Visible = false;
         this.pnlSuche_Index.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // pnlSuche_Index_lblUnd1
         // 
         this.pnlSuche_Index_lblUnd1.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Index_lblUnd1.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Index_lblUnd1.Location = new System.Drawing.Point(317, 5);
         this.pnlSuche_Index_lblUnd1.Name = "pnlSuche_Index_lblUnd1";
         this.pnlSuche_Index_lblUnd1.Size = new System.Drawing.Size(35, 26);
         this.pnlSuche_Index_lblUnd1.TabIndex = 24;
         this.pnlSuche_Index_lblUnd1.Text = "&&";
         this.pnlSuche_Index_lblUnd1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlSuche_Index_txtIndex2
         // 
         this.pnlSuche_Index_txtIndex2.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Index_txtIndex2.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Index_txtIndex2.Location = new System.Drawing.Point(359, 5);
         this.pnlSuche_Index_txtIndex2.Name = "pnlSuche_Index_txtIndex2";
         this.pnlSuche_Index_txtIndex2.Size = new System.Drawing.Size(250, 26);
         this.pnlSuche_Index_txtIndex2.TabIndex = 2;
         this.pnlSuche_Index_txtIndex2.WordWrap = false;
         this.pnlSuche_Index_txtIndex2.TextChanged += new System.EventHandler(this.pnlSuche_Index_txtIndex2_TextChanged);
         this.pnlSuche_Index_txtIndex2.Enter += new System.EventHandler(this.pnlSuche_Index_txtIndex2_Enter);
         this.pnlSuche_Index_txtIndex2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlSuche_Index_txtIndex2_KeyDown);
         this.pnlSuche_Index_txtIndex2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlSuche_Index_txtIndex2_KeyPress);
         this.pnlSuche_Index_txtIndex2.Leave += new System.EventHandler(this.pnlSuche_Index_txtIndex2_Leave);
         // 
         // pnlSuche_Index_txtIndex1
         // 
         this.pnlSuche_Index_txtIndex1.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Index_txtIndex1.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Index_txtIndex1.Location = new System.Drawing.Point(61, 5);
         this.pnlSuche_Index_txtIndex1.Name = "pnlSuche_Index_txtIndex1";
         this.pnlSuche_Index_txtIndex1.Size = new System.Drawing.Size(250, 26);
         this.pnlSuche_Index_txtIndex1.TabIndex = 0;
         this.pnlSuche_Index_txtIndex1.WordWrap = false;
         this.pnlSuche_Index_txtIndex1.TextChanged += new System.EventHandler(this.pnlSuche_Index_txtIndex1_TextChanged);
         this.pnlSuche_Index_txtIndex1.Enter += new System.EventHandler(this.pnlSuche_Index_txtIndex1_Enter);
         this.pnlSuche_Index_txtIndex1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlSuche_Index_txtIndex1_KeyDown);
         this.pnlSuche_Index_txtIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlSuche_Index_txtIndex1_KeyPress);
         this.pnlSuche_Index_txtIndex1.Leave += new System.EventHandler(this.pnlSuche_Index_txtIndex1_Leave);
         // 
         // pnlSuche_Index_lblIndex
         // 
         this.pnlSuche_Index_lblIndex.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Index_lblIndex.Location = new System.Drawing.Point(4, 3);
         this.pnlSuche_Index_lblIndex.Name = "pnlSuche_Index_lblIndex";
         this.pnlSuche_Index_lblIndex.Size = new System.Drawing.Size(60, 30);
         this.pnlSuche_Index_lblIndex.TabIndex = 21;
         this.pnlSuche_Index_lblIndex.Text = "Index:";
         this.pnlSuche_Index_lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.pnlSuche_Index_lblIndex.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // pnlSuche_Kat
         // 
         this.pnlSuche_Kat.Controls.Add(this.pnlSuche_Kat_ms);
         this.pnlSuche_Kat.Controls.Add(this.pnlSuche_Kat_lblKategorien);
         this.pnlSuche_Kat.Controls.Add(this.pnlSuche_Kat_txtKat);
         this.pnlSuche_Kat.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_Kat.Location = new System.Drawing.Point(113, 9);
         this.pnlSuche_Kat.Name = "pnlSuche_Kat";
         this.pnlSuche_Kat.Size = new System.Drawing.Size(1100, 40);
         this.pnlSuche_Kat.TabIndex = 37;
         this.pnlSuche_Kat.Visible = false;
         // 
         // pnlSuche_Kat_ms
         // 
         this.pnlSuche_Kat_ms.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Kat_ms.Dock = System.Windows.Forms.DockStyle.None;
         this.pnlSuche_Kat_ms.Font = new System.Drawing.Font("Segoe UI", 12F);
         this.pnlSuche_Kat_ms.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.pnlSuche_Kat_ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlSuche_Kat_ms_tsiSuchen});
         this.pnlSuche_Kat_ms.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
         this.pnlSuche_Kat_ms.Location = new System.Drawing.Point(790, -2);
         this.pnlSuche_Kat_ms.Name = "pnlSuche_Kat_ms";
         this.pnlSuche_Kat_ms.Size = new System.Drawing.Size(136, 41);
         this.pnlSuche_Kat_ms.TabIndex = 727;
         this.pnlSuche_Kat_ms.Tag = "true";
         this.pnlSuche_Kat_ms.Text = "menuStrip1";
         // 
         // pnlSuche_Kat_ms_tsiSuchen
         // 
         this.pnlSuche_Kat_ms_tsiSuchen.AutoSize = false;
         this.pnlSuche_Kat_ms_tsiSuchen.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Kat_ms_tsiSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pnlSuche_Kat_ms_tsiSuchen.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_Kat_ms_tsiSuchen.Image = global::Cyvolor.Properties.Resources.Suchen_16;
         this.pnlSuche_Kat_ms_tsiSuchen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.pnlSuche_Kat_ms_tsiSuchen.Name = "pnlSuche_Kat_ms_tsiSuchen";
         this.pnlSuche_Kat_ms_tsiSuchen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
         this.pnlSuche_Kat_ms_tsiSuchen.Size = new System.Drawing.Size(130, 37);
         this.pnlSuche_Kat_ms_tsiSuchen.Tag = "false";
         this.pnlSuche_Kat_ms_tsiSuchen.Text = "  &suchen  ";
         this.pnlSuche_Kat_ms_tsiSuchen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.pnlSuche_Kat_ms_tsiSuchen.Click += new System.EventHandler(this.pnlSuche_Kat_ms_tsiSuchen_Click);
         this.pnlSuche_Kat_ms_tsiSuchen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseDown);
         this.pnlSuche_Kat_ms_tsiSuchen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseUp);
         // 
         // pnlSuche_Kat_lblKategorien
         // 
         this.pnlSuche_Kat_lblKategorien.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Kat_lblKategorien.Location = new System.Drawing.Point(0, 3);
         this.pnlSuche_Kat_lblKategorien.Name = "pnlSuche_Kat_lblKategorien";
         this.pnlSuche_Kat_lblKategorien.Size = new System.Drawing.Size(100, 30);
         this.pnlSuche_Kat_lblKategorien.TabIndex = 38;
         this.pnlSuche_Kat_lblKategorien.Text = "Kategorie:";
         this.pnlSuche_Kat_lblKategorien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pnlSuche_Kat_txtKat
         // 
         this.pnlSuche_Kat_txtKat.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Kat_txtKat.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Kat_txtKat.Location = new System.Drawing.Point(98, 5);
         this.pnlSuche_Kat_txtKat.Name = "pnlSuche_Kat_txtKat";
         this.pnlSuche_Kat_txtKat.ReadOnly = true;
         this.pnlSuche_Kat_txtKat.Size = new System.Drawing.Size(675, 26);
         this.pnlSuche_Kat_txtKat.TabIndex = 913;
         // 
         // pnlSuche_DatumAutor
         // 
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_pBoxDatumDel);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_Linie1);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_pBox_vor);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_pBox_rueck);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_MtxtDatumBis);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_MtxtDatumVon);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_pBoxAutorDel);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_txtDSNr);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_cboAutoren);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_pBoxDatumBis);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_pBoxDatumVon);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_ms);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_lblDatumMinus);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_lblAutor);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_lblDSNr);
         this.pnlSuche_DatumAutor.Controls.Add(this.pnlSuche_DatumAutor_lblDatum);
         this.pnlSuche_DatumAutor.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_DatumAutor.Location = new System.Drawing.Point(113, 9);
         this.pnlSuche_DatumAutor.Name = "pnlSuche_DatumAutor";
         this.pnlSuche_DatumAutor.Size = new System.Drawing.Size(1100, 40);
         this.pnlSuche_DatumAutor.TabIndex = 29;
         this.pnlSuche_DatumAutor.Visible = false;
         // 
         // pnlSuche_DatumAutor_pBoxDatumDel
         // 
         this.pnlSuche_DatumAutor_pBoxDatumDel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pnlSuche_DatumAutor_pBoxDatumDel.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
         this.pnlSuche_DatumAutor_pBoxDatumDel.Location = new System.Drawing.Point(483, 7);
         this.pnlSuche_DatumAutor_pBoxDatumDel.Name = "pnlSuche_DatumAutor_pBoxDatumDel";
         this.pnlSuche_DatumAutor_pBoxDatumDel.Size = new System.Drawing.Size(24, 24);
         this.pnlSuche_DatumAutor_pBoxDatumDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_DatumAutor_pBoxDatumDel.TabIndex = 701;
         this.pnlSuche_DatumAutor_pBoxDatumDel.TabStop = false;
         this.pnlSuche_DatumAutor_pBoxDatumDel.Click += new System.EventHandler(this.pnlSuche_DatumAutor_pBoxDatumDel_Click);
         // 
         // pnlSuche_DatumAutor_Linie1
         // 
         this.pnlSuche_DatumAutor_Linie1.BackColor = System.Drawing.Color.LightSlateGray;
         this.pnlSuche_DatumAutor_Linie1.ForeColor = System.Drawing.Color.LightSlateGray;
         this.pnlSuche_DatumAutor_Linie1.Location = new System.Drawing.Point(178, 5);
         this.pnlSuche_DatumAutor_Linie1.Name = "pnlSuche_DatumAutor_Linie1";
         this.pnlSuche_DatumAutor_Linie1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.pnlSuche_DatumAutor_Linie1.Size = new System.Drawing.Size(1, 22);
         this.pnlSuche_DatumAutor_Linie1.TabIndex = 31;
         this.pnlSuche_DatumAutor_Linie1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pnlSuche_DatumAutor_pBox_vor
         // 
         this.pnlSuche_DatumAutor_pBox_vor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pnlSuche_DatumAutor_pBox_vor.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pnlSuche_DatumAutor_pBox_vor.Image = global::Cyvolor.Properties.Resources.Forward_16;
         this.pnlSuche_DatumAutor_pBox_vor.Location = new System.Drawing.Point(138, 7);
         this.pnlSuche_DatumAutor_pBox_vor.Name = "pnlSuche_DatumAutor_pBox_vor";
         this.pnlSuche_DatumAutor_pBox_vor.Size = new System.Drawing.Size(24, 24);
         this.pnlSuche_DatumAutor_pBox_vor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_DatumAutor_pBox_vor.TabIndex = 908;
         this.pnlSuche_DatumAutor_pBox_vor.TabStop = false;
         this.pnlSuche_DatumAutor_pBox_vor.Click += new System.EventHandler(this.pnlSuche_DatumAutor_pBox_vor_Click);
         this.pnlSuche_DatumAutor_pBox_vor.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSuche_DatumAutor_pBox_vor_Paint);
         // 
         // pnlSuche_DatumAutor_pBox_rueck
         // 
         this.pnlSuche_DatumAutor_pBox_rueck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pnlSuche_DatumAutor_pBox_rueck.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pnlSuche_DatumAutor_pBox_rueck.Image = global::Cyvolor.Properties.Resources.Backward_16;
         this.pnlSuche_DatumAutor_pBox_rueck.Location = new System.Drawing.Point(36, 7);
         this.pnlSuche_DatumAutor_pBox_rueck.Name = "pnlSuche_DatumAutor_pBox_rueck";
         this.pnlSuche_DatumAutor_pBox_rueck.Size = new System.Drawing.Size(24, 24);
         this.pnlSuche_DatumAutor_pBox_rueck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_DatumAutor_pBox_rueck.TabIndex = 907;
         this.pnlSuche_DatumAutor_pBox_rueck.TabStop = false;
         this.pnlSuche_DatumAutor_pBox_rueck.Click += new System.EventHandler(this.pnlSuche_DatumAutor_pBox_rueck_Click);
         this.pnlSuche_DatumAutor_pBox_rueck.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSuche_DatumAutor_pBox_rueck_Paint);
         // 
         // pnlSuche_DatumAutor_MtxtDatumBis
         // 
         this.pnlSuche_DatumAutor_MtxtDatumBis.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
         this.pnlSuche_DatumAutor_MtxtDatumBis.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_DatumAutor_MtxtDatumBis.Location = new System.Drawing.Point(373, 5);
         this.pnlSuche_DatumAutor_MtxtDatumBis.Mask = "00/00/0000";
         this.pnlSuche_DatumAutor_MtxtDatumBis.Name = "pnlSuche_DatumAutor_MtxtDatumBis";
         this.pnlSuche_DatumAutor_MtxtDatumBis.Size = new System.Drawing.Size(76, 26);
         this.pnlSuche_DatumAutor_MtxtDatumBis.TabIndex = 10;
         this.pnlSuche_DatumAutor_MtxtDatumBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.pnlSuche_DatumAutor_MtxtDatumBis.ValidatingType = typeof(System.DateTime);
         this.pnlSuche_DatumAutor_MtxtDatumBis.TextChanged += new System.EventHandler(this.pnlSuche_DatumAutor_MtxtDatumBis_TextChanged);
         // 
         // pnlSuche_DatumAutor_MtxtDatumVon
         // 
         this.pnlSuche_DatumAutor_MtxtDatumVon.BackColor = System.Drawing.Color.White;
         this.pnlSuche_DatumAutor_MtxtDatumVon.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
         this.pnlSuche_DatumAutor_MtxtDatumVon.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_DatumAutor_MtxtDatumVon.Location = new System.Drawing.Point(249, 5);
         this.pnlSuche_DatumAutor_MtxtDatumVon.Mask = "00/00/0000";
         this.pnlSuche_DatumAutor_MtxtDatumVon.Name = "pnlSuche_DatumAutor_MtxtDatumVon";
         this.pnlSuche_DatumAutor_MtxtDatumVon.Size = new System.Drawing.Size(76, 26);
         this.pnlSuche_DatumAutor_MtxtDatumVon.TabIndex = 9;
         this.pnlSuche_DatumAutor_MtxtDatumVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.pnlSuche_DatumAutor_MtxtDatumVon.ValidatingType = typeof(System.DateTime);
         this.pnlSuche_DatumAutor_MtxtDatumVon.TextChanged += new System.EventHandler(this.pnlSuche_DatumAutor_MtxtDatumVon_TextChanged);
         // 
         // pnlSuche_DatumAutor_pBoxAutorDel
         // 
         this.pnlSuche_DatumAutor_pBoxAutorDel.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pnlSuche_DatumAutor_pBoxAutorDel.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
         this.pnlSuche_DatumAutor_pBoxAutorDel.Location = new System.Drawing.Point(768, 7);
         this.pnlSuche_DatumAutor_pBoxAutorDel.Name = "pnlSuche_DatumAutor_pBoxAutorDel";
         this.pnlSuche_DatumAutor_pBoxAutorDel.Size = new System.Drawing.Size(24, 24);
         this.pnlSuche_DatumAutor_pBoxAutorDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_DatumAutor_pBoxAutorDel.TabIndex = 710;
         this.pnlSuche_DatumAutor_pBoxAutorDel.TabStop = false;
         this.pnlSuche_DatumAutor_pBoxAutorDel.Click += new System.EventHandler(this.pnlSuche_DatumAutor_pBoxAutorDel_Click);
         // 
         // pnlSuche_DatumAutor_txtDSNr
         // 
         this.pnlSuche_DatumAutor_txtDSNr.BackColor = System.Drawing.Color.White;
         this.pnlSuche_DatumAutor_txtDSNr.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_DatumAutor_txtDSNr.Location = new System.Drawing.Point(64, 5);
         this.pnlSuche_DatumAutor_txtDSNr.Name = "pnlSuche_DatumAutor_txtDSNr";
         this.pnlSuche_DatumAutor_txtDSNr.Size = new System.Drawing.Size(61, 26);
         this.pnlSuche_DatumAutor_txtDSNr.TabIndex = 8;
         this.pnlSuche_DatumAutor_txtDSNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.pnlSuche_DatumAutor_txtDSNr.TextChanged += new System.EventHandler(this.pnlSuche_DatumAutor_txtDSNr_TextChanged);
         this.pnlSuche_DatumAutor_txtDSNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlSuche_DatumAutor_txtDSNr_KeyPress);
         // 
         // pnlSuche_DatumAutor_cboAutoren
         // 
         this.pnlSuche_DatumAutor_cboAutoren.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.pnlSuche_DatumAutor_cboAutoren.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.pnlSuche_DatumAutor_cboAutoren.BackColor = System.Drawing.Color.White;
         this.pnlSuche_DatumAutor_cboAutoren.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.pnlSuche_DatumAutor_cboAutoren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.pnlSuche_DatumAutor_cboAutoren.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_DatumAutor_cboAutoren.FormattingEnabled = true;
         this.pnlSuche_DatumAutor_cboAutoren.IntegralHeight = false;
         this.pnlSuche_DatumAutor_cboAutoren.Location = new System.Drawing.Point(554, 4);
         this.pnlSuche_DatumAutor_cboAutoren.Name = "pnlSuche_DatumAutor_cboAutoren";
         this.pnlSuche_DatumAutor_cboAutoren.Size = new System.Drawing.Size(209, 27);
         this.pnlSuche_DatumAutor_cboAutoren.TabIndex = 11;
         this.pnlSuche_DatumAutor_cboAutoren.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlSuche_DatumAutor_cboAutoren_DrawItem);
         this.pnlSuche_DatumAutor_cboAutoren.SelectedIndexChanged += new System.EventHandler(this.pnlSuche_DatumAutor_cboAutoren_SelectedIndexChanged);
         this.pnlSuche_DatumAutor_cboAutoren.FontChanged += new System.EventHandler(this.pnlSuche_DatumAutor_cboAutoren_FontChanged);
         // 
         // pnlSuche_DatumAutor_pBoxDatumBis
         // 
         this.pnlSuche_DatumAutor_pBoxDatumBis.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_pBoxDatumBis.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pnlSuche_DatumAutor_pBoxDatumBis.Image = global::Cyvolor.Properties.Resources.Calendar_24;
         this.pnlSuche_DatumAutor_pBoxDatumBis.Location = new System.Drawing.Point(453, 7);
         this.pnlSuche_DatumAutor_pBoxDatumBis.Name = "pnlSuche_DatumAutor_pBoxDatumBis";
         this.pnlSuche_DatumAutor_pBoxDatumBis.Size = new System.Drawing.Size(24, 24);
         this.pnlSuche_DatumAutor_pBoxDatumBis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_DatumAutor_pBoxDatumBis.TabIndex = 700;
         this.pnlSuche_DatumAutor_pBoxDatumBis.TabStop = false;
         this.pnlSuche_DatumAutor_pBoxDatumBis.Click += new System.EventHandler(this.pnlSuche_DatumAutor_pBoxDatumBis_Click);
         // 
         // pnlSuche_DatumAutor_pBoxDatumVon
         // 
         this.pnlSuche_DatumAutor_pBoxDatumVon.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_pBoxDatumVon.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pnlSuche_DatumAutor_pBoxDatumVon.Image = global::Cyvolor.Properties.Resources.Calendar_24;
         this.pnlSuche_DatumAutor_pBoxDatumVon.Location = new System.Drawing.Point(330, 7);
         this.pnlSuche_DatumAutor_pBoxDatumVon.Name = "pnlSuche_DatumAutor_pBoxDatumVon";
         this.pnlSuche_DatumAutor_pBoxDatumVon.Size = new System.Drawing.Size(24, 24);
         this.pnlSuche_DatumAutor_pBoxDatumVon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_DatumAutor_pBoxDatumVon.TabIndex = 699;
         this.pnlSuche_DatumAutor_pBoxDatumVon.TabStop = false;
         this.pnlSuche_DatumAutor_pBoxDatumVon.Click += new System.EventHandler(this.pnlSuche_DatumAutor_pBoxDatumVon_Click);
         // 
         // pnlSuche_DatumAutor_ms
         // 
         this.pnlSuche_DatumAutor_ms.AutoSize = false;
         this.pnlSuche_DatumAutor_ms.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_ms.Dock = System.Windows.Forms.DockStyle.None;
         this.pnlSuche_DatumAutor_ms.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pnlSuche_DatumAutor_ms.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.pnlSuche_DatumAutor_ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlSuche_DatumAutor_ms_tsiSuchen});
         this.pnlSuche_DatumAutor_ms.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
         this.pnlSuche_DatumAutor_ms.Location = new System.Drawing.Point(813, -2);
         this.pnlSuche_DatumAutor_ms.Name = "pnlSuche_DatumAutor_ms";
         this.pnlSuche_DatumAutor_ms.Size = new System.Drawing.Size(136, 49);
         this.pnlSuche_DatumAutor_ms.TabIndex = 726;
         this.pnlSuche_DatumAutor_ms.Tag = "true";
         this.pnlSuche_DatumAutor_ms.Text = "menuStrip1";
         // 
         // pnlSuche_DatumAutor_ms_tsiSuchen
         // 
         this.pnlSuche_DatumAutor_ms_tsiSuchen.AutoSize = false;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Enabled = false;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Image = global::Cyvolor.Properties.Resources.Suchen_16;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Name = "pnlSuche_DatumAutor_ms_tsiSuchen";
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Padding = new System.Windows.Forms.Padding(0);
         this.pnlSuche_DatumAutor_ms_tsiSuchen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Size = new System.Drawing.Size(130, 37);
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Tag = "false";
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Text = "  &suchen  ";
         this.pnlSuche_DatumAutor_ms_tsiSuchen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.pnlSuche_DatumAutor_ms_tsiSuchen.Click += new System.EventHandler(this.pnlSuche_DatumAutor_ms_tsiSuchen_Click);
         this.pnlSuche_DatumAutor_ms_tsiSuchen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseDown);
         this.pnlSuche_DatumAutor_ms_tsiSuchen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseUp);
         // 
         // pnlSuche_DatumAutor_lblDatumMinus
         // 
         this.pnlSuche_DatumAutor_lblDatumMinus.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_lblDatumMinus.Location = new System.Drawing.Point(359, 3);
         this.pnlSuche_DatumAutor_lblDatumMinus.Name = "pnlSuche_DatumAutor_lblDatumMinus";
         this.pnlSuche_DatumAutor_lblDatumMinus.Size = new System.Drawing.Size(15, 30);
         this.pnlSuche_DatumAutor_lblDatumMinus.TabIndex = 34;
         this.pnlSuche_DatumAutor_lblDatumMinus.Text = "-";
         this.pnlSuche_DatumAutor_lblDatumMinus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // pnlSuche_DatumAutor_lblAutor
         // 
         this.pnlSuche_DatumAutor_lblAutor.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_lblAutor.Location = new System.Drawing.Point(507, 3);
         this.pnlSuche_DatumAutor_lblAutor.Name = "pnlSuche_DatumAutor_lblAutor";
         this.pnlSuche_DatumAutor_lblAutor.Size = new System.Drawing.Size(48, 30);
         this.pnlSuche_DatumAutor_lblAutor.TabIndex = 36;
         this.pnlSuche_DatumAutor_lblAutor.Text = "von:";
         this.pnlSuche_DatumAutor_lblAutor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pnlSuche_DatumAutor_lblDSNr
         // 
         this.pnlSuche_DatumAutor_lblDSNr.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_lblDSNr.Location = new System.Drawing.Point(0, 3);
         this.pnlSuche_DatumAutor_lblDSNr.Name = "pnlSuche_DatumAutor_lblDSNr";
         this.pnlSuche_DatumAutor_lblDSNr.Size = new System.Drawing.Size(38, 30);
         this.pnlSuche_DatumAutor_lblDSNr.TabIndex = 30;
         this.pnlSuche_DatumAutor_lblDSNr.Text = "Nr.:";
         this.pnlSuche_DatumAutor_lblDSNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pnlSuche_DatumAutor_lblDatum
         // 
         this.pnlSuche_DatumAutor_lblDatum.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_DatumAutor_lblDatum.Location = new System.Drawing.Point(180, 3);
         this.pnlSuche_DatumAutor_lblDatum.Name = "pnlSuche_DatumAutor_lblDatum";
         this.pnlSuche_DatumAutor_lblDatum.Size = new System.Drawing.Size(70, 30);
         this.pnlSuche_DatumAutor_lblDatum.TabIndex = 32;
         this.pnlSuche_DatumAutor_lblDatum.Text = "Datum:";
         this.pnlSuche_DatumAutor_lblDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lblPers
         // 
         this.lblPers.Cursor = System.Windows.Forms.Cursors.Default;
         this.lblPers.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblPers.Location = new System.Drawing.Point(571, 87);
         this.lblPers.Name = "lblPers";
         this.lblPers.Size = new System.Drawing.Size(80, 30);
         this.lblPers.TabIndex = 17;
         this.lblPers.Text = "(0)";
         this.lblPers.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // lblDoc
         // 
         this.lblDoc.AllowDrop = true;
         this.lblDoc.Cursor = System.Windows.Forms.Cursors.Default;
         this.lblDoc.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDoc.Location = new System.Drawing.Point(25, 87);
         this.lblDoc.Name = "lblDoc";
         this.lblDoc.Size = new System.Drawing.Size(80, 30);
         this.lblDoc.TabIndex = 18;
         this.lblDoc.Text = "(0)";
         this.lblDoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // lblThemen
         // 
         this.lblThemen.Cursor = System.Windows.Forms.Cursors.Default;
         this.lblThemen.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblThemen.Location = new System.Drawing.Point(26, 111);
         this.lblThemen.Name = "lblThemen";
         this.lblThemen.Size = new System.Drawing.Size(80, 30);
         this.lblThemen.TabIndex = 46;
         this.lblThemen.Text = "(0)";
         this.lblThemen.TextAlign = System.Drawing.ContentAlignment.TopRight;
         this.lblThemen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // pnlSuche_Dateien_lblDateien
         // 
         this.pnlSuche_Dateien_lblDateien.Cursor = System.Windows.Forms.Cursors.Default;
         this.pnlSuche_Dateien_lblDateien.Location = new System.Drawing.Point(737, 3);
         this.pnlSuche_Dateien_lblDateien.Name = "pnlSuche_Dateien_lblDateien";
         this.pnlSuche_Dateien_lblDateien.Size = new System.Drawing.Size(34, 30);
         this.pnlSuche_Dateien_lblDateien.TabIndex = 707;
         this.pnlSuche_Dateien_lblDateien.Text = "(0)";
         this.pnlSuche_Dateien_lblDateien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pnlSuche_Dateien
         // 
         this.pnlSuche_Dateien.Controls.Add(this.pnlSuche_Dateien_ms);
         this.pnlSuche_Dateien.Controls.Add(this.pnlSuche_Dateien_cboDatei);
         this.pnlSuche_Dateien.Controls.Add(this.pnlSuche_Dateien_txtDateiname);
         this.pnlSuche_Dateien.Controls.Add(this.pnlSuche_Dateien_lblDateiName);
         this.pnlSuche_Dateien.Controls.Add(this.pnlSuche_Dateien_pBoxPfeilRe);
         this.pnlSuche_Dateien.Controls.Add(this.pnlSuche_Dateien_lblDateien);
         this.pnlSuche_Dateien.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_Dateien.Location = new System.Drawing.Point(113, 9);
         this.pnlSuche_Dateien.Name = "pnlSuche_Dateien";
         this.pnlSuche_Dateien.Size = new System.Drawing.Size(1100, 40);
         this.pnlSuche_Dateien.TabIndex = 25;
         this.pnlSuche_Dateien.Visible = false;
         // 
         // pnlSuche_Dateien_ms
         // 
         this.pnlSuche_Dateien_ms.AutoSize = false;
         this.pnlSuche_Dateien_ms.BackColor = System.Drawing.Color.Transparent;
         this.pnlSuche_Dateien_ms.Dock = System.Windows.Forms.DockStyle.None;
         this.pnlSuche_Dateien_ms.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pnlSuche_Dateien_ms.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.pnlSuche_Dateien_ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlSuche_Dateien_ms_tsiSuchen});
         this.pnlSuche_Dateien_ms.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
         this.pnlSuche_Dateien_ms.Location = new System.Drawing.Point(800, -2);
         this.pnlSuche_Dateien_ms.Name = "pnlSuche_Dateien_ms";
         this.pnlSuche_Dateien_ms.Size = new System.Drawing.Size(136, 63);
         this.pnlSuche_Dateien_ms.TabIndex = 726;
         this.pnlSuche_Dateien_ms.Tag = "true";
         this.pnlSuche_Dateien_ms.Text = "menuStrip1";
         // 
         // pnlSuche_Dateien_ms_tsiSuchen
         // 
         this.pnlSuche_Dateien_ms_tsiSuchen.AutoSize = false;
         this.pnlSuche_Dateien_ms_tsiSuchen.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Dateien_ms_tsiSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pnlSuche_Dateien_ms_tsiSuchen.Enabled = false;
         this.pnlSuche_Dateien_ms_tsiSuchen.Image = global::Cyvolor.Properties.Resources.Suchen_16;
         this.pnlSuche_Dateien_ms_tsiSuchen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.pnlSuche_Dateien_ms_tsiSuchen.Name = "pnlSuche_Dateien_ms_tsiSuchen";
         this.pnlSuche_Dateien_ms_tsiSuchen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
         this.pnlSuche_Dateien_ms_tsiSuchen.Size = new System.Drawing.Size(130, 37);
         this.pnlSuche_Dateien_ms_tsiSuchen.Tag = "false";
         this.pnlSuche_Dateien_ms_tsiSuchen.Text = "  &suchen  ";
         this.pnlSuche_Dateien_ms_tsiSuchen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.pnlSuche_Dateien_ms_tsiSuchen.Click += new System.EventHandler(this.pnlSuche_Dateien_ms_tsiSuchen_Click);
         this.pnlSuche_Dateien_ms_tsiSuchen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseDown);
         this.pnlSuche_Dateien_ms_tsiSuchen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseUp);
         // 
         // pnlSuche_Dateien_cboDatei
         // 
         this.pnlSuche_Dateien_cboDatei.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Dateien_cboDatei.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.pnlSuche_Dateien_cboDatei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.pnlSuche_Dateien_cboDatei.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Dateien_cboDatei.FormattingEnabled = true;
         this.pnlSuche_Dateien_cboDatei.IntegralHeight = false;
         this.pnlSuche_Dateien_cboDatei.Location = new System.Drawing.Point(365, 4);
         this.pnlSuche_Dateien_cboDatei.Name = "pnlSuche_Dateien_cboDatei";
         this.pnlSuche_Dateien_cboDatei.Size = new System.Drawing.Size(370, 27);
         this.pnlSuche_Dateien_cboDatei.TabIndex = 6;
         this.pnlSuche_Dateien_cboDatei.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlSuche_Dateien_cboDatei_DrawItem);
         this.pnlSuche_Dateien_cboDatei.SelectedIndexChanged += new System.EventHandler(this.pnlSuche_Dateien_cboDatei_SelectedIndexChanged);
         this.pnlSuche_Dateien_cboDatei.FontChanged += new System.EventHandler(this.pnlSuche_Dateien_cboDatei_FontChanged);
         // 
         // pnlSuche_Dateien_txtDateiname
         // 
         this.pnlSuche_Dateien_txtDateiname.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Dateien_txtDateiname.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Dateien_txtDateiname.Location = new System.Drawing.Point(103, 5);
         this.pnlSuche_Dateien_txtDateiname.Name = "pnlSuche_Dateien_txtDateiname";
         this.pnlSuche_Dateien_txtDateiname.Size = new System.Drawing.Size(229, 26);
         this.pnlSuche_Dateien_txtDateiname.TabIndex = 5;
         this.pnlSuche_Dateien_txtDateiname.TextChanged += new System.EventHandler(this.pnlSuche_Dateien_txtDateiname_TextChanged);
         // 
         // pnlSuche_Dateien_lblDateiName
         // 
         this.pnlSuche_Dateien_lblDateiName.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Dateien_lblDateiName.Location = new System.Drawing.Point(3, 3);
         this.pnlSuche_Dateien_lblDateiName.Name = "pnlSuche_Dateien_lblDateiName";
         this.pnlSuche_Dateien_lblDateiName.Size = new System.Drawing.Size(100, 30);
         this.pnlSuche_Dateien_lblDateiName.TabIndex = 26;
         this.pnlSuche_Dateien_lblDateiName.Text = "Dateisuche:";
         this.pnlSuche_Dateien_lblDateiName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // pnlSuche_Dateien_pBoxPfeilRe
         // 
         this.pnlSuche_Dateien_pBoxPfeilRe.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Dateien_pBoxPfeilRe.Cursor = System.Windows.Forms.Cursors.Default;
         this.pnlSuche_Dateien_pBoxPfeilRe.Image = global::Cyvolor.Properties.Resources.Forward_16;
         this.pnlSuche_Dateien_pBoxPfeilRe.Location = new System.Drawing.Point(341, 10);
         this.pnlSuche_Dateien_pBoxPfeilRe.Name = "pnlSuche_Dateien_pBoxPfeilRe";
         this.pnlSuche_Dateien_pBoxPfeilRe.Size = new System.Drawing.Size(17, 17);
         this.pnlSuche_Dateien_pBoxPfeilRe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pnlSuche_Dateien_pBoxPfeilRe.TabIndex = 706;
         this.pnlSuche_Dateien_pBoxPfeilRe.TabStop = false;
         // 
         // cmsSuchOpt
         // 
         this.cmsSuchOpt.AutoSize = false;
         this.cmsSuchOpt.BackColor = System.Drawing.Color.Gainsboro;
         this.cmsSuchOpt.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmsSuchOpt.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.cmsSuchOpt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pBoxSuchOpt_cMS_Index,
            this.pBoxSuchOpt_cMS_Volltext,
            this.pBoxSuchOpt_cMS_Kat,
            this.pBoxSuchOpt_cMS_Autor,
            this.pBoxSuchOpt_cMS_Dateien});
         this.cmsSuchOpt.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
         this.cmsSuchOpt.MaximumSize = new System.Drawing.Size(320, 158);
         this.cmsSuchOpt.Name = "pBoxSuchOpt_cMS";
         this.cmsSuchOpt.ShowImageMargin = false;
         this.cmsSuchOpt.Size = new System.Drawing.Size(320, 132);
         this.cmsSuchOpt.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsSuchOpt_Closing);
         // 
         // pBoxSuchOpt_cMS_Index
         // 
         this.pBoxSuchOpt_cMS_Index.AutoSize = false;
         this.pBoxSuchOpt_cMS_Index.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxSuchOpt_cMS_Index.ForeColor = System.Drawing.Color.Navy;
         this.pBoxSuchOpt_cMS_Index.Name = "pBoxSuchOpt_cMS_Index";
         this.pBoxSuchOpt_cMS_Index.Size = new System.Drawing.Size(340, 26);
         this.pBoxSuchOpt_cMS_Index.Tag = "false";
         this.pBoxSuchOpt_cMS_Index.Text = "  Indexsuche";
         this.pBoxSuchOpt_cMS_Index.Click += new System.EventHandler(this.pBoxSuchOpt_cMS_Index_Click);
         // 
         // pBoxSuchOpt_cMS_Volltext
         // 
         this.pBoxSuchOpt_cMS_Volltext.AutoSize = false;
         this.pBoxSuchOpt_cMS_Volltext.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxSuchOpt_cMS_Volltext.ForeColor = System.Drawing.Color.Navy;
         this.pBoxSuchOpt_cMS_Volltext.Name = "pBoxSuchOpt_cMS_Volltext";
         this.pBoxSuchOpt_cMS_Volltext.Size = new System.Drawing.Size(340, 26);
         this.pBoxSuchOpt_cMS_Volltext.Tag = "false";
         this.pBoxSuchOpt_cMS_Volltext.Text = "  Volltextsuche";
         this.pBoxSuchOpt_cMS_Volltext.Click += new System.EventHandler(this.pBoxSuchOpt_cMS_Volltext_Click);
         // 
         // pBoxSuchOpt_cMS_Kat
         // 
         this.pBoxSuchOpt_cMS_Kat.AutoSize = false;
         this.pBoxSuchOpt_cMS_Kat.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxSuchOpt_cMS_Kat.ForeColor = System.Drawing.Color.Navy;
         this.pBoxSuchOpt_cMS_Kat.Name = "pBoxSuchOpt_cMS_Kat";
         this.pBoxSuchOpt_cMS_Kat.Size = new System.Drawing.Size(340, 26);
         this.pBoxSuchOpt_cMS_Kat.Tag = "false";
         this.pBoxSuchOpt_cMS_Kat.Text = "  Kategoriesuche";
         this.pBoxSuchOpt_cMS_Kat.Click += new System.EventHandler(this.pBoxSuchOpt_cMS_Kat_Click);
         // 
         // pBoxSuchOpt_cMS_Autor
         // 
         this.pBoxSuchOpt_cMS_Autor.AutoSize = false;
         this.pBoxSuchOpt_cMS_Autor.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxSuchOpt_cMS_Autor.ForeColor = System.Drawing.Color.Navy;
         this.pBoxSuchOpt_cMS_Autor.Name = "pBoxSuchOpt_cMS_Autor";
         this.pBoxSuchOpt_cMS_Autor.Size = new System.Drawing.Size(340, 26);
         this.pBoxSuchOpt_cMS_Autor.Tag = "false";
         this.pBoxSuchOpt_cMS_Autor.Text = "  Änderungsdatum / Autor / DS-Nr.";
         this.pBoxSuchOpt_cMS_Autor.Click += new System.EventHandler(this.pBoxSuchOpt_cMS_Autor_Click);
         // 
         // pBoxSuchOpt_cMS_Dateien
         // 
         this.pBoxSuchOpt_cMS_Dateien.AutoSize = false;
         this.pBoxSuchOpt_cMS_Dateien.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxSuchOpt_cMS_Dateien.ForeColor = System.Drawing.Color.Navy;
         this.pBoxSuchOpt_cMS_Dateien.Name = "pBoxSuchOpt_cMS_Dateien";
         this.pBoxSuchOpt_cMS_Dateien.Size = new System.Drawing.Size(340, 26);
         this.pBoxSuchOpt_cMS_Dateien.Text = "  Dateien";
         this.pBoxSuchOpt_cMS_Dateien.Click += new System.EventHandler(this.pBoxSuchOpt_cMS_Dateien_Click);
         // 
         // mclSuche
         // 
         this.mclSuche.BackColor = System.Drawing.Color.White;
         this.mclSuche.Dock = System.Windows.Forms.DockStyle.Right;
         this.mclSuche.Font = new System.Drawing.Font("Segoe UI", 12F);
         this.mclSuche.ForeColor = System.Drawing.Color.Navy;
         this.mclSuche.Location = new System.Drawing.Point(-3, 0);
         this.mclSuche.MaxSelectionCount = 1;
         this.mclSuche.Name = "mclSuche";
         this.mclSuche.TabIndex = 12;
         this.mclSuche.Tag = "";
         this.mclSuche.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mclSuche_DateSelected);
         this.mclSuche.MouseLeave += new System.EventHandler(this.mclSuche_MouseLeave);
         // 
         // pnlDTP
         // 
         this.pnlDTP.BackColor = System.Drawing.Color.LightSlateGray;
         this.pnlDTP.Controls.Add(this.mclSuche);
         this.pnlDTP.Location = new System.Drawing.Point(146, 315);
         this.pnlDTP.MaximumSize = new System.Drawing.Size(175, 179);
         this.pnlDTP.Name = "pnlDTP";
         this.pnlDTP.Size = new System.Drawing.Size(175, 164);
         this.pnlDTP.TabIndex = 13;
         this.pnlDTP.Tag = "false";
         this.pnlDTP.Visible = false;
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
         // cmsDateiAktionen
         // 
         this.cmsDateiAktionen.AutoSize = false;
         this.cmsDateiAktionen.BackColor = System.Drawing.Color.Gainsboro;
         this.cmsDateiAktionen.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.cmsDateiAktionen.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.cmsDateiAktionen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDateiAktionen_Open,
            this.cmsDateiAktionen_Safe,
            this.cmsDateiAktionen_SafeAll,
            this.cmsDateiAktionen_Sent,
            this.cmsDateiAktionen_SentAll,
            this.cmsDateiAktionen_SucheDS,
            this.cmsDateiAktionen_Eigenschaften});
         this.cmsDateiAktionen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
         this.cmsDateiAktionen.MaximumSize = new System.Drawing.Size(320, 228);
         this.cmsDateiAktionen.Name = "pnlKat_dgvKat_KontxtMenueStrip";
         this.cmsDateiAktionen.Size = new System.Drawing.Size(320, 186);
         this.cmsDateiAktionen.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsDateiAktionen_Closing);
         this.cmsDateiAktionen.VisibleChanged += new System.EventHandler(this.cmsDateiAktionen_VisibleChanged);
         // 
         // cmsDateiAktionen_Open
         // 
         this.cmsDateiAktionen_Open.AutoSize = false;
         this.cmsDateiAktionen_Open.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_Open.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_Open.Image = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_Open.Image")));
         this.cmsDateiAktionen_Open.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cmsDateiAktionen_Open.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_Open.Name = "cmsDateiAktionen_Open";
         this.cmsDateiAktionen_Open.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_Open.Text = "Datei öffnen";
         this.cmsDateiAktionen_Open.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cmsDateiAktionen_Open.Click += new System.EventHandler(this.cmsDateiAktionen_Open_Click);
         this.cmsDateiAktionen_Open.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         this.cmsDateiAktionen_Open.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmsDateiAktionen_Open_MouseMove);
         // 
         // cmsDateiAktionen_Safe
         // 
         this.cmsDateiAktionen_Safe.AutoSize = false;
         this.cmsDateiAktionen_Safe.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_Safe.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_Safe.Image = global::Cyvolor.Properties.Resources.Save_16;
         this.cmsDateiAktionen_Safe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.cmsDateiAktionen_Safe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_Safe.Name = "cmsDateiAktionen_Safe";
         this.cmsDateiAktionen_Safe.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_Safe.Text = "Datei speichern unter ...";
         this.cmsDateiAktionen_Safe.Click += new System.EventHandler(this.cmsDateiAktionen_Safe_Click);
         this.cmsDateiAktionen_Safe.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         // 
         // cmsDateiAktionen_SafeAll
         // 
         this.cmsDateiAktionen_SafeAll.AutoSize = false;
         this.cmsDateiAktionen_SafeAll.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_SafeAll.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_SafeAll.Image = global::Cyvolor.Properties.Resources.SaveAll_16;
         this.cmsDateiAktionen_SafeAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_SafeAll.Name = "cmsDateiAktionen_SafeAll";
         this.cmsDateiAktionen_SafeAll.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_SafeAll.Text = "alle Dateien speichern";
         this.cmsDateiAktionen_SafeAll.Click += new System.EventHandler(this.cmsDateiAktionen_SafeAll_Click);
         this.cmsDateiAktionen_SafeAll.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         // 
         // cmsDateiAktionen_Sent
         // 
         this.cmsDateiAktionen_Sent.AutoSize = false;
         this.cmsDateiAktionen_Sent.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_Sent.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_Sent.Image = global::Cyvolor.Properties.Resources.MailNew_File_16;
         this.cmsDateiAktionen_Sent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_Sent.Name = "cmsDateiAktionen_Sent";
         this.cmsDateiAktionen_Sent.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_Sent.Text = "Datei per Mail senden ...";
         this.cmsDateiAktionen_Sent.Click += new System.EventHandler(this.cmsDateiAktionen_Sent_Click);
         this.cmsDateiAktionen_Sent.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         this.cmsDateiAktionen_Sent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmsDateiAktionen_MouseMove);
         // 
         // cmsDateiAktionen_SentAll
         // 
         this.cmsDateiAktionen_SentAll.AutoSize = false;
         this.cmsDateiAktionen_SentAll.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_SentAll.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_SentAll.Image = global::Cyvolor.Properties.Resources.MailNew_Files_16;
         this.cmsDateiAktionen_SentAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_SentAll.Name = "cmsDateiAktionen_SentAll";
         this.cmsDateiAktionen_SentAll.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_SentAll.Text = "alle Dateien per Mail senden";
         this.cmsDateiAktionen_SentAll.Click += new System.EventHandler(this.cmsDateiAktionen_SentAll_Click);
         this.cmsDateiAktionen_SentAll.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         this.cmsDateiAktionen_SentAll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmsDateiAktionen_MouseMove);
         // 
         // cmsDateiAktionen_SucheDS
         // 
         this.cmsDateiAktionen_SucheDS.AutoSize = false;
         this.cmsDateiAktionen_SucheDS.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_SucheDS.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_SucheDS.Image = global::Cyvolor.Properties.Resources.Find_16;
         this.cmsDateiAktionen_SucheDS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_SucheDS.Name = "cmsDateiAktionen_SucheDS";
         this.cmsDateiAktionen_SucheDS.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_SucheDS.Text = "Datensätze suchen";
         this.cmsDateiAktionen_SucheDS.Click += new System.EventHandler(this.cmsDateiAktionen_SucheDS_Click);
         this.cmsDateiAktionen_SucheDS.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         // 
         // cmsDateiAktionen_Eigenschaften
         // 
         this.cmsDateiAktionen_Eigenschaften.AutoSize = false;
         this.cmsDateiAktionen_Eigenschaften.BackColor = System.Drawing.Color.LightSteelBlue;
         this.cmsDateiAktionen_Eigenschaften.ForeColor = System.Drawing.Color.Navy;
         this.cmsDateiAktionen_Eigenschaften.Image = global::Cyvolor.Properties.Resources.FileInformation_16;
         this.cmsDateiAktionen_Eigenschaften.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.cmsDateiAktionen_Eigenschaften.Name = "cmsDateiAktionen_Eigenschaften";
         this.cmsDateiAktionen_Eigenschaften.Size = new System.Drawing.Size(320, 26);
         this.cmsDateiAktionen_Eigenschaften.Text = "Dateieigenschaften";
         this.cmsDateiAktionen_Eigenschaften.Click += new System.EventHandler(this.cmsDateiAktionen_Eigenschaften_Click);
         this.cmsDateiAktionen_Eigenschaften.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
         // 
         // pnlLsgBack
         // 
         this.pnlLsgBack.BackColor = System.Drawing.Color.White;
         this.pnlLsgBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.pnlLsgBack.Controls.Add(this.pBox_ChangeUserGroup);
         this.pnlLsgBack.Controls.Add(this.pBoxPrint);
         this.pnlLsgBack.Controls.Add(this.pBoxFavorit);
         this.pnlLsgBack.Controls.Add(this.pBoxNurLsg);
         this.pnlLsgBack.Controls.Add(this.pBoxLog);
         this.pnlLsgBack.Controls.Add(this.pBoxSuchen);
         this.pnlLsgBack.Controls.Add(this.z_lbl_pBoxUserGroupsV);
         this.pnlLsgBack.Controls.Add(this.z_lbl_pBoxUserGroupsH);
         this.pnlLsgBack.Controls.Add(this.rxtLsg);
         this.pnlLsgBack.Controls.Add(this.pBox_Secure);
         this.pnlLsgBack.Controls.Add(this.pnlDSInfo);
         this.pnlLsgBack.Location = new System.Drawing.Point(110, 7);
         this.pnlLsgBack.Name = "pnlLsgBack";
         this.pnlLsgBack.Size = new System.Drawing.Size(1115, 215);
         this.pnlLsgBack.TabIndex = 735;
         // 
         // pBox_ChangeUserGroup
         // 
         this.pBox_ChangeUserGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBox_ChangeUserGroup.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeUserGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeUserGroup.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeUserGroup.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeUserGroup.Image")));
         this.pBox_ChangeUserGroup.Location = new System.Drawing.Point(1035, 20);
         this.pBox_ChangeUserGroup.Name = "pBox_ChangeUserGroup";
         this.pBox_ChangeUserGroup.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeUserGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeUserGroup.TabIndex = 910;
         this.pBox_ChangeUserGroup.TabStop = false;
         this.pBox_ChangeUserGroup.Visible = false;
         this.pBox_ChangeUserGroup.Click += new System.EventHandler(this.pBoxChangeLog_Click);
         this.pBox_ChangeUserGroup.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeUserGroup.MouseEnter += new System.EventHandler(this.pBox_ChangeUserGroup_MouseEnter);
         this.pBox_ChangeUserGroup.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBoxPrint
         // 
         this.pBoxPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBoxPrint.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxPrint.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxPrint.Image = global::Cyvolor.Properties.Resources.Printer_16;
         this.pBoxPrint.Location = new System.Drawing.Point(1056, 179);
         this.pBoxPrint.Name = "pBoxPrint";
         this.pBoxPrint.Size = new System.Drawing.Size(25, 25);
         this.pBoxPrint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxPrint.TabIndex = 816;
         this.pBoxPrint.TabStop = false;
         this.pBoxPrint.Click += new System.EventHandler(this.pBoxPrint_Click);
         this.pBoxPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxPrint_Paint);
         this.pBoxPrint.MouseEnter += new System.EventHandler(this.pBoxPrint_MouseEnter);
         this.pBoxPrint.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBoxFavorit
         // 
         this.pBoxFavorit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBoxFavorit.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxFavorit.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxFavorit.Image = global::Cyvolor.Properties.Resources.Favorit_16;
         this.pBoxFavorit.Location = new System.Drawing.Point(919, 179);
         this.pBoxFavorit.Name = "pBoxFavorit";
         this.pBoxFavorit.Size = new System.Drawing.Size(25, 25);
         this.pBoxFavorit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxFavorit.TabIndex = 711;
         this.pBoxFavorit.TabStop = false;
         this.pBoxFavorit.Click += new System.EventHandler(this.pBoxFavorit_Click);
         this.pBoxFavorit.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxFavorit_Paint);
         this.pBoxFavorit.MouseEnter += new System.EventHandler(this.pBoxFavorit_MouseEnter);
         this.pBoxFavorit.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBoxNurLsg
         // 
         this.pBoxNurLsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBoxNurLsg.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxNurLsg.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxNurLsg.Image = global::Cyvolor.Properties.Resources.LsgOnly_16;
         this.pBoxNurLsg.Location = new System.Drawing.Point(1011, 179);
         this.pBoxNurLsg.Name = "pBoxNurLsg";
         this.pBoxNurLsg.Size = new System.Drawing.Size(25, 25);
         this.pBoxNurLsg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxNurLsg.TabIndex = 710;
         this.pBoxNurLsg.TabStop = false;
         this.pBoxNurLsg.Click += new System.EventHandler(this.pBoxNurLsg_Click);
         this.pBoxNurLsg.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxNurLsg_Paint);
         this.pBoxNurLsg.MouseEnter += new System.EventHandler(this.pBoxNurLsg_MouseEnter);
         this.pBoxNurLsg.MouseLeave += new System.EventHandler(this.pBoxNurLsg_MouseLeave);
         // 
         // pBoxLog
         // 
         this.pBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBoxLog.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxLog.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxLog.Image = global::Cyvolor.Properties.Resources.FileJournal_16;
         this.pBoxLog.Location = new System.Drawing.Point(965, 179);
         this.pBoxLog.Name = "pBoxLog";
         this.pBoxLog.Size = new System.Drawing.Size(25, 25);
         this.pBoxLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxLog.TabIndex = 709;
         this.pBoxLog.TabStop = false;
         this.pBoxLog.Click += new System.EventHandler(this.pBoxLog_Click);
         this.pBoxLog.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxLog_Paint);
         this.pBoxLog.MouseEnter += new System.EventHandler(this.pBoxLog_MouseEnter);
         this.pBoxLog.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBoxSuchen
         // 
         this.pBoxSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBoxSuchen.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxSuchen.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxSuchen.Image = global::Cyvolor.Properties.Resources.FileSearch_16;
         this.pBoxSuchen.Location = new System.Drawing.Point(873, 179);
         this.pBoxSuchen.Name = "pBoxSuchen";
         this.pBoxSuchen.Size = new System.Drawing.Size(25, 25);
         this.pBoxSuchen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxSuchen.TabIndex = 905;
         this.pBoxSuchen.TabStop = false;
         this.pBoxSuchen.Click += new System.EventHandler(this.pBoxSuchen_Click);
         this.pBoxSuchen.Paint += new System.Windows.Forms.PaintEventHandler(this.pBoxSuchen_Paint);
         this.pBoxSuchen.MouseEnter += new System.EventHandler(this.pBoxSuchen_MouseEnter);
         this.pBoxSuchen.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // z_lbl_pBoxUserGroupsV
         // 
         this.z_lbl_pBoxUserGroupsV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.z_lbl_pBoxUserGroupsV.BackColor = System.Drawing.Color.Red;
         this.z_lbl_pBoxUserGroupsV.Location = new System.Drawing.Point(1077, 4);
         this.z_lbl_pBoxUserGroupsV.Name = "z_lbl_pBoxUserGroupsV";
         this.z_lbl_pBoxUserGroupsV.Size = new System.Drawing.Size(2, 31);
         this.z_lbl_pBoxUserGroupsV.TabIndex = 908;
         this.z_lbl_pBoxUserGroupsV.Visible = false;
         // 
         // z_lbl_pBoxUserGroupsH
         // 
         this.z_lbl_pBoxUserGroupsH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.z_lbl_pBoxUserGroupsH.BackColor = System.Drawing.Color.Red;
         this.z_lbl_pBoxUserGroupsH.Location = new System.Drawing.Point(1078, 34);
         this.z_lbl_pBoxUserGroupsH.Name = "z_lbl_pBoxUserGroupsH";
         this.z_lbl_pBoxUserGroupsH.Size = new System.Drawing.Size(31, 2);
         this.z_lbl_pBoxUserGroupsH.TabIndex = 909;
         this.z_lbl_pBoxUserGroupsH.Visible = false;
         // 
         // pBox_Secure
         // 
         this.pBox_Secure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.pBox_Secure.BackColor = System.Drawing.Color.White;
         this.pBox_Secure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_Secure.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_Secure.Enabled = false;
         this.pBox_Secure.Image = global::Cyvolor.Properties.Resources.Safe_24_Grey;
         this.pBox_Secure.Location = new System.Drawing.Point(1078, 4);
         this.pBox_Secure.Name = "pBox_Secure";
         this.pBox_Secure.Size = new System.Drawing.Size(30, 30);
         this.pBox_Secure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_Secure.TabIndex = 907;
         this.pBox_Secure.TabStop = false;
         this.pBox_Secure.Tag = "false";
         this.pBox_Secure.Click += new System.EventHandler(this.pBox_Secure_Click);
         this.pBox_Secure.MouseEnter += new System.EventHandler(this.pBox_Secure_MouseEnter);
         this.pBox_Secure.MouseLeave += new System.EventHandler(this.pBox_Secure_MouseLeave);
         // 
         // pnlDSInfo
         // 
         this.pnlDSInfo.BackColor = System.Drawing.Color.White;
         this.pnlDSInfo.Controls.Add(this.lblGeaendert);
         this.pnlDSInfo.Controls.Add(this.pnlLsgBack_Linie);
         this.pnlDSInfo.Controls.Add(this.lblLinie_DSInfo);
         this.pnlDSInfo.Controls.Add(this.lblGeaendert2);
         this.pnlDSInfo.Controls.Add(this.lblErstellt2);
         this.pnlDSInfo.Controls.Add(this.lblErstellt);
         this.pnlDSInfo.Controls.Add(this.txtDSNr);
         this.pnlDSInfo.Controls.Add(this.txtDSNr2);
         this.pnlDSInfo.Location = new System.Drawing.Point(838, 0);
         this.pnlDSInfo.Name = "pnlDSInfo";
         this.pnlDSInfo.Size = new System.Drawing.Size(270, 211);
         this.pnlDSInfo.TabIndex = 903;
         this.pnlDSInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDSInfo_Paint);
         // 
         // pnlLsgBack_Linie
         // 
         this.pnlLsgBack_Linie.BackColor = System.Drawing.Color.LightSlateGray;
         this.pnlLsgBack_Linie.Dock = System.Windows.Forms.DockStyle.Left;
         this.pnlLsgBack_Linie.ForeColor = System.Drawing.Color.LightSlateGray;
         this.pnlLsgBack_Linie.Location = new System.Drawing.Point(0, 0);
         this.pnlLsgBack_Linie.Name = "pnlLsgBack_Linie";
         this.pnlLsgBack_Linie.Size = new System.Drawing.Size(1, 211);
         this.pnlLsgBack_Linie.TabIndex = 899;
         // 
         // lblLinie_DSInfo
         // 
         this.lblLinie_DSInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
         this.lblLinie_DSInfo.BackColor = System.Drawing.Color.LightSlateGray;
         this.lblLinie_DSInfo.ForeColor = System.Drawing.Color.LightSlateGray;
         this.lblLinie_DSInfo.Location = new System.Drawing.Point(15, 167);
         this.lblLinie_DSInfo.Name = "lblLinie_DSInfo";
         this.lblLinie_DSInfo.Size = new System.Drawing.Size(240, 1);
         this.lblLinie_DSInfo.TabIndex = 906;
         // 
         // lblGeaendert2
         // 
         this.lblGeaendert2.BackColor = System.Drawing.Color.Transparent;
         this.lblGeaendert2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblGeaendert2.ForeColor = System.Drawing.Color.DimGray;
         this.lblGeaendert2.Location = new System.Drawing.Point(12, 130);
         this.lblGeaendert2.Name = "lblGeaendert2";
         this.lblGeaendert2.Size = new System.Drawing.Size(253, 30);
         this.lblGeaendert2.TabIndex = 902;
         this.lblGeaendert2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // lblErstellt2
         // 
         this.lblErstellt2.BackColor = System.Drawing.Color.Transparent;
         this.lblErstellt2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblErstellt2.ForeColor = System.Drawing.Color.DimGray;
         this.lblErstellt2.Location = new System.Drawing.Point(12, 66);
         this.lblErstellt2.Name = "lblErstellt2";
         this.lblErstellt2.Size = new System.Drawing.Size(253, 30);
         this.lblErstellt2.TabIndex = 901;
         // 
         // txtDSNr
         // 
         this.txtDSNr.BackColor = System.Drawing.Color.White;
         this.txtDSNr.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDSNr.Cursor = System.Windows.Forms.Cursors.Hand;
         this.txtDSNr.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtDSNr.ForeColor = System.Drawing.Color.Navy;
         this.txtDSNr.Location = new System.Drawing.Point(142, 9);
         this.txtDSNr.Name = "txtDSNr";
         this.txtDSNr.ReadOnly = true;
         this.txtDSNr.Size = new System.Drawing.Size(90, 19);
         this.txtDSNr.TabIndex = 913;
         this.txtDSNr.Visible = false;
         this.txtDSNr.WordWrap = false;
         this.txtDSNr.Click += new System.EventHandler(this.txtDSNr_Click);
         this.txtDSNr.MouseEnter += new System.EventHandler(this.txtDSNr_MouseEnter);
         this.txtDSNr.MouseLeave += new System.EventHandler(this.txtDSNr_MouseLeave);
         // 
         // txtDSNr2
         // 
         this.txtDSNr2.BackColor = System.Drawing.Color.White;
         this.txtDSNr2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDSNr2.Enabled = false;
         this.txtDSNr2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.txtDSNr2.ForeColor = System.Drawing.Color.DimGray;
         this.txtDSNr2.Location = new System.Drawing.Point(15, 9);
         this.txtDSNr2.Name = "txtDSNr2";
         this.txtDSNr2.ReadOnly = true;
         this.txtDSNr2.Size = new System.Drawing.Size(125, 19);
         this.txtDSNr2.TabIndex = 914;
         this.txtDSNr2.Text = "Datensatz-Nr.:";
         this.txtDSNr2.WordWrap = false;
         // 
         // z_lblLsgH
         // 
         this.z_lblLsgH.BackColor = System.Drawing.Color.Red;
         this.z_lblLsgH.Location = new System.Drawing.Point(115, 225);
         this.z_lblLsgH.Name = "z_lblLsgH";
         this.z_lblLsgH.Size = new System.Drawing.Size(905, 2);
         this.z_lblLsgH.TabIndex = 859;
         this.z_lblLsgH.Visible = false;
         // 
         // z_lblLsgV
         // 
         this.z_lblLsgV.BackColor = System.Drawing.Color.Red;
         this.z_lblLsgV.Location = new System.Drawing.Point(1240, 14);
         this.z_lblLsgV.Name = "z_lblLsgV";
         this.z_lblLsgV.Size = new System.Drawing.Size(2, 180);
         this.z_lblLsgV.TabIndex = 860;
         this.z_lblLsgV.Visible = false;
         // 
         // folderBrowserDialog1
         // 
         this.folderBrowserDialog1.Description = "Bitte das Sicherungsverzeichnis auswählen!";
         // 
         // TimerUngelesen
         // 
         this.TimerUngelesen.Interval = 1500;
         this.TimerUngelesen.Tick += new System.EventHandler(this.TimerUngelesen_Tick);
         // 
         // TabreiterIndex
         // 
         this.TabreiterIndex.BackColor = System.Drawing.Color.LightSteelBlue;
         this.TabreiterIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.TabreiterIndex.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TabreiterIndex.ForeColor = System.Drawing.Color.Navy;
         this.TabreiterIndex.Location = new System.Drawing.Point(0, 7);
         this.TabreiterIndex.Name = "TabreiterIndex";
         this.TabreiterIndex.Size = new System.Drawing.Size(170, 35);
         this.TabreiterIndex.TabIndex = 808;
         this.TabreiterIndex.Tag = "True";
         this.TabreiterIndex.Text = "Indizes (0)";
         this.TabreiterIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.TabreiterIndex.Click += new System.EventHandler(this.TabreiterIndex_Click);
         this.TabreiterIndex.Paint += new System.Windows.Forms.PaintEventHandler(this.TabreiterIndex_Paint);
         this.TabreiterIndex.MouseEnter += new System.EventHandler(this.TabreiterIndex_MouseEnter);
         this.TabreiterIndex.MouseLeave += new System.EventHandler(this.TabreiterIndex_MouseLeave);
         // 
         // TabreiterKategorien
         // 
         this.TabreiterKategorien.BackColor = System.Drawing.Color.LightSteelBlue;
         this.TabreiterKategorien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.TabreiterKategorien.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TabreiterKategorien.ForeColor = System.Drawing.Color.Navy;
         this.TabreiterKategorien.Location = new System.Drawing.Point(169, 7);
         this.TabreiterKategorien.Name = "TabreiterKategorien";
         this.TabreiterKategorien.Size = new System.Drawing.Size(185, 35);
         this.TabreiterKategorien.TabIndex = 809;
         this.TabreiterKategorien.Tag = "False";
         this.TabreiterKategorien.Text = "Kategorien (0)";
         this.TabreiterKategorien.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.TabreiterKategorien.Click += new System.EventHandler(this.TabreiterKategorien_Click);
         this.TabreiterKategorien.Paint += new System.Windows.Forms.PaintEventHandler(this.TabreiterKategorien_Paint);
         this.TabreiterKategorien.MouseEnter += new System.EventHandler(this.TabreiterKategorien_MouseEnter);
         this.TabreiterKategorien.MouseLeave += new System.EventHandler(this.TabreiterKategorien_MouseLeave);
         // 
         // TabPanelKatIndex
         // 
         this.TabPanelKatIndex.Controls.Add(this.TabPanelKatIndex_RahmenUnten);
         this.TabPanelKatIndex.Controls.Add(this.TabPanelKatIndex_RahmenRechts);
         this.TabPanelKatIndex.Controls.Add(this.TabPanelKatIndex_RahmenLinks);
         this.TabPanelKatIndex.Controls.Add(this.TabPanelKatIndex_dgvIndex);
         this.TabPanelKatIndex.Controls.Add(this.TabPanelKatIndex_dgvKat);
         this.TabPanelKatIndex.Location = new System.Drawing.Point(725, 104);
         this.TabPanelKatIndex.Name = "TabPanelKatIndex";
         this.TabPanelKatIndex.Size = new System.Drawing.Size(400, 115);
         this.TabPanelKatIndex.TabIndex = 807;
         // 
         // TabPanelKatIndex_RahmenUnten
         // 
         this.TabPanelKatIndex_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
         this.TabPanelKatIndex_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.TabPanelKatIndex_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
         this.TabPanelKatIndex_RahmenUnten.Location = new System.Drawing.Point(1, 114);
         this.TabPanelKatIndex_RahmenUnten.Name = "TabPanelKatIndex_RahmenUnten";
         this.TabPanelKatIndex_RahmenUnten.Size = new System.Drawing.Size(398, 1);
         this.TabPanelKatIndex_RahmenUnten.TabIndex = 916;
         // 
         // TabPanelKatIndex_RahmenRechts
         // 
         this.TabPanelKatIndex_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
         this.TabPanelKatIndex_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
         this.TabPanelKatIndex_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
         this.TabPanelKatIndex_RahmenRechts.Location = new System.Drawing.Point(399, 0);
         this.TabPanelKatIndex_RahmenRechts.Name = "TabPanelKatIndex_RahmenRechts";
         this.TabPanelKatIndex_RahmenRechts.Size = new System.Drawing.Size(1, 115);
         this.TabPanelKatIndex_RahmenRechts.TabIndex = 917;
         // 
         // TabPanelKatIndex_RahmenLinks
         // 
         this.TabPanelKatIndex_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
         this.TabPanelKatIndex_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
         this.TabPanelKatIndex_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
         this.TabPanelKatIndex_RahmenLinks.Location = new System.Drawing.Point(0, 0);
         this.TabPanelKatIndex_RahmenLinks.Name = "TabPanelKatIndex_RahmenLinks";
         this.TabPanelKatIndex_RahmenLinks.Size = new System.Drawing.Size(1, 115);
         this.TabPanelKatIndex_RahmenLinks.TabIndex = 914;
         // 
         // TabPanelKatIndex_dgvKat
         // 
         this.TabPanelKatIndex_dgvKat.AllowUserToAddRows = false;
         this.TabPanelKatIndex_dgvKat.AllowUserToDeleteRows = false;
         this.TabPanelKatIndex_dgvKat.AllowUserToResizeColumns = false;
         this.TabPanelKatIndex_dgvKat.AllowUserToResizeRows = false;
         this.TabPanelKatIndex_dgvKat.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.TabPanelKatIndex_dgvKat.BackgroundColor = System.Drawing.Color.LightSteelBlue;
         this.TabPanelKatIndex_dgvKat.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.TabPanelKatIndex_dgvKat.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.TabPanelKatIndex_dgvKat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.TabPanelKatIndex_dgvKat.ColumnHeadersVisible = false;
         this.TabPanelKatIndex_dgvKat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TabPanelKatIndex_dgvKat_colID,
            this.TabPanelKatIndex_dgvKat_colKat});
         this.TabPanelKatIndex_dgvKat.Cursor = System.Windows.Forms.Cursors.Default;
         this.TabPanelKatIndex_dgvKat.GridColor = System.Drawing.Color.DarkGray;
         this.TabPanelKatIndex_dgvKat.Location = new System.Drawing.Point(4, 4);
         this.TabPanelKatIndex_dgvKat.Name = "TabPanelKatIndex_dgvKat";
         this.TabPanelKatIndex_dgvKat.ReadOnly = true;
         this.TabPanelKatIndex_dgvKat.RowHeadersVisible = false;
         this.TabPanelKatIndex_dgvKat.RowHeadersWidth = 62;
         this.TabPanelKatIndex_dgvKat.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
         this.TabPanelKatIndex_dgvKat.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TabPanelKatIndex_dgvKat.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvKat.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
         this.TabPanelKatIndex_dgvKat.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvKat.RowTemplate.Height = 15;
         this.TabPanelKatIndex_dgvKat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.TabPanelKatIndex_dgvKat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
         this.TabPanelKatIndex_dgvKat.Size = new System.Drawing.Size(392, 107);
         this.TabPanelKatIndex_dgvKat.TabIndex = 19;
         this.TabPanelKatIndex_dgvKat.Visible = false;
         this.TabPanelKatIndex_dgvKat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TabPanelKatIndex_dgvKat_CellContentClick);
         this.TabPanelKatIndex_dgvKat.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.TabPanelKatIndex_dgvKat_CellMouseEnter);
         this.TabPanelKatIndex_dgvKat.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.TabPanelKatIndex_dgvKat_CellMouseLeave);
         // 
         // TabPanelKatIndex_dgvKat_colID
         // 
         this.TabPanelKatIndex_dgvKat_colID.HeaderText = "";
         this.TabPanelKatIndex_dgvKat_colID.MinimumWidth = 8;
         this.TabPanelKatIndex_dgvKat_colID.Name = "TabPanelKatIndex_dgvKat_colID";
         this.TabPanelKatIndex_dgvKat_colID.ReadOnly = true;
         this.TabPanelKatIndex_dgvKat_colID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
         this.TabPanelKatIndex_dgvKat_colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.TabPanelKatIndex_dgvKat_colID.Visible = false;
         this.TabPanelKatIndex_dgvKat_colID.Width = 150;
         // 
         // TabPanelKatIndex_dgvKat_colKat
         // 
         this.TabPanelKatIndex_dgvKat_colKat.ActiveLinkColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvKat_colKat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.TabPanelKatIndex_dgvKat_colKat.HeaderText = "Index";
         this.TabPanelKatIndex_dgvKat_colKat.LinkColor = System.Drawing.Color.Navy;
         this.TabPanelKatIndex_dgvKat_colKat.MinimumWidth = 8;
         this.TabPanelKatIndex_dgvKat_colKat.Name = "TabPanelKatIndex_dgvKat_colKat";
         this.TabPanelKatIndex_dgvKat_colKat.ReadOnly = true;
         this.TabPanelKatIndex_dgvKat_colKat.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.TabPanelKatIndex_dgvKat_colKat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.TabPanelKatIndex_dgvKat_colKat.VisitedLinkColor = System.Drawing.Color.Navy;
         // 
         // lblLinie2
         // 
         this.lblLinie2.BackColor = System.Drawing.Color.LightSlateGray;
         this.lblLinie2.ForeColor = System.Drawing.Color.LightSlateGray;
         this.lblLinie2.Location = new System.Drawing.Point(111, 11);
         this.lblLinie2.Name = "lblLinie2";
         this.lblLinie2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.lblLinie2.Size = new System.Drawing.Size(1, 34);
         this.lblLinie2.TabIndex = 730;
         this.lblLinie2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // printDocument1
         // 
         this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
         this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
         // 
         // z_lblTabreiterIndexH
         // 
         this.z_lblTabreiterIndexH.BackColor = System.Drawing.Color.Red;
         this.z_lblTabreiterIndexH.Location = new System.Drawing.Point(6, 8);
         this.z_lblTabreiterIndexH.Name = "z_lblTabreiterIndexH";
         this.z_lblTabreiterIndexH.Size = new System.Drawing.Size(163, 2);
         this.z_lblTabreiterIndexH.TabIndex = 888;
         this.z_lblTabreiterIndexH.Visible = false;
         // 
         // z_lblTabreiterKatH
         // 
         this.z_lblTabreiterKatH.BackColor = System.Drawing.Color.Red;
         this.z_lblTabreiterKatH.Location = new System.Drawing.Point(175, 8);
         this.z_lblTabreiterKatH.Name = "z_lblTabreiterKatH";
         this.z_lblTabreiterKatH.Size = new System.Drawing.Size(178, 2);
         this.z_lblTabreiterKatH.TabIndex = 889;
         this.z_lblTabreiterKatH.Visible = false;
         // 
         // z_lblTabreiterIndexV
         // 
         this.z_lblTabreiterIndexV.BackColor = System.Drawing.Color.Red;
         this.z_lblTabreiterIndexV.Location = new System.Drawing.Point(168, 9);
         this.z_lblTabreiterIndexV.Name = "z_lblTabreiterIndexV";
         this.z_lblTabreiterIndexV.Size = new System.Drawing.Size(2, 32);
         this.z_lblTabreiterIndexV.TabIndex = 890;
         this.z_lblTabreiterIndexV.Visible = false;
         // 
         // z_lblTabreiterKatV
         // 
         this.z_lblTabreiterKatV.BackColor = System.Drawing.Color.Red;
         this.z_lblTabreiterKatV.Location = new System.Drawing.Point(352, 9);
         this.z_lblTabreiterKatV.Name = "z_lblTabreiterKatV";
         this.z_lblTabreiterKatV.Size = new System.Drawing.Size(2, 32);
         this.z_lblTabreiterKatV.TabIndex = 891;
         this.z_lblTabreiterKatV.Visible = false;
         // 
         // z_lblThemenH
         // 
         this.z_lblThemenH.BackColor = System.Drawing.Color.Red;
         this.z_lblThemenH.Location = new System.Drawing.Point(38, 107);
         this.z_lblThemenH.Name = "z_lblThemenH";
         this.z_lblThemenH.Size = new System.Drawing.Size(55, 2);
         this.z_lblThemenH.TabIndex = 892;
         this.z_lblThemenH.Visible = false;
         this.z_lblThemenH.VisibleChanged += new System.EventHandler(this.z_lblThemenH_VisibleChanged);
         // 
         // z_lblKontaktH
         // 
         this.z_lblKontaktH.BackColor = System.Drawing.Color.Red;
         this.z_lblKontaktH.Location = new System.Drawing.Point(595, 84);
         this.z_lblKontaktH.Name = "z_lblKontaktH";
         this.z_lblKontaktH.Size = new System.Drawing.Size(52, 2);
         this.z_lblKontaktH.TabIndex = 894;
         this.z_lblKontaktH.Visible = false;
         this.z_lblKontaktH.VisibleChanged += new System.EventHandler(this.z_lblKontaktH_VisibleChanged);
         // 
         // z_lblDateienH
         // 
         this.z_lblDateienH.BackColor = System.Drawing.Color.Red;
         this.z_lblDateienH.Location = new System.Drawing.Point(50, 84);
         this.z_lblDateienH.Name = "z_lblDateienH";
         this.z_lblDateienH.Size = new System.Drawing.Size(52, 2);
         this.z_lblDateienH.TabIndex = 898;
         this.z_lblDateienH.Visible = false;
         this.z_lblDateienH.VisibleChanged += new System.EventHandler(this.z_lblDateienH_VisibleChanged);
         // 
         // z_lblTerminH
         // 
         this.z_lblTerminH.BackColor = System.Drawing.Color.Red;
         this.z_lblTerminH.Location = new System.Drawing.Point(112, 24);
         this.z_lblTerminH.Name = "z_lblTerminH";
         this.z_lblTerminH.Size = new System.Drawing.Size(17, 2);
         this.z_lblTerminH.TabIndex = 900;
         this.z_lblTerminH.Visible = false;
         // 
         // pnlLsg_ms_Suchopt
         // 
         this.pnlLsg_ms_Suchopt.BackColor = System.Drawing.Color.Transparent;
         this.pnlLsg_ms_Suchopt.Dock = System.Windows.Forms.DockStyle.None;
         this.pnlLsg_ms_Suchopt.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pnlLsg_ms_Suchopt.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.pnlLsg_ms_Suchopt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlLsg_ms_Suchopt_tsi});
         this.pnlLsg_ms_Suchopt.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
         this.pnlLsg_ms_Suchopt.Location = new System.Drawing.Point(62, 9);
         this.pnlLsg_ms_Suchopt.Name = "pnlLsg_ms_Suchopt";
         this.pnlLsg_ms_Suchopt.Size = new System.Drawing.Size(126, 53);
         this.pnlLsg_ms_Suchopt.TabIndex = 903;
         this.pnlLsg_ms_Suchopt.Tag = "true";
         this.pnlLsg_ms_Suchopt.Text = "menuStrip1";
         // 
         // pnlLsg_ms_Suchopt_tsi
         // 
         this.pnlLsg_ms_Suchopt_tsi.AutoSize = false;
         this.pnlLsg_ms_Suchopt_tsi.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlLsg_ms_Suchopt_tsi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pnlLsg_ms_Suchopt_tsi.Font = new System.Drawing.Font("Segoe UI", 12F);
         this.pnlLsg_ms_Suchopt_tsi.ForeColor = System.Drawing.Color.Navy;
         this.pnlLsg_ms_Suchopt_tsi.Image = global::Cyvolor.Properties.Resources.Suchoptionen;
         this.pnlLsg_ms_Suchopt_tsi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.pnlLsg_ms_Suchopt_tsi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.pnlLsg_ms_Suchopt_tsi.Name = "pnlLsg_ms_Suchopt_tsi";
         this.pnlLsg_ms_Suchopt_tsi.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
         this.pnlLsg_ms_Suchopt_tsi.Size = new System.Drawing.Size(40, 30);
         this.pnlLsg_ms_Suchopt_tsi.Tag = "false";
         this.pnlLsg_ms_Suchopt_tsi.Text = "&X";
         this.pnlLsg_ms_Suchopt_tsi.TextAlign = System.Drawing.ContentAlignment.BottomRight;
         this.pnlLsg_ms_Suchopt_tsi.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
         this.pnlLsg_ms_Suchopt_tsi.Click += new System.EventHandler(this.pnlTabs_ms_Suchopt_tsi_Click);
         this.pnlLsg_ms_Suchopt_tsi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         this.pnlLsg_ms_Suchopt_tsi.MouseEnter += new System.EventHandler(this.pnlTabs_ms_Suchopt_tsi_MouseEnter);
         this.pnlLsg_ms_Suchopt_tsi.MouseLeave += new System.EventHandler(this.pnlTabs_ms_Suchopt_tsi_MouseLeave);
         // 
         // pnlSuche_Index_lstIndex1
         // 
         this.pnlSuche_Index_lstIndex1.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Index_lstIndex1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pnlSuche_Index_lstIndex1.ForeColor = System.Drawing.Color.Black;
         this.pnlSuche_Index_lstIndex1.FormattingEnabled = true;
         this.pnlSuche_Index_lstIndex1.ItemHeight = 18;
         this.pnlSuche_Index_lstIndex1.Location = new System.Drawing.Point(200, 40);
         this.pnlSuche_Index_lstIndex1.Name = "pnlSuche_Index_lstIndex1";
         this.pnlSuche_Index_lstIndex1.Size = new System.Drawing.Size(250, 4);
         this.pnlSuche_Index_lstIndex1.TabIndex = 904;
         this.pnlSuche_Index_lstIndex1.Visible = false;
         this.pnlSuche_Index_lstIndex1.VisibleChanged += new System.EventHandler(this.pnlSuche_Index_lstIndex1_VisibleChanged);
         this.pnlSuche_Index_lstIndex1.DoubleClick += new System.EventHandler(this.pnlSuche_Index_lstIndex1_DoubleClick);
         this.pnlSuche_Index_lstIndex1.Enter += new System.EventHandler(this.pnlSuche_Index_lstIndex1_Enter);
         this.pnlSuche_Index_lstIndex1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlSuche_Index_lstIndex1_KeyPress);
         this.pnlSuche_Index_lstIndex1.Leave += new System.EventHandler(this.pnlSuche_Index_lstIndex1_Leave);
         this.pnlSuche_Index_lstIndex1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlSuche_Index_lstIndex1_MouseDoubleClick);
         this.pnlSuche_Index_lstIndex1.MouseEnter += new System.EventHandler(this.pnlSuche_Index_lstIndex1_MouseEnter);
         this.pnlSuche_Index_lstIndex1.MouseLeave += new System.EventHandler(this.pnlSuche_Index_lstIndex1_MouseLeave);
         // 
         // lblLinie3
         // 
         this.lblLinie3.BackColor = System.Drawing.Color.LightSlateGray;
         this.lblLinie3.ForeColor = System.Drawing.Color.LightSlateGray;
         this.lblLinie3.Location = new System.Drawing.Point(69, 54);
         this.lblLinie3.Name = "lblLinie3";
         this.lblLinie3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.lblLinie3.Size = new System.Drawing.Size(1050, 1);
         this.lblLinie3.TabIndex = 904;
         this.lblLinie3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // dgvPersonen
         // 
         this.dgvPersonen.AllowUserToAddRows = false;
         this.dgvPersonen.AllowUserToDeleteRows = false;
         this.dgvPersonen.AllowUserToResizeColumns = false;
         this.dgvPersonen.AllowUserToResizeRows = false;
         this.dgvPersonen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
         this.dgvPersonen.BackgroundColor = System.Drawing.Color.White;
         this.dgvPersonen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dgvPersonen.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.dgvPersonen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvPersonen.ColumnHeadersVisible = false;
         this.dgvPersonen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvPersonen_colGrp,
            this.dgvPersonen_colID,
            this.dgvPersonen_colIcon,
            this.dgvPersonen_colAnzeige});
         this.dgvPersonen.GridColor = System.Drawing.Color.Gainsboro;
         this.dgvPersonen.Location = new System.Drawing.Point(656, 45);
         this.dgvPersonen.MultiSelect = false;
         this.dgvPersonen.Name = "dgvPersonen";
         this.dgvPersonen.RowHeadersVisible = false;
         this.dgvPersonen.RowHeadersWidth = 62;
         this.dgvPersonen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
         this.dgvPersonen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgvPersonen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
         this.dgvPersonen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
         this.dgvPersonen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
         this.dgvPersonen.RowTemplate.Height = 20;
         this.dgvPersonen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.dgvPersonen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvPersonen.Size = new System.Drawing.Size(400, 145);
         this.dgvPersonen.TabIndex = 559;
         this.dgvPersonen.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPersonen_CellClick);
         this.dgvPersonen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPersonen_CellContentClick);
         // 
         // dgvPersonen_colGrp
         // 
         this.dgvPersonen_colGrp.HeaderText = "";
         this.dgvPersonen_colGrp.MinimumWidth = 8;
         this.dgvPersonen_colGrp.Name = "dgvPersonen_colGrp";
         this.dgvPersonen_colGrp.Visible = false;
         this.dgvPersonen_colGrp.Width = 150;
         // 
         // dgvPersonen_colID
         // 
         this.dgvPersonen_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
         this.dgvPersonen_colID.HeaderText = "";
         this.dgvPersonen_colID.MinimumWidth = 2;
         this.dgvPersonen_colID.Name = "dgvPersonen_colID";
         this.dgvPersonen_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvPersonen_colID.Visible = false;
         this.dgvPersonen_colID.Width = 2;
         // 
         // dgvPersonen_colIcon
         // 
         dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle2.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle2.NullValue")));
         dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.dgvPersonen_colIcon.DefaultCellStyle = dataGridViewCellStyle2;
         this.dgvPersonen_colIcon.HeaderText = "";
         this.dgvPersonen_colIcon.MinimumWidth = 8;
         this.dgvPersonen_colIcon.Name = "dgvPersonen_colIcon";
         this.dgvPersonen_colIcon.ReadOnly = true;
         this.dgvPersonen_colIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvPersonen_colIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.dgvPersonen_colIcon.Width = 20;
         // 
         // dgvPersonen_colAnzeige
         // 
         this.dgvPersonen_colAnzeige.ActiveLinkColor = System.Drawing.Color.Navy;
         this.dgvPersonen_colAnzeige.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         this.dgvPersonen_colAnzeige.HeaderText = "";
         this.dgvPersonen_colAnzeige.LinkColor = System.Drawing.Color.Navy;
         this.dgvPersonen_colAnzeige.MinimumWidth = 8;
         this.dgvPersonen_colAnzeige.Name = "dgvPersonen_colAnzeige";
         this.dgvPersonen_colAnzeige.ReadOnly = true;
         this.dgvPersonen_colAnzeige.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.dgvPersonen_colAnzeige.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.dgvPersonen_colAnzeige.VisitedLinkColor = System.Drawing.Color.Navy;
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
         this.dgvDateien.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
         this.dgvDateien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.dgvDateien.ColumnHeadersVisible = false;
         this.dgvDateien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pnlLsgE_dgvDokus_colID,
            this.pnlLsgE_dgvDokus_colIco,
            this.pnlLsgE_dgvDokus_colName,
            this.pnlLsgE_dgvDokus_colGo});
         this.dgvDateien.GridColor = System.Drawing.Color.Gainsboro;
         this.dgvDateien.Location = new System.Drawing.Point(111, 45);
         this.dgvDateien.MultiSelect = false;
         this.dgvDateien.Name = "dgvDateien";
         this.dgvDateien.RowHeadersVisible = false;
         this.dgvDateien.RowHeadersWidth = 62;
         this.dgvDateien.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
         this.dgvDateien.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.dgvDateien.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
         this.dgvDateien.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
         this.dgvDateien.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
         this.dgvDateien.RowTemplate.Height = 20;
         this.dgvDateien.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.dgvDateien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
         this.dgvDateien.Size = new System.Drawing.Size(400, 145);
         this.dgvDateien.TabIndex = 1;
         this.dgvDateien.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDateien_CellClick);
         this.dgvDateien.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDateien_CellContentClick);
         // 
         // pnlLsgE_dgvDokus_colID
         // 
         this.pnlLsgE_dgvDokus_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
         this.pnlLsgE_dgvDokus_colID.HeaderText = "";
         this.pnlLsgE_dgvDokus_colID.MinimumWidth = 2;
         this.pnlLsgE_dgvDokus_colID.Name = "pnlLsgE_dgvDokus_colID";
         this.pnlLsgE_dgvDokus_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.pnlLsgE_dgvDokus_colID.Visible = false;
         this.pnlLsgE_dgvDokus_colID.Width = 2;
         // 
         // pnlLsgE_dgvDokus_colIco
         // 
         dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle3.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
         dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.pnlLsgE_dgvDokus_colIco.DefaultCellStyle = dataGridViewCellStyle3;
         this.pnlLsgE_dgvDokus_colIco.HeaderText = "";
         this.pnlLsgE_dgvDokus_colIco.MinimumWidth = 20;
         this.pnlLsgE_dgvDokus_colIco.Name = "pnlLsgE_dgvDokus_colIco";
         this.pnlLsgE_dgvDokus_colIco.ReadOnly = true;
         this.pnlLsgE_dgvDokus_colIco.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.pnlLsgE_dgvDokus_colIco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.pnlLsgE_dgvDokus_colIco.Width = 20;
         // 
         // pnlLsgE_dgvDokus_colName
         // 
         this.pnlLsgE_dgvDokus_colName.ActiveLinkColor = System.Drawing.Color.Navy;
         this.pnlLsgE_dgvDokus_colName.HeaderText = "";
         this.pnlLsgE_dgvDokus_colName.LinkColor = System.Drawing.Color.Navy;
         this.pnlLsgE_dgvDokus_colName.MinimumWidth = 8;
         this.pnlLsgE_dgvDokus_colName.Name = "pnlLsgE_dgvDokus_colName";
         this.pnlLsgE_dgvDokus_colName.ReadOnly = true;
         this.pnlLsgE_dgvDokus_colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
         this.pnlLsgE_dgvDokus_colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
         this.pnlLsgE_dgvDokus_colName.TrackVisitedState = false;
         this.pnlLsgE_dgvDokus_colName.VisitedLinkColor = System.Drawing.Color.Navy;
         this.pnlLsgE_dgvDokus_colName.Width = 330;
         // 
         // pnlLsgE_dgvDokus_colGo
         // 
         this.pnlLsgE_dgvDokus_colGo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle4.NullValue = null;
         dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
         this.pnlLsgE_dgvDokus_colGo.DefaultCellStyle = dataGridViewCellStyle4;
         this.pnlLsgE_dgvDokus_colGo.HeaderText = "";
         this.pnlLsgE_dgvDokus_colGo.Image = global::Cyvolor.Properties.Resources.dgvFileOpen;
         this.pnlLsgE_dgvDokus_colGo.MinimumWidth = 50;
         this.pnlLsgE_dgvDokus_colGo.Name = "pnlLsgE_dgvDokus_colGo";
         // 
         // lblKontakte
         // 
         this.lblKontakte.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblKontakte.Location = new System.Drawing.Point(546, 56);
         this.lblKontakte.Margin = new System.Windows.Forms.Padding(0);
         this.lblKontakte.Name = "lblKontakte";
         this.lblKontakte.Size = new System.Drawing.Size(107, 30);
         this.lblKontakte.TabIndex = 560;
         this.lblKontakte.Text = "Kontakte:";
         this.lblKontakte.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // lblDokus
         // 
         this.lblDokus.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblDokus.Location = new System.Drawing.Point(1, 56);
         this.lblDokus.Margin = new System.Windows.Forms.Padding(0);
         this.lblDokus.Name = "lblDokus";
         this.lblDokus.Size = new System.Drawing.Size(107, 30);
         this.lblDokus.TabIndex = 812;
         this.lblDokus.Text = "Dateien:";
         this.lblDokus.TextAlign = System.Drawing.ContentAlignment.TopRight;
         // 
         // Panel1
         // 
         this.Panel1.BackColor = System.Drawing.Color.LightSteelBlue;
         this.Panel1.Controls.Add(this.pBox_ChangeKat);
         this.Panel1.Controls.Add(this.pBox_ChangeThema);
         this.Panel1.Controls.Add(this.TabPanel);
         this.Panel1.Controls.Add(this.z_lblThemenH);
         this.Panel1.Controls.Add(this.dgvThemen);
         this.Panel1.Controls.Add(this.lblLinie3);
         this.Panel1.Controls.Add(this.lblLinie2);
         this.Panel1.Controls.Add(this.pnlLsg_ms_Suchopt);
         this.Panel1.Controls.Add(this.lblThemen2);
         this.Panel1.Controls.Add(this.lblThemen);
         this.Panel1.Controls.Add(this.TabPanelKatIndex);
         this.Panel1.Controls.Add(this.pnlSuche_DatumAutor);
         this.Panel1.Controls.Add(this.pnlSuche_Kat);
         this.Panel1.Controls.Add(this.pnlSuche_Volltext);
         this.Panel1.Controls.Add(this.pnlSuche_Dateien);
         this.Panel1.Controls.Add(this.pnlSuche_Index);
         this.Panel1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Panel1.Location = new System.Drawing.Point(0, 0);
         this.Panel1.MinimumSize = new System.Drawing.Size(1250, 200);
         this.Panel1.Name = "Panel1";
         this.Panel1.Size = new System.Drawing.Size(1250, 255);
         this.Panel1.TabIndex = 909;
         this.Panel1.Resize += new System.EventHandler(this.Panel1_Resize);
         // 
         // pBox_ChangeKat
         // 
         this.pBox_ChangeKat.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeKat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeKat.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeKat.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeKat.Image")));
         this.pBox_ChangeKat.Location = new System.Drawing.Point(1090, 61);
         this.pBox_ChangeKat.Name = "pBox_ChangeKat";
         this.pBox_ChangeKat.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeKat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeKat.TabIndex = 813;
         this.pBox_ChangeKat.TabStop = false;
         this.pBox_ChangeKat.Visible = false;
         this.pBox_ChangeKat.Click += new System.EventHandler(this.pBoxChangeLog_Click);
         this.pBox_ChangeKat.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeKat.MouseEnter += new System.EventHandler(this.pBox_ChangeKat_MouseEnter);
         this.pBox_ChangeKat.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBox_ChangeThema
         // 
         this.pBox_ChangeThema.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeThema.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeThema.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeThema.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeThema.Image")));
         this.pBox_ChangeThema.Location = new System.Drawing.Point(16, 141);
         this.pBox_ChangeThema.Name = "pBox_ChangeThema";
         this.pBox_ChangeThema.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeThema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeThema.TabIndex = 814;
         this.pBox_ChangeThema.TabStop = false;
         this.pBox_ChangeThema.Visible = false;
         this.pBox_ChangeThema.Click += new System.EventHandler(this.pBoxChangeLog_Click);
         this.pBox_ChangeThema.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeThema.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         this.pBox_ChangeThema.MouseEnter += new System.EventHandler(this.pBox_ChangeTema_MouseEnter);
         this.pBox_ChangeThema.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // TabPanel
         // 
         this.TabPanel.Controls.Add(this.z_lblTabreiterKatH);
         this.TabPanel.Controls.Add(this.z_lblTabreiterKatV);
         this.TabPanel.Controls.Add(this.z_lblTabreiterIndexH);
         this.TabPanel.Controls.Add(this.z_lblTabreiterIndexV);
         this.TabPanel.Controls.Add(this.TabreiterIndex);
         this.TabPanel.Controls.Add(this.TabreiterKategorien);
         this.TabPanel.Controls.Add(this.TabPanel_Grundlinie);
         this.TabPanel.Location = new System.Drawing.Point(725, 64);
         this.TabPanel.Name = "TabPanel";
         this.TabPanel.Size = new System.Drawing.Size(400, 41);
         this.TabPanel.TabIndex = 906;
         // 
         // TabPanel_Grundlinie
         // 
         this.TabPanel_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
         this.TabPanel_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.TabPanel_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
         this.TabPanel_Grundlinie.Location = new System.Drawing.Point(0, 40);
         this.TabPanel_Grundlinie.Name = "TabPanel_Grundlinie";
         this.TabPanel_Grundlinie.Size = new System.Drawing.Size(400, 1);
         this.TabPanel_Grundlinie.TabIndex = 916;
         // 
         // pnlSuche_Volltext
         // 
         this.pnlSuche_Volltext.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Volltext.Controls.Add(this.pnlSuche_Volltext_cboSuchOpt);
         this.pnlSuche_Volltext.Controls.Add(this.pnlSuche_Volltext_ms);
         this.pnlSuche_Volltext.Controls.Add(this.pnlSuche_Volltext_txtVolltext);
         this.pnlSuche_Volltext.Controls.Add(this.pnlSuche_Volltext_lblVolltext);
         this.pnlSuche_Volltext.Font = new System.Drawing.Font("Calibri", 11.25F);
         this.pnlSuche_Volltext.Location = new System.Drawing.Point(113, 9);
         this.pnlSuche_Volltext.Name = "pnlSuche_Volltext";
         this.pnlSuche_Volltext.Size = new System.Drawing.Size(1100, 40);
         this.pnlSuche_Volltext.TabIndex = 907;
         this.pnlSuche_Volltext.TabStop = true;
         this.pnlSuche_Volltext.Visible = false;
         // 
         // pnlSuche_Volltext_cboSuchOpt
         // 
         this.pnlSuche_Volltext_cboSuchOpt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.pnlSuche_Volltext_cboSuchOpt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.pnlSuche_Volltext_cboSuchOpt.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Volltext_cboSuchOpt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
         this.pnlSuche_Volltext_cboSuchOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.pnlSuche_Volltext_cboSuchOpt.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Volltext_cboSuchOpt.FormattingEnabled = true;
         this.pnlSuche_Volltext_cboSuchOpt.IntegralHeight = false;
         this.pnlSuche_Volltext_cboSuchOpt.Items.AddRange(new object[] {
            "exakt",
            "oder",
            "und"});
         this.pnlSuche_Volltext_cboSuchOpt.Location = new System.Drawing.Point(675, 4);
         this.pnlSuche_Volltext_cboSuchOpt.Name = "pnlSuche_Volltext_cboSuchOpt";
         this.pnlSuche_Volltext_cboSuchOpt.Size = new System.Drawing.Size(80, 27);
         this.pnlSuche_Volltext_cboSuchOpt.TabIndex = 727;
         this.pnlSuche_Volltext_cboSuchOpt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlSuche_Volltext_cboSuchOpt_DrawItem);
         this.pnlSuche_Volltext_cboSuchOpt.SelectedIndexChanged += new System.EventHandler(this.pnlSuche_Volltext_cboSuchOpt_SelectedIndexChanged);
         this.pnlSuche_Volltext_cboSuchOpt.FontChanged += new System.EventHandler(this.pnlSuche_Volltext_cboSuchOpt_FontChanged);
         // 
         // pnlSuche_Volltext_ms
         // 
         this.pnlSuche_Volltext_ms.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Volltext_ms.Dock = System.Windows.Forms.DockStyle.None;
         this.pnlSuche_Volltext_ms.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pnlSuche_Volltext_ms.ImageScalingSize = new System.Drawing.Size(20, 20);
         this.pnlSuche_Volltext_ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlSuche_Volltext_msSuche_tsiSuchen});
         this.pnlSuche_Volltext_ms.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
         this.pnlSuche_Volltext_ms.Location = new System.Drawing.Point(790, -2);
         this.pnlSuche_Volltext_ms.Name = "pnlSuche_Volltext_ms";
         this.pnlSuche_Volltext_ms.Size = new System.Drawing.Size(128, 41);
         this.pnlSuche_Volltext_ms.TabIndex = 725;
         this.pnlSuche_Volltext_ms.Tag = "true";
         this.pnlSuche_Volltext_ms.Text = "menuStrip1";
         // 
         // pnlSuche_Volltext_msSuche_tsiSuchen
         // 
         this.pnlSuche_Volltext_msSuche_tsiSuchen.AutoSize = false;
         this.pnlSuche_Volltext_msSuche_tsiSuchen.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Volltext_msSuche_tsiSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
         this.pnlSuche_Volltext_msSuche_tsiSuchen.Image = global::Cyvolor.Properties.Resources.Suchen_16;
         this.pnlSuche_Volltext_msSuche_tsiSuchen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.pnlSuche_Volltext_msSuche_tsiSuchen.Name = "pnlSuche_Volltext_msSuche_tsiSuchen";
         this.pnlSuche_Volltext_msSuche_tsiSuchen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
         this.pnlSuche_Volltext_msSuche_tsiSuchen.Size = new System.Drawing.Size(122, 37);
         this.pnlSuche_Volltext_msSuche_tsiSuchen.Tag = "false";
         this.pnlSuche_Volltext_msSuche_tsiSuchen.Text = "  &suchen  ";
         this.pnlSuche_Volltext_msSuche_tsiSuchen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.pnlSuche_Volltext_msSuche_tsiSuchen.Click += new System.EventHandler(this.pnlSuche_Volltext_msSuche_tsiSuchen_Click);
         this.pnlSuche_Volltext_msSuche_tsiSuchen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseDown);
         this.pnlSuche_Volltext_msSuche_tsiSuchen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSuchen_Button_MouseUp);
         // 
         // pnlSuche_Volltext_txtVolltext
         // 
         this.pnlSuche_Volltext_txtVolltext.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Volltext_txtVolltext.ForeColor = System.Drawing.Color.Navy;
         this.pnlSuche_Volltext_txtVolltext.Location = new System.Drawing.Point(75, 5);
         this.pnlSuche_Volltext_txtVolltext.Name = "pnlSuche_Volltext_txtVolltext";
         this.pnlSuche_Volltext_txtVolltext.Size = new System.Drawing.Size(450, 26);
         this.pnlSuche_Volltext_txtVolltext.TabIndex = 1;
         this.pnlSuche_Volltext_txtVolltext.TextChanged += new System.EventHandler(this.pnlSuche_Volltext_txtVolltext_TextChanged);
         this.pnlSuche_Volltext_txtVolltext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlSuche_Volltext_txtVolltext_KeyDown);
         // 
         // pnlSuche_Volltext_lblVolltext
         // 
         this.pnlSuche_Volltext_lblVolltext.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pnlSuche_Volltext_lblVolltext.Location = new System.Drawing.Point(4, 3);
         this.pnlSuche_Volltext_lblVolltext.Name = "pnlSuche_Volltext_lblVolltext";
         this.pnlSuche_Volltext_lblVolltext.Size = new System.Drawing.Size(75, 30);
         this.pnlSuche_Volltext_lblVolltext.TabIndex = 23;
         this.pnlSuche_Volltext_lblVolltext.Text = "Volltext:";
         this.pnlSuche_Volltext_lblVolltext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // Panel2
         // 
         this.Panel2.BackColor = System.Drawing.Color.LightSteelBlue;
         this.Panel2.Controls.Add(this.pBox_ChangeLsg);
         this.Panel2.Controls.Add(this.pBoxZoomIn);
         this.Panel2.Controls.Add(this.Panel2_lblScale100);
         this.Panel2.Controls.Add(this.Panel2_lblScale150);
         this.Panel2.Controls.Add(this.Panel2_lblScale75);
         this.Panel2.Controls.Add(this.Panel2_lblScale125);
         this.Panel2.Controls.Add(this.z_lblLsgH);
         this.Panel2.Controls.Add(this.pnlLsgBack);
         this.Panel2.Controls.Add(this.z_lblLsgV);
         this.Panel2.Controls.Add(this.lblLsg);
         this.Panel2.Controls.Add(this.pBoxZoomOut);
         this.Panel2.Controls.Add(this.trackBar1);
         this.Panel2.Font = new System.Drawing.Font("Segoe UI", 12F);
         this.Panel2.Location = new System.Drawing.Point(0, 255);
         this.Panel2.MinimumSize = new System.Drawing.Size(1250, 300);
         this.Panel2.Name = "Panel2";
         this.Panel2.Size = new System.Drawing.Size(1250, 300);
         this.Panel2.TabIndex = 910;
         this.Panel2.Resize += new System.EventHandler(this.Panel2_Resize);
         // 
         // pBox_ChangeLsg
         // 
         this.pBox_ChangeLsg.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeLsg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeLsg.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeLsg.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeLsg.Image")));
         this.pBox_ChangeLsg.Location = new System.Drawing.Point(16, 47);
         this.pBox_ChangeLsg.Name = "pBox_ChangeLsg";
         this.pBox_ChangeLsg.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeLsg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeLsg.TabIndex = 815;
         this.pBox_ChangeLsg.TabStop = false;
         this.pBox_ChangeLsg.Visible = false;
         this.pBox_ChangeLsg.Click += new System.EventHandler(this.pBox_ChangeLsg_Click);
         this.pBox_ChangeLsg.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeLsg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         this.pBox_ChangeLsg.MouseEnter += new System.EventHandler(this.pBox_ChangeLsg_MouseEnter);
         this.pBox_ChangeLsg.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBoxZoomIn
         // 
         this.pBoxZoomIn.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBoxZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxZoomIn.Image = global::Cyvolor.Properties.Resources.Zoom_In_24;
         this.pBoxZoomIn.Location = new System.Drawing.Point(80, 46);
         this.pBoxZoomIn.Name = "pBoxZoomIn";
         this.pBoxZoomIn.Size = new System.Drawing.Size(30, 30);
         this.pBoxZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxZoomIn.TabIndex = 911;
         this.pBoxZoomIn.TabStop = false;
         this.pBoxZoomIn.Click += new System.EventHandler(this.pBoxZoomIn_Click);
         // 
         // Panel2_lblScale100
         // 
         this.Panel2_lblScale100.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Panel2_lblScale100.ForeColor = System.Drawing.Color.DimGray;
         this.Panel2_lblScale100.Location = new System.Drawing.Point(19, 139);
         this.Panel2_lblScale100.Margin = new System.Windows.Forms.Padding(0);
         this.Panel2_lblScale100.Name = "Panel2_lblScale100";
         this.Panel2_lblScale100.Size = new System.Drawing.Size(65, 25);
         this.Panel2_lblScale100.TabIndex = 910;
         this.Panel2_lblScale100.Text = "100%";
         this.Panel2_lblScale100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // Panel2_lblScale150
         // 
         this.Panel2_lblScale150.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Panel2_lblScale150.ForeColor = System.Drawing.Color.DimGray;
         this.Panel2_lblScale150.Location = new System.Drawing.Point(19, 70);
         this.Panel2_lblScale150.Margin = new System.Windows.Forms.Padding(0);
         this.Panel2_lblScale150.Name = "Panel2_lblScale150";
         this.Panel2_lblScale150.Size = new System.Drawing.Size(65, 25);
         this.Panel2_lblScale150.TabIndex = 909;
         this.Panel2_lblScale150.Text = "150%";
         this.Panel2_lblScale150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // Panel2_lblScale75
         // 
         this.Panel2_lblScale75.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Panel2_lblScale75.ForeColor = System.Drawing.Color.DimGray;
         this.Panel2_lblScale75.Location = new System.Drawing.Point(19, 172);
         this.Panel2_lblScale75.Margin = new System.Windows.Forms.Padding(0);
         this.Panel2_lblScale75.Name = "Panel2_lblScale75";
         this.Panel2_lblScale75.Size = new System.Drawing.Size(65, 25);
         this.Panel2_lblScale75.TabIndex = 908;
         this.Panel2_lblScale75.Text = "75%";
         this.Panel2_lblScale75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // Panel2_lblScale125
         // 
         this.Panel2_lblScale125.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.Panel2_lblScale125.ForeColor = System.Drawing.Color.DimGray;
         this.Panel2_lblScale125.Location = new System.Drawing.Point(19, 104);
         this.Panel2_lblScale125.Margin = new System.Windows.Forms.Padding(0);
         this.Panel2_lblScale125.Name = "Panel2_lblScale125";
         this.Panel2_lblScale125.Size = new System.Drawing.Size(65, 25);
         this.Panel2_lblScale125.TabIndex = 907;
         this.Panel2_lblScale125.Text = "125%";
         this.Panel2_lblScale125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // pBoxZoomOut
         // 
         this.pBoxZoomOut.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBoxZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBoxZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxZoomOut.Image = global::Cyvolor.Properties.Resources.Zoom_out_24;
         this.pBoxZoomOut.Location = new System.Drawing.Point(80, 196);
         this.pBoxZoomOut.Name = "pBoxZoomOut";
         this.pBoxZoomOut.Size = new System.Drawing.Size(30, 30);
         this.pBoxZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxZoomOut.TabIndex = 912;
         this.pBoxZoomOut.TabStop = false;
         this.pBoxZoomOut.Click += new System.EventHandler(this.pBoxZoomOut_Click);
         // 
         // trackBar1
         // 
         this.trackBar1.AutoSize = false;
         this.trackBar1.BackColor = System.Drawing.Color.LightSteelBlue;
         this.trackBar1.LargeChange = 1;
         this.trackBar1.Location = new System.Drawing.Point(75, 69);
         this.trackBar1.Maximum = 3;
         this.trackBar1.Name = "trackBar1";
         this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
         this.trackBar1.Size = new System.Drawing.Size(32, 130);
         this.trackBar1.TabIndex = 906;
         this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
         this.trackBar1.Value = 1;
         this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
         // 
         // Panel3
         // 
         this.Panel3.BackColor = System.Drawing.Color.LightSteelBlue;
         this.Panel3.Controls.Add(this.pBox_ChangeTermin);
         this.Panel3.Controls.Add(this.pBox_ChangeDokus);
         this.Panel3.Controls.Add(this.pBox_ChangeKontakte);
         this.Panel3.Controls.Add(this.lblChangeAutor);
         this.Panel3.Controls.Add(this.pBoxChangeAutor);
         this.Panel3.Controls.Add(this.z_lblDateienH);
         this.Panel3.Controls.Add(this.z_lblKontaktH);
         this.Panel3.Controls.Add(this.z_lblTerminH);
         this.Panel3.Controls.Add(this.dgvPersonen);
         this.Panel3.Controls.Add(this.dgvDateien);
         this.Panel3.Controls.Add(this.lblKontakte);
         this.Panel3.Controls.Add(this.lblDokus);
         this.Panel3.Controls.Add(this.lblDoc);
         this.Panel3.Controls.Add(this.lblPers);
         this.Panel3.Controls.Add(this.lblAlle);
         this.Panel3.Controls.Add(this.pBoxAlle);
         this.Panel3.Controls.Add(this.lblTermine);
         this.Panel3.Controls.Add(this.pictureBox1);
         this.Panel3.Font = new System.Drawing.Font("Segoe UI", 12F);
         this.Panel3.Location = new System.Drawing.Point(0, 555);
         this.Panel3.MinimumSize = new System.Drawing.Size(1250, 195);
         this.Panel3.Name = "Panel3";
         this.Panel3.Size = new System.Drawing.Size(1250, 195);
         this.Panel3.TabIndex = 911;
         this.Panel3.Resize += new System.EventHandler(this.Panel3_Resize);
         // 
         // pBox_ChangeTermin
         // 
         this.pBox_ChangeTermin.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeTermin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeTermin.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeTermin.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeTermin.Image")));
         this.pBox_ChangeTermin.Location = new System.Drawing.Point(55, 0);
         this.pBox_ChangeTermin.Name = "pBox_ChangeTermin";
         this.pBox_ChangeTermin.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeTermin.TabIndex = 812;
         this.pBox_ChangeTermin.TabStop = false;
         this.pBox_ChangeTermin.Visible = false;
         this.pBox_ChangeTermin.Click += new System.EventHandler(this.pBoxChangeLog_Click);
         this.pBox_ChangeTermin.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeTermin.MouseEnter += new System.EventHandler(this.pBox_ChangeTermin_MouseEnter);
         this.pBox_ChangeTermin.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBox_ChangeDokus
         // 
         this.pBox_ChangeDokus.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeDokus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeDokus.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeDokus.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeDokus.Image")));
         this.pBox_ChangeDokus.Location = new System.Drawing.Point(16, 111);
         this.pBox_ChangeDokus.Name = "pBox_ChangeDokus";
         this.pBox_ChangeDokus.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeDokus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeDokus.TabIndex = 810;
         this.pBox_ChangeDokus.TabStop = false;
         this.pBox_ChangeDokus.Visible = false;
         this.pBox_ChangeDokus.Click += new System.EventHandler(this.pBoxChangeLog_Click);
         this.pBox_ChangeDokus.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeDokus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         this.pBox_ChangeDokus.MouseEnter += new System.EventHandler(this.pBox_ChangeDokus_MouseEnter);
         this.pBox_ChangeDokus.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // pBox_ChangeKontakte
         // 
         this.pBox_ChangeKontakte.BackColor = System.Drawing.Color.LightSteelBlue;
         this.pBox_ChangeKontakte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
         this.pBox_ChangeKontakte.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBox_ChangeKontakte.Image = ((System.Drawing.Image)(resources.GetObject("pBox_ChangeKontakte.Image")));
         this.pBox_ChangeKontakte.Location = new System.Drawing.Point(560, 112);
         this.pBox_ChangeKontakte.Name = "pBox_ChangeKontakte";
         this.pBox_ChangeKontakte.Size = new System.Drawing.Size(50, 25);
         this.pBox_ChangeKontakte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBox_ChangeKontakte.TabIndex = 811;
         this.pBox_ChangeKontakte.TabStop = false;
         this.pBox_ChangeKontakte.Visible = false;
         this.pBox_ChangeKontakte.Click += new System.EventHandler(this.pBoxChangeLog_Click);
         this.pBox_ChangeKontakte.Paint += new System.Windows.Forms.PaintEventHandler(this.pBox_Rahmen);
         this.pBox_ChangeKontakte.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         this.pBox_ChangeKontakte.MouseEnter += new System.EventHandler(this.pBox_ChangeKontakte_MouseEnter);
         this.pBox_ChangeKontakte.MouseLeave += new System.EventHandler(this.ToolTip_MouseLeave);
         // 
         // lblChangeAutor
         // 
         this.lblChangeAutor.Cursor = System.Windows.Forms.Cursors.Default;
         this.lblChangeAutor.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblChangeAutor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblChangeAutor.Location = new System.Drawing.Point(961, 0);
         this.lblChangeAutor.Name = "lblChangeAutor";
         this.lblChangeAutor.Size = new System.Drawing.Size(284, 30);
         this.lblChangeAutor.TabIndex = 738;
         this.lblChangeAutor.Text = "       Vorschlag von ...";
         this.lblChangeAutor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblChangeAutor.Visible = false;
         this.lblChangeAutor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // pBoxChangeAutor
         // 
         this.pBoxChangeAutor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.pBoxChangeAutor.Cursor = System.Windows.Forms.Cursors.Default;
         this.pBoxChangeAutor.Image = global::Cyvolor.Properties.Resources.FileEdit_16;
         this.pBoxChangeAutor.Location = new System.Drawing.Point(941, 0);
         this.pBoxChangeAutor.Name = "pBoxChangeAutor";
         this.pBoxChangeAutor.Size = new System.Drawing.Size(20, 30);
         this.pBoxChangeAutor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxChangeAutor.TabIndex = 904;
         this.pBoxChangeAutor.TabStop = false;
         this.pBoxChangeAutor.Visible = false;
         // 
         // lblAlle
         // 
         this.lblAlle.BackColor = System.Drawing.Color.Transparent;
         this.lblAlle.Cursor = System.Windows.Forms.Cursors.Hand;
         this.lblAlle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblAlle.ForeColor = System.Drawing.Color.Navy;
         this.lblAlle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblAlle.Location = new System.Drawing.Point(961, 0);
         this.lblAlle.Name = "lblAlle";
         this.lblAlle.Size = new System.Drawing.Size(284, 30);
         this.lblAlle.TabIndex = 901;
         this.lblAlle.Text = "alle Datensätze bearbeiten ...";
         this.lblAlle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblAlle.Visible = false;
         this.lblAlle.VisibleChanged += new System.EventHandler(this.lblAlle_VisibleChanged);
         this.lblAlle.Click += new System.EventHandler(this.lblAlle_Click);
         // 
         // pBoxAlle
         // 
         this.pBoxAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
         this.pBoxAlle.Cursor = System.Windows.Forms.Cursors.Hand;
         this.pBoxAlle.Image = global::Cyvolor.Properties.Resources.FileCopyAll_16;
         this.pBoxAlle.Location = new System.Drawing.Point(941, 0);
         this.pBoxAlle.Name = "pBoxAlle";
         this.pBoxAlle.Size = new System.Drawing.Size(20, 30);
         this.pBoxAlle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pBoxAlle.TabIndex = 902;
         this.pBoxAlle.TabStop = false;
         this.pBoxAlle.Visible = false;
         // 
         // lblTermine
         // 
         this.lblTermine.BackColor = System.Drawing.Color.LightSteelBlue;
         this.lblTermine.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblTermine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblTermine.Location = new System.Drawing.Point(132, 0);
         this.lblTermine.Name = "lblTermine";
         this.lblTermine.Size = new System.Drawing.Size(800, 30);
         this.lblTermine.TabIndex = 51;
         this.lblTermine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.lblTermine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         // 
         // pictureBox1
         // 
         this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
         this.pictureBox1.Image = Cyvolor.Properties.Resources.FileTime_16;
         this.pictureBox1.Location = new System.Drawing.Point(112, 0);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(20, 30);
         this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pictureBox1.TabIndex = 903;
         this.pictureBox1.TabStop = false;
         // 
         // printDialog1
         // 
         this.printDialog1.UseEXDialog = true;
         // 
         // timerIndexListe
         // 
         this.timerIndexListe.Interval = 400;
         this.timerIndexListe.Tick += new System.EventHandler(this.timerIndexListe_Tick);
         // 
         // timerDateiListe
         // 
         this.timerDateiListe.Interval = 400;
         this.timerDateiListe.Tick += new System.EventHandler(this.timerDateiListe_Tick);
         // 
         // dataGridViewImageColumn1
         // 
         this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
         dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle6.NullValue = null;
         this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle6;
         this.dataGridViewImageColumn1.HeaderText = "";
         this.dataGridViewImageColumn1.Image = global::Cyvolor.Properties.Resources.dgvFileOpen;
         this.dataGridViewImageColumn1.MinimumWidth = 50;
         this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
         // 
         // pBoxSplitter2
         // 
         this.pBoxSplitter2.Cursor = System.Windows.Forms.Cursors.HSplit;
         this.pBoxSplitter2.Image = Cyvolor.Properties.Resources.Splitter;
         this.pBoxSplitter2.Location = new System.Drawing.Point(15, 540);
         this.pBoxSplitter2.Name = "pBoxSplitter2";
         this.pBoxSplitter2.Size = new System.Drawing.Size(31, 31);
         this.pBoxSplitter2.TabIndex = 908;
         this.pBoxSplitter2.TabStop = false;
         this.pBoxSplitter2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxSplitter2_MouseMove);
         // 
         // pBoxSplitter1
         // 
         this.pBoxSplitter1.Cursor = System.Windows.Forms.Cursors.HSplit;
         this.pBoxSplitter1.Image = Cyvolor.Properties.Resources.Splitter;
         this.pBoxSplitter1.Location = new System.Drawing.Point(15, 240);
         this.pBoxSplitter1.Name = "pBoxSplitter1";
         this.pBoxSplitter1.Size = new System.Drawing.Size(31, 31);
         this.pBoxSplitter1.TabIndex = 907;
         this.pBoxSplitter1.TabStop = false;
         this.pBoxSplitter1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxSplitter1_MouseMove);
         // 
         // printPreviewDialog1
         // 
         this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
         this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
         this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
         this.printPreviewDialog1.Enabled = true;
         this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
         this.printPreviewDialog1.Name = "printPreviewDialog1";
         this.printPreviewDialog1.ShowIcon = false;
         this.printPreviewDialog1.Visible = false;
         // 
         // pnlSuche_Index_lstIndex2
         // 
         this.pnlSuche_Index_lstIndex2.BackColor = System.Drawing.Color.White;
         this.pnlSuche_Index_lstIndex2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.pnlSuche_Index_lstIndex2.ForeColor = System.Drawing.Color.Black;
         this.pnlSuche_Index_lstIndex2.FormattingEnabled = true;
         this.pnlSuche_Index_lstIndex2.ItemHeight = 18;
         this.pnlSuche_Index_lstIndex2.Location = new System.Drawing.Point(500, 40);
         this.pnlSuche_Index_lstIndex2.Name = "pnlSuche_Index_lstIndex2";
         this.pnlSuche_Index_lstIndex2.Size = new System.Drawing.Size(250, 4);
         this.pnlSuche_Index_lstIndex2.TabIndex = 912;
         this.pnlSuche_Index_lstIndex2.Visible = false;
         this.pnlSuche_Index_lstIndex2.DoubleClick += new System.EventHandler(this.pnlSuche_Index_lstIndex2_DoubleClick);
         this.pnlSuche_Index_lstIndex2.Enter += new System.EventHandler(this.pnlSuche_Index_lstIndex2_Enter);
         this.pnlSuche_Index_lstIndex2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pnlSuche_Index_lstIndex2_KeyPress);
         this.pnlSuche_Index_lstIndex2.Leave += new System.EventHandler(this.pnlSuche_Index_lstIndex2_Leave);
         this.pnlSuche_Index_lstIndex2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlSuche_Index_lstIndex2_MouseDoubleClick);
         this.pnlSuche_Index_lstIndex2.MouseEnter += new System.EventHandler(this.pnlSuche_Index_lstIndex2_MouseEnter);
         this.pnlSuche_Index_lstIndex2.MouseLeave += new System.EventHandler(this.pnlSuche_Index_lstIndex2_MouseLeave);
         // 
         // pnlLsg
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.LightSteelBlue;
         this.Controls.Add(this.pnlSuche_Index_lstIndex1);
         this.Controls.Add(this.pnlSuche_Index_lstIndex2);
         this.Controls.Add(this.pBoxSplitter2);
         this.Controls.Add(this.pBoxSplitter1);
         this.Controls.Add(this.pnlDTP);
         this.Controls.Add(this.Panel2);
         this.Controls.Add(this.Panel3);
         this.Controls.Add(this.Panel1);
         this.DoubleBuffered = true;
         this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.ForeColor = System.Drawing.Color.Navy;
         this.Name = "pnlLsg";
         this.Size = new System.Drawing.Size(1250, 750);
         this.Load += new System.EventHandler(this.pnlLsg_Load);
         this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IndexListeClose);
         this.Resize += new System.EventHandler(this.pnlLsg_Resize);
         ((System.ComponentModel.ISupportInitialize)(this.TabPanelKatIndex_dgvIndex)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).EndInit();
         this.pnlSuche_Index.ResumeLayout(false);
         this.pnlSuche_Index.PerformLayout();
         this.pnlSuche_Kat.ResumeLayout(false);
         this.pnlSuche_Kat.PerformLayout();
         this.pnlSuche_Kat_ms.ResumeLayout(false);
         this.pnlSuche_Kat_ms.PerformLayout();
         this.pnlSuche_DatumAutor.ResumeLayout(false);
         this.pnlSuche_DatumAutor.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxDatumDel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBox_vor)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBox_rueck)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxAutorDel)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxDatumBis)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_DatumAutor_pBoxDatumVon)).EndInit();
         this.pnlSuche_DatumAutor_ms.ResumeLayout(false);
         this.pnlSuche_DatumAutor_ms.PerformLayout();
         this.pnlSuche_Dateien.ResumeLayout(false);
         this.pnlSuche_Dateien.PerformLayout();
         this.pnlSuche_Dateien_ms.ResumeLayout(false);
         this.pnlSuche_Dateien_ms.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pnlSuche_Dateien_pBoxPfeilRe)).EndInit();
         this.cmsSuchOpt.ResumeLayout(false);
         this.pnlDTP.ResumeLayout(false);
         this.cmsDateiAktionen.ResumeLayout(false);
         this.pnlLsgBack.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeUserGroup)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxPrint)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxFavorit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxNurLsg)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxLog)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxSuchen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_Secure)).EndInit();
         this.pnlDSInfo.ResumeLayout(false);
         this.pnlDSInfo.PerformLayout();
         this.TabPanelKatIndex.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.TabPanelKatIndex_dgvKat)).EndInit();
         this.pnlLsg_ms_Suchopt.ResumeLayout(false);
         this.pnlLsg_ms_Suchopt.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.dgvPersonen)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dgvDateien)).EndInit();
         this.Panel1.ResumeLayout(false);
         this.Panel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeKat)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeThema)).EndInit();
         this.TabPanel.ResumeLayout(false);
         this.pnlSuche_Volltext.ResumeLayout(false);
         this.pnlSuche_Volltext.PerformLayout();
         this.pnlSuche_Volltext_ms.ResumeLayout(false);
         this.pnlSuche_Volltext_ms.PerformLayout();
         this.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeLsg)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomIn)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxZoomOut)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
         this.Panel3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeTermin)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeDokus)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBox_ChangeKontakte)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxChangeAutor)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxAlle)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxSplitter2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pBoxSplitter1)).EndInit();
         this.ResumeLayout(false);
      }
			
		}
	}
