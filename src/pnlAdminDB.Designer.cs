using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

using JRO;


namespace Cyvolor
{
    public partial class pnlAdminDB : UserControl
    {
        /// <summary>
        /// Designer-generated layout; its three full-size panels overlap, only one visible at a
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            this.pnlAllgemein = new System.Windows.Forms.Panel();
            this.pnlAllgemein_pnlDBZusatz_lblZusatz = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlDBZusatz = new System.Windows.Forms.Panel();
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlDBZusatz_RahmenOben = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlDBZusatz_txtZusatz = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlExport_lblExport = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlExport = new System.Windows.Forms.Panel();
            this.pnlAllgemein_pnlExport_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlExport_RahmenOben = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlExport_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlExport_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlExport_chkExport = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlDaSi_lblDaSi = new System.Windows.Forms.Label();
            this.pnlDaSi = new System.Windows.Forms.Panel();
            this.pnlDaSi_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlDaSi_RahmenOben = new System.Windows.Forms.Label();
            this.pnlDaSi_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlDaSi_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_txtDaSi = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlDaSi_lblSuchen = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMultiuser_lblMultiuser = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMultiuser = new System.Windows.Forms.Panel();
            this.chkDBLocked = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMultiuser_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMultiuser_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMultiuser_RahmenOben = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMultiuser_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMultiuser_chkMessi = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMultiuser_chkSingleUser = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_lblMailInfo = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo = new System.Windows.Forms.Panel();
            this.pnlAllgemein_pnlMailInfo_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_RahmenOben = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_chkDSNummer = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_chkDSInfo = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_chkMailInfo = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_txtDSAlt = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlMailInfo_txtDSNeu = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlMailInfo_txtDSDel = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema = new System.Windows.Forms.CheckBox();
            this.pnlAllgemein_pnlMailInfo_lblDSNeu = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_lblDSAlt = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlMailInfo_lblDSDel = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder = new System.Windows.Forms.Panel();
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP = new System.Windows.Forms.TextBox();
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1 = new System.Windows.Forms.Label();
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2 = new System.Windows.Forms.Label();
            this.pnlAllgemein_msButtons = new System.Windows.Forms.MenuStrip();
            this.pnlAllgemein_tsiReset = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlAllgemein_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlKat = new System.Windows.Forms.Panel();
            this.pnlKat_dgvKat_pnlNew = new System.Windows.Forms.Panel();
            this.pnlKat_dgvKat_pnlNew_pnlTop = new System.Windows.Forms.Panel();
            this.pnlKat_dgvKat_pnlNew_pBoxTop = new System.Windows.Forms.PictureBox();
            this.pnlKat_dgvKat_pnlNew_lblTop = new System.Windows.Forms.Label();
            this.pnlKat_dgvKat_pnlNew_pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlKat_dgvKat_pnlNew_Linie = new System.Windows.Forms.Label();
            this.pnlKat_dgvKat_pnlNew_txtName = new System.Windows.Forms.TextBox();
            this.pnlKat_dgvKat_pnlNew_ms = new System.Windows.Forms.MenuStrip();
            this.pnlKat_dgvKat_pnlNew_cmdGo = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlKat_dgvKat_pnlNew_cmdExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlKat_pBoxKat1Neu = new System.Windows.Forms.PictureBox();
            this.pnlKat_dgvKat_pnlMove = new System.Windows.Forms.Panel();
            this.pnlKat_dgvKat_pBoxMove = new System.Windows.Forms.PictureBox();
            this.pnlKat_dgvKat_lblMove = new System.Windows.Forms.Label();
            this.pnlKat_lblKatMoveTip = new System.Windows.Forms.Label();
            this.pnlKat_dgvKat = new System.Windows.Forms.DataGridView();
            this.pnlKat_dgvKat_colK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlKat_dbvKat_colK1C = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK1N = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK1D = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlKat_dgvKat_colK2C = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK2N = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK2D = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlKat_dgvKat_colK3C = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlKat_dgvKat_colK3D = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlDatIndex = new System.Windows.Forms.Panel();
            this.pnlDatIndex_lblGrpSuche = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlGrpSuche = new System.Windows.Forms.Panel();
            this.pnlDatIndex_pBoxInfoGrpSuche = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlDatIndex_msGrpSuche = new System.Windows.Forms.MenuStrip();
            this.pnlDatIndex_tsiGrpSuche = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_lblDelDS = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlDelDS = new System.Windows.Forms.Panel();
            this.pnlDatIndex_pBoxInfoDel = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlDatIndex_msDelDS = new System.Windows.Forms.MenuStrip();
            this.pnlDatIndex_tsiDelDS = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_tsiIntegritaet = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_lblDateien = new System.Windows.Forms.Label();
            this.pnlDatIndex_lblIndex = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlIndex = new System.Windows.Forms.Panel();
            this.pnlDatIndex_pnlIndex_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlIndex_RahmenOben = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlIndex_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlIndex_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlDatIndex_LinieUnten2 = new System.Windows.Forms.Label();
            this.pnlDatIndex_txtIndexEdit = new System.Windows.Forms.TextBox();
            this.pnlDatIndex_txtIndexSuche = new System.Windows.Forms.TextBox();
            this.pnlDatIndex_lstIndexSuche = new System.Windows.Forms.ListBox();
            this.pnlDatIndex_msIndexButtons = new System.Windows.Forms.MenuStrip();
            this.pnlDatIndex_tsiIndexEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_tsiIndexDel = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_pBoxPfeilUnten = new System.Windows.Forms.PictureBox();
            this.pnlDatIndex_pBoxPfeilOben = new System.Windows.Forms.PictureBox();
            this.pnlDatIndex_pnlDateien = new System.Windows.Forms.Panel();
            this.pnlDatIndex_pnlDateien_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlDateien_RahmenOben = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlDateien_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlDatIndex_pnlDateien_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlDatIndex_LinieV = new System.Windows.Forms.Label();
            this.pnlDatIndex_dgvDateien_chkAlle = new System.Windows.Forms.CheckBox();
            this.pnlDatIndex_LinieUnten = new System.Windows.Forms.Label();
            this.pnlDatIndex_msDateiButtons = new System.Windows.Forms.MenuStrip();
            this.pnlDatIndex_tsiDatExport = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_tsiDatImport = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlDatIndex_dgvDateien = new System.Windows.Forms.DataGridView();
            this.pnlDatIndex_dgvDateien_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDatIndex_dgvDateien_colMB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDatIndex_dgvDateien_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlDatIndex_dgvDateien_colIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlDatIndex_dgvDateien_colFiles = new System.Windows.Forms.DataGridViewLinkColumn();
            this.pnlDatIndex_dgvDateien_colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDatIndex_dgvDateien_colDatensaetze = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDatIndex_dgvDateien_colEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlDatIndex_dgvDateien_colSubst = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlDatIndex_dgvDateien_colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlDatIndex_lblDateiWaisen = new System.Windows.Forms.Label();
            this.pnlDatIndex_lblDateiAuswahl = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.timer_dgvKatScroll = new System.Windows.Forms.Timer(this.components);
            this.TimerAuf = new System.Windows.Forms.Timer(this.components);
            this.TimerZu = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn6 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn8 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlAllgemein.SuspendLayout();
            this.pnlAllgemein_pnlDBZusatz.SuspendLayout();
            this.pnlAllgemein_pnlExport.SuspendLayout();
            this.pnlDaSi.SuspendLayout();
            this.pnlAllgemein_pnlMultiuser.SuspendLayout();
            this.pnlAllgemein_pnlMailInfo.SuspendLayout();
            this.pnlAllgemein_pnlPersonenfelder.SuspendLayout();
            this.pnlAllgemein_msButtons.SuspendLayout();
            this.pnlKat.SuspendLayout();
            this.pnlKat_dgvKat_pnlNew.SuspendLayout();
            this.pnlKat_dgvKat_pnlNew_pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat_pnlNew_pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat_pnlNew_pBoxClose)).BeginInit();
            this.pnlKat_dgvKat_pnlNew_ms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_pBoxKat1Neu)).BeginInit();
            this.pnlKat_dgvKat_pnlMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat_pBoxMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat)).BeginInit();
            this.pnlDatIndex.SuspendLayout();
            this.pnlDatIndex_pnlGrpSuche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxInfoGrpSuche)).BeginInit();
            this.pnlDatIndex_msGrpSuche.SuspendLayout();
            this.pnlDatIndex_pnlDelDS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxInfoDel)).BeginInit();
            this.pnlDatIndex_msDelDS.SuspendLayout();
            this.pnlDatIndex_pnlIndex.SuspendLayout();
            this.pnlDatIndex_msIndexButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxPfeilUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxPfeilOben)).BeginInit();
            this.pnlDatIndex_pnlDateien.SuspendLayout();
            this.pnlDatIndex_msDateiButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_dgvDateien)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAllgemein
            // 
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlDBZusatz_lblZusatz);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlDBZusatz);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlExport_lblExport);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlExport);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlDaSi_lblDaSi);
            this.pnlAllgemein.Controls.Add(this.pnlDaSi);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlMultiuser_lblMultiuser);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlMultiuser);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlMailInfo_lblMailInfo);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlMailInfo);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_pnlPersonenfelder);
            this.pnlAllgemein.Controls.Add(this.pnlAllgemein_msButtons);
            this.pnlAllgemein.Location = new System.Drawing.Point(0, 0);
            this.pnlAllgemein.Name = "pnlAllgemein";
            this.pnlAllgemein.Size = new System.Drawing.Size(1250, 750);
            this.pnlAllgemein.TabIndex = 15;
            this.pnlAllgemein.Visible = false;
            // 
            // pnlAllgemein_pnlDBZusatz_lblZusatz
            // 
            this.pnlAllgemein_pnlDBZusatz_lblZusatz.Location = new System.Drawing.Point(735, 8);
            this.pnlAllgemein_pnlDBZusatz_lblZusatz.Name = "pnlAllgemein_pnlDBZusatz_lblZusatz";
            this.pnlAllgemein_pnlDBZusatz_lblZusatz.Size = new System.Drawing.Size(197, 30);
            this.pnlAllgemein_pnlDBZusatz_lblZusatz.TabIndex = 29;
            this.pnlAllgemein_pnlDBZusatz_lblZusatz.Text = "Datenbank-Zusatzbezeichnung";
            this.pnlAllgemein_pnlDBZusatz_lblZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAllgemein_pnlDBZusatz
            // 
            this.pnlAllgemein_pnlDBZusatz.Controls.Add(this.pnlAllgemein_pnlDBZusatz_txtCyvolor);
            this.pnlAllgemein_pnlDBZusatz.Controls.Add(this.pnlAllgemein_pnlDBZusatz_RahmenUnten);
            this.pnlAllgemein_pnlDBZusatz.Controls.Add(this.pnlAllgemein_pnlDBZusatz_RahmenOben);
            this.pnlAllgemein_pnlDBZusatz.Controls.Add(this.pnlAllgemein_pnlDBZusatz_RahmenRechts);
            this.pnlAllgemein_pnlDBZusatz.Controls.Add(this.pnlAllgemein_pnlDBZusatz_RahmenLinks);
            this.pnlAllgemein_pnlDBZusatz.Controls.Add(this.pnlAllgemein_pnlDBZusatz_txtZusatz);
            this.pnlAllgemein_pnlDBZusatz.Location = new System.Drawing.Point(729, 23);
            this.pnlAllgemein_pnlDBZusatz.Name = "pnlAllgemein_pnlDBZusatz";
            this.pnlAllgemein_pnlDBZusatz.Size = new System.Drawing.Size(395, 78);
            this.pnlAllgemein_pnlDBZusatz.TabIndex = 13;
            this.pnlAllgemein_pnlDBZusatz.TabStop = true;
            // 
            // pnlAllgemein_pnlDBZusatz_txtCyvolor
            // 
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.AcceptsReturn = true;
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.Location = new System.Drawing.Point(17, 26);
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.Name = "pnlAllgemein_pnlDBZusatz_txtCyvolor";
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.Size = new System.Drawing.Size(53, 26);
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.TabIndex = 931;
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.Text = "Cyvolor! -";
            this.pnlAllgemein_pnlDBZusatz_txtCyvolor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlAllgemein_pnlDBZusatz_RahmenUnten
            // 
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.Location = new System.Drawing.Point(1, 77);
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.Name = "pnlAllgemein_pnlDBZusatz_RahmenUnten";
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.Size = new System.Drawing.Size(393, 1);
            this.pnlAllgemein_pnlDBZusatz_RahmenUnten.TabIndex = 930;
            // 
            // pnlAllgemein_pnlDBZusatz_RahmenOben
            // 
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.Name = "pnlAllgemein_pnlDBZusatz_RahmenOben";
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.Size = new System.Drawing.Size(393, 1);
            this.pnlAllgemein_pnlDBZusatz_RahmenOben.TabIndex = 929;
            // 
            // pnlAllgemein_pnlDBZusatz_RahmenRechts
            // 
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.Location = new System.Drawing.Point(394, 0);
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.Name = "pnlAllgemein_pnlDBZusatz_RahmenRechts";
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.Size = new System.Drawing.Size(1, 78);
            this.pnlAllgemein_pnlDBZusatz_RahmenRechts.TabIndex = 928;
            // 
            // pnlAllgemein_pnlDBZusatz_RahmenLinks
            // 
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.Name = "pnlAllgemein_pnlDBZusatz_RahmenLinks";
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.Size = new System.Drawing.Size(1, 78);
            this.pnlAllgemein_pnlDBZusatz_RahmenLinks.TabIndex = 926;
            // 
            // pnlAllgemein_pnlDBZusatz_txtZusatz
            // 
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.AcceptsReturn = true;
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.Location = new System.Drawing.Point(70, 26);
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.Name = "pnlAllgemein_pnlDBZusatz_txtZusatz";
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.Size = new System.Drawing.Size(311, 26);
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.TabIndex = 15;
            this.pnlAllgemein_pnlDBZusatz_txtZusatz.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlExport_lblExport
            // 
            this.pnlAllgemein_pnlExport_lblExport.Location = new System.Drawing.Point(735, 337);
            this.pnlAllgemein_pnlExport_lblExport.Name = "pnlAllgemein_pnlExport_lblExport";
            this.pnlAllgemein_pnlExport_lblExport.Size = new System.Drawing.Size(109, 30);
            this.pnlAllgemein_pnlExport_lblExport.TabIndex = 25;
            this.pnlAllgemein_pnlExport_lblExport.Text = "Kontakte-Export";
            this.pnlAllgemein_pnlExport_lblExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAllgemein_pnlExport
            // 
            this.pnlAllgemein_pnlExport.Controls.Add(this.pnlAllgemein_pnlExport_RahmenUnten);
            this.pnlAllgemein_pnlExport.Controls.Add(this.pnlAllgemein_pnlExport_RahmenOben);
            this.pnlAllgemein_pnlExport.Controls.Add(this.pnlAllgemein_pnlExport_RahmenRechts);
            this.pnlAllgemein_pnlExport.Controls.Add(this.pnlAllgemein_pnlExport_RahmenLinks);
            this.pnlAllgemein_pnlExport.Controls.Add(this.pnlAllgemein_pnlExport_chkExport);
            this.pnlAllgemein_pnlExport.Location = new System.Drawing.Point(729, 353);
            this.pnlAllgemein_pnlExport.Name = "pnlAllgemein_pnlExport";
            this.pnlAllgemein_pnlExport.Size = new System.Drawing.Size(395, 71);
            this.pnlAllgemein_pnlExport.TabIndex = 18;
            this.pnlAllgemein_pnlExport.TabStop = true;
            // 
            // pnlAllgemein_pnlExport_RahmenUnten
            // 
            this.pnlAllgemein_pnlExport_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAllgemein_pnlExport_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenUnten.Location = new System.Drawing.Point(1, 70);
            this.pnlAllgemein_pnlExport_RahmenUnten.Name = "pnlAllgemein_pnlExport_RahmenUnten";
            this.pnlAllgemein_pnlExport_RahmenUnten.Size = new System.Drawing.Size(393, 1);
            this.pnlAllgemein_pnlExport_RahmenUnten.TabIndex = 930;
            // 
            // pnlAllgemein_pnlExport_RahmenOben
            // 
            this.pnlAllgemein_pnlExport_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllgemein_pnlExport_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlAllgemein_pnlExport_RahmenOben.Name = "pnlAllgemein_pnlExport_RahmenOben";
            this.pnlAllgemein_pnlExport_RahmenOben.Size = new System.Drawing.Size(393, 1);
            this.pnlAllgemein_pnlExport_RahmenOben.TabIndex = 929;
            // 
            // pnlAllgemein_pnlExport_RahmenRechts
            // 
            this.pnlAllgemein_pnlExport_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllgemein_pnlExport_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenRechts.Location = new System.Drawing.Point(394, 0);
            this.pnlAllgemein_pnlExport_RahmenRechts.Name = "pnlAllgemein_pnlExport_RahmenRechts";
            this.pnlAllgemein_pnlExport_RahmenRechts.Size = new System.Drawing.Size(1, 71);
            this.pnlAllgemein_pnlExport_RahmenRechts.TabIndex = 928;
            // 
            // pnlAllgemein_pnlExport_RahmenLinks
            // 
            this.pnlAllgemein_pnlExport_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAllgemein_pnlExport_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlExport_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlAllgemein_pnlExport_RahmenLinks.Name = "pnlAllgemein_pnlExport_RahmenLinks";
            this.pnlAllgemein_pnlExport_RahmenLinks.Size = new System.Drawing.Size(1, 71);
            this.pnlAllgemein_pnlExport_RahmenLinks.TabIndex = 926;
            // 
            // pnlAllgemein_pnlExport_chkExport
            // 
            this.pnlAllgemein_pnlExport_chkExport.AutoSize = true;
            this.pnlAllgemein_pnlExport_chkExport.Location = new System.Drawing.Point(24, 26);
            this.pnlAllgemein_pnlExport_chkExport.Name = "pnlAllgemein_pnlExport_chkExport";
            this.pnlAllgemein_pnlExport_chkExport.Size = new System.Drawing.Size(209, 22);
            this.pnlAllgemein_pnlExport_chkExport.TabIndex = 18;
            this.pnlAllgemein_pnlExport_chkExport.Text = "kein Ex&port von Kontaktlisten";
            this.pnlAllgemein_pnlExport_chkExport.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlExport_chkExport.CheckedChanged += new System.EventHandler(this.pnlAllgemein_Checkboxes_Change);
            // 
            // pnlAllgemein_pnlDaSi_lblDaSi
            // 
            this.pnlAllgemein_pnlDaSi_lblDaSi.Location = new System.Drawing.Point(735, 452);
            this.pnlAllgemein_pnlDaSi_lblDaSi.Name = "pnlAllgemein_pnlDaSi_lblDaSi";
            this.pnlAllgemein_pnlDaSi_lblDaSi.Size = new System.Drawing.Size(233, 30);
            this.pnlAllgemein_pnlDaSi_lblDaSi.TabIndex = 27;
            this.pnlAllgemein_pnlDaSi_lblDaSi.Text = "externes Datensicherungverzeichnis";
            this.pnlAllgemein_pnlDaSi_lblDaSi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDaSi
            // 
            this.pnlDaSi.Controls.Add(this.pnlDaSi_RahmenUnten);
            this.pnlDaSi.Controls.Add(this.pnlDaSi_RahmenOben);
            this.pnlDaSi.Controls.Add(this.pnlDaSi_RahmenRechts);
            this.pnlDaSi.Controls.Add(this.pnlDaSi_RahmenLinks);
            this.pnlDaSi.Controls.Add(this.pnlAllgemein_pnlMailInfo_txtDaSi);
            this.pnlDaSi.Controls.Add(this.pnlAllgemein_pnlDaSi_lblSuchen);
            this.pnlDaSi.Location = new System.Drawing.Point(729, 468);
            this.pnlDaSi.Name = "pnlDaSi";
            this.pnlDaSi.Size = new System.Drawing.Size(395, 108);
            this.pnlDaSi.TabIndex = 20;
            this.pnlDaSi.TabStop = true;
            // 
            // pnlDaSi_RahmenUnten
            // 
            this.pnlDaSi_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDaSi_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenUnten.Location = new System.Drawing.Point(1, 107);
            this.pnlDaSi_RahmenUnten.Name = "pnlDaSi_RahmenUnten";
            this.pnlDaSi_RahmenUnten.Size = new System.Drawing.Size(393, 1);
            this.pnlDaSi_RahmenUnten.TabIndex = 930;
            // 
            // pnlDaSi_RahmenOben
            // 
            this.pnlDaSi_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaSi_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlDaSi_RahmenOben.Name = "pnlDaSi_RahmenOben";
            this.pnlDaSi_RahmenOben.Size = new System.Drawing.Size(393, 1);
            this.pnlDaSi_RahmenOben.TabIndex = 929;
            // 
            // pnlDaSi_RahmenRechts
            // 
            this.pnlDaSi_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDaSi_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenRechts.Location = new System.Drawing.Point(394, 0);
            this.pnlDaSi_RahmenRechts.Name = "pnlDaSi_RahmenRechts";
            this.pnlDaSi_RahmenRechts.Size = new System.Drawing.Size(1, 108);
            this.pnlDaSi_RahmenRechts.TabIndex = 928;
            // 
            // pnlDaSi_RahmenLinks
            // 
            this.pnlDaSi_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDaSi_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaSi_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlDaSi_RahmenLinks.Name = "pnlDaSi_RahmenLinks";
            this.pnlDaSi_RahmenLinks.Size = new System.Drawing.Size(1, 108);
            this.pnlDaSi_RahmenLinks.TabIndex = 926;
            // 
            // pnlAllgemein_pnlMailInfo_txtDaSi
            // 
            this.pnlAllgemein_pnlMailInfo_txtDaSi.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlMailInfo_txtDaSi.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlMailInfo_txtDaSi.Location = new System.Drawing.Point(17, 29);
            this.pnlAllgemein_pnlMailInfo_txtDaSi.Name = "pnlAllgemein_pnlMailInfo_txtDaSi";
            this.pnlAllgemein_pnlMailInfo_txtDaSi.Size = new System.Drawing.Size(364, 26);
            this.pnlAllgemein_pnlMailInfo_txtDaSi.TabIndex = 19;
            this.pnlAllgemein_pnlMailInfo_txtDaSi.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlDaSi_lblSuchen
            // 
            this.pnlAllgemein_pnlDaSi_lblSuchen.AutoSize = true;
            this.pnlAllgemein_pnlDaSi_lblSuchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlAllgemein_pnlDaSi_lblSuchen.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline);
            this.pnlAllgemein_pnlDaSi_lblSuchen.Location = new System.Drawing.Point(262, 72);
            this.pnlAllgemein_pnlDaSi_lblSuchen.Name = "pnlAllgemein_pnlDaSi_lblSuchen";
            this.pnlAllgemein_pnlDaSi_lblSuchen.Size = new System.Drawing.Size(52, 18);
            this.pnlAllgemein_pnlDaSi_lblSuchen.TabIndex = 20;
            this.pnlAllgemein_pnlDaSi_lblSuchen.Text = "suchen";
            this.pnlAllgemein_pnlDaSi_lblSuchen.Click += new System.EventHandler(this.pnlAllgemein_pnlDaSi_lblSuchen_Click);
            // 
            // pnlAllgemein_pnlMultiuser_lblMultiuser
            // 
            this.pnlAllgemein_pnlMultiuser_lblMultiuser.Location = new System.Drawing.Point(52, 8);
            this.pnlAllgemein_pnlMultiuser_lblMultiuser.Name = "pnlAllgemein_pnlMultiuser_lblMultiuser";
            this.pnlAllgemein_pnlMultiuser_lblMultiuser.Size = new System.Drawing.Size(169, 30);
            this.pnlAllgemein_pnlMultiuser_lblMultiuser.TabIndex = 13;
            this.pnlAllgemein_pnlMultiuser_lblMultiuser.Text = "Mehrbenutzer-Umgebung";
            this.pnlAllgemein_pnlMultiuser_lblMultiuser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAllgemein_pnlMultiuser
            // 
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.chkDBLocked);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_RahmenUnten);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_RahmenRechts);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_RahmenOben);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_RahmenLinks);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_chkMessi);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_chkPrivatIntern);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_chkNoPCKonten);
            this.pnlAllgemein_pnlMultiuser.Controls.Add(this.pnlAllgemein_pnlMultiuser_chkSingleUser);
            this.pnlAllgemein_pnlMultiuser.Location = new System.Drawing.Point(45, 23);
            this.pnlAllgemein_pnlMultiuser.Name = "pnlAllgemein_pnlMultiuser";
            this.pnlAllgemein_pnlMultiuser.Size = new System.Drawing.Size(660, 148);
            this.pnlAllgemein_pnlMultiuser.TabIndex = 0;
            this.pnlAllgemein_pnlMultiuser.TabStop = true;
            // 
            // chkDBLocked
            // 
            this.chkDBLocked.AutoSize = true;
            this.chkDBLocked.Location = new System.Drawing.Point(409, 97);
            this.chkDBLocked.Name = "chkDBLocked";
            this.chkDBLocked.Size = new System.Drawing.Size(145, 22);
            this.chkDBLocked.TabIndex = 5;
            this.chkDBLocked.Text = "Datenbank sperren";
            this.chkDBLocked.UseVisualStyleBackColor = true;
            // 
            // pnlAllgemein_pnlMultiuser_RahmenUnten
            // 
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.Location = new System.Drawing.Point(1, 147);
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.Name = "pnlAllgemein_pnlMultiuser_RahmenUnten";
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.Size = new System.Drawing.Size(658, 1);
            this.pnlAllgemein_pnlMultiuser_RahmenUnten.TabIndex = 928;
            // 
            // pnlAllgemein_pnlMultiuser_RahmenRechts
            // 
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.Location = new System.Drawing.Point(659, 1);
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.Name = "pnlAllgemein_pnlMultiuser_RahmenRechts";
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.Size = new System.Drawing.Size(1, 147);
            this.pnlAllgemein_pnlMultiuser_RahmenRechts.TabIndex = 927;
            // 
            // pnlAllgemein_pnlMultiuser_RahmenOben
            // 
            this.pnlAllgemein_pnlMultiuser_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllgemein_pnlMultiuser_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlAllgemein_pnlMultiuser_RahmenOben.Name = "pnlAllgemein_pnlMultiuser_RahmenOben";
            this.pnlAllgemein_pnlMultiuser_RahmenOben.Size = new System.Drawing.Size(659, 1);
            this.pnlAllgemein_pnlMultiuser_RahmenOben.TabIndex = 926;
            // 
            // pnlAllgemein_pnlMultiuser_RahmenLinks
            // 
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.Name = "pnlAllgemein_pnlMultiuser_RahmenLinks";
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.Size = new System.Drawing.Size(1, 148);
            this.pnlAllgemein_pnlMultiuser_RahmenLinks.TabIndex = 925;
            // 
            // pnlAllgemein_pnlMultiuser_chkMessi
            // 
            this.pnlAllgemein_pnlMultiuser_chkMessi.AutoSize = true;
            this.pnlAllgemein_pnlMultiuser_chkMessi.Location = new System.Drawing.Point(409, 63);
            this.pnlAllgemein_pnlMultiuser_chkMessi.Name = "pnlAllgemein_pnlMultiuser_chkMessi";
            this.pnlAllgemein_pnlMultiuser_chkMessi.Size = new System.Drawing.Size(169, 22);
            this.pnlAllgemein_pnlMultiuser_chkMessi.TabIndex = 4;
            this.pnlAllgemein_pnlMultiuser_chkMessi.Text = "&Messenger verwenden";
            this.pnlAllgemein_pnlMultiuser_chkMessi.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMultiuser_chkMessi.CheckedChanged += new System.EventHandler(this.pnlAllgemein_pnlMultiuser_chkMessi_CheckedChanged);
            // 
            // pnlAllgemein_pnlMultiuser_chkPrivatIntern
            // 
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.AutoSize = true;
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.Location = new System.Drawing.Point(15, 97);
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.Name = "pnlAllgemein_pnlMultiuser_chkPrivatIntern";
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.Size = new System.Drawing.Size(269, 22);
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.TabIndex = 3;
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.Text = "pri&vate Kontaktdaten intern behandeln";
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMultiuser_chkPrivatIntern.CheckedChanged += new System.EventHandler(this.pnlAllgemein_pnlMultiuser_chkPrivatIntern_CheckedChanged);
            // 
            // pnlAllgemein_pnlMultiuser_chkNoPCKonten
            // 
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.AutoSize = true;
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.Location = new System.Drawing.Point(15, 63);
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.Name = "pnlAllgemein_pnlMultiuser_chkNoPCKonten";
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.Size = new System.Drawing.Size(244, 22);
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.TabIndex = 2;
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.Text = "keine &Computerkonten verwenden";
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMultiuser_chkNoPCKonten.CheckedChanged += new System.EventHandler(this.pnlAllgemein_pnlMultiuser_chkNoPCKonten_CheckedChanged);
            // 
            // pnlAllgemein_pnlMultiuser_chkSingleUser
            // 
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.AutoSize = true;
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.Location = new System.Drawing.Point(15, 28);
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.Name = "pnlAllgemein_pnlMultiuser_chkSingleUser";
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.Size = new System.Drawing.Size(359, 22);
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.TabIndex = 1;
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.Text = "die Datenbank &wird nur von einem Anwender genutzt";
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMultiuser_chkSingleUser.CheckedChanged += new System.EventHandler(this.pnlAllgemein_pnlMultiuser_chkSingleUser_CheckedChanged);
            // 
            // pnlAllgemein_pnlMailInfo_lblMailInfo
            // 
            this.pnlAllgemein_pnlMailInfo_lblMailInfo.Location = new System.Drawing.Point(52, 205);
            this.pnlAllgemein_pnlMailInfo_lblMailInfo.Name = "pnlAllgemein_pnlMailInfo_lblMailInfo";
            this.pnlAllgemein_pnlMailInfo_lblMailInfo.Size = new System.Drawing.Size(196, 30);
            this.pnlAllgemein_pnlMailInfo_lblMailInfo.TabIndex = 16;
            this.pnlAllgemein_pnlMailInfo_lblMailInfo.Text = "Datensatz-Benachrichtigungen";
            this.pnlAllgemein_pnlMailInfo_lblMailInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAllgemein_pnlMailInfo
            // 
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_RahmenUnten);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_RahmenRechts);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_RahmenOben);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_RahmenLinks);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_chkDSNummer);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_chkDSInfo);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_chkMailInfo);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_txtDSAlt);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_txtDSNeu);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_txtDSDel);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_chkDSDelThema);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_chkDSAltThema);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_chkDSNeuThema);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_lblDSNeu);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_lblDSAlt);
            this.pnlAllgemein_pnlMailInfo.Controls.Add(this.pnlAllgemein_pnlMailInfo_lblDSDel);
            this.pnlAllgemein_pnlMailInfo.Location = new System.Drawing.Point(45, 221);
            this.pnlAllgemein_pnlMailInfo.Name = "pnlAllgemein_pnlMailInfo";
            this.pnlAllgemein_pnlMailInfo.Size = new System.Drawing.Size(661, 426);
            this.pnlAllgemein_pnlMailInfo.TabIndex = 3;
            this.pnlAllgemein_pnlMailInfo.TabStop = true;
            this.pnlAllgemein_pnlMailInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAllgemein_pnlMailInfo_Paint);
            // 
            // pnlAllgemein_pnlMailInfo_RahmenUnten
            // 
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.Location = new System.Drawing.Point(1, 425);
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.Name = "pnlAllgemein_pnlMailInfo_RahmenUnten";
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.Size = new System.Drawing.Size(659, 1);
            this.pnlAllgemein_pnlMailInfo_RahmenUnten.TabIndex = 929;
            // 
            // pnlAllgemein_pnlMailInfo_RahmenRechts
            // 
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.Location = new System.Drawing.Point(660, 1);
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.Name = "pnlAllgemein_pnlMailInfo_RahmenRechts";
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.Size = new System.Drawing.Size(1, 425);
            this.pnlAllgemein_pnlMailInfo_RahmenRechts.TabIndex = 928;
            // 
            // pnlAllgemein_pnlMailInfo_RahmenOben
            // 
            this.pnlAllgemein_pnlMailInfo_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllgemein_pnlMailInfo_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlAllgemein_pnlMailInfo_RahmenOben.Name = "pnlAllgemein_pnlMailInfo_RahmenOben";
            this.pnlAllgemein_pnlMailInfo_RahmenOben.Size = new System.Drawing.Size(660, 1);
            this.pnlAllgemein_pnlMailInfo_RahmenOben.TabIndex = 927;
            // 
            // pnlAllgemein_pnlMailInfo_RahmenLinks
            // 
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.Name = "pnlAllgemein_pnlMailInfo_RahmenLinks";
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.Size = new System.Drawing.Size(1, 426);
            this.pnlAllgemein_pnlMailInfo_RahmenLinks.TabIndex = 926;
            // 
            // pnlAllgemein_pnlMailInfo_chkDSNummer
            // 
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.AutoSize = true;
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.Location = new System.Drawing.Point(334, 62);
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.Name = "pnlAllgemein_pnlMailInfo_chkDSNummer";
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.Size = new System.Drawing.Size(207, 22);
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.TabIndex = 8;
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.Text = "Datensat&z-Nr. im Mail-Betreff";
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMailInfo_chkDSNummer.CheckedChanged += new System.EventHandler(this.pnlAllgemein_Checkboxes_Change);
            // 
            // pnlAllgemein_pnlMailInfo_chkDSInfo
            // 
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.AutoSize = true;
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.Location = new System.Drawing.Point(16, 28);
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.Name = "pnlAllgemein_pnlMailInfo_chkDSInfo";
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.Size = new System.Drawing.Size(394, 22);
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.TabIndex = 6;
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.Text = "Benutzer &über neue/geänderte Datensätze benachrichtigen";
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMailInfo_chkDSInfo.CheckedChanged += new System.EventHandler(this.pnlAllgemein_pnlMailInfo_chkDSInfo_CheckedChanged);
            // 
            // pnlAllgemein_pnlMailInfo_chkMailInfo
            // 
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.AutoSize = true;
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.Location = new System.Drawing.Point(16, 62);
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.Name = "pnlAllgemein_pnlMailInfo_chkMailInfo";
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.Size = new System.Drawing.Size(153, 22);
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.TabIndex = 7;
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.Text = "zus&ätzliche Mailinfo ";
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMailInfo_chkMailInfo.CheckedChanged += new System.EventHandler(this.pnlAllgemein_pnlMailInfo_chkMailInfo_CheckedChanged);
            // 
            // pnlAllgemein_pnlMailInfo_txtDSAlt
            // 
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.AcceptsReturn = true;
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.Location = new System.Drawing.Point(17, 242);
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.Name = "pnlAllgemein_pnlMailInfo_txtDSAlt";
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.Size = new System.Drawing.Size(619, 26);
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.TabIndex = 11;
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.Text = "Cyvolor! - geänderter Datensatz: ";
            this.pnlAllgemein_pnlMailInfo_txtDSAlt.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlMailInfo_txtDSNeu
            // 
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.AcceptsReturn = true;
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.Location = new System.Drawing.Point(17, 139);
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.Name = "pnlAllgemein_pnlMailInfo_txtDSNeu";
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.Size = new System.Drawing.Size(619, 26);
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.TabIndex = 9;
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.Text = "Cyvolor! - neuer Datensatz:";
            this.pnlAllgemein_pnlMailInfo_txtDSNeu.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlMailInfo_txtDSDel
            // 
            this.pnlAllgemein_pnlMailInfo_txtDSDel.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlMailInfo_txtDSDel.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlMailInfo_txtDSDel.Location = new System.Drawing.Point(17, 343);
            this.pnlAllgemein_pnlMailInfo_txtDSDel.Name = "pnlAllgemein_pnlMailInfo_txtDSDel";
            this.pnlAllgemein_pnlMailInfo_txtDSDel.Size = new System.Drawing.Size(619, 26);
            this.pnlAllgemein_pnlMailInfo_txtDSDel.TabIndex = 13;
            this.pnlAllgemein_pnlMailInfo_txtDSDel.Text = "Cyvolor! - gelöschter Datensatz: ";
            this.pnlAllgemein_pnlMailInfo_txtDSDel.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlMailInfo_chkDSDelThema
            // 
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.AutoSize = true;
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.Location = new System.Drawing.Point(33, 376);
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.Name = "pnlAllgemein_pnlMailInfo_chkDSDelThema";
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.Size = new System.Drawing.Size(208, 22);
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.TabIndex = 14;
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.Text = "Datensatz-Thema hinzu&fügen";
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMailInfo_chkDSDelThema.CheckedChanged += new System.EventHandler(this.pnlAllgemein_Checkboxes_Change);
            // 
            // pnlAllgemein_pnlMailInfo_chkDSAltThema
            // 
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.AutoSize = true;
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.Location = new System.Drawing.Point(33, 275);
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.Name = "pnlAllgemein_pnlMailInfo_chkDSAltThema";
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.Size = new System.Drawing.Size(208, 22);
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.TabIndex = 12;
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.Text = "Datensatz-T&hema hinzufügen";
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMailInfo_chkDSAltThema.CheckedChanged += new System.EventHandler(this.pnlAllgemein_Checkboxes_Change);
            // 
            // pnlAllgemein_pnlMailInfo_chkDSNeuThema
            // 
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.AutoSize = true;
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.Location = new System.Drawing.Point(33, 172);
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.Name = "pnlAllgemein_pnlMailInfo_chkDSNeuThema";
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.Size = new System.Drawing.Size(208, 22);
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.TabIndex = 10;
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.Text = "Datensatz-&Thema hinzufügen";
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.UseVisualStyleBackColor = true;
            this.pnlAllgemein_pnlMailInfo_chkDSNeuThema.CheckedChanged += new System.EventHandler(this.pnlAllgemein_Checkboxes_Change);
            // 
            // pnlAllgemein_pnlMailInfo_lblDSNeu
            // 
            this.pnlAllgemein_pnlMailInfo_lblDSNeu.Location = new System.Drawing.Point(17, 109);
            this.pnlAllgemein_pnlMailInfo_lblDSNeu.Name = "pnlAllgemein_pnlMailInfo_lblDSNeu";
            this.pnlAllgemein_pnlMailInfo_lblDSNeu.Size = new System.Drawing.Size(582, 30);
            this.pnlAllgemein_pnlMailInfo_lblDSNeu.TabIndex = 18;
            this.pnlAllgemein_pnlMailInfo_lblDSNeu.Text = "Mail-Betreff bei neuen Datensätzen:";
            this.pnlAllgemein_pnlMailInfo_lblDSNeu.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlAllgemein_pnlMailInfo_lblDSAlt
            // 
            this.pnlAllgemein_pnlMailInfo_lblDSAlt.Location = new System.Drawing.Point(17, 212);
            this.pnlAllgemein_pnlMailInfo_lblDSAlt.Name = "pnlAllgemein_pnlMailInfo_lblDSAlt";
            this.pnlAllgemein_pnlMailInfo_lblDSAlt.Size = new System.Drawing.Size(582, 30);
            this.pnlAllgemein_pnlMailInfo_lblDSAlt.TabIndex = 19;
            this.pnlAllgemein_pnlMailInfo_lblDSAlt.Text = "Mail-Betreff bei geänderten Datensätzen:";
            this.pnlAllgemein_pnlMailInfo_lblDSAlt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlAllgemein_pnlMailInfo_lblDSDel
            // 
            this.pnlAllgemein_pnlMailInfo_lblDSDel.Location = new System.Drawing.Point(17, 313);
            this.pnlAllgemein_pnlMailInfo_lblDSDel.Name = "pnlAllgemein_pnlMailInfo_lblDSDel";
            this.pnlAllgemein_pnlMailInfo_lblDSDel.Size = new System.Drawing.Size(582, 30);
            this.pnlAllgemein_pnlMailInfo_lblDSDel.TabIndex = 20;
            this.pnlAllgemein_pnlMailInfo_lblDSDel.Text = "Mail-Betreff bei gelöschten Datensätzen:";
            this.pnlAllgemein_pnlMailInfo_lblDSDel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlAllgemein_pnlPersonenfelder_lblPersonenfelder
            // 
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.Location = new System.Drawing.Point(735, 129);
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.Name = "pnlAllgemein_pnlPersonenfelder_lblPersonenfelder";
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.Size = new System.Drawing.Size(138, 30);
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.TabIndex = 21;
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.Text = "Kontakt-Zusatzfelder";
            this.pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlAllgemein_pnlPersonenfelder
            // 
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_RahmenUnten);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_RahmenOben);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_RahmenRechts);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_RahmenLinks);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_txtZusatzD);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_txtZusatzP);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_lblZusatz1);
            this.pnlAllgemein_pnlPersonenfelder.Controls.Add(this.pnlAllgemein_pnlPersonenfelder_lblZusatz2);
            this.pnlAllgemein_pnlPersonenfelder.Location = new System.Drawing.Point(729, 145);
            this.pnlAllgemein_pnlPersonenfelder.Name = "pnlAllgemein_pnlPersonenfelder";
            this.pnlAllgemein_pnlPersonenfelder.Size = new System.Drawing.Size(395, 166);
            this.pnlAllgemein_pnlPersonenfelder.TabIndex = 15;
            this.pnlAllgemein_pnlPersonenfelder.TabStop = true;
            // 
            // pnlAllgemein_pnlPersonenfelder_RahmenUnten
            // 
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.Location = new System.Drawing.Point(1, 165);
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.Name = "pnlAllgemein_pnlPersonenfelder_RahmenUnten";
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.Size = new System.Drawing.Size(393, 1);
            this.pnlAllgemein_pnlPersonenfelder_RahmenUnten.TabIndex = 930;
            // 
            // pnlAllgemein_pnlPersonenfelder_RahmenOben
            // 
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.Name = "pnlAllgemein_pnlPersonenfelder_RahmenOben";
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.Size = new System.Drawing.Size(393, 1);
            this.pnlAllgemein_pnlPersonenfelder_RahmenOben.TabIndex = 929;
            // 
            // pnlAllgemein_pnlPersonenfelder_RahmenRechts
            // 
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.Location = new System.Drawing.Point(394, 0);
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.Name = "pnlAllgemein_pnlPersonenfelder_RahmenRechts";
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.Size = new System.Drawing.Size(1, 166);
            this.pnlAllgemein_pnlPersonenfelder_RahmenRechts.TabIndex = 928;
            // 
            // pnlAllgemein_pnlPersonenfelder_RahmenLinks
            // 
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.Name = "pnlAllgemein_pnlPersonenfelder_RahmenLinks";
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.Size = new System.Drawing.Size(1, 166);
            this.pnlAllgemein_pnlPersonenfelder_RahmenLinks.TabIndex = 926;
            // 
            // pnlAllgemein_pnlPersonenfelder_txtZusatzD
            // 
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.Location = new System.Drawing.Point(17, 44);
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.Name = "pnlAllgemein_pnlPersonenfelder_txtZusatzD";
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.Size = new System.Drawing.Size(364, 26);
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.TabIndex = 16;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzD.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlPersonenfelder_txtZusatzP
            // 
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.AcceptsReturn = true;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.BackColor = System.Drawing.Color.White;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.Location = new System.Drawing.Point(17, 113);
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.Name = "pnlAllgemein_pnlPersonenfelder_txtZusatzP";
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.Size = new System.Drawing.Size(364, 26);
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.TabIndex = 17;
            this.pnlAllgemein_pnlPersonenfelder_txtZusatzP.TextChanged += new System.EventHandler(this.Aenderung);
            // 
            // pnlAllgemein_pnlPersonenfelder_lblZusatz1
            // 
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1.Location = new System.Drawing.Point(15, 14);
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1.Name = "pnlAllgemein_pnlPersonenfelder_lblZusatz1";
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1.Size = new System.Drawing.Size(336, 30);
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1.TabIndex = 23;
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1.Text = "Bezeichnung Zusatzfeld geschäftlich:";
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlAllgemein_pnlPersonenfelder_lblZusatz2
            // 
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2.Location = new System.Drawing.Point(15, 82);
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2.Name = "pnlAllgemein_pnlPersonenfelder_lblZusatz2";
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2.Size = new System.Drawing.Size(336, 30);
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2.TabIndex = 24;
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2.Text = "Bezeichnung Zusatzfeld privat:";
            this.pnlAllgemein_pnlPersonenfelder_lblZusatz2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlAllgemein_msButtons
            // 
            this.pnlAllgemein_msButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlAllgemein_msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlAllgemein_msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlAllgemein_msButtons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.pnlAllgemein_msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlAllgemein_tsiReset,
            this.pnlAllgemein_tsiGo});
            this.pnlAllgemein_msButtons.Location = new System.Drawing.Point(775, 603);
            this.pnlAllgemein_msButtons.Name = "pnlAllgemein_msButtons";
            this.pnlAllgemein_msButtons.Size = new System.Drawing.Size(298, 44);
            this.pnlAllgemein_msButtons.TabIndex = 22;
            this.pnlAllgemein_msButtons.TabStop = true;
            this.pnlAllgemein_msButtons.Tag = "true";
            this.pnlAllgemein_msButtons.Text = "menuStrip1";
            // 
            // pnlAllgemein_tsiReset
            // 
            this.pnlAllgemein_tsiReset.AutoSize = false;
            this.pnlAllgemein_tsiReset.Margin = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.pnlAllgemein_tsiReset.Name = "pnlAllgemein_tsiReset";
            this.pnlAllgemein_tsiReset.Size = new System.Drawing.Size(130, 40);
            this.pnlAllgemein_tsiReset.Tag = "false";
            this.pnlAllgemein_tsiReset.Text = "&reset";
            this.pnlAllgemein_tsiReset.Click += new System.EventHandler(this.pnlAllgemein_tsiReset_Click);
            this.pnlAllgemein_tsiReset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlAllgemein_tsiReset.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlAllgemein_tsiGo
            // 
            this.pnlAllgemein_tsiGo.AutoSize = false;
            this.pnlAllgemein_tsiGo.Name = "pnlAllgemein_tsiGo";
            this.pnlAllgemein_tsiGo.Size = new System.Drawing.Size(130, 40);
            this.pnlAllgemein_tsiGo.Tag = "false";
            this.pnlAllgemein_tsiGo.Text = "&speichern";
            this.pnlAllgemein_tsiGo.Click += new System.EventHandler(this.pnlAllgemein_tsiGo_Click);
            this.pnlAllgemein_tsiGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlAllgemein_tsiGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // pnlKat
            // 
            this.pnlKat.Controls.Add(this.pnlKat_dgvKat_pnlNew);
            this.pnlKat.Controls.Add(this.pnlKat_pBoxKat1Neu);
            this.pnlKat.Controls.Add(this.pnlKat_dgvKat_pnlMove);
            this.pnlKat.Controls.Add(this.pnlKat_lblKatMoveTip);
            this.pnlKat.Controls.Add(this.pnlKat_dgvKat);
            this.pnlKat.Location = new System.Drawing.Point(0, 0);
            this.pnlKat.Name = "pnlKat";
            this.pnlKat.Size = new System.Drawing.Size(1250, 750);
            this.pnlKat.TabIndex = 722;
            this.pnlKat.Visible = false;
            // 
            // pnlKat_dgvKat_pnlNew
            // 
            this.pnlKat_dgvKat_pnlNew.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlKat_dgvKat_pnlNew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlKat_dgvKat_pnlNew.Controls.Add(this.pnlKat_dgvKat_pnlNew_pnlTop);
            this.pnlKat_dgvKat_pnlNew.Controls.Add(this.pnlKat_dgvKat_pnlNew_txtName);
            this.pnlKat_dgvKat_pnlNew.Controls.Add(this.pnlKat_dgvKat_pnlNew_ms);
            this.pnlKat_dgvKat_pnlNew.Location = new System.Drawing.Point(275, 103);
            this.pnlKat_dgvKat_pnlNew.MaximumSize = new System.Drawing.Size(350, 135);
            this.pnlKat_dgvKat_pnlNew.Name = "pnlKat_dgvKat_pnlNew";
            this.pnlKat_dgvKat_pnlNew.Size = new System.Drawing.Size(350, 135);
            this.pnlKat_dgvKat_pnlNew.TabIndex = 398;
            this.pnlKat_dgvKat_pnlNew.Visible = false;
            this.pnlKat_dgvKat_pnlNew.VisibleChanged += new System.EventHandler(this.pnlKat_dgvKat_pnlNew_VisibleChanged);
            // 
            // pnlKat_dgvKat_pnlNew_pnlTop
            // 
            this.pnlKat_dgvKat_pnlNew_pnlTop.Controls.Add(this.pnlKat_dgvKat_pnlNew_pBoxTop);
            this.pnlKat_dgvKat_pnlNew_pnlTop.Controls.Add(this.pnlKat_dgvKat_pnlNew_lblTop);
            this.pnlKat_dgvKat_pnlNew_pnlTop.Controls.Add(this.pnlKat_dgvKat_pnlNew_pBoxClose);
            this.pnlKat_dgvKat_pnlNew_pnlTop.Controls.Add(this.pnlKat_dgvKat_pnlNew_Linie);
            this.pnlKat_dgvKat_pnlNew_pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKat_dgvKat_pnlNew_pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlKat_dgvKat_pnlNew_pnlTop.Name = "pnlKat_dgvKat_pnlNew_pnlTop";
            this.pnlKat_dgvKat_pnlNew_pnlTop.Size = new System.Drawing.Size(346, 35);
            this.pnlKat_dgvKat_pnlNew_pnlTop.TabIndex = 598;
            this.pnlKat_dgvKat_pnlNew_pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlKat_dgvKat_pnlNew_pnlTop_Paint);
            this.pnlKat_dgvKat_pnlNew_pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKat_dgvKat_pnlNew_pnlTop_MouseMove);
            // 
            // pnlKat_dgvKat_pnlNew_pBoxTop
            // 
            this.pnlKat_dgvKat_pnlNew_pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.Image = global::Cyvolor.Properties.Resources.Kategorie;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pnlKat_dgvKat_pnlNew_pBoxTop.Name = "pnlKat_dgvKat_pnlNew_pBoxTop";
            this.pnlKat_dgvKat_pnlNew_pBoxTop.Size = new System.Drawing.Size(35, 34);
            this.pnlKat_dgvKat_pnlNew_pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.TabIndex = 3;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.TabStop = false;
            this.pnlKat_dgvKat_pnlNew_pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKat_dgvKat_pnlNew_pBoxTop_MouseMove);
            // 
            // pnlKat_dgvKat_pnlNew_lblTop
            // 
            this.pnlKat_dgvKat_pnlNew_lblTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlKat_dgvKat_pnlNew_lblTop.ForeColor = System.Drawing.Color.Black;
            this.pnlKat_dgvKat_pnlNew_lblTop.Location = new System.Drawing.Point(35, 0);
            this.pnlKat_dgvKat_pnlNew_lblTop.Name = "pnlKat_dgvKat_pnlNew_lblTop";
            this.pnlKat_dgvKat_pnlNew_lblTop.Size = new System.Drawing.Size(240, 35);
            this.pnlKat_dgvKat_pnlNew_lblTop.TabIndex = 2;
            this.pnlKat_dgvKat_pnlNew_lblTop.Text = "neue Kategorie1 ...";
            this.pnlKat_dgvKat_pnlNew_lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlKat_dgvKat_pnlNew_lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKat_dgvKat_pnlNew_lblTop_MouseMove);
            // 
            // pnlKat_dgvKat_pnlNew_pBoxClose
            // 
            this.pnlKat_dgvKat_pnlNew_pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Image = global::Cyvolor.Properties.Resources.DeleteGreyLight_14;
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Location = new System.Drawing.Point(310, 0);
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Name = "pnlKat_dgvKat_pnlNew_pBoxClose";
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pnlKat_dgvKat_pnlNew_pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlKat_dgvKat_pnlNew_pBoxClose.TabIndex = 1;
            this.pnlKat_dgvKat_pnlNew_pBoxClose.TabStop = false;
            this.pnlKat_dgvKat_pnlNew_pBoxClose.Click += new System.EventHandler(this.pnlKat_dgvKat_pnlNew_pBoxClose_Click);
            this.pnlKat_dgvKat_pnlNew_pBoxClose.MouseEnter += new System.EventHandler(this.pnlKat_dgvKat_pnlNew_pBoxClose_MouseEnter);
            this.pnlKat_dgvKat_pnlNew_pBoxClose.MouseLeave += new System.EventHandler(this.pnlKat_dgvKat_pnlNew_pBoxClose_MouseLeave);
            // 
            // pnlKat_dgvKat_pnlNew_Linie
            // 
            this.pnlKat_dgvKat_pnlNew_Linie.BackColor = System.Drawing.Color.SlateGray;
            this.pnlKat_dgvKat_pnlNew_Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKat_dgvKat_pnlNew_Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.pnlKat_dgvKat_pnlNew_Linie.Location = new System.Drawing.Point(0, 34);
            this.pnlKat_dgvKat_pnlNew_Linie.Name = "pnlKat_dgvKat_pnlNew_Linie";
            this.pnlKat_dgvKat_pnlNew_Linie.Size = new System.Drawing.Size(346, 1);
            this.pnlKat_dgvKat_pnlNew_Linie.TabIndex = 0;
            this.pnlKat_dgvKat_pnlNew_Linie.Text = "label1";
            // 
            // pnlKat_dgvKat_pnlNew_txtName
            // 
            this.pnlKat_dgvKat_pnlNew_txtName.BackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_pnlNew_txtName.ForeColor = System.Drawing.Color.Navy;
            this.pnlKat_dgvKat_pnlNew_txtName.Location = new System.Drawing.Point(40, 51);
            this.pnlKat_dgvKat_pnlNew_txtName.Name = "pnlKat_dgvKat_pnlNew_txtName";
            this.pnlKat_dgvKat_pnlNew_txtName.Size = new System.Drawing.Size(270, 26);
            this.pnlKat_dgvKat_pnlNew_txtName.TabIndex = 0;
            this.pnlKat_dgvKat_pnlNew_txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlKat_dgvKat_pnlNew_txtName_KeyDown);
            // 
            // pnlKat_dgvKat_pnlNew_ms
            // 
            this.pnlKat_dgvKat_pnlNew_ms.BackColor = System.Drawing.Color.Transparent;
            this.pnlKat_dgvKat_pnlNew_ms.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlKat_dgvKat_pnlNew_ms.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlKat_dgvKat_pnlNew_ms.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.pnlKat_dgvKat_pnlNew_ms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlKat_dgvKat_pnlNew_cmdGo,
            this.pnlKat_dgvKat_pnlNew_cmdExit});
            this.pnlKat_dgvKat_pnlNew_ms.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.pnlKat_dgvKat_pnlNew_ms.Location = new System.Drawing.Point(35, 83);
            this.pnlKat_dgvKat_pnlNew_ms.Name = "pnlKat_dgvKat_pnlNew_ms";
            this.pnlKat_dgvKat_pnlNew_ms.Size = new System.Drawing.Size(278, 44);
            this.pnlKat_dgvKat_pnlNew_ms.TabIndex = 599;
            this.pnlKat_dgvKat_pnlNew_ms.TabStop = true;
            this.pnlKat_dgvKat_pnlNew_ms.Tag = "true";
            this.pnlKat_dgvKat_pnlNew_ms.Text = "menuStrip1";
            // 
            // pnlKat_dgvKat_pnlNew_cmdGo
            // 
            this.pnlKat_dgvKat_pnlNew_cmdGo.AutoSize = false;
            this.pnlKat_dgvKat_pnlNew_cmdGo.BackColor = System.Drawing.Color.Transparent;
            this.pnlKat_dgvKat_pnlNew_cmdGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlKat_dgvKat_pnlNew_cmdGo.ForeColor = System.Drawing.Color.Black;
            this.pnlKat_dgvKat_pnlNew_cmdGo.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.pnlKat_dgvKat_pnlNew_cmdGo.Name = "pnlKat_dgvKat_pnlNew_cmdGo";
            this.pnlKat_dgvKat_pnlNew_cmdGo.Size = new System.Drawing.Size(130, 40);
            this.pnlKat_dgvKat_pnlNew_cmdGo.Tag = "false";
            this.pnlKat_dgvKat_pnlNew_cmdGo.Text = "&speichern";
            this.pnlKat_dgvKat_pnlNew_cmdGo.Click += new System.EventHandler(this.pnlKat_dgvKat_pnlNew_cmdGo_Click);
            this.pnlKat_dgvKat_pnlNew_cmdGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlKat_dgvKat_pnlNew_cmdGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlKat_dgvKat_pnlNew_cmdExit
            // 
            this.pnlKat_dgvKat_pnlNew_cmdExit.AutoSize = false;
            this.pnlKat_dgvKat_pnlNew_cmdExit.Name = "pnlKat_dgvKat_pnlNew_cmdExit";
            this.pnlKat_dgvKat_pnlNew_cmdExit.Size = new System.Drawing.Size(130, 40);
            this.pnlKat_dgvKat_pnlNew_cmdExit.Text = "abbre&chen";
            this.pnlKat_dgvKat_pnlNew_cmdExit.Click += new System.EventHandler(this.pnlKat_dgvKat_pnlNew_cmdExit_Click);
            this.pnlKat_dgvKat_pnlNew_cmdExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlKat_dgvKat_pnlNew_cmdExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlKat_pBoxKat1Neu
            // 
            this.pnlKat_pBoxKat1Neu.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlKat_pBoxKat1Neu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlKat_pBoxKat1Neu.Image = global::Cyvolor.Properties.Resources.Create_13;
            this.pnlKat_pBoxKat1Neu.Location = new System.Drawing.Point(50, 28);
            this.pnlKat_pBoxKat1Neu.Name = "pnlKat_pBoxKat1Neu";
            this.pnlKat_pBoxKat1Neu.Size = new System.Drawing.Size(28, 18);
            this.pnlKat_pBoxKat1Neu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlKat_pBoxKat1Neu.TabIndex = 401;
            this.pnlKat_pBoxKat1Neu.TabStop = false;
            this.pnlKat_pBoxKat1Neu.Click += new System.EventHandler(this.pnlKat_pBoxKat1Neu_Click);
            this.pnlKat_pBoxKat1Neu.MouseEnter += new System.EventHandler(this.pnlKat_pBoxKat1Neu_MouseEnter);
            this.pnlKat_pBoxKat1Neu.MouseLeave += new System.EventHandler(this.pnlKat_pBoxKat1Neu_MouseLeave);
            // 
            // pnlKat_dgvKat_pnlMove
            // 
            this.pnlKat_dgvKat_pnlMove.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlKat_dgvKat_pnlMove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKat_dgvKat_pnlMove.Controls.Add(this.pnlKat_dgvKat_pBoxMove);
            this.pnlKat_dgvKat_pnlMove.Controls.Add(this.pnlKat_dgvKat_lblMove);
            this.pnlKat_dgvKat_pnlMove.Location = new System.Drawing.Point(340, 255);
            this.pnlKat_dgvKat_pnlMove.Name = "pnlKat_dgvKat_pnlMove";
            this.pnlKat_dgvKat_pnlMove.Size = new System.Drawing.Size(60, 30);
            this.pnlKat_dgvKat_pnlMove.TabIndex = 399;
            this.pnlKat_dgvKat_pnlMove.Visible = false;
            // 
            // pnlKat_dgvKat_pBoxMove
            // 
            this.pnlKat_dgvKat_pBoxMove.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlKat_dgvKat_pBoxMove.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlKat_dgvKat_pBoxMove.Location = new System.Drawing.Point(0, 0);
            this.pnlKat_dgvKat_pBoxMove.Name = "pnlKat_dgvKat_pBoxMove";
            this.pnlKat_dgvKat_pBoxMove.Size = new System.Drawing.Size(22, 28);
            this.pnlKat_dgvKat_pBoxMove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlKat_dgvKat_pBoxMove.TabIndex = 397;
            this.pnlKat_dgvKat_pBoxMove.TabStop = false;
            // 
            // pnlKat_dgvKat_lblMove
            // 
            this.pnlKat_dgvKat_lblMove.AutoSize = true;
            this.pnlKat_dgvKat_lblMove.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlKat_dgvKat_lblMove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlKat_dgvKat_lblMove.Location = new System.Drawing.Point(23, 2);
            this.pnlKat_dgvKat_lblMove.Name = "pnlKat_dgvKat_lblMove";
            this.pnlKat_dgvKat_lblMove.Size = new System.Drawing.Size(34, 18);
            this.pnlKat_dgvKat_lblMove.TabIndex = 396;
            this.pnlKat_dgvKat_lblMove.Text = "Text";
            this.pnlKat_dgvKat_lblMove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlKat_lblKatMoveTip
            // 
            this.pnlKat_lblKatMoveTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlKat_lblKatMoveTip.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlKat_lblKatMoveTip.Location = new System.Drawing.Point(705, 712);
            this.pnlKat_lblKatMoveTip.Name = "pnlKat_lblKatMoveTip";
            this.pnlKat_lblKatMoveTip.Size = new System.Drawing.Size(492, 30);
            this.pnlKat_lblKatMoveTip.TabIndex = 397;
            this.pnlKat_lblKatMoveTip.Text = "(Verschieben mit Ziehen und Ablegen)";
            this.pnlKat_lblKatMoveTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlKat_lblKatMoveTip.UseMnemonic = false;
            // 
            // pnlKat_dgvKat
            // 
            this.pnlKat_dgvKat.AllowDrop = true;
            this.pnlKat_dgvKat.AllowUserToAddRows = false;
            this.pnlKat_dgvKat.AllowUserToDeleteRows = false;
            this.pnlKat_dgvKat.AllowUserToResizeColumns = false;
            this.pnlKat_dgvKat.AllowUserToResizeRows = false;
            this.pnlKat_dgvKat.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlKat_dgvKat.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.pnlKat_dgvKat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pnlKat_dgvKat.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.pnlKat_dgvKat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlKat_dgvKat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pnlKat_dgvKat_colK1,
            this.pnlKat_dbvKat_colK1C,
            this.pnlKat_dgvKat_colK1N,
            this.pnlKat_dgvKat_colK1D,
            this.pnlKat_dgvKat_colK2,
            this.pnlKat_dgvKat_colK2C,
            this.pnlKat_dgvKat_colK2N,
            this.pnlKat_dgvKat_colK2D,
            this.pnlKat_dgvKat_colK3,
            this.pnlKat_dgvKat_colK3C,
            this.pnlKat_dgvKat_colK3D});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlKat_dgvKat.DefaultCellStyle = dataGridViewCellStyle4;
            this.pnlKat_dgvKat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.pnlKat_dgvKat.EnableHeadersVisualStyles = false;
            this.pnlKat_dgvKat.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlKat_dgvKat.Location = new System.Drawing.Point(45, 23);
            this.pnlKat_dgvKat.MultiSelect = false;
            this.pnlKat_dgvKat.Name = "pnlKat_dgvKat";
            this.pnlKat_dgvKat.ReadOnly = true;
            this.pnlKat_dgvKat.RowHeadersVisible = false;
            this.pnlKat_dgvKat.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlKat_dgvKat.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlKat_dgvKat.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlKat_dgvKat.RowTemplate.Height = 18;
            this.pnlKat_dgvKat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlKat_dgvKat.Size = new System.Drawing.Size(1165, 680);
            this.pnlKat_dgvKat.TabIndex = 394;
            this.pnlKat_dgvKat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlKat_dgvKat_CellClick);
            this.pnlKat_dgvKat.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.pnlKat_dgvKat_CellMouseDown);
            this.pnlKat_dgvKat.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlKat_dgvKat_CellMouseEnter);
            this.pnlKat_dgvKat.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlKat_dgvKat_CellMouseLeave);
            this.pnlKat_dgvKat.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.pnlKat_dgvKat_CellMouseUp);
            this.pnlKat_dgvKat.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlKat_dgvKat_MouseMove);
            this.pnlKat_dgvKat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlKat_dgvKat_MouseUp);
            // 
            // pnlKat_dgvKat_colK1
            // 
            this.pnlKat_dgvKat_colK1.HeaderText = "            Kategorie 1";
            this.pnlKat_dgvKat_colK1.Name = "pnlKat_dgvKat_colK1";
            this.pnlKat_dgvKat_colK1.ReadOnly = true;
            this.pnlKat_dgvKat_colK1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pnlKat_dgvKat_colK1.Width = 298;
            // 
            // pnlKat_dbvKat_colK1C
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dbvKat_colK1C.DefaultCellStyle = dataGridViewCellStyle5;
            this.pnlKat_dbvKat_colK1C.HeaderText = "";
            this.pnlKat_dbvKat_colK1C.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dbvKat_colK1C.Name = "pnlKat_dbvKat_colK1C";
            this.pnlKat_dbvKat_colK1C.ReadOnly = true;
            this.pnlKat_dbvKat_colK1C.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlKat_dbvKat_colK1C.Width = 30;
            // 
            // pnlKat_dgvKat_colK1N
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK1N.DefaultCellStyle = dataGridViewCellStyle6;
            this.pnlKat_dgvKat_colK1N.HeaderText = "";
            this.pnlKat_dgvKat_colK1N.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK1N.Name = "pnlKat_dgvKat_colK1N";
            this.pnlKat_dgvKat_colK1N.ReadOnly = true;
            this.pnlKat_dgvKat_colK1N.Width = 30;
            // 
            // pnlKat_dgvKat_colK1D
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK1D.DefaultCellStyle = dataGridViewCellStyle7;
            this.pnlKat_dgvKat_colK1D.DividerWidth = 1;
            this.pnlKat_dgvKat_colK1D.HeaderText = "";
            this.pnlKat_dgvKat_colK1D.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK1D.Name = "pnlKat_dgvKat_colK1D";
            this.pnlKat_dgvKat_colK1D.ReadOnly = true;
            this.pnlKat_dgvKat_colK1D.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlKat_dgvKat_colK1D.Width = 30;
            // 
            // pnlKat_dgvKat_colK2
            // 
            this.pnlKat_dgvKat_colK2.HeaderText = "Kategorie 2";
            this.pnlKat_dgvKat_colK2.Name = "pnlKat_dgvKat_colK2";
            this.pnlKat_dgvKat_colK2.ReadOnly = true;
            this.pnlKat_dgvKat_colK2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pnlKat_dgvKat_colK2.Width = 298;
            // 
            // pnlKat_dgvKat_colK2C
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK2C.DefaultCellStyle = dataGridViewCellStyle8;
            this.pnlKat_dgvKat_colK2C.HeaderText = "";
            this.pnlKat_dgvKat_colK2C.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK2C.Name = "pnlKat_dgvKat_colK2C";
            this.pnlKat_dgvKat_colK2C.ReadOnly = true;
            this.pnlKat_dgvKat_colK2C.Width = 30;
            // 
            // pnlKat_dgvKat_colK2N
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK2N.DefaultCellStyle = dataGridViewCellStyle9;
            this.pnlKat_dgvKat_colK2N.HeaderText = "";
            this.pnlKat_dgvKat_colK2N.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK2N.Name = "pnlKat_dgvKat_colK2N";
            this.pnlKat_dgvKat_colK2N.ReadOnly = true;
            this.pnlKat_dgvKat_colK2N.Width = 30;
            // 
            // pnlKat_dgvKat_colK2D
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.NullValue = null;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK2D.DefaultCellStyle = dataGridViewCellStyle10;
            this.pnlKat_dgvKat_colK2D.DividerWidth = 1;
            this.pnlKat_dgvKat_colK2D.HeaderText = "";
            this.pnlKat_dgvKat_colK2D.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK2D.Name = "pnlKat_dgvKat_colK2D";
            this.pnlKat_dgvKat_colK2D.ReadOnly = true;
            this.pnlKat_dgvKat_colK2D.Width = 30;
            // 
            // pnlKat_dgvKat_colK3
            // 
            this.pnlKat_dgvKat_colK3.HeaderText = "Kategorie 3";
            this.pnlKat_dgvKat_colK3.Name = "pnlKat_dgvKat_colK3";
            this.pnlKat_dgvKat_colK3.ReadOnly = true;
            this.pnlKat_dgvKat_colK3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pnlKat_dgvKat_colK3.Width = 298;
            // 
            // pnlKat_dgvKat_colK3C
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK3C.DefaultCellStyle = dataGridViewCellStyle11;
            this.pnlKat_dgvKat_colK3C.HeaderText = "";
            this.pnlKat_dgvKat_colK3C.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK3C.Name = "pnlKat_dgvKat_colK3C";
            this.pnlKat_dgvKat_colK3C.ReadOnly = true;
            this.pnlKat_dgvKat_colK3C.Width = 30;
            // 
            // pnlKat_dgvKat_colK3D
            // 
            this.pnlKat_dgvKat_colK3D.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            this.pnlKat_dgvKat_colK3D.DefaultCellStyle = dataGridViewCellStyle12;
            this.pnlKat_dgvKat_colK3D.HeaderText = "";
            this.pnlKat_dgvKat_colK3D.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.pnlKat_dgvKat_colK3D.Name = "pnlKat_dgvKat_colK3D";
            this.pnlKat_dgvKat_colK3D.ReadOnly = true;
            // 
            // pnlDatIndex
            // 
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_lblGrpSuche);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_pnlGrpSuche);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_lblDelDS);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_pnlDelDS);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_lblDateien);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_lblIndex);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_pnlIndex);
            this.pnlDatIndex.Controls.Add(this.pnlDatIndex_pnlDateien);
            this.pnlDatIndex.Location = new System.Drawing.Point(0, 0);
            this.pnlDatIndex.Name = "pnlDatIndex";
            this.pnlDatIndex.Size = new System.Drawing.Size(1250, 750);
            this.pnlDatIndex.TabIndex = 723;
            this.pnlDatIndex.Visible = false;
            this.pnlDatIndex.VisibleChanged += new System.EventHandler(this.pnlDatIndex_VisibleChanged);
            // 
            // pnlDatIndex_lblGrpSuche
            // 
            this.pnlDatIndex_lblGrpSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_lblGrpSuche.Location = new System.Drawing.Point(584, 620);
            this.pnlDatIndex_lblGrpSuche.Name = "pnlDatIndex_lblGrpSuche";
            this.pnlDatIndex_lblGrpSuche.Size = new System.Drawing.Size(170, 30);
            this.pnlDatIndex_lblGrpSuche.TabIndex = 940;
            this.pnlDatIndex_lblGrpSuche.Text = "Eingeschränkte Freigabe";
            this.pnlDatIndex_lblGrpSuche.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDatIndex_pnlGrpSuche
            // 
            this.pnlDatIndex_pnlGrpSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_pnlGrpSuche.Controls.Add(this.pnlDatIndex_pBoxInfoGrpSuche);
            this.pnlDatIndex_pnlGrpSuche.Controls.Add(this.label6);
            this.pnlDatIndex_pnlGrpSuche.Controls.Add(this.label7);
            this.pnlDatIndex_pnlGrpSuche.Controls.Add(this.label8);
            this.pnlDatIndex_pnlGrpSuche.Controls.Add(this.label9);
            this.pnlDatIndex_pnlGrpSuche.Controls.Add(this.pnlDatIndex_msGrpSuche);
            this.pnlDatIndex_pnlGrpSuche.Location = new System.Drawing.Point(574, 635);
            this.pnlDatIndex_pnlGrpSuche.Name = "pnlDatIndex_pnlGrpSuche";
            this.pnlDatIndex_pnlGrpSuche.Size = new System.Drawing.Size(271, 68);
            this.pnlDatIndex_pnlGrpSuche.TabIndex = 939;
            // 
            // pnlDatIndex_pBoxInfoGrpSuche
            // 
            this.pnlDatIndex_pBoxInfoGrpSuche.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDatIndex_pBoxInfoGrpSuche.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pnlDatIndex_pBoxInfoGrpSuche.Location = new System.Drawing.Point(32, 15);
            this.pnlDatIndex_pBoxInfoGrpSuche.Name = "pnlDatIndex_pBoxInfoGrpSuche";
            this.pnlDatIndex_pBoxInfoGrpSuche.Size = new System.Drawing.Size(20, 20);
            this.pnlDatIndex_pBoxInfoGrpSuche.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlDatIndex_pBoxInfoGrpSuche.TabIndex = 934;
            this.pnlDatIndex_pBoxInfoGrpSuche.TabStop = false;
            this.pnlDatIndex_pBoxInfoGrpSuche.Click += new System.EventHandler(this.pnlDatIndex_pBoxInfoGrpSuche_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSlateGray;
            this.label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label6.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label6.Location = new System.Drawing.Point(1, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(269, 1);
            this.label6.TabIndex = 932;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightSlateGray;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label7.Location = new System.Drawing.Point(1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(269, 1);
            this.label7.TabIndex = 931;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightSlateGray;
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 68);
            this.label8.TabIndex = 930;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightSlateGray;
            this.label9.Dock = System.Windows.Forms.DockStyle.Right;
            this.label9.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label9.Location = new System.Drawing.Point(270, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 68);
            this.label9.TabIndex = 929;
            // 
            // pnlDatIndex_msGrpSuche
            // 
            this.pnlDatIndex_msGrpSuche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_msGrpSuche.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatIndex_msGrpSuche.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDatIndex_msGrpSuche.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlDatIndex_msGrpSuche.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.pnlDatIndex_msGrpSuche.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlDatIndex_tsiGrpSuche});
            this.pnlDatIndex_msGrpSuche.Location = new System.Drawing.Point(54, 17);
            this.pnlDatIndex_msGrpSuche.Name = "pnlDatIndex_msGrpSuche";
            this.pnlDatIndex_msGrpSuche.Size = new System.Drawing.Size(298, 44);
            this.pnlDatIndex_msGrpSuche.TabIndex = 933;
            this.pnlDatIndex_msGrpSuche.Tag = "true";
            this.pnlDatIndex_msGrpSuche.Text = "menuStrip1";
            // 
            // pnlDatIndex_tsiGrpSuche
            // 
            this.pnlDatIndex_tsiGrpSuche.AutoSize = false;
            this.pnlDatIndex_tsiGrpSuche.Margin = new System.Windows.Forms.Padding(0, 0, 90, 0);
            this.pnlDatIndex_tsiGrpSuche.Name = "pnlDatIndex_tsiGrpSuche";
            this.pnlDatIndex_tsiGrpSuche.Size = new System.Drawing.Size(200, 40);
            this.pnlDatIndex_tsiGrpSuche.Tag = "false";
            this.pnlDatIndex_tsiGrpSuche.Text = "Daten su&chen";
            this.pnlDatIndex_tsiGrpSuche.Click += new System.EventHandler(this.pnlDatIndex_tsiGrpSuche_Click);
            this.pnlDatIndex_tsiGrpSuche.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiGrpSuche.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_lblDelDS
            // 
            this.pnlDatIndex_lblDelDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_lblDelDS.Location = new System.Drawing.Point(59, 620);
            this.pnlDatIndex_lblDelDS.Name = "pnlDatIndex_lblDelDS";
            this.pnlDatIndex_lblDelDS.Size = new System.Drawing.Size(150, 30);
            this.pnlDatIndex_lblDelDS.TabIndex = 934;
            this.pnlDatIndex_lblDelDS.Text = "Datensatz-Löschung";
            this.pnlDatIndex_lblDelDS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDatIndex_pnlDelDS
            // 
            this.pnlDatIndex_pnlDelDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_pnlDelDS.Controls.Add(this.pnlDatIndex_pBoxInfoDel);
            this.pnlDatIndex_pnlDelDS.Controls.Add(this.label1);
            this.pnlDatIndex_pnlDelDS.Controls.Add(this.label2);
            this.pnlDatIndex_pnlDelDS.Controls.Add(this.label3);
            this.pnlDatIndex_pnlDelDS.Controls.Add(this.label4);
            this.pnlDatIndex_pnlDelDS.Controls.Add(this.pnlDatIndex_msDelDS);
            this.pnlDatIndex_pnlDelDS.Location = new System.Drawing.Point(45, 635);
            this.pnlDatIndex_pnlDelDS.Name = "pnlDatIndex_pnlDelDS";
            this.pnlDatIndex_pnlDelDS.Size = new System.Drawing.Size(507, 68);
            this.pnlDatIndex_pnlDelDS.TabIndex = 933;
            // 
            // pnlDatIndex_pBoxInfoDel
            // 
            this.pnlDatIndex_pBoxInfoDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlDatIndex_pBoxInfoDel.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pnlDatIndex_pBoxInfoDel.Location = new System.Drawing.Point(32, 15);
            this.pnlDatIndex_pBoxInfoDel.Name = "pnlDatIndex_pBoxInfoDel";
            this.pnlDatIndex_pBoxInfoDel.Size = new System.Drawing.Size(20, 20);
            this.pnlDatIndex_pBoxInfoDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlDatIndex_pBoxInfoDel.TabIndex = 935;
            this.pnlDatIndex_pBoxInfoDel.TabStop = false;
            this.pnlDatIndex_pBoxInfoDel.Click += new System.EventHandler(this.pnlDatIndex_pBoxInfoDel_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSlateGray;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label1.Location = new System.Drawing.Point(1, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(505, 1);
            this.label1.TabIndex = 932;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSlateGray;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label2.Location = new System.Drawing.Point(1, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(505, 1);
            this.label2.TabIndex = 931;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSlateGray;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 68);
            this.label3.TabIndex = 930;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSlateGray;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label4.Location = new System.Drawing.Point(506, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 68);
            this.label4.TabIndex = 929;
            // 
            // pnlDatIndex_msDelDS
            // 
            this.pnlDatIndex_msDelDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_msDelDS.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatIndex_msDelDS.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDatIndex_msDelDS.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlDatIndex_msDelDS.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.pnlDatIndex_msDelDS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlDatIndex_tsiDelDS,
            this.pnlDatIndex_tsiIntegritaet});
            this.pnlDatIndex_msDelDS.Location = new System.Drawing.Point(54, 17);
            this.pnlDatIndex_msDelDS.Name = "pnlDatIndex_msDelDS";
            this.pnlDatIndex_msDelDS.Size = new System.Drawing.Size(563, 44);
            this.pnlDatIndex_msDelDS.TabIndex = 933;
            this.pnlDatIndex_msDelDS.Tag = "true";
            this.pnlDatIndex_msDelDS.Text = "menuStrip1";
            // 
            // pnlDatIndex_tsiDelDS
            // 
            this.pnlDatIndex_tsiDelDS.AutoSize = false;
            this.pnlDatIndex_tsiDelDS.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.pnlDatIndex_tsiDelDS.Name = "pnlDatIndex_tsiDelDS";
            this.pnlDatIndex_tsiDelDS.Size = new System.Drawing.Size(205, 40);
            this.pnlDatIndex_tsiDelDS.Tag = "false";
            this.pnlDatIndex_tsiDelDS.Text = "Datensät&ze löschen";
            this.pnlDatIndex_tsiDelDS.Click += new System.EventHandler(this.pnlDatIndex_tsiDelDS_Click);
            this.pnlDatIndex_tsiDelDS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiDelDS.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_tsiIntegritaet
            // 
            this.pnlDatIndex_tsiIntegritaet.AutoSize = false;
            this.pnlDatIndex_tsiIntegritaet.Name = "pnlDatIndex_tsiIntegritaet";
            this.pnlDatIndex_tsiIntegritaet.Size = new System.Drawing.Size(220, 40);
            this.pnlDatIndex_tsiIntegritaet.Text = "Ingegritätsprü&fung";
            this.pnlDatIndex_tsiIntegritaet.Click += new System.EventHandler(this.pnlDatIndex_tsiIntegritaet_Click);
            this.pnlDatIndex_tsiIntegritaet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiIntegritaet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_lblDateien
            // 
            this.pnlDatIndex_lblDateien.Location = new System.Drawing.Point(59, 8);
            this.pnlDatIndex_lblDateien.Name = "pnlDatIndex_lblDateien";
            this.pnlDatIndex_lblDateien.Size = new System.Drawing.Size(111, 30);
            this.pnlDatIndex_lblDateien.TabIndex = 398;
            this.pnlDatIndex_lblDateien.Text = "Dateiverwaltung";
            this.pnlDatIndex_lblDateien.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDatIndex_lblIndex
            // 
            this.pnlDatIndex_lblIndex.Location = new System.Drawing.Point(892, 8);
            this.pnlDatIndex_lblIndex.Name = "pnlDatIndex_lblIndex";
            this.pnlDatIndex_lblIndex.Size = new System.Drawing.Size(113, 30);
            this.pnlDatIndex_lblIndex.TabIndex = 400;
            this.pnlDatIndex_lblIndex.Text = "Indexverwaltung";
            this.pnlDatIndex_lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDatIndex_pnlIndex
            // 
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_pnlIndex_RahmenUnten);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_pnlIndex_RahmenOben);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_pnlIndex_RahmenLinks);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_pnlIndex_RahmenRechts);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_LinieUnten2);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_txtIndexEdit);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_txtIndexSuche);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_lstIndexSuche);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_msIndexButtons);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_pBoxPfeilUnten);
            this.pnlDatIndex_pnlIndex.Controls.Add(this.pnlDatIndex_pBoxPfeilOben);
            this.pnlDatIndex_pnlIndex.Location = new System.Drawing.Point(876, 23);
            this.pnlDatIndex_pnlIndex.Name = "pnlDatIndex_pnlIndex";
            this.pnlDatIndex_pnlIndex.Size = new System.Drawing.Size(300, 680);
            this.pnlDatIndex_pnlIndex.TabIndex = 399;
            // 
            // pnlDatIndex_pnlIndex_RahmenUnten
            // 
            this.pnlDatIndex_pnlIndex_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDatIndex_pnlIndex_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenUnten.Location = new System.Drawing.Point(1, 679);
            this.pnlDatIndex_pnlIndex_RahmenUnten.Name = "pnlDatIndex_pnlIndex_RahmenUnten";
            this.pnlDatIndex_pnlIndex_RahmenUnten.Size = new System.Drawing.Size(298, 1);
            this.pnlDatIndex_pnlIndex_RahmenUnten.TabIndex = 933;
            // 
            // pnlDatIndex_pnlIndex_RahmenOben
            // 
            this.pnlDatIndex_pnlIndex_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDatIndex_pnlIndex_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlDatIndex_pnlIndex_RahmenOben.Name = "pnlDatIndex_pnlIndex_RahmenOben";
            this.pnlDatIndex_pnlIndex_RahmenOben.Size = new System.Drawing.Size(298, 1);
            this.pnlDatIndex_pnlIndex_RahmenOben.TabIndex = 932;
            // 
            // pnlDatIndex_pnlIndex_RahmenLinks
            // 
            this.pnlDatIndex_pnlIndex_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDatIndex_pnlIndex_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlDatIndex_pnlIndex_RahmenLinks.Name = "pnlDatIndex_pnlIndex_RahmenLinks";
            this.pnlDatIndex_pnlIndex_RahmenLinks.Size = new System.Drawing.Size(1, 680);
            this.pnlDatIndex_pnlIndex_RahmenLinks.TabIndex = 931;
            // 
            // pnlDatIndex_pnlIndex_RahmenRechts
            // 
            this.pnlDatIndex_pnlIndex_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDatIndex_pnlIndex_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlIndex_RahmenRechts.Location = new System.Drawing.Point(299, 0);
            this.pnlDatIndex_pnlIndex_RahmenRechts.Name = "pnlDatIndex_pnlIndex_RahmenRechts";
            this.pnlDatIndex_pnlIndex_RahmenRechts.Size = new System.Drawing.Size(1, 680);
            this.pnlDatIndex_pnlIndex_RahmenRechts.TabIndex = 930;
            // 
            // pnlDatIndex_LinieUnten2
            // 
            this.pnlDatIndex_LinieUnten2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_LinieUnten2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_LinieUnten2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlDatIndex_LinieUnten2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_LinieUnten2.Location = new System.Drawing.Point(25, 629);
            this.pnlDatIndex_LinieUnten2.Name = "pnlDatIndex_LinieUnten2";
            this.pnlDatIndex_LinieUnten2.Size = new System.Drawing.Size(254, 1);
            this.pnlDatIndex_LinieUnten2.TabIndex = 406;
            // 
            // pnlDatIndex_txtIndexEdit
            // 
            this.pnlDatIndex_txtIndexEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_txtIndexEdit.BackColor = System.Drawing.Color.White;
            this.pnlDatIndex_txtIndexEdit.ForeColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_txtIndexEdit.Location = new System.Drawing.Point(13, 594);
            this.pnlDatIndex_txtIndexEdit.Name = "pnlDatIndex_txtIndexEdit";
            this.pnlDatIndex_txtIndexEdit.Size = new System.Drawing.Size(271, 26);
            this.pnlDatIndex_txtIndexEdit.TabIndex = 399;
            // 
            // pnlDatIndex_txtIndexSuche
            // 
            this.pnlDatIndex_txtIndexSuche.BackColor = System.Drawing.Color.White;
            this.pnlDatIndex_txtIndexSuche.ForeColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_txtIndexSuche.Location = new System.Drawing.Point(13, 20);
            this.pnlDatIndex_txtIndexSuche.Name = "pnlDatIndex_txtIndexSuche";
            this.pnlDatIndex_txtIndexSuche.Size = new System.Drawing.Size(271, 26);
            this.pnlDatIndex_txtIndexSuche.TabIndex = 397;
            this.pnlDatIndex_txtIndexSuche.TextChanged += new System.EventHandler(this.pnlDatIndex_txtIndexSuche_TextChanged);
            // 
            // pnlDatIndex_lstIndexSuche
            // 
            this.pnlDatIndex_lstIndexSuche.BackColor = System.Drawing.Color.White;
            this.pnlDatIndex_lstIndexSuche.ForeColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_lstIndexSuche.FormattingEnabled = true;
            this.pnlDatIndex_lstIndexSuche.ItemHeight = 18;
            this.pnlDatIndex_lstIndexSuche.Location = new System.Drawing.Point(13, 79);
            this.pnlDatIndex_lstIndexSuche.Name = "pnlDatIndex_lstIndexSuche";
            this.pnlDatIndex_lstIndexSuche.Size = new System.Drawing.Size(271, 454);
            this.pnlDatIndex_lstIndexSuche.TabIndex = 398;
            this.pnlDatIndex_lstIndexSuche.SelectedIndexChanged += new System.EventHandler(this.pnlDatIndex_lstIndexSuche_SelectedIndexChanged);
            // 
            // pnlDatIndex_msIndexButtons
            // 
            this.pnlDatIndex_msIndexButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_msIndexButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatIndex_msIndexButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDatIndex_msIndexButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlDatIndex_msIndexButtons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.pnlDatIndex_msIndexButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlDatIndex_tsiIndexEdit,
            this.pnlDatIndex_tsiIndexDel});
            this.pnlDatIndex_msIndexButtons.Location = new System.Drawing.Point(16, 630);
            this.pnlDatIndex_msIndexButtons.Name = "pnlDatIndex_msIndexButtons";
            this.pnlDatIndex_msIndexButtons.Size = new System.Drawing.Size(268, 44);
            this.pnlDatIndex_msIndexButtons.TabIndex = 396;
            this.pnlDatIndex_msIndexButtons.Tag = "true";
            this.pnlDatIndex_msIndexButtons.Text = "menuStrip2";
            // 
            // pnlDatIndex_tsiIndexEdit
            // 
            this.pnlDatIndex_tsiIndexEdit.AutoSize = false;
            this.pnlDatIndex_tsiIndexEdit.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.pnlDatIndex_tsiIndexEdit.Name = "pnlDatIndex_tsiIndexEdit";
            this.pnlDatIndex_tsiIndexEdit.Size = new System.Drawing.Size(120, 40);
            this.pnlDatIndex_tsiIndexEdit.Tag = "false";
            this.pnlDatIndex_tsiIndexEdit.Text = "&ändern";
            this.pnlDatIndex_tsiIndexEdit.Click += new System.EventHandler(this.pnlDatIndex_tsiIndexEdit_Click);
            this.pnlDatIndex_tsiIndexEdit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiIndexEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_tsiIndexDel
            // 
            this.pnlDatIndex_tsiIndexDel.AutoSize = false;
            this.pnlDatIndex_tsiIndexDel.Name = "pnlDatIndex_tsiIndexDel";
            this.pnlDatIndex_tsiIndexDel.Size = new System.Drawing.Size(120, 40);
            this.pnlDatIndex_tsiIndexDel.Text = "l&öschen";
            this.pnlDatIndex_tsiIndexDel.Click += new System.EventHandler(this.pnlDatIndex_tsiIndexDel_Click);
            this.pnlDatIndex_tsiIndexDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiIndexDel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_pBoxPfeilUnten
            // 
            this.pnlDatIndex_pBoxPfeilUnten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_pBoxPfeilUnten.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlDatIndex_pBoxPfeilUnten.Location = new System.Drawing.Point(142, 567);
            this.pnlDatIndex_pBoxPfeilUnten.Name = "pnlDatIndex_pBoxPfeilUnten";
            this.pnlDatIndex_pBoxPfeilUnten.Size = new System.Drawing.Size(20, 20);
            this.pnlDatIndex_pBoxPfeilUnten.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlDatIndex_pBoxPfeilUnten.TabIndex = 401;
            this.pnlDatIndex_pBoxPfeilUnten.TabStop = false;
            // 
            // pnlDatIndex_pBoxPfeilOben
            // 
            this.pnlDatIndex_pBoxPfeilOben.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlDatIndex_pBoxPfeilOben.Location = new System.Drawing.Point(142, 53);
            this.pnlDatIndex_pBoxPfeilOben.Name = "pnlDatIndex_pBoxPfeilOben";
            this.pnlDatIndex_pBoxPfeilOben.Size = new System.Drawing.Size(20, 20);
            this.pnlDatIndex_pBoxPfeilOben.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlDatIndex_pBoxPfeilOben.TabIndex = 400;
            this.pnlDatIndex_pBoxPfeilOben.TabStop = false;
            // 
            // pnlDatIndex_pnlDateien
            // 
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_pnlDateien_RahmenUnten);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_pnlDateien_RahmenOben);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_pnlDateien_RahmenLinks);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_pnlDateien_RahmenRechts);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_LinieV);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_dgvDateien_chkAlle);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_LinieUnten);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_msDateiButtons);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_dgvDateien);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_lblDateiWaisen);
            this.pnlDatIndex_pnlDateien.Controls.Add(this.pnlDatIndex_lblDateiAuswahl);
            this.pnlDatIndex_pnlDateien.Location = new System.Drawing.Point(45, 23);
            this.pnlDatIndex_pnlDateien.Name = "pnlDatIndex_pnlDateien";
            this.pnlDatIndex_pnlDateien.Size = new System.Drawing.Size(800, 580);
            this.pnlDatIndex_pnlDateien.TabIndex = 397;
            // 
            // pnlDatIndex_pnlDateien_RahmenUnten
            // 
            this.pnlDatIndex_pnlDateien_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDatIndex_pnlDateien_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenUnten.Location = new System.Drawing.Point(1, 579);
            this.pnlDatIndex_pnlDateien_RahmenUnten.Name = "pnlDatIndex_pnlDateien_RahmenUnten";
            this.pnlDatIndex_pnlDateien_RahmenUnten.Size = new System.Drawing.Size(798, 1);
            this.pnlDatIndex_pnlDateien_RahmenUnten.TabIndex = 932;
            // 
            // pnlDatIndex_pnlDateien_RahmenOben
            // 
            this.pnlDatIndex_pnlDateien_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDatIndex_pnlDateien_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlDatIndex_pnlDateien_RahmenOben.Name = "pnlDatIndex_pnlDateien_RahmenOben";
            this.pnlDatIndex_pnlDateien_RahmenOben.Size = new System.Drawing.Size(798, 1);
            this.pnlDatIndex_pnlDateien_RahmenOben.TabIndex = 931;
            // 
            // pnlDatIndex_pnlDateien_RahmenLinks
            // 
            this.pnlDatIndex_pnlDateien_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDatIndex_pnlDateien_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlDatIndex_pnlDateien_RahmenLinks.Name = "pnlDatIndex_pnlDateien_RahmenLinks";
            this.pnlDatIndex_pnlDateien_RahmenLinks.Size = new System.Drawing.Size(1, 580);
            this.pnlDatIndex_pnlDateien_RahmenLinks.TabIndex = 930;
            // 
            // pnlDatIndex_pnlDateien_RahmenRechts
            // 
            this.pnlDatIndex_pnlDateien_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDatIndex_pnlDateien_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_pnlDateien_RahmenRechts.Location = new System.Drawing.Point(799, 0);
            this.pnlDatIndex_pnlDateien_RahmenRechts.Name = "pnlDatIndex_pnlDateien_RahmenRechts";
            this.pnlDatIndex_pnlDateien_RahmenRechts.Size = new System.Drawing.Size(1, 580);
            this.pnlDatIndex_pnlDateien_RahmenRechts.TabIndex = 929;
            // 
            // pnlDatIndex_LinieV
            // 
            this.pnlDatIndex_LinieV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_LinieV.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_LinieV.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_LinieV.Location = new System.Drawing.Point(400, 504);
            this.pnlDatIndex_LinieV.Name = "pnlDatIndex_LinieV";
            this.pnlDatIndex_LinieV.Size = new System.Drawing.Size(1, 17);
            this.pnlDatIndex_LinieV.TabIndex = 492;
            // 
            // pnlDatIndex_dgvDateien_chkAlle
            // 
            this.pnlDatIndex_dgvDateien_chkAlle.AutoSize = true;
            this.pnlDatIndex_dgvDateien_chkAlle.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlDatIndex_dgvDateien_chkAlle.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlDatIndex_dgvDateien_chkAlle.FlatAppearance.CheckedBackColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien_chkAlle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien_chkAlle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien_chkAlle.ForeColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien_chkAlle.Location = new System.Drawing.Point(23, 27);
            this.pnlDatIndex_dgvDateien_chkAlle.Name = "pnlDatIndex_dgvDateien_chkAlle";
            this.pnlDatIndex_dgvDateien_chkAlle.Size = new System.Drawing.Size(15, 14);
            this.pnlDatIndex_dgvDateien_chkAlle.TabIndex = 491;
            this.pnlDatIndex_dgvDateien_chkAlle.ThreeState = true;
            this.pnlDatIndex_dgvDateien_chkAlle.UseVisualStyleBackColor = false;
            this.pnlDatIndex_dgvDateien_chkAlle.Visible = false;
            this.pnlDatIndex_dgvDateien_chkAlle.Click += new System.EventHandler(this.pnlDatIndex_dgvDateien_chkAlle_Click);
            // 
            // pnlDatIndex_LinieUnten
            // 
            this.pnlDatIndex_LinieUnten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_LinieUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_LinieUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDatIndex_LinieUnten.Location = new System.Drawing.Point(28, 529);
            this.pnlDatIndex_LinieUnten.Name = "pnlDatIndex_LinieUnten";
            this.pnlDatIndex_LinieUnten.Size = new System.Drawing.Size(740, 1);
            this.pnlDatIndex_LinieUnten.TabIndex = 405;
            // 
            // pnlDatIndex_msDateiButtons
            // 
            this.pnlDatIndex_msDateiButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_msDateiButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlDatIndex_msDateiButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDatIndex_msDateiButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlDatIndex_msDateiButtons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.pnlDatIndex_msDateiButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlDatIndex_tsiDatExport,
            this.pnlDatIndex_tsiDatImport});
            this.pnlDatIndex_msDateiButtons.Location = new System.Drawing.Point(130, 530);
            this.pnlDatIndex_msDateiButtons.Name = "pnlDatIndex_msDateiButtons";
            this.pnlDatIndex_msDateiButtons.Size = new System.Drawing.Size(538, 44);
            this.pnlDatIndex_msDateiButtons.TabIndex = 396;
            this.pnlDatIndex_msDateiButtons.Tag = "true";
            this.pnlDatIndex_msDateiButtons.Text = "menuStrip1";
            // (the button handlers MouseDown/MouseUp belong to the items, not to the strip: there sender is no ToolStripMenuItem)
            // 
            // pnlDatIndex_tsiDatExport
            // 
            this.pnlDatIndex_tsiDatExport.AutoSize = false;
            this.pnlDatIndex_tsiDatExport.Margin = new System.Windows.Forms.Padding(0, 0, 90, 0);
            this.pnlDatIndex_tsiDatExport.Name = "pnlDatIndex_tsiDatExport";
            this.pnlDatIndex_tsiDatExport.Size = new System.Drawing.Size(220, 40);
            this.pnlDatIndex_tsiDatExport.Tag = "false";
            this.pnlDatIndex_tsiDatExport.Text = "Aus&wahl exportieren";
            this.pnlDatIndex_tsiDatExport.Click += new System.EventHandler(this.pnlDatIndex_tsiDatExport_Click);
            this.pnlDatIndex_tsiDatExport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiDatExport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_tsiDatImport
            // 
            this.pnlDatIndex_tsiDatImport.AutoSize = false;
            this.pnlDatIndex_tsiDatImport.Name = "pnlDatIndex_tsiDatImport";
            this.pnlDatIndex_tsiDatImport.Size = new System.Drawing.Size(220, 40);
            this.pnlDatIndex_tsiDatImport.Text = "Ordner i&mportieren";
            this.pnlDatIndex_tsiDatImport.Click += new System.EventHandler(this.pnlDatIndex_tsiDatImport_Click);
            this.pnlDatIndex_tsiDatImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.pnlDatIndex_tsiDatImport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // pnlDatIndex_dgvDateien
            // 
            this.pnlDatIndex_dgvDateien.AllowUserToAddRows = false;
            this.pnlDatIndex_dgvDateien.AllowUserToDeleteRows = false;
            this.pnlDatIndex_dgvDateien.AllowUserToResizeColumns = false;
            this.pnlDatIndex_dgvDateien.AllowUserToResizeRows = false;
            this.pnlDatIndex_dgvDateien.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlDatIndex_dgvDateien.BackgroundColor = System.Drawing.Color.White;
            this.pnlDatIndex_dgvDateien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pnlDatIndex_dgvDateien.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.pnlDatIndex_dgvDateien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlDatIndex_dgvDateien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pnlDatIndex_dgvDateien_colID,
            this.pnlDatIndex_dgvDateien_colMB,
            this.pnlDatIndex_dgvDateien_colChk,
            this.pnlDatIndex_dgvDateien_colIcon,
            this.pnlDatIndex_dgvDateien_colFiles,
            this.pnlDatIndex_dgvDateien_colSize,
            this.pnlDatIndex_dgvDateien_colDatensaetze,
            this.pnlDatIndex_dgvDateien_colEdit,
            this.pnlDatIndex_dgvDateien_colSubst,
            this.pnlDatIndex_dgvDateien_colDel});
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien.DefaultCellStyle = dataGridViewCellStyle23;
            this.pnlDatIndex_dgvDateien.EnableHeadersVisualStyles = false;
            this.pnlDatIndex_dgvDateien.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlDatIndex_dgvDateien.Location = new System.Drawing.Point(13, 20);
            this.pnlDatIndex_dgvDateien.MultiSelect = false;
            this.pnlDatIndex_dgvDateien.Name = "pnlDatIndex_dgvDateien";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pnlDatIndex_dgvDateien.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.pnlDatIndex_dgvDateien.RowHeadersVisible = false;
            this.pnlDatIndex_dgvDateien.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlDatIndex_dgvDateien.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.pnlDatIndex_dgvDateien.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.pnlDatIndex_dgvDateien.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien.RowTemplate.Height = 18;
            this.pnlDatIndex_dgvDateien.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlDatIndex_dgvDateien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.pnlDatIndex_dgvDateien.Size = new System.Drawing.Size(771, 472);
            this.pnlDatIndex_dgvDateien.TabIndex = 395;
            this.pnlDatIndex_dgvDateien.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlDatIndex_dgvDateien_CellClick);
            this.pnlDatIndex_dgvDateien.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlDatIndex_dgvDateien_CellMouseEnter);
            this.pnlDatIndex_dgvDateien.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlDatIndex_dgvDateien_CellValueChanged);
            this.pnlDatIndex_dgvDateien.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.pnlDatIndex_dgvDateien_RowsRemoved);
            // 
            // pnlDatIndex_dgvDateien_colID
            // 
            this.pnlDatIndex_dgvDateien_colID.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colID.Name = "pnlDatIndex_dgvDateien_colID";
            this.pnlDatIndex_dgvDateien_colID.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colID.Visible = false;
            // 
            // pnlDatIndex_dgvDateien_colMB
            // 
            this.pnlDatIndex_dgvDateien_colMB.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colMB.Name = "pnlDatIndex_dgvDateien_colMB";
            this.pnlDatIndex_dgvDateien_colMB.Visible = false;
            // 
            // pnlDatIndex_dgvDateien_colChk
            // 
            this.pnlDatIndex_dgvDateien_colChk.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colChk.Name = "pnlDatIndex_dgvDateien_colChk";
            this.pnlDatIndex_dgvDateien_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colChk.Width = 30;
            // 
            // pnlDatIndex_dgvDateien_colIcon
            // 
            this.pnlDatIndex_dgvDateien_colIcon.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colIcon.Name = "pnlDatIndex_dgvDateien_colIcon";
            this.pnlDatIndex_dgvDateien_colIcon.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colIcon.Width = 35;
            // 
            // pnlDatIndex_dgvDateien_colFiles
            // 
            this.pnlDatIndex_dgvDateien_colFiles.HeaderText = "Dateien";
            this.pnlDatIndex_dgvDateien_colFiles.LinkColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien_colFiles.Name = "pnlDatIndex_dgvDateien_colFiles";
            this.pnlDatIndex_dgvDateien_colFiles.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colFiles.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colFiles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pnlDatIndex_dgvDateien_colFiles.TrackVisitedState = false;
            this.pnlDatIndex_dgvDateien_colFiles.VisitedLinkColor = System.Drawing.Color.Navy;
            this.pnlDatIndex_dgvDateien_colFiles.Width = 400;
            // 
            // pnlDatIndex_dgvDateien_colSize
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pnlDatIndex_dgvDateien_colSize.DefaultCellStyle = dataGridViewCellStyle24;
            this.pnlDatIndex_dgvDateien_colSize.HeaderText = "Größe";
            this.pnlDatIndex_dgvDateien_colSize.Name = "pnlDatIndex_dgvDateien_colSize";
            this.pnlDatIndex_dgvDateien_colSize.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colSize.Width = 110;
            // 
            // pnlDatIndex_dgvDateien_colDatensaetze
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.pnlDatIndex_dgvDateien_colDatensaetze.DefaultCellStyle = dataGridViewCellStyle25;
            this.pnlDatIndex_dgvDateien_colDatensaetze.HeaderText = "Treffer";
            this.pnlDatIndex_dgvDateien_colDatensaetze.Name = "pnlDatIndex_dgvDateien_colDatensaetze";
            this.pnlDatIndex_dgvDateien_colDatensaetze.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colDatensaetze.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colDatensaetze.Width = 75;
            // 
            // pnlDatIndex_dgvDateien_colEdit
            // 
            this.pnlDatIndex_dgvDateien_colEdit.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colEdit.Name = "pnlDatIndex_dgvDateien_colEdit";
            this.pnlDatIndex_dgvDateien_colEdit.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colEdit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colEdit.Width = 30;
            // 
            // pnlDatIndex_dgvDateien_colSubst
            // 
            this.pnlDatIndex_dgvDateien_colSubst.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colSubst.Name = "pnlDatIndex_dgvDateien_colSubst";
            this.pnlDatIndex_dgvDateien_colSubst.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colSubst.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlDatIndex_dgvDateien_colSubst.Width = 30;
            // 
            // pnlDatIndex_dgvDateien_colDel
            // 
            this.pnlDatIndex_dgvDateien_colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlDatIndex_dgvDateien_colDel.HeaderText = "";
            this.pnlDatIndex_dgvDateien_colDel.Name = "pnlDatIndex_dgvDateien_colDel";
            this.pnlDatIndex_dgvDateien_colDel.ReadOnly = true;
            this.pnlDatIndex_dgvDateien_colDel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlDatIndex_lblDateiWaisen
            // 
            this.pnlDatIndex_lblDateiWaisen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_lblDateiWaisen.ForeColor = System.Drawing.Color.DimGray;
            this.pnlDatIndex_lblDateiWaisen.Location = new System.Drawing.Point(409, 497);
            this.pnlDatIndex_lblDateiWaisen.Name = "pnlDatIndex_lblDateiWaisen";
            this.pnlDatIndex_lblDateiWaisen.Size = new System.Drawing.Size(375, 30);
            this.pnlDatIndex_lblDateiWaisen.TabIndex = 406;
            this.pnlDatIndex_lblDateiWaisen.Text = "Dateien ohne Datensatz:";
            this.pnlDatIndex_lblDateiWaisen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDatIndex_lblDateiAuswahl
            // 
            this.pnlDatIndex_lblDateiAuswahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDatIndex_lblDateiAuswahl.ForeColor = System.Drawing.Color.DimGray;
            this.pnlDatIndex_lblDateiAuswahl.Location = new System.Drawing.Point(13, 497);
            this.pnlDatIndex_lblDateiAuswahl.Name = "pnlDatIndex_lblDateiAuswahl";
            this.pnlDatIndex_lblDateiAuswahl.Size = new System.Drawing.Size(375, 30);
            this.pnlDatIndex_lblDateiAuswahl.TabIndex = 403;
            this.pnlDatIndex_lblDateiAuswahl.Text = "Auswahl:";
            this.pnlDatIndex_lblDateiAuswahl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Bitte das Sicherungsverzeichnis auswählen!";
            // 
            // timer_dgvKatScroll
            // 
            this.timer_dgvKatScroll.Interval = 75;
            this.timer_dgvKatScroll.Tick += new System.EventHandler(this.timer_pnlKat_dgvKatKatScroll_Tick);
            // 
            // TimerAuf
            // 
            this.TimerAuf.Interval = 1;
            this.TimerAuf.Tick += new System.EventHandler(this.TimerAuf_Tick);
            // 
            // TimerZu
            // 
            this.TimerZu.Interval = 5;
            this.TimerZu.Tick += new System.EventHandler(this.TimerZu_Tick);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.NullValue = "System.Drawing.Bitmap";
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.NullValue = null;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 20;
            // 
            // dataGridViewImageColumn3
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.NullValue = null;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn3.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewImageColumn3.DividerWidth = 1;
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn3.Width = 20;
            // 
            // dataGridViewImageColumn4
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.NullValue = null;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn4.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Width = 20;
            // 
            // dataGridViewImageColumn5
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.NullValue = null;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn5.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewImageColumn5.HeaderText = "";
            this.dataGridViewImageColumn5.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
            this.dataGridViewImageColumn5.ReadOnly = true;
            this.dataGridViewImageColumn5.Width = 20;
            // 
            // dataGridViewImageColumn6
            // 
            this.dataGridViewImageColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.NullValue = null;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn6.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewImageColumn6.DividerWidth = 1;
            this.dataGridViewImageColumn6.HeaderText = "";
            this.dataGridViewImageColumn6.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn6.Name = "dataGridViewImageColumn6";
            this.dataGridViewImageColumn6.ReadOnly = true;
            // 
            // dataGridViewImageColumn7
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.NullValue = null;
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn7.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewImageColumn7.HeaderText = "";
            this.dataGridViewImageColumn7.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn7.Name = "dataGridViewImageColumn7";
            this.dataGridViewImageColumn7.ReadOnly = true;
            this.dataGridViewImageColumn7.Width = 20;
            // 
            // dataGridViewImageColumn8
            // 
            this.dataGridViewImageColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.NullValue = null;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn8.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewImageColumn8.HeaderText = "";
            this.dataGridViewImageColumn8.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn8.Name = "dataGridViewImageColumn8";
            this.dataGridViewImageColumn8.ReadOnly = true;
            // 
            // pnlAdminDB
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pnlDatIndex);
            this.Controls.Add(this.pnlAllgemein);
            this.Controls.Add(this.pnlKat);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlAdminDB";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlAdminDB_Load);
            this.Resize += new System.EventHandler(this.pnlAdminDB_Resize);
            this.pnlAllgemein.ResumeLayout(false);
            this.pnlAllgemein.PerformLayout();
            this.pnlAllgemein_pnlDBZusatz.ResumeLayout(false);
            this.pnlAllgemein_pnlDBZusatz.PerformLayout();
            this.pnlAllgemein_pnlExport.ResumeLayout(false);
            this.pnlAllgemein_pnlExport.PerformLayout();
            this.pnlDaSi.ResumeLayout(false);
            this.pnlDaSi.PerformLayout();
            this.pnlAllgemein_pnlMultiuser.ResumeLayout(false);
            this.pnlAllgemein_pnlMultiuser.PerformLayout();
            this.pnlAllgemein_pnlMailInfo.ResumeLayout(false);
            this.pnlAllgemein_pnlMailInfo.PerformLayout();
            this.pnlAllgemein_pnlPersonenfelder.ResumeLayout(false);
            this.pnlAllgemein_pnlPersonenfelder.PerformLayout();
            this.pnlAllgemein_msButtons.ResumeLayout(false);
            this.pnlAllgemein_msButtons.PerformLayout();
            this.pnlKat.ResumeLayout(false);
            this.pnlKat_dgvKat_pnlNew.ResumeLayout(false);
            this.pnlKat_dgvKat_pnlNew.PerformLayout();
            this.pnlKat_dgvKat_pnlNew_pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat_pnlNew_pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat_pnlNew_pBoxClose)).EndInit();
            this.pnlKat_dgvKat_pnlNew_ms.ResumeLayout(false);
            this.pnlKat_dgvKat_pnlNew_ms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_pBoxKat1Neu)).EndInit();
            this.pnlKat_dgvKat_pnlMove.ResumeLayout(false);
            this.pnlKat_dgvKat_pnlMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat_pBoxMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKat_dgvKat)).EndInit();
            this.pnlDatIndex.ResumeLayout(false);
            this.pnlDatIndex_pnlGrpSuche.ResumeLayout(false);
            this.pnlDatIndex_pnlGrpSuche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxInfoGrpSuche)).EndInit();
            this.pnlDatIndex_msGrpSuche.ResumeLayout(false);
            this.pnlDatIndex_msGrpSuche.PerformLayout();
            this.pnlDatIndex_pnlDelDS.ResumeLayout(false);
            this.pnlDatIndex_pnlDelDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxInfoDel)).EndInit();
            this.pnlDatIndex_msDelDS.ResumeLayout(false);
            this.pnlDatIndex_msDelDS.PerformLayout();
            this.pnlDatIndex_pnlIndex.ResumeLayout(false);
            this.pnlDatIndex_pnlIndex.PerformLayout();
            this.pnlDatIndex_msIndexButtons.ResumeLayout(false);
            this.pnlDatIndex_msIndexButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxPfeilUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_pBoxPfeilOben)).EndInit();
            this.pnlDatIndex_pnlDateien.ResumeLayout(false);
            this.pnlDatIndex_pnlDateien.PerformLayout();
            this.pnlDatIndex_msDateiButtons.ResumeLayout(false);
            this.pnlDatIndex_msDateiButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatIndex_dgvDateien)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
