using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlLsgEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label pnlFormat_lblTextformat;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlLsgEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            txtThema = new System.Windows.Forms.TextBox();
            lblLoesung = new System.Windows.Forms.Label();
            lblThema = new System.Windows.Forms.Label();
            pnlLsgBack = new System.Windows.Forms.Panel();
            pnlSpalten = new System.Windows.Forms.Panel();
            lblColCurr = new System.Windows.Forms.Label();
            lblSpalten_Close = new System.Windows.Forms.Label();
            lblSpalten_8_8 = new System.Windows.Forms.Label();
            lblSpalten_8_7 = new System.Windows.Forms.Label();
            lblSpalten_8_6 = new System.Windows.Forms.Label();
            lblSpalten_8_5 = new System.Windows.Forms.Label();
            lblSpalten_8_4 = new System.Windows.Forms.Label();
            lblSpalten_8_3 = new System.Windows.Forms.Label();
            lblSpalten_7_8 = new System.Windows.Forms.Label();
            lblSpalten_7_7 = new System.Windows.Forms.Label();
            lblSpalten_7_6 = new System.Windows.Forms.Label();
            lblSpalten_7_5 = new System.Windows.Forms.Label();
            lblSpalten_7_4 = new System.Windows.Forms.Label();
            lblSpalten_7_3 = new System.Windows.Forms.Label();
            lblSpalten_6_8 = new System.Windows.Forms.Label();
            lblSpalten_6_7 = new System.Windows.Forms.Label();
            lblSpalten_6_6 = new System.Windows.Forms.Label();
            lblSpalten_6_5 = new System.Windows.Forms.Label();
            lblSpalten_6_4 = new System.Windows.Forms.Label();
            lblSpalten_6_3 = new System.Windows.Forms.Label();
            lblSpalten_5_8 = new System.Windows.Forms.Label();
            lblSpalten_5_7 = new System.Windows.Forms.Label();
            lblSpalten_5_6 = new System.Windows.Forms.Label();
            lblSpalten_5_5 = new System.Windows.Forms.Label();
            lblSpalten_5_4 = new System.Windows.Forms.Label();
            lblSpalten_5_3 = new System.Windows.Forms.Label();
            lblSpalten_4_8 = new System.Windows.Forms.Label();
            lblSpalten_4_7 = new System.Windows.Forms.Label();
            lblSpalten_4_6 = new System.Windows.Forms.Label();
            lblSpalten_4_5 = new System.Windows.Forms.Label();
            lblSpalten_4_4 = new System.Windows.Forms.Label();
            lblSpalten_4_3 = new System.Windows.Forms.Label();
            lblSpalten_3_8 = new System.Windows.Forms.Label();
            lblSpalten_3_7 = new System.Windows.Forms.Label();
            lblSpalten_3_6 = new System.Windows.Forms.Label();
            lblSpalten_3_5 = new System.Windows.Forms.Label();
            lblSpalten_3_4 = new System.Windows.Forms.Label();
            lblSpalten_2_8 = new System.Windows.Forms.Label();
            lblSpalten_2_7 = new System.Windows.Forms.Label();
            lblSpalten_2_6 = new System.Windows.Forms.Label();
            lblSpalten_2_5 = new System.Windows.Forms.Label();
            lblSpalten_2_4 = new System.Windows.Forms.Label();
            lblSpalten_2_3 = new System.Windows.Forms.Label();
            lblSpalten_1_8 = new System.Windows.Forms.Label();
            lblSpalten_1_7 = new System.Windows.Forms.Label();
            lblSpalten_1_6 = new System.Windows.Forms.Label();
            lblSpalten_1_5 = new System.Windows.Forms.Label();
            lblSpalten_1_4 = new System.Windows.Forms.Label();
            lblSpalten_1_3 = new System.Windows.Forms.Label();
            lblSpalten_8_2 = new System.Windows.Forms.Label();
            lblSpalten_7_2 = new System.Windows.Forms.Label();
            lblSpalten_6_2 = new System.Windows.Forms.Label();
            lblSpalten_5_2 = new System.Windows.Forms.Label();
            lblSpalten_4_2 = new System.Windows.Forms.Label();
            lblSpalten_3_2 = new System.Windows.Forms.Label();
            lblSpalten_2_2 = new System.Windows.Forms.Label();
            lblSpalten_1_2 = new System.Windows.Forms.Label();
            lblSpalten_8_1 = new System.Windows.Forms.Label();
            lblSpalten_7_1 = new System.Windows.Forms.Label();
            lblSpalten_6_1 = new System.Windows.Forms.Label();
            lblSpalten_5_1 = new System.Windows.Forms.Label();
            lblSpalten_4_1 = new System.Windows.Forms.Label();
            lblSpalten_3_1 = new System.Windows.Forms.Label();
            lblSpalten_2_1 = new System.Windows.Forms.Label();
            lblSpalten_1_1 = new System.Windows.Forms.Label();
            lblSpalten_3_3 = new System.Windows.Forms.Label();
            lblRowCurr = new System.Windows.Forms.Label();
            pnlTabelle_pnlRight = new System.Windows.Forms.Panel();
            lblTabelleZeilen = new System.Windows.Forms.Label();
            lblTabelleOK = new System.Windows.Forms.Label();
            pnlTabelle_lblColsRows = new System.Windows.Forms.Label();
            lblTabelleInfo = new System.Windows.Forms.Label();
            lbl_RahmenUnten = new System.Windows.Forms.Label();
            pnlTabelle_lblExit = new System.Windows.Forms.Label();
            rxtLsg = new System.Windows.Forms.RichTextBox();
            pnlKategorien = new System.Windows.Forms.Panel();
            pnlKategorien_RahmenRechts = new System.Windows.Forms.Label();
            pnlKategorien_RahmenLinks = new System.Windows.Forms.Label();
            pnlKategorien_RahmenUnten = new System.Windows.Forms.Label();
            pnlKategorien_pBoxDel = new System.Windows.Forms.PictureBox();
            pnlKategorien_pBoxAdd = new System.Windows.Forms.PictureBox();
            dgvKategorien = new System.Windows.Forms.DataGridView();
            dgvKategorien_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvKategorien_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvKategorien_colNeu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlIndex = new System.Windows.Forms.Panel();
            pnlIndex_RahmenRechts = new System.Windows.Forms.Label();
            pnlIndex_RahmenLinks = new System.Windows.Forms.Label();
            pnlIndex_RahmenUnten = new System.Windows.Forms.Label();
            pnlIndex_pBoxDel = new System.Windows.Forms.PictureBox();
            pnlIndex_pBoxAdd = new System.Windows.Forms.PictureBox();
            dgvIndex = new System.Windows.Forms.DataGridView();
            dgvIndex_colTblIndex_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvIndex_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlDateien = new System.Windows.Forms.Panel();
            pnlDateien_pBoxProperties = new System.Windows.Forms.PictureBox();
            pnlDateien_RahmenRechts = new System.Windows.Forms.Label();
            pnlDateien_RahmenLinks = new System.Windows.Forms.Label();
            pnlDateien_RahmenUnten = new System.Windows.Forms.Label();
            pnlDateien_pBoxDel = new System.Windows.Forms.PictureBox();
            pnlDateien_pBoxShow = new System.Windows.Forms.PictureBox();
            pnlDateien_pBoxAdd = new System.Windows.Forms.PictureBox();
            dgvDokus = new System.Windows.Forms.DataGridView();
            dgvDokus_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvDokus_colIco = new System.Windows.Forms.DataGridViewImageColumn();
            dgvDokus_colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvDokus_colPfad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvDokus_colACL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlFormat = new System.Windows.Forms.Panel();
            pnlFormat_lblTabelle = new System.Windows.Forms.Label();
            pnlFormat_lblTabInsert = new System.Windows.Forms.Label();
            pnlFormat_lblSuchen = new System.Windows.Forms.Label();
            pnlFormat_lblEinzugMinus = new System.Windows.Forms.Label();
            pnlFormat_lblEinzugPlus = new System.Windows.Forms.Label();
            pnlFormat_lblRedo = new System.Windows.Forms.Label();
            pnlFormat_lblUndo = new System.Windows.Forms.Label();
            pnlFormat_lblAufzaehlung = new System.Windows.Forms.Label();
            pnlFormat_lblCyvolorLink = new System.Windows.Forms.Label();
            pnlFormat_lblFontB = new System.Windows.Forms.Label();
            pnlFormat_lblFontF = new System.Windows.Forms.Label();
            pnlFormat_lblFontR = new System.Windows.Forms.Label();
            pnlFormat_lblFontU = new System.Windows.Forms.Label();
            pnlFormat_lblStandard = new System.Windows.Forms.Label();
            chkTermin = new System.Windows.Forms.CheckBox();
            pnlTerminDS = new System.Windows.Forms.Panel();
            pBoxTerminInfo = new System.Windows.Forms.PictureBox();
            pnlTerminDS_RahmenOben = new System.Windows.Forms.Label();
            pnlTerminDS_RahmenUnten = new System.Windows.Forms.Label();
            pnlTerminDS_RahmenLinks = new System.Windows.Forms.Label();
            pnlTerminDS_RahmenRechts = new System.Windows.Forms.Label();
            txtTerminKurztext = new System.Windows.Forms.TextBox();
            pBoxTerminEnde = new System.Windows.Forms.PictureBox();
            pBoxTerminBeginn = new System.Windows.Forms.PictureBox();
            pnlTerminDS_MtxtDatumVon = new System.Windows.Forms.MaskedTextBox();
            pnlTerminDS_MtxtDatumBis = new System.Windows.Forms.MaskedTextBox();
            lblTerminKurztext = new System.Windows.Forms.Label();
            lblTerminBeginn = new System.Windows.Forms.Label();
            lblTerminEnde = new System.Windows.Forms.Label();
            pnlKontakte_cmsSplitAdd = new System.Windows.Forms.ContextMenuStrip(components);
            pnlKontakte_cmsSplitAddPers = new System.Windows.Forms.ToolStripMenuItem();
            pnlKontakte_cmsSplitAddGrp = new System.Windows.Forms.ToolStripMenuItem();
            pnlDateien_cmsSplitAdd = new System.Windows.Forms.ContextMenuStrip(components);
            pnlDateien_cmsSplitAddAlt = new System.Windows.Forms.ToolStripMenuItem();
            pnlDateien_cmsSplitAddNeu = new System.Windows.Forms.ToolStripMenuItem();
            pnlTab1_TabreiterDateien = new System.Windows.Forms.Label();
            pnlTab1_TabreiterKontakte = new System.Windows.Forms.Label();
            pnlKontakte = new System.Windows.Forms.Panel();
            pnlKontakte_RahmenRechts = new System.Windows.Forms.Label();
            pnlKontakte_RahmenLinks = new System.Windows.Forms.Label();
            pnlKontakte_RahmenUnten = new System.Windows.Forms.Label();
            pnlKontakte_pBoxDel = new System.Windows.Forms.PictureBox();
            pnlKontakte_pBoxShow = new System.Windows.Forms.PictureBox();
            pnlKontakte_pBoxAdd = new System.Windows.Forms.PictureBox();
            dgvKontakte = new System.Windows.Forms.DataGridView();
            dgvKontakte_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgvKontakte_colIcon = new System.Windows.Forms.DataGridViewImageColumn();
            dgvKontakte_colAnzeige = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlTab2_TabreiterIndex = new System.Windows.Forms.Label();
            pnlTab2_TabreiterKategorien = new System.Windows.Forms.Label();
            mclAktuell = new System.Windows.Forms.MonthCalendar();
            pnlDTP = new System.Windows.Forms.Panel();
            TimerPanelZu = new System.Windows.Forms.Timer(components);
            TimerPanelAuf = new System.Windows.Forms.Timer(components);
            Panel2_lblScale100 = new System.Windows.Forms.Label();
            Panel2_lblScale150 = new System.Windows.Forms.Label();
            Panel2_lblScale75 = new System.Windows.Forms.Label();
            Panel2_lblScale125 = new System.Windows.Forms.Label();
            trackBar1 = new System.Windows.Forms.TrackBar();
            pnlTabDatKon = new System.Windows.Forms.Panel();
            pnlTabDatKon_Grundlinie = new System.Windows.Forms.Label();
            pnlSuKat = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnlSuKat_Grundlinie = new System.Windows.Forms.Label();
            chkListGroups = new System.Windows.Forms.CheckedListBox();
            pnlACL_lblFreigegeben = new System.Windows.Forms.Label();
            chkListGroupsADM = new System.Windows.Forms.CheckedListBox();
            pnlFreigabeTop = new System.Windows.Forms.Panel();
            pnlACL_pBox_Secure = new System.Windows.Forms.PictureBox();
            pnlTerminDSTop = new System.Windows.Forms.Panel();
            frmEingabe_pBoxTermin = new System.Windows.Forms.PictureBox();
            pnlTabelle = new System.Windows.Forms.Panel();
            pnlTabelle_txtSpalte8 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte7 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte6 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte5 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte4 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte3 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte2 = new System.Windows.Forms.TextBox();
            pnlTabelle_txtSpalte1 = new System.Windows.Forms.TextBox();
            pnlFormat_lblWebLink = new System.Windows.Forms.Label();
            pBoxZoomOut = new System.Windows.Forms.PictureBox();
            pBoxZoomIn = new System.Windows.Forms.PictureBox();
            pnlFormat_lblTextformat = new System.Windows.Forms.Label();
            pnlLsgBack.SuspendLayout();
            pnlSpalten.SuspendLayout();
            pnlTabelle_pnlRight.SuspendLayout();
            pnlKategorien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlKategorien_pBoxDel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlKategorien_pBoxAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvKategorien).BeginInit();
            pnlIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlIndex_pBoxDel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlIndex_pBoxAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvIndex).BeginInit();
            pnlDateien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxDel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxShow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvDokus).BeginInit();
            pnlFormat.SuspendLayout();
            pnlTerminDS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pBoxTerminInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pBoxTerminEnde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pBoxTerminBeginn).BeginInit();
            pnlKontakte_cmsSplitAdd.SuspendLayout();
            pnlDateien_cmsSplitAdd.SuspendLayout();
            pnlKontakte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlKontakte_pBoxDel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlKontakte_pBoxShow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlKontakte_pBoxAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvKontakte).BeginInit();
            pnlDTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar1).BeginInit();
            pnlTabDatKon.SuspendLayout();
            pnlSuKat.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            pnlFreigabeTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlACL_pBox_Secure).BeginInit();
            pnlTerminDSTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frmEingabe_pBoxTermin).BeginInit();
            pnlTabelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pBoxZoomOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pBoxZoomIn).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFormat_lblTextformat
            // 
            pnlFormat_lblTextformat.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblTextformat.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFormat_lblTextformat.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblTextformat.Location = new System.Drawing.Point(0, 3);
            pnlFormat_lblTextformat.Name = "pnlFormat_lblTextformat";
            pnlFormat_lblTextformat.Size = new System.Drawing.Size(140, 30);
            pnlFormat_lblTextformat.TabIndex = 715;
            pnlFormat_lblTextformat.Text = "Textformat:";
            pnlFormat_lblTextformat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtThema
            // 
            txtThema.BackColor = System.Drawing.Color.White;
            txtThema.ForeColor = System.Drawing.Color.Navy;
            txtThema.Location = new System.Drawing.Point(114, 16);
            txtThema.Name = "txtThema";
            txtThema.Size = new System.Drawing.Size(600, 26);
            txtThema.TabIndex = 0;
            txtThema.TextChanged += setSpeichernSoll;
            txtThema.Enter += dgvSelectionClear;
            // 
            // lblLoesung
            // 
            lblLoesung.BackColor = System.Drawing.Color.Transparent;
            lblLoesung.ForeColor = System.Drawing.Color.Navy;
            lblLoesung.Location = new System.Drawing.Point(7, 98);
            lblLoesung.Name = "lblLoesung";
            lblLoesung.Size = new System.Drawing.Size(107, 30);
            lblLoesung.TabIndex = 700;
            lblLoesung.Text = "Lösung:";
            lblLoesung.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblThema
            // 
            lblThema.BackColor = System.Drawing.Color.Transparent;
            lblThema.ForeColor = System.Drawing.Color.Navy;
            lblThema.Location = new System.Drawing.Point(7, 19);
            lblThema.Name = "lblThema";
            lblThema.Size = new System.Drawing.Size(107, 30);
            lblThema.TabIndex = 701;
            lblThema.Text = "Thema:";
            lblThema.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlLsgBack
            // 
            pnlLsgBack.BackColor = System.Drawing.Color.White;
            pnlLsgBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlLsgBack.Controls.Add(pnlSpalten);
            pnlLsgBack.Controls.Add(pnlTabelle_pnlRight);
            pnlLsgBack.Controls.Add(rxtLsg);
            pnlLsgBack.Location = new System.Drawing.Point(114, 95);
            pnlLsgBack.Name = "pnlLsgBack";
            pnlLsgBack.Size = new System.Drawing.Size(843, 420);
            pnlLsgBack.TabIndex = 2;
            pnlLsgBack.TabStop = true;
            // 
            // pnlSpalten
            // 
            pnlSpalten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            pnlSpalten.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlSpalten.Controls.Add(lblColCurr);
            pnlSpalten.Controls.Add(lblSpalten_Close);
            pnlSpalten.Controls.Add(lblSpalten_8_8);
            pnlSpalten.Controls.Add(lblSpalten_8_7);
            pnlSpalten.Controls.Add(lblSpalten_8_6);
            pnlSpalten.Controls.Add(lblSpalten_8_5);
            pnlSpalten.Controls.Add(lblSpalten_8_4);
            pnlSpalten.Controls.Add(lblSpalten_8_3);
            pnlSpalten.Controls.Add(lblSpalten_7_8);
            pnlSpalten.Controls.Add(lblSpalten_7_7);
            pnlSpalten.Controls.Add(lblSpalten_7_6);
            pnlSpalten.Controls.Add(lblSpalten_7_5);
            pnlSpalten.Controls.Add(lblSpalten_7_4);
            pnlSpalten.Controls.Add(lblSpalten_7_3);
            pnlSpalten.Controls.Add(lblSpalten_6_8);
            pnlSpalten.Controls.Add(lblSpalten_6_7);
            pnlSpalten.Controls.Add(lblSpalten_6_6);
            pnlSpalten.Controls.Add(lblSpalten_6_5);
            pnlSpalten.Controls.Add(lblSpalten_6_4);
            pnlSpalten.Controls.Add(lblSpalten_6_3);
            pnlSpalten.Controls.Add(lblSpalten_5_8);
            pnlSpalten.Controls.Add(lblSpalten_5_7);
            pnlSpalten.Controls.Add(lblSpalten_5_6);
            pnlSpalten.Controls.Add(lblSpalten_5_5);
            pnlSpalten.Controls.Add(lblSpalten_5_4);
            pnlSpalten.Controls.Add(lblSpalten_5_3);
            pnlSpalten.Controls.Add(lblSpalten_4_8);
            pnlSpalten.Controls.Add(lblSpalten_4_7);
            pnlSpalten.Controls.Add(lblSpalten_4_6);
            pnlSpalten.Controls.Add(lblSpalten_4_5);
            pnlSpalten.Controls.Add(lblSpalten_4_4);
            pnlSpalten.Controls.Add(lblSpalten_4_3);
            pnlSpalten.Controls.Add(lblSpalten_3_8);
            pnlSpalten.Controls.Add(lblSpalten_3_7);
            pnlSpalten.Controls.Add(lblSpalten_3_6);
            pnlSpalten.Controls.Add(lblSpalten_3_5);
            pnlSpalten.Controls.Add(lblSpalten_3_4);
            pnlSpalten.Controls.Add(lblSpalten_2_8);
            pnlSpalten.Controls.Add(lblSpalten_2_7);
            pnlSpalten.Controls.Add(lblSpalten_2_6);
            pnlSpalten.Controls.Add(lblSpalten_2_5);
            pnlSpalten.Controls.Add(lblSpalten_2_4);
            pnlSpalten.Controls.Add(lblSpalten_2_3);
            pnlSpalten.Controls.Add(lblSpalten_1_8);
            pnlSpalten.Controls.Add(lblSpalten_1_7);
            pnlSpalten.Controls.Add(lblSpalten_1_6);
            pnlSpalten.Controls.Add(lblSpalten_1_5);
            pnlSpalten.Controls.Add(lblSpalten_1_4);
            pnlSpalten.Controls.Add(lblSpalten_1_3);
            pnlSpalten.Controls.Add(lblSpalten_8_2);
            pnlSpalten.Controls.Add(lblSpalten_7_2);
            pnlSpalten.Controls.Add(lblSpalten_6_2);
            pnlSpalten.Controls.Add(lblSpalten_5_2);
            pnlSpalten.Controls.Add(lblSpalten_4_2);
            pnlSpalten.Controls.Add(lblSpalten_3_2);
            pnlSpalten.Controls.Add(lblSpalten_2_2);
            pnlSpalten.Controls.Add(lblSpalten_1_2);
            pnlSpalten.Controls.Add(lblSpalten_8_1);
            pnlSpalten.Controls.Add(lblSpalten_7_1);
            pnlSpalten.Controls.Add(lblSpalten_6_1);
            pnlSpalten.Controls.Add(lblSpalten_5_1);
            pnlSpalten.Controls.Add(lblSpalten_4_1);
            pnlSpalten.Controls.Add(lblSpalten_3_1);
            pnlSpalten.Controls.Add(lblSpalten_2_1);
            pnlSpalten.Controls.Add(lblSpalten_1_1);
            pnlSpalten.Controls.Add(lblSpalten_3_3);
            pnlSpalten.Controls.Add(lblRowCurr);
            pnlSpalten.Location = new System.Drawing.Point(540, 45);
            pnlSpalten.Name = "pnlSpalten";
            pnlSpalten.Size = new System.Drawing.Size(188, 240);
            pnlSpalten.TabIndex = 731;
            pnlSpalten.Visible = false;
            // 
            // lblColCurr
            // 
            lblColCurr.BackColor = System.Drawing.Color.Transparent;
            lblColCurr.ForeColor = System.Drawing.Color.Black;
            lblColCurr.Location = new System.Drawing.Point(5, -1);
            lblColCurr.Name = "lblColCurr";
            lblColCurr.Size = new System.Drawing.Size(142, 30);
            lblColCurr.TabIndex = 733;
            lblColCurr.Text = "Spalten: 3";
            lblColCurr.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblSpalten_Close
            // 
            lblSpalten_Close.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lblSpalten_Close.BackColor = System.Drawing.Color.Transparent;
            lblSpalten_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_Close.Font = new System.Drawing.Font("Calibri", 11.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSpalten_Close.ForeColor = System.Drawing.Color.Navy;
            lblSpalten_Close.Image = Cyvolor.Properties.Resources.Delete_16;
            lblSpalten_Close.Location = new System.Drawing.Point(152, 5);
            lblSpalten_Close.Name = "lblSpalten_Close";
            lblSpalten_Close.Size = new System.Drawing.Size(25, 25);
            lblSpalten_Close.TabIndex = 797;
            lblSpalten_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSpalten_Close.Click += lblSpalten_Close_Click;
            // 
            // lblSpalten_8_8
            // 
            lblSpalten_8_8.BackColor = System.Drawing.Color.White;
            lblSpalten_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_8.Location = new System.Drawing.Point(161, 213);
            lblSpalten_8_8.Name = "lblSpalten_8_8";
            lblSpalten_8_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_8.TabIndex = 788;
            lblSpalten_8_8.Click += lblSpalten_Click;
            lblSpalten_8_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_7
            // 
            lblSpalten_8_7.BackColor = System.Drawing.Color.White;
            lblSpalten_8_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_7.Location = new System.Drawing.Point(139, 213);
            lblSpalten_8_7.Name = "lblSpalten_8_7";
            lblSpalten_8_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_7.TabIndex = 789;
            lblSpalten_8_7.Click += lblSpalten_Click;
            lblSpalten_8_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_6
            // 
            lblSpalten_8_6.BackColor = System.Drawing.Color.White;
            lblSpalten_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_6.Location = new System.Drawing.Point(117, 213);
            lblSpalten_8_6.Name = "lblSpalten_8_6";
            lblSpalten_8_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_6.TabIndex = 790;
            lblSpalten_8_6.Click += lblSpalten_Click;
            lblSpalten_8_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_5
            // 
            lblSpalten_8_5.BackColor = System.Drawing.Color.White;
            lblSpalten_8_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_5.Location = new System.Drawing.Point(95, 213);
            lblSpalten_8_5.Name = "lblSpalten_8_5";
            lblSpalten_8_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_5.TabIndex = 791;
            lblSpalten_8_5.Click += lblSpalten_Click;
            lblSpalten_8_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_4
            // 
            lblSpalten_8_4.BackColor = System.Drawing.Color.White;
            lblSpalten_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_4.Location = new System.Drawing.Point(73, 213);
            lblSpalten_8_4.Name = "lblSpalten_8_4";
            lblSpalten_8_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_4.TabIndex = 792;
            lblSpalten_8_4.Click += lblSpalten_Click;
            lblSpalten_8_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_3
            // 
            lblSpalten_8_3.BackColor = System.Drawing.Color.White;
            lblSpalten_8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_3.Location = new System.Drawing.Point(51, 213);
            lblSpalten_8_3.Name = "lblSpalten_8_3";
            lblSpalten_8_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_3.TabIndex = 793;
            lblSpalten_8_3.Click += lblSpalten_Click;
            lblSpalten_8_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_8
            // 
            lblSpalten_7_8.BackColor = System.Drawing.Color.White;
            lblSpalten_7_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_8.Location = new System.Drawing.Point(161, 191);
            lblSpalten_7_8.Name = "lblSpalten_7_8";
            lblSpalten_7_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_8.TabIndex = 794;
            lblSpalten_7_8.Click += lblSpalten_Click;
            lblSpalten_7_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_7
            // 
            lblSpalten_7_7.BackColor = System.Drawing.Color.White;
            lblSpalten_7_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_7.Location = new System.Drawing.Point(139, 191);
            lblSpalten_7_7.Name = "lblSpalten_7_7";
            lblSpalten_7_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_7.TabIndex = 782;
            lblSpalten_7_7.Click += lblSpalten_Click;
            lblSpalten_7_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_6
            // 
            lblSpalten_7_6.BackColor = System.Drawing.Color.White;
            lblSpalten_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_6.Location = new System.Drawing.Point(117, 191);
            lblSpalten_7_6.Name = "lblSpalten_7_6";
            lblSpalten_7_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_6.TabIndex = 783;
            lblSpalten_7_6.Click += lblSpalten_Click;
            lblSpalten_7_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_5
            // 
            lblSpalten_7_5.BackColor = System.Drawing.Color.White;
            lblSpalten_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_5.Location = new System.Drawing.Point(95, 191);
            lblSpalten_7_5.Name = "lblSpalten_7_5";
            lblSpalten_7_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_5.TabIndex = 784;
            lblSpalten_7_5.Click += lblSpalten_Click;
            lblSpalten_7_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_4
            // 
            lblSpalten_7_4.BackColor = System.Drawing.Color.White;
            lblSpalten_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_4.Location = new System.Drawing.Point(73, 191);
            lblSpalten_7_4.Name = "lblSpalten_7_4";
            lblSpalten_7_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_4.TabIndex = 785;
            lblSpalten_7_4.Click += lblSpalten_Click;
            lblSpalten_7_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_3
            // 
            lblSpalten_7_3.BackColor = System.Drawing.Color.White;
            lblSpalten_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_3.Location = new System.Drawing.Point(51, 191);
            lblSpalten_7_3.Name = "lblSpalten_7_3";
            lblSpalten_7_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_3.TabIndex = 786;
            lblSpalten_7_3.Click += lblSpalten_Click;
            lblSpalten_7_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_8
            // 
            lblSpalten_6_8.BackColor = System.Drawing.Color.White;
            lblSpalten_6_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_8.Location = new System.Drawing.Point(161, 169);
            lblSpalten_6_8.Name = "lblSpalten_6_8";
            lblSpalten_6_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_8.TabIndex = 787;
            lblSpalten_6_8.Click += lblSpalten_Click;
            lblSpalten_6_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_7
            // 
            lblSpalten_6_7.BackColor = System.Drawing.Color.White;
            lblSpalten_6_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_7.Location = new System.Drawing.Point(139, 169);
            lblSpalten_6_7.Name = "lblSpalten_6_7";
            lblSpalten_6_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_7.TabIndex = 788;
            lblSpalten_6_7.Click += lblSpalten_Click;
            lblSpalten_6_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_6
            // 
            lblSpalten_6_6.BackColor = System.Drawing.Color.White;
            lblSpalten_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_6.Location = new System.Drawing.Point(117, 169);
            lblSpalten_6_6.Name = "lblSpalten_6_6";
            lblSpalten_6_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_6.TabIndex = 789;
            lblSpalten_6_6.Click += lblSpalten_Click;
            lblSpalten_6_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_5
            // 
            lblSpalten_6_5.BackColor = System.Drawing.Color.White;
            lblSpalten_6_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_5.Location = new System.Drawing.Point(95, 169);
            lblSpalten_6_5.Name = "lblSpalten_6_5";
            lblSpalten_6_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_5.TabIndex = 790;
            lblSpalten_6_5.Click += lblSpalten_Click;
            lblSpalten_6_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_4
            // 
            lblSpalten_6_4.BackColor = System.Drawing.Color.White;
            lblSpalten_6_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_4.Location = new System.Drawing.Point(73, 169);
            lblSpalten_6_4.Name = "lblSpalten_6_4";
            lblSpalten_6_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_4.TabIndex = 791;
            lblSpalten_6_4.Click += lblSpalten_Click;
            lblSpalten_6_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_3
            // 
            lblSpalten_6_3.BackColor = System.Drawing.Color.White;
            lblSpalten_6_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_3.Location = new System.Drawing.Point(51, 169);
            lblSpalten_6_3.Name = "lblSpalten_6_3";
            lblSpalten_6_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_3.TabIndex = 792;
            lblSpalten_6_3.Click += lblSpalten_Click;
            lblSpalten_6_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_8
            // 
            lblSpalten_5_8.BackColor = System.Drawing.Color.White;
            lblSpalten_5_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_8.Location = new System.Drawing.Point(161, 147);
            lblSpalten_5_8.Name = "lblSpalten_5_8";
            lblSpalten_5_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_8.TabIndex = 793;
            lblSpalten_5_8.Click += lblSpalten_Click;
            lblSpalten_5_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_7
            // 
            lblSpalten_5_7.BackColor = System.Drawing.Color.White;
            lblSpalten_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_7.Location = new System.Drawing.Point(139, 147);
            lblSpalten_5_7.Name = "lblSpalten_5_7";
            lblSpalten_5_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_7.TabIndex = 794;
            lblSpalten_5_7.Click += lblSpalten_Click;
            lblSpalten_5_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_6
            // 
            lblSpalten_5_6.BackColor = System.Drawing.Color.White;
            lblSpalten_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_6.Location = new System.Drawing.Point(117, 147);
            lblSpalten_5_6.Name = "lblSpalten_5_6";
            lblSpalten_5_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_6.TabIndex = 795;
            lblSpalten_5_6.Click += lblSpalten_Click;
            lblSpalten_5_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_5
            // 
            lblSpalten_5_5.BackColor = System.Drawing.Color.White;
            lblSpalten_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_5.Location = new System.Drawing.Point(95, 147);
            lblSpalten_5_5.Name = "lblSpalten_5_5";
            lblSpalten_5_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_5.TabIndex = 782;
            lblSpalten_5_5.Click += lblSpalten_Click;
            lblSpalten_5_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_4
            // 
            lblSpalten_5_4.BackColor = System.Drawing.Color.White;
            lblSpalten_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_4.Location = new System.Drawing.Point(73, 147);
            lblSpalten_5_4.Name = "lblSpalten_5_4";
            lblSpalten_5_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_4.TabIndex = 783;
            lblSpalten_5_4.Click += lblSpalten_Click;
            lblSpalten_5_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_3
            // 
            lblSpalten_5_3.BackColor = System.Drawing.Color.White;
            lblSpalten_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_3.Location = new System.Drawing.Point(51, 147);
            lblSpalten_5_3.Name = "lblSpalten_5_3";
            lblSpalten_5_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_3.TabIndex = 784;
            lblSpalten_5_3.Click += lblSpalten_Click;
            lblSpalten_5_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_8
            // 
            lblSpalten_4_8.BackColor = System.Drawing.Color.White;
            lblSpalten_4_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_8.Location = new System.Drawing.Point(161, 125);
            lblSpalten_4_8.Name = "lblSpalten_4_8";
            lblSpalten_4_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_8.TabIndex = 785;
            lblSpalten_4_8.Click += lblSpalten_Click;
            lblSpalten_4_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_7
            // 
            lblSpalten_4_7.BackColor = System.Drawing.Color.White;
            lblSpalten_4_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_7.Location = new System.Drawing.Point(139, 125);
            lblSpalten_4_7.Name = "lblSpalten_4_7";
            lblSpalten_4_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_7.TabIndex = 786;
            lblSpalten_4_7.Click += lblSpalten_Click;
            lblSpalten_4_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_6
            // 
            lblSpalten_4_6.BackColor = System.Drawing.Color.White;
            lblSpalten_4_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_6.Location = new System.Drawing.Point(117, 125);
            lblSpalten_4_6.Name = "lblSpalten_4_6";
            lblSpalten_4_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_6.TabIndex = 787;
            lblSpalten_4_6.Click += lblSpalten_Click;
            lblSpalten_4_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_5
            // 
            lblSpalten_4_5.BackColor = System.Drawing.Color.White;
            lblSpalten_4_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_5.Location = new System.Drawing.Point(95, 125);
            lblSpalten_4_5.Name = "lblSpalten_4_5";
            lblSpalten_4_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_5.TabIndex = 788;
            lblSpalten_4_5.Click += lblSpalten_Click;
            lblSpalten_4_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_4
            // 
            lblSpalten_4_4.BackColor = System.Drawing.Color.White;
            lblSpalten_4_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_4.Location = new System.Drawing.Point(73, 125);
            lblSpalten_4_4.Name = "lblSpalten_4_4";
            lblSpalten_4_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_4.TabIndex = 789;
            lblSpalten_4_4.Click += lblSpalten_Click;
            lblSpalten_4_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_3
            // 
            lblSpalten_4_3.BackColor = System.Drawing.Color.White;
            lblSpalten_4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_3.Location = new System.Drawing.Point(51, 125);
            lblSpalten_4_3.Name = "lblSpalten_4_3";
            lblSpalten_4_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_3.TabIndex = 790;
            lblSpalten_4_3.Click += lblSpalten_Click;
            lblSpalten_4_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_8
            // 
            lblSpalten_3_8.BackColor = System.Drawing.Color.White;
            lblSpalten_3_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_8.Location = new System.Drawing.Point(161, 103);
            lblSpalten_3_8.Name = "lblSpalten_3_8";
            lblSpalten_3_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_8.TabIndex = 791;
            lblSpalten_3_8.Click += lblSpalten_Click;
            lblSpalten_3_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_7
            // 
            lblSpalten_3_7.BackColor = System.Drawing.Color.White;
            lblSpalten_3_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_7.Location = new System.Drawing.Point(139, 103);
            lblSpalten_3_7.Name = "lblSpalten_3_7";
            lblSpalten_3_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_7.TabIndex = 792;
            lblSpalten_3_7.Click += lblSpalten_Click;
            lblSpalten_3_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_6
            // 
            lblSpalten_3_6.BackColor = System.Drawing.Color.White;
            lblSpalten_3_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_6.Location = new System.Drawing.Point(117, 103);
            lblSpalten_3_6.Name = "lblSpalten_3_6";
            lblSpalten_3_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_6.TabIndex = 793;
            lblSpalten_3_6.Click += lblSpalten_Click;
            lblSpalten_3_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_5
            // 
            lblSpalten_3_5.BackColor = System.Drawing.Color.White;
            lblSpalten_3_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_5.Location = new System.Drawing.Point(95, 103);
            lblSpalten_3_5.Name = "lblSpalten_3_5";
            lblSpalten_3_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_5.TabIndex = 794;
            lblSpalten_3_5.Click += lblSpalten_Click;
            lblSpalten_3_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_4
            // 
            lblSpalten_3_4.BackColor = System.Drawing.Color.White;
            lblSpalten_3_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_4.Location = new System.Drawing.Point(73, 103);
            lblSpalten_3_4.Name = "lblSpalten_3_4";
            lblSpalten_3_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_4.TabIndex = 795;
            lblSpalten_3_4.Click += lblSpalten_Click;
            lblSpalten_3_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_8
            // 
            lblSpalten_2_8.BackColor = System.Drawing.Color.White;
            lblSpalten_2_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_8.Location = new System.Drawing.Point(161, 81);
            lblSpalten_2_8.Name = "lblSpalten_2_8";
            lblSpalten_2_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_8.TabIndex = 796;
            lblSpalten_2_8.Click += lblSpalten_Click;
            lblSpalten_2_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_7
            // 
            lblSpalten_2_7.BackColor = System.Drawing.Color.White;
            lblSpalten_2_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_7.Location = new System.Drawing.Point(139, 81);
            lblSpalten_2_7.Name = "lblSpalten_2_7";
            lblSpalten_2_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_7.TabIndex = 782;
            lblSpalten_2_7.Click += lblSpalten_Click;
            lblSpalten_2_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_6
            // 
            lblSpalten_2_6.BackColor = System.Drawing.Color.White;
            lblSpalten_2_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_6.Location = new System.Drawing.Point(117, 81);
            lblSpalten_2_6.Name = "lblSpalten_2_6";
            lblSpalten_2_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_6.TabIndex = 783;
            lblSpalten_2_6.Click += lblSpalten_Click;
            lblSpalten_2_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_5
            // 
            lblSpalten_2_5.BackColor = System.Drawing.Color.White;
            lblSpalten_2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_5.Location = new System.Drawing.Point(95, 81);
            lblSpalten_2_5.Name = "lblSpalten_2_5";
            lblSpalten_2_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_5.TabIndex = 784;
            lblSpalten_2_5.Click += lblSpalten_Click;
            lblSpalten_2_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_4
            // 
            lblSpalten_2_4.BackColor = System.Drawing.Color.White;
            lblSpalten_2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_4.Location = new System.Drawing.Point(73, 81);
            lblSpalten_2_4.Name = "lblSpalten_2_4";
            lblSpalten_2_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_4.TabIndex = 785;
            lblSpalten_2_4.Click += lblSpalten_Click;
            lblSpalten_2_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_3
            // 
            lblSpalten_2_3.BackColor = System.Drawing.Color.White;
            lblSpalten_2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_3.Location = new System.Drawing.Point(51, 81);
            lblSpalten_2_3.Name = "lblSpalten_2_3";
            lblSpalten_2_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_3.TabIndex = 786;
            lblSpalten_2_3.Click += lblSpalten_Click;
            lblSpalten_2_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_8
            // 
            lblSpalten_1_8.BackColor = System.Drawing.Color.White;
            lblSpalten_1_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_8.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_8.Location = new System.Drawing.Point(161, 59);
            lblSpalten_1_8.Name = "lblSpalten_1_8";
            lblSpalten_1_8.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_8.TabIndex = 787;
            lblSpalten_1_8.Click += lblSpalten_Click;
            lblSpalten_1_8.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_7
            // 
            lblSpalten_1_7.BackColor = System.Drawing.Color.White;
            lblSpalten_1_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_7.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_7.Location = new System.Drawing.Point(139, 59);
            lblSpalten_1_7.Name = "lblSpalten_1_7";
            lblSpalten_1_7.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_7.TabIndex = 788;
            lblSpalten_1_7.Click += lblSpalten_Click;
            lblSpalten_1_7.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_6
            // 
            lblSpalten_1_6.BackColor = System.Drawing.Color.White;
            lblSpalten_1_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_6.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_6.Location = new System.Drawing.Point(117, 59);
            lblSpalten_1_6.Name = "lblSpalten_1_6";
            lblSpalten_1_6.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_6.TabIndex = 789;
            lblSpalten_1_6.Click += lblSpalten_Click;
            lblSpalten_1_6.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_5
            // 
            lblSpalten_1_5.BackColor = System.Drawing.Color.White;
            lblSpalten_1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_5.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_5.Location = new System.Drawing.Point(95, 59);
            lblSpalten_1_5.Name = "lblSpalten_1_5";
            lblSpalten_1_5.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_5.TabIndex = 790;
            lblSpalten_1_5.Click += lblSpalten_Click;
            lblSpalten_1_5.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_4
            // 
            lblSpalten_1_4.BackColor = System.Drawing.Color.White;
            lblSpalten_1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_4.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_4.Location = new System.Drawing.Point(73, 59);
            lblSpalten_1_4.Name = "lblSpalten_1_4";
            lblSpalten_1_4.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_4.TabIndex = 782;
            lblSpalten_1_4.Click += lblSpalten_Click;
            lblSpalten_1_4.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_3
            // 
            lblSpalten_1_3.BackColor = System.Drawing.Color.White;
            lblSpalten_1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_3.Location = new System.Drawing.Point(51, 59);
            lblSpalten_1_3.Name = "lblSpalten_1_3";
            lblSpalten_1_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_3.TabIndex = 783;
            lblSpalten_1_3.Click += lblSpalten_Click;
            lblSpalten_1_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_2
            // 
            lblSpalten_8_2.BackColor = System.Drawing.Color.White;
            lblSpalten_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_2.Location = new System.Drawing.Point(29, 213);
            lblSpalten_8_2.Name = "lblSpalten_8_2";
            lblSpalten_8_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_2.TabIndex = 784;
            lblSpalten_8_2.Click += lblSpalten_Click;
            lblSpalten_8_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_2
            // 
            lblSpalten_7_2.BackColor = System.Drawing.Color.White;
            lblSpalten_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_2.Location = new System.Drawing.Point(29, 191);
            lblSpalten_7_2.Name = "lblSpalten_7_2";
            lblSpalten_7_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_2.TabIndex = 785;
            lblSpalten_7_2.Click += lblSpalten_Click;
            lblSpalten_7_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_2
            // 
            lblSpalten_6_2.BackColor = System.Drawing.Color.White;
            lblSpalten_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_2.Location = new System.Drawing.Point(29, 169);
            lblSpalten_6_2.Name = "lblSpalten_6_2";
            lblSpalten_6_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_2.TabIndex = 786;
            lblSpalten_6_2.Click += lblSpalten_Click;
            lblSpalten_6_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_2
            // 
            lblSpalten_5_2.BackColor = System.Drawing.Color.White;
            lblSpalten_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_2.Location = new System.Drawing.Point(29, 147);
            lblSpalten_5_2.Name = "lblSpalten_5_2";
            lblSpalten_5_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_2.TabIndex = 787;
            lblSpalten_5_2.Click += lblSpalten_Click;
            lblSpalten_5_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_2
            // 
            lblSpalten_4_2.BackColor = System.Drawing.Color.White;
            lblSpalten_4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_2.Location = new System.Drawing.Point(29, 125);
            lblSpalten_4_2.Name = "lblSpalten_4_2";
            lblSpalten_4_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_2.TabIndex = 788;
            lblSpalten_4_2.Click += lblSpalten_Click;
            lblSpalten_4_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_2
            // 
            lblSpalten_3_2.BackColor = System.Drawing.Color.White;
            lblSpalten_3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_2.Location = new System.Drawing.Point(29, 103);
            lblSpalten_3_2.Name = "lblSpalten_3_2";
            lblSpalten_3_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_2.TabIndex = 789;
            lblSpalten_3_2.Click += lblSpalten_Click;
            lblSpalten_3_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_2
            // 
            lblSpalten_2_2.BackColor = System.Drawing.Color.White;
            lblSpalten_2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_2.Location = new System.Drawing.Point(29, 81);
            lblSpalten_2_2.Name = "lblSpalten_2_2";
            lblSpalten_2_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_2.TabIndex = 790;
            lblSpalten_2_2.Click += lblSpalten_Click;
            lblSpalten_2_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_2
            // 
            lblSpalten_1_2.BackColor = System.Drawing.Color.White;
            lblSpalten_1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_2.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_2.Location = new System.Drawing.Point(29, 59);
            lblSpalten_1_2.Name = "lblSpalten_1_2";
            lblSpalten_1_2.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_2.TabIndex = 791;
            lblSpalten_1_2.Click += lblSpalten_Click;
            lblSpalten_1_2.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_8_1
            // 
            lblSpalten_8_1.BackColor = System.Drawing.Color.White;
            lblSpalten_8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_8_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_8_1.Location = new System.Drawing.Point(7, 213);
            lblSpalten_8_1.Name = "lblSpalten_8_1";
            lblSpalten_8_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_8_1.TabIndex = 782;
            lblSpalten_8_1.Click += lblSpalten_Click;
            lblSpalten_8_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_7_1
            // 
            lblSpalten_7_1.BackColor = System.Drawing.Color.White;
            lblSpalten_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_7_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_7_1.Location = new System.Drawing.Point(7, 191);
            lblSpalten_7_1.Name = "lblSpalten_7_1";
            lblSpalten_7_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_7_1.TabIndex = 783;
            lblSpalten_7_1.Click += lblSpalten_Click;
            lblSpalten_7_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_6_1
            // 
            lblSpalten_6_1.BackColor = System.Drawing.Color.White;
            lblSpalten_6_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_6_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_6_1.Location = new System.Drawing.Point(7, 169);
            lblSpalten_6_1.Name = "lblSpalten_6_1";
            lblSpalten_6_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_6_1.TabIndex = 784;
            lblSpalten_6_1.Click += lblSpalten_Click;
            lblSpalten_6_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_5_1
            // 
            lblSpalten_5_1.BackColor = System.Drawing.Color.White;
            lblSpalten_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_5_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_5_1.Location = new System.Drawing.Point(7, 147);
            lblSpalten_5_1.Name = "lblSpalten_5_1";
            lblSpalten_5_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_5_1.TabIndex = 785;
            lblSpalten_5_1.Click += lblSpalten_Click;
            lblSpalten_5_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_4_1
            // 
            lblSpalten_4_1.BackColor = System.Drawing.Color.White;
            lblSpalten_4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_4_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_4_1.Location = new System.Drawing.Point(7, 125);
            lblSpalten_4_1.Name = "lblSpalten_4_1";
            lblSpalten_4_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_4_1.TabIndex = 786;
            lblSpalten_4_1.Click += lblSpalten_Click;
            lblSpalten_4_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_1
            // 
            lblSpalten_3_1.BackColor = System.Drawing.Color.White;
            lblSpalten_3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_1.Location = new System.Drawing.Point(7, 103);
            lblSpalten_3_1.Name = "lblSpalten_3_1";
            lblSpalten_3_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_1.TabIndex = 787;
            lblSpalten_3_1.Click += lblSpalten_Click;
            lblSpalten_3_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_2_1
            // 
            lblSpalten_2_1.BackColor = System.Drawing.Color.White;
            lblSpalten_2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_2_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_2_1.Location = new System.Drawing.Point(7, 81);
            lblSpalten_2_1.Name = "lblSpalten_2_1";
            lblSpalten_2_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_2_1.TabIndex = 788;
            lblSpalten_2_1.Click += lblSpalten_Click;
            lblSpalten_2_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_1_1
            // 
            lblSpalten_1_1.BackColor = System.Drawing.Color.White;
            lblSpalten_1_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_1_1.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_1_1.Location = new System.Drawing.Point(7, 59);
            lblSpalten_1_1.Name = "lblSpalten_1_1";
            lblSpalten_1_1.Size = new System.Drawing.Size(20, 20);
            lblSpalten_1_1.TabIndex = 781;
            lblSpalten_1_1.Click += lblSpalten_Click;
            lblSpalten_1_1.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblSpalten_3_3
            // 
            lblSpalten_3_3.BackColor = System.Drawing.Color.White;
            lblSpalten_3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpalten_3_3.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpalten_3_3.Location = new System.Drawing.Point(51, 103);
            lblSpalten_3_3.Name = "lblSpalten_3_3";
            lblSpalten_3_3.Size = new System.Drawing.Size(20, 20);
            lblSpalten_3_3.TabIndex = 780;
            lblSpalten_3_3.Click += lblSpalten_Click;
            lblSpalten_3_3.MouseEnter += lblSpalten_MouseEnter;
            // 
            // lblRowCurr
            // 
            lblRowCurr.BackColor = System.Drawing.Color.Transparent;
            lblRowCurr.ForeColor = System.Drawing.Color.Black;
            lblRowCurr.Location = new System.Drawing.Point(4, 30);
            lblRowCurr.Name = "lblRowCurr";
            lblRowCurr.Size = new System.Drawing.Size(142, 30);
            lblRowCurr.TabIndex = 798;
            lblRowCurr.Text = "Zeilen: 3";
            // 
            // pnlTabelle_pnlRight
            // 
            pnlTabelle_pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            pnlTabelle_pnlRight.BackColor = System.Drawing.Color.WhiteSmoke;
            pnlTabelle_pnlRight.Controls.Add(lblTabelleZeilen);
            pnlTabelle_pnlRight.Controls.Add(lblTabelleOK);
            pnlTabelle_pnlRight.Controls.Add(pnlTabelle_lblColsRows);
            pnlTabelle_pnlRight.Controls.Add(lblTabelleInfo);
            pnlTabelle_pnlRight.Controls.Add(lbl_RahmenUnten);
            pnlTabelle_pnlRight.Controls.Add(pnlTabelle_lblExit);
            pnlTabelle_pnlRight.Cursor = System.Windows.Forms.Cursors.SizeAll;
            pnlTabelle_pnlRight.Location = new System.Drawing.Point(311, 3);
            pnlTabelle_pnlRight.Name = "pnlTabelle_pnlRight";
            pnlTabelle_pnlRight.Size = new System.Drawing.Size(528, 35);
            pnlTabelle_pnlRight.TabIndex = 730;
            pnlTabelle_pnlRight.Visible = false;
            pnlTabelle_pnlRight.MouseMove += pnlTabelle_pnlRight_MouseMove;
            // 
            // lblTabelleZeilen
            // 
            lblTabelleZeilen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lblTabelleZeilen.BackColor = System.Drawing.Color.Transparent;
            lblTabelleZeilen.Cursor = System.Windows.Forms.Cursors.Hand;
            lblTabelleZeilen.Font = new System.Drawing.Font("Calibri", 11.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTabelleZeilen.ForeColor = System.Drawing.Color.Navy;
            lblTabelleZeilen.Image = Cyvolor.Properties.Resources.Tabelle_Spalten;
            lblTabelleZeilen.Location = new System.Drawing.Point(410, 4);
            lblTabelleZeilen.Name = "lblTabelleZeilen";
            lblTabelleZeilen.Size = new System.Drawing.Size(28, 28);
            lblTabelleZeilen.TabIndex = 729;
            lblTabelleZeilen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTabelleZeilen.Click += lblTabelleZeilen_Click;
            lblTabelleZeilen.Paint += lblTabelleZeilen_Paint;
            lblTabelleZeilen.MouseEnter += lblTabelleZeilen_MouseEnter;
            lblTabelleZeilen.MouseLeave += MouseLeave_ToolTip;
            // 
            // lblTabelleOK
            // 
            lblTabelleOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lblTabelleOK.BackColor = System.Drawing.Color.Transparent;
            lblTabelleOK.Cursor = System.Windows.Forms.Cursors.Hand;
            lblTabelleOK.Font = new System.Drawing.Font("Calibri", 11.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTabelleOK.ForeColor = System.Drawing.Color.Navy;
            lblTabelleOK.Image = Cyvolor.Properties.Resources.Tabelle_OK_16;
            lblTabelleOK.Location = new System.Drawing.Point(444, 4);
            lblTabelleOK.Name = "lblTabelleOK";
            lblTabelleOK.Size = new System.Drawing.Size(28, 28);
            lblTabelleOK.TabIndex = 728;
            lblTabelleOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTabelleOK.Click += lblTabelleOK_Click;
            lblTabelleOK.Paint += lblTabelleOK_Paint;
            lblTabelleOK.MouseEnter += lblTabelleOK_MouseEnter;
            lblTabelleOK.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlTabelle_lblColsRows
            // 
            pnlTabelle_lblColsRows.BackColor = System.Drawing.Color.Transparent;
            pnlTabelle_lblColsRows.Cursor = System.Windows.Forms.Cursors.SizeAll;
            pnlTabelle_lblColsRows.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_lblColsRows.Location = new System.Drawing.Point(47, 1);
            pnlTabelle_lblColsRows.Name = "pnlTabelle_lblColsRows";
            pnlTabelle_lblColsRows.Size = new System.Drawing.Size(350, 30);
            pnlTabelle_lblColsRows.TabIndex = 732;
            pnlTabelle_lblColsRows.Text = "Tabelle einfügen: Spalten: 3 / Zeilen: 3";
            pnlTabelle_lblColsRows.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlTabelle_lblColsRows.MouseMove += pnlTabelle_lblColsRows_MouseMove;
            // 
            // lblTabelleInfo
            // 
            lblTabelleInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            lblTabelleInfo.BackColor = System.Drawing.Color.Transparent;
            lblTabelleInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            lblTabelleInfo.Font = new System.Drawing.Font("Calibri", 11.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTabelleInfo.ForeColor = System.Drawing.Color.Navy;
            lblTabelleInfo.Image = Cyvolor.Properties.Resources.Informations_16;
            lblTabelleInfo.Location = new System.Drawing.Point(495, 4);
            lblTabelleInfo.Name = "lblTabelleInfo";
            lblTabelleInfo.Size = new System.Drawing.Size(28, 28);
            lblTabelleInfo.TabIndex = 975;
            lblTabelleInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTabelleInfo.Click += lblTabelleInfo_Click;
            lblTabelleInfo.Paint += lblTabelleInfo_Paint;
            lblTabelleInfo.MouseEnter += lblTabelleInfo_MouseEnter;
            lblTabelleInfo.MouseLeave += MouseLeave_ToolTip;
            // 
            // lbl_RahmenUnten
            // 
            lbl_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            lbl_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            lbl_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            lbl_RahmenUnten.Location = new System.Drawing.Point(0, 34);
            lbl_RahmenUnten.Name = "lbl_RahmenUnten";
            lbl_RahmenUnten.Size = new System.Drawing.Size(528, 1);
            lbl_RahmenUnten.TabIndex = 974;
            // 
            // pnlTabelle_lblExit
            // 
            pnlTabelle_lblExit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            pnlTabelle_lblExit.BackColor = System.Drawing.Color.Transparent;
            pnlTabelle_lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlTabelle_lblExit.Font = new System.Drawing.Font("Calibri", 11.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlTabelle_lblExit.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_lblExit.Image = Cyvolor.Properties.Resources.Delete_16;
            pnlTabelle_lblExit.Location = new System.Drawing.Point(6, 4);
            pnlTabelle_lblExit.Name = "pnlTabelle_lblExit";
            pnlTabelle_lblExit.Size = new System.Drawing.Size(28, 28);
            pnlTabelle_lblExit.TabIndex = 727;
            pnlTabelle_lblExit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlTabelle_lblExit.Click += pnlTabelle_lblExit_Click;
            pnlTabelle_lblExit.Paint += pnlTabelle_lblExit_Paint;
            pnlTabelle_lblExit.MouseEnter += pnlTabelle_lblExit_MouseEnter;
            pnlTabelle_lblExit.MouseLeave += MouseLeave_ToolTip;
            // 
            // rxtLsg
            // 
            rxtLsg.AutoWordSelection = true;
            rxtLsg.BackColor = System.Drawing.Color.White;
            rxtLsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rxtLsg.Cursor = System.Windows.Forms.Cursors.IBeam;
            rxtLsg.ForeColor = System.Drawing.Color.Navy;
            rxtLsg.Location = new System.Drawing.Point(4, 4);
            rxtLsg.Name = "rxtLsg";
            rxtLsg.ScrollBars = RichTextBoxScrollBars.Vertical;
            rxtLsg.Size = new System.Drawing.Size(690, 175);
            rxtLsg.TabIndex = 3;
            rxtLsg.Text = "";
            rxtLsg.LinkClicked += new LinkClickedEventHandler(rxtLsg_LinkClicked);
            rxtLsg.SelectionChanged += rxtLsg_SelectionChanged;
            rxtLsg.TextChanged += rxtLsg_TextChanged;
            rxtLsg.Enter += dgvSelectionClear;
            rxtLsg.MouseEnter += rxtLsg_MouseEnter;
            // 
            // pnlKategorien
            // 
            pnlKategorien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlKategorien.Controls.Add(pnlKategorien_RahmenRechts);
            pnlKategorien.Controls.Add(pnlKategorien_RahmenLinks);
            pnlKategorien.Controls.Add(pnlKategorien_RahmenUnten);
            pnlKategorien.Controls.Add(pnlKategorien_pBoxDel);
            pnlKategorien.Controls.Add(pnlKategorien_pBoxAdd);
            pnlKategorien.Controls.Add(dgvKategorien);
            pnlKategorien.Location = new System.Drawing.Point(547, 564);
            pnlKategorien.Name = "pnlKategorien";
            pnlKategorien.Size = new System.Drawing.Size(410, 180);
            pnlKategorien.TabIndex = 734;
            pnlKategorien.TabStop = true;
            pnlKategorien.Visible = false;
            // 
            // pnlKategorien_RahmenRechts
            // 
            pnlKategorien_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            pnlKategorien_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            pnlKategorien_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlKategorien_RahmenRechts.Location = new System.Drawing.Point(409, 0);
            pnlKategorien_RahmenRechts.Name = "pnlKategorien_RahmenRechts";
            pnlKategorien_RahmenRechts.Size = new System.Drawing.Size(1, 179);
            pnlKategorien_RahmenRechts.TabIndex = 929;
            // 
            // pnlKategorien_RahmenLinks
            // 
            pnlKategorien_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            pnlKategorien_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlKategorien_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlKategorien_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            pnlKategorien_RahmenLinks.Name = "pnlKategorien_RahmenLinks";
            pnlKategorien_RahmenLinks.Size = new System.Drawing.Size(1, 179);
            pnlKategorien_RahmenLinks.TabIndex = 928;
            // 
            // pnlKategorien_RahmenUnten
            // 
            pnlKategorien_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            pnlKategorien_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlKategorien_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlKategorien_RahmenUnten.Location = new System.Drawing.Point(0, 179);
            pnlKategorien_RahmenUnten.Name = "pnlKategorien_RahmenUnten";
            pnlKategorien_RahmenUnten.Size = new System.Drawing.Size(410, 1);
            pnlKategorien_RahmenUnten.TabIndex = 927;
            // 
            // pnlKategorien_pBoxDel
            // 
            pnlKategorien_pBoxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlKategorien_pBoxDel.Image = (System.Drawing.Image)resources.GetObject("pnlKategorien_pBoxDel.Image");
            pnlKategorien_pBoxDel.Location = new System.Drawing.Point(296, 145);
            pnlKategorien_pBoxDel.Name = "pnlKategorien_pBoxDel";
            pnlKategorien_pBoxDel.Size = new System.Drawing.Size(30, 30);
            pnlKategorien_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlKategorien_pBoxDel.TabIndex = 728;
            pnlKategorien_pBoxDel.TabStop = false;
            pnlKategorien_pBoxDel.Click += pnlKategorien_pBoxDel_Click;
            pnlKategorien_pBoxDel.MouseEnter += pnlKategorien_pBoxDel_MouseEnter;
            pnlKategorien_pBoxDel.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlKategorien_pBoxAdd
            // 
            pnlKategorien_pBoxAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlKategorien_pBoxAdd.Image = Cyvolor.Properties.Resources.Kategorien;
            pnlKategorien_pBoxAdd.Location = new System.Drawing.Point(340, 145);
            pnlKategorien_pBoxAdd.Name = "pnlKategorien_pBoxAdd";
            pnlKategorien_pBoxAdd.Size = new System.Drawing.Size(30, 30);
            pnlKategorien_pBoxAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlKategorien_pBoxAdd.TabIndex = 727;
            pnlKategorien_pBoxAdd.TabStop = false;
            pnlKategorien_pBoxAdd.Click += pnlKategorien_pBoxAdd_Click;
            pnlKategorien_pBoxAdd.MouseEnter += pnlKategorien_pBoxAdd_MouseEnter;
            pnlKategorien_pBoxAdd.MouseLeave += MouseLeave_ToolTip;
            // 
            // dgvKategorien
            // 
            dgvKategorien.AllowUserToAddRows = false;
            dgvKategorien.AllowUserToDeleteRows = false;
            dgvKategorien.AllowUserToResizeColumns = false;
            dgvKategorien.AllowUserToResizeRows = false;
            dgvKategorien.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvKategorien.BackgroundColor = System.Drawing.Color.White;
            dgvKategorien.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvKategorien.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvKategorien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvKategorien.ColumnHeadersVisible = false;
            dgvKategorien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvKategorien_colID, dgvKategorien_colText, dgvKategorien_colNeu });
            dgvKategorien.GridColor = System.Drawing.Color.Gainsboro;
            dgvKategorien.Location = new System.Drawing.Point(6, 6);
            dgvKategorien.MultiSelect = false;
            dgvKategorien.Name = "dgvKategorien";
            dgvKategorien.RowHeadersVisible = false;
            dgvKategorien.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvKategorien.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvKategorien.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            dgvKategorien.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvKategorien.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvKategorien.RowTemplate.Height = 18;
            dgvKategorien.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvKategorien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvKategorien.Size = new System.Drawing.Size(400, 135);
            dgvKategorien.TabIndex = 7;
            dgvKategorien.RowsAdded += dgv_RowsAdded;
            dgvKategorien.RowsRemoved += dgv_RowsRemoved;
            dgvKategorien.Enter += dgvSelectionClear;
            dgvKategorien.KeyDown += dgvKategorien_KeyDown;
            // 
            // dgvKategorien_colID
            // 
            dgvKategorien_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dgvKategorien_colID.HeaderText = "";
            dgvKategorien_colID.MinimumWidth = 2;
            dgvKategorien_colID.Name = "dgvKategorien_colID";
            dgvKategorien_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvKategorien_colID.Visible = false;
            dgvKategorien_colID.Width = 2;
            // 
            // dgvKategorien_colText
            // 
            dgvKategorien_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgvKategorien_colText.HeaderText = "";
            dgvKategorien_colText.Name = "dgvKategorien_colText";
            dgvKategorien_colText.ReadOnly = true;
            dgvKategorien_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvKategorien_colNeu
            // 
            dgvKategorien_colNeu.HeaderText = "";
            dgvKategorien_colNeu.Name = "dgvKategorien_colNeu";
            dgvKategorien_colNeu.Visible = false;
            // 
            // pnlIndex
            // 
            pnlIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlIndex.Controls.Add(pnlIndex_RahmenRechts);
            pnlIndex.Controls.Add(pnlIndex_RahmenLinks);
            pnlIndex.Controls.Add(pnlIndex_RahmenUnten);
            pnlIndex.Controls.Add(pnlIndex_pBoxDel);
            pnlIndex.Controls.Add(pnlIndex_pBoxAdd);
            pnlIndex.Controls.Add(dgvIndex);
            pnlIndex.Location = new System.Drawing.Point(547, 564);
            pnlIndex.Name = "pnlIndex";
            pnlIndex.Size = new System.Drawing.Size(410, 180);
            pnlIndex.TabIndex = 735;
            pnlIndex.TabStop = true;
            // 
            // pnlIndex_RahmenRechts
            // 
            pnlIndex_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            pnlIndex_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            pnlIndex_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlIndex_RahmenRechts.Location = new System.Drawing.Point(409, 0);
            pnlIndex_RahmenRechts.Name = "pnlIndex_RahmenRechts";
            pnlIndex_RahmenRechts.Size = new System.Drawing.Size(1, 179);
            pnlIndex_RahmenRechts.TabIndex = 929;
            // 
            // pnlIndex_RahmenLinks
            // 
            pnlIndex_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            pnlIndex_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlIndex_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlIndex_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            pnlIndex_RahmenLinks.Name = "pnlIndex_RahmenLinks";
            pnlIndex_RahmenLinks.Size = new System.Drawing.Size(1, 179);
            pnlIndex_RahmenLinks.TabIndex = 928;
            // 
            // pnlIndex_RahmenUnten
            // 
            pnlIndex_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            pnlIndex_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlIndex_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlIndex_RahmenUnten.Location = new System.Drawing.Point(0, 179);
            pnlIndex_RahmenUnten.Name = "pnlIndex_RahmenUnten";
            pnlIndex_RahmenUnten.Size = new System.Drawing.Size(410, 1);
            pnlIndex_RahmenUnten.TabIndex = 927;
            // 
            // pnlIndex_pBoxDel
            // 
            pnlIndex_pBoxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlIndex_pBoxDel.Image = Cyvolor.Properties.Resources.Delete_16;
            pnlIndex_pBoxDel.Location = new System.Drawing.Point(296, 145);
            pnlIndex_pBoxDel.Name = "pnlIndex_pBoxDel";
            pnlIndex_pBoxDel.Size = new System.Drawing.Size(30, 30);
            pnlIndex_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlIndex_pBoxDel.TabIndex = 730;
            pnlIndex_pBoxDel.TabStop = false;
            pnlIndex_pBoxDel.Click += pnlIndex_pBoxDel_Click;
            pnlIndex_pBoxDel.MouseEnter += pnlIndex_pBoxDel_MouseEnter;
            pnlIndex_pBoxDel.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlIndex_pBoxAdd
            // 
            pnlIndex_pBoxAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlIndex_pBoxAdd.Image = Cyvolor.Properties.Resources.Create_16;
            pnlIndex_pBoxAdd.Location = new System.Drawing.Point(340, 145);
            pnlIndex_pBoxAdd.Name = "pnlIndex_pBoxAdd";
            pnlIndex_pBoxAdd.Size = new System.Drawing.Size(30, 30);
            pnlIndex_pBoxAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlIndex_pBoxAdd.TabIndex = 729;
            pnlIndex_pBoxAdd.TabStop = false;
            pnlIndex_pBoxAdd.Click += pnlIndex_pBoxAdd_Click;
            pnlIndex_pBoxAdd.MouseEnter += pnlIndex_pBoxAdd_MouseEnter;
            pnlIndex_pBoxAdd.MouseLeave += MouseLeave_ToolTip;
            // 
            // dgvIndex
            // 
            dgvIndex.AllowUserToAddRows = false;
            dgvIndex.AllowUserToDeleteRows = false;
            dgvIndex.AllowUserToResizeColumns = false;
            dgvIndex.AllowUserToResizeRows = false;
            dgvIndex.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvIndex.BackgroundColor = System.Drawing.Color.White;
            dgvIndex.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvIndex.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvIndex.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvIndex.ColumnHeadersVisible = false;
            dgvIndex.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvIndex_colTblIndex_ID, dgvIndex_colText });
            dgvIndex.GridColor = System.Drawing.Color.Gainsboro;
            dgvIndex.Location = new System.Drawing.Point(6, 6);
            dgvIndex.MultiSelect = false;
            dgvIndex.Name = "dgvIndex";
            dgvIndex.RowHeadersVisible = false;
            dgvIndex.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvIndex.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvIndex.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            dgvIndex.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvIndex.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvIndex.RowTemplate.Height = 18;
            dgvIndex.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvIndex.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvIndex.Size = new System.Drawing.Size(400, 135);
            dgvIndex.TabIndex = 6;
            dgvIndex.RowsAdded += dgv_RowsAdded;
            dgvIndex.RowsRemoved += dgv_RowsRemoved;
            dgvIndex.Enter += dgvSelectionClear;
            dgvIndex.KeyDown += dgvIndex_KeyDown;
            // 
            // dgvIndex_colTblIndex_ID
            // 
            dgvIndex_colTblIndex_ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dgvIndex_colTblIndex_ID.HeaderText = "";
            dgvIndex_colTblIndex_ID.MinimumWidth = 2;
            dgvIndex_colTblIndex_ID.Name = "dgvIndex_colTblIndex_ID";
            dgvIndex_colTblIndex_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvIndex_colTblIndex_ID.Visible = false;
            dgvIndex_colTblIndex_ID.Width = 2;
            // 
            // dgvIndex_colText
            // 
            dgvIndex_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgvIndex_colText.HeaderText = "";
            dgvIndex_colText.Name = "dgvIndex_colText";
            dgvIndex_colText.ReadOnly = true;
            dgvIndex_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlDateien
            // 
            pnlDateien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlDateien.Controls.Add(pnlDateien_pBoxProperties);
            pnlDateien.Controls.Add(pnlDateien_RahmenRechts);
            pnlDateien.Controls.Add(pnlDateien_RahmenLinks);
            pnlDateien.Controls.Add(pnlDateien_RahmenUnten);
            pnlDateien.Controls.Add(pnlDateien_pBoxDel);
            pnlDateien.Controls.Add(pnlDateien_pBoxShow);
            pnlDateien.Controls.Add(pnlDateien_pBoxAdd);
            pnlDateien.Controls.Add(dgvDokus);
            pnlDateien.Location = new System.Drawing.Point(118, 564);
            pnlDateien.Name = "pnlDateien";
            pnlDateien.Size = new System.Drawing.Size(410, 180);
            pnlDateien.TabIndex = 730;
            pnlDateien.TabStop = true;
            // 
            // pnlDateien_pBoxProperties
            // 
            pnlDateien_pBoxProperties.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlDateien_pBoxProperties.Image = Cyvolor.Properties.Resources.FileInformation_16;
            pnlDateien_pBoxProperties.Location = new System.Drawing.Point(296, 145);
            pnlDateien_pBoxProperties.Name = "pnlDateien_pBoxProperties";
            pnlDateien_pBoxProperties.Size = new System.Drawing.Size(30, 30);
            pnlDateien_pBoxProperties.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlDateien_pBoxProperties.TabIndex = 930;
            pnlDateien_pBoxProperties.TabStop = false;
            pnlDateien_pBoxProperties.Click += pnlDateien_pBoxProperties_Click;
            pnlDateien_pBoxProperties.MouseEnter += pnlDateien_pBoxProperties_MouseEnter;
            pnlDateien_pBoxProperties.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlDateien_RahmenRechts
            // 
            pnlDateien_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            pnlDateien_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            pnlDateien_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlDateien_RahmenRechts.Location = new System.Drawing.Point(409, 0);
            pnlDateien_RahmenRechts.Name = "pnlDateien_RahmenRechts";
            pnlDateien_RahmenRechts.Size = new System.Drawing.Size(1, 179);
            pnlDateien_RahmenRechts.TabIndex = 929;
            // 
            // pnlDateien_RahmenLinks
            // 
            pnlDateien_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            pnlDateien_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlDateien_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlDateien_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            pnlDateien_RahmenLinks.Name = "pnlDateien_RahmenLinks";
            pnlDateien_RahmenLinks.Size = new System.Drawing.Size(1, 179);
            pnlDateien_RahmenLinks.TabIndex = 928;
            // 
            // pnlDateien_RahmenUnten
            // 
            pnlDateien_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            pnlDateien_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlDateien_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlDateien_RahmenUnten.Location = new System.Drawing.Point(0, 179);
            pnlDateien_RahmenUnten.Name = "pnlDateien_RahmenUnten";
            pnlDateien_RahmenUnten.Size = new System.Drawing.Size(410, 1);
            pnlDateien_RahmenUnten.TabIndex = 927;
            // 
            // pnlDateien_pBoxDel
            // 
            pnlDateien_pBoxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlDateien_pBoxDel.Image = Cyvolor.Properties.Resources.Delete_16;
            pnlDateien_pBoxDel.Location = new System.Drawing.Point(208, 145);
            pnlDateien_pBoxDel.Name = "pnlDateien_pBoxDel";
            pnlDateien_pBoxDel.Size = new System.Drawing.Size(30, 30);
            pnlDateien_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlDateien_pBoxDel.TabIndex = 723;
            pnlDateien_pBoxDel.TabStop = false;
            pnlDateien_pBoxDel.Click += pnlDateien_pBoxDel_Click;
            pnlDateien_pBoxDel.MouseEnter += pnlDateien_pBoxDel_MouseEnter;
            pnlDateien_pBoxDel.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlDateien_pBoxShow
            // 
            pnlDateien_pBoxShow.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlDateien_pBoxShow.Image = Cyvolor.Properties.Resources.Open_16;
            pnlDateien_pBoxShow.Location = new System.Drawing.Point(252, 145);
            pnlDateien_pBoxShow.Name = "pnlDateien_pBoxShow";
            pnlDateien_pBoxShow.Size = new System.Drawing.Size(30, 30);
            pnlDateien_pBoxShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlDateien_pBoxShow.TabIndex = 722;
            pnlDateien_pBoxShow.TabStop = false;
            pnlDateien_pBoxShow.Click += pnlDateien_pBoxShow_Click;
            pnlDateien_pBoxShow.MouseEnter += pnlDateien_pBoxShow_MouseEnter;
            pnlDateien_pBoxShow.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlDateien_pBoxAdd
            // 
            pnlDateien_pBoxAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlDateien_pBoxAdd.Image = Cyvolor.Properties.Resources.FileNew_16;
            pnlDateien_pBoxAdd.Location = new System.Drawing.Point(340, 145);
            pnlDateien_pBoxAdd.Name = "pnlDateien_pBoxAdd";
            pnlDateien_pBoxAdd.Size = new System.Drawing.Size(30, 30);
            pnlDateien_pBoxAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlDateien_pBoxAdd.TabIndex = 721;
            pnlDateien_pBoxAdd.TabStop = false;
            pnlDateien_pBoxAdd.Click += pnlDateien_pBoxAdd_Click;
            pnlDateien_pBoxAdd.MouseEnter += pnlDateien_pBoxAdd_MouseEnter;
            pnlDateien_pBoxAdd.MouseLeave += MouseLeave_ToolTip;
            // 
            // dgvDokus
            // 
            dgvDokus.AllowDrop = true;
            dgvDokus.AllowUserToAddRows = false;
            dgvDokus.AllowUserToDeleteRows = false;
            dgvDokus.AllowUserToResizeColumns = false;
            dgvDokus.AllowUserToResizeRows = false;
            dgvDokus.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvDokus.BackgroundColor = System.Drawing.Color.White;
            dgvDokus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvDokus.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvDokus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDokus.ColumnHeadersVisible = false;
            dgvDokus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvDokus_colID, dgvDokus_colIco, dgvDokus_colName, dgvDokus_colPfad, dgvDokus_colACL });
            dgvDokus.GridColor = System.Drawing.Color.Gainsboro;
            dgvDokus.Location = new System.Drawing.Point(6, 6);
            dgvDokus.MultiSelect = false;
            dgvDokus.Name = "dgvDokus";
            dgvDokus.ReadOnly = true;
            dgvDokus.RowHeadersVisible = false;
            dgvDokus.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvDokus.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvDokus.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            dgvDokus.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvDokus.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvDokus.RowTemplate.Height = 18;
            dgvDokus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvDokus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvDokus.Size = new System.Drawing.Size(400, 135);
            dgvDokus.TabIndex = 5;
            dgvDokus.CellDoubleClick += dgvDokus_CellDoubleClick;
            dgvDokus.RowsAdded += dgv_RowsAdded;
            dgvDokus.RowsRemoved += dgv_RowsRemoved;
            dgvDokus.DragDrop += dgvDokus_DragDrop;
            dgvDokus.DragEnter += dgvDokus_DragEnter;
            dgvDokus.Enter += dgvSelectionClear;
            dgvDokus.KeyDown += dgvDokus_KeyDown;
            // 
            // dgvDokus_colID
            // 
            dgvDokus_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dgvDokus_colID.HeaderText = "";
            dgvDokus_colID.MinimumWidth = 2;
            dgvDokus_colID.Name = "dgvDokus_colID";
            dgvDokus_colID.ReadOnly = true;
            dgvDokus_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvDokus_colID.Visible = false;
            dgvDokus_colID.Width = 2;
            // 
            // dgvDokus_colIco
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            dgvDokus_colIco.DefaultCellStyle = dataGridViewCellStyle1;
            dgvDokus_colIco.HeaderText = "";
            dgvDokus_colIco.Name = "dgvDokus_colIco";
            dgvDokus_colIco.ReadOnly = true;
            dgvDokus_colIco.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvDokus_colIco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgvDokus_colIco.Width = 20;
            // 
            // dgvDokus_colName
            // 
            dgvDokus_colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgvDokus_colName.HeaderText = "";
            dgvDokus_colName.Name = "dgvDokus_colName";
            dgvDokus_colName.ReadOnly = true;
            dgvDokus_colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvDokus_colPfad
            // 
            dgvDokus_colPfad.HeaderText = "";
            dgvDokus_colPfad.Name = "dgvDokus_colPfad";
            dgvDokus_colPfad.ReadOnly = true;
            dgvDokus_colPfad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvDokus_colPfad.Visible = false;
            // 
            // dgvDokus_colACL
            // 
            dgvDokus_colACL.HeaderText = "";
            dgvDokus_colACL.Name = "dgvDokus_colACL";
            dgvDokus_colACL.ReadOnly = true;
            dgvDokus_colACL.Visible = false;
            // 
            // pnlFormat
            // 
            pnlFormat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlFormat.Controls.Add(pnlFormat_lblTabelle);
            pnlFormat.Controls.Add(pnlFormat_lblTabInsert);
            pnlFormat.Controls.Add(pnlFormat_lblSuchen);
            pnlFormat.Controls.Add(pnlFormat_lblEinzugMinus);
            pnlFormat.Controls.Add(pnlFormat_lblEinzugPlus);
            pnlFormat.Controls.Add(pnlFormat_lblRedo);
            pnlFormat.Controls.Add(pnlFormat_lblUndo);
            pnlFormat.Controls.Add(pnlFormat_lblAufzaehlung);
            pnlFormat.Controls.Add(pnlFormat_lblCyvolorLink);
            pnlFormat.Controls.Add(pnlFormat_lblFontB);
            pnlFormat.Controls.Add(pnlFormat_lblFontF);
            pnlFormat.Controls.Add(pnlFormat_lblFontR);
            pnlFormat.Controls.Add(pnlFormat_lblFontU);
            pnlFormat.Controls.Add(pnlFormat_lblStandard);
            pnlFormat.Controls.Add(pnlFormat_lblTextformat);
            pnlFormat.Location = new System.Drawing.Point(114, 52);
            pnlFormat.Name = "pnlFormat";
            pnlFormat.Size = new System.Drawing.Size(843, 40);
            pnlFormat.TabIndex = 703;
            pnlFormat.TabStop = true;
            // 
            // pnlFormat_lblTabelle
            // 
            pnlFormat_lblTabelle.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblTabelle.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblTabelle.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblTabelle.Image = Cyvolor.Properties.Resources.Tabelle_16;
            pnlFormat_lblTabelle.Location = new System.Drawing.Point(625, 6);
            pnlFormat_lblTabelle.Name = "pnlFormat_lblTabelle";
            pnlFormat_lblTabelle.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblTabelle.TabIndex = 930;
            pnlFormat_lblTabelle.Tag = "False";
            pnlFormat_lblTabelle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblTabelle.Click += pnlFormat_lblTabelle_Click;
            pnlFormat_lblTabelle.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblTabelle.MouseEnter += pnlFormat_lblTabelle_MouseEnter;
            pnlFormat_lblTabelle.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblTabelle.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblTabInsert
            // 
            pnlFormat_lblTabInsert.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblTabInsert.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblTabInsert.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblTabInsert.Image = Cyvolor.Properties.Resources.Tabstop;
            pnlFormat_lblTabInsert.Location = new System.Drawing.Point(587, 6);
            pnlFormat_lblTabInsert.Name = "pnlFormat_lblTabInsert";
            pnlFormat_lblTabInsert.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblTabInsert.TabIndex = 929;
            pnlFormat_lblTabInsert.Tag = "False";
            pnlFormat_lblTabInsert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblTabInsert.Click += pnlFormat_lblTabInsert_Click;
            pnlFormat_lblTabInsert.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblTabInsert.MouseEnter += pnlFormat_lblTabInsert_MouseEnter;
            pnlFormat_lblTabInsert.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblTabInsert.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblSuchen
            // 
            pnlFormat_lblSuchen.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblSuchen.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblSuchen.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblSuchen.Image = Cyvolor.Properties.Resources.Search_16;
            pnlFormat_lblSuchen.Location = new System.Drawing.Point(676, 6);
            pnlFormat_lblSuchen.Name = "pnlFormat_lblSuchen";
            pnlFormat_lblSuchen.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblSuchen.TabIndex = 718;
            pnlFormat_lblSuchen.Tag = "False";
            pnlFormat_lblSuchen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblSuchen.Click += pnlFormat_lblSuchen_Click;
            pnlFormat_lblSuchen.MouseEnter += pnlFormat_lblSuchen_MouseEnter;
            pnlFormat_lblSuchen.MouseLeave += pnlFormat_lblSuchen_MouseLeave;
            // 
            // pnlFormat_lblEinzugMinus
            // 
            pnlFormat_lblEinzugMinus.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblEinzugMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblEinzugMinus.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblEinzugMinus.Image = Cyvolor.Properties.Resources.EinzugMinus;
            pnlFormat_lblEinzugMinus.Location = new System.Drawing.Point(510, 6);
            pnlFormat_lblEinzugMinus.Name = "pnlFormat_lblEinzugMinus";
            pnlFormat_lblEinzugMinus.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblEinzugMinus.TabIndex = 704;
            pnlFormat_lblEinzugMinus.Tag = "False";
            pnlFormat_lblEinzugMinus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblEinzugMinus.Click += pnlFormat_lblEinzugMinus_Click;
            pnlFormat_lblEinzugMinus.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblEinzugMinus.MouseEnter += pnlFormat_lblEinzugMinus_MouseEnter;
            pnlFormat_lblEinzugMinus.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblEinzugMinus.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblEinzugPlus
            // 
            pnlFormat_lblEinzugPlus.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblEinzugPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblEinzugPlus.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblEinzugPlus.Image = Cyvolor.Properties.Resources.EinzugPlus;
            pnlFormat_lblEinzugPlus.Location = new System.Drawing.Point(548, 6);
            pnlFormat_lblEinzugPlus.Name = "pnlFormat_lblEinzugPlus";
            pnlFormat_lblEinzugPlus.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblEinzugPlus.TabIndex = 705;
            pnlFormat_lblEinzugPlus.Tag = "False";
            pnlFormat_lblEinzugPlus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblEinzugPlus.Click += pnlFormat_lblEinzugPlus_Click;
            pnlFormat_lblEinzugPlus.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblEinzugPlus.MouseEnter += pnlFormat_lblEinzugPlus_MouseEnter;
            pnlFormat_lblEinzugPlus.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblEinzugPlus.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblRedo
            // 
            pnlFormat_lblRedo.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblRedo.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblRedo.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblRedo.Image = Cyvolor.Properties.Resources.ReDo_16;
            pnlFormat_lblRedo.Location = new System.Drawing.Point(804, 6);
            pnlFormat_lblRedo.Name = "pnlFormat_lblRedo";
            pnlFormat_lblRedo.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblRedo.TabIndex = 706;
            pnlFormat_lblRedo.Tag = "False";
            pnlFormat_lblRedo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblRedo.Click += pnlFormat_lblRedo_Click;
            pnlFormat_lblRedo.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblRedo.MouseEnter += pnlFormat_lblRedo_MouseEnter;
            pnlFormat_lblRedo.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblRedo.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblUndo
            // 
            pnlFormat_lblUndo.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblUndo.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblUndo.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblUndo.Image = Cyvolor.Properties.Resources.UnDo_16;
            pnlFormat_lblUndo.Location = new System.Drawing.Point(769, 6);
            pnlFormat_lblUndo.Name = "pnlFormat_lblUndo";
            pnlFormat_lblUndo.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblUndo.TabIndex = 707;
            pnlFormat_lblUndo.Tag = "False";
            pnlFormat_lblUndo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblUndo.Click += pnlFormat_lblUndo_Click;
            pnlFormat_lblUndo.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblUndo.MouseEnter += pnlFormat_lblUndo_MouseEnter;
            pnlFormat_lblUndo.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblUndo.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblAufzaehlung
            // 
            pnlFormat_lblAufzaehlung.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblAufzaehlung.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblAufzaehlung.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblAufzaehlung.Image = Cyvolor.Properties.Resources.FormatList_16;
            pnlFormat_lblAufzaehlung.Location = new System.Drawing.Point(471, 6);
            pnlFormat_lblAufzaehlung.Name = "pnlFormat_lblAufzaehlung";
            pnlFormat_lblAufzaehlung.Size = new System.Drawing.Size(30, 24);
            pnlFormat_lblAufzaehlung.TabIndex = 708;
            pnlFormat_lblAufzaehlung.Tag = "False";
            pnlFormat_lblAufzaehlung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlFormat_lblAufzaehlung.Click += pnlFormat_lblAufzaehlung_Click;
            pnlFormat_lblAufzaehlung.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblAufzaehlung.MouseEnter += pnlFormat_lblAufzaehlung_MouseEnter;
            pnlFormat_lblAufzaehlung.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblAufzaehlung.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblCyvolorLink
            // 
            pnlFormat_lblCyvolorLink.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblCyvolorLink.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblCyvolorLink.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblCyvolorLink.Image = Cyvolor.Properties.Resources.Link;
            pnlFormat_lblCyvolorLink.Location = new System.Drawing.Point(714, 6);
            pnlFormat_lblCyvolorLink.Name = "pnlFormat_lblCyvolorLink";
            pnlFormat_lblCyvolorLink.Size = new System.Drawing.Size(44, 24);
            pnlFormat_lblCyvolorLink.TabIndex = 709;
            pnlFormat_lblCyvolorLink.Tag = "False";
            pnlFormat_lblCyvolorLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblCyvolorLink.Click += pnlFormat_lblCyvolorLink_Click;
            pnlFormat_lblCyvolorLink.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblCyvolorLink.MouseEnter += pnlFormat_lblCyvolorLink_MouseEnter;
            pnlFormat_lblCyvolorLink.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblCyvolorLink.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblFontB
            // 
            pnlFormat_lblFontB.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblFontB.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblFontB.Font = new System.Drawing.Font("Calibri", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFormat_lblFontB.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblFontB.Location = new System.Drawing.Point(254, 3);
            pnlFormat_lblFontB.Name = "pnlFormat_lblFontB";
            pnlFormat_lblFontB.Size = new System.Drawing.Size(30, 30);
            pnlFormat_lblFontB.TabIndex = 710;
            pnlFormat_lblFontB.Tag = "False";
            pnlFormat_lblFontB.Text = "B";
            pnlFormat_lblFontB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlFormat_lblFontB.Click += pnlFormat_lblFontB_Click;
            pnlFormat_lblFontB.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblFontB.MouseEnter += pnlFormat_lblFontB_MouseEnter;
            pnlFormat_lblFontB.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblFontB.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblFontF
            // 
            pnlFormat_lblFontF.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblFontF.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblFontF.Font = new System.Drawing.Font("Calibri", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFormat_lblFontF.ForeColor = System.Drawing.Color.Black;
            pnlFormat_lblFontF.Location = new System.Drawing.Point(146, 3);
            pnlFormat_lblFontF.Name = "pnlFormat_lblFontF";
            pnlFormat_lblFontF.Size = new System.Drawing.Size(30, 30);
            pnlFormat_lblFontF.TabIndex = 712;
            pnlFormat_lblFontF.Tag = "False";
            pnlFormat_lblFontF.Text = "F";
            pnlFormat_lblFontF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlFormat_lblFontF.Click += pnlFormat_lblFontF_Click;
            pnlFormat_lblFontF.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblFontF.MouseEnter += pnlFormat_lblFontF_MouseEnter;
            pnlFormat_lblFontF.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblFontF.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblFontR
            // 
            pnlFormat_lblFontR.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblFontR.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblFontR.Font = new System.Drawing.Font("Calibri", 12.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFormat_lblFontR.ForeColor = System.Drawing.Color.Red;
            pnlFormat_lblFontR.Location = new System.Drawing.Point(218, 3);
            pnlFormat_lblFontR.Name = "pnlFormat_lblFontR";
            pnlFormat_lblFontR.Size = new System.Drawing.Size(30, 30);
            pnlFormat_lblFontR.TabIndex = 713;
            pnlFormat_lblFontR.Tag = "False";
            pnlFormat_lblFontR.Text = "R";
            pnlFormat_lblFontR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlFormat_lblFontR.Click += pnlFormat_lblFontR_Click;
            pnlFormat_lblFontR.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblFontR.MouseEnter += pnlFormat_lblFontR_MouseEnter;
            pnlFormat_lblFontR.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblFontR.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblFontU
            // 
            pnlFormat_lblFontU.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblFontU.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblFontU.Font = new System.Drawing.Font("Calibri", 12f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFormat_lblFontU.ForeColor = System.Drawing.Color.Black;
            pnlFormat_lblFontU.Location = new System.Drawing.Point(182, 3);
            pnlFormat_lblFontU.Name = "pnlFormat_lblFontU";
            pnlFormat_lblFontU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            pnlFormat_lblFontU.Size = new System.Drawing.Size(30, 30);
            pnlFormat_lblFontU.TabIndex = 714;
            pnlFormat_lblFontU.Tag = "False";
            pnlFormat_lblFontU.Text = "U";
            pnlFormat_lblFontU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlFormat_lblFontU.Click += pnlFormat_lblFontU_Click;
            pnlFormat_lblFontU.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblFontU.MouseEnter += pnlFormat_lblFontU_MouseEnter;
            pnlFormat_lblFontU.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblFontU.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pnlFormat_lblStandard
            // 
            pnlFormat_lblStandard.BackColor = System.Drawing.Color.Transparent;
            pnlFormat_lblStandard.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblStandard.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlFormat_lblStandard.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblStandard.Location = new System.Drawing.Point(289, 3);
            pnlFormat_lblStandard.Name = "pnlFormat_lblStandard";
            pnlFormat_lblStandard.Size = new System.Drawing.Size(163, 30);
            pnlFormat_lblStandard.TabIndex = 711;
            pnlFormat_lblStandard.Text = "Standardformat";
            pnlFormat_lblStandard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlFormat_lblStandard.Click += pnlFormat_lblStandard_Click;
            // 
            // chkTermin
            // 
            chkTermin.Location = new System.Drawing.Point(10, 3);
            chkTermin.Name = "chkTermin";
            chkTermin.Size = new System.Drawing.Size(200, 30);
            chkTermin.TabIndex = 21;
            chkTermin.Text = "Termindatensatz";
            chkTermin.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            chkTermin.UseVisualStyleBackColor = true;
            chkTermin.CheckedChanged += chkTermin_CheckedChanged;
            chkTermin.Click += chkTermin_Click;
            chkTermin.MouseEnter += chkTermin_MouseEnter;
            chkTermin.MouseLeave += chkTermin_MouseLeave;
            // 
            // pnlTerminDS
            // 
            pnlTerminDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTerminDS.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlTerminDS.Controls.Add(pBoxTerminInfo);
            pnlTerminDS.Controls.Add(pnlTerminDS_RahmenOben);
            pnlTerminDS.Controls.Add(pnlTerminDS_RahmenUnten);
            pnlTerminDS.Controls.Add(pnlTerminDS_RahmenLinks);
            pnlTerminDS.Controls.Add(pnlTerminDS_RahmenRechts);
            pnlTerminDS.Controls.Add(txtTerminKurztext);
            pnlTerminDS.Controls.Add(pBoxTerminEnde);
            pnlTerminDS.Controls.Add(pBoxTerminBeginn);
            pnlTerminDS.Controls.Add(pnlTerminDS_MtxtDatumVon);
            pnlTerminDS.Controls.Add(pnlTerminDS_MtxtDatumBis);
            pnlTerminDS.Controls.Add(lblTerminKurztext);
            pnlTerminDS.Controls.Add(lblTerminBeginn);
            pnlTerminDS.Controls.Add(lblTerminEnde);
            pnlTerminDS.Location = new System.Drawing.Point(968, 356);
            pnlTerminDS.Name = "pnlTerminDS";
            pnlTerminDS.Size = new System.Drawing.Size(260, 160);
            pnlTerminDS.TabIndex = 116;
            // 
            // pBoxTerminInfo
            // 
            pBoxTerminInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            pBoxTerminInfo.Image = Cyvolor.Properties.Resources.Informations_16;
            pBoxTerminInfo.Location = new System.Drawing.Point(227, 94);
            pBoxTerminInfo.Name = "pBoxTerminInfo";
            pBoxTerminInfo.Size = new System.Drawing.Size(30, 30);
            pBoxTerminInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pBoxTerminInfo.TabIndex = 719;
            pBoxTerminInfo.TabStop = false;
            pBoxTerminInfo.Click += pBoxTerminInfo_Click;
            // 
            // pnlTerminDS_RahmenOben
            // 
            pnlTerminDS_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTerminDS_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenOben.Location = new System.Drawing.Point(1, 0);
            pnlTerminDS_RahmenOben.Name = "pnlTerminDS_RahmenOben";
            pnlTerminDS_RahmenOben.Size = new System.Drawing.Size(258, 1);
            pnlTerminDS_RahmenOben.TabIndex = 921;
            // 
            // pnlTerminDS_RahmenUnten
            // 
            pnlTerminDS_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlTerminDS_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenUnten.Location = new System.Drawing.Point(1, 159);
            pnlTerminDS_RahmenUnten.Name = "pnlTerminDS_RahmenUnten";
            pnlTerminDS_RahmenUnten.Size = new System.Drawing.Size(258, 1);
            pnlTerminDS_RahmenUnten.TabIndex = 920;
            // 
            // pnlTerminDS_RahmenLinks
            // 
            pnlTerminDS_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlTerminDS_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            pnlTerminDS_RahmenLinks.Name = "pnlTerminDS_RahmenLinks";
            pnlTerminDS_RahmenLinks.Size = new System.Drawing.Size(1, 160);
            pnlTerminDS_RahmenLinks.TabIndex = 919;
            // 
            // pnlTerminDS_RahmenRechts
            // 
            pnlTerminDS_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            pnlTerminDS_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTerminDS_RahmenRechts.Location = new System.Drawing.Point(259, 0);
            pnlTerminDS_RahmenRechts.Name = "pnlTerminDS_RahmenRechts";
            pnlTerminDS_RahmenRechts.Size = new System.Drawing.Size(1, 160);
            pnlTerminDS_RahmenRechts.TabIndex = 918;
            // 
            // txtTerminKurztext
            // 
            txtTerminKurztext.BackColor = System.Drawing.Color.White;
            txtTerminKurztext.ForeColor = System.Drawing.Color.Navy;
            txtTerminKurztext.Location = new System.Drawing.Point(9, 31);
            txtTerminKurztext.Name = "txtTerminKurztext";
            txtTerminKurztext.Size = new System.Drawing.Size(235, 26);
            txtTerminKurztext.TabIndex = 725;
            txtTerminKurztext.WordWrap = false;
            txtTerminKurztext.TextChanged += setSpeichernSoll;
            // 
            // pBoxTerminEnde
            // 
            pBoxTerminEnde.BackColor = System.Drawing.Color.Transparent;
            pBoxTerminEnde.Cursor = System.Windows.Forms.Cursors.Hand;
            pBoxTerminEnde.Image = Cyvolor.Properties.Resources.Calendar_24;
            pBoxTerminEnde.Location = new System.Drawing.Point(132, 120);
            pBoxTerminEnde.Name = "pBoxTerminEnde";
            pBoxTerminEnde.Size = new System.Drawing.Size(29, 29);
            pBoxTerminEnde.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pBoxTerminEnde.TabIndex = 720;
            pBoxTerminEnde.TabStop = false;
            pBoxTerminEnde.Click += pBoxTerminEnde_Click;
            pBoxTerminEnde.MouseEnter += pBoxTerminEnde_MouseEnter;
            pBoxTerminEnde.MouseLeave += MouseLeave_ToolTip;
            // 
            // pBoxTerminBeginn
            // 
            pBoxTerminBeginn.BackColor = System.Drawing.Color.Transparent;
            pBoxTerminBeginn.Cursor = System.Windows.Forms.Cursors.Hand;
            pBoxTerminBeginn.Image = Cyvolor.Properties.Resources.Calendar_24;
            pBoxTerminBeginn.Location = new System.Drawing.Point(132, 71);
            pBoxTerminBeginn.Name = "pBoxTerminBeginn";
            pBoxTerminBeginn.Size = new System.Drawing.Size(29, 29);
            pBoxTerminBeginn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pBoxTerminBeginn.TabIndex = 722;
            pBoxTerminBeginn.TabStop = false;
            pBoxTerminBeginn.Click += pBoxTerminBeginn_Click;
            pBoxTerminBeginn.MouseEnter += pBoxTerminBeginn_MouseEnter;
            pBoxTerminBeginn.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlTerminDS_MtxtDatumVon
            // 
            pnlTerminDS_MtxtDatumVon.BackColor = System.Drawing.Color.White;
            pnlTerminDS_MtxtDatumVon.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            pnlTerminDS_MtxtDatumVon.ForeColor = System.Drawing.Color.Navy;
            pnlTerminDS_MtxtDatumVon.Location = new System.Drawing.Point(9, 72);
            pnlTerminDS_MtxtDatumVon.Mask = "00/00/0000";
            pnlTerminDS_MtxtDatumVon.Name = "pnlTerminDS_MtxtDatumVon";
            pnlTerminDS_MtxtDatumVon.Size = new System.Drawing.Size(122, 26);
            pnlTerminDS_MtxtDatumVon.TabIndex = 818;
            pnlTerminDS_MtxtDatumVon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTerminDS_MtxtDatumVon.ValidatingType = typeof(System.DateTime);
            pnlTerminDS_MtxtDatumVon.SizeChanged += pnlTerminDS_MtxtDatumVon_SizeChanged;
            pnlTerminDS_MtxtDatumVon.TextChanged += setSpeichernSoll;
            // 
            // pnlTerminDS_MtxtDatumBis
            // 
            pnlTerminDS_MtxtDatumBis.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            pnlTerminDS_MtxtDatumBis.ForeColor = System.Drawing.Color.Navy;
            pnlTerminDS_MtxtDatumBis.Location = new System.Drawing.Point(9, 121);
            pnlTerminDS_MtxtDatumBis.Mask = "00/00/0000";
            pnlTerminDS_MtxtDatumBis.Name = "pnlTerminDS_MtxtDatumBis";
            pnlTerminDS_MtxtDatumBis.Size = new System.Drawing.Size(122, 26);
            pnlTerminDS_MtxtDatumBis.TabIndex = 819;
            pnlTerminDS_MtxtDatumBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTerminDS_MtxtDatumBis.ValidatingType = typeof(System.DateTime);
            pnlTerminDS_MtxtDatumBis.SizeChanged += pnlTerminDS_MtxtDatumBis_SizeChanged;
            pnlTerminDS_MtxtDatumBis.TextChanged += setSpeichernSoll;
            // 
            // lblTerminKurztext
            // 
            lblTerminKurztext.Location = new System.Drawing.Point(9, -1);
            lblTerminKurztext.Name = "lblTerminKurztext";
            lblTerminKurztext.Size = new System.Drawing.Size(159, 30);
            lblTerminKurztext.TabIndex = 723;
            lblTerminKurztext.Text = "Kurztext:";
            lblTerminKurztext.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTerminBeginn
            // 
            lblTerminBeginn.Location = new System.Drawing.Point(165, 70);
            lblTerminBeginn.Name = "lblTerminBeginn";
            lblTerminBeginn.Size = new System.Drawing.Size(90, 30);
            lblTerminBeginn.TabIndex = 724;
            lblTerminBeginn.Text = "Beginn";
            lblTerminBeginn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTerminBeginn.TextChanged += setSpeichernSoll;
            // 
            // lblTerminEnde
            // 
            lblTerminEnde.Location = new System.Drawing.Point(165, 119);
            lblTerminEnde.Name = "lblTerminEnde";
            lblTerminEnde.Size = new System.Drawing.Size(90, 30);
            lblTerminEnde.TabIndex = 721;
            lblTerminEnde.Text = "Ende";
            lblTerminEnde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTerminEnde.TextChanged += setSpeichernSoll;
            // 
            // pnlKontakte_cmsSplitAdd
            // 
            pnlKontakte_cmsSplitAdd.AutoSize = false;
            pnlKontakte_cmsSplitAdd.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlKontakte_cmsSplitAdd.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlKontakte_cmsSplitAdd.ImageScalingSize = new System.Drawing.Size(20, 20);
            pnlKontakte_cmsSplitAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { pnlKontakte_cmsSplitAddPers, pnlKontakte_cmsSplitAddGrp });
            pnlKontakte_cmsSplitAdd.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            pnlKontakte_cmsSplitAdd.MaximumSize = new System.Drawing.Size(145, 64);
            pnlKontakte_cmsSplitAdd.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            pnlKontakte_cmsSplitAdd.Size = new System.Drawing.Size(145, 64);
            // 
            // pnlKontakte_cmsSplitAddPers
            // 
            pnlKontakte_cmsSplitAddPers.AutoSize = false;
            pnlKontakte_cmsSplitAddPers.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlKontakte_cmsSplitAddPers.Image = Cyvolor.Properties.Resources.User_16;
            pnlKontakte_cmsSplitAddPers.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlKontakte_cmsSplitAddPers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            pnlKontakte_cmsSplitAddPers.Name = "pnlKontakte_cmsSplitAddPers";
            pnlKontakte_cmsSplitAddPers.Size = new System.Drawing.Size(145, 30);
            pnlKontakte_cmsSplitAddPers.Tag = "false";
            pnlKontakte_cmsSplitAddPers.Text = "Kontakt";
            pnlKontakte_cmsSplitAddPers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlKontakte_cmsSplitAddPers.Click += pnlKontakte_cmsSplitAddPers_Click;
            pnlKontakte_cmsSplitAddPers.MouseMove += pnlKontakte_cmsSplitAddPers_MouseMove;
            // 
            // pnlKontakte_cmsSplitAddGrp
            // 
            pnlKontakte_cmsSplitAddGrp.AutoSize = false;
            pnlKontakte_cmsSplitAddGrp.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlKontakte_cmsSplitAddGrp.Image = Cyvolor.Properties.Resources.Users_16;
            pnlKontakte_cmsSplitAddGrp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            pnlKontakte_cmsSplitAddGrp.Name = "pnlKontakte_cmsSplitAddGrp";
            pnlKontakte_cmsSplitAddGrp.Size = new System.Drawing.Size(145, 30);
            pnlKontakte_cmsSplitAddGrp.Tag = "false";
            pnlKontakte_cmsSplitAddGrp.Text = "Gruppe";
            pnlKontakte_cmsSplitAddGrp.Click += pnlKontakte_cmsSplitAddGrp_Click;
            // 
            // pnlDateien_cmsSplitAdd
            // 
            pnlDateien_cmsSplitAdd.AutoSize = false;
            pnlDateien_cmsSplitAdd.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlDateien_cmsSplitAdd.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlDateien_cmsSplitAdd.ImageScalingSize = new System.Drawing.Size(20, 20);
            pnlDateien_cmsSplitAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { pnlDateien_cmsSplitAddAlt, pnlDateien_cmsSplitAddNeu });
            pnlDateien_cmsSplitAdd.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            pnlDateien_cmsSplitAdd.MaximumSize = new System.Drawing.Size(160, 64);
            pnlDateien_cmsSplitAdd.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            pnlDateien_cmsSplitAdd.Size = new System.Drawing.Size(160, 64);
            // 
            // pnlDateien_cmsSplitAddAlt
            // 
            pnlDateien_cmsSplitAddAlt.AutoSize = false;
            pnlDateien_cmsSplitAddAlt.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlDateien_cmsSplitAddAlt.Image = Cyvolor.Properties.Resources.OHAaktivKlein;
            pnlDateien_cmsSplitAddAlt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlDateien_cmsSplitAddAlt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            pnlDateien_cmsSplitAddAlt.Name = "pnlDateien_cmsSplitAddAlt";
            pnlDateien_cmsSplitAddAlt.Size = new System.Drawing.Size(160, 30);
            pnlDateien_cmsSplitAddAlt.Tag = "false";
            pnlDateien_cmsSplitAddAlt.Text = "Cyvolor!-Dateien";
            pnlDateien_cmsSplitAddAlt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlDateien_cmsSplitAddAlt.Click += pnlDateien_cmsSplitAddAlt_Click;
            // 
            // pnlDateien_cmsSplitAddNeu
            // 
            pnlDateien_cmsSplitAddNeu.AutoSize = false;
            pnlDateien_cmsSplitAddNeu.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnlDateien_cmsSplitAddNeu.Image = Cyvolor.Properties.Resources.FileNew_16;
            pnlDateien_cmsSplitAddNeu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            pnlDateien_cmsSplitAddNeu.Name = "pnlDateien_cmsSplitAddNeu";
            pnlDateien_cmsSplitAddNeu.Size = new System.Drawing.Size(160, 30);
            pnlDateien_cmsSplitAddNeu.Tag = "false";
            pnlDateien_cmsSplitAddNeu.Text = "neue Datei";
            pnlDateien_cmsSplitAddNeu.Click += pnlDateien_cmsSplitAddNeu_Click;
            // 
            // pnlTab1_TabreiterDateien
            // 
            pnlTab1_TabreiterDateien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTab1_TabreiterDateien.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlTab1_TabreiterDateien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            pnlTab1_TabreiterDateien.ForeColor = System.Drawing.Color.Navy;
            pnlTab1_TabreiterDateien.Location = new System.Drawing.Point(10, 7);
            pnlTab1_TabreiterDateien.Name = "pnlTab1_TabreiterDateien";
            pnlTab1_TabreiterDateien.Size = new System.Drawing.Size(190, 35);
            pnlTab1_TabreiterDateien.TabIndex = 811;
            pnlTab1_TabreiterDateien.Tag = "True";
            pnlTab1_TabreiterDateien.Text = "Dateien (0)";
            pnlTab1_TabreiterDateien.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlTab1_TabreiterDateien.Click += pnlTab1_TabreiterDateien_Click;
            pnlTab1_TabreiterDateien.Paint += Tabreiter_Paint;
            pnlTab1_TabreiterDateien.MouseEnter += Tabreiter_MouseEnter;
            pnlTab1_TabreiterDateien.MouseLeave += Tabreiter_MouseLeave;
            // 
            // pnlTab1_TabreiterKontakte
            // 
            pnlTab1_TabreiterKontakte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTab1_TabreiterKontakte.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlTab1_TabreiterKontakte.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            pnlTab1_TabreiterKontakte.ForeColor = System.Drawing.Color.Navy;
            pnlTab1_TabreiterKontakte.Location = new System.Drawing.Point(199, 7);
            pnlTab1_TabreiterKontakte.Name = "pnlTab1_TabreiterKontakte";
            pnlTab1_TabreiterKontakte.Size = new System.Drawing.Size(190, 35);
            pnlTab1_TabreiterKontakte.TabIndex = 812;
            pnlTab1_TabreiterKontakte.Tag = "False";
            pnlTab1_TabreiterKontakte.Text = "Kontakte (0)";
            pnlTab1_TabreiterKontakte.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlTab1_TabreiterKontakte.Click += pnlTab1_TabreiterKontakte_Click;
            pnlTab1_TabreiterKontakte.Paint += Tabreiter_Paint;
            pnlTab1_TabreiterKontakte.MouseEnter += Tabreiter_MouseEnter;
            pnlTab1_TabreiterKontakte.MouseLeave += Tabreiter_MouseLeave;
            // 
            // pnlKontakte
            // 
            pnlKontakte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlKontakte.Controls.Add(pnlKontakte_RahmenRechts);
            pnlKontakte.Controls.Add(pnlKontakte_RahmenLinks);
            pnlKontakte.Controls.Add(pnlKontakte_RahmenUnten);
            pnlKontakte.Controls.Add(pnlKontakte_pBoxDel);
            pnlKontakte.Controls.Add(pnlKontakte_pBoxShow);
            pnlKontakte.Controls.Add(pnlKontakte_pBoxAdd);
            pnlKontakte.Controls.Add(dgvKontakte);
            pnlKontakte.Location = new System.Drawing.Point(118, 564);
            pnlKontakte.Name = "pnlKontakte";
            pnlKontakte.Size = new System.Drawing.Size(410, 180);
            pnlKontakte.TabIndex = 0;
            pnlKontakte.Visible = false;
            // 
            // pnlKontakte_RahmenRechts
            // 
            pnlKontakte_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            pnlKontakte_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            pnlKontakte_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlKontakte_RahmenRechts.Location = new System.Drawing.Point(409, 0);
            pnlKontakte_RahmenRechts.Name = "pnlKontakte_RahmenRechts";
            pnlKontakte_RahmenRechts.Size = new System.Drawing.Size(1, 179);
            pnlKontakte_RahmenRechts.TabIndex = 928;
            // 
            // pnlKontakte_RahmenLinks
            // 
            pnlKontakte_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            pnlKontakte_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            pnlKontakte_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlKontakte_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            pnlKontakte_RahmenLinks.Name = "pnlKontakte_RahmenLinks";
            pnlKontakte_RahmenLinks.Size = new System.Drawing.Size(1, 179);
            pnlKontakte_RahmenLinks.TabIndex = 927;
            // 
            // pnlKontakte_RahmenUnten
            // 
            pnlKontakte_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            pnlKontakte_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlKontakte_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlKontakte_RahmenUnten.Location = new System.Drawing.Point(0, 179);
            pnlKontakte_RahmenUnten.Name = "pnlKontakte_RahmenUnten";
            pnlKontakte_RahmenUnten.Size = new System.Drawing.Size(410, 1);
            pnlKontakte_RahmenUnten.TabIndex = 926;
            // 
            // pnlKontakte_pBoxDel
            // 
            pnlKontakte_pBoxDel.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlKontakte_pBoxDel.Image = (System.Drawing.Image)resources.GetObject("pnlKontakte_pBoxDel.Image");
            pnlKontakte_pBoxDel.Location = new System.Drawing.Point(252, 145);
            pnlKontakte_pBoxDel.Name = "pnlKontakte_pBoxDel";
            pnlKontakte_pBoxDel.Size = new System.Drawing.Size(30, 30);
            pnlKontakte_pBoxDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlKontakte_pBoxDel.TabIndex = 726;
            pnlKontakte_pBoxDel.TabStop = false;
            pnlKontakte_pBoxDel.Click += pnlKontakte_pBoxDel_Click;
            pnlKontakte_pBoxDel.MouseEnter += pnlKontakte_pBoxDel_MouseEnter;
            pnlKontakte_pBoxDel.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlKontakte_pBoxShow
            // 
            pnlKontakte_pBoxShow.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlKontakte_pBoxShow.Image = Cyvolor.Properties.Resources.User_16;
            pnlKontakte_pBoxShow.Location = new System.Drawing.Point(296, 145);
            pnlKontakte_pBoxShow.Name = "pnlKontakte_pBoxShow";
            pnlKontakte_pBoxShow.Size = new System.Drawing.Size(30, 30);
            pnlKontakte_pBoxShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlKontakte_pBoxShow.TabIndex = 725;
            pnlKontakte_pBoxShow.TabStop = false;
            pnlKontakte_pBoxShow.Click += pnlKontakte_pBoxShow_Click;
            pnlKontakte_pBoxShow.MouseEnter += pnlKontakte_pBoxShow_MouseEnter;
            pnlKontakte_pBoxShow.MouseLeave += MouseLeave_ToolTip;
            // 
            // pnlKontakte_pBoxAdd
            // 
            pnlKontakte_pBoxAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlKontakte_pBoxAdd.Image = Cyvolor.Properties.Resources.UserNew_16;
            pnlKontakte_pBoxAdd.Location = new System.Drawing.Point(340, 145);
            pnlKontakte_pBoxAdd.Name = "pnlKontakte_pBoxAdd";
            pnlKontakte_pBoxAdd.Size = new System.Drawing.Size(30, 30);
            pnlKontakte_pBoxAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlKontakte_pBoxAdd.TabIndex = 724;
            pnlKontakte_pBoxAdd.TabStop = false;
            pnlKontakte_pBoxAdd.Click += pnlKontakte_pBoxAdd_Click;
            pnlKontakte_pBoxAdd.MouseEnter += pnlKontakte_pBoxAdd_MouseEnter;
            pnlKontakte_pBoxAdd.MouseLeave += MouseLeave_ToolTip;
            // 
            // dgvKontakte
            // 
            dgvKontakte.AllowUserToAddRows = false;
            dgvKontakte.AllowUserToDeleteRows = false;
            dgvKontakte.AllowUserToResizeColumns = false;
            dgvKontakte.AllowUserToResizeRows = false;
            dgvKontakte.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgvKontakte.BackgroundColor = System.Drawing.Color.White;
            dgvKontakte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dgvKontakte.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvKontakte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvKontakte.ColumnHeadersVisible = false;
            dgvKontakte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgvKontakte_colID, dgvKontakte_colIcon, dgvKontakte_colAnzeige });
            dgvKontakte.GridColor = System.Drawing.Color.Gainsboro;
            dgvKontakte.Location = new System.Drawing.Point(6, 6);
            dgvKontakte.MultiSelect = false;
            dgvKontakte.Name = "dgvKontakte";
            dgvKontakte.RowHeadersVisible = false;
            dgvKontakte.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dgvKontakte.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dgvKontakte.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            dgvKontakte.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dgvKontakte.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dgvKontakte.RowTemplate.Height = 20;
            dgvKontakte.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dgvKontakte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvKontakte.Size = new System.Drawing.Size(400, 135);
            dgvKontakte.TabIndex = 4;
            dgvKontakte.CellDoubleClick += dgvKontakte_CellDoubleClick;
            dgvKontakte.RowsAdded += dgv_RowsAdded;
            dgvKontakte.RowsRemoved += dgv_RowsRemoved;
            dgvKontakte.Enter += dgvSelectionClear;
            dgvKontakte.KeyDown += dgvKontakte_KeyDown;
            // 
            // dgvKontakte_colID
            // 
            dgvKontakte_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dgvKontakte_colID.HeaderText = "";
            dgvKontakte_colID.MinimumWidth = 2;
            dgvKontakte_colID.Name = "dgvKontakte_colID";
            dgvKontakte_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvKontakte_colID.Visible = false;
            dgvKontakte_colID.Width = 2;
            // 
            // dgvKontakte_colIcon
            // 
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            dgvKontakte_colIcon.DefaultCellStyle = dataGridViewCellStyle2;
            dgvKontakte_colIcon.HeaderText = "";
            dgvKontakte_colIcon.Name = "dgvKontakte_colIcon";
            dgvKontakte_colIcon.ReadOnly = true;
            dgvKontakte_colIcon.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dgvKontakte_colIcon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgvKontakte_colIcon.Width = 20;
            // 
            // dgvKontakte_colAnzeige
            // 
            dgvKontakte_colAnzeige.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgvKontakte_colAnzeige.HeaderText = "";
            dgvKontakte_colAnzeige.Name = "dgvKontakte_colAnzeige";
            dgvKontakte_colAnzeige.ReadOnly = true;
            dgvKontakte_colAnzeige.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlTab2_TabreiterIndex
            // 
            pnlTab2_TabreiterIndex.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlTab2_TabreiterIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            pnlTab2_TabreiterIndex.ForeColor = System.Drawing.Color.Navy;
            pnlTab2_TabreiterIndex.Location = new System.Drawing.Point(10, 7);
            pnlTab2_TabreiterIndex.Name = "pnlTab2_TabreiterIndex";
            pnlTab2_TabreiterIndex.Size = new System.Drawing.Size(190, 35);
            pnlTab2_TabreiterIndex.TabIndex = 814;
            pnlTab2_TabreiterIndex.Tag = "True";
            pnlTab2_TabreiterIndex.Text = "Suchwörter (0)";
            pnlTab2_TabreiterIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlTab2_TabreiterIndex.Click += pnlTab2_TabreiterIndex_Click;
            pnlTab2_TabreiterIndex.Paint += Tabreiter_Paint;
            pnlTab2_TabreiterIndex.MouseEnter += Tabreiter_MouseEnter;
            pnlTab2_TabreiterIndex.MouseLeave += Tabreiter_MouseLeave;
            // 
            // pnlTab2_TabreiterKategorien
            // 
            pnlTab2_TabreiterKategorien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTab2_TabreiterKategorien.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlTab2_TabreiterKategorien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            pnlTab2_TabreiterKategorien.ForeColor = System.Drawing.Color.Navy;
            pnlTab2_TabreiterKategorien.Location = new System.Drawing.Point(199, 7);
            pnlTab2_TabreiterKategorien.Name = "pnlTab2_TabreiterKategorien";
            pnlTab2_TabreiterKategorien.Size = new System.Drawing.Size(190, 35);
            pnlTab2_TabreiterKategorien.TabIndex = 815;
            pnlTab2_TabreiterKategorien.Tag = "False";
            pnlTab2_TabreiterKategorien.Text = "Kategorien (0)";
            pnlTab2_TabreiterKategorien.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            pnlTab2_TabreiterKategorien.Click += pnlTab2_TabreiterKategorien_Click;
            pnlTab2_TabreiterKategorien.Paint += Tabreiter_Paint;
            pnlTab2_TabreiterKategorien.MouseEnter += Tabreiter_MouseEnter;
            pnlTab2_TabreiterKategorien.MouseLeave += Tabreiter_MouseLeave;
            // 
            // mclAktuell
            // 
            mclAktuell.BackColor = System.Drawing.Color.White;
            mclAktuell.ForeColor = System.Drawing.Color.Navy;
            mclAktuell.Location = new System.Drawing.Point(0, 0);
            mclAktuell.Name = "mclAktuell";
            mclAktuell.TabIndex = 816;
            mclAktuell.DateSelected += mclAktuell_DateSelected;
            mclAktuell.MouseLeave += mclAktuell_MouseLeave;
            // 
            // pnlDTP
            // 
            pnlDTP.BackColor = System.Drawing.Color.LightSlateGray;
            pnlDTP.Controls.Add(mclAktuell);
            pnlDTP.Location = new System.Drawing.Point(345, 150);
            pnlDTP.MaximumSize = new System.Drawing.Size(175, 179);
            pnlDTP.Name = "pnlDTP";
            pnlDTP.Size = new System.Drawing.Size(175, 162);
            pnlDTP.TabIndex = 817;
            pnlDTP.Tag = "false";
            pnlDTP.Visible = false;
            // 
            // TimerPanelZu
            // 
            TimerPanelZu.Interval = 5;
            TimerPanelZu.Tick += TimerPanelZu_Tick;
            // 
            // TimerPanelAuf
            // 
            TimerPanelAuf.Interval = 1;
            TimerPanelAuf.Tick += TimerPanelAuf_Tick;
            // 
            // Panel2_lblScale100
            // 
            Panel2_lblScale100.Font = new System.Drawing.Font("Segoe UI", 9f);
            Panel2_lblScale100.ForeColor = System.Drawing.Color.DimGray;
            Panel2_lblScale100.Location = new System.Drawing.Point(24, 219);
            Panel2_lblScale100.Margin = new System.Windows.Forms.Padding(0);
            Panel2_lblScale100.Name = "Panel2_lblScale100";
            Panel2_lblScale100.Size = new System.Drawing.Size(64, 25);
            Panel2_lblScale100.TabIndex = 917;
            Panel2_lblScale100.Text = "100%";
            Panel2_lblScale100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel2_lblScale150
            // 
            Panel2_lblScale150.Font = new System.Drawing.Font("Segoe UI", 9f);
            Panel2_lblScale150.ForeColor = System.Drawing.Color.DimGray;
            Panel2_lblScale150.Location = new System.Drawing.Point(24, 150);
            Panel2_lblScale150.Margin = new System.Windows.Forms.Padding(0);
            Panel2_lblScale150.Name = "Panel2_lblScale150";
            Panel2_lblScale150.Size = new System.Drawing.Size(64, 25);
            Panel2_lblScale150.TabIndex = 916;
            Panel2_lblScale150.Text = "150%";
            Panel2_lblScale150.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel2_lblScale75
            // 
            Panel2_lblScale75.Font = new System.Drawing.Font("Segoe UI", 9f);
            Panel2_lblScale75.ForeColor = System.Drawing.Color.DimGray;
            Panel2_lblScale75.Location = new System.Drawing.Point(24, 252);
            Panel2_lblScale75.Margin = new System.Windows.Forms.Padding(0);
            Panel2_lblScale75.Name = "Panel2_lblScale75";
            Panel2_lblScale75.Size = new System.Drawing.Size(64, 25);
            Panel2_lblScale75.TabIndex = 915;
            Panel2_lblScale75.Text = "75%";
            Panel2_lblScale75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Panel2_lblScale125
            // 
            Panel2_lblScale125.Font = new System.Drawing.Font("Segoe UI", 9f);
            Panel2_lblScale125.ForeColor = System.Drawing.Color.DimGray;
            Panel2_lblScale125.Location = new System.Drawing.Point(24, 184);
            Panel2_lblScale125.Margin = new System.Windows.Forms.Padding(0);
            Panel2_lblScale125.Name = "Panel2_lblScale125";
            Panel2_lblScale125.Size = new System.Drawing.Size(64, 25);
            Panel2_lblScale125.TabIndex = 914;
            Panel2_lblScale125.Text = "125%";
            Panel2_lblScale125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBar1
            // 
            trackBar1.AutoSize = false;
            trackBar1.BackColor = System.Drawing.Color.LightSteelBlue;
            trackBar1.LargeChange = 1;
            trackBar1.Location = new System.Drawing.Point(79, 148);
            trackBar1.Maximum = 3;
            trackBar1.Name = "trackBar1";
            trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            trackBar1.Size = new System.Drawing.Size(32, 130);
            trackBar1.TabIndex = 913;
            trackBar1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            trackBar1.Value = 1;
            trackBar1.ValueChanged += trackBar1_ValueChanged;
            // 
            // pnlTabDatKon
            // 
            pnlTabDatKon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTabDatKon.Controls.Add(pnlTab1_TabreiterDateien);
            pnlTabDatKon.Controls.Add(pnlTab1_TabreiterKontakte);
            pnlTabDatKon.Controls.Add(pnlTabDatKon_Grundlinie);
            pnlTabDatKon.Location = new System.Drawing.Point(118, 524);
            pnlTabDatKon.Name = "pnlTabDatKon";
            pnlTabDatKon.Size = new System.Drawing.Size(410, 41);
            pnlTabDatKon.TabIndex = 920;
            // 
            // pnlTabDatKon_Grundlinie
            // 
            pnlTabDatKon_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
            pnlTabDatKon_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlTabDatKon_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlTabDatKon_Grundlinie.Location = new System.Drawing.Point(0, 40);
            pnlTabDatKon_Grundlinie.Name = "pnlTabDatKon_Grundlinie";
            pnlTabDatKon_Grundlinie.Size = new System.Drawing.Size(410, 1);
            pnlTabDatKon_Grundlinie.TabIndex = 920;
            // 
            // pnlSuKat
            // 
            pnlSuKat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlSuKat.Controls.Add(pnlTab2_TabreiterIndex);
            pnlSuKat.Controls.Add(pnlTab2_TabreiterKategorien);
            pnlSuKat.Controls.Add(panel2);
            pnlSuKat.Controls.Add(pnlSuKat_Grundlinie);
            pnlSuKat.Location = new System.Drawing.Point(547, 524);
            pnlSuKat.Name = "pnlSuKat";
            pnlSuKat.Size = new System.Drawing.Size(410, 41);
            pnlSuKat.TabIndex = 921;
            // 
            // panel2
            // 
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(pictureBox1);
            panel2.Controls.Add(pictureBox2);
            panel2.Controls.Add(pictureBox3);
            panel2.Controls.Add(dataGridView1);
            panel2.Location = new System.Drawing.Point(-417, 30);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(400, 125);
            panel2.TabIndex = 0;
            panel2.Visible = false;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.LightSlateGray;
            label4.Dock = System.Windows.Forms.DockStyle.Right;
            label4.ForeColor = System.Drawing.Color.LightSlateGray;
            label4.Location = new System.Drawing.Point(399, 1);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(1, 123);
            label4.TabIndex = 928;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.LightSlateGray;
            label5.Dock = System.Windows.Forms.DockStyle.Left;
            label5.ForeColor = System.Drawing.Color.LightSlateGray;
            label5.Location = new System.Drawing.Point(0, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(1, 123);
            label5.TabIndex = 927;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.LightSlateGray;
            label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            label6.ForeColor = System.Drawing.Color.LightSlateGray;
            label6.Location = new System.Drawing.Point(0, 124);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(400, 1);
            label6.TabIndex = 926;
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.LightSlateGray;
            label7.Dock = System.Windows.Forms.DockStyle.Top;
            label7.ForeColor = System.Drawing.Color.LightSlateGray;
            label7.Location = new System.Drawing.Point(0, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(400, 1);
            label7.TabIndex = 925;
            // 
            // pictureBox1
            // 
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = Cyvolor.Properties.Resources.Delete_11;
            pictureBox1.Location = new System.Drawing.Point(364, 75);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(30, 30);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 726;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pnlKontakte_pBoxDel_Click;
            pictureBox1.MouseEnter += pnlKontakte_pBoxDel_MouseEnter;
            pictureBox1.MouseLeave += MouseLeave_ToolTip;
            // 
            // pictureBox2
            // 
            pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox2.Image = Cyvolor.Properties.Resources.UserDetails_14;
            pictureBox2.Location = new System.Drawing.Point(364, 41);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(30, 30);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 725;
            pictureBox2.TabStop = false;
            pictureBox2.Click += pnlKontakte_pBoxShow_Click;
            pictureBox2.MouseEnter += pnlKontakte_pBoxShow_MouseEnter;
            pictureBox2.MouseLeave += MouseLeave_ToolTip;
            // 
            // pictureBox3
            // 
            pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox3.Image = Cyvolor.Properties.Resources.UserNew_14;
            pictureBox3.Location = new System.Drawing.Point(364, 7);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(30, 30);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 724;
            pictureBox3.TabStop = false;
            pictureBox3.Click += pnlKontakte_pBoxAdd_Click;
            pictureBox3.MouseEnter += pnlKontakte_pBoxAdd_MouseEnter;
            pictureBox3.MouseLeave += MouseLeave_ToolTip;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.ColumnHeadersVisible = false;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewImageColumn1, dataGridViewTextBoxColumn2 });
            dataGridView1.GridColor = System.Drawing.Color.Gainsboro;
            dataGridView1.Location = new System.Drawing.Point(6, 6);
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridView1.RowTemplate.Height = 18;
            dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(355, 111);
            dataGridView1.TabIndex = 4;
            dataGridView1.CellDoubleClick += dgvKontakte_CellDoubleClick;
            dataGridView1.RowsAdded += dgv_RowsAdded;
            dataGridView1.RowsRemoved += dgv_RowsRemoved;
            dataGridView1.Enter += dgvSelectionClear;
            dataGridView1.KeyDown += dgvKontakte_KeyDown;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn1.HeaderText = "";
            dataGridViewTextBoxColumn1.MinimumWidth = 2;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn1.Visible = false;
            dataGridViewTextBoxColumn1.Width = 2;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewImageColumn1.HeaderText = "";
            dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            dataGridViewImageColumn1.ReadOnly = true;
            dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dataGridViewImageColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn2.HeaderText = "";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlSuKat_Grundlinie
            // 
            pnlSuKat_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
            pnlSuKat_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlSuKat_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
            pnlSuKat_Grundlinie.Location = new System.Drawing.Point(0, 40);
            pnlSuKat_Grundlinie.Name = "pnlSuKat_Grundlinie";
            pnlSuKat_Grundlinie.Size = new System.Drawing.Size(410, 1);
            pnlSuKat_Grundlinie.TabIndex = 919;
            // 
            // chkListGroups
            // 
            chkListGroups.BackColor = System.Drawing.Color.White;
            chkListGroups.CheckOnClick = true;
            chkListGroups.ColumnWidth = 200;
            chkListGroups.ForeColor = System.Drawing.Color.Navy;
            chkListGroups.FormattingEnabled = true;
            chkListGroups.IntegralHeight = false;
            chkListGroups.Location = new System.Drawing.Point(967, 148);
            chkListGroups.Name = "chkListGroups";
            chkListGroups.Size = new System.Drawing.Size(261, 145);
            chkListGroups.TabIndex = 922;
            chkListGroups.ItemCheck += chkListGroups_ItemCheck;
            // 
            // pnlACL_lblFreigegeben
            // 
            pnlACL_lblFreigegeben.Location = new System.Drawing.Point(7, 3);
            pnlACL_lblFreigegeben.Name = "pnlACL_lblFreigegeben";
            pnlACL_lblFreigegeben.Size = new System.Drawing.Size(213, 30);
            pnlACL_lblFreigegeben.TabIndex = 922;
            pnlACL_lblFreigegeben.Text = "freigegeben für:";
            pnlACL_lblFreigegeben.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkListGroupsADM
            // 
            chkListGroupsADM.BackColor = System.Drawing.Color.White;
            chkListGroupsADM.CheckOnClick = true;
            chkListGroupsADM.ColumnWidth = 200;
            chkListGroupsADM.ForeColor = System.Drawing.Color.Navy;
            chkListGroupsADM.FormattingEnabled = true;
            chkListGroupsADM.IntegralHeight = false;
            chkListGroupsADM.Items.AddRange(new object[] { "Administratoren", "Alle" });
            chkListGroupsADM.Location = new System.Drawing.Point(967, 96);
            chkListGroupsADM.Name = "chkListGroupsADM";
            chkListGroupsADM.Size = new System.Drawing.Size(261, 65);
            chkListGroupsADM.TabIndex = 924;
            chkListGroupsADM.ItemCheck += chkListGroupsADM_ItemCheck;
            // 
            // pnlFreigabeTop
            // 
            pnlFreigabeTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlFreigabeTop.Controls.Add(pnlACL_pBox_Secure);
            pnlFreigabeTop.Controls.Add(pnlACL_lblFreigegeben);
            pnlFreigabeTop.Location = new System.Drawing.Point(966, 52);
            pnlFreigabeTop.Name = "pnlFreigabeTop";
            pnlFreigabeTop.Size = new System.Drawing.Size(261, 40);
            pnlFreigabeTop.TabIndex = 926;
            pnlFreigabeTop.TabStop = true;
            // 
            // pnlACL_pBox_Secure
            // 
            pnlACL_pBox_Secure.BackColor = System.Drawing.Color.Transparent;
            pnlACL_pBox_Secure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pnlACL_pBox_Secure.Cursor = System.Windows.Forms.Cursors.Default;
            pnlACL_pBox_Secure.Enabled = false;
            pnlACL_pBox_Secure.Image = Cyvolor.Properties.Resources.Safe_16;
            pnlACL_pBox_Secure.Location = new System.Drawing.Point(228, 3);
            pnlACL_pBox_Secure.Name = "pnlACL_pBox_Secure";
            pnlACL_pBox_Secure.Size = new System.Drawing.Size(24, 30);
            pnlACL_pBox_Secure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pnlACL_pBox_Secure.TabIndex = 923;
            pnlACL_pBox_Secure.TabStop = false;
            pnlACL_pBox_Secure.Tag = "false";
            // 
            // pnlTerminDSTop
            // 
            pnlTerminDSTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            pnlTerminDSTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlTerminDSTop.Controls.Add(chkTermin);
            pnlTerminDSTop.Controls.Add(frmEingabe_pBoxTermin);
            pnlTerminDSTop.Location = new System.Drawing.Point(966, 312);
            pnlTerminDSTop.Name = "pnlTerminDSTop";
            pnlTerminDSTop.Size = new System.Drawing.Size(261, 40);
            pnlTerminDSTop.TabIndex = 927;
            pnlTerminDSTop.TabStop = true;
            // 
            // frmEingabe_pBoxTermin
            // 
            frmEingabe_pBoxTermin.Image = Cyvolor.Properties.Resources.FileTime_16;
            frmEingabe_pBoxTermin.Location = new System.Drawing.Point(228, 3);
            frmEingabe_pBoxTermin.Name = "frmEingabe_pBoxTermin";
            frmEingabe_pBoxTermin.Size = new System.Drawing.Size(24, 30);
            frmEingabe_pBoxTermin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            frmEingabe_pBoxTermin.TabIndex = 740;
            frmEingabe_pBoxTermin.TabStop = false;
            // 
            // pnlTabelle
            // 
            pnlTabelle.BackColor = System.Drawing.Color.White;
            pnlTabelle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte8);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte7);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte6);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte5);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte4);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte3);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte2);
            pnlTabelle.Controls.Add(pnlTabelle_txtSpalte1);
            pnlTabelle.Location = new System.Drawing.Point(114, 52);
            pnlTabelle.Name = "pnlTabelle";
            pnlTabelle.Size = new System.Drawing.Size(843, 40);
            pnlTabelle.TabIndex = 930;
            pnlTabelle.TabStop = true;
            pnlTabelle.Visible = false;
            // 
            // pnlTabelle_txtSpalte8
            // 
            pnlTabelle_txtSpalte8.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte8.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte8.Location = new System.Drawing.Point(736, 5);
            pnlTabelle_txtSpalte8.Name = "pnlTabelle_txtSpalte8";
            pnlTabelle_txtSpalte8.Size = new System.Drawing.Size(70, 26);
            pnlTabelle_txtSpalte8.TabIndex = 725;
            pnlTabelle_txtSpalte8.Text = "70";
            pnlTabelle_txtSpalte8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte8.Visible = false;
            pnlTabelle_txtSpalte8.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte8.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte8.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte8.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte8.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte8.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte7
            // 
            pnlTabelle_txtSpalte7.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte7.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte7.Location = new System.Drawing.Point(666, 5);
            pnlTabelle_txtSpalte7.Name = "pnlTabelle_txtSpalte7";
            pnlTabelle_txtSpalte7.Size = new System.Drawing.Size(70, 26);
            pnlTabelle_txtSpalte7.TabIndex = 724;
            pnlTabelle_txtSpalte7.Text = "70";
            pnlTabelle_txtSpalte7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte7.Visible = false;
            pnlTabelle_txtSpalte7.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte7.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte7.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte7.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte7.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte7.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte6
            // 
            pnlTabelle_txtSpalte6.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte6.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte6.Location = new System.Drawing.Point(596, 5);
            pnlTabelle_txtSpalte6.Name = "pnlTabelle_txtSpalte6";
            pnlTabelle_txtSpalte6.Size = new System.Drawing.Size(70, 26);
            pnlTabelle_txtSpalte6.TabIndex = 723;
            pnlTabelle_txtSpalte6.Text = "70";
            pnlTabelle_txtSpalte6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte6.Visible = false;
            pnlTabelle_txtSpalte6.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte6.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte6.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte6.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte6.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte6.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte5
            // 
            pnlTabelle_txtSpalte5.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte5.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte5.Location = new System.Drawing.Point(526, 5);
            pnlTabelle_txtSpalte5.Name = "pnlTabelle_txtSpalte5";
            pnlTabelle_txtSpalte5.Size = new System.Drawing.Size(70, 26);
            pnlTabelle_txtSpalte5.TabIndex = 721;
            pnlTabelle_txtSpalte5.Text = "70";
            pnlTabelle_txtSpalte5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte5.Visible = false;
            pnlTabelle_txtSpalte5.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte5.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte5.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte5.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte5.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte5.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte4
            // 
            pnlTabelle_txtSpalte4.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte4.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte4.Location = new System.Drawing.Point(456, 5);
            pnlTabelle_txtSpalte4.Name = "pnlTabelle_txtSpalte4";
            pnlTabelle_txtSpalte4.Size = new System.Drawing.Size(70, 26);
            pnlTabelle_txtSpalte4.TabIndex = 721;
            pnlTabelle_txtSpalte4.Text = "70";
            pnlTabelle_txtSpalte4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte4.Visible = false;
            pnlTabelle_txtSpalte4.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte4.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte4.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte4.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte4.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte4.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte3
            // 
            pnlTabelle_txtSpalte3.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte3.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte3.Location = new System.Drawing.Point(306, 5);
            pnlTabelle_txtSpalte3.Name = "pnlTabelle_txtSpalte3";
            pnlTabelle_txtSpalte3.Size = new System.Drawing.Size(150, 26);
            pnlTabelle_txtSpalte3.TabIndex = 722;
            pnlTabelle_txtSpalte3.Text = "150";
            pnlTabelle_txtSpalte3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte3.Visible = false;
            pnlTabelle_txtSpalte3.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte3.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte3.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte3.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte3.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte3.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte2
            // 
            pnlTabelle_txtSpalte2.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte2.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte2.Location = new System.Drawing.Point(156, 5);
            pnlTabelle_txtSpalte2.Name = "pnlTabelle_txtSpalte2";
            pnlTabelle_txtSpalte2.Size = new System.Drawing.Size(150, 26);
            pnlTabelle_txtSpalte2.TabIndex = 721;
            pnlTabelle_txtSpalte2.Text = "150";
            pnlTabelle_txtSpalte2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte2.Visible = false;
            pnlTabelle_txtSpalte2.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte2.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte2.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte2.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte2.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte2.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlTabelle_txtSpalte1
            // 
            pnlTabelle_txtSpalte1.BackColor = System.Drawing.Color.White;
            pnlTabelle_txtSpalte1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlTabelle_txtSpalte1.ForeColor = System.Drawing.Color.Navy;
            pnlTabelle_txtSpalte1.Location = new System.Drawing.Point(6, 5);
            pnlTabelle_txtSpalte1.Name = "pnlTabelle_txtSpalte1";
            pnlTabelle_txtSpalte1.Size = new System.Drawing.Size(150, 26);
            pnlTabelle_txtSpalte1.TabIndex = 720;
            pnlTabelle_txtSpalte1.Text = "150";
            pnlTabelle_txtSpalte1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            pnlTabelle_txtSpalte1.Visible = false;
            pnlTabelle_txtSpalte1.SizeChanged += pnlTabelle_txtSpalte_SizeChanged;
            pnlTabelle_txtSpalte1.TextChanged += pnlTabelle_Spalte_TextChanged;
            pnlTabelle_txtSpalte1.KeyPress += pnlTabelle_txtSpalte_KeyPress;
            pnlTabelle_txtSpalte1.Leave += pnlTabelle_txtSpalte_Leave;
            pnlTabelle_txtSpalte1.MouseDown += pnlTabelle_txtSpalte_MouseDown;
            pnlTabelle_txtSpalte1.MouseMove += pnlTabelle_txtSpalte_MouseMove;
            // 
            // pnlFormat_lblWebLink
            // 
            pnlFormat_lblWebLink.BackColor = System.Drawing.Color.LightSteelBlue;
            pnlFormat_lblWebLink.Cursor = System.Windows.Forms.Cursors.Hand;
            pnlFormat_lblWebLink.ForeColor = System.Drawing.Color.Navy;
            pnlFormat_lblWebLink.Image = (System.Drawing.Image)resources.GetObject("pnlFormat_lblWebLink.Image");
            pnlFormat_lblWebLink.Location = new System.Drawing.Point(44, 57);
            pnlFormat_lblWebLink.Name = "pnlFormat_lblWebLink";
            pnlFormat_lblWebLink.Size = new System.Drawing.Size(44, 24);
            pnlFormat_lblWebLink.TabIndex = 717;
            pnlFormat_lblWebLink.Tag = "False";
            pnlFormat_lblWebLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            pnlFormat_lblWebLink.Visible = false;
            pnlFormat_lblWebLink.MouseDown += pnlFormat_Buttons_MouseDown;
            pnlFormat_lblWebLink.MouseEnter += pnlFormat_lblWebLink_MouseEnter;
            pnlFormat_lblWebLink.MouseLeave += MouseLeave_ToolTip;
            pnlFormat_lblWebLink.MouseUp += pnlFormat_Buttons_MouseUp;
            // 
            // pBoxZoomOut
            // 
            pBoxZoomOut.BackColor = System.Drawing.Color.Transparent;
            pBoxZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pBoxZoomOut.Cursor = System.Windows.Forms.Cursors.Hand;
            pBoxZoomOut.Image = Cyvolor.Properties.Resources.Zoom_out_24;
            pBoxZoomOut.Location = new System.Drawing.Point(84, 274);
            pBoxZoomOut.Name = "pBoxZoomOut";
            pBoxZoomOut.Size = new System.Drawing.Size(30, 30);
            pBoxZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pBoxZoomOut.TabIndex = 919;
            pBoxZoomOut.TabStop = false;
            pBoxZoomOut.Click += pBoxZoomOut_Click;
            // 
            // pBoxZoomIn
            // 
            pBoxZoomIn.BackColor = System.Drawing.Color.Transparent;
            pBoxZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pBoxZoomIn.Cursor = System.Windows.Forms.Cursors.Hand;
            pBoxZoomIn.Image = Cyvolor.Properties.Resources.Zoom_In_24;
            pBoxZoomIn.Location = new System.Drawing.Point(84, 125);
            pBoxZoomIn.Name = "pBoxZoomIn";
            pBoxZoomIn.Size = new System.Drawing.Size(30, 30);
            pBoxZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            pBoxZoomIn.TabIndex = 918;
            pBoxZoomIn.TabStop = false;
            pBoxZoomIn.Click += pBoxZoomIn_Click;
            // 
            // pnlLsgEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.LightSteelBlue;
            Controls.Add(pnlFormat_lblWebLink);
            Controls.Add(pnlTerminDSTop);
            Controls.Add(chkListGroups);
            Controls.Add(pnlFreigabeTop);
            Controls.Add(chkListGroupsADM);
            Controls.Add(pnlSuKat);
            Controls.Add(pnlTabDatKon);
            Controls.Add(pnlTerminDS);
            Controls.Add(pBoxZoomOut);
            Controls.Add(pBoxZoomIn);
            Controls.Add(Panel2_lblScale100);
            Controls.Add(Panel2_lblScale150);
            Controls.Add(Panel2_lblScale75);
            Controls.Add(Panel2_lblScale125);
            Controls.Add(trackBar1);
            Controls.Add(pnlDTP);
            Controls.Add(txtThema);
            Controls.Add(pnlLsgBack);
            Controls.Add(lblThema);
            Controls.Add(lblLoesung);
            Controls.Add(pnlIndex);
            Controls.Add(pnlDateien);
            Controls.Add(pnlKontakte);
            Controls.Add(pnlKategorien);
            Controls.Add(pnlFormat);
            Controls.Add(pnlTabelle);
            DoubleBuffered = true;
            Font = new System.Drawing.Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ForeColor = System.Drawing.Color.Navy;
            Name = "pnlLsgEdit";
            Size = new System.Drawing.Size(1250, 750);
            this.Load += pnlLsgEdit_Load;
            this.Resize += pnlLsgEdit_Resize;
            pnlLsgBack.ResumeLayout(false);
            pnlSpalten.ResumeLayout(false);
            pnlTabelle_pnlRight.ResumeLayout(false);
            pnlKategorien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlKategorien_pBoxDel).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlKategorien_pBoxAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvKategorien).EndInit();
            pnlIndex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlIndex_pBoxDel).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlIndex_pBoxAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvIndex).EndInit();
            pnlDateien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxDel).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxShow).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlDateien_pBoxAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvDokus).EndInit();
            pnlFormat.ResumeLayout(false);
            pnlTerminDS.ResumeLayout(false);
            pnlTerminDS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pBoxTerminInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pBoxTerminEnde).EndInit();
            ((System.ComponentModel.ISupportInitialize)pBoxTerminBeginn).EndInit();
            pnlKontakte_cmsSplitAdd.ResumeLayout(false);
            pnlDateien_cmsSplitAdd.ResumeLayout(false);
            pnlKontakte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlKontakte_pBoxDel).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlKontakte_pBoxShow).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlKontakte_pBoxAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvKontakte).EndInit();
            pnlDTP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar1).EndInit();
            pnlTabDatKon.ResumeLayout(false);
            pnlSuKat.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            pnlFreigabeTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlACL_pBox_Secure).EndInit();
            pnlTerminDSTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frmEingabe_pBoxTermin).EndInit();
            pnlTabelle.ResumeLayout(false);
            pnlTabelle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pBoxZoomOut).EndInit();
            ((System.ComponentModel.ISupportInitialize)pBoxZoomIn).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
