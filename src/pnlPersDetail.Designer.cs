namespace Cyvolor
{
    partial class pnlPersDetail
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlPersDetail));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTab_pnlD_txtHomepage = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtAbt = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtFa = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtFax = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_lblTelMobil = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblMail = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFax = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblAbt = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFa = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_txtPosition = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_lblPosition = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_txtOrt = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtPLZ = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseNr = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasse = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_lblPLZ = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblRaum = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_txtLand = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlD = new System.Windows.Forms.Panel();
            this.pnlTab_pnlD_grpUnten = new System.Windows.Forms.GroupBox();
            this.pnlTab_pnlD_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_pBoxMail = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_cboTelMobil = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboTel = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboMail = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_pBoxCopyTel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxCopyMobil = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxCopyMail = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterD = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterP = new System.Windows.Forms.Label();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.z_lbl_pBoxUserGroupsH = new System.Windows.Forms.Label();
            this.z_lbl_pBoxUserGroupsV = new System.Windows.Forms.Label();
            this.pBox_Secure = new System.Windows.Forms.PictureBox();
            this.z_lblTabreiterPrivatV = new System.Windows.Forms.Label();
            this.z_lblTabreiterGeschaeftV = new System.Windows.Forms.Label();
            this.z_lblTabreiterPrivatH = new System.Windows.Forms.Label();
            this.z_lblTabreiterGeschaeftH = new System.Windows.Forms.Label();
            this.pnlTab_Grundlinie = new System.Windows.Forms.Label();
            this.pnlTab_pnlP = new System.Windows.Forms.Panel();
            this.pnlTab_pnlP_grpUnten = new System.Windows.Forms.GroupBox();
            this.pnlTab_pnlP_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_pBoxCopyMail = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxCopyMobil = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxCopyTel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlP_pBoxMail = new System.Windows.Forms.PictureBox();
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
            this.pnlTab_pnlP_lblStrasseZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblPLZ = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblMail = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblTelMobil = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlP_lblFax = new System.Windows.Forms.Label();
            this.lblOriginal = new System.Windows.Forms.Label();
            this.lblGeaendert = new System.Windows.Forms.Label();
            this.lblErstellt = new System.Windows.Forms.Label();
            this.lblLinie3 = new System.Windows.Forms.Label();
            this.lblThemen = new System.Windows.Forms.Label();
            this.dgvThemen = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblGruppen = new System.Windows.Forms.Label();
            this.dgvGruppen = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBemerkungen = new System.Windows.Forms.TextBox();
            this.pnlTab2_lblTabreiterLst = new System.Windows.Forms.Label();
            this.pnlTab2_lblTabreiterAllg = new System.Windows.Forms.Label();
            this.pnlTab2_pnlLst = new System.Windows.Forms.Panel();
            this.pnlTab2_pnlLst_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab2_pnlLst_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab2_pnlLst_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab2 = new System.Windows.Forms.Panel();
            this.z_lblTabreiterHistorieV = new System.Windows.Forms.Label();
            this.z_lblTabreiterThemenV = new System.Windows.Forms.Label();
            this.z_lblTabreiterAllgemeinV = new System.Windows.Forms.Label();
            this.z_lblTabreiterHistorieH = new System.Windows.Forms.Label();
            this.z_lblTabreiterThemenH = new System.Windows.Forms.Label();
            this.z_lblTabreiterAllgemeinH = new System.Windows.Forms.Label();
            this.pBoxHistoryChanged = new System.Windows.Forms.PictureBox();
            this.pnlTab2_lblTabreiterHst = new System.Windows.Forms.Label();
            this.pnlTab2_Grundlinie = new System.Windows.Forms.Label();
            this.pBoxLocked = new System.Windows.Forms.PictureBox();
            this.lblLocked = new System.Windows.Forms.Label();
            this.pnlTab2_pnlAllg = new System.Windows.Forms.Panel();
            this.txtKontaktAnrede = new System.Windows.Forms.TextBox();
            this.txtGeburtstag = new System.Windows.Forms.TextBox();
            this.txtKontaktName = new System.Windows.Forms.TextBox();
            this.pnlTab2_pnlAllg_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab2_pnlAllg_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab2_pnlAllg_RahmenLinks = new System.Windows.Forms.Label();
            this.pBoxDSLog = new System.Windows.Forms.PictureBox();
            this.pBoxFoto = new System.Windows.Forms.PictureBox();
            this.lblDSLog = new System.Windows.Forms.Label();
            this.dgvDokus = new System.Windows.Forms.DataGridView();
            this.dgvDokus_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDokus_colIco = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvDokus_colName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvDokus_colPfad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDokus_colACL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDokus_colGo = new System.Windows.Forms.DataGridViewImageColumn();
            this.lblDokus = new System.Windows.Forms.Label();
            this.lblBemerkungen = new System.Windows.Forms.Label();
            this.pnlTab2_pnlHst = new System.Windows.Forms.Panel();
            this.pnlTab2_pnlHst_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab2_pnlHst_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab2_pnlHst_RahmenLinks = new System.Windows.Forms.Label();
            this.pBoxHistorieLocked = new System.Windows.Forms.PictureBox();
            this.pBoxHistorieRefresh = new System.Windows.Forms.PictureBox();
            this.pBoxHistorieSafe = new System.Windows.Forms.PictureBox();
            this.pBoxHistorieNew = new System.Windows.Forms.PictureBox();
            this.dgvHistorie = new System.Windows.Forms.DataGridView();
            this.dgvHistorie_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHistorie_colEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvHistorie_colDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.pBoxFavorit = new System.Windows.Forms.PictureBox();
            this.cmsDateiAktionen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDateiAktionen_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_Safe = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_SafeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_Sent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_SentAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDateiAktionen_Eigenschaften = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.pBoxOriginal = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxCopyTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxCopyMobil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxCopyMail)).BeginInit();
            this.pnlTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Secure)).BeginInit();
            this.pnlTab_pnlP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxCopyMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxCopyMobil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxCopyTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).BeginInit();
            this.pnlTab2_pnlLst.SuspendLayout();
            this.pnlTab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistoryChanged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLocked)).BeginInit();
            this.pnlTab2_pnlAllg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDSLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokus)).BeginInit();
            this.pnlTab2_pnlHst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFavorit)).BeginInit();
            this.cmsDateiAktionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxOriginal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTab_pnlD_txtHomepage
            // 
            this.pnlTab_pnlD_txtHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtHomepage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlD_txtHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtHomepage.Location = new System.Drawing.Point(17, 291);
            this.pnlTab_pnlD_txtHomepage.Name = "pnlTab_pnlD_txtHomepage";
            this.pnlTab_pnlD_txtHomepage.ReadOnly = true;
            this.pnlTab_pnlD_txtHomepage.Size = new System.Drawing.Size(319, 26);
            this.pnlTab_pnlD_txtHomepage.TabIndex = 7;
            this.pnlTab_pnlD_txtHomepage.Tag = "false";
            this.pnlTab_pnlD_txtHomepage.Click += new System.EventHandler(this.pnlTab_pnlD_txtHomepage_Click);
            this.pnlTab_pnlD_txtHomepage.TextChanged += new System.EventHandler(this.pnlTab_pnlD_txtHomepage_TextChanged);
            // 
            // pnlTab_pnlD_txtZusatz
            // 
            this.pnlTab_pnlD_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtZusatz.Location = new System.Drawing.Point(282, 101);
            this.pnlTab_pnlD_txtZusatz.Name = "pnlTab_pnlD_txtZusatz";
            this.pnlTab_pnlD_txtZusatz.ReadOnly = true;
            this.pnlTab_pnlD_txtZusatz.Size = new System.Drawing.Size(258, 26);
            this.pnlTab_pnlD_txtZusatz.TabIndex = 14;
            this.pnlTab_pnlD_txtZusatz.Tag = "false";
            // 
            // pnlTab_pnlD_txtAbt
            // 
            this.pnlTab_pnlD_txtAbt.AcceptsReturn = true;
            this.pnlTab_pnlD_txtAbt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtAbt.Location = new System.Drawing.Point(282, 38);
            this.pnlTab_pnlD_txtAbt.Name = "pnlTab_pnlD_txtAbt";
            this.pnlTab_pnlD_txtAbt.ReadOnly = true;
            this.pnlTab_pnlD_txtAbt.Size = new System.Drawing.Size(258, 26);
            this.pnlTab_pnlD_txtAbt.TabIndex = 9;
            this.pnlTab_pnlD_txtAbt.Tag = "false";
            // 
            // pnlTab_pnlD_txtFa
            // 
            this.pnlTab_pnlD_txtFa.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtFa.Location = new System.Drawing.Point(17, 38);
            this.pnlTab_pnlD_txtFa.Name = "pnlTab_pnlD_txtFa";
            this.pnlTab_pnlD_txtFa.ReadOnly = true;
            this.pnlTab_pnlD_txtFa.Size = new System.Drawing.Size(260, 26);
            this.pnlTab_pnlD_txtFa.TabIndex = 0;
            this.pnlTab_pnlD_txtFa.Tag = "false";
            // 
            // pnlTab_pnlD_txtFax
            // 
            this.pnlTab_pnlD_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtFax.Location = new System.Drawing.Point(340, 291);
            this.pnlTab_pnlD_txtFax.Name = "pnlTab_pnlD_txtFax";
            this.pnlTab_pnlD_txtFax.ReadOnly = true;
            this.pnlTab_pnlD_txtFax.Size = new System.Drawing.Size(200, 26);
            this.pnlTab_pnlD_txtFax.TabIndex = 13;
            this.pnlTab_pnlD_txtFax.Tag = "false";
            // 
            // pnlTab_pnlD_lblTelMobil
            // 
            this.pnlTab_pnlD_lblTelMobil.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblTelMobil.Location = new System.Drawing.Point(282, 389);
            this.pnlTab_pnlD_lblTelMobil.Name = "pnlTab_pnlD_lblTelMobil";
            this.pnlTab_pnlD_lblTelMobil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTelMobil.Size = new System.Drawing.Size(207, 30);
            this.pnlTab_pnlD_lblTelMobil.TabIndex = 771;
            this.pnlTab_pnlD_lblTelMobil.Text = "Telefon Mobil (0):";
            this.pnlTab_pnlD_lblTelMobil.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblTel
            // 
            this.pnlTab_pnlD_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblTel.Location = new System.Drawing.Point(16, 389);
            this.pnlTab_pnlD_lblTel.Name = "pnlTab_pnlD_lblTel";
            this.pnlTab_pnlD_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTel.Size = new System.Drawing.Size(207, 30);
            this.pnlTab_pnlD_lblTel.TabIndex = 768;
            this.pnlTab_pnlD_lblTel.Text = "Telefon (0):";
            this.pnlTab_pnlD_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblMail
            // 
            this.pnlTab_pnlD_lblMail.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblMail.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblMail.Location = new System.Drawing.Point(16, 325);
            this.pnlTab_pnlD_lblMail.Name = "pnlTab_pnlD_lblMail";
            this.pnlTab_pnlD_lblMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblMail.Size = new System.Drawing.Size(223, 30);
            this.pnlTab_pnlD_lblMail.TabIndex = 765;
            this.pnlTab_pnlD_lblMail.Text = "Mail (0):";
            this.pnlTab_pnlD_lblMail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFax
            // 
            this.pnlTab_pnlD_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblFax.Location = new System.Drawing.Point(339, 261);
            this.pnlTab_pnlD_lblFax.Name = "pnlTab_pnlD_lblFax";
            this.pnlTab_pnlD_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFax.Size = new System.Drawing.Size(149, 30);
            this.pnlTab_pnlD_lblFax.TabIndex = 766;
            this.pnlTab_pnlD_lblFax.Text = "Fax:";
            this.pnlTab_pnlD_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblZusatz
            // 
            this.pnlTab_pnlD_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblZusatz.Location = new System.Drawing.Point(281, 71);
            this.pnlTab_pnlD_lblZusatz.Name = "pnlTab_pnlD_lblZusatz";
            this.pnlTab_pnlD_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblZusatz.Size = new System.Drawing.Size(200, 30);
            this.pnlTab_pnlD_lblZusatz.TabIndex = 774;
            this.pnlTab_pnlD_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlD_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblAbt
            // 
            this.pnlTab_pnlD_lblAbt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblAbt.Location = new System.Drawing.Point(281, 8);
            this.pnlTab_pnlD_lblAbt.Name = "pnlTab_pnlD_lblAbt";
            this.pnlTab_pnlD_lblAbt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblAbt.Size = new System.Drawing.Size(244, 30);
            this.pnlTab_pnlD_lblAbt.TabIndex = 764;
            this.pnlTab_pnlD_lblAbt.Text = "Abteilung:";
            this.pnlTab_pnlD_lblAbt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFa
            // 
            this.pnlTab_pnlD_lblFa.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblFa.Location = new System.Drawing.Point(16, 8);
            this.pnlTab_pnlD_lblFa.Name = "pnlTab_pnlD_lblFa";
            this.pnlTab_pnlD_lblFa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFa.Size = new System.Drawing.Size(150, 30);
            this.pnlTab_pnlD_lblFa.TabIndex = 763;
            this.pnlTab_pnlD_lblFa.Text = "Firma:";
            this.pnlTab_pnlD_lblFa.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblHomepage
            // 
            this.pnlTab_pnlD_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblHomepage.Location = new System.Drawing.Point(16, 261);
            this.pnlTab_pnlD_lblHomepage.Name = "pnlTab_pnlD_lblHomepage";
            this.pnlTab_pnlD_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblHomepage.Size = new System.Drawing.Size(240, 30);
            this.pnlTab_pnlD_lblHomepage.TabIndex = 784;
            this.pnlTab_pnlD_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlD_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_txtPosition
            // 
            this.pnlTab_pnlD_txtPosition.AcceptsReturn = true;
            this.pnlTab_pnlD_txtPosition.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtPosition.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtPosition.Location = new System.Drawing.Point(17, 101);
            this.pnlTab_pnlD_txtPosition.Name = "pnlTab_pnlD_txtPosition";
            this.pnlTab_pnlD_txtPosition.ReadOnly = true;
            this.pnlTab_pnlD_txtPosition.Size = new System.Drawing.Size(260, 26);
            this.pnlTab_pnlD_txtPosition.TabIndex = 10;
            this.pnlTab_pnlD_txtPosition.Tag = "false";
            // 
            // pnlTab_pnlD_lblPosition
            // 
            this.pnlTab_pnlD_lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPosition.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblPosition.Location = new System.Drawing.Point(16, 71);
            this.pnlTab_pnlD_lblPosition.Name = "pnlTab_pnlD_lblPosition";
            this.pnlTab_pnlD_lblPosition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblPosition.Size = new System.Drawing.Size(149, 30);
            this.pnlTab_pnlD_lblPosition.TabIndex = 793;
            this.pnlTab_pnlD_lblPosition.Text = "Position:";
            this.pnlTab_pnlD_lblPosition.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_txtOrt
            // 
            this.pnlTab_pnlD_txtOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtOrt.Location = new System.Drawing.Point(121, 228);
            this.pnlTab_pnlD_txtOrt.Name = "pnlTab_pnlD_txtOrt";
            this.pnlTab_pnlD_txtOrt.ReadOnly = true;
            this.pnlTab_pnlD_txtOrt.Size = new System.Drawing.Size(255, 26);
            this.pnlTab_pnlD_txtOrt.TabIndex = 2;
            this.pnlTab_pnlD_txtOrt.Tag = "false";
            // 
            // pnlTab_pnlD_txtPLZ
            // 
            this.pnlTab_pnlD_txtPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtPLZ.Location = new System.Drawing.Point(17, 228);
            this.pnlTab_pnlD_txtPLZ.Name = "pnlTab_pnlD_txtPLZ";
            this.pnlTab_pnlD_txtPLZ.ReadOnly = true;
            this.pnlTab_pnlD_txtPLZ.Size = new System.Drawing.Size(100, 26);
            this.pnlTab_pnlD_txtPLZ.TabIndex = 1;
            this.pnlTab_pnlD_txtPLZ.Tag = "false";
            // 
            // pnlTab_pnlD_txtStrasseNr
            // 
            this.pnlTab_pnlD_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlD_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseNr.Location = new System.Drawing.Point(331, 165);
            this.pnlTab_pnlD_txtStrasseNr.Name = "pnlTab_pnlD_txtStrasseNr";
            this.pnlTab_pnlD_txtStrasseNr.ReadOnly = true;
            this.pnlTab_pnlD_txtStrasseNr.Size = new System.Drawing.Size(55, 26);
            this.pnlTab_pnlD_txtStrasseNr.TabIndex = 5;
            this.pnlTab_pnlD_txtStrasseNr.Tag = "false";
            // 
            // pnlTab_pnlD_txtStrasseZusatz
            // 
            this.pnlTab_pnlD_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseZusatz.Location = new System.Drawing.Point(390, 165);
            this.pnlTab_pnlD_txtStrasseZusatz.Name = "pnlTab_pnlD_txtStrasseZusatz";
            this.pnlTab_pnlD_txtStrasseZusatz.ReadOnly = true;
            this.pnlTab_pnlD_txtStrasseZusatz.Size = new System.Drawing.Size(150, 26);
            this.pnlTab_pnlD_txtStrasseZusatz.TabIndex = 6;
            this.pnlTab_pnlD_txtStrasseZusatz.Tag = "false";
            // 
            // pnlTab_pnlD_txtStrasse
            // 
            this.pnlTab_pnlD_txtStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasse.Location = new System.Drawing.Point(17, 165);
            this.pnlTab_pnlD_txtStrasse.Name = "pnlTab_pnlD_txtStrasse";
            this.pnlTab_pnlD_txtStrasse.ReadOnly = true;
            this.pnlTab_pnlD_txtStrasse.Size = new System.Drawing.Size(310, 26);
            this.pnlTab_pnlD_txtStrasse.TabIndex = 4;
            this.pnlTab_pnlD_txtStrasse.Tag = "false";
            // 
            // pnlTab_pnlD_lblPLZ
            // 
            this.pnlTab_pnlD_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblPLZ.Location = new System.Drawing.Point(16, 198);
            this.pnlTab_pnlD_lblPLZ.Name = "pnlTab_pnlD_lblPLZ";
            this.pnlTab_pnlD_lblPLZ.Size = new System.Drawing.Size(98, 30);
            this.pnlTab_pnlD_lblPLZ.TabIndex = 799;
            this.pnlTab_pnlD_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlD_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblRaum
            // 
            this.pnlTab_pnlD_lblRaum.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblRaum.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblRaum.Location = new System.Drawing.Point(389, 135);
            this.pnlTab_pnlD_lblRaum.Name = "pnlTab_pnlD_lblRaum";
            this.pnlTab_pnlD_lblRaum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblRaum.Size = new System.Drawing.Size(136, 30);
            this.pnlTab_pnlD_lblRaum.TabIndex = 801;
            this.pnlTab_pnlD_lblRaum.Text = "Zusatz:";
            this.pnlTab_pnlD_lblRaum.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblStrasse
            // 
            this.pnlTab_pnlD_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblStrasse.Location = new System.Drawing.Point(16, 135);
            this.pnlTab_pnlD_lblStrasse.Name = "pnlTab_pnlD_lblStrasse";
            this.pnlTab_pnlD_lblStrasse.Size = new System.Drawing.Size(221, 30);
            this.pnlTab_pnlD_lblStrasse.TabIndex = 796;
            this.pnlTab_pnlD_lblStrasse.Text = "Straße/Nr.:";
            this.pnlTab_pnlD_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_txtLand
            // 
            this.pnlTab_pnlD_txtLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtLand.Location = new System.Drawing.Point(380, 228);
            this.pnlTab_pnlD_txtLand.Name = "pnlTab_pnlD_txtLand";
            this.pnlTab_pnlD_txtLand.ReadOnly = true;
            this.pnlTab_pnlD_txtLand.Size = new System.Drawing.Size(160, 26);
            this.pnlTab_pnlD_txtLand.TabIndex = 3;
            this.pnlTab_pnlD_txtLand.Tag = "false";
            // 
            // pnlTab_pnlD_lblLand
            // 
            this.pnlTab_pnlD_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblLand.Location = new System.Drawing.Point(379, 198);
            this.pnlTab_pnlD_lblLand.Name = "pnlTab_pnlD_lblLand";
            this.pnlTab_pnlD_lblLand.Size = new System.Drawing.Size(121, 30);
            this.pnlTab_pnlD_lblLand.TabIndex = 803;
            this.pnlTab_pnlD_lblLand.Text = "Land:";
            this.pnlTab_pnlD_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD
            // 
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_grpUnten);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenUnten);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenRechts);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenLinks);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMail);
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
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxCopyTel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxCopyMobil);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxCopyMail);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTelMobil);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblMail);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblRaum);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPosition);
            this.pnlTab_pnlD.Location = new System.Drawing.Point(580, 52);
            this.pnlTab_pnlD.Name = "pnlTab_pnlD";
            this.pnlTab_pnlD.Size = new System.Drawing.Size(550, 500);
            this.pnlTab_pnlD.TabIndex = 804;
            this.pnlTab_pnlD.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_pnlD_Paint);
            // 
            // pnlTab_pnlD_grpUnten
            // 
            this.pnlTab_pnlD_grpUnten.Location = new System.Drawing.Point(17, 464);
            this.pnlTab_pnlD_grpUnten.Name = "pnlTab_pnlD_grpUnten";
            this.pnlTab_pnlD_grpUnten.Size = new System.Drawing.Size(523, 1);
            this.pnlTab_pnlD_grpUnten.TabIndex = 922;
            this.pnlTab_pnlD_grpUnten.TabStop = false;
            // 
            // pnlTab_pnlD_RahmenUnten
            // 
            this.pnlTab_pnlD_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlD_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenUnten.Location = new System.Drawing.Point(1, 499);
            this.pnlTab_pnlD_RahmenUnten.Name = "pnlTab_pnlD_RahmenUnten";
            this.pnlTab_pnlD_RahmenUnten.Size = new System.Drawing.Size(548, 1);
            this.pnlTab_pnlD_RahmenUnten.TabIndex = 917;
            // 
            // pnlTab_pnlD_RahmenRechts
            // 
            this.pnlTab_pnlD_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlD_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenRechts.Location = new System.Drawing.Point(549, 0);
            this.pnlTab_pnlD_RahmenRechts.Name = "pnlTab_pnlD_RahmenRechts";
            this.pnlTab_pnlD_RahmenRechts.Size = new System.Drawing.Size(1, 500);
            this.pnlTab_pnlD_RahmenRechts.TabIndex = 916;
            // 
            // pnlTab_pnlD_RahmenLinks
            // 
            this.pnlTab_pnlD_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlD_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlD_RahmenLinks.Name = "pnlTab_pnlD_RahmenLinks";
            this.pnlTab_pnlD_RahmenLinks.Size = new System.Drawing.Size(1, 500);
            this.pnlTab_pnlD_RahmenLinks.TabIndex = 915;
            // 
            // pnlTab_pnlD_pBoxMail
            // 
            this.pnlTab_pnlD_pBoxMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlD_pBoxMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMail.Image = global::Cyvolor.Properties.Resources.Mail_16;
            this.pnlTab_pnlD_pBoxMail.Location = new System.Drawing.Point(509, 354);
            this.pnlTab_pnlD_pBoxMail.Name = "pnlTab_pnlD_pBoxMail";
            this.pnlTab_pnlD_pBoxMail.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlD_pBoxMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMail.TabIndex = 911;
            this.pnlTab_pnlD_pBoxMail.TabStop = false;
            this.pnlTab_pnlD_pBoxMail.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMail_Click);
            this.pnlTab_pnlD_pBoxMail.MouseEnter += new System.EventHandler(this.pnlTab_pnlD_pBoxMail_MouseEnter);
            this.pnlTab_pnlD_pBoxMail.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_cboTelMobil
            // 
            this.pnlTab_pnlD_cboTelMobil.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboTelMobil.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboTelMobil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboTelMobil.FormattingEnabled = true;
            this.pnlTab_pnlD_cboTelMobil.Location = new System.Drawing.Point(283, 419);
            this.pnlTab_pnlD_cboTelMobil.Name = "pnlTab_pnlD_cboTelMobil";
            this.pnlTab_pnlD_cboTelMobil.Size = new System.Drawing.Size(220, 27);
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
            this.pnlTab_pnlD_cboTel.Location = new System.Drawing.Point(17, 419);
            this.pnlTab_pnlD_cboTel.Name = "pnlTab_pnlD_cboTel";
            this.pnlTab_pnlD_cboTel.Size = new System.Drawing.Size(220, 27);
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
            this.pnlTab_pnlD_cboMail.Location = new System.Drawing.Point(17, 355);
            this.pnlTab_pnlD_cboMail.Name = "pnlTab_pnlD_cboMail";
            this.pnlTab_pnlD_cboMail.Size = new System.Drawing.Size(450, 27);
            this.pnlTab_pnlD_cboMail.TabIndex = 8;
            this.pnlTab_pnlD_cboMail.Tag = "false";
            this.pnlTab_pnlD_cboMail.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlD_cboMail.TextChanged += new System.EventHandler(this.pnlTab_pnlD_cboMail_TextChanged);
            // 
            // pnlTab_pnlD_pBoxCopyTel
            // 
            this.pnlTab_pnlD_pBoxCopyTel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlD_pBoxCopyTel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxCopyTel.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlTab_pnlD_pBoxCopyTel.Location = new System.Drawing.Point(243, 418);
            this.pnlTab_pnlD_pBoxCopyTel.Name = "pnlTab_pnlD_pBoxCopyTel";
            this.pnlTab_pnlD_pBoxCopyTel.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlD_pBoxCopyTel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxCopyTel.TabIndex = 912;
            this.pnlTab_pnlD_pBoxCopyTel.TabStop = false;
            this.pnlTab_pnlD_pBoxCopyTel.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxCopyTel_Click);
            this.pnlTab_pnlD_pBoxCopyTel.MouseEnter += new System.EventHandler(this.pnlTab_pBox_MouseEnter);
            this.pnlTab_pnlD_pBoxCopyTel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxCopyMobil
            // 
            this.pnlTab_pnlD_pBoxCopyMobil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlD_pBoxCopyMobil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxCopyMobil.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlTab_pnlD_pBoxCopyMobil.Location = new System.Drawing.Point(509, 418);
            this.pnlTab_pnlD_pBoxCopyMobil.Name = "pnlTab_pnlD_pBoxCopyMobil";
            this.pnlTab_pnlD_pBoxCopyMobil.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlD_pBoxCopyMobil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxCopyMobil.TabIndex = 913;
            this.pnlTab_pnlD_pBoxCopyMobil.TabStop = false;
            this.pnlTab_pnlD_pBoxCopyMobil.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxCopyMobil_Click);
            this.pnlTab_pnlD_pBoxCopyMobil.MouseEnter += new System.EventHandler(this.pnlTab_pBox_MouseEnter);
            this.pnlTab_pnlD_pBoxCopyMobil.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxCopyMail
            // 
            this.pnlTab_pnlD_pBoxCopyMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlD_pBoxCopyMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxCopyMail.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlTab_pnlD_pBoxCopyMail.Location = new System.Drawing.Point(472, 354);
            this.pnlTab_pnlD_pBoxCopyMail.Name = "pnlTab_pnlD_pBoxCopyMail";
            this.pnlTab_pnlD_pBoxCopyMail.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlD_pBoxCopyMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxCopyMail.TabIndex = 914;
            this.pnlTab_pnlD_pBoxCopyMail.TabStop = false;
            this.pnlTab_pnlD_pBoxCopyMail.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxCopyMail_Click);
            this.pnlTab_pnlD_pBoxCopyMail.MouseEnter += new System.EventHandler(this.pnlTab_pBox_MouseEnter);
            this.pnlTab_pnlD_pBoxCopyMail.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_lblOrt
            // 
            this.pnlTab_pnlD_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblOrt.Location = new System.Drawing.Point(120, 198);
            this.pnlTab_pnlD_lblOrt.Name = "pnlTab_pnlD_lblOrt";
            this.pnlTab_pnlD_lblOrt.Size = new System.Drawing.Size(100, 30);
            this.pnlTab_pnlD_lblOrt.TabIndex = 805;
            this.pnlTab_pnlD_lblOrt.Text = "Ort:";
            this.pnlTab_pnlD_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_lblTabreiterD
            // 
            this.pnlTab_lblTabreiterD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterD.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterD.Location = new System.Drawing.Point(10, 7);
            this.pnlTab_lblTabreiterD.Name = "pnlTab_lblTabreiterD";
            this.pnlTab_lblTabreiterD.Size = new System.Drawing.Size(150, 35);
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
            this.pnlTab_lblTabreiterP.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterP.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterP.Location = new System.Drawing.Point(159, 7);
            this.pnlTab_lblTabreiterP.Name = "pnlTab_lblTabreiterP";
            this.pnlTab_lblTabreiterP.Size = new System.Drawing.Size(110, 35);
            this.pnlTab_lblTabreiterP.TabIndex = 806;
            this.pnlTab_lblTabreiterP.Tag = "False";
            this.pnlTab_lblTabreiterP.Text = "Privat";
            this.pnlTab_lblTabreiterP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterP.Click += new System.EventHandler(this.pnlTab_lblTabreiterP_Click);
            this.pnlTab_lblTabreiterP.Paint += new System.Windows.Forms.PaintEventHandler(this.lblTabreiterP_Paint);
            this.pnlTab_lblTabreiterP.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterP.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab
            // 
            this.pnlTab.Controls.Add(this.z_lbl_pBoxUserGroupsH);
            this.pnlTab.Controls.Add(this.z_lbl_pBoxUserGroupsV);
            this.pnlTab.Controls.Add(this.pBox_Secure);
            this.pnlTab.Controls.Add(this.z_lblTabreiterPrivatV);
            this.pnlTab.Controls.Add(this.z_lblTabreiterGeschaeftV);
            this.pnlTab.Controls.Add(this.z_lblTabreiterPrivatH);
            this.pnlTab.Controls.Add(this.z_lblTabreiterGeschaeftH);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterD);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterP);
            this.pnlTab.Controls.Add(this.pnlTab_Grundlinie);
            this.pnlTab.Location = new System.Drawing.Point(580, 11);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(550, 41);
            this.pnlTab.TabIndex = 807;
            // 
            // z_lbl_pBoxUserGroupsH
            // 
            this.z_lbl_pBoxUserGroupsH.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.z_lbl_pBoxUserGroupsH.BackColor = System.Drawing.Color.Red;
            this.z_lbl_pBoxUserGroupsH.Location = new System.Drawing.Point(519, 30);
            this.z_lbl_pBoxUserGroupsH.Name = "z_lbl_pBoxUserGroupsH";
            this.z_lbl_pBoxUserGroupsH.Size = new System.Drawing.Size(31, 1);
            this.z_lbl_pBoxUserGroupsH.TabIndex = 921;
            this.z_lbl_pBoxUserGroupsH.Visible = false;
            // 
            // z_lbl_pBoxUserGroupsV
            // 
            this.z_lbl_pBoxUserGroupsV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.z_lbl_pBoxUserGroupsV.BackColor = System.Drawing.Color.Red;
            this.z_lbl_pBoxUserGroupsV.Location = new System.Drawing.Point(518, 0);
            this.z_lbl_pBoxUserGroupsV.Name = "z_lbl_pBoxUserGroupsV";
            this.z_lbl_pBoxUserGroupsV.Size = new System.Drawing.Size(1, 31);
            this.z_lbl_pBoxUserGroupsV.TabIndex = 920;
            this.z_lbl_pBoxUserGroupsV.Visible = false;
            // 
            // pBox_Secure
            // 
            this.pBox_Secure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBox_Secure.BackColor = System.Drawing.Color.Transparent;
            this.pBox_Secure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBox_Secure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBox_Secure.Image = global::Cyvolor.Properties.Resources.Safe_24_Grey;
            this.pBox_Secure.Location = new System.Drawing.Point(519, 0);
            this.pBox_Secure.Name = "pBox_Secure";
            this.pBox_Secure.Size = new System.Drawing.Size(30, 30);
            this.pBox_Secure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox_Secure.TabIndex = 919;
            this.pBox_Secure.TabStop = false;
            this.pBox_Secure.Tag = "false";
            this.pBox_Secure.Click += new System.EventHandler(this.pBox_Secure_Click);
            this.pBox_Secure.MouseEnter += new System.EventHandler(this.pBox_Secure_MouseEnter);
            this.pBox_Secure.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // z_lblTabreiterPrivatV
            // 
            this.z_lblTabreiterPrivatV.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterPrivatV.Location = new System.Drawing.Point(267, 9);
            this.z_lblTabreiterPrivatV.Name = "z_lblTabreiterPrivatV";
            this.z_lblTabreiterPrivatV.Size = new System.Drawing.Size(1, 32);
            this.z_lblTabreiterPrivatV.TabIndex = 890;
            this.z_lblTabreiterPrivatV.Visible = false;
            // 
            // z_lblTabreiterGeschaeftV
            // 
            this.z_lblTabreiterGeschaeftV.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterGeschaeftV.Location = new System.Drawing.Point(158, 9);
            this.z_lblTabreiterGeschaeftV.Name = "z_lblTabreiterGeschaeftV";
            this.z_lblTabreiterGeschaeftV.Size = new System.Drawing.Size(1, 32);
            this.z_lblTabreiterGeschaeftV.TabIndex = 889;
            this.z_lblTabreiterGeschaeftV.Visible = false;
            // 
            // z_lblTabreiterPrivatH
            // 
            this.z_lblTabreiterPrivatH.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterPrivatH.Location = new System.Drawing.Point(166, 8);
            this.z_lblTabreiterPrivatH.Name = "z_lblTabreiterPrivatH";
            this.z_lblTabreiterPrivatH.Size = new System.Drawing.Size(102, 1);
            this.z_lblTabreiterPrivatH.TabIndex = 888;
            this.z_lblTabreiterPrivatH.Visible = false;
            // 
            // z_lblTabreiterGeschaeftH
            // 
            this.z_lblTabreiterGeschaeftH.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterGeschaeftH.Location = new System.Drawing.Point(18, 8);
            this.z_lblTabreiterGeschaeftH.Name = "z_lblTabreiterGeschaeftH";
            this.z_lblTabreiterGeschaeftH.Size = new System.Drawing.Size(141, 1);
            this.z_lblTabreiterGeschaeftH.TabIndex = 887;
            this.z_lblTabreiterGeschaeftH.Visible = false;
            // 
            // pnlTab_Grundlinie
            // 
            this.pnlTab_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTab_Grundlinie.Name = "pnlTab_Grundlinie";
            this.pnlTab_Grundlinie.Size = new System.Drawing.Size(550, 1);
            this.pnlTab_Grundlinie.TabIndex = 918;
            // 
            // pnlTab_pnlP
            // 
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_grpUnten);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenRechts);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenLinks);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_RahmenUnten);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxCopyMail);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxCopyMobil);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxCopyTel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_pBoxMail);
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
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblStrasseZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblOrt);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblLand);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblPLZ);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblHomepage);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblStrasse);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblMail);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblTel);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblTelMobil);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblZusatz);
            this.pnlTab_pnlP.Controls.Add(this.pnlTab_pnlP_lblFax);
            this.pnlTab_pnlP.Location = new System.Drawing.Point(580, 52);
            this.pnlTab_pnlP.Name = "pnlTab_pnlP";
            this.pnlTab_pnlP.Size = new System.Drawing.Size(550, 500);
            this.pnlTab_pnlP.TabIndex = 807;
            this.pnlTab_pnlP.Visible = false;
            this.pnlTab_pnlP.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_pnlP_Paint);
            // 
            // pnlTab_pnlP_grpUnten
            // 
            this.pnlTab_pnlP_grpUnten.Location = new System.Drawing.Point(17, 464);
            this.pnlTab_pnlP_grpUnten.Name = "pnlTab_pnlP_grpUnten";
            this.pnlTab_pnlP_grpUnten.Size = new System.Drawing.Size(523, 1);
            this.pnlTab_pnlP_grpUnten.TabIndex = 921;
            this.pnlTab_pnlP_grpUnten.TabStop = false;
            // 
            // pnlTab_pnlP_RahmenRechts
            // 
            this.pnlTab_pnlP_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlP_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenRechts.Location = new System.Drawing.Point(549, 0);
            this.pnlTab_pnlP_RahmenRechts.Name = "pnlTab_pnlP_RahmenRechts";
            this.pnlTab_pnlP_RahmenRechts.Size = new System.Drawing.Size(1, 499);
            this.pnlTab_pnlP_RahmenRechts.TabIndex = 920;
            // 
            // pnlTab_pnlP_RahmenLinks
            // 
            this.pnlTab_pnlP_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlP_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlP_RahmenLinks.Name = "pnlTab_pnlP_RahmenLinks";
            this.pnlTab_pnlP_RahmenLinks.Size = new System.Drawing.Size(1, 499);
            this.pnlTab_pnlP_RahmenLinks.TabIndex = 919;
            // 
            // pnlTab_pnlP_RahmenUnten
            // 
            this.pnlTab_pnlP_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlP_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlP_RahmenUnten.Location = new System.Drawing.Point(0, 499);
            this.pnlTab_pnlP_RahmenUnten.Name = "pnlTab_pnlP_RahmenUnten";
            this.pnlTab_pnlP_RahmenUnten.Size = new System.Drawing.Size(550, 1);
            this.pnlTab_pnlP_RahmenUnten.TabIndex = 918;
            // 
            // pnlTab_pnlP_pBoxCopyMail
            // 
            this.pnlTab_pnlP_pBoxCopyMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlP_pBoxCopyMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxCopyMail.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlTab_pnlP_pBoxCopyMail.Location = new System.Drawing.Point(472, 290);
            this.pnlTab_pnlP_pBoxCopyMail.Name = "pnlTab_pnlP_pBoxCopyMail";
            this.pnlTab_pnlP_pBoxCopyMail.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlP_pBoxCopyMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxCopyMail.TabIndex = 915;
            this.pnlTab_pnlP_pBoxCopyMail.TabStop = false;
            this.pnlTab_pnlP_pBoxCopyMail.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxCopyMail_Click);
            this.pnlTab_pnlP_pBoxCopyMail.MouseEnter += new System.EventHandler(this.pnlTab_pBox_MouseEnter);
            this.pnlTab_pnlP_pBoxCopyMail.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxCopyMobil
            // 
            this.pnlTab_pnlP_pBoxCopyMobil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlP_pBoxCopyMobil.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxCopyMobil.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlTab_pnlP_pBoxCopyMobil.Location = new System.Drawing.Point(509, 354);
            this.pnlTab_pnlP_pBoxCopyMobil.Name = "pnlTab_pnlP_pBoxCopyMobil";
            this.pnlTab_pnlP_pBoxCopyMobil.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlP_pBoxCopyMobil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxCopyMobil.TabIndex = 914;
            this.pnlTab_pnlP_pBoxCopyMobil.TabStop = false;
            this.pnlTab_pnlP_pBoxCopyMobil.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxCopyMobil_Click);
            this.pnlTab_pnlP_pBoxCopyMobil.MouseEnter += new System.EventHandler(this.pnlTab_pBox_MouseEnter);
            this.pnlTab_pnlP_pBoxCopyMobil.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxCopyTel
            // 
            this.pnlTab_pnlP_pBoxCopyTel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlTab_pnlP_pBoxCopyTel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlP_pBoxCopyTel.Image = global::Cyvolor.Properties.Resources.Paste_16;
            this.pnlTab_pnlP_pBoxCopyTel.Location = new System.Drawing.Point(243, 354);
            this.pnlTab_pnlP_pBoxCopyTel.Name = "pnlTab_pnlP_pBoxCopyTel";
            this.pnlTab_pnlP_pBoxCopyTel.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlP_pBoxCopyTel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxCopyTel.TabIndex = 913;
            this.pnlTab_pnlP_pBoxCopyTel.TabStop = false;
            this.pnlTab_pnlP_pBoxCopyTel.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxCopyTel_Click);
            this.pnlTab_pnlP_pBoxCopyTel.MouseEnter += new System.EventHandler(this.pnlTab_pBox_MouseEnter);
            this.pnlTab_pnlP_pBoxCopyTel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_pBoxMail
            // 
            this.pnlTab_pnlP_pBoxMail.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlP_pBoxMail.Image = global::Cyvolor.Properties.Resources.Mail_16;
            this.pnlTab_pnlP_pBoxMail.Location = new System.Drawing.Point(509, 290);
            this.pnlTab_pnlP_pBoxMail.Name = "pnlTab_pnlP_pBoxMail";
            this.pnlTab_pnlP_pBoxMail.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlP_pBoxMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlP_pBoxMail.TabIndex = 912;
            this.pnlTab_pnlP_pBoxMail.TabStop = false;
            this.pnlTab_pnlP_pBoxMail.Click += new System.EventHandler(this.pnlTab_pnlP_pBoxMail_Click);
            this.pnlTab_pnlP_pBoxMail.MouseEnter += new System.EventHandler(this.pnlTab_pnlP_pBoxMail_MouseEnter);
            this.pnlTab_pnlP_pBoxMail.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlP_txtStrasseZusatz
            // 
            this.pnlTab_pnlP_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasseZusatz.Location = new System.Drawing.Point(390, 38);
            this.pnlTab_pnlP_txtStrasseZusatz.Name = "pnlTab_pnlP_txtStrasseZusatz";
            this.pnlTab_pnlP_txtStrasseZusatz.ReadOnly = true;
            this.pnlTab_pnlP_txtStrasseZusatz.Size = new System.Drawing.Size(150, 26);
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
            this.pnlTab_pnlP_cboTelMobil.Location = new System.Drawing.Point(283, 355);
            this.pnlTab_pnlP_cboTelMobil.Name = "pnlTab_pnlP_cboTelMobil";
            this.pnlTab_pnlP_cboTelMobil.Size = new System.Drawing.Size(220, 27);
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
            this.pnlTab_pnlP_cboTel.Location = new System.Drawing.Point(17, 355);
            this.pnlTab_pnlP_cboTel.Name = "pnlTab_pnlP_cboTel";
            this.pnlTab_pnlP_cboTel.Size = new System.Drawing.Size(220, 27);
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
            this.pnlTab_pnlP_cboMail.Location = new System.Drawing.Point(17, 291);
            this.pnlTab_pnlP_cboMail.Name = "pnlTab_pnlP_cboMail";
            this.pnlTab_pnlP_cboMail.Size = new System.Drawing.Size(450, 27);
            this.pnlTab_pnlP_cboMail.TabIndex = 21;
            this.pnlTab_pnlP_cboMail.Tag = "false";
            this.pnlTab_pnlP_cboMail.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDraw);
            this.pnlTab_pnlP_cboMail.TextChanged += new System.EventHandler(this.pnlTab_pnlP_cboMail_TextChanged);
            // 
            // pnlTab_pnlP_txtHomepage
            // 
            this.pnlTab_pnlP_txtHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtHomepage.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlP_txtHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtHomepage.Location = new System.Drawing.Point(17, 228);
            this.pnlTab_pnlP_txtHomepage.Name = "pnlTab_pnlP_txtHomepage";
            this.pnlTab_pnlP_txtHomepage.ReadOnly = true;
            this.pnlTab_pnlP_txtHomepage.Size = new System.Drawing.Size(523, 26);
            this.pnlTab_pnlP_txtHomepage.TabIndex = 20;
            this.pnlTab_pnlP_txtHomepage.Tag = "false";
            this.pnlTab_pnlP_txtHomepage.Click += new System.EventHandler(this.pnlTab_pnlP_txtHomepage_Click);
            this.pnlTab_pnlP_txtHomepage.TextChanged += new System.EventHandler(this.pnlTab_pnlP_txtHomepage_TextChanged);
            // 
            // pnlTab_pnlP_txtLand
            // 
            this.pnlTab_pnlP_txtLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtLand.Location = new System.Drawing.Point(17, 165);
            this.pnlTab_pnlP_txtLand.Name = "pnlTab_pnlP_txtLand";
            this.pnlTab_pnlP_txtLand.ReadOnly = true;
            this.pnlTab_pnlP_txtLand.Size = new System.Drawing.Size(523, 26);
            this.pnlTab_pnlP_txtLand.TabIndex = 19;
            this.pnlTab_pnlP_txtLand.Tag = "false";
            // 
            // pnlTab_pnlP_txtOrt
            // 
            this.pnlTab_pnlP_txtOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtOrt.Location = new System.Drawing.Point(121, 101);
            this.pnlTab_pnlP_txtOrt.Name = "pnlTab_pnlP_txtOrt";
            this.pnlTab_pnlP_txtOrt.ReadOnly = true;
            this.pnlTab_pnlP_txtOrt.Size = new System.Drawing.Size(419, 26);
            this.pnlTab_pnlP_txtOrt.TabIndex = 18;
            this.pnlTab_pnlP_txtOrt.Tag = "false";
            // 
            // pnlTab_pnlP_txtPLZ
            // 
            this.pnlTab_pnlP_txtPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtPLZ.Location = new System.Drawing.Point(17, 101);
            this.pnlTab_pnlP_txtPLZ.Name = "pnlTab_pnlP_txtPLZ";
            this.pnlTab_pnlP_txtPLZ.ReadOnly = true;
            this.pnlTab_pnlP_txtPLZ.Size = new System.Drawing.Size(100, 26);
            this.pnlTab_pnlP_txtPLZ.TabIndex = 17;
            this.pnlTab_pnlP_txtPLZ.Tag = "false";
            // 
            // pnlTab_pnlP_txtStrasseNr
            // 
            this.pnlTab_pnlP_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlP_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasseNr.Location = new System.Drawing.Point(331, 38);
            this.pnlTab_pnlP_txtStrasseNr.Name = "pnlTab_pnlP_txtStrasseNr";
            this.pnlTab_pnlP_txtStrasseNr.ReadOnly = true;
            this.pnlTab_pnlP_txtStrasseNr.Size = new System.Drawing.Size(55, 26);
            this.pnlTab_pnlP_txtStrasseNr.TabIndex = 16;
            this.pnlTab_pnlP_txtStrasseNr.Tag = "false";
            // 
            // pnlTab_pnlP_txtStrasse
            // 
            this.pnlTab_pnlP_txtStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtStrasse.Location = new System.Drawing.Point(17, 38);
            this.pnlTab_pnlP_txtStrasse.Name = "pnlTab_pnlP_txtStrasse";
            this.pnlTab_pnlP_txtStrasse.ReadOnly = true;
            this.pnlTab_pnlP_txtStrasse.Size = new System.Drawing.Size(310, 26);
            this.pnlTab_pnlP_txtStrasse.TabIndex = 15;
            this.pnlTab_pnlP_txtStrasse.Tag = "false";
            // 
            // pnlTab_pnlP_txtFax
            // 
            this.pnlTab_pnlP_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtFax.Location = new System.Drawing.Point(17, 419);
            this.pnlTab_pnlP_txtFax.Name = "pnlTab_pnlP_txtFax";
            this.pnlTab_pnlP_txtFax.ReadOnly = true;
            this.pnlTab_pnlP_txtFax.Size = new System.Drawing.Size(220, 26);
            this.pnlTab_pnlP_txtFax.TabIndex = 24;
            this.pnlTab_pnlP_txtFax.Tag = "false";
            // 
            // pnlTab_pnlP_txtZusatz
            // 
            this.pnlTab_pnlP_txtZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlP_txtZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_txtZusatz.Location = new System.Drawing.Point(242, 419);
            this.pnlTab_pnlP_txtZusatz.Name = "pnlTab_pnlP_txtZusatz";
            this.pnlTab_pnlP_txtZusatz.ReadOnly = true;
            this.pnlTab_pnlP_txtZusatz.Size = new System.Drawing.Size(298, 26);
            this.pnlTab_pnlP_txtZusatz.TabIndex = 25;
            this.pnlTab_pnlP_txtZusatz.Tag = "false";
            // 
            // pnlTab_pnlP_lblStrasseZusatz
            // 
            this.pnlTab_pnlP_lblStrasseZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblStrasseZusatz.Location = new System.Drawing.Point(389, 8);
            this.pnlTab_pnlP_lblStrasseZusatz.Name = "pnlTab_pnlP_lblStrasseZusatz";
            this.pnlTab_pnlP_lblStrasseZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblStrasseZusatz.Size = new System.Drawing.Size(136, 30);
            this.pnlTab_pnlP_lblStrasseZusatz.TabIndex = 835;
            this.pnlTab_pnlP_lblStrasseZusatz.Text = "Zusatz:";
            this.pnlTab_pnlP_lblStrasseZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblOrt
            // 
            this.pnlTab_pnlP_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblOrt.Location = new System.Drawing.Point(120, 71);
            this.pnlTab_pnlP_lblOrt.Name = "pnlTab_pnlP_lblOrt";
            this.pnlTab_pnlP_lblOrt.Size = new System.Drawing.Size(100, 26);
            this.pnlTab_pnlP_lblOrt.TabIndex = 833;
            this.pnlTab_pnlP_lblOrt.Text = "Ort:";
            this.pnlTab_pnlP_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblLand
            // 
            this.pnlTab_pnlP_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblLand.Location = new System.Drawing.Point(16, 135);
            this.pnlTab_pnlP_lblLand.Name = "pnlTab_pnlP_lblLand";
            this.pnlTab_pnlP_lblLand.Size = new System.Drawing.Size(221, 30);
            this.pnlTab_pnlP_lblLand.TabIndex = 831;
            this.pnlTab_pnlP_lblLand.Text = "Land:";
            this.pnlTab_pnlP_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblPLZ
            // 
            this.pnlTab_pnlP_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblPLZ.Location = new System.Drawing.Point(16, 71);
            this.pnlTab_pnlP_lblPLZ.Name = "pnlTab_pnlP_lblPLZ";
            this.pnlTab_pnlP_lblPLZ.Size = new System.Drawing.Size(98, 30);
            this.pnlTab_pnlP_lblPLZ.TabIndex = 827;
            this.pnlTab_pnlP_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlP_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblHomepage
            // 
            this.pnlTab_pnlP_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblHomepage.Location = new System.Drawing.Point(16, 198);
            this.pnlTab_pnlP_lblHomepage.Name = "pnlTab_pnlP_lblHomepage";
            this.pnlTab_pnlP_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblHomepage.Size = new System.Drawing.Size(221, 30);
            this.pnlTab_pnlP_lblHomepage.TabIndex = 819;
            this.pnlTab_pnlP_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlP_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblStrasse
            // 
            this.pnlTab_pnlP_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblStrasse.Location = new System.Drawing.Point(16, 8);
            this.pnlTab_pnlP_lblStrasse.Name = "pnlTab_pnlP_lblStrasse";
            this.pnlTab_pnlP_lblStrasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblStrasse.Size = new System.Drawing.Size(221, 30);
            this.pnlTab_pnlP_lblStrasse.TabIndex = 824;
            this.pnlTab_pnlP_lblStrasse.Text = "Straße/Nr.:";
            this.pnlTab_pnlP_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblMail
            // 
            this.pnlTab_pnlP_lblMail.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblMail.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblMail.Location = new System.Drawing.Point(16, 261);
            this.pnlTab_pnlP_lblMail.Name = "pnlTab_pnlP_lblMail";
            this.pnlTab_pnlP_lblMail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblMail.Size = new System.Drawing.Size(223, 30);
            this.pnlTab_pnlP_lblMail.TabIndex = 811;
            this.pnlTab_pnlP_lblMail.Text = "Mail (0):";
            this.pnlTab_pnlP_lblMail.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblTel
            // 
            this.pnlTab_pnlP_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblTel.Location = new System.Drawing.Point(16, 325);
            this.pnlTab_pnlP_lblTel.Name = "pnlTab_pnlP_lblTel";
            this.pnlTab_pnlP_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblTel.Size = new System.Drawing.Size(207, 30);
            this.pnlTab_pnlP_lblTel.TabIndex = 813;
            this.pnlTab_pnlP_lblTel.Text = "Telefon (0):";
            this.pnlTab_pnlP_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblTelMobil
            // 
            this.pnlTab_pnlP_lblTelMobil.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblTelMobil.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblTelMobil.Location = new System.Drawing.Point(282, 325);
            this.pnlTab_pnlP_lblTelMobil.Name = "pnlTab_pnlP_lblTelMobil";
            this.pnlTab_pnlP_lblTelMobil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblTelMobil.Size = new System.Drawing.Size(220, 30);
            this.pnlTab_pnlP_lblTelMobil.TabIndex = 814;
            this.pnlTab_pnlP_lblTelMobil.Text = "Telefon Mobil (0):";
            this.pnlTab_pnlP_lblTelMobil.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblZusatz
            // 
            this.pnlTab_pnlP_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblZusatz.Location = new System.Drawing.Point(241, 389);
            this.pnlTab_pnlP_lblZusatz.Name = "pnlTab_pnlP_lblZusatz";
            this.pnlTab_pnlP_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblZusatz.Size = new System.Drawing.Size(298, 30);
            this.pnlTab_pnlP_lblZusatz.TabIndex = 817;
            this.pnlTab_pnlP_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlP_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlP_lblFax
            // 
            this.pnlTab_pnlP_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlP_lblFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlP_lblFax.Location = new System.Drawing.Point(16, 389);
            this.pnlTab_pnlP_lblFax.Name = "pnlTab_pnlP_lblFax";
            this.pnlTab_pnlP_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlP_lblFax.Size = new System.Drawing.Size(146, 30);
            this.pnlTab_pnlP_lblFax.TabIndex = 812;
            this.pnlTab_pnlP_lblFax.Text = "Fax:";
            this.pnlTab_pnlP_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblOriginal
            // 
            this.lblOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOriginal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOriginal.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOriginal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOriginal.Location = new System.Drawing.Point(894, 629);
            this.lblOriginal.Name = "lblOriginal";
            this.lblOriginal.Size = new System.Drawing.Size(222, 30);
            this.lblOriginal.TabIndex = 32;
            this.lblOriginal.Text = "Originaldatensatz";
            this.lblOriginal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOriginal.Visible = false;
            this.lblOriginal.Click += new System.EventHandler(this.lblOriginal_Click);
            // 
            // lblGeaendert
            // 
            this.lblGeaendert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGeaendert.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblGeaendert.ForeColor = System.Drawing.Color.DimGray;
            this.lblGeaendert.Location = new System.Drawing.Point(576, 707);
            this.lblGeaendert.Name = "lblGeaendert";
            this.lblGeaendert.Size = new System.Drawing.Size(554, 30);
            this.lblGeaendert.TabIndex = 810;
            this.lblGeaendert.Text = "geändert:";
            this.lblGeaendert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblErstellt
            // 
            this.lblErstellt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblErstellt.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblErstellt.ForeColor = System.Drawing.Color.DimGray;
            this.lblErstellt.Location = new System.Drawing.Point(39, 707);
            this.lblErstellt.Name = "lblErstellt";
            this.lblErstellt.Size = new System.Drawing.Size(520, 30);
            this.lblErstellt.TabIndex = 809;
            this.lblErstellt.Text = "erstellt:";
            this.lblErstellt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLinie3
            // 
            this.lblLinie3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLinie3.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie3.ForeColor = System.Drawing.Color.White;
            this.lblLinie3.Location = new System.Drawing.Point(39, 706);
            this.lblLinie3.Name = "lblLinie3";
            this.lblLinie3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLinie3.Size = new System.Drawing.Size(1090, 1);
            this.lblLinie3.TabIndex = 812;
            this.lblLinie3.Text = "Index / Volltextsuche";
            this.lblLinie3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblThemen
            // 
            this.lblThemen.BackColor = System.Drawing.Color.Transparent;
            this.lblThemen.ForeColor = System.Drawing.Color.Navy;
            this.lblThemen.Location = new System.Drawing.Point(17, 10);
            this.lblThemen.Name = "lblThemen";
            this.lblThemen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblThemen.Size = new System.Drawing.Size(290, 30);
            this.lblThemen.TabIndex = 813;
            this.lblThemen.Text = "Themen (0):";
            this.lblThemen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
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
            this.dgvThemen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvThemen.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvThemen.Location = new System.Drawing.Point(19, 41);
            this.dgvThemen.MultiSelect = false;
            this.dgvThemen.Name = "dgvThemen";
            this.dgvThemen.ReadOnly = true;
            this.dgvThemen.RowHeadersVisible = false;
            this.dgvThemen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvThemen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThemen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvThemen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvThemen.RowTemplate.Height = 18;
            this.dgvThemen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvThemen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvThemen.Size = new System.Drawing.Size(470, 154);
            this.dgvThemen.TabIndex = 28;
            this.dgvThemen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvThemen_CellContentClick);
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
            // lblGruppen
            // 
            this.lblGruppen.BackColor = System.Drawing.Color.Transparent;
            this.lblGruppen.ForeColor = System.Drawing.Color.Navy;
            this.lblGruppen.Location = new System.Drawing.Point(17, 208);
            this.lblGruppen.Name = "lblGruppen";
            this.lblGruppen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGruppen.Size = new System.Drawing.Size(409, 30);
            this.lblGruppen.TabIndex = 815;
            this.lblGruppen.Text = "Gruppen (0):";
            this.lblGruppen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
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
            this.dgvGruppen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgvGruppen.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvGruppen.Location = new System.Drawing.Point(19, 239);
            this.dgvGruppen.MultiSelect = false;
            this.dgvGruppen.Name = "dgvGruppen";
            this.dgvGruppen.ReadOnly = true;
            this.dgvGruppen.RowHeadersVisible = false;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvGruppen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvGruppen.RowTemplate.Height = 18;
            this.dgvGruppen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvGruppen.Size = new System.Drawing.Size(470, 154);
            this.dgvGruppen.TabIndex = 29;
            this.dgvGruppen.Tag = "false";
            this.dgvGruppen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGruppen_CellContentClick);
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
            // txtBemerkungen
            // 
            this.txtBemerkungen.BackColor = System.Drawing.Color.White;
            this.txtBemerkungen.ForeColor = System.Drawing.Color.Navy;
            this.txtBemerkungen.Location = new System.Drawing.Point(19, 363);
            this.txtBemerkungen.Multiline = true;
            this.txtBemerkungen.Name = "txtBemerkungen";
            this.txtBemerkungen.ReadOnly = true;
            this.txtBemerkungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBemerkungen.Size = new System.Drawing.Size(470, 100);
            this.txtBemerkungen.TabIndex = 27;
            this.txtBemerkungen.Tag = "false";
            // 
            // pnlTab2_lblTabreiterLst
            // 
            this.pnlTab2_lblTabreiterLst.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab2_lblTabreiterLst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab2_lblTabreiterLst.ForeColor = System.Drawing.Color.Navy;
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
            // pnlTab2_lblTabreiterAllg
            // 
            this.pnlTab2_lblTabreiterAllg.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab2_lblTabreiterAllg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab2_lblTabreiterAllg.ForeColor = System.Drawing.Color.Navy;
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
            // pnlTab2_pnlLst
            // 
            this.pnlTab2_pnlLst.Controls.Add(this.pnlTab2_pnlLst_RahmenUnten);
            this.pnlTab2_pnlLst.Controls.Add(this.pnlTab2_pnlLst_RahmenRechts);
            this.pnlTab2_pnlLst.Controls.Add(this.pnlTab2_pnlLst_RahmenLinks);
            this.pnlTab2_pnlLst.Controls.Add(this.dgvGruppen);
            this.pnlTab2_pnlLst.Controls.Add(this.dgvThemen);
            this.pnlTab2_pnlLst.Controls.Add(this.lblThemen);
            this.pnlTab2_pnlLst.Controls.Add(this.lblGruppen);
            this.pnlTab2_pnlLst.Location = new System.Drawing.Point(39, 52);
            this.pnlTab2_pnlLst.Name = "pnlTab2_pnlLst";
            this.pnlTab2_pnlLst.Size = new System.Drawing.Size(510, 500);
            this.pnlTab2_pnlLst.TabIndex = 804;
            this.pnlTab2_pnlLst.Visible = false;
            this.pnlTab2_pnlLst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_pnlLst_Paint);
            // 
            // pnlTab2_pnlLst_RahmenUnten
            // 
            this.pnlTab2_pnlLst_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlLst_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_pnlLst_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlLst_RahmenUnten.Location = new System.Drawing.Point(1, 499);
            this.pnlTab2_pnlLst_RahmenUnten.Name = "pnlTab2_pnlLst_RahmenUnten";
            this.pnlTab2_pnlLst_RahmenUnten.Size = new System.Drawing.Size(508, 1);
            this.pnlTab2_pnlLst_RahmenUnten.TabIndex = 916;
            // 
            // pnlTab2_pnlLst_RahmenRechts
            // 
            this.pnlTab2_pnlLst_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlLst_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab2_pnlLst_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlLst_RahmenRechts.Location = new System.Drawing.Point(509, 0);
            this.pnlTab2_pnlLst_RahmenRechts.Name = "pnlTab2_pnlLst_RahmenRechts";
            this.pnlTab2_pnlLst_RahmenRechts.Size = new System.Drawing.Size(1, 500);
            this.pnlTab2_pnlLst_RahmenRechts.TabIndex = 915;
            // 
            // pnlTab2_pnlLst_RahmenLinks
            // 
            this.pnlTab2_pnlLst_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlLst_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2_pnlLst_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlLst_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab2_pnlLst_RahmenLinks.Name = "pnlTab2_pnlLst_RahmenLinks";
            this.pnlTab2_pnlLst_RahmenLinks.Size = new System.Drawing.Size(1, 500);
            this.pnlTab2_pnlLst_RahmenLinks.TabIndex = 914;
            // 
            // pnlTab2
            // 
            this.pnlTab2.Controls.Add(this.z_lblTabreiterHistorieV);
            this.pnlTab2.Controls.Add(this.z_lblTabreiterThemenV);
            this.pnlTab2.Controls.Add(this.z_lblTabreiterAllgemeinV);
            this.pnlTab2.Controls.Add(this.z_lblTabreiterHistorieH);
            this.pnlTab2.Controls.Add(this.z_lblTabreiterThemenH);
            this.pnlTab2.Controls.Add(this.z_lblTabreiterAllgemeinH);
            this.pnlTab2.Controls.Add(this.pBoxHistoryChanged);
            this.pnlTab2.Controls.Add(this.pnlTab2_lblTabreiterAllg);
            this.pnlTab2.Controls.Add(this.pnlTab2_lblTabreiterLst);
            this.pnlTab2.Controls.Add(this.pnlTab2_lblTabreiterHst);
            this.pnlTab2.Controls.Add(this.pnlTab2_Grundlinie);
            this.pnlTab2.Location = new System.Drawing.Point(39, 11);
            this.pnlTab2.Name = "pnlTab2";
            this.pnlTab2.Size = new System.Drawing.Size(510, 41);
            this.pnlTab2.TabIndex = 819;
            // 
            // z_lblTabreiterHistorieV
            // 
            this.z_lblTabreiterHistorieV.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterHistorieV.Location = new System.Drawing.Point(446, 9);
            this.z_lblTabreiterHistorieV.Name = "z_lblTabreiterHistorieV";
            this.z_lblTabreiterHistorieV.Size = new System.Drawing.Size(1, 32);
            this.z_lblTabreiterHistorieV.TabIndex = 889;
            this.z_lblTabreiterHistorieV.Visible = false;
            // 
            // z_lblTabreiterThemenV
            // 
            this.z_lblTabreiterThemenV.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterThemenV.Location = new System.Drawing.Point(337, 9);
            this.z_lblTabreiterThemenV.Name = "z_lblTabreiterThemenV";
            this.z_lblTabreiterThemenV.Size = new System.Drawing.Size(1, 32);
            this.z_lblTabreiterThemenV.TabIndex = 889;
            this.z_lblTabreiterThemenV.Visible = false;
            // 
            // z_lblTabreiterAllgemeinV
            // 
            this.z_lblTabreiterAllgemeinV.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterAllgemeinV.Location = new System.Drawing.Point(128, 9);
            this.z_lblTabreiterAllgemeinV.Name = "z_lblTabreiterAllgemeinV";
            this.z_lblTabreiterAllgemeinV.Size = new System.Drawing.Size(1, 32);
            this.z_lblTabreiterAllgemeinV.TabIndex = 888;
            this.z_lblTabreiterAllgemeinV.Visible = false;
            // 
            // z_lblTabreiterHistorieH
            // 
            this.z_lblTabreiterHistorieH.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterHistorieH.Location = new System.Drawing.Point(346, 8);
            this.z_lblTabreiterHistorieH.Name = "z_lblTabreiterHistorieH";
            this.z_lblTabreiterHistorieH.Size = new System.Drawing.Size(101, 1);
            this.z_lblTabreiterHistorieH.TabIndex = 887;
            this.z_lblTabreiterHistorieH.Visible = false;
            // 
            // z_lblTabreiterThemenH
            // 
            this.z_lblTabreiterThemenH.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterThemenH.Location = new System.Drawing.Point(137, 8);
            this.z_lblTabreiterThemenH.Name = "z_lblTabreiterThemenH";
            this.z_lblTabreiterThemenH.Size = new System.Drawing.Size(201, 1);
            this.z_lblTabreiterThemenH.TabIndex = 886;
            this.z_lblTabreiterThemenH.Visible = false;
            // 
            // z_lblTabreiterAllgemeinH
            // 
            this.z_lblTabreiterAllgemeinH.BackColor = System.Drawing.Color.Red;
            this.z_lblTabreiterAllgemeinH.Location = new System.Drawing.Point(18, 8);
            this.z_lblTabreiterAllgemeinH.Name = "z_lblTabreiterAllgemeinH";
            this.z_lblTabreiterAllgemeinH.Size = new System.Drawing.Size(111, 1);
            this.z_lblTabreiterAllgemeinH.TabIndex = 885;
            this.z_lblTabreiterAllgemeinH.Visible = false;
            // 
            // pBoxHistoryChanged
            // 
            this.pBoxHistoryChanged.BackColor = System.Drawing.Color.Transparent;
            this.pBoxHistoryChanged.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxHistoryChanged.Image = global::Cyvolor.Properties.Resources.Warning_16;
            this.pBoxHistoryChanged.Location = new System.Drawing.Point(428, 11);
            this.pBoxHistoryChanged.Name = "pBoxHistoryChanged";
            this.pBoxHistoryChanged.Size = new System.Drawing.Size(16, 16);
            this.pBoxHistoryChanged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxHistoryChanged.TabIndex = 844;
            this.pBoxHistoryChanged.TabStop = false;
            this.pBoxHistoryChanged.Visible = false;
            // 
            // pnlTab2_lblTabreiterHst
            // 
            this.pnlTab2_lblTabreiterHst.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab2_lblTabreiterHst.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab2_lblTabreiterHst.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab2_lblTabreiterHst.Location = new System.Drawing.Point(338, 7);
            this.pnlTab2_lblTabreiterHst.Name = "pnlTab2_lblTabreiterHst";
            this.pnlTab2_lblTabreiterHst.Size = new System.Drawing.Size(110, 35);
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
            this.pnlTab2_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTab2_Grundlinie.Name = "pnlTab2_Grundlinie";
            this.pnlTab2_Grundlinie.Size = new System.Drawing.Size(510, 1);
            this.pnlTab2_Grundlinie.TabIndex = 917;
            // 
            // pBoxLocked
            // 
            this.pBoxLocked.BackColor = System.Drawing.Color.Transparent;
            this.pBoxLocked.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxLocked.Image = global::Cyvolor.Properties.Resources.Locked;
            this.pBoxLocked.Location = new System.Drawing.Point(277, 19);
            this.pBoxLocked.Name = "pBoxLocked";
            this.pBoxLocked.Size = new System.Drawing.Size(20, 30);
            this.pBoxLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxLocked.TabIndex = 891;
            this.pBoxLocked.TabStop = false;
            this.pBoxLocked.Visible = false;
            // 
            // lblLocked
            // 
            this.lblLocked.BackColor = System.Drawing.Color.Transparent;
            this.lblLocked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLocked.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblLocked.ForeColor = System.Drawing.Color.Maroon;
            this.lblLocked.Location = new System.Drawing.Point(297, 19);
            this.lblLocked.Name = "lblLocked";
            this.lblLocked.Size = new System.Drawing.Size(100, 30);
            this.lblLocked.TabIndex = 890;
            this.lblLocked.Text = "gesperrt!";
            this.lblLocked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLocked.Visible = false;
            this.lblLocked.Click += new System.EventHandler(this.lblLocked_Click);
            // 
            // pnlTab2_pnlAllg
            // 
            this.pnlTab2_pnlAllg.Controls.Add(this.txtKontaktAnrede);
            this.pnlTab2_pnlAllg.Controls.Add(this.txtGeburtstag);
            this.pnlTab2_pnlAllg.Controls.Add(this.txtKontaktName);
            this.pnlTab2_pnlAllg.Controls.Add(this.pBoxLocked);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblLocked);
            this.pnlTab2_pnlAllg.Controls.Add(this.pnlTab2_pnlAllg_RahmenUnten);
            this.pnlTab2_pnlAllg.Controls.Add(this.pnlTab2_pnlAllg_RahmenRechts);
            this.pnlTab2_pnlAllg.Controls.Add(this.pnlTab2_pnlAllg_RahmenLinks);
            this.pnlTab2_pnlAllg.Controls.Add(this.pBoxDSLog);
            this.pnlTab2_pnlAllg.Controls.Add(this.txtBemerkungen);
            this.pnlTab2_pnlAllg.Controls.Add(this.pBoxFoto);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblDSLog);
            this.pnlTab2_pnlAllg.Controls.Add(this.dgvDokus);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblDokus);
            this.pnlTab2_pnlAllg.Controls.Add(this.lblBemerkungen);
            this.pnlTab2_pnlAllg.Location = new System.Drawing.Point(39, 52);
            this.pnlTab2_pnlAllg.Name = "pnlTab2_pnlAllg";
            this.pnlTab2_pnlAllg.Size = new System.Drawing.Size(510, 500);
            this.pnlTab2_pnlAllg.TabIndex = 807;
            this.pnlTab2_pnlAllg.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_pnlAllg_Paint);
            // 
            // txtKontaktAnrede
            // 
            this.txtKontaktAnrede.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txtKontaktAnrede.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKontaktAnrede.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.txtKontaktAnrede.ForeColor = System.Drawing.Color.Navy;
            this.txtKontaktAnrede.Location = new System.Drawing.Point(18, 18);
            this.txtKontaktAnrede.Name = "txtKontaktAnrede";
            this.txtKontaktAnrede.ReadOnly = true;
            this.txtKontaktAnrede.Size = new System.Drawing.Size(236, 24);
            this.txtKontaktAnrede.TabIndex = 918;
            this.txtKontaktAnrede.Tag = "false";
            this.txtKontaktAnrede.Text = "asdfdsf";
            // 
            // txtGeburtstag
            // 
            this.txtGeburtstag.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txtGeburtstag.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGeburtstag.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.txtGeburtstag.ForeColor = System.Drawing.Color.Navy;
            this.txtGeburtstag.Location = new System.Drawing.Point(18, 96);
            this.txtGeburtstag.Name = "txtGeburtstag";
            this.txtGeburtstag.ReadOnly = true;
            this.txtGeburtstag.Size = new System.Drawing.Size(350, 19);
            this.txtGeburtstag.TabIndex = 917;
            this.txtGeburtstag.Tag = "false";
            this.txtGeburtstag.Text = "Geburtstag: ";
            // 
            // txtKontaktName
            // 
            this.txtKontaktName.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txtKontaktName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKontaktName.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.txtKontaktName.ForeColor = System.Drawing.Color.Navy;
            this.txtKontaktName.Location = new System.Drawing.Point(18, 57);
            this.txtKontaktName.Name = "txtKontaktName";
            this.txtKontaktName.ReadOnly = true;
            this.txtKontaktName.Size = new System.Drawing.Size(350, 24);
            this.txtKontaktName.TabIndex = 916;
            this.txtKontaktName.Tag = "false";
            this.txtKontaktName.Text = "asdfdsf";
            // 
            // pnlTab2_pnlAllg_RahmenUnten
            // 
            this.pnlTab2_pnlAllg_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlAllg_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_pnlAllg_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlAllg_RahmenUnten.Location = new System.Drawing.Point(1, 499);
            this.pnlTab2_pnlAllg_RahmenUnten.Name = "pnlTab2_pnlAllg_RahmenUnten";
            this.pnlTab2_pnlAllg_RahmenUnten.Size = new System.Drawing.Size(508, 1);
            this.pnlTab2_pnlAllg_RahmenUnten.TabIndex = 915;
            // 
            // pnlTab2_pnlAllg_RahmenRechts
            // 
            this.pnlTab2_pnlAllg_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlAllg_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab2_pnlAllg_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlAllg_RahmenRechts.Location = new System.Drawing.Point(509, 0);
            this.pnlTab2_pnlAllg_RahmenRechts.Name = "pnlTab2_pnlAllg_RahmenRechts";
            this.pnlTab2_pnlAllg_RahmenRechts.Size = new System.Drawing.Size(1, 500);
            this.pnlTab2_pnlAllg_RahmenRechts.TabIndex = 914;
            // 
            // pnlTab2_pnlAllg_RahmenLinks
            // 
            this.pnlTab2_pnlAllg_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlAllg_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2_pnlAllg_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlAllg_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab2_pnlAllg_RahmenLinks.Name = "pnlTab2_pnlAllg_RahmenLinks";
            this.pnlTab2_pnlAllg_RahmenLinks.Size = new System.Drawing.Size(1, 500);
            this.pnlTab2_pnlAllg_RahmenLinks.TabIndex = 913;
            // 
            // pBoxDSLog
            // 
            this.pBoxDSLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBoxDSLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxDSLog.Image = global::Cyvolor.Properties.Resources.FileJournal_16;
            this.pBoxDSLog.Location = new System.Drawing.Point(324, 128);
            this.pBoxDSLog.Name = "pBoxDSLog";
            this.pBoxDSLog.Size = new System.Drawing.Size(10, 30);
            this.pBoxDSLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDSLog.TabIndex = 912;
            this.pBoxDSLog.TabStop = false;
            // 
            // pBoxFoto
            // 
            this.pBoxFoto.BackgroundImage = global::Cyvolor.Properties.Resources.pBoxFoto;
            this.pBoxFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBoxFoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pBoxFoto.Location = new System.Drawing.Point(410, 15);
            this.pBoxFoto.Name = "pBoxFoto";
            this.pBoxFoto.Size = new System.Drawing.Size(79, 99);
            this.pBoxFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFoto.TabIndex = 821;
            this.pBoxFoto.TabStop = false;
            this.pBoxFoto.Tag = "false";
            // 
            // lblDSLog
            // 
            this.lblDSLog.BackColor = System.Drawing.Color.Transparent;
            this.lblDSLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDSLog.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDSLog.ForeColor = System.Drawing.Color.Navy;
            this.lblDSLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDSLog.Location = new System.Drawing.Point(339, 128);
            this.lblDSLog.Name = "lblDSLog";
            this.lblDSLog.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDSLog.Size = new System.Drawing.Size(151, 30);
            this.lblDSLog.TabIndex = 861;
            this.lblDSLog.Text = "Datensatz-Log";
            this.lblDSLog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDSLog.Click += new System.EventHandler(this.lblDSLog_Click);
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
            this.dgvDokus_colName,
            this.dgvDokus_colPfad,
            this.dgvDokus_colACL,
            this.dgvDokus_colGo});
            this.dgvDokus.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvDokus.Location = new System.Drawing.Point(19, 187);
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
            this.dgvDokus.Size = new System.Drawing.Size(470, 100);
            this.dgvDokus.TabIndex = 827;
            this.dgvDokus.Tag = "false";
            this.dgvDokus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDokus_CellClick);
            this.dgvDokus.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDokus_CellContentClick);
            this.dgvDokus.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvDokus_MouseMove);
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
            this.dgvDokus_colName.ActiveLinkColor = System.Drawing.Color.Navy;
            this.dgvDokus_colName.HeaderText = "";
            this.dgvDokus_colName.LinkColor = System.Drawing.Color.Navy;
            this.dgvDokus_colName.Name = "dgvDokus_colName";
            this.dgvDokus_colName.ReadOnly = true;
            this.dgvDokus_colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDokus_colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvDokus_colName.TrackVisitedState = false;
            this.dgvDokus_colName.VisitedLinkColor = System.Drawing.Color.Navy;
            this.dgvDokus_colName.Width = 400;
            // 
            // dgvDokus_colPfad
            // 
            this.dgvDokus_colPfad.HeaderText = "";
            this.dgvDokus_colPfad.Name = "dgvDokus_colPfad";
            this.dgvDokus_colPfad.ReadOnly = true;
            this.dgvDokus_colPfad.Visible = false;
            // 
            // dgvDokus_colACL
            // 
            this.dgvDokus_colACL.HeaderText = "";
            this.dgvDokus_colACL.Name = "dgvDokus_colACL";
            this.dgvDokus_colACL.ReadOnly = true;
            this.dgvDokus_colACL.Visible = false;
            // 
            // dgvDokus_colGo
            // 
            this.dgvDokus_colGo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle10.NullValue");
            this.dgvDokus_colGo.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDokus_colGo.HeaderText = "";
            this.dgvDokus_colGo.Image = global::Cyvolor.Properties.Resources.dgvFileOpen;
            this.dgvDokus_colGo.MinimumWidth = 50;
            this.dgvDokus_colGo.Name = "dgvDokus_colGo";
            this.dgvDokus_colGo.ReadOnly = true;
            // 
            // lblDokus
            // 
            this.lblDokus.BackColor = System.Drawing.Color.Transparent;
            this.lblDokus.ForeColor = System.Drawing.Color.Navy;
            this.lblDokus.Location = new System.Drawing.Point(17, 156);
            this.lblDokus.Name = "lblDokus";
            this.lblDokus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDokus.Size = new System.Drawing.Size(259, 30);
            this.lblDokus.TabIndex = 824;
            this.lblDokus.Text = "Dokumente (0):";
            this.lblDokus.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblBemerkungen
            // 
            this.lblBemerkungen.BackColor = System.Drawing.Color.Transparent;
            this.lblBemerkungen.ForeColor = System.Drawing.Color.Navy;
            this.lblBemerkungen.Location = new System.Drawing.Point(17, 332);
            this.lblBemerkungen.Name = "lblBemerkungen";
            this.lblBemerkungen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBemerkungen.Size = new System.Drawing.Size(350, 30);
            this.lblBemerkungen.TabIndex = 818;
            this.lblBemerkungen.Text = "Notizen:";
            this.lblBemerkungen.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab2_pnlHst
            // 
            this.pnlTab2_pnlHst.Controls.Add(this.pnlTab2_pnlHst_RahmenUnten);
            this.pnlTab2_pnlHst.Controls.Add(this.pnlTab2_pnlHst_RahmenRechts);
            this.pnlTab2_pnlHst.Controls.Add(this.pnlTab2_pnlHst_RahmenLinks);
            this.pnlTab2_pnlHst.Controls.Add(this.pBoxHistorieLocked);
            this.pnlTab2_pnlHst.Controls.Add(this.pBoxHistorieRefresh);
            this.pnlTab2_pnlHst.Controls.Add(this.pBoxHistorieSafe);
            this.pnlTab2_pnlHst.Controls.Add(this.pBoxHistorieNew);
            this.pnlTab2_pnlHst.Controls.Add(this.dgvHistorie);
            this.pnlTab2_pnlHst.Location = new System.Drawing.Point(39, 52);
            this.pnlTab2_pnlHst.Name = "pnlTab2_pnlHst";
            this.pnlTab2_pnlHst.Size = new System.Drawing.Size(510, 500);
            this.pnlTab2_pnlHst.TabIndex = 809;
            this.pnlTab2_pnlHst.Visible = false;
            this.pnlTab2_pnlHst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_pnlHst_Paint);
            // 
            // pnlTab2_pnlHst_RahmenUnten
            // 
            this.pnlTab2_pnlHst_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlHst_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab2_pnlHst_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlHst_RahmenUnten.Location = new System.Drawing.Point(1, 499);
            this.pnlTab2_pnlHst_RahmenUnten.Name = "pnlTab2_pnlHst_RahmenUnten";
            this.pnlTab2_pnlHst_RahmenUnten.Size = new System.Drawing.Size(508, 1);
            this.pnlTab2_pnlHst_RahmenUnten.TabIndex = 917;
            // 
            // pnlTab2_pnlHst_RahmenRechts
            // 
            this.pnlTab2_pnlHst_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlHst_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab2_pnlHst_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlHst_RahmenRechts.Location = new System.Drawing.Point(509, 0);
            this.pnlTab2_pnlHst_RahmenRechts.Name = "pnlTab2_pnlHst_RahmenRechts";
            this.pnlTab2_pnlHst_RahmenRechts.Size = new System.Drawing.Size(1, 500);
            this.pnlTab2_pnlHst_RahmenRechts.TabIndex = 916;
            // 
            // pnlTab2_pnlHst_RahmenLinks
            // 
            this.pnlTab2_pnlHst_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlHst_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2_pnlHst_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab2_pnlHst_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab2_pnlHst_RahmenLinks.Name = "pnlTab2_pnlHst_RahmenLinks";
            this.pnlTab2_pnlHst_RahmenLinks.Size = new System.Drawing.Size(1, 500);
            this.pnlTab2_pnlHst_RahmenLinks.TabIndex = 915;
            // 
            // pBoxHistorieLocked
            // 
            this.pBoxHistorieLocked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxHistorieLocked.Image = global::Cyvolor.Properties.Resources.Locked;
            this.pBoxHistorieLocked.Location = new System.Drawing.Point(468, 44);
            this.pBoxHistorieLocked.Name = "pBoxHistorieLocked";
            this.pBoxHistorieLocked.Size = new System.Drawing.Size(30, 30);
            this.pBoxHistorieLocked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxHistorieLocked.TabIndex = 892;
            this.pBoxHistorieLocked.TabStop = false;
            this.pBoxHistorieLocked.Tag = "";
            this.pBoxHistorieLocked.Visible = false;
            this.pBoxHistorieLocked.Click += new System.EventHandler(this.pBoxHistorieLocked_Click);
            this.pBoxHistorieLocked.MouseEnter += new System.EventHandler(this.pBoxHistorieLocked_MouseEnter);
            this.pBoxHistorieLocked.MouseLeave += new System.EventHandler(this.pBoxHistorieLocked_MouseLeave);
            // 
            // pBoxHistorieRefresh
            // 
            this.pBoxHistorieRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxHistorieRefresh.Image = global::Cyvolor.Properties.Resources.Refresh;
            this.pBoxHistorieRefresh.Location = new System.Drawing.Point(468, 111);
            this.pBoxHistorieRefresh.Name = "pBoxHistorieRefresh";
            this.pBoxHistorieRefresh.Size = new System.Drawing.Size(30, 30);
            this.pBoxHistorieRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxHistorieRefresh.TabIndex = 845;
            this.pBoxHistorieRefresh.TabStop = false;
            this.pBoxHistorieRefresh.Click += new System.EventHandler(this.pBoxHistorieRefresh_Click);
            this.pBoxHistorieRefresh.MouseEnter += new System.EventHandler(this.pBoxHistorieRefresh_MouseEnter);
            this.pBoxHistorieRefresh.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxHistorieSafe
            // 
            this.pBoxHistorieSafe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxHistorieSafe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pBoxHistorieSafe.Location = new System.Drawing.Point(468, 67);
            this.pBoxHistorieSafe.Name = "pBoxHistorieSafe";
            this.pBoxHistorieSafe.Size = new System.Drawing.Size(30, 30);
            this.pBoxHistorieSafe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxHistorieSafe.TabIndex = 843;
            this.pBoxHistorieSafe.TabStop = false;
            this.pBoxHistorieSafe.Click += new System.EventHandler(this.pBoxHistorieSafe_Click);
            this.pBoxHistorieSafe.MouseEnter += new System.EventHandler(this.pBoxHistorieSafe_MouseEnter);
            this.pBoxHistorieSafe.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pBoxHistorieNew
            // 
            this.pBoxHistorieNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxHistorieNew.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pBoxHistorieNew.Location = new System.Drawing.Point(468, 23);
            this.pBoxHistorieNew.Name = "pBoxHistorieNew";
            this.pBoxHistorieNew.Size = new System.Drawing.Size(30, 30);
            this.pBoxHistorieNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxHistorieNew.TabIndex = 842;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorie.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistorie.EnableHeadersVisualStyles = false;
            this.dgvHistorie.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvHistorie.Location = new System.Drawing.Point(19, 20);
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
            this.dgvHistorie.RowTemplate.Height = 24;
            this.dgvHistorie.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHistorie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHistorie.ShowEditingIcon = false;
            this.dgvHistorie.Size = new System.Drawing.Size(440, 343);
            this.dgvHistorie.TabIndex = 841;
            this.dgvHistorie.Tag = "false";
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            this.dgvHistorie_colText.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHistorie_colText.HeaderText = "Text";
            this.dgvHistorie_colText.Name = "dgvHistorie_colText";
            this.dgvHistorie_colText.ReadOnly = true;
            this.dgvHistorie_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHistorie_colText.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvHistorie_colText.Width = 360;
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
            // pBoxFavorit
            // 
            this.pBoxFavorit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFavorit.Image = global::Cyvolor.Properties.Resources.Favorit_16;
            this.pBoxFavorit.Location = new System.Drawing.Point(507, 19);
            this.pBoxFavorit.Name = "pBoxFavorit";
            this.pBoxFavorit.Size = new System.Drawing.Size(30, 24);
            this.pBoxFavorit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFavorit.TabIndex = 890;
            this.pBoxFavorit.TabStop = false;
            this.pBoxFavorit.Click += new System.EventHandler(this.pBoxFavorit_Click);
            this.pBoxFavorit.MouseEnter += new System.EventHandler(this.pBoxFavorit_MouseEnter);
            this.pBoxFavorit.MouseLeave += new System.EventHandler(this.pBoxFavorit_MouseLeave);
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
            this.cmsDateiAktionen_SentAll,
            this.cmsDateiAktionen_Eigenschaften});
            this.cmsDateiAktionen.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.cmsDateiAktionen.MaximumSize = new System.Drawing.Size(260, 160);
            this.cmsDateiAktionen.Name = "pnlKat_dgvKat_KontxtMenueStrip";
            this.cmsDateiAktionen.Size = new System.Drawing.Size(260, 160);
            this.cmsDateiAktionen.Text = "Quelle";
            this.cmsDateiAktionen.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.cmsDateiAktionen_Closing);
            this.cmsDateiAktionen.VisibleChanged += new System.EventHandler(this.cmsDateiAktionen_VisibleChanged);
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
            this.cmsDateiAktionen_Open.Size = new System.Drawing.Size(260, 26);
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
            this.cmsDateiAktionen_Safe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_Safe.BackgroundImage")));
            this.cmsDateiAktionen_Safe.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_Safe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.cmsDateiAktionen_Safe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmsDateiAktionen_Safe.Name = "cmsDateiAktionen_Safe";
            this.cmsDateiAktionen_Safe.Size = new System.Drawing.Size(260, 26);
            this.cmsDateiAktionen_Safe.Text = "Datei speichern unter ...";
            this.cmsDateiAktionen_Safe.Click += new System.EventHandler(this.cmsDateiAktionen_Safe_Click);
            this.cmsDateiAktionen_Safe.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
            // 
            // cmsDateiAktionen_SafeAll
            // 
            this.cmsDateiAktionen_SafeAll.AutoSize = false;
            this.cmsDateiAktionen_SafeAll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_SafeAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_SafeAll.BackgroundImage")));
            this.cmsDateiAktionen_SafeAll.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_SafeAll.Image = global::Cyvolor.Properties.Resources.SaveAll_16;
            this.cmsDateiAktionen_SafeAll.Name = "cmsDateiAktionen_SafeAll";
            this.cmsDateiAktionen_SafeAll.Size = new System.Drawing.Size(260, 26);
            this.cmsDateiAktionen_SafeAll.Text = "alle Dateien speichern";
            this.cmsDateiAktionen_SafeAll.Click += new System.EventHandler(this.cmsDateiAktionen_SafeAll_Click);
            this.cmsDateiAktionen_SafeAll.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
            // 
            // cmsDateiAktionen_Sent
            // 
            this.cmsDateiAktionen_Sent.AutoSize = false;
            this.cmsDateiAktionen_Sent.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_Sent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_Sent.BackgroundImage")));
            this.cmsDateiAktionen_Sent.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_Sent.Image = global::Cyvolor.Properties.Resources.MailNew_File_16;
            this.cmsDateiAktionen_Sent.Name = "cmsDateiAktionen_Sent";
            this.cmsDateiAktionen_Sent.Size = new System.Drawing.Size(260, 26);
            this.cmsDateiAktionen_Sent.Text = "Datei per Mail senden ...";
            this.cmsDateiAktionen_Sent.Click += new System.EventHandler(this.cmsDateiAktionen_Sent_Click);
            this.cmsDateiAktionen_Sent.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
            this.cmsDateiAktionen_Sent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmsDateiAktionen_MouseMove);
            // 
            // cmsDateiAktionen_SentAll
            // 
            this.cmsDateiAktionen_SentAll.AutoSize = false;
            this.cmsDateiAktionen_SentAll.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_SentAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmsDateiAktionen_SentAll.BackgroundImage")));
            this.cmsDateiAktionen_SentAll.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_SentAll.Image = global::Cyvolor.Properties.Resources.MailNew_Files_16;
            this.cmsDateiAktionen_SentAll.Name = "cmsDateiAktionen_SentAll";
            this.cmsDateiAktionen_SentAll.Size = new System.Drawing.Size(260, 26);
            this.cmsDateiAktionen_SentAll.Text = "alle Dateien per Mail senden";
            this.cmsDateiAktionen_SentAll.Click += new System.EventHandler(this.cmsDateiAktionen_SentAll_Click);
            this.cmsDateiAktionen_SentAll.MouseLeave += new System.EventHandler(this.cmsDateiAktionen_tsiMouseLeave);
            this.cmsDateiAktionen_SentAll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cmsDateiAktionen_MouseMove);
            // 
            // cmsDateiAktionen_Eigenschaften
            // 
            this.cmsDateiAktionen_Eigenschaften.AutoSize = false;
            this.cmsDateiAktionen_Eigenschaften.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cmsDateiAktionen_Eigenschaften.ForeColor = System.Drawing.Color.Navy;
            this.cmsDateiAktionen_Eigenschaften.Image = global::Cyvolor.Properties.Resources.FileInformation_16;
            this.cmsDateiAktionen_Eigenschaften.Name = "cmsDateiAktionen_Eigenschaften";
            this.cmsDateiAktionen_Eigenschaften.Size = new System.Drawing.Size(260, 26);
            this.cmsDateiAktionen_Eigenschaften.Text = "Eigenschaften";
            this.cmsDateiAktionen_Eigenschaften.Click += new System.EventHandler(this.cmsDateiAktionen_Eigenschaften_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Bitte das Sicherungsverzeichnis auswählen!";
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "Edit";
            this.dataGridViewImageColumn1.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn1.MinimumWidth = 25;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 25;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "Del";
            this.dataGridViewImageColumn2.Image = global::Cyvolor.Properties.Resources.Blind_14;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 20;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Cyvolor.Properties.Resources.dgvFileOpen;
            this.dataGridViewImageColumn3.MinimumWidth = 25;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Width = 25;
            // 
            // pBoxOriginal
            // 
            this.pBoxOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pBoxOriginal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pBoxOriginal.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxOriginal.Image = global::Cyvolor.Properties.Resources.User_16;
            this.pBoxOriginal.Location = new System.Drawing.Point(880, 629);
            this.pBoxOriginal.Name = "pBoxOriginal";
            this.pBoxOriginal.Size = new System.Drawing.Size(10, 30);
            this.pBoxOriginal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxOriginal.TabIndex = 913;
            this.pBoxOriginal.TabStop = false;
            this.pBoxOriginal.Visible = false;
            // 
            // pnlPersDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pBoxOriginal);
            this.Controls.Add(this.lblOriginal);
            this.Controls.Add(this.pnlTab_pnlD);
            this.Controls.Add(this.pBoxFavorit);
            this.Controls.Add(this.lblLinie3);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.pnlTab2);
            this.Controls.Add(this.pnlTab_pnlP);
            this.Controls.Add(this.lblGeaendert);
            this.Controls.Add(this.lblErstellt);
            this.Controls.Add(this.pnlTab2_pnlAllg);
            this.Controls.Add(this.pnlTab2_pnlLst);
            this.Controls.Add(this.pnlTab2_pnlHst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlPersDetail";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlPersDetail_Load);
            this.Resize += new System.EventHandler(this.pnlPersDetail_Resize);
            this.pnlTab_pnlD.ResumeLayout(false);
            this.pnlTab_pnlD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxCopyTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxCopyMobil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxCopyMail)).EndInit();
            this.pnlTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Secure)).EndInit();
            this.pnlTab_pnlP.ResumeLayout(false);
            this.pnlTab_pnlP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxCopyMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxCopyMobil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxCopyTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlP_pBoxMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThemen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).EndInit();
            this.pnlTab2_pnlLst.ResumeLayout(false);
            this.pnlTab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistoryChanged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLocked)).EndInit();
            this.pnlTab2_pnlAllg.ResumeLayout(false);
            this.pnlTab2_pnlAllg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDSLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokus)).EndInit();
            this.pnlTab2_pnlHst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxHistorieNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFavorit)).EndInit();
            this.cmsDateiAktionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxOriginal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
