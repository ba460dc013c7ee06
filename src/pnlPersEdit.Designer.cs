namespace Cyvolor
{
	partial class pnlPersEdit
	{
		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlPersEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cboAnrede = new System.Windows.Forms.ComboBox();
            this.pnlVorlage_cboVorlage = new System.Windows.Forms.ComboBox();
            this.lblVorname = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblAnrede = new System.Windows.Forms.Label();
            this.pnlVorlage_lblVorlage = new System.Windows.Forms.Label();
            this.lblDokus = new System.Windows.Forms.Label();
            this.txtBemerkungen = new System.Windows.Forms.TextBox();
            this.lblBemerkungen = new System.Windows.Forms.Label();
            this.dgvGruppen = new System.Windows.Forms.DataGridView();
            this.dgvGruppen_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGruppen_colGruppe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGruppen_colNeu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGruppen = new System.Windows.Forms.Label();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.pnlTab_lblTabreiterD = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterH = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterP = new System.Windows.Forms.Label();
            this.pnlTab_Grundlinie = new System.Windows.Forms.Label();
            this.pnlTab_pnlD = new System.Windows.Forms.Panel();
            this.pnlTab_pnlD_pBoxTelMDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelMNeu = new System.Windows.Forms.PictureBox();
            this.dgvTelDM = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlD_pBoxTelMUp = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelMDown = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelNeu = new System.Windows.Forms.PictureBox();
            this.dgvTelD = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlD_pBoxTelUp = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelDown = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailAdd = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailUp = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailDown = new System.Windows.Forms.PictureBox();
            this.dgvMailD = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlD_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_cboOrt = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_txtLand = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseNr = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_cboAbt = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboFa = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboStrasse = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_txtPosition = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_cboPLZ = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboHomepage = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_txtFax = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_lblMail = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblAbt = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFa = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblPosition = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblPLZ = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStrasseZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblTelMobil = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFax = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_pnlH = new System.Windows.Forms.Panel();
            this.pnlTab_pnlH_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlH_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlH_RahmenUnten = new System.Windows.Forms.Label();
            this.pBoxHistorieNew = new System.Windows.Forms.PictureBox();
            this.dgvHistorie = new System.Windows.Forms.DataGridView();
            this.dgvHistorie_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistorie_colEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvHistorie_colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlTab_pnlP = new System.Windows.Forms.Panel();
            this.pnlTab_pnlP_pBoxMailDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxMailAdd = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxMailUp = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxMailDown = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxTelMDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxTelMNeu = new System.Windows.Forms.PictureBox();
            this.dgvTelPM = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlP_pBoxTelMUp = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxTelMDown = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxTelDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxTelNeu = new System.Windows.Forms.PictureBox();
            this.dgvTelP = new System.Windows.Forms.DataGridView();
            this.dgvTelP_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlP_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_cboOrt = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_cboHomepage = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_cboPLZ = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_txtStrasseZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtLand = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtStrasseNr = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtFax = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_txtZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlP_cboStrasse = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlP_pBoxTelUp = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxTelDown = new System.Windows.Forms.PictureBox();
            this.dgvMailP = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlP_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblStrasseZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblMail = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblTelMobil = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblFax = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblPLZ = new System.Windows.Forms.Label();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.pBoxFoto = new System.Windows.Forms.PictureBox();
            this.pnlPersEdit_bgwLaden = new System.ComponentModel.BackgroundWorker();
            this.lblGeburtstag = new System.Windows.Forms.Label();
            this.mtxtGeburtstag = new System.Windows.Forms.MaskedTextBox();
            this.dgvDokus = new System.Windows.Forms.DataGridView();
            this.pnlLsgE_dgvDokus_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLsgE_dgvDokus_colIco = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlLsgE_dgvDokus_colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLsgE_dgvDokus_colPfad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLsgE_dgvDokus_colACL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkListGroups = new System.Windows.Forms.CheckedListBox();
            this.chkListGroupsADM = new System.Windows.Forms.CheckedListBox();
            this.pnlACL_lblFreigegeben = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlVorlage_pBoxVorlage = new System.Windows.Forms.PictureBox();
            this.pBoxDocProperties = new System.Windows.Forms.PictureBox();
            this.pBoxFotoNew = new System.Windows.Forms.PictureBox();
            this.pBoxFotoDel = new System.Windows.Forms.PictureBox();
            this.pBoxDocShow = new System.Windows.Forms.PictureBox();
            this.pBoxGrpShow = new System.Windows.Forms.PictureBox();
            this.pBoxDocNew = new System.Windows.Forms.PictureBox();
            this.pBoxDocDel = new System.Windows.Forms.PictureBox();
            this.pBoxGrpNew = new System.Windows.Forms.PictureBox();
            this.pBoxGrpDel = new System.Windows.Forms.PictureBox();
            this.pBoxFotoZoomMinus = new System.Windows.Forms.PictureBox();
            this.pBoxFotoZoomPlus = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).BeginInit();
            this.pnlTab.SuspendLayout();
            this.pnlTab_pnlD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMailD)).BeginInit();
            this.pnlTab_pnlH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).BeginInit();
            this.pnlTab_pnlP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMailP)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVorlage_pBoxVorlage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGrpShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGrpNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGrpDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoZoomMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoZoomPlus)).BeginInit();
            this.SuspendLayout();
            // 
            // txtVorname
            // 
            this.txtVorname.BackColor = System.Drawing.Color.White;
            this.txtVorname.ForeColor = System.Drawing.Color.Navy;
            this.txtVorname.Location = new System.Drawing.Point(38, 106);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(169, 26);
            this.txtVorname.TabIndex = 3;
            this.txtVorname.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.ForeColor = System.Drawing.Color.Navy;
            this.txtName.Location = new System.Drawing.Point(211, 106);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(207, 26);
            this.txtName.TabIndex = 4;
            this.txtName.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // cboAnrede
            // 
            this.cboAnrede.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAnrede.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAnrede.BackColor = System.Drawing.Color.White;
            this.cboAnrede.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAnrede.ForeColor = System.Drawing.Color.Navy;
            this.cboAnrede.FormattingEnabled = true;
            this.cboAnrede.Location = new System.Drawing.Point(38, 42);
            this.cboAnrede.Name = "cboAnrede";
            this.cboAnrede.Size = new System.Drawing.Size(130, 27);
            this.cboAnrede.TabIndex = 1;
            this.cboAnrede.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.cboAnrede.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.cboAnrede.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlVorlage_cboVorlage
            // 
            this.pnlVorlage_cboVorlage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pnlVorlage_cboVorlage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlVorlage_cboVorlage.BackColor = System.Drawing.Color.White;
            this.pnlVorlage_cboVorlage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlVorlage_cboVorlage.ForeColor = System.Drawing.Color.Navy;
            this.pnlVorlage_cboVorlage.FormattingEnabled = true;
            this.pnlVorlage_cboVorlage.Location = new System.Drawing.Point(757, 0);
            this.pnlVorlage_cboVorlage.Name = "pnlVorlage_cboVorlage";
            this.pnlVorlage_cboVorlage.Size = new System.Drawing.Size(341, 27);
            this.pnlVorlage_cboVorlage.TabIndex = 0;
            this.pnlVorlage_cboVorlage.Visible = false;
            this.pnlVorlage_cboVorlage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlVorlage_cboVorlage_DrawItem);
            this.pnlVorlage_cboVorlage.SelectedIndexChanged += new System.EventHandler(this.pnlVorlage_cboVorlage_SelectedIndexChanged);
            this.pnlVorlage_cboVorlage.TextChanged += new System.EventHandler(this.pnlVorlage_cboVorlage_TextChanged_1);
            // 
            // lblVorname
            // 
            this.lblVorname.BackColor = System.Drawing.Color.Transparent;
            this.lblVorname.ForeColor = System.Drawing.Color.Navy;
            this.lblVorname.Location = new System.Drawing.Point(37, 76);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(142, 30);
            this.lblVorname.TabIndex = 89;
            this.lblVorname.Text = "Vorname:";
            this.lblVorname.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.ForeColor = System.Drawing.Color.Navy;
            this.lblName.Location = new System.Drawing.Point(210, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(129, 30);
            this.lblName.TabIndex = 90;
            this.lblName.Text = "Name:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblAnrede
            // 
            this.lblAnrede.BackColor = System.Drawing.Color.Transparent;
            this.lblAnrede.ForeColor = System.Drawing.Color.Navy;
            this.lblAnrede.Location = new System.Drawing.Point(37, 12);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.Size = new System.Drawing.Size(184, 30);
            this.lblAnrede.TabIndex = 91;
            this.lblAnrede.Text = "Anrede/Titel:";
            this.lblAnrede.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlVorlage_lblVorlage
            // 
            this.pnlVorlage_lblVorlage.BackColor = System.Drawing.Color.Transparent;
            this.pnlVorlage_lblVorlage.ForeColor = System.Drawing.Color.Navy;
            this.pnlVorlage_lblVorlage.Location = new System.Drawing.Point(487, 0);
            this.pnlVorlage_lblVorlage.Name = "pnlVorlage_lblVorlage";
            this.pnlVorlage_lblVorlage.Size = new System.Drawing.Size(272, 30);
            this.pnlVorlage_lblVorlage.TabIndex = 92;
            this.pnlVorlage_lblVorlage.Text = "Vorlage auswählen:";
            this.pnlVorlage_lblVorlage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pnlVorlage_lblVorlage.Visible = false;
            // 
            // lblDokus
            // 
            this.lblDokus.BackColor = System.Drawing.Color.Transparent;
            this.lblDokus.ForeColor = System.Drawing.Color.Navy;
            this.lblDokus.Location = new System.Drawing.Point(245, 345);
            this.lblDokus.Name = "lblDokus";
            this.lblDokus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDokus.Size = new System.Drawing.Size(200, 30);
            this.lblDokus.TabIndex = 93;
            this.lblDokus.Text = "Dokumente (0):";
            this.lblDokus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtBemerkungen
            // 
            this.txtBemerkungen.BackColor = System.Drawing.Color.White;
            this.txtBemerkungen.ForeColor = System.Drawing.Color.Navy;
            this.txtBemerkungen.Location = new System.Drawing.Point(37, 613);
            this.txtBemerkungen.Multiline = true;
            this.txtBemerkungen.Name = "txtBemerkungen";
            this.txtBemerkungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBemerkungen.Size = new System.Drawing.Size(473, 100);
            this.txtBemerkungen.TabIndex = 8;
            this.txtBemerkungen.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // lblBemerkungen
            // 
            this.lblBemerkungen.BackColor = System.Drawing.Color.Transparent;
            this.lblBemerkungen.ForeColor = System.Drawing.Color.Navy;
            this.lblBemerkungen.Location = new System.Drawing.Point(37, 581);
            this.lblBemerkungen.Name = "lblBemerkungen";
            this.lblBemerkungen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBemerkungen.Size = new System.Drawing.Size(200, 30);
            this.lblBemerkungen.TabIndex = 94;
            this.lblBemerkungen.Text = "Notizen:";
            this.lblBemerkungen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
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
            this.dgvGruppen_colID,
            this.dgvGruppen_colGruppe,
            this.dgvGruppen_colNeu});
            this.dgvGruppen.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvGruppen.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvGruppen.Location = new System.Drawing.Point(38, 184);
            this.dgvGruppen.MultiSelect = false;
            this.dgvGruppen.Name = "dgvGruppen";
            this.dgvGruppen.ReadOnly = true;
            this.dgvGruppen.RowHeadersVisible = false;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvGruppen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvGruppen.RowTemplate.Height = 18;
            this.dgvGruppen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGruppen.Size = new System.Drawing.Size(474, 150);
            this.dgvGruppen.TabIndex = 6;
            this.dgvGruppen.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGruppen_CellContentDoubleClick);
            this.dgvGruppen.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvGruppen_RowsAdded);
            this.dgvGruppen.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvGruppen_RowsRemoved);
            this.dgvGruppen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGruppen_KeyDown);
            // 
            // dgvGruppen_colID
            // 
            this.dgvGruppen_colID.HeaderText = "";
            this.dgvGruppen_colID.Name = "dgvGruppen_colID";
            this.dgvGruppen_colID.ReadOnly = true;
            this.dgvGruppen_colID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGruppen_colID.Visible = false;
            // 
            // dgvGruppen_colGruppe
            // 
            this.dgvGruppen_colGruppe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvGruppen_colGruppe.HeaderText = "Gruppen";
            this.dgvGruppen_colGruppe.Name = "dgvGruppen_colGruppe";
            this.dgvGruppen_colGruppe.ReadOnly = true;
            this.dgvGruppen_colGruppe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dgvGruppen_colNeu
            // 
            this.dgvGruppen_colNeu.HeaderText = "";
            this.dgvGruppen_colNeu.Name = "dgvGruppen_colNeu";
            this.dgvGruppen_colNeu.ReadOnly = true;
            this.dgvGruppen_colNeu.Visible = false;
            // 
            // lblGruppen
            // 
            this.lblGruppen.BackColor = System.Drawing.Color.Transparent;
            this.lblGruppen.ForeColor = System.Drawing.Color.Navy;
            this.lblGruppen.Location = new System.Drawing.Point(37, 153);
            this.lblGruppen.Name = "lblGruppen";
            this.lblGruppen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGruppen.Size = new System.Drawing.Size(317, 30);
            this.lblGruppen.TabIndex = 95;
            this.lblGruppen.Text = "Gruppen (0):";
            this.lblGruppen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab
            // 
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterD);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterH);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterP);
            this.pnlTab.Controls.Add(this.pnlTab_Grundlinie);
            this.pnlTab.Location = new System.Drawing.Point(583, 33);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(550, 41);
            this.pnlTab.TabIndex = 9;
            this.pnlTab.TabStop = true;
            // 
            // pnlTab_lblTabreiterD
            // 
            this.pnlTab_lblTabreiterD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterD.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterD.Location = new System.Drawing.Point(10, 7);
            this.pnlTab_lblTabreiterD.Name = "pnlTab_lblTabreiterD";
            this.pnlTab_lblTabreiterD.Size = new System.Drawing.Size(150, 35);
            this.pnlTab_lblTabreiterD.TabIndex = 96;
            this.pnlTab_lblTabreiterD.Tag = "True";
            this.pnlTab_lblTabreiterD.Text = "Geschäftlich";
            this.pnlTab_lblTabreiterD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterD.Click += new System.EventHandler(this.pnlTab_lblTabreiterD_Click);
            this.pnlTab_lblTabreiterD.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTabreiterD_Paint);
            this.pnlTab_lblTabreiterD.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterD.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_lblTabreiterH
            // 
            this.pnlTab_lblTabreiterH.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterH.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterH.Location = new System.Drawing.Point(159, 7);
            this.pnlTab_lblTabreiterH.Name = "pnlTab_lblTabreiterH";
            this.pnlTab_lblTabreiterH.Size = new System.Drawing.Size(110, 35);
            this.pnlTab_lblTabreiterH.TabIndex = 98;
            this.pnlTab_lblTabreiterH.Tag = "False";
            this.pnlTab_lblTabreiterH.Text = "Historie";
            this.pnlTab_lblTabreiterH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterH.Click += new System.EventHandler(this.pnlTab_lblTabreiterH_Click);
            this.pnlTab_lblTabreiterH.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterH_Paint);
            this.pnlTab_lblTabreiterH.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterH.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_lblTabreiterP
            // 
            this.pnlTab_lblTabreiterP.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterP.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterP.Location = new System.Drawing.Point(268, 7);
            this.pnlTab_lblTabreiterP.Name = "pnlTab_lblTabreiterP";
            this.pnlTab_lblTabreiterP.Size = new System.Drawing.Size(110, 35);
            this.pnlTab_lblTabreiterP.TabIndex = 97;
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
            this.pnlTab_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTab_Grundlinie.Name = "pnlTab_Grundlinie";
            this.pnlTab_Grundlinie.Size = new System.Drawing.Size(550, 1);
            this.pnlTab_Grundlinie.TabIndex = 919;
            // 
            // pnlTab_pnlD
            // 
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelMDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelMNeu);
            this.pnlTab_pnlD.Controls.Add(this.dgvTelDM);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelMUp);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelMDown);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelNeu);
            this.pnlTab_pnlD.Controls.Add(this.dgvTelD);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelUp);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelDown);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailAdd);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailUp);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailDown);
            this.pnlTab_pnlD.Controls.Add(this.dgvMailD);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenRechts);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenLinks);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenUnten);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasseZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasseNr);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtPosition);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblMail);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPosition);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStrasseZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTelMobil);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblOrt);
            this.pnlTab_pnlD.Location = new System.Drawing.Point(583, 74);
            this.pnlTab_pnlD.Name = "pnlTab_pnlD";
            this.pnlTab_pnlD.Size = new System.Drawing.Size(550, 609);
            this.pnlTab_pnlD.TabIndex = 11;
            this.pnlTab_pnlD.TabStop = true;
            // 
            // pnlTab_pnlD_pBoxTelMDel
            // 
            this.pnlTab_pnlD_pBoxTelMDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelMDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlD_pBoxTelMDel.Location = new System.Drawing.Point(466, 574);
            this.pnlTab_pnlD_pBoxTelMDel.Name = "pnlTab_pnlD_pBoxTelMDel";
            this.pnlTab_pnlD_pBoxTelMDel.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelMDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelMDel.TabIndex = 631;
            this.pnlTab_pnlD_pBoxTelMDel.TabStop = false;
            this.pnlTab_pnlD_pBoxTelMDel.Tag = "";
            this.pnlTab_pnlD_pBoxTelMDel.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelMDel_Click);
            this.pnlTab_pnlD_pBoxTelMDel.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDel_MouseEnter);
            this.pnlTab_pnlD_pBoxTelMDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelMNeu
            // 
            this.pnlTab_pnlD_pBoxTelMNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelMNeu.Image = ((System.Drawing.Image)(resources.GetObject("pnlTab_pnlD_pBoxTelMNeu.Image")));
            this.pnlTab_pnlD_pBoxTelMNeu.Location = new System.Drawing.Point(420, 574);
            this.pnlTab_pnlD_pBoxTelMNeu.Name = "pnlTab_pnlD_pBoxTelMNeu";
            this.pnlTab_pnlD_pBoxTelMNeu.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelMNeu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelMNeu.TabIndex = 630;
            this.pnlTab_pnlD_pBoxTelMNeu.TabStop = false;
            this.pnlTab_pnlD_pBoxTelMNeu.Tag = "";
            this.pnlTab_pnlD_pBoxTelMNeu.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelMNeu_Click);
            this.pnlTab_pnlD_pBoxTelMNeu.MouseEnter += new System.EventHandler(this.pnlTab_pBoxAdd_MouseEnter);
            this.pnlTab_pnlD_pBoxTelMNeu.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // dgvTelDM
            // 
            this.dgvTelDM.AllowUserToAddRows = false;
            this.dgvTelDM.AllowUserToDeleteRows = false;
            this.dgvTelDM.AllowUserToResizeColumns = false;
            this.dgvTelDM.AllowUserToResizeRows = false;
            this.dgvTelDM.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTelDM.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvTelDM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTelDM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTelDM.ColumnHeadersVisible = false;
            this.dgvTelDM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4});
            this.dgvTelDM.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTelDM.GridColor = System.Drawing.Color.Silver;
            this.dgvTelDM.Location = new System.Drawing.Point(289, 493);
            this.dgvTelDM.MultiSelect = false;
            this.dgvTelDM.Name = "dgvTelDM";
            this.dgvTelDM.RowHeadersVisible = false;
            this.dgvTelDM.RowHeadersWidth = 10;
            this.dgvTelDM.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvTelDM.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvTelDM.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvTelDM.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvTelDM.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvTelDM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTelDM.Size = new System.Drawing.Size(210, 75);
            this.dgvTelDM.TabIndex = 629;
            this.dgvTelDM.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgvTelDM.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTelDM_CellValueChanged);
            this.dgvTelDM.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTelDM_CurrentCellDirtyStateChanged);
            this.dgvTelDM.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvTelDM.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // pnlTab_pnlD_pBoxTelMUp
            // 
            this.pnlTab_pnlD_pBoxTelMUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_pBoxTelMUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelMUp.Image = global::Cyvolor.Properties.Resources.Up_16;
            this.pnlTab_pnlD_pBoxTelMUp.Location = new System.Drawing.Point(509, 493);
            this.pnlTab_pnlD_pBoxTelMUp.Name = "pnlTab_pnlD_pBoxTelMUp";
            this.pnlTab_pnlD_pBoxTelMUp.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelMUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelMUp.TabIndex = 633;
            this.pnlTab_pnlD_pBoxTelMUp.TabStop = false;
            this.pnlTab_pnlD_pBoxTelMUp.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelMUp_Click);
            this.pnlTab_pnlD_pBoxTelMUp.MouseEnter += new System.EventHandler(this.pnlTab_pBoxUp_MouseEnter);
            this.pnlTab_pnlD_pBoxTelMUp.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelMDown
            // 
            this.pnlTab_pnlD_pBoxTelMDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_pBoxTelMDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelMDown.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlTab_pnlD_pBoxTelMDown.Location = new System.Drawing.Point(509, 526);
            this.pnlTab_pnlD_pBoxTelMDown.Name = "pnlTab_pnlD_pBoxTelMDown";
            this.pnlTab_pnlD_pBoxTelMDown.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelMDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelMDown.TabIndex = 632;
            this.pnlTab_pnlD_pBoxTelMDown.TabStop = false;
            this.pnlTab_pnlD_pBoxTelMDown.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelMDown_Click);
            this.pnlTab_pnlD_pBoxTelMDown.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDown_MouseEnter);
            this.pnlTab_pnlD_pBoxTelMDown.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelDel
            // 
            this.pnlTab_pnlD_pBoxTelDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlD_pBoxTelDel.Location = new System.Drawing.Point(194, 574);
            this.pnlTab_pnlD_pBoxTelDel.Name = "pnlTab_pnlD_pBoxTelDel";
            this.pnlTab_pnlD_pBoxTelDel.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelDel.TabIndex = 626;
            this.pnlTab_pnlD_pBoxTelDel.TabStop = false;
            this.pnlTab_pnlD_pBoxTelDel.Tag = "";
            this.pnlTab_pnlD_pBoxTelDel.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelDel_Click);
            this.pnlTab_pnlD_pBoxTelDel.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDel_MouseEnter);
            this.pnlTab_pnlD_pBoxTelDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelNeu
            // 
            this.pnlTab_pnlD_pBoxTelNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelNeu.Image = ((System.Drawing.Image)(resources.GetObject("pnlTab_pnlD_pBoxTelNeu.Image")));
            this.pnlTab_pnlD_pBoxTelNeu.Location = new System.Drawing.Point(148, 574);
            this.pnlTab_pnlD_pBoxTelNeu.Name = "pnlTab_pnlD_pBoxTelNeu";
            this.pnlTab_pnlD_pBoxTelNeu.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelNeu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelNeu.TabIndex = 625;
            this.pnlTab_pnlD_pBoxTelNeu.TabStop = false;
            this.pnlTab_pnlD_pBoxTelNeu.Tag = "";
            this.pnlTab_pnlD_pBoxTelNeu.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelNeu_Click);
            this.pnlTab_pnlD_pBoxTelNeu.MouseEnter += new System.EventHandler(this.pnlTab_pBoxAdd_MouseEnter);
            this.pnlTab_pnlD_pBoxTelNeu.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // dgvTelD
            // 
            this.dgvTelD.AllowUserToAddRows = false;
            this.dgvTelD.AllowUserToDeleteRows = false;
            this.dgvTelD.AllowUserToResizeColumns = false;
            this.dgvTelD.AllowUserToResizeRows = false;
            this.dgvTelD.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTelD.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvTelD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTelD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTelD.ColumnHeadersVisible = false;
            this.dgvTelD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5});
            this.dgvTelD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTelD.GridColor = System.Drawing.Color.Silver;
            this.dgvTelD.Location = new System.Drawing.Point(17, 493);
            this.dgvTelD.MultiSelect = false;
            this.dgvTelD.Name = "dgvTelD";
            this.dgvTelD.RowHeadersVisible = false;
            this.dgvTelD.RowHeadersWidth = 10;
            this.dgvTelD.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvTelD.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvTelD.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvTelD.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvTelD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvTelD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTelD.ShowCellToolTips = false;
            this.dgvTelD.Size = new System.Drawing.Size(210, 75);
            this.dgvTelD.TabIndex = 624;
            this.dgvTelD.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgvTelD.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTelD_CellValueChanged);
            this.dgvTelD.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTelD_CurrentCellDirtyStateChanged);
            this.dgvTelD.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvTelD.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // pnlTab_pnlD_pBoxTelUp
            // 
            this.pnlTab_pnlD_pBoxTelUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_pBoxTelUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelUp.Image = global::Cyvolor.Properties.Resources.Up_16;
            this.pnlTab_pnlD_pBoxTelUp.Location = new System.Drawing.Point(238, 495);
            this.pnlTab_pnlD_pBoxTelUp.Name = "pnlTab_pnlD_pBoxTelUp";
            this.pnlTab_pnlD_pBoxTelUp.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelUp.TabIndex = 628;
            this.pnlTab_pnlD_pBoxTelUp.TabStop = false;
            this.pnlTab_pnlD_pBoxTelUp.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelUp_Click);
            this.pnlTab_pnlD_pBoxTelUp.MouseEnter += new System.EventHandler(this.pnlTab_pBoxUp_MouseEnter);
            this.pnlTab_pnlD_pBoxTelUp.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelDown
            // 
            this.pnlTab_pnlD_pBoxTelDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_pBoxTelDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelDown.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlTab_pnlD_pBoxTelDown.Location = new System.Drawing.Point(238, 528);
            this.pnlTab_pnlD_pBoxTelDown.Name = "pnlTab_pnlD_pBoxTelDown";
            this.pnlTab_pnlD_pBoxTelDown.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxTelDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelDown.TabIndex = 627;
            this.pnlTab_pnlD_pBoxTelDown.TabStop = false;
            this.pnlTab_pnlD_pBoxTelDown.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelDown_Click);
            this.pnlTab_pnlD_pBoxTelDown.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDown_MouseEnter);
            this.pnlTab_pnlD_pBoxTelDown.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailDel
            // 
            this.pnlTab_pnlD_pBoxMailDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlD_pBoxMailDel.Location = new System.Drawing.Point(466, 372);
            this.pnlTab_pnlD_pBoxMailDel.Name = "pnlTab_pnlD_pBoxMailDel";
            this.pnlTab_pnlD_pBoxMailDel.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxMailDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailDel.TabIndex = 621;
            this.pnlTab_pnlD_pBoxMailDel.TabStop = false;
            this.pnlTab_pnlD_pBoxMailDel.Tag = "";
            this.pnlTab_pnlD_pBoxMailDel.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailDel_Click);
            this.pnlTab_pnlD_pBoxMailDel.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDel_MouseEnter);
            this.pnlTab_pnlD_pBoxMailDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailAdd
            // 
            this.pnlTab_pnlD_pBoxMailAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailAdd.Image = ((System.Drawing.Image)(resources.GetObject("pnlTab_pnlD_pBoxMailAdd.Image")));
            this.pnlTab_pnlD_pBoxMailAdd.Location = new System.Drawing.Point(420, 372);
            this.pnlTab_pnlD_pBoxMailAdd.Name = "pnlTab_pnlD_pBoxMailAdd";
            this.pnlTab_pnlD_pBoxMailAdd.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxMailAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailAdd.TabIndex = 620;
            this.pnlTab_pnlD_pBoxMailAdd.TabStop = false;
            this.pnlTab_pnlD_pBoxMailAdd.Tag = "";
            this.pnlTab_pnlD_pBoxMailAdd.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailAdd_Click);
            this.pnlTab_pnlD_pBoxMailAdd.MouseEnter += new System.EventHandler(this.pnlTab_pBoxAdd_MouseEnter);
            this.pnlTab_pnlD_pBoxMailAdd.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailUp
            // 
            this.pnlTab_pnlD_pBoxMailUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_pBoxMailUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailUp.Image = global::Cyvolor.Properties.Resources.Up_16;
            this.pnlTab_pnlD_pBoxMailUp.Location = new System.Drawing.Point(509, 291);
            this.pnlTab_pnlD_pBoxMailUp.Name = "pnlTab_pnlD_pBoxMailUp";
            this.pnlTab_pnlD_pBoxMailUp.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxMailUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailUp.TabIndex = 623;
            this.pnlTab_pnlD_pBoxMailUp.TabStop = false;
            this.pnlTab_pnlD_pBoxMailUp.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailUp_Click);
            this.pnlTab_pnlD_pBoxMailUp.MouseEnter += new System.EventHandler(this.pnlTab_pBoxUp_MouseEnter);
            this.pnlTab_pnlD_pBoxMailUp.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailDown
            // 
            this.pnlTab_pnlD_pBoxMailDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_pBoxMailDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailDown.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlTab_pnlD_pBoxMailDown.Location = new System.Drawing.Point(509, 324);
            this.pnlTab_pnlD_pBoxMailDown.Name = "pnlTab_pnlD_pBoxMailDown";
            this.pnlTab_pnlD_pBoxMailDown.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlD_pBoxMailDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailDown.TabIndex = 622;
            this.pnlTab_pnlD_pBoxMailDown.TabStop = false;
            this.pnlTab_pnlD_pBoxMailDown.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailDown_Click);
            this.pnlTab_pnlD_pBoxMailDown.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDown_MouseEnter);
            this.pnlTab_pnlD_pBoxMailDown.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // dgvMailD
            // 
            this.dgvMailD.AllowUserToAddRows = false;
            this.dgvMailD.AllowUserToDeleteRows = false;
            this.dgvMailD.AllowUserToResizeColumns = false;
            this.dgvMailD.AllowUserToResizeRows = false;
            this.dgvMailD.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMailD.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvMailD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMailD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMailD.ColumnHeadersVisible = false;
            this.dgvMailD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.dgvMailD.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMailD.GridColor = System.Drawing.Color.Silver;
            this.dgvMailD.Location = new System.Drawing.Point(17, 291);
            this.dgvMailD.MultiSelect = false;
            this.dgvMailD.Name = "dgvMailD";
            this.dgvMailD.RowHeadersVisible = false;
            this.dgvMailD.RowHeadersWidth = 10;
            this.dgvMailD.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvMailD.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvMailD.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvMailD.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvMailD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMailD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMailD.ShowCellToolTips = false;
            this.dgvMailD.Size = new System.Drawing.Size(480, 75);
            this.dgvMailD.TabIndex = 619;
            this.dgvMailD.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_MailCellValidating);
            this.dgvMailD.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMailD_CellValueChanged);
            this.dgvMailD.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvMailD_CurrentCellDirtyStateChanged);
            this.dgvMailD.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvMailD.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // pnlTab_pnlD_RahmenRechts
            // 
            this.pnlTab_pnlD_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlD_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenRechts.Location = new System.Drawing.Point(549, 0);
            this.pnlTab_pnlD_RahmenRechts.Name = "pnlTab_pnlD_RahmenRechts";
            this.pnlTab_pnlD_RahmenRechts.Size = new System.Drawing.Size(1, 608);
            this.pnlTab_pnlD_RahmenRechts.TabIndex = 134;
            this.pnlTab_pnlD_RahmenRechts.Text = "Vorname:";
            this.pnlTab_pnlD_RahmenRechts.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_RahmenLinks
            // 
            this.pnlTab_pnlD_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlD_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlD_RahmenLinks.Name = "pnlTab_pnlD_RahmenLinks";
            this.pnlTab_pnlD_RahmenLinks.Size = new System.Drawing.Size(1, 608);
            this.pnlTab_pnlD_RahmenLinks.TabIndex = 133;
            this.pnlTab_pnlD_RahmenLinks.Text = "Vorname:";
            this.pnlTab_pnlD_RahmenLinks.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_RahmenUnten
            // 
            this.pnlTab_pnlD_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlD_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenUnten.Location = new System.Drawing.Point(0, 608);
            this.pnlTab_pnlD_RahmenUnten.Name = "pnlTab_pnlD_RahmenUnten";
            this.pnlTab_pnlD_RahmenUnten.Size = new System.Drawing.Size(550, 1);
            this.pnlTab_pnlD_RahmenUnten.TabIndex = 132;
            this.pnlTab_pnlD_RahmenUnten.Text = "Vorname:";
            this.pnlTab_pnlD_RahmenUnten.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_cboOrt
            // 
            this.pnlTab_pnlD_cboOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboOrt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboOrt.FormattingEnabled = true;
            this.pnlTab_pnlD_cboOrt.Location = new System.Drawing.Point(121, 226);
            this.pnlTab_pnlD_cboOrt.Name = "pnlTab_pnlD_cboOrt";
            this.pnlTab_pnlD_cboOrt.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboOrt.TabIndex = 17;
            this.pnlTab_pnlD_cboOrt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboOrt.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlD_cboOrt.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_txtLand
            // 
            this.pnlTab_pnlD_txtLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtLand.Location = new System.Drawing.Point(380, 226);
            this.pnlTab_pnlD_txtLand.Name = "pnlTab_pnlD_txtLand";
            this.pnlTab_pnlD_txtLand.Size = new System.Drawing.Size(160, 26);
            this.pnlTab_pnlD_txtLand.TabIndex = 18;
            this.pnlTab_pnlD_txtLand.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_txtStrasseZusatz
            // 
            this.pnlTab_pnlD_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseZusatz.Location = new System.Drawing.Point(390, 162);
            this.pnlTab_pnlD_txtStrasseZusatz.Name = "pnlTab_pnlD_txtStrasseZusatz";
            this.pnlTab_pnlD_txtStrasseZusatz.Size = new System.Drawing.Size(150, 26);
            this.pnlTab_pnlD_txtStrasseZusatz.TabIndex = 21;
            this.pnlTab_pnlD_txtStrasseZusatz.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_txtStrasseNr
            // 
            this.pnlTab_pnlD_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlD_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseNr.Location = new System.Drawing.Point(331, 162);
            this.pnlTab_pnlD_txtStrasseNr.Name = "pnlTab_pnlD_txtStrasseNr";
            this.pnlTab_pnlD_txtStrasseNr.Size = new System.Drawing.Size(55, 26);
            this.pnlTab_pnlD_txtStrasseNr.TabIndex = 20;
            this.pnlTab_pnlD_txtStrasseNr.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_txtZusatz
            // 
            this.pnlTab_pnlD_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtZusatz.Location = new System.Drawing.Point(282, 99);
            this.pnlTab_pnlD_txtZusatz.Name = "pnlTab_pnlD_txtZusatz";
            this.pnlTab_pnlD_txtZusatz.Size = new System.Drawing.Size(258, 26);
            this.pnlTab_pnlD_txtZusatz.TabIndex = 26;
            this.pnlTab_pnlD_txtZusatz.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_cboAbt
            // 
            this.pnlTab_pnlD_cboAbt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboAbt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboAbt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboAbt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboAbt.FormattingEnabled = true;
            this.pnlTab_pnlD_cboAbt.Location = new System.Drawing.Point(282, 35);
            this.pnlTab_pnlD_cboAbt.Name = "pnlTab_pnlD_cboAbt";
            this.pnlTab_pnlD_cboAbt.Size = new System.Drawing.Size(258, 27);
            this.pnlTab_pnlD_cboAbt.TabIndex = 13;
            this.pnlTab_pnlD_cboAbt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboAbt.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlD_cboAbt.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_cboFa
            // 
            this.pnlTab_pnlD_cboFa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboFa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboFa.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboFa.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboFa.FormattingEnabled = true;
            this.pnlTab_pnlD_cboFa.Location = new System.Drawing.Point(17, 35);
            this.pnlTab_pnlD_cboFa.Name = "pnlTab_pnlD_cboFa";
            this.pnlTab_pnlD_cboFa.Size = new System.Drawing.Size(260, 27);
            this.pnlTab_pnlD_cboFa.TabIndex = 12;
            this.pnlTab_pnlD_cboFa.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboFa.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlD_cboFa.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_cboStrasse
            // 
            this.pnlTab_pnlD_cboStrasse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboStrasse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboStrasse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboStrasse.FormattingEnabled = true;
            this.pnlTab_pnlD_cboStrasse.Location = new System.Drawing.Point(17, 162);
            this.pnlTab_pnlD_cboStrasse.Name = "pnlTab_pnlD_cboStrasse";
            this.pnlTab_pnlD_cboStrasse.Size = new System.Drawing.Size(310, 27);
            this.pnlTab_pnlD_cboStrasse.TabIndex = 19;
            this.pnlTab_pnlD_cboStrasse.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboStrasse.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlD_cboStrasse.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_txtPosition
            // 
            this.pnlTab_pnlD_txtPosition.AcceptsReturn = true;
            this.pnlTab_pnlD_txtPosition.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtPosition.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtPosition.Location = new System.Drawing.Point(17, 99);
            this.pnlTab_pnlD_txtPosition.Name = "pnlTab_pnlD_txtPosition";
            this.pnlTab_pnlD_txtPosition.Size = new System.Drawing.Size(260, 26);
            this.pnlTab_pnlD_txtPosition.TabIndex = 14;
            this.pnlTab_pnlD_txtPosition.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_cboPLZ
            // 
            this.pnlTab_pnlD_cboPLZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboPLZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboPLZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboPLZ.FormattingEnabled = true;
            this.pnlTab_pnlD_cboPLZ.Location = new System.Drawing.Point(17, 226);
            this.pnlTab_pnlD_cboPLZ.Name = "pnlTab_pnlD_cboPLZ";
            this.pnlTab_pnlD_cboPLZ.Size = new System.Drawing.Size(100, 27);
            this.pnlTab_pnlD_cboPLZ.TabIndex = 16;
            this.pnlTab_pnlD_cboPLZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboPLZ.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlD_cboPLZ.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_cboHomepage
            // 
            this.pnlTab_pnlD_cboHomepage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboHomepage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboHomepage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboHomepage.FormattingEnabled = true;
            this.pnlTab_pnlD_cboHomepage.Location = new System.Drawing.Point(17, 427);
            this.pnlTab_pnlD_cboHomepage.Name = "pnlTab_pnlD_cboHomepage";
            this.pnlTab_pnlD_cboHomepage.Size = new System.Drawing.Size(319, 27);
            this.pnlTab_pnlD_cboHomepage.TabIndex = 15;
            this.pnlTab_pnlD_cboHomepage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboHomepage.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlD_cboHomepage.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_txtFax
            // 
            this.pnlTab_pnlD_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtFax.Location = new System.Drawing.Point(340, 427);
            this.pnlTab_pnlD_txtFax.Name = "pnlTab_pnlD_txtFax";
            this.pnlTab_pnlD_txtFax.Size = new System.Drawing.Size(200, 26);
            this.pnlTab_pnlD_txtFax.TabIndex = 24;
            this.pnlTab_pnlD_txtFax.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlD_lblMail
            // 
            this.pnlTab_pnlD_lblMail.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblMail.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblMail.Location = new System.Drawing.Point(16, 261);
            this.pnlTab_pnlD_lblMail.Name = "pnlTab_pnlD_lblMail";
            this.pnlTab_pnlD_lblMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblMail.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlD_lblMail.TabIndex = 120;
            this.pnlTab_pnlD_lblMail.Text = "Mail:";
            this.pnlTab_pnlD_lblMail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblAbt
            // 
            this.pnlTab_pnlD_lblAbt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblAbt.Location = new System.Drawing.Point(281, 5);
            this.pnlTab_pnlD_lblAbt.Name = "pnlTab_pnlD_lblAbt";
            this.pnlTab_pnlD_lblAbt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblAbt.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlD_lblAbt.TabIndex = 113;
            this.pnlTab_pnlD_lblAbt.Text = "Abteilung:";
            this.pnlTab_pnlD_lblAbt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFa
            // 
            this.pnlTab_pnlD_lblFa.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblFa.Location = new System.Drawing.Point(16, 5);
            this.pnlTab_pnlD_lblFa.Name = "pnlTab_pnlD_lblFa";
            this.pnlTab_pnlD_lblFa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFa.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlD_lblFa.TabIndex = 116;
            this.pnlTab_pnlD_lblFa.Text = "Firma:";
            this.pnlTab_pnlD_lblFa.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblPosition
            // 
            this.pnlTab_pnlD_lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPosition.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblPosition.Location = new System.Drawing.Point(16, 69);
            this.pnlTab_pnlD_lblPosition.Name = "pnlTab_pnlD_lblPosition";
            this.pnlTab_pnlD_lblPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblPosition.Size = new System.Drawing.Size(195, 30);
            this.pnlTab_pnlD_lblPosition.TabIndex = 111;
            this.pnlTab_pnlD_lblPosition.Text = "Position:";
            this.pnlTab_pnlD_lblPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblZusatz
            // 
            this.pnlTab_pnlD_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblZusatz.Location = new System.Drawing.Point(281, 69);
            this.pnlTab_pnlD_lblZusatz.Name = "pnlTab_pnlD_lblZusatz";
            this.pnlTab_pnlD_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblZusatz.Size = new System.Drawing.Size(222, 30);
            this.pnlTab_pnlD_lblZusatz.TabIndex = 112;
            this.pnlTab_pnlD_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlD_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblStrasse
            // 
            this.pnlTab_pnlD_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblStrasse.Location = new System.Drawing.Point(16, 132);
            this.pnlTab_pnlD_lblStrasse.Name = "pnlTab_pnlD_lblStrasse";
            this.pnlTab_pnlD_lblStrasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblStrasse.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlD_lblStrasse.TabIndex = 119;
            this.pnlTab_pnlD_lblStrasse.Text = "Straße/Nr.:";
            this.pnlTab_pnlD_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblPLZ
            // 
            this.pnlTab_pnlD_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblPLZ.Location = new System.Drawing.Point(16, 196);
            this.pnlTab_pnlD_lblPLZ.Name = "pnlTab_pnlD_lblPLZ";
            this.pnlTab_pnlD_lblPLZ.Size = new System.Drawing.Size(102, 30);
            this.pnlTab_pnlD_lblPLZ.TabIndex = 115;
            this.pnlTab_pnlD_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlD_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblStrasseZusatz
            // 
            this.pnlTab_pnlD_lblStrasseZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblStrasseZusatz.Location = new System.Drawing.Point(389, 132);
            this.pnlTab_pnlD_lblStrasseZusatz.Name = "pnlTab_pnlD_lblStrasseZusatz";
            this.pnlTab_pnlD_lblStrasseZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblStrasseZusatz.Size = new System.Drawing.Size(90, 30);
            this.pnlTab_pnlD_lblStrasseZusatz.TabIndex = 109;
            this.pnlTab_pnlD_lblStrasseZusatz.Text = "Zusatz:";
            this.pnlTab_pnlD_lblStrasseZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblLand
            // 
            this.pnlTab_pnlD_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblLand.Location = new System.Drawing.Point(379, 196);
            this.pnlTab_pnlD_lblLand.Name = "pnlTab_pnlD_lblLand";
            this.pnlTab_pnlD_lblLand.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlD_lblLand.TabIndex = 108;
            this.pnlTab_pnlD_lblLand.Text = "Land:";
            this.pnlTab_pnlD_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblHomepage
            // 
            this.pnlTab_pnlD_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblHomepage.Location = new System.Drawing.Point(16, 397);
            this.pnlTab_pnlD_lblHomepage.Name = "pnlTab_pnlD_lblHomepage";
            this.pnlTab_pnlD_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblHomepage.Size = new System.Drawing.Size(227, 30);
            this.pnlTab_pnlD_lblHomepage.TabIndex = 130;
            this.pnlTab_pnlD_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlD_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblTel
            // 
            this.pnlTab_pnlD_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblTel.Location = new System.Drawing.Point(16, 463);
            this.pnlTab_pnlD_lblTel.Name = "pnlTab_pnlD_lblTel";
            this.pnlTab_pnlD_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTel.Size = new System.Drawing.Size(130, 30);
            this.pnlTab_pnlD_lblTel.TabIndex = 117;
            this.pnlTab_pnlD_lblTel.Text = "Telefon:";
            this.pnlTab_pnlD_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblTelMobil
            // 
            this.pnlTab_pnlD_lblTelMobil.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblTelMobil.Location = new System.Drawing.Point(295, 463);
            this.pnlTab_pnlD_lblTelMobil.Name = "pnlTab_pnlD_lblTelMobil";
            this.pnlTab_pnlD_lblTelMobil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTelMobil.Size = new System.Drawing.Size(130, 30);
            this.pnlTab_pnlD_lblTelMobil.TabIndex = 118;
            this.pnlTab_pnlD_lblTelMobil.Text = "Mobil:";
            this.pnlTab_pnlD_lblTelMobil.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFax
            // 
            this.pnlTab_pnlD_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblFax.Location = new System.Drawing.Point(339, 397);
            this.pnlTab_pnlD_lblFax.Name = "pnlTab_pnlD_lblFax";
            this.pnlTab_pnlD_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFax.Size = new System.Drawing.Size(108, 30);
            this.pnlTab_pnlD_lblFax.TabIndex = 110;
            this.pnlTab_pnlD_lblFax.Text = "Fax:";
            this.pnlTab_pnlD_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblOrt
            // 
            this.pnlTab_pnlD_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblOrt.Location = new System.Drawing.Point(120, 196);
            this.pnlTab_pnlD_lblOrt.Name = "pnlTab_pnlD_lblOrt";
            this.pnlTab_pnlD_lblOrt.Size = new System.Drawing.Size(100, 30);
            this.pnlTab_pnlD_lblOrt.TabIndex = 806;
            this.pnlTab_pnlD_lblOrt.Text = "Ort:";
            this.pnlTab_pnlD_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlH
            // 
            this.pnlTab_pnlH.Controls.Add(this.pnlTab_pnlH_RahmenRechts);
            this.pnlTab_pnlH.Controls.Add(this.pnlTab_pnlH_RahmenLinks);
            this.pnlTab_pnlH.Controls.Add(this.pnlTab_pnlH_RahmenUnten);
            this.pnlTab_pnlH.Controls.Add(this.pBoxHistorieNew);
            this.pnlTab_pnlH.Controls.Add(this.dgvHistorie);
            this.pnlTab_pnlH.Location = new System.Drawing.Point(583, 74);
            this.pnlTab_pnlH.Name = "pnlTab_pnlH";
            this.pnlTab_pnlH.Size = new System.Drawing.Size(550, 609);
            this.pnlTab_pnlH.TabIndex = 40;
            this.pnlTab_pnlH.TabStop = true;
            this.pnlTab_pnlH.Visible = false;
            // 
            // pnlTab_pnlH_RahmenRechts
            // 
            this.pnlTab_pnlH_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlH_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlH_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlH_RahmenRechts.Location = new System.Drawing.Point(549, 0);
            this.pnlTab_pnlH_RahmenRechts.Name = "pnlTab_pnlH_RahmenRechts";
            this.pnlTab_pnlH_RahmenRechts.Size = new System.Drawing.Size(1, 608);
            this.pnlTab_pnlH_RahmenRechts.TabIndex = 125;
            this.pnlTab_pnlH_RahmenRechts.Text = "Vorname:";
            this.pnlTab_pnlH_RahmenRechts.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlH_RahmenLinks
            // 
            this.pnlTab_pnlH_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlH_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlH_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlH_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlH_RahmenLinks.Name = "pnlTab_pnlH_RahmenLinks";
            this.pnlTab_pnlH_RahmenLinks.Size = new System.Drawing.Size(1, 608);
            this.pnlTab_pnlH_RahmenLinks.TabIndex = 124;
            this.pnlTab_pnlH_RahmenLinks.Text = "Vorname:";
            this.pnlTab_pnlH_RahmenLinks.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlH_RahmenUnten
            // 
            this.pnlTab_pnlH_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlH_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlH_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlH_RahmenUnten.Location = new System.Drawing.Point(0, 608);
            this.pnlTab_pnlH_RahmenUnten.Name = "pnlTab_pnlH_RahmenUnten";
            this.pnlTab_pnlH_RahmenUnten.Size = new System.Drawing.Size(550, 1);
            this.pnlTab_pnlH_RahmenUnten.TabIndex = 123;
            this.pnlTab_pnlH_RahmenUnten.Text = "Vorname:";
            this.pnlTab_pnlH_RahmenUnten.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pBoxHistorieNew
            // 
            this.pBoxHistorieNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxHistorieNew.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pBoxHistorieNew.Location = new System.Drawing.Point(490, 25);
            this.pBoxHistorieNew.Name = "pBoxHistorieNew";
            this.pBoxHistorieNew.Size = new System.Drawing.Size(30, 30);
            this.pBoxHistorieNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxHistorieNew.TabIndex = 121;
            this.pBoxHistorieNew.TabStop = false;
            this.pBoxHistorieNew.Click += new System.EventHandler(this.pBoxHistorieNew_Click);
            this.pBoxHistorieNew.MouseEnter += new System.EventHandler(this.pBoxHistorieNew_MouseEnter);
            this.pBoxHistorieNew.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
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
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorie.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistorie.EnableHeadersVisualStyles = false;
            this.dgvHistorie.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvHistorie.Location = new System.Drawing.Point(17, 19);
            this.dgvHistorie.MultiSelect = false;
            this.dgvHistorie.Name = "dgvHistorie";
            this.dgvHistorie.RowHeadersVisible = false;
            this.dgvHistorie.RowHeadersWidth = 20;
            this.dgvHistorie.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvHistorie.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvHistorie.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvHistorie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHistorie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHistorie.ShowEditingIcon = false;
            this.dgvHistorie.Size = new System.Drawing.Size(467, 578);
            this.dgvHistorie.TabIndex = 41;
            this.dgvHistorie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorie_CellClick);
            this.dgvHistorie.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorie_CellLeave);
            this.dgvHistorie.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorie_CellMouseEnter);
            this.dgvHistorie.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorie_CellMouseLeave);
            this.dgvHistorie.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorie_CellValueChanged);
            this.dgvHistorie.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvHistorie_EditingControlShowing);
            this.dgvHistorie.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvHistorie_RowsAddedRemoved);
            this.dgvHistorie.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvHistorie_RowsRemoved);
            // 
            // dgvHistorie_colText
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.dgvHistorie_colText.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistorie_colText.HeaderText = "Text";
            this.dgvHistorie_colText.Name = "dgvHistorie_colText";
            this.dgvHistorie_colText.ReadOnly = true;
            this.dgvHistorie_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorie_colText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvHistorie_colText.Width = 387;
            // 
            // dgvHistorie_colEdit
            // 
            this.dgvHistorie_colEdit.HeaderText = "Edit";
            this.dgvHistorie_colEdit.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dgvHistorie_colEdit.Name = "dgvHistorie_colEdit";
            this.dgvHistorie_colEdit.ReadOnly = true;
            this.dgvHistorie_colEdit.Width = 30;
            // 
            // dgvHistorie_colDel
            // 
            this.dgvHistorie_colDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvHistorie_colDel.HeaderText = "Del";
            this.dgvHistorie_colDel.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dgvHistorie_colDel.Name = "dgvHistorie_colDel";
            this.dgvHistorie_colDel.ReadOnly = true;
            // 
            // pnlTab_pnlP
            // 
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxMailDel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxMailAdd);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxMailUp);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxMailDown);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelMDel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelMNeu);
            this.pnlTab_pnlP.Controls.Add(this.dgvTelPM);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelMUp);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelMDown);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelDel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelNeu);
            this.pnlTab_pnlP.Controls.Add(this.dgvTelP);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenRechts);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenLinks);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenUnten);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboOrt);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboHomepage);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboPLZ);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtStrasseZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtLand);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtStrasseNr);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtFax);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_txtZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_cboStrasse);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelUp);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxTelDown);
            this.pnlTab_pnlP.Controls.Add(this.dgvMailP);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblStrasse);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblStrasseZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblMail);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblHomepage);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblTelMobil);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblTel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblFax);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblOrt);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblLand);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblPLZ);
            this.pnlTab_pnlP.Location = new System.Drawing.Point(583, 74);
            this.pnlTab_pnlP.Name = "pnlTab_pnlP";
            this.pnlTab_pnlP.Size = new System.Drawing.Size(550, 609);
            this.pnlTab_pnlP.TabIndex = 27;
            this.pnlTab_pnlP.TabStop = true;
            this.pnlTab_pnlP.Visible = false;
            // 
            // pnlTab_pnlP_pBoxMailDel
            // 
            this.pnlTab_pnlP_pBoxMailDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxMailDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlP_pBoxMailDel.Location = new System.Drawing.Point(466, 273);
            this.pnlTab_pnlP_pBoxMailDel.Name = "pnlTab_pnlP_pBoxMailDel";
            this.pnlTab_pnlP_pBoxMailDel.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxMailDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxMailDel.TabIndex = 616;
            this.pnlTab_pnlP_pBoxMailDel.TabStop = false;
            this.pnlTab_pnlP_pBoxMailDel.Tag = "";
            this.pnlTab_pnlP_pBoxMailDel.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxMailDel_Click);
            this.pnlTab_pnlP_pBoxMailDel.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDel_MouseEnter);
            this.pnlTab_pnlP_pBoxMailDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxMailAdd
            // 
            this.pnlTab_pnlP_pBoxMailAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxMailAdd.Image = ((System.Drawing.Image)(resources.GetObject("pnlTab_pnlP_pBoxMailAdd.Image")));
            this.pnlTab_pnlP_pBoxMailAdd.Location = new System.Drawing.Point(420, 273);
            this.pnlTab_pnlP_pBoxMailAdd.Name = "pnlTab_pnlP_pBoxMailAdd";
            this.pnlTab_pnlP_pBoxMailAdd.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxMailAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxMailAdd.TabIndex = 615;
            this.pnlTab_pnlP_pBoxMailAdd.TabStop = false;
            this.pnlTab_pnlP_pBoxMailAdd.Tag = "";
            this.pnlTab_pnlP_pBoxMailAdd.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxMailAdd_Click);
            this.pnlTab_pnlP_pBoxMailAdd.MouseEnter += new System.EventHandler(this.pnlTab_pBoxAdd_MouseEnter);
            this.pnlTab_pnlP_pBoxMailAdd.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxMailUp
            // 
            this.pnlTab_pnlP_pBoxMailUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_pBoxMailUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxMailUp.Image = global::Cyvolor.Properties.Resources.Up_16;
            this.pnlTab_pnlP_pBoxMailUp.Location = new System.Drawing.Point(509, 162);
            this.pnlTab_pnlP_pBoxMailUp.Name = "pnlTab_pnlP_pBoxMailUp";
            this.pnlTab_pnlP_pBoxMailUp.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxMailUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxMailUp.TabIndex = 618;
            this.pnlTab_pnlP_pBoxMailUp.TabStop = false;
            this.pnlTab_pnlP_pBoxMailUp.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxMailUp_Click);
            this.pnlTab_pnlP_pBoxMailUp.MouseEnter += new System.EventHandler(this.pnlTab_pBoxUp_MouseEnter);
            this.pnlTab_pnlP_pBoxMailUp.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxMailDown
            // 
            this.pnlTab_pnlP_pBoxMailDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_pBoxMailDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxMailDown.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlTab_pnlP_pBoxMailDown.Location = new System.Drawing.Point(509, 195);
            this.pnlTab_pnlP_pBoxMailDown.Name = "pnlTab_pnlP_pBoxMailDown";
            this.pnlTab_pnlP_pBoxMailDown.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxMailDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxMailDown.TabIndex = 617;
            this.pnlTab_pnlP_pBoxMailDown.TabStop = false;
            this.pnlTab_pnlP_pBoxMailDown.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxMailDown_Click);
            this.pnlTab_pnlP_pBoxMailDown.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDown_MouseEnter);
            this.pnlTab_pnlP_pBoxMailDown.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxTelMDel
            // 
            this.pnlTab_pnlP_pBoxTelMDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlTab_pnlP_pBoxTelMDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelMDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlP_pBoxTelMDel.Location = new System.Drawing.Point(466, 574);
            this.pnlTab_pnlP_pBoxTelMDel.Name = "pnlTab_pnlP_pBoxTelMDel";
            this.pnlTab_pnlP_pBoxTelMDel.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelMDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelMDel.TabIndex = 611;
            this.pnlTab_pnlP_pBoxTelMDel.TabStop = false;
            this.pnlTab_pnlP_pBoxTelMDel.Tag = "";
            this.pnlTab_pnlP_pBoxTelMDel.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelMDel_Click);
            this.pnlTab_pnlP_pBoxTelMDel.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDel_MouseEnter);
            this.pnlTab_pnlP_pBoxTelMDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxTelMNeu
            // 
            this.pnlTab_pnlP_pBoxTelMNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelMNeu.Image = ((System.Drawing.Image)(resources.GetObject("pnlTab_pnlP_pBoxTelMNeu.Image")));
            this.pnlTab_pnlP_pBoxTelMNeu.Location = new System.Drawing.Point(420, 574);
            this.pnlTab_pnlP_pBoxTelMNeu.Name = "pnlTab_pnlP_pBoxTelMNeu";
            this.pnlTab_pnlP_pBoxTelMNeu.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelMNeu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelMNeu.TabIndex = 610;
            this.pnlTab_pnlP_pBoxTelMNeu.TabStop = false;
            this.pnlTab_pnlP_pBoxTelMNeu.Tag = "";
            this.pnlTab_pnlP_pBoxTelMNeu.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelMNeu_Click);
            this.pnlTab_pnlP_pBoxTelMNeu.MouseEnter += new System.EventHandler(this.pnlTab_pBoxAdd_MouseEnter);
            this.pnlTab_pnlP_pBoxTelMNeu.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // dgvTelPM
            // 
            this.dgvTelPM.AllowUserToAddRows = false;
            this.dgvTelPM.AllowUserToDeleteRows = false;
            this.dgvTelPM.AllowUserToResizeColumns = false;
            this.dgvTelPM.AllowUserToResizeRows = false;
            this.dgvTelPM.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTelPM.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvTelPM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTelPM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTelPM.ColumnHeadersVisible = false;
            this.dgvTelPM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvTelPM.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTelPM.GridColor = System.Drawing.Color.Silver;
            this.dgvTelPM.Location = new System.Drawing.Point(289, 463);
            this.dgvTelPM.MultiSelect = false;
            this.dgvTelPM.Name = "dgvTelPM";
            this.dgvTelPM.RowHeadersVisible = false;
            this.dgvTelPM.RowHeadersWidth = 10;
            this.dgvTelPM.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvTelPM.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvTelPM.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvTelPM.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvTelPM.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvTelPM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTelPM.Size = new System.Drawing.Size(210, 105);
            this.dgvTelPM.TabIndex = 609;
            this.dgvTelPM.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgvTelPM.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTelPM_CellValueChanged);
            this.dgvTelPM.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTelPM_CurrentCellDirtyStateChanged);
            this.dgvTelPM.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvTelPM.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // pnlTab_pnlP_pBoxTelMUp
            // 
            this.pnlTab_pnlP_pBoxTelMUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_pBoxTelMUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelMUp.Image = global::Cyvolor.Properties.Resources.Up_16;
            this.pnlTab_pnlP_pBoxTelMUp.Location = new System.Drawing.Point(509, 463);
            this.pnlTab_pnlP_pBoxTelMUp.Name = "pnlTab_pnlP_pBoxTelMUp";
            this.pnlTab_pnlP_pBoxTelMUp.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelMUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelMUp.TabIndex = 613;
            this.pnlTab_pnlP_pBoxTelMUp.TabStop = false;
            this.pnlTab_pnlP_pBoxTelMUp.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelMUp_Click);
            this.pnlTab_pnlP_pBoxTelMUp.MouseEnter += new System.EventHandler(this.pnlTab_pBoxUp_MouseEnter);
            this.pnlTab_pnlP_pBoxTelMUp.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxTelMDown
            // 
            this.pnlTab_pnlP_pBoxTelMDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_pBoxTelMDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelMDown.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlTab_pnlP_pBoxTelMDown.Location = new System.Drawing.Point(509, 496);
            this.pnlTab_pnlP_pBoxTelMDown.Name = "pnlTab_pnlP_pBoxTelMDown";
            this.pnlTab_pnlP_pBoxTelMDown.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelMDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelMDown.TabIndex = 612;
            this.pnlTab_pnlP_pBoxTelMDown.TabStop = false;
            this.pnlTab_pnlP_pBoxTelMDown.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelMDown_Click);
            this.pnlTab_pnlP_pBoxTelMDown.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDown_MouseEnter);
            this.pnlTab_pnlP_pBoxTelMDown.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxTelDel
            // 
            this.pnlTab_pnlP_pBoxTelDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlP_pBoxTelDel.Location = new System.Drawing.Point(194, 574);
            this.pnlTab_pnlP_pBoxTelDel.Name = "pnlTab_pnlP_pBoxTelDel";
            this.pnlTab_pnlP_pBoxTelDel.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelDel.TabIndex = 96;
            this.pnlTab_pnlP_pBoxTelDel.TabStop = false;
            this.pnlTab_pnlP_pBoxTelDel.Tag = "";
            this.pnlTab_pnlP_pBoxTelDel.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelDel_Click);
            this.pnlTab_pnlP_pBoxTelDel.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDel_MouseEnter);
            this.pnlTab_pnlP_pBoxTelDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxTelNeu
            // 
            this.pnlTab_pnlP_pBoxTelNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelNeu.Image = ((System.Drawing.Image)(resources.GetObject("pnlTab_pnlP_pBoxTelNeu.Image")));
            this.pnlTab_pnlP_pBoxTelNeu.Location = new System.Drawing.Point(148, 574);
            this.pnlTab_pnlP_pBoxTelNeu.Name = "pnlTab_pnlP_pBoxTelNeu";
            this.pnlTab_pnlP_pBoxTelNeu.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelNeu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelNeu.TabIndex = 95;
            this.pnlTab_pnlP_pBoxTelNeu.TabStop = false;
            this.pnlTab_pnlP_pBoxTelNeu.Tag = "";
            this.pnlTab_pnlP_pBoxTelNeu.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelNeu_Click);
            this.pnlTab_pnlP_pBoxTelNeu.MouseEnter += new System.EventHandler(this.pnlTab_pBoxAdd_MouseEnter);
            this.pnlTab_pnlP_pBoxTelNeu.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // dgvTelP
            // 
            this.dgvTelP.AllowUserToAddRows = false;
            this.dgvTelP.AllowUserToDeleteRows = false;
            this.dgvTelP.AllowUserToResizeColumns = false;
            this.dgvTelP.AllowUserToResizeRows = false;
            this.dgvTelP.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTelP.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvTelP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTelP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTelP.ColumnHeadersVisible = false;
            this.dgvTelP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvTelP_colText});
            this.dgvTelP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvTelP.GridColor = System.Drawing.Color.Silver;
            this.dgvTelP.Location = new System.Drawing.Point(17, 463);
            this.dgvTelP.MultiSelect = false;
            this.dgvTelP.Name = "dgvTelP";
            this.dgvTelP.RowHeadersVisible = false;
            this.dgvTelP.RowHeadersWidth = 10;
            this.dgvTelP.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvTelP.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvTelP.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvTelP.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvTelP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvTelP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTelP.ShowCellToolTips = false;
            this.dgvTelP.Size = new System.Drawing.Size(210, 105);
            this.dgvTelP.TabIndex = 94;
            this.dgvTelP.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_CellValidating);
            this.dgvTelP.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTelP_CellValueChanged);
            this.dgvTelP.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTelP_CurrentCellDirtyStateChanged);
            this.dgvTelP.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvTelP.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dgvTelP_colText
            // 
            this.dgvTelP_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvTelP_colText.HeaderText = "Column1";
            this.dgvTelP_colText.Name = "dgvTelP_colText";
            // 
            // pnlTab_pnlP_RahmenRechts
            // 
            this.pnlTab_pnlP_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlP_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenRechts.Location = new System.Drawing.Point(549, 0);
            this.pnlTab_pnlP_RahmenRechts.Name = "pnlTab_pnlP_RahmenRechts";
            this.pnlTab_pnlP_RahmenRechts.Size = new System.Drawing.Size(1, 608);
            this.pnlTab_pnlP_RahmenRechts.TabIndex = 93;
            this.pnlTab_pnlP_RahmenRechts.Text = "Vorname:";
            this.pnlTab_pnlP_RahmenRechts.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_RahmenLinks
            // 
            this.pnlTab_pnlP_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlP_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlP_RahmenLinks.Name = "pnlTab_pnlP_RahmenLinks";
            this.pnlTab_pnlP_RahmenLinks.Size = new System.Drawing.Size(1, 608);
            this.pnlTab_pnlP_RahmenLinks.TabIndex = 92;
            this.pnlTab_pnlP_RahmenLinks.Text = "Vorname:";
            this.pnlTab_pnlP_RahmenLinks.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_RahmenUnten
            // 
            this.pnlTab_pnlP_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlP_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenUnten.Location = new System.Drawing.Point(0, 608);
            this.pnlTab_pnlP_RahmenUnten.Name = "pnlTab_pnlP_RahmenUnten";
            this.pnlTab_pnlP_RahmenUnten.Size = new System.Drawing.Size(550, 1);
            this.pnlTab_pnlP_RahmenUnten.TabIndex = 91;
            this.pnlTab_pnlP_RahmenUnten.Text = "Vorname:";
            this.pnlTab_pnlP_RahmenUnten.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_cboOrt
            // 
            this.pnlTab_pnlP_cboOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlP_cboOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlP_cboOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboOrt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboOrt.FormattingEnabled = true;
            this.pnlTab_pnlP_cboOrt.Location = new System.Drawing.Point(120, 99);
            this.pnlTab_pnlP_cboOrt.Name = "pnlTab_pnlP_cboOrt";
            this.pnlTab_pnlP_cboOrt.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlP_cboOrt.TabIndex = 29;
            this.pnlTab_pnlP_cboOrt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlP_cboOrt.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlP_cboOrt.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_cboHomepage
            // 
            this.pnlTab_pnlP_cboHomepage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlP_cboHomepage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlP_cboHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboHomepage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboHomepage.FormattingEnabled = true;
            this.pnlTab_pnlP_cboHomepage.Location = new System.Drawing.Point(17, 330);
            this.pnlTab_pnlP_cboHomepage.Name = "pnlTab_pnlP_cboHomepage";
            this.pnlTab_pnlP_cboHomepage.Size = new System.Drawing.Size(522, 27);
            this.pnlTab_pnlP_cboHomepage.TabIndex = 34;
            this.pnlTab_pnlP_cboHomepage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlP_cboHomepage.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_cboPLZ
            // 
            this.pnlTab_pnlP_cboPLZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlP_cboPLZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlP_cboPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboPLZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboPLZ.FormattingEnabled = true;
            this.pnlTab_pnlP_cboPLZ.Location = new System.Drawing.Point(16, 99);
            this.pnlTab_pnlP_cboPLZ.Name = "pnlTab_pnlP_cboPLZ";
            this.pnlTab_pnlP_cboPLZ.Size = new System.Drawing.Size(100, 27);
            this.pnlTab_pnlP_cboPLZ.TabIndex = 28;
            this.pnlTab_pnlP_cboPLZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlP_cboPLZ.SelectedIndexChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.pnlTab_pnlP_cboPLZ.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_txtStrasseZusatz
            // 
            this.pnlTab_pnlP_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasseZusatz.Location = new System.Drawing.Point(390, 35);
            this.pnlTab_pnlP_txtStrasseZusatz.Name = "pnlTab_pnlP_txtStrasseZusatz";
            this.pnlTab_pnlP_txtStrasseZusatz.Size = new System.Drawing.Size(150, 26);
            this.pnlTab_pnlP_txtStrasseZusatz.TabIndex = 33;
            this.pnlTab_pnlP_txtStrasseZusatz.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_txtLand
            // 
            this.pnlTab_pnlP_txtLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtLand.Location = new System.Drawing.Point(379, 99);
            this.pnlTab_pnlP_txtLand.Name = "pnlTab_pnlP_txtLand";
            this.pnlTab_pnlP_txtLand.Size = new System.Drawing.Size(160, 26);
            this.pnlTab_pnlP_txtLand.TabIndex = 30;
            this.pnlTab_pnlP_txtLand.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_txtStrasseNr
            // 
            this.pnlTab_pnlP_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlP_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasseNr.Location = new System.Drawing.Point(331, 35);
            this.pnlTab_pnlP_txtStrasseNr.Name = "pnlTab_pnlP_txtStrasseNr";
            this.pnlTab_pnlP_txtStrasseNr.Size = new System.Drawing.Size(55, 26);
            this.pnlTab_pnlP_txtStrasseNr.TabIndex = 32;
            this.pnlTab_pnlP_txtStrasseNr.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_txtFax
            // 
            this.pnlTab_pnlP_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtFax.Location = new System.Drawing.Point(17, 397);
            this.pnlTab_pnlP_txtFax.Name = "pnlTab_pnlP_txtFax";
            this.pnlTab_pnlP_txtFax.Size = new System.Drawing.Size(200, 26);
            this.pnlTab_pnlP_txtFax.TabIndex = 37;
            this.pnlTab_pnlP_txtFax.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_txtZusatz
            // 
            this.pnlTab_pnlP_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtZusatz.Location = new System.Drawing.Point(220, 397);
            this.pnlTab_pnlP_txtZusatz.Name = "pnlTab_pnlP_txtZusatz";
            this.pnlTab_pnlP_txtZusatz.Size = new System.Drawing.Size(319, 26);
            this.pnlTab_pnlP_txtZusatz.TabIndex = 39;
            this.pnlTab_pnlP_txtZusatz.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_cboStrasse
            // 
            this.pnlTab_pnlP_cboStrasse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlP_cboStrasse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlP_cboStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_cboStrasse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlP_cboStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_cboStrasse.FormattingEnabled = true;
            this.pnlTab_pnlP_cboStrasse.Location = new System.Drawing.Point(17, 35);
            this.pnlTab_pnlP_cboStrasse.Name = "pnlTab_pnlP_cboStrasse";
            this.pnlTab_pnlP_cboStrasse.Size = new System.Drawing.Size(310, 27);
            this.pnlTab_pnlP_cboStrasse.TabIndex = 31;
            this.pnlTab_pnlP_cboStrasse.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlP_cboStrasse.TextUpdate += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlTab_pnlP_pBoxTelUp
            // 
            this.pnlTab_pnlP_pBoxTelUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_pBoxTelUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelUp.Image = global::Cyvolor.Properties.Resources.Up_16;
            this.pnlTab_pnlP_pBoxTelUp.Location = new System.Drawing.Point(238, 465);
            this.pnlTab_pnlP_pBoxTelUp.Name = "pnlTab_pnlP_pBoxTelUp";
            this.pnlTab_pnlP_pBoxTelUp.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelUp.TabIndex = 608;
            this.pnlTab_pnlP_pBoxTelUp.TabStop = false;
            this.pnlTab_pnlP_pBoxTelUp.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelUp_Click);
            this.pnlTab_pnlP_pBoxTelUp.MouseEnter += new System.EventHandler(this.pnlTab_pBoxUp_MouseEnter);
            this.pnlTab_pnlP_pBoxTelUp.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxTelDown
            // 
            this.pnlTab_pnlP_pBoxTelDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_pBoxTelDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxTelDown.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pnlTab_pnlP_pBoxTelDown.Location = new System.Drawing.Point(238, 498);
            this.pnlTab_pnlP_pBoxTelDown.Name = "pnlTab_pnlP_pBoxTelDown";
            this.pnlTab_pnlP_pBoxTelDown.Size = new System.Drawing.Size(30, 25);
            this.pnlTab_pnlP_pBoxTelDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxTelDown.TabIndex = 607;
            this.pnlTab_pnlP_pBoxTelDown.TabStop = false;
            this.pnlTab_pnlP_pBoxTelDown.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxTelDown_Click);
            this.pnlTab_pnlP_pBoxTelDown.MouseEnter += new System.EventHandler(this.pnlTab_pBoxDown_MouseEnter);
            this.pnlTab_pnlP_pBoxTelDown.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // dgvMailP
            // 
            this.dgvMailP.AllowUserToAddRows = false;
            this.dgvMailP.AllowUserToDeleteRows = false;
            this.dgvMailP.AllowUserToResizeColumns = false;
            this.dgvMailP.AllowUserToResizeRows = false;
            this.dgvMailP.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMailP.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dgvMailP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMailP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMailP.ColumnHeadersVisible = false;
            this.dgvMailP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dgvMailP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMailP.GridColor = System.Drawing.Color.Silver;
            this.dgvMailP.Location = new System.Drawing.Point(17, 163);
            this.dgvMailP.MultiSelect = false;
            this.dgvMailP.Name = "dgvMailP";
            this.dgvMailP.RowHeadersVisible = false;
            this.dgvMailP.RowHeadersWidth = 10;
            this.dgvMailP.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvMailP.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvMailP.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvMailP.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvMailP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMailP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMailP.ShowCellToolTips = false;
            this.dgvMailP.Size = new System.Drawing.Size(480, 105);
            this.dgvMailP.TabIndex = 614;
            this.dgvMailP.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_MailCellValidating);
            this.dgvMailP.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMailP_CellValueChanged);
            this.dgvMailP.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvMailP_CurrentCellDirtyStateChanged);
            this.dgvMailP.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            this.dgvMailP.Leave += new System.EventHandler(this.dgv_Leave);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // pnlTab_pnlP_lblStrasse
            // 
            this.pnlTab_pnlP_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblStrasse.Location = new System.Drawing.Point(16, 5);
            this.pnlTab_pnlP_lblStrasse.Name = "pnlTab_pnlP_lblStrasse";
            this.pnlTab_pnlP_lblStrasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblStrasse.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlP_lblStrasse.TabIndex = 63;
            this.pnlTab_pnlP_lblStrasse.Text = "Straße/Nr.:";
            this.pnlTab_pnlP_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblStrasseZusatz
            // 
            this.pnlTab_pnlP_lblStrasseZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblStrasseZusatz.Location = new System.Drawing.Point(389, 5);
            this.pnlTab_pnlP_lblStrasseZusatz.Name = "pnlTab_pnlP_lblStrasseZusatz";
            this.pnlTab_pnlP_lblStrasseZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblStrasseZusatz.Size = new System.Drawing.Size(90, 30);
            this.pnlTab_pnlP_lblStrasseZusatz.TabIndex = 59;
            this.pnlTab_pnlP_lblStrasseZusatz.Text = "Zusatz:";
            this.pnlTab_pnlP_lblStrasseZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblMail
            // 
            this.pnlTab_pnlP_lblMail.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblMail.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblMail.Location = new System.Drawing.Point(16, 132);
            this.pnlTab_pnlP_lblMail.Name = "pnlTab_pnlP_lblMail";
            this.pnlTab_pnlP_lblMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblMail.Size = new System.Drawing.Size(187, 30);
            this.pnlTab_pnlP_lblMail.TabIndex = 66;
            this.pnlTab_pnlP_lblMail.Text = "Mail:";
            this.pnlTab_pnlP_lblMail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblHomepage
            // 
            this.pnlTab_pnlP_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblHomepage.Location = new System.Drawing.Point(16, 300);
            this.pnlTab_pnlP_lblHomepage.Name = "pnlTab_pnlP_lblHomepage";
            this.pnlTab_pnlP_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblHomepage.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlP_lblHomepage.TabIndex = 62;
            this.pnlTab_pnlP_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlP_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblTelMobil
            // 
            this.pnlTab_pnlP_lblTelMobil.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblTelMobil.Location = new System.Drawing.Point(295, 433);
            this.pnlTab_pnlP_lblTelMobil.Name = "pnlTab_pnlP_lblTelMobil";
            this.pnlTab_pnlP_lblTelMobil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblTelMobil.Size = new System.Drawing.Size(110, 30);
            this.pnlTab_pnlP_lblTelMobil.TabIndex = 68;
            this.pnlTab_pnlP_lblTelMobil.Text = "Mobil:";
            this.pnlTab_pnlP_lblTelMobil.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblTel
            // 
            this.pnlTab_pnlP_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblTel.Location = new System.Drawing.Point(16, 433);
            this.pnlTab_pnlP_lblTel.Name = "pnlTab_pnlP_lblTel";
            this.pnlTab_pnlP_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblTel.Size = new System.Drawing.Size(110, 30);
            this.pnlTab_pnlP_lblTel.TabIndex = 67;
            this.pnlTab_pnlP_lblTel.Text = "Telefon:";
            this.pnlTab_pnlP_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblZusatz
            // 
            this.pnlTab_pnlP_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblZusatz.Location = new System.Drawing.Point(219, 367);
            this.pnlTab_pnlP_lblZusatz.Name = "pnlTab_pnlP_lblZusatz";
            this.pnlTab_pnlP_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblZusatz.Size = new System.Drawing.Size(193, 30);
            this.pnlTab_pnlP_lblZusatz.TabIndex = 60;
            this.pnlTab_pnlP_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlP_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblFax
            // 
            this.pnlTab_pnlP_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblFax.Location = new System.Drawing.Point(16, 367);
            this.pnlTab_pnlP_lblFax.Name = "pnlTab_pnlP_lblFax";
            this.pnlTab_pnlP_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblFax.Size = new System.Drawing.Size(130, 30);
            this.pnlTab_pnlP_lblFax.TabIndex = 64;
            this.pnlTab_pnlP_lblFax.Text = "Fax:";
            this.pnlTab_pnlP_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblOrt
            // 
            this.pnlTab_pnlP_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblOrt.Location = new System.Drawing.Point(120, 69);
            this.pnlTab_pnlP_lblOrt.Name = "pnlTab_pnlP_lblOrt";
            this.pnlTab_pnlP_lblOrt.Size = new System.Drawing.Size(100, 30);
            this.pnlTab_pnlP_lblOrt.TabIndex = 807;
            this.pnlTab_pnlP_lblOrt.Text = "Ort:";
            this.pnlTab_pnlP_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblLand
            // 
            this.pnlTab_pnlP_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblLand.Location = new System.Drawing.Point(379, 69);
            this.pnlTab_pnlP_lblLand.Name = "pnlTab_pnlP_lblLand";
            this.pnlTab_pnlP_lblLand.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlP_lblLand.TabIndex = 61;
            this.pnlTab_pnlP_lblLand.Text = "Land:";
            this.pnlTab_pnlP_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblPLZ
            // 
            this.pnlTab_pnlP_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblPLZ.Location = new System.Drawing.Point(16, 69);
            this.pnlTab_pnlP_lblPLZ.Name = "pnlTab_pnlP_lblPLZ";
            this.pnlTab_pnlP_lblPLZ.Size = new System.Drawing.Size(98, 30);
            this.pnlTab_pnlP_lblPLZ.TabIndex = 65;
            this.pnlTab_pnlP_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlP_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtTitel
            // 
            this.txtTitel.BackColor = System.Drawing.Color.White;
            this.txtTitel.ForeColor = System.Drawing.Color.Navy;
            this.txtTitel.Location = new System.Drawing.Point(173, 42);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Size = new System.Drawing.Size(121, 26);
            this.txtTitel.TabIndex = 2;
            this.txtTitel.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            // 
            // pnlFoto
            // 
            this.pnlFoto.AllowDrop = true;
            this.pnlFoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlFoto.Controls.Add(this.pBoxFoto);
            this.pnlFoto.Location = new System.Drawing.Point(432, 38);
            this.pnlFoto.Name = "pnlFoto";
            this.pnlFoto.Size = new System.Drawing.Size(79, 99);
            this.pnlFoto.TabIndex = 71;
            this.pnlFoto.DragDrop += new System.Windows.Forms.DragEventHandler(this.pnlFoto_DragDrop);
            this.pnlFoto.DragEnter += new System.Windows.Forms.DragEventHandler(this.pnlFoto_DragEnter);
            // 
            // pBoxFoto
            // 
            this.pBoxFoto.AllowDrop = true;
            this.pBoxFoto.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxFoto.BackgroundImage = global::Cyvolor.Properties.Resources.pBoxFoto;
            this.pBoxFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBoxFoto.Location = new System.Drawing.Point(0, 0);
            this.pBoxFoto.Margin = new System.Windows.Forms.Padding(0);
            this.pBoxFoto.Name = "pBoxFoto";
            this.pBoxFoto.Size = new System.Drawing.Size(76, 96);
            this.pBoxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFoto.TabIndex = 72;
            this.pBoxFoto.TabStop = false;
            this.pBoxFoto.DragDrop += new System.Windows.Forms.DragEventHandler(this.pBoxFoto_DragDrop);
            this.pBoxFoto.DragEnter += new System.Windows.Forms.DragEventHandler(this.pBoxFoto_DragEnter);
            this.pBoxFoto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxFoto_MouseDown);
            this.pBoxFoto.MouseEnter += new System.EventHandler(this.pBoxFoto_MouseEnter);
            this.pBoxFoto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxFoto_MouseMove);
            // 
            // pnlPersEdit_bgwLaden
            // 
            this.pnlPersEdit_bgwLaden.WorkerReportsProgress = true;
            this.pnlPersEdit_bgwLaden.WorkerSupportsCancellation = true;
            this.pnlPersEdit_bgwLaden.DoWork += new System.ComponentModel.DoWorkEventHandler(this.pnlPersEdit_bgwLaden_DoWork);
            // 
            // lblGeburtstag
            // 
            this.lblGeburtstag.BackColor = System.Drawing.Color.Transparent;
            this.lblGeburtstag.ForeColor = System.Drawing.Color.Navy;
            this.lblGeburtstag.Location = new System.Drawing.Point(299, 12);
            this.lblGeburtstag.Name = "lblGeburtstag";
            this.lblGeburtstag.Size = new System.Drawing.Size(159, 30);
            this.lblGeburtstag.TabIndex = 75;
            this.lblGeburtstag.Text = "Geburtstag:";
            this.lblGeburtstag.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mtxtGeburtstag
            // 
            this.mtxtGeburtstag.BackColor = System.Drawing.Color.White;
            this.mtxtGeburtstag.ForeColor = System.Drawing.Color.Navy;
            this.mtxtGeburtstag.Location = new System.Drawing.Point(300, 42);
            this.mtxtGeburtstag.Mask = "00/00/0000";
            this.mtxtGeburtstag.Name = "mtxtGeburtstag";
            this.mtxtGeburtstag.Size = new System.Drawing.Size(122, 26);
            this.mtxtGeburtstag.TabIndex = 5;
            this.mtxtGeburtstag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mtxtGeburtstag.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged_txt);
            this.mtxtGeburtstag.ValidatingType = typeof(System.DateTime);
            // 
            // dgvDokus
            // 
            this.dgvDokus.AllowDrop = true;
            this.dgvDokus.AllowUserToAddRows = false;
            this.dgvDokus.AllowUserToDeleteRows = false;
            this.dgvDokus.AllowUserToResizeColumns = false;
            this.dgvDokus.AllowUserToResizeRows = false;
            this.dgvDokus.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDokus.BackgroundColor = System.Drawing.Color.White;
            this.dgvDokus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDokus.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDokus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDokus.ColumnHeadersVisible = false;
            this.dgvDokus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pnlLsgE_dgvDokus_colID,
            this.pnlLsgE_dgvDokus_colIco,
            this.pnlLsgE_dgvDokus_colName,
            this.pnlLsgE_dgvDokus_colPfad,
            this.pnlLsgE_dgvDokus_colACL});
            this.dgvDokus.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvDokus.Location = new System.Drawing.Point(246, 376);
            this.dgvDokus.MultiSelect = false;
            this.dgvDokus.Name = "dgvDokus";
            this.dgvDokus.RowHeadersVisible = false;
            this.dgvDokus.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvDokus.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDokus.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvDokus.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvDokus.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvDokus.RowTemplate.Height = 18;
            this.dgvDokus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvDokus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDokus.Size = new System.Drawing.Size(266, 182);
            this.dgvDokus.TabIndex = 7;
            this.dgvDokus.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDokus_CellContentDoubleClick);
            this.dgvDokus.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDokus_CellValueChanged);
            this.dgvDokus.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvDokus_RowsAdded);
            this.dgvDokus.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvDokus_RowsRemoved);
            this.dgvDokus.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgvDokus_DragDrop);
            this.dgvDokus.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvDokus_DragEnter);
            this.dgvDokus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDokus_KeyDown);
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
            this.pnlLsgE_dgvDokus_colIco.HeaderText = "";
            this.pnlLsgE_dgvDokus_colIco.Name = "pnlLsgE_dgvDokus_colIco";
            this.pnlLsgE_dgvDokus_colIco.ReadOnly = true;
            this.pnlLsgE_dgvDokus_colIco.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlLsgE_dgvDokus_colIco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pnlLsgE_dgvDokus_colIco.Width = 20;
            // 
            // pnlLsgE_dgvDokus_colName
            // 
            this.pnlLsgE_dgvDokus_colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlLsgE_dgvDokus_colName.HeaderText = "";
            this.pnlLsgE_dgvDokus_colName.Name = "pnlLsgE_dgvDokus_colName";
            this.pnlLsgE_dgvDokus_colName.ReadOnly = true;
            this.pnlLsgE_dgvDokus_colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlLsgE_dgvDokus_colPfad
            // 
            this.pnlLsgE_dgvDokus_colPfad.HeaderText = "";
            this.pnlLsgE_dgvDokus_colPfad.Name = "pnlLsgE_dgvDokus_colPfad";
            this.pnlLsgE_dgvDokus_colPfad.Visible = false;
            // 
            // pnlLsgE_dgvDokus_colACL
            // 
            this.pnlLsgE_dgvDokus_colACL.HeaderText = "";
            this.pnlLsgE_dgvDokus_colACL.Name = "pnlLsgE_dgvDokus_colACL";
            this.pnlLsgE_dgvDokus_colACL.Visible = false;
            // 
            // chkListGroups
            // 
            this.chkListGroups.BackColor = System.Drawing.Color.White;
            this.chkListGroups.CheckOnClick = true;
            this.chkListGroups.ColumnWidth = 200;
            this.chkListGroups.ForeColor = System.Drawing.Color.Navy;
            this.chkListGroups.FormattingEnabled = true;
            this.chkListGroups.IntegralHeight = false;
            this.chkListGroups.Location = new System.Drawing.Point(38, 420);
            this.chkListGroups.Name = "chkListGroups";
            this.chkListGroups.Size = new System.Drawing.Size(199, 138);
            this.chkListGroups.TabIndex = 922;
            this.chkListGroups.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListGroups_ItemCheck);
            // 
            // chkListGroupsADM
            // 
            this.chkListGroupsADM.BackColor = System.Drawing.Color.White;
            this.chkListGroupsADM.CheckOnClick = true;
            this.chkListGroupsADM.ColumnWidth = 200;
            this.chkListGroupsADM.ForeColor = System.Drawing.Color.Navy;
            this.chkListGroupsADM.FormattingEnabled = true;
            this.chkListGroupsADM.IntegralHeight = false;
            this.chkListGroupsADM.Items.AddRange(new object[] {
            "Administratoren",
            "Alle"});
            this.chkListGroupsADM.Location = new System.Drawing.Point(38, 376);
            this.chkListGroupsADM.Name = "chkListGroupsADM";
            this.chkListGroupsADM.Size = new System.Drawing.Size(199, 44);
            this.chkListGroupsADM.TabIndex = 924;
            this.chkListGroupsADM.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListGroupsADM_ItemCheck);
            // 
            // pnlACL_lblFreigegeben
            // 
            this.pnlACL_lblFreigegeben.Location = new System.Drawing.Point(37, 345);
            this.pnlACL_lblFreigegeben.Name = "pnlACL_lblFreigegeben";
            this.pnlACL_lblFreigegeben.Size = new System.Drawing.Size(160, 30);
            this.pnlACL_lblFreigegeben.TabIndex = 922;
            this.pnlACL_lblFreigegeben.Text = "freigegeben für:";
            this.pnlACL_lblFreigegeben.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Edit";
            this.dataGridViewImageColumn1.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn2.HeaderText = "Del";
            this.dataGridViewImageColumn2.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            // 
            // pnlVorlage_pBoxVorlage
            // 
            this.pnlVorlage_pBoxVorlage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVorlage_pBoxVorlage.Enabled = false;
            this.pnlVorlage_pBoxVorlage.Image = global::Cyvolor.Properties.Resources.Play_24;
            this.pnlVorlage_pBoxVorlage.Location = new System.Drawing.Point(1104, -1);
            this.pnlVorlage_pBoxVorlage.Name = "pnlVorlage_pBoxVorlage";
            this.pnlVorlage_pBoxVorlage.Size = new System.Drawing.Size(30, 30);
            this.pnlVorlage_pBoxVorlage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlVorlage_pBoxVorlage.TabIndex = 927;
            this.pnlVorlage_pBoxVorlage.TabStop = false;
            this.pnlVorlage_pBoxVorlage.Visible = false;
            this.pnlVorlage_pBoxVorlage.Click += new System.EventHandler(this.pnlVorlage_pBoxVorlage_Click);
            // 
            // pBoxDocProperties
            // 
            this.pBoxDocProperties.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDocProperties.Image = global::Cyvolor.Properties.Resources.FileInformation_16;
            this.pBoxDocProperties.Location = new System.Drawing.Point(518, 472);
            this.pBoxDocProperties.Name = "pBoxDocProperties";
            this.pBoxDocProperties.Size = new System.Drawing.Size(30, 30);
            this.pBoxDocProperties.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDocProperties.TabIndex = 925;
            this.pBoxDocProperties.TabStop = false;
            this.pBoxDocProperties.Click += new System.EventHandler(this.pBoxDocProperties_Click);
            this.pBoxDocProperties.MouseEnter += new System.EventHandler(this.pBoxDocProperties_MouseEnter);
            this.pBoxDocProperties.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxFotoNew
            // 
            this.pBoxFotoNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFotoNew.Image = ((System.Drawing.Image)(resources.GetObject("pBoxFotoNew.Image")));
            this.pBoxFotoNew.Location = new System.Drawing.Point(518, 41);
            this.pBoxFotoNew.Name = "pBoxFotoNew";
            this.pBoxFotoNew.Size = new System.Drawing.Size(30, 30);
            this.pBoxFotoNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFotoNew.TabIndex = 80;
            this.pBoxFotoNew.TabStop = false;
            this.pBoxFotoNew.Click += new System.EventHandler(this.pBoxFotoNew_Click);
            this.pBoxFotoNew.MouseEnter += new System.EventHandler(this.pBoxFotoNew_MouseEnter);
            this.pBoxFotoNew.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxFotoDel
            // 
            this.pBoxFotoDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFotoDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pBoxFotoDel.Location = new System.Drawing.Point(518, 73);
            this.pBoxFotoDel.Name = "pBoxFotoDel";
            this.pBoxFotoDel.Size = new System.Drawing.Size(30, 30);
            this.pBoxFotoDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFotoDel.TabIndex = 81;
            this.pBoxFotoDel.TabStop = false;
            this.pBoxFotoDel.Click += new System.EventHandler(this.pBoxFotoDel_Click);
            this.pBoxFotoDel.MouseEnter += new System.EventHandler(this.pBoxFotoDel_MouseEnter);
            this.pBoxFotoDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxDocShow
            // 
            this.pBoxDocShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDocShow.Location = new System.Drawing.Point(518, 440);
            this.pBoxDocShow.Name = "pBoxDocShow";
            this.pBoxDocShow.Size = new System.Drawing.Size(30, 30);
            this.pBoxDocShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDocShow.TabIndex = 82;
            this.pBoxDocShow.TabStop = false;
            this.pBoxDocShow.Click += new System.EventHandler(this.pBoxDocShow_Click);
            this.pBoxDocShow.MouseEnter += new System.EventHandler(this.pBoxDocShow_MouseEnter);
            this.pBoxDocShow.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxGrpShow
            // 
            this.pBoxGrpShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxGrpShow.Location = new System.Drawing.Point(518, 249);
            this.pBoxGrpShow.Name = "pBoxGrpShow";
            this.pBoxGrpShow.Size = new System.Drawing.Size(30, 30);
            this.pBoxGrpShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxGrpShow.TabIndex = 83;
            this.pBoxGrpShow.TabStop = false;
            this.pBoxGrpShow.Click += new System.EventHandler(this.pBoxGrpShow_Click);
            this.pBoxGrpShow.MouseEnter += new System.EventHandler(this.pBoxGrpShow_MouseEnter);
            this.pBoxGrpShow.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxDocNew
            // 
            this.pBoxDocNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDocNew.Image = ((System.Drawing.Image)(resources.GetObject("pBoxDocNew.Image")));
            this.pBoxDocNew.Location = new System.Drawing.Point(518, 376);
            this.pBoxDocNew.Name = "pBoxDocNew";
            this.pBoxDocNew.Size = new System.Drawing.Size(30, 30);
            this.pBoxDocNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDocNew.TabIndex = 84;
            this.pBoxDocNew.TabStop = false;
            this.pBoxDocNew.Click += new System.EventHandler(this.pBoxDocNew_Click);
            this.pBoxDocNew.MouseEnter += new System.EventHandler(this.pBoxDocNew_MouseEnter);
            this.pBoxDocNew.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxDocDel
            // 
            this.pBoxDocDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDocDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pBoxDocDel.Location = new System.Drawing.Point(518, 408);
            this.pBoxDocDel.Name = "pBoxDocDel";
            this.pBoxDocDel.Size = new System.Drawing.Size(30, 30);
            this.pBoxDocDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDocDel.TabIndex = 85;
            this.pBoxDocDel.TabStop = false;
            this.pBoxDocDel.Click += new System.EventHandler(this.pBoxDocDel_Click);
            this.pBoxDocDel.MouseEnter += new System.EventHandler(this.pBoxDocDel_MouseEnter);
            this.pBoxDocDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxGrpNew
            // 
            this.pBoxGrpNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxGrpNew.Image = ((System.Drawing.Image)(resources.GetObject("pBoxGrpNew.Image")));
            this.pBoxGrpNew.Location = new System.Drawing.Point(518, 185);
            this.pBoxGrpNew.Name = "pBoxGrpNew";
            this.pBoxGrpNew.Size = new System.Drawing.Size(30, 30);
            this.pBoxGrpNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxGrpNew.TabIndex = 86;
            this.pBoxGrpNew.TabStop = false;
            this.pBoxGrpNew.Click += new System.EventHandler(this.pBoxGrpNew_Click);
            this.pBoxGrpNew.MouseEnter += new System.EventHandler(this.pBoxGrpNew_MouseEnter);
            this.pBoxGrpNew.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxGrpDel
            // 
            this.pBoxGrpDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxGrpDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pBoxGrpDel.Location = new System.Drawing.Point(518, 217);
            this.pBoxGrpDel.Name = "pBoxGrpDel";
            this.pBoxGrpDel.Size = new System.Drawing.Size(30, 30);
            this.pBoxGrpDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxGrpDel.TabIndex = 87;
            this.pBoxGrpDel.TabStop = false;
            this.pBoxGrpDel.Click += new System.EventHandler(this.pBoxGrpDel_Click);
            this.pBoxGrpDel.MouseEnter += new System.EventHandler(this.pBoxGrpDel_MouseEnter);
            this.pBoxGrpDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxFotoZoomMinus
            // 
            this.pBoxFotoZoomMinus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFotoZoomMinus.Image = global::Cyvolor.Properties.Resources.Zoom_Out_16;
            this.pBoxFotoZoomMinus.Location = new System.Drawing.Point(478, 136);
            this.pBoxFotoZoomMinus.Name = "pBoxFotoZoomMinus";
            this.pBoxFotoZoomMinus.Size = new System.Drawing.Size(30, 30);
            this.pBoxFotoZoomMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFotoZoomMinus.TabIndex = 78;
            this.pBoxFotoZoomMinus.TabStop = false;
            this.pBoxFotoZoomMinus.Click += new System.EventHandler(this.pBoxFotoZoomMinus_Click);
            this.pBoxFotoZoomMinus.MouseEnter += new System.EventHandler(this.pBoxFotoZoomMinus_MouseEnter);
            this.pBoxFotoZoomMinus.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxFotoZoomPlus
            // 
            this.pBoxFotoZoomPlus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFotoZoomPlus.Image = global::Cyvolor.Properties.Resources.Zoom_In_16;
            this.pBoxFotoZoomPlus.Location = new System.Drawing.Point(436, 136);
            this.pBoxFotoZoomPlus.Name = "pBoxFotoZoomPlus";
            this.pBoxFotoZoomPlus.Size = new System.Drawing.Size(30, 30);
            this.pBoxFotoZoomPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFotoZoomPlus.TabIndex = 79;
            this.pBoxFotoZoomPlus.TabStop = false;
            this.pBoxFotoZoomPlus.Click += new System.EventHandler(this.pBoxFotoZoomPlus_Click);
            this.pBoxFotoZoomPlus.MouseEnter += new System.EventHandler(this.pBoxFotoZoomPlus_MouseEnter);
            this.pBoxFotoZoomPlus.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlPersEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pnlVorlage_pBoxVorlage);
            this.Controls.Add(this.pBoxDocProperties);
            this.Controls.Add(this.chkListGroups);
            this.Controls.Add(this.chkListGroupsADM);
            this.Controls.Add(this.pnlVorlage_cboVorlage);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.pBoxFotoNew);
            this.Controls.Add(this.pBoxFotoDel);
            this.Controls.Add(this.pBoxDocShow);
            this.Controls.Add(this.pBoxGrpShow);
            this.Controls.Add(this.pBoxDocNew);
            this.Controls.Add(this.pBoxDocDel);
            this.Controls.Add(this.pBoxGrpNew);
            this.Controls.Add(this.pBoxGrpDel);
            this.Controls.Add(this.txtTitel);
            this.Controls.Add(this.dgvGruppen);
            this.Controls.Add(this.txtBemerkungen);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cboAnrede);
            this.Controls.Add(this.pnlFoto);
            this.Controls.Add(this.mtxtGeburtstag);
            this.Controls.Add(this.dgvDokus);
            this.Controls.Add(this.pBoxFotoZoomMinus);
            this.Controls.Add(this.pBoxFotoZoomPlus);
            this.Controls.Add(this.pnlACL_lblFreigegeben);
            this.Controls.Add(this.lblDokus);
            this.Controls.Add(this.lblGruppen);
            this.Controls.Add(this.lblBemerkungen);
            this.Controls.Add(this.lblAnrede);
            this.Controls.Add(this.lblVorname);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pnlTab_pnlD);
            this.Controls.Add(this.pnlTab_pnlP);
            this.Controls.Add(this.pnlTab_pnlH);
            this.Controls.Add(this.pnlVorlage_lblVorlage);
            this.Controls.Add(this.lblGeburtstag);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlPersEdit";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlPersEdit_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPersEdit_Paint);
            this.Resize += new System.EventHandler(this.pnlPersEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).EndInit();
            this.pnlTab.ResumeLayout(false);
            this.pnlTab_pnlD.ResumeLayout(false);
            this.pnlTab_pnlD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelMDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMailD)).EndInit();
            this.pnlTab_pnlH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).EndInit();
            this.pnlTab_pnlP.ResumeLayout(false);
            this.pnlTab_pnlP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMailDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelMDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTelP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxTelDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMailP)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVorlage_pBoxVorlage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGrpShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDocDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGrpNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGrpDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoZoomMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFotoZoomPlus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
	}
}
