namespace Cyvolor
{
    public partial class pnlPersGruppe : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPers = new System.Windows.Forms.DataGridView();
            this.pnlLsgGruppe_dgvDatensaetze_colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlLsgGruppe_dgvDatensaetze_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlLsgGruppe_dgvDatensaetze_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.pnlTab_lblTabreiterD = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterGrp = new System.Windows.Forms.Label();
            this.pnlTab_lblTabreiterACL = new System.Windows.Forms.Label();
            this.pnlTab_Grundlinie = new System.Windows.Forms.Label();
            this.pnlTab_pnlD = new System.Windows.Forms.Panel();
            this.pnlTab_pnlD_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_cboLand = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_pBoxZusatz = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxHomepage = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxFax = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxStr = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxOrt = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxAbt = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxFa = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelefon3 = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_cboTelStandard = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboMailStandard = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboTelDel = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboMailDel = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboOrt = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboTelAdd = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboMailAdd = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_txtFax = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseZusatz = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_txtStrasseNr = new System.Windows.Forms.TextBox();
            this.pnlTab_pnlD_cboAbt = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboFa = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboHomepage = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboPLZ = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_cboStrasse = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_lblPLZ_Ort = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStr_Nr_Zusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_cboZusatz = new System.Windows.Forms.ComboBox();
            this.pnlTab_pnlD_pBoxTelStandard = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxTelAdd = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailStandard = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxMailAdd = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlD_pBoxLand = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblNeu = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblTel = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblMailAdd = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblMailDel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblHomepage = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblOrt = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblLand = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblPLZ = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFax = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblAbt = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblFa = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStrasse = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblNr = new System.Windows.Forms.Label();
            this.pnlTab_pnlD_lblStrasseZusatz = new System.Windows.Forms.Label();
            this.pnlTab_pnlGrp = new System.Windows.Forms.Panel();
            this.pnlTab_pnlGrp_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlTab_pnlGrp_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlTab_pnlGrp_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlTab_pnlGrp_chkDelAlle = new System.Windows.Forms.CheckBox();
            this.pnlTab_pnlGrp_pBoxGrpDelSafe = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlGrp_pBoxGrpAddSafe = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlGrp_pBoxGrpAddAdd = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlGrp_pBoxGrpAddDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlGrp_dgvGruppeDel = new System.Windows.Forms.DataGridView();
            this.frmPersGruppe_dgvGruppeDel_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmPersGruppe_dgvGruppeDel_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.frmPersGruppe_dgvGruppeDel_colGruppe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlGrp_dgvGruppeAdd = new System.Windows.Forms.DataGridView();
            this.frmPersGruppe_dgvGruppeAdd_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmPersGruppe_dgvGruppeAdd_coGruppe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmPersGruppe_dgvGruppeAdd_colNeu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlGrp_lblGruppeDel = new System.Windows.Forms.Label();
            this.pnlTab_pnlGrp_lblGruppeAdd = new System.Windows.Forms.Label();
            this.lblDokuExport = new System.Windows.Forms.Label();
            this.bgw_Safe = new System.ComponentModel.BackgroundWorker();
            this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.bgwExport = new System.ComponentModel.BackgroundWorker();
            this.bgwDel = new System.ComponentModel.BackgroundWorker();
            this.chkAlle = new System.Windows.Forms.CheckBox();
            this.pnlTab_pnlACL = new System.Windows.Forms.Panel();
            this.pnlTab_pnlACL_pBoxACLDelInfo = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlACL_pBoxSecure = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlACL_pnlFreigeben = new System.Windows.Forms.Panel();
            this.pnlTab_pnlACL_chkFreigeben = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pnlTab_pnlACL_chkDelAlle = new System.Windows.Forms.CheckBox();
            this.pnlTab_pnlACL_pBoxACLDelSafe = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlACL_pBoxACLAddSafe = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlACL_pBoxACLAddAdd = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlACL_pBoxACLAddDel = new System.Windows.Forms.PictureBox();
            this.pnlTab_pnlACL_dgvACLDel = new System.Windows.Forms.DataGridView();
            this.frmPersGruppe_dgvACLDel_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmPersGruppe_dgvACLDel_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.frmPersGruppe_dgvACLDel_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlACL_dgvACLAdd = new System.Windows.Forms.DataGridView();
            this.frmPersGruppe_dgvACLAdd_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frmPersGruppe_dgvACLAdd_colText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTab_pnlACL_lblACLAdd = new System.Windows.Forms.Label();
            this.pnlTab_pnlACL_lblACLDel = new System.Windows.Forms.Label();
            this.lblAuswahl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPers)).BeginInit();
            this.pnlTab.SuspendLayout();
            this.pnlTab_pnlD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxZusatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxHomepage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxStr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxAbt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelefon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxLand)).BeginInit();
            this.pnlTab_pnlGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpDelSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpAddSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpAddAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpAddDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_dgvGruppeDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_dgvGruppeAdd)).BeginInit();
            this.pnlTab_pnlACL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLDelInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxSecure)).BeginInit();
            this.pnlTab_pnlACL_pnlFreigeben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLDelSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLAddSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLAddAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLAddDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvACLDel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvACLAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPers
            // 
            this.dgvPers.AllowUserToAddRows = false;
            this.dgvPers.AllowUserToDeleteRows = false;
            this.dgvPers.AllowUserToResizeColumns = false;
            this.dgvPers.AllowUserToResizeRows = false;
            this.dgvPers.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvPers.BackgroundColor = System.Drawing.Color.White;
            this.dgvPers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPers.ColumnHeadersVisible = false;
            this.dgvPers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pnlLsgGruppe_dgvDatensaetze_colIndex,
            this.pnlLsgGruppe_dgvDatensaetze_colChk,
            this.pnlLsgGruppe_dgvDatensaetze_colText});
            this.dgvPers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvPers.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPers.Location = new System.Drawing.Point(44, 54);
            this.dgvPers.MultiSelect = false;
            this.dgvPers.Name = "dgvPers";
            this.dgvPers.RowHeadersVisible = false;
            this.dgvPers.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvPers.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvPers.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvPers.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvPers.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvPers.RowTemplate.Height = 18;
            this.dgvPers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPers.Size = new System.Drawing.Size(400, 662);
            this.dgvPers.TabIndex = 728;
            this.dgvPers.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPers_CellContentClick);
            this.dgvPers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPers_CellValueChanged);
            this.dgvPers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPers_KeyDown);
            // 
            // pnlLsgGruppe_dgvDatensaetze_colIndex
            // 
            this.pnlLsgGruppe_dgvDatensaetze_colIndex.HeaderText = "";
            this.pnlLsgGruppe_dgvDatensaetze_colIndex.MinimumWidth = 2;
            this.pnlLsgGruppe_dgvDatensaetze_colIndex.Name = "pnlLsgGruppe_dgvDatensaetze_colIndex";
            this.pnlLsgGruppe_dgvDatensaetze_colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlLsgGruppe_dgvDatensaetze_colIndex.Visible = false;
            this.pnlLsgGruppe_dgvDatensaetze_colIndex.Width = 2;
            // 
            // pnlLsgGruppe_dgvDatensaetze_colChk
            // 
            this.pnlLsgGruppe_dgvDatensaetze_colChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.NullValue = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            this.pnlLsgGruppe_dgvDatensaetze_colChk.DefaultCellStyle = dataGridViewCellStyle1;
            this.pnlLsgGruppe_dgvDatensaetze_colChk.HeaderText = "";
            this.pnlLsgGruppe_dgvDatensaetze_colChk.MinimumWidth = 30;
            this.pnlLsgGruppe_dgvDatensaetze_colChk.Name = "pnlLsgGruppe_dgvDatensaetze_colChk";
            this.pnlLsgGruppe_dgvDatensaetze_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.pnlLsgGruppe_dgvDatensaetze_colChk.Width = 30;
            // 
            // pnlLsgGruppe_dgvDatensaetze_colText
            // 
            this.pnlLsgGruppe_dgvDatensaetze_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pnlLsgGruppe_dgvDatensaetze_colText.HeaderText = "";
            this.pnlLsgGruppe_dgvDatensaetze_colText.Name = "pnlLsgGruppe_dgvDatensaetze_colText";
            this.pnlLsgGruppe_dgvDatensaetze_colText.ReadOnly = true;
            this.pnlLsgGruppe_dgvDatensaetze_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlTab
            // 
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterD);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterGrp);
            this.pnlTab.Controls.Add(this.pnlTab_lblTabreiterACL);
            this.pnlTab.Controls.Add(this.pnlTab_Grundlinie);
            this.pnlTab.Location = new System.Drawing.Point(479, 20);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(750, 41);
            this.pnlTab.TabIndex = 834;
            // 
            // pnlTab_lblTabreiterD
            // 
            this.pnlTab_lblTabreiterD.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterD.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterD.Location = new System.Drawing.Point(10, 7);
            this.pnlTab_lblTabreiterD.Name = "pnlTab_lblTabreiterD";
            this.pnlTab_lblTabreiterD.Size = new System.Drawing.Size(270, 35);
            this.pnlTab_lblTabreiterD.TabIndex = 805;
            this.pnlTab_lblTabreiterD.Tag = "True";
            this.pnlTab_lblTabreiterD.Text = "Kontaktdaten-Geschäftlich";
            this.pnlTab_lblTabreiterD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterD.Click += new System.EventHandler(this.pnlTab_lblTabreiterD_Click);
            this.pnlTab_lblTabreiterD.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterD_Paint);
            this.pnlTab_lblTabreiterD.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterD.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_lblTabreiterGrp
            // 
            this.pnlTab_lblTabreiterGrp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterGrp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterGrp.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterGrp.Location = new System.Drawing.Point(279, 7);
            this.pnlTab_lblTabreiterGrp.Name = "pnlTab_lblTabreiterGrp";
            this.pnlTab_lblTabreiterGrp.Size = new System.Drawing.Size(260, 35);
            this.pnlTab_lblTabreiterGrp.TabIndex = 806;
            this.pnlTab_lblTabreiterGrp.Tag = "False";
            this.pnlTab_lblTabreiterGrp.Text = "Gruppenmitgliedschaften";
            this.pnlTab_lblTabreiterGrp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterGrp.Click += new System.EventHandler(this.pnlTab_lblTabreiterGrp_Click);
            this.pnlTab_lblTabreiterGrp.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterGrp_Paint);
            this.pnlTab_lblTabreiterGrp.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterGrp.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_lblTabreiterACL
            // 
            this.pnlTab_lblTabreiterACL.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_lblTabreiterACL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlTab_lblTabreiterACL.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_lblTabreiterACL.Location = new System.Drawing.Point(538, 7);
            this.pnlTab_lblTabreiterACL.Name = "pnlTab_lblTabreiterACL";
            this.pnlTab_lblTabreiterACL.Size = new System.Drawing.Size(170, 35);
            this.pnlTab_lblTabreiterACL.TabIndex = 920;
            this.pnlTab_lblTabreiterACL.Tag = "False";
            this.pnlTab_lblTabreiterACL.Text = "Berechtigungen";
            this.pnlTab_lblTabreiterACL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_lblTabreiterACL.Click += new System.EventHandler(this.pnlTab_lblTabreiterACL_Click);
            this.pnlTab_lblTabreiterACL.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab_lblTabreiterACL_Paint);
            this.pnlTab_lblTabreiterACL.MouseEnter += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseEnter);
            this.pnlTab_lblTabreiterACL.MouseLeave += new System.EventHandler(this.pnlTabs_lblTabreiter_MouseLeave);
            // 
            // pnlTab_Grundlinie
            // 
            this.pnlTab_Grundlinie.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_Grundlinie.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTab_Grundlinie.Name = "pnlTab_Grundlinie";
            this.pnlTab_Grundlinie.Size = new System.Drawing.Size(750, 1);
            this.pnlTab_Grundlinie.TabIndex = 919;
            // 
            // pnlTab_pnlD
            // 
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenUnten);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenRechts);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_RahmenLinks);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxStr);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxFa);
            this.pnlTab_pnlD.Controls.Add(this.pictureBox2);
            this.pnlTab_pnlD.Controls.Add(this.pictureBox1);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelefon3);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboTelStandard);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboMailStandard);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboTelDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboMailDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboTelAdd);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboMailAdd);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasseZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_txtStrasseNr);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPLZ_Ort);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStr_Nr_Zusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_cboZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelStandard);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxTelAdd);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailStandard);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailDel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxMailAdd);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_pBoxLand);
            this.pnlTab_pnlD.Controls.Add(this.label6);
            this.pnlTab_pnlD.Controls.Add(this.label5);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblNeu);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblTel);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblMailAdd);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblMailDel);
            this.pnlTab_pnlD.Controls.Add(this.label1);
            this.pnlTab_pnlD.Controls.Add(this.label4);
            this.pnlTab_pnlD.Controls.Add(this.label3);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblHomepage);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblZusatz);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblOrt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblLand);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblPLZ);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFax);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblAbt);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblFa);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStrasse);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblNr);
            this.pnlTab_pnlD.Controls.Add(this.pnlTab_pnlD_lblStrasseZusatz);
            this.pnlTab_pnlD.Location = new System.Drawing.Point(479, 61);
            this.pnlTab_pnlD.Name = "pnlTab_pnlD";
            this.pnlTab_pnlD.Size = new System.Drawing.Size(750, 655);
            this.pnlTab_pnlD.TabIndex = 804;
            // 
            // pnlTab_pnlD_RahmenUnten
            // 
            this.pnlTab_pnlD_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlD_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenUnten.Location = new System.Drawing.Point(1, 654);
            this.pnlTab_pnlD_RahmenUnten.Name = "pnlTab_pnlD_RahmenUnten";
            this.pnlTab_pnlD_RahmenUnten.Size = new System.Drawing.Size(748, 1);
            this.pnlTab_pnlD_RahmenUnten.TabIndex = 922;
            // 
            // pnlTab_pnlD_RahmenRechts
            // 
            this.pnlTab_pnlD_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlD_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenRechts.Location = new System.Drawing.Point(749, 0);
            this.pnlTab_pnlD_RahmenRechts.Name = "pnlTab_pnlD_RahmenRechts";
            this.pnlTab_pnlD_RahmenRechts.Size = new System.Drawing.Size(1, 655);
            this.pnlTab_pnlD_RahmenRechts.TabIndex = 921;
            // 
            // pnlTab_pnlD_RahmenLinks
            // 
            this.pnlTab_pnlD_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlD_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlD_RahmenLinks.Name = "pnlTab_pnlD_RahmenLinks";
            this.pnlTab_pnlD_RahmenLinks.Size = new System.Drawing.Size(1, 655);
            this.pnlTab_pnlD_RahmenLinks.TabIndex = 920;
            // 
            // pnlTab_pnlD_cboLand
            // 
            this.pnlTab_pnlD_cboLand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboLand.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboLand.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboLand.FormattingEnabled = true;
            this.pnlTab_pnlD_cboLand.Location = new System.Drawing.Point(451, 113);
            this.pnlTab_pnlD_cboLand.Name = "pnlTab_pnlD_cboLand";
            this.pnlTab_pnlD_cboLand.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboLand.Sorted = true;
            this.pnlTab_pnlD_cboLand.TabIndex = 13;
            this.pnlTab_pnlD_cboLand.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_pBoxZusatz
            // 
            this.pnlTab_pnlD_pBoxZusatz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxZusatz.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxZusatz.Location = new System.Drawing.Point(710, 266);
            this.pnlTab_pnlD_pBoxZusatz.Name = "pnlTab_pnlD_pBoxZusatz";
            this.pnlTab_pnlD_pBoxZusatz.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxZusatz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxZusatz.TabIndex = 873;
            this.pnlTab_pnlD_pBoxZusatz.TabStop = false;
            this.pnlTab_pnlD_pBoxZusatz.Tag = "";
            this.pnlTab_pnlD_pBoxZusatz.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxZusatz_Click);
            this.pnlTab_pnlD_pBoxZusatz.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxZusatz.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxHomepage
            // 
            this.pnlTab_pnlD_pBoxHomepage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxHomepage.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxHomepage.Location = new System.Drawing.Point(407, 266);
            this.pnlTab_pnlD_pBoxHomepage.Name = "pnlTab_pnlD_pBoxHomepage";
            this.pnlTab_pnlD_pBoxHomepage.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxHomepage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxHomepage.TabIndex = 872;
            this.pnlTab_pnlD_pBoxHomepage.TabStop = false;
            this.pnlTab_pnlD_pBoxHomepage.Tag = "";
            this.pnlTab_pnlD_pBoxHomepage.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxHomepage_Click);
            this.pnlTab_pnlD_pBoxHomepage.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxHomepage.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxFax
            // 
            this.pnlTab_pnlD_pBoxFax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxFax.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxFax.Location = new System.Drawing.Point(710, 190);
            this.pnlTab_pnlD_pBoxFax.Name = "pnlTab_pnlD_pBoxFax";
            this.pnlTab_pnlD_pBoxFax.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxFax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxFax.TabIndex = 871;
            this.pnlTab_pnlD_pBoxFax.TabStop = false;
            this.pnlTab_pnlD_pBoxFax.Tag = "";
            this.pnlTab_pnlD_pBoxFax.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxFax_Click);
            this.pnlTab_pnlD_pBoxFax.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxFax.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxStr
            // 
            this.pnlTab_pnlD_pBoxStr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxStr.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxStr.Location = new System.Drawing.Point(465, 190);
            this.pnlTab_pnlD_pBoxStr.Name = "pnlTab_pnlD_pBoxStr";
            this.pnlTab_pnlD_pBoxStr.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxStr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxStr.TabIndex = 870;
            this.pnlTab_pnlD_pBoxStr.TabStop = false;
            this.pnlTab_pnlD_pBoxStr.Tag = "";
            this.pnlTab_pnlD_pBoxStr.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxStr_Click);
            this.pnlTab_pnlD_pBoxStr.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxStr.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxOrt
            // 
            this.pnlTab_pnlD_pBoxOrt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxOrt.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxOrt.Location = new System.Drawing.Point(408, 114);
            this.pnlTab_pnlD_pBoxOrt.Name = "pnlTab_pnlD_pBoxOrt";
            this.pnlTab_pnlD_pBoxOrt.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxOrt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxOrt.TabIndex = 866;
            this.pnlTab_pnlD_pBoxOrt.TabStop = false;
            this.pnlTab_pnlD_pBoxOrt.Tag = "";
            this.pnlTab_pnlD_pBoxOrt.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxOrt_Click);
            this.pnlTab_pnlD_pBoxOrt.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxOrt.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxAbt
            // 
            this.pnlTab_pnlD_pBoxAbt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxAbt.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxAbt.Location = new System.Drawing.Point(710, 38);
            this.pnlTab_pnlD_pBoxAbt.Name = "pnlTab_pnlD_pBoxAbt";
            this.pnlTab_pnlD_pBoxAbt.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxAbt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxAbt.TabIndex = 865;
            this.pnlTab_pnlD_pBoxAbt.TabStop = false;
            this.pnlTab_pnlD_pBoxAbt.Tag = "";
            this.pnlTab_pnlD_pBoxAbt.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxAbt_Click);
            this.pnlTab_pnlD_pBoxAbt.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxAbt.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxFa
            // 
            this.pnlTab_pnlD_pBoxFa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxFa.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxFa.Location = new System.Drawing.Point(407, 37);
            this.pnlTab_pnlD_pBoxFa.Name = "pnlTab_pnlD_pBoxFa";
            this.pnlTab_pnlD_pBoxFa.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxFa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxFa.TabIndex = 864;
            this.pnlTab_pnlD_pBoxFa.TabStop = false;
            this.pnlTab_pnlD_pBoxFa.Tag = "";
            this.pnlTab_pnlD_pBoxFa.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxFa_Click);
            this.pnlTab_pnlD_pBoxFa.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxFa.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox2.Image = global::Cyvolor.Properties.Resources.Flag_red_10;
            this.pictureBox2.Location = new System.Drawing.Point(402, 499);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 859;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Tag = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox1.Image = global::Cyvolor.Properties.Resources.Delete_11;
            this.pictureBox1.Location = new System.Drawing.Point(402, 423);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 858;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "";
            // 
            // pnlTab_pnlD_pBoxTelefon3
            // 
            this.pnlTab_pnlD_pBoxTelefon3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlD_pBoxTelefon3.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pnlTab_pnlD_pBoxTelefon3.Location = new System.Drawing.Point(402, 347);
            this.pnlTab_pnlD_pBoxTelefon3.Name = "pnlTab_pnlD_pBoxTelefon3";
            this.pnlTab_pnlD_pBoxTelefon3.Size = new System.Drawing.Size(16, 20);
            this.pnlTab_pnlD_pBoxTelefon3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelefon3.TabIndex = 857;
            this.pnlTab_pnlD_pBoxTelefon3.TabStop = false;
            this.pnlTab_pnlD_pBoxTelefon3.Tag = "";
            // 
            // pnlTab_pnlD_cboTelStandard
            // 
            this.pnlTab_pnlD_cboTelStandard.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboTelStandard.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboTelStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboTelStandard.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboTelStandard.FormattingEnabled = true;
            this.pnlTab_pnlD_cboTelStandard.Location = new System.Drawing.Point(451, 493);
            this.pnlTab_pnlD_cboTelStandard.Name = "pnlTab_pnlD_cboTelStandard";
            this.pnlTab_pnlD_cboTelStandard.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboTelStandard.Sorted = true;
            this.pnlTab_pnlD_cboTelStandard.TabIndex = 25;
            this.pnlTab_pnlD_cboTelStandard.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboMailStandard
            // 
            this.pnlTab_pnlD_cboMailStandard.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboMailStandard.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboMailStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboMailStandard.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboMailStandard.FormattingEnabled = true;
            this.pnlTab_pnlD_cboMailStandard.Location = new System.Drawing.Point(14, 493);
            this.pnlTab_pnlD_cboMailStandard.Name = "pnlTab_pnlD_cboMailStandard";
            this.pnlTab_pnlD_cboMailStandard.Size = new System.Drawing.Size(333, 27);
            this.pnlTab_pnlD_cboMailStandard.Sorted = true;
            this.pnlTab_pnlD_cboMailStandard.TabIndex = 24;
            this.pnlTab_pnlD_cboMailStandard.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboTelDel
            // 
            this.pnlTab_pnlD_cboTelDel.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboTelDel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboTelDel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboTelDel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboTelDel.FormattingEnabled = true;
            this.pnlTab_pnlD_cboTelDel.Location = new System.Drawing.Point(451, 417);
            this.pnlTab_pnlD_cboTelDel.Name = "pnlTab_pnlD_cboTelDel";
            this.pnlTab_pnlD_cboTelDel.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboTelDel.Sorted = true;
            this.pnlTab_pnlD_cboTelDel.TabIndex = 23;
            this.pnlTab_pnlD_cboTelDel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboMailDel
            // 
            this.pnlTab_pnlD_cboMailDel.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboMailDel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboMailDel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTab_pnlD_cboMailDel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboMailDel.FormattingEnabled = true;
            this.pnlTab_pnlD_cboMailDel.Location = new System.Drawing.Point(14, 417);
            this.pnlTab_pnlD_cboMailDel.Name = "pnlTab_pnlD_cboMailDel";
            this.pnlTab_pnlD_cboMailDel.Size = new System.Drawing.Size(333, 27);
            this.pnlTab_pnlD_cboMailDel.Sorted = true;
            this.pnlTab_pnlD_cboMailDel.TabIndex = 22;
            this.pnlTab_pnlD_cboMailDel.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboOrt
            // 
            this.pnlTab_pnlD_cboOrt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboOrt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboOrt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboOrt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboOrt.FormattingEnabled = true;
            this.pnlTab_pnlD_cboOrt.Location = new System.Drawing.Point(121, 113);
            this.pnlTab_pnlD_cboOrt.Name = "pnlTab_pnlD_cboOrt";
            this.pnlTab_pnlD_cboOrt.Size = new System.Drawing.Size(281, 27);
            this.pnlTab_pnlD_cboOrt.Sorted = true;
            this.pnlTab_pnlD_cboOrt.TabIndex = 12;
            this.pnlTab_pnlD_cboOrt.Tag = "";
            this.pnlTab_pnlD_cboOrt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboTelAdd
            // 
            this.pnlTab_pnlD_cboTelAdd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboTelAdd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboTelAdd.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboTelAdd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboTelAdd.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboTelAdd.FormattingEnabled = true;
            this.pnlTab_pnlD_cboTelAdd.Location = new System.Drawing.Point(451, 341);
            this.pnlTab_pnlD_cboTelAdd.Name = "pnlTab_pnlD_cboTelAdd";
            this.pnlTab_pnlD_cboTelAdd.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboTelAdd.Sorted = true;
            this.pnlTab_pnlD_cboTelAdd.TabIndex = 21;
            this.pnlTab_pnlD_cboTelAdd.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboMailAdd
            // 
            this.pnlTab_pnlD_cboMailAdd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboMailAdd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboMailAdd.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboMailAdd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboMailAdd.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboMailAdd.FormattingEnabled = true;
            this.pnlTab_pnlD_cboMailAdd.Location = new System.Drawing.Point(14, 341);
            this.pnlTab_pnlD_cboMailAdd.Name = "pnlTab_pnlD_cboMailAdd";
            this.pnlTab_pnlD_cboMailAdd.Size = new System.Drawing.Size(333, 27);
            this.pnlTab_pnlD_cboMailAdd.Sorted = true;
            this.pnlTab_pnlD_cboMailAdd.TabIndex = 20;
            this.pnlTab_pnlD_cboMailAdd.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_txtFax
            // 
            this.pnlTab_pnlD_txtFax.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtFax.Location = new System.Drawing.Point(506, 189);
            this.pnlTab_pnlD_txtFax.Name = "pnlTab_pnlD_txtFax";
            this.pnlTab_pnlD_txtFax.Size = new System.Drawing.Size(200, 26);
            this.pnlTab_pnlD_txtFax.TabIndex = 17;
            this.pnlTab_pnlD_txtFax.Tag = "";
            // 
            // pnlTab_pnlD_txtStrasseZusatz
            // 
            this.pnlTab_pnlD_txtStrasseZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseZusatz.Location = new System.Drawing.Point(340, 189);
            this.pnlTab_pnlD_txtStrasseZusatz.Name = "pnlTab_pnlD_txtStrasseZusatz";
            this.pnlTab_pnlD_txtStrasseZusatz.Size = new System.Drawing.Size(120, 26);
            this.pnlTab_pnlD_txtStrasseZusatz.TabIndex = 16;
            this.pnlTab_pnlD_txtStrasseZusatz.Tag = "";
            // 
            // pnlTab_pnlD_txtStrasseNr
            // 
            this.pnlTab_pnlD_txtStrasseNr.AcceptsReturn = true;
            this.pnlTab_pnlD_txtStrasseNr.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_txtStrasseNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_txtStrasseNr.Location = new System.Drawing.Point(281, 189);
            this.pnlTab_pnlD_txtStrasseNr.Name = "pnlTab_pnlD_txtStrasseNr";
            this.pnlTab_pnlD_txtStrasseNr.Size = new System.Drawing.Size(55, 26);
            this.pnlTab_pnlD_txtStrasseNr.TabIndex = 15;
            this.pnlTab_pnlD_txtStrasseNr.Tag = "";
            // 
            // pnlTab_pnlD_cboAbt
            // 
            this.pnlTab_pnlD_cboAbt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboAbt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboAbt.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboAbt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboAbt.FormattingEnabled = true;
            this.pnlTab_pnlD_cboAbt.Location = new System.Drawing.Point(451, 37);
            this.pnlTab_pnlD_cboAbt.Name = "pnlTab_pnlD_cboAbt";
            this.pnlTab_pnlD_cboAbt.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboAbt.Sorted = true;
            this.pnlTab_pnlD_cboAbt.TabIndex = 10;
            this.pnlTab_pnlD_cboAbt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboFa
            // 
            this.pnlTab_pnlD_cboFa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboFa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboFa.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboFa.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboFa.FormattingEnabled = true;
            this.pnlTab_pnlD_cboFa.Location = new System.Drawing.Point(14, 37);
            this.pnlTab_pnlD_cboFa.Name = "pnlTab_pnlD_cboFa";
            this.pnlTab_pnlD_cboFa.Size = new System.Drawing.Size(388, 27);
            this.pnlTab_pnlD_cboFa.Sorted = true;
            this.pnlTab_pnlD_cboFa.TabIndex = 9;
            this.pnlTab_pnlD_cboFa.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboHomepage
            // 
            this.pnlTab_pnlD_cboHomepage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboHomepage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboHomepage.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboHomepage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboHomepage.FormattingEnabled = true;
            this.pnlTab_pnlD_cboHomepage.Location = new System.Drawing.Point(14, 265);
            this.pnlTab_pnlD_cboHomepage.Name = "pnlTab_pnlD_cboHomepage";
            this.pnlTab_pnlD_cboHomepage.Size = new System.Drawing.Size(388, 27);
            this.pnlTab_pnlD_cboHomepage.Sorted = true;
            this.pnlTab_pnlD_cboHomepage.TabIndex = 18;
            this.pnlTab_pnlD_cboHomepage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboPLZ
            // 
            this.pnlTab_pnlD_cboPLZ.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboPLZ.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboPLZ.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboPLZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboPLZ.FormattingEnabled = true;
            this.pnlTab_pnlD_cboPLZ.Location = new System.Drawing.Point(14, 113);
            this.pnlTab_pnlD_cboPLZ.Name = "pnlTab_pnlD_cboPLZ";
            this.pnlTab_pnlD_cboPLZ.Size = new System.Drawing.Size(100, 27);
            this.pnlTab_pnlD_cboPLZ.Sorted = true;
            this.pnlTab_pnlD_cboPLZ.TabIndex = 11;
            this.pnlTab_pnlD_cboPLZ.Tag = "";
            this.pnlTab_pnlD_cboPLZ.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_cboStrasse
            // 
            this.pnlTab_pnlD_cboStrasse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.pnlTab_pnlD_cboStrasse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pnlTab_pnlD_cboStrasse.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboStrasse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboStrasse.FormattingEnabled = true;
            this.pnlTab_pnlD_cboStrasse.Location = new System.Drawing.Point(14, 189);
            this.pnlTab_pnlD_cboStrasse.Name = "pnlTab_pnlD_cboStrasse";
            this.pnlTab_pnlD_cboStrasse.Size = new System.Drawing.Size(263, 27);
            this.pnlTab_pnlD_cboStrasse.Sorted = true;
            this.pnlTab_pnlD_cboStrasse.TabIndex = 14;
            this.pnlTab_pnlD_cboStrasse.Tag = "";
            this.pnlTab_pnlD_cboStrasse.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_lblPLZ_Ort
            // 
            this.pnlTab_pnlD_lblPLZ_Ort.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_lblPLZ_Ort.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlD_lblPLZ_Ort.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_lblPLZ_Ort.Location = new System.Drawing.Point(75, 118);
            this.pnlTab_pnlD_lblPLZ_Ort.Name = "pnlTab_pnlD_lblPLZ_Ort";
            this.pnlTab_pnlD_lblPLZ_Ort.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblPLZ_Ort.Size = new System.Drawing.Size(31, 1);
            this.pnlTab_pnlD_lblPLZ_Ort.TabIndex = 868;
            this.pnlTab_pnlD_lblPLZ_Ort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTab_pnlD_lblStr_Nr_Zusatz
            // 
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.Location = new System.Drawing.Point(239, 202);
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.Name = "pnlTab_pnlD_lblStr_Nr_Zusatz";
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.Size = new System.Drawing.Size(110, 1);
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.TabIndex = 869;
            this.pnlTab_pnlD_lblStr_Nr_Zusatz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTab_pnlD_cboZusatz
            // 
            this.pnlTab_pnlD_cboZusatz.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlD_cboZusatz.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pnlTab_pnlD_cboZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_cboZusatz.FormattingEnabled = true;
            this.pnlTab_pnlD_cboZusatz.Location = new System.Drawing.Point(451, 265);
            this.pnlTab_pnlD_cboZusatz.Name = "pnlTab_pnlD_cboZusatz";
            this.pnlTab_pnlD_cboZusatz.Size = new System.Drawing.Size(255, 27);
            this.pnlTab_pnlD_cboZusatz.Sorted = true;
            this.pnlTab_pnlD_cboZusatz.TabIndex = 19;
            this.pnlTab_pnlD_cboZusatz.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.pnlTab_pnlD_cboDrawItem);
            // 
            // pnlTab_pnlD_pBoxTelStandard
            // 
            this.pnlTab_pnlD_pBoxTelStandard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelStandard.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxTelStandard.Location = new System.Drawing.Point(710, 494);
            this.pnlTab_pnlD_pBoxTelStandard.Name = "pnlTab_pnlD_pBoxTelStandard";
            this.pnlTab_pnlD_pBoxTelStandard.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxTelStandard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelStandard.TabIndex = 879;
            this.pnlTab_pnlD_pBoxTelStandard.TabStop = false;
            this.pnlTab_pnlD_pBoxTelStandard.Tag = "";
            this.pnlTab_pnlD_pBoxTelStandard.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelStandard_Click);
            this.pnlTab_pnlD_pBoxTelStandard.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxTelStandard.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelDel
            // 
            this.pnlTab_pnlD_pBoxTelDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelDel.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxTelDel.Location = new System.Drawing.Point(710, 419);
            this.pnlTab_pnlD_pBoxTelDel.Name = "pnlTab_pnlD_pBoxTelDel";
            this.pnlTab_pnlD_pBoxTelDel.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxTelDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelDel.TabIndex = 878;
            this.pnlTab_pnlD_pBoxTelDel.TabStop = false;
            this.pnlTab_pnlD_pBoxTelDel.Tag = "";
            this.pnlTab_pnlD_pBoxTelDel.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelDel_Click);
            this.pnlTab_pnlD_pBoxTelDel.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxTelDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxTelAdd
            // 
            this.pnlTab_pnlD_pBoxTelAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxTelAdd.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxTelAdd.Location = new System.Drawing.Point(710, 342);
            this.pnlTab_pnlD_pBoxTelAdd.Name = "pnlTab_pnlD_pBoxTelAdd";
            this.pnlTab_pnlD_pBoxTelAdd.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxTelAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxTelAdd.TabIndex = 877;
            this.pnlTab_pnlD_pBoxTelAdd.TabStop = false;
            this.pnlTab_pnlD_pBoxTelAdd.Tag = "";
            this.pnlTab_pnlD_pBoxTelAdd.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxTelAdd_Click);
            this.pnlTab_pnlD_pBoxTelAdd.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxTelAdd.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailStandard
            // 
            this.pnlTab_pnlD_pBoxMailStandard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailStandard.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxMailStandard.Location = new System.Drawing.Point(351, 494);
            this.pnlTab_pnlD_pBoxMailStandard.Name = "pnlTab_pnlD_pBoxMailStandard";
            this.pnlTab_pnlD_pBoxMailStandard.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxMailStandard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailStandard.TabIndex = 876;
            this.pnlTab_pnlD_pBoxMailStandard.TabStop = false;
            this.pnlTab_pnlD_pBoxMailStandard.Tag = "";
            this.pnlTab_pnlD_pBoxMailStandard.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailStandard_Click);
            this.pnlTab_pnlD_pBoxMailStandard.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxMailStandard.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailDel
            // 
            this.pnlTab_pnlD_pBoxMailDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailDel.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxMailDel.Location = new System.Drawing.Point(351, 419);
            this.pnlTab_pnlD_pBoxMailDel.Name = "pnlTab_pnlD_pBoxMailDel";
            this.pnlTab_pnlD_pBoxMailDel.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxMailDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailDel.TabIndex = 875;
            this.pnlTab_pnlD_pBoxMailDel.TabStop = false;
            this.pnlTab_pnlD_pBoxMailDel.Tag = "";
            this.pnlTab_pnlD_pBoxMailDel.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailDel_Click);
            this.pnlTab_pnlD_pBoxMailDel.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxMailDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxMailAdd
            // 
            this.pnlTab_pnlD_pBoxMailAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxMailAdd.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxMailAdd.Location = new System.Drawing.Point(351, 342);
            this.pnlTab_pnlD_pBoxMailAdd.Name = "pnlTab_pnlD_pBoxMailAdd";
            this.pnlTab_pnlD_pBoxMailAdd.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxMailAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxMailAdd.TabIndex = 874;
            this.pnlTab_pnlD_pBoxMailAdd.TabStop = false;
            this.pnlTab_pnlD_pBoxMailAdd.Tag = "";
            this.pnlTab_pnlD_pBoxMailAdd.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxMailAdd_Click);
            this.pnlTab_pnlD_pBoxMailAdd.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlD_pBoxMailAdd.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlD_pBoxLand
            // 
            this.pnlTab_pnlD_pBoxLand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlD_pBoxLand.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlD_pBoxLand.Location = new System.Drawing.Point(710, 114);
            this.pnlTab_pnlD_pBoxLand.Name = "pnlTab_pnlD_pBoxLand";
            this.pnlTab_pnlD_pBoxLand.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlD_pBoxLand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlD_pBoxLand.TabIndex = 867;
            this.pnlTab_pnlD_pBoxLand.TabStop = false;
            this.pnlTab_pnlD_pBoxLand.Tag = "";
            this.pnlTab_pnlD_pBoxLand.Click += new System.EventHandler(this.pnlTab_pnlD_pBoxLand_Click);
            this.pnlTab_pnlD_pBoxLand.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlD_pBoxLand.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.LightSlateGray;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label6.Location = new System.Drawing.Point(384, 507);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(55, 1);
            this.label6.TabIndex = 862;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightSlateGray;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label5.Location = new System.Drawing.Point(384, 431);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(55, 1);
            this.label5.TabIndex = 861;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTab_pnlD_lblNeu
            // 
            this.pnlTab_pnlD_lblNeu.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_lblNeu.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlD_lblNeu.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlD_lblNeu.Location = new System.Drawing.Point(384, 356);
            this.pnlTab_pnlD_lblNeu.Name = "pnlTab_pnlD_lblNeu";
            this.pnlTab_pnlD_lblNeu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblNeu.Size = new System.Drawing.Size(55, 1);
            this.pnlTab_pnlD_lblNeu.TabIndex = 860;
            this.pnlTab_pnlD_lblNeu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlTab_pnlD_lblTel
            // 
            this.pnlTab_pnlD_lblTel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblTel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblTel.Location = new System.Drawing.Point(451, 311);
            this.pnlTab_pnlD_lblTel.Name = "pnlTab_pnlD_lblTel";
            this.pnlTab_pnlD_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblTel.Size = new System.Drawing.Size(257, 30);
            this.pnlTab_pnlD_lblTel.TabIndex = 768;
            this.pnlTab_pnlD_lblTel.Text = "Telefon hinzufügen";
            this.pnlTab_pnlD_lblTel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblMailAdd
            // 
            this.pnlTab_pnlD_lblMailAdd.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblMailAdd.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblMailAdd.Location = new System.Drawing.Point(14, 311);
            this.pnlTab_pnlD_lblMailAdd.Name = "pnlTab_pnlD_lblMailAdd";
            this.pnlTab_pnlD_lblMailAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblMailAdd.Size = new System.Drawing.Size(362, 30);
            this.pnlTab_pnlD_lblMailAdd.TabIndex = 765;
            this.pnlTab_pnlD_lblMailAdd.Text = "Mailadresse überall hinzufügen";
            this.pnlTab_pnlD_lblMailAdd.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblMailDel
            // 
            this.pnlTab_pnlD_lblMailDel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblMailDel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblMailDel.Location = new System.Drawing.Point(14, 387);
            this.pnlTab_pnlD_lblMailDel.Name = "pnlTab_pnlD_lblMailDel";
            this.pnlTab_pnlD_lblMailDel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblMailDel.Size = new System.Drawing.Size(362, 30);
            this.pnlTab_pnlD_lblMailDel.TabIndex = 851;
            this.pnlTab_pnlD_lblMailDel.Text = "Mailadresse überall entfernen";
            this.pnlTab_pnlD_lblMailDel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(451, 387);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(257, 30);
            this.label1.TabIndex = 852;
            this.label1.Text = "Telefon entfernen";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(14, 463);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(362, 30);
            this.label4.TabIndex = 855;
            this.label4.Text = "Standard-Mailadresse";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(451, 463);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(257, 30);
            this.label3.TabIndex = 856;
            this.label3.Text = "Standard-Telefon";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblHomepage
            // 
            this.pnlTab_pnlD_lblHomepage.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblHomepage.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblHomepage.Location = new System.Drawing.Point(14, 235);
            this.pnlTab_pnlD_lblHomepage.Name = "pnlTab_pnlD_lblHomepage";
            this.pnlTab_pnlD_lblHomepage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblHomepage.Size = new System.Drawing.Size(362, 30);
            this.pnlTab_pnlD_lblHomepage.TabIndex = 784;
            this.pnlTab_pnlD_lblHomepage.Text = "Homepage:";
            this.pnlTab_pnlD_lblHomepage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblZusatz
            // 
            this.pnlTab_pnlD_lblZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblZusatz.Location = new System.Drawing.Point(451, 235);
            this.pnlTab_pnlD_lblZusatz.Name = "pnlTab_pnlD_lblZusatz";
            this.pnlTab_pnlD_lblZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblZusatz.Size = new System.Drawing.Size(257, 30);
            this.pnlTab_pnlD_lblZusatz.TabIndex = 774;
            this.pnlTab_pnlD_lblZusatz.Text = "Zusatz:";
            this.pnlTab_pnlD_lblZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblOrt
            // 
            this.pnlTab_pnlD_lblOrt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblOrt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblOrt.Location = new System.Drawing.Point(121, 83);
            this.pnlTab_pnlD_lblOrt.Name = "pnlTab_pnlD_lblOrt";
            this.pnlTab_pnlD_lblOrt.Size = new System.Drawing.Size(255, 30);
            this.pnlTab_pnlD_lblOrt.TabIndex = 812;
            this.pnlTab_pnlD_lblOrt.Tag = "11";
            this.pnlTab_pnlD_lblOrt.Text = "Ort:";
            this.pnlTab_pnlD_lblOrt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblLand
            // 
            this.pnlTab_pnlD_lblLand.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblLand.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblLand.Location = new System.Drawing.Point(451, 83);
            this.pnlTab_pnlD_lblLand.Name = "pnlTab_pnlD_lblLand";
            this.pnlTab_pnlD_lblLand.Size = new System.Drawing.Size(231, 30);
            this.pnlTab_pnlD_lblLand.TabIndex = 803;
            this.pnlTab_pnlD_lblLand.Tag = "11";
            this.pnlTab_pnlD_lblLand.Text = "Land:";
            this.pnlTab_pnlD_lblLand.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblPLZ
            // 
            this.pnlTab_pnlD_lblPLZ.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblPLZ.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblPLZ.Location = new System.Drawing.Point(14, 83);
            this.pnlTab_pnlD_lblPLZ.Name = "pnlTab_pnlD_lblPLZ";
            this.pnlTab_pnlD_lblPLZ.Size = new System.Drawing.Size(100, 30);
            this.pnlTab_pnlD_lblPLZ.TabIndex = 799;
            this.pnlTab_pnlD_lblPLZ.Tag = "11";
            this.pnlTab_pnlD_lblPLZ.Text = "PLZ:";
            this.pnlTab_pnlD_lblPLZ.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFax
            // 
            this.pnlTab_pnlD_lblFax.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFax.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblFax.Location = new System.Drawing.Point(506, 159);
            this.pnlTab_pnlD_lblFax.Name = "pnlTab_pnlD_lblFax";
            this.pnlTab_pnlD_lblFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFax.Size = new System.Drawing.Size(159, 30);
            this.pnlTab_pnlD_lblFax.TabIndex = 766;
            this.pnlTab_pnlD_lblFax.Tag = "11";
            this.pnlTab_pnlD_lblFax.Text = "Fax:";
            this.pnlTab_pnlD_lblFax.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblAbt
            // 
            this.pnlTab_pnlD_lblAbt.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblAbt.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblAbt.Location = new System.Drawing.Point(451, 7);
            this.pnlTab_pnlD_lblAbt.Name = "pnlTab_pnlD_lblAbt";
            this.pnlTab_pnlD_lblAbt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblAbt.Size = new System.Drawing.Size(243, 30);
            this.pnlTab_pnlD_lblAbt.TabIndex = 764;
            this.pnlTab_pnlD_lblAbt.Text = "Abteilung:";
            this.pnlTab_pnlD_lblAbt.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblFa
            // 
            this.pnlTab_pnlD_lblFa.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblFa.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblFa.Location = new System.Drawing.Point(14, 7);
            this.pnlTab_pnlD_lblFa.Name = "pnlTab_pnlD_lblFa";
            this.pnlTab_pnlD_lblFa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblFa.Size = new System.Drawing.Size(275, 30);
            this.pnlTab_pnlD_lblFa.TabIndex = 763;
            this.pnlTab_pnlD_lblFa.Text = "Firma:";
            this.pnlTab_pnlD_lblFa.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblStrasse
            // 
            this.pnlTab_pnlD_lblStrasse.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblStrasse.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblStrasse.Location = new System.Drawing.Point(14, 159);
            this.pnlTab_pnlD_lblStrasse.Name = "pnlTab_pnlD_lblStrasse";
            this.pnlTab_pnlD_lblStrasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblStrasse.Size = new System.Drawing.Size(207, 30);
            this.pnlTab_pnlD_lblStrasse.TabIndex = 796;
            this.pnlTab_pnlD_lblStrasse.Tag = "11";
            this.pnlTab_pnlD_lblStrasse.Text = "Straße:";
            this.pnlTab_pnlD_lblStrasse.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblNr
            // 
            this.pnlTab_pnlD_lblNr.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblNr.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblNr.Location = new System.Drawing.Point(282, 159);
            this.pnlTab_pnlD_lblNr.Name = "pnlTab_pnlD_lblNr";
            this.pnlTab_pnlD_lblNr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblNr.Size = new System.Drawing.Size(54, 30);
            this.pnlTab_pnlD_lblNr.TabIndex = 813;
            this.pnlTab_pnlD_lblNr.Tag = "11";
            this.pnlTab_pnlD_lblNr.Text = "Nr.:";
            this.pnlTab_pnlD_lblNr.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlD_lblStrasseZusatz
            // 
            this.pnlTab_pnlD_lblStrasseZusatz.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlD_lblStrasseZusatz.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlD_lblStrasseZusatz.Location = new System.Drawing.Point(341, 159);
            this.pnlTab_pnlD_lblStrasseZusatz.Name = "pnlTab_pnlD_lblStrasseZusatz";
            this.pnlTab_pnlD_lblStrasseZusatz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTab_pnlD_lblStrasseZusatz.Size = new System.Drawing.Size(119, 30);
            this.pnlTab_pnlD_lblStrasseZusatz.TabIndex = 801;
            this.pnlTab_pnlD_lblStrasseZusatz.Tag = "11";
            this.pnlTab_pnlD_lblStrasseZusatz.Text = "Zusatz:";
            this.pnlTab_pnlD_lblStrasseZusatz.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlGrp
            // 
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_RahmenUnten);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_RahmenRechts);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_RahmenLinks);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_chkDelAlle);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_pBoxGrpDelSafe);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_pBoxGrpAddSafe);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_pBoxGrpAddAdd);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_pBoxGrpAddDel);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_dgvGruppeDel);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_dgvGruppeAdd);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_lblGruppeDel);
            this.pnlTab_pnlGrp.Controls.Add(this.pnlTab_pnlGrp_lblGruppeAdd);
            this.pnlTab_pnlGrp.Location = new System.Drawing.Point(479, 61);
            this.pnlTab_pnlGrp.Name = "pnlTab_pnlGrp";
            this.pnlTab_pnlGrp.Size = new System.Drawing.Size(750, 655);
            this.pnlTab_pnlGrp.TabIndex = 809;
            this.pnlTab_pnlGrp.Visible = false;
            // 
            // pnlTab_pnlGrp_RahmenUnten
            // 
            this.pnlTab_pnlGrp_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlGrp_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab_pnlGrp_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlGrp_RahmenUnten.Location = new System.Drawing.Point(1, 654);
            this.pnlTab_pnlGrp_RahmenUnten.Name = "pnlTab_pnlGrp_RahmenUnten";
            this.pnlTab_pnlGrp_RahmenUnten.Size = new System.Drawing.Size(748, 1);
            this.pnlTab_pnlGrp_RahmenUnten.TabIndex = 922;
            // 
            // pnlTab_pnlGrp_RahmenRechts
            // 
            this.pnlTab_pnlGrp_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlGrp_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTab_pnlGrp_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlGrp_RahmenRechts.Location = new System.Drawing.Point(749, 0);
            this.pnlTab_pnlGrp_RahmenRechts.Name = "pnlTab_pnlGrp_RahmenRechts";
            this.pnlTab_pnlGrp_RahmenRechts.Size = new System.Drawing.Size(1, 655);
            this.pnlTab_pnlGrp_RahmenRechts.TabIndex = 921;
            // 
            // pnlTab_pnlGrp_RahmenLinks
            // 
            this.pnlTab_pnlGrp_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlGrp_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab_pnlGrp_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlTab_pnlGrp_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlTab_pnlGrp_RahmenLinks.Name = "pnlTab_pnlGrp_RahmenLinks";
            this.pnlTab_pnlGrp_RahmenLinks.Size = new System.Drawing.Size(1, 655);
            this.pnlTab_pnlGrp_RahmenLinks.TabIndex = 920;
            // 
            // pnlTab_pnlGrp_chkDelAlle
            // 
            this.pnlTab_pnlGrp_chkDelAlle.AutoSize = true;
            this.pnlTab_pnlGrp_chkDelAlle.Location = new System.Drawing.Point(716, 388);
            this.pnlTab_pnlGrp_chkDelAlle.Name = "pnlTab_pnlGrp_chkDelAlle";
            this.pnlTab_pnlGrp_chkDelAlle.Size = new System.Drawing.Size(15, 14);
            this.pnlTab_pnlGrp_chkDelAlle.TabIndex = 893;
            this.pnlTab_pnlGrp_chkDelAlle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pnlTab_pnlGrp_chkDelAlle.ThreeState = true;
            this.pnlTab_pnlGrp_chkDelAlle.UseVisualStyleBackColor = true;
            this.pnlTab_pnlGrp_chkDelAlle.Click += new System.EventHandler(this.chkGrpDelAlle_Click);
            // 
            // pnlTab_pnlGrp_pBoxGrpDelSafe
            // 
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Location = new System.Drawing.Point(710, 414);
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Name = "pnlTab_pnlGrp_pBoxGrpDelSafe";
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.TabIndex = 869;
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.TabStop = false;
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Tag = "";
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.Click += new System.EventHandler(this.pnlTab_pnlGrp_pBoxGrpDelSafe_Click);
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlGrp_pBoxGrpDelSafe.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlGrp_pBoxGrpAddSafe
            // 
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Location = new System.Drawing.Point(710, 130);
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Name = "pnlTab_pnlGrp_pBoxGrpAddSafe";
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.TabIndex = 868;
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.TabStop = false;
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Tag = "";
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.Click += new System.EventHandler(this.pnlTab_pnlGrp_pBoxGrpAddSafe_Click);
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernLi);
            this.pnlTab_pnlGrp_pBoxGrpAddSafe.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlGrp_pBoxGrpAddAdd
            // 
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Location = new System.Drawing.Point(710, 55);
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Name = "pnlTab_pnlGrp_pBoxGrpAddAdd";
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.TabIndex = 810;
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.TabStop = false;
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Tag = "";
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.Click += new System.EventHandler(this.pnlTab_pnlGrp_pBoxGrpAddAdd_Click);
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.MouseEnter += new System.EventHandler(this.pBoxGrpAdd_MouseEnterLi);
            this.pnlTab_pnlGrp_pBoxGrpAddAdd.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlGrp_pBoxGrpAddDel
            // 
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Location = new System.Drawing.Point(710, 93);
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Name = "pnlTab_pnlGrp_pBoxGrpAddDel";
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlGrp_pBoxGrpAddDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlGrp_pBoxGrpAddDel.TabIndex = 809;
            this.pnlTab_pnlGrp_pBoxGrpAddDel.TabStop = false;
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Tag = "";
            this.pnlTab_pnlGrp_pBoxGrpAddDel.Click += new System.EventHandler(this.pnlTab_pnlGrp_pBoxGrpAddDel_Click);
            this.pnlTab_pnlGrp_pBoxGrpAddDel.MouseEnter += new System.EventHandler(this.pBoxGrpDel_MouseEnterLi);
            this.pnlTab_pnlGrp_pBoxGrpAddDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlGrp_dgvGruppeDel
            // 
            this.pnlTab_pnlGrp_dgvGruppeDel.AllowUserToAddRows = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.AllowUserToDeleteRows = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.AllowUserToResizeColumns = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.AllowUserToResizeRows = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlGrp_dgvGruppeDel.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlGrp_dgvGruppeDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlGrp_dgvGruppeDel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlGrp_dgvGruppeDel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlGrp_dgvGruppeDel.ColumnHeadersVisible = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.frmPersGruppe_dgvGruppeDel_colID,
            this.frmPersGruppe_dgvGruppeDel_colChk,
            this.frmPersGruppe_dgvGruppeDel_colGruppe});
            this.pnlTab_pnlGrp_dgvGruppeDel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlGrp_dgvGruppeDel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.pnlTab_pnlGrp_dgvGruppeDel.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlGrp_dgvGruppeDel.Location = new System.Drawing.Point(16, 378);
            this.pnlTab_pnlGrp_dgvGruppeDel.MultiSelect = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.Name = "pnlTab_pnlGrp_dgvGruppeDel";
            this.pnlTab_pnlGrp_dgvGruppeDel.RowHeadersVisible = false;
            this.pnlTab_pnlGrp_dgvGruppeDel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlGrp_dgvGruppeDel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlGrp_dgvGruppeDel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlGrp_dgvGruppeDel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlGrp_dgvGruppeDel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlGrp_dgvGruppeDel.RowTemplate.Height = 18;
            this.pnlTab_pnlGrp_dgvGruppeDel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlGrp_dgvGruppeDel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlGrp_dgvGruppeDel.Size = new System.Drawing.Size(680, 265);
            this.pnlTab_pnlGrp_dgvGruppeDel.TabIndex = 640;
            this.pnlTab_pnlGrp_dgvGruppeDel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlTab_pnlGrp_dgvGruppeDel_CellContentClick);
            this.pnlTab_pnlGrp_dgvGruppeDel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlTab_pnlGrp_dgvGruppeDel_CellValueChanged);
            // 
            // frmPersGruppe_dgvGruppeDel_colID
            // 
            this.frmPersGruppe_dgvGruppeDel_colID.HeaderText = "";
            this.frmPersGruppe_dgvGruppeDel_colID.Name = "frmPersGruppe_dgvGruppeDel_colID";
            this.frmPersGruppe_dgvGruppeDel_colID.Visible = false;
            // 
            // frmPersGruppe_dgvGruppeDel_colChk
            // 
            this.frmPersGruppe_dgvGruppeDel_colChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.frmPersGruppe_dgvGruppeDel_colChk.HeaderText = "Auswahl";
            this.frmPersGruppe_dgvGruppeDel_colChk.MinimumWidth = 25;
            this.frmPersGruppe_dgvGruppeDel_colChk.Name = "frmPersGruppe_dgvGruppeDel_colChk";
            this.frmPersGruppe_dgvGruppeDel_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.frmPersGruppe_dgvGruppeDel_colChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.frmPersGruppe_dgvGruppeDel_colChk.Width = 25;
            // 
            // frmPersGruppe_dgvGruppeDel_colGruppe
            // 
            this.frmPersGruppe_dgvGruppeDel_colGruppe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.frmPersGruppe_dgvGruppeDel_colGruppe.HeaderText = "Gruppe";
            this.frmPersGruppe_dgvGruppeDel_colGruppe.Name = "frmPersGruppe_dgvGruppeDel_colGruppe";
            this.frmPersGruppe_dgvGruppeDel_colGruppe.ReadOnly = true;
            // 
            // pnlTab_pnlGrp_dgvGruppeAdd
            // 
            this.pnlTab_pnlGrp_dgvGruppeAdd.AllowUserToAddRows = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.AllowUserToDeleteRows = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.AllowUserToResizeColumns = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.AllowUserToResizeRows = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlGrp_dgvGruppeAdd.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlGrp_dgvGruppeAdd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlGrp_dgvGruppeAdd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlGrp_dgvGruppeAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlGrp_dgvGruppeAdd.ColumnHeadersVisible = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.frmPersGruppe_dgvGruppeAdd_colID,
            this.frmPersGruppe_dgvGruppeAdd_coGruppe,
            this.frmPersGruppe_dgvGruppeAdd_colNeu});
            this.pnlTab_pnlGrp_dgvGruppeAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlGrp_dgvGruppeAdd.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlGrp_dgvGruppeAdd.Location = new System.Drawing.Point(15, 48);
            this.pnlTab_pnlGrp_dgvGruppeAdd.MultiSelect = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.Name = "pnlTab_pnlGrp_dgvGruppeAdd";
            this.pnlTab_pnlGrp_dgvGruppeAdd.ReadOnly = true;
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowHeadersVisible = false;
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlGrp_dgvGruppeAdd.RowTemplate.Height = 18;
            this.pnlTab_pnlGrp_dgvGruppeAdd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlGrp_dgvGruppeAdd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlGrp_dgvGruppeAdd.Size = new System.Drawing.Size(680, 265);
            this.pnlTab_pnlGrp_dgvGruppeAdd.TabIndex = 638;
            this.pnlTab_pnlGrp_dgvGruppeAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_pnlGrp_dgvGruppeAdd_KeyDown);
            // 
            // frmPersGruppe_dgvGruppeAdd_colID
            // 
            this.frmPersGruppe_dgvGruppeAdd_colID.HeaderText = "";
            this.frmPersGruppe_dgvGruppeAdd_colID.Name = "frmPersGruppe_dgvGruppeAdd_colID";
            this.frmPersGruppe_dgvGruppeAdd_colID.ReadOnly = true;
            this.frmPersGruppe_dgvGruppeAdd_colID.Visible = false;
            // 
            // frmPersGruppe_dgvGruppeAdd_coGruppe
            // 
            this.frmPersGruppe_dgvGruppeAdd_coGruppe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.frmPersGruppe_dgvGruppeAdd_coGruppe.HeaderText = "Gruppen";
            this.frmPersGruppe_dgvGruppeAdd_coGruppe.Name = "frmPersGruppe_dgvGruppeAdd_coGruppe";
            this.frmPersGruppe_dgvGruppeAdd_coGruppe.ReadOnly = true;
            this.frmPersGruppe_dgvGruppeAdd_coGruppe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // frmPersGruppe_dgvGruppeAdd_colNeu
            // 
            this.frmPersGruppe_dgvGruppeAdd_colNeu.HeaderText = "";
            this.frmPersGruppe_dgvGruppeAdd_colNeu.Name = "frmPersGruppe_dgvGruppeAdd_colNeu";
            this.frmPersGruppe_dgvGruppeAdd_colNeu.ReadOnly = true;
            this.frmPersGruppe_dgvGruppeAdd_colNeu.Visible = false;
            // 
            // pnlTab_pnlGrp_lblGruppeDel
            // 
            this.pnlTab_pnlGrp_lblGruppeDel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlGrp_lblGruppeDel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlGrp_lblGruppeDel.Location = new System.Drawing.Point(15, 347);
            this.pnlTab_pnlGrp_lblGruppeDel.Name = "pnlTab_pnlGrp_lblGruppeDel";
            this.pnlTab_pnlGrp_lblGruppeDel.Size = new System.Drawing.Size(569, 30);
            this.pnlTab_pnlGrp_lblGruppeDel.TabIndex = 641;
            this.pnlTab_pnlGrp_lblGruppeDel.Text = "gewählte Kontakte aus diesen Gruppen entfernen:";
            this.pnlTab_pnlGrp_lblGruppeDel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlGrp_lblGruppeAdd
            // 
            this.pnlTab_pnlGrp_lblGruppeAdd.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlGrp_lblGruppeAdd.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlGrp_lblGruppeAdd.Location = new System.Drawing.Point(15, 17);
            this.pnlTab_pnlGrp_lblGruppeAdd.Name = "pnlTab_pnlGrp_lblGruppeAdd";
            this.pnlTab_pnlGrp_lblGruppeAdd.Size = new System.Drawing.Size(580, 30);
            this.pnlTab_pnlGrp_lblGruppeAdd.TabIndex = 639;
            this.pnlTab_pnlGrp_lblGruppeAdd.Text = "gewählte Kontakte zu diesen Gruppen hinzufügen:";
            this.pnlTab_pnlGrp_lblGruppeAdd.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblDokuExport
            // 
            this.lblDokuExport.BackColor = System.Drawing.Color.Transparent;
            this.lblDokuExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDokuExport.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDokuExport.ForeColor = System.Drawing.Color.Navy;
            this.lblDokuExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDokuExport.Location = new System.Drawing.Point(878, 719);
            this.lblDokuExport.Name = "lblDokuExport";
            this.lblDokuExport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDokuExport.Size = new System.Drawing.Size(295, 30);
            this.lblDokuExport.TabIndex = 878;
            this.lblDokuExport.Text = "Dokumente exportieren";
            this.lblDokuExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDokuExport.Click += new System.EventHandler(this.lblDokuExport_Click);
            // 
            // bgw_Safe
            // 
            this.bgw_Safe.WorkerReportsProgress = true;
            this.bgw_Safe.WorkerSupportsCancellation = true;
            this.bgw_Safe.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_Safe_DoWork);
            this.bgw_Safe.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_Safe_RunWorkerCompleted);
            // 
            // bgwExport
            // 
            this.bgwExport.WorkerReportsProgress = true;
            this.bgwExport.WorkerSupportsCancellation = true;
            this.bgwExport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwExport_DoWork);
            // 
            // bgwDel
            // 
            this.bgwDel.WorkerReportsProgress = true;
            this.bgwDel.WorkerSupportsCancellation = true;
            this.bgwDel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDel_DoWork);
            this.bgwDel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDel_RunWorkerCompleted);
            // 
            // chkAlle
            // 
            this.chkAlle.Location = new System.Drawing.Point(47, 23);
            this.chkAlle.Name = "chkAlle";
            this.chkAlle.Size = new System.Drawing.Size(168, 30);
            this.chkAlle.TabIndex = 892;
            this.chkAlle.Text = "alle auswählen";
            this.chkAlle.ThreeState = true;
            this.chkAlle.UseVisualStyleBackColor = true;
            this.chkAlle.Click += new System.EventHandler(this.chkAlle_Click);
            // 
            // pnlTab_pnlACL
            // 
            this.pnlTab_pnlACL.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pBoxACLDelInfo);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pBoxSecure);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pnlFreigeben);
            this.pnlTab_pnlACL.Controls.Add(this.label2);
            this.pnlTab_pnlACL.Controls.Add(this.label7);
            this.pnlTab_pnlACL.Controls.Add(this.label8);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_chkDelAlle);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pBoxACLDelSafe);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pBoxACLAddSafe);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pBoxACLAddAdd);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_pBoxACLAddDel);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_dgvACLDel);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_dgvACLAdd);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_lblACLAdd);
            this.pnlTab_pnlACL.Controls.Add(this.pnlTab_pnlACL_lblACLDel);
            this.pnlTab_pnlACL.Location = new System.Drawing.Point(479, 61);
            this.pnlTab_pnlACL.Name = "pnlTab_pnlACL";
            this.pnlTab_pnlACL.Size = new System.Drawing.Size(750, 655);
            this.pnlTab_pnlACL.TabIndex = 893;
            this.pnlTab_pnlACL.Visible = false;
            // 
            // pnlTab_pnlACL_pBoxACLDelInfo
            // 
            this.pnlTab_pnlACL_pBoxACLDelInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxACLDelInfo.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pnlTab_pnlACL_pBoxACLDelInfo.Location = new System.Drawing.Point(482, 363);
            this.pnlTab_pnlACL_pBoxACLDelInfo.Name = "pnlTab_pnlACL_pBoxACLDelInfo";
            this.pnlTab_pnlACL_pBoxACLDelInfo.Size = new System.Drawing.Size(30, 30);
            this.pnlTab_pnlACL_pBoxACLDelInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxACLDelInfo.TabIndex = 925;
            this.pnlTab_pnlACL_pBoxACLDelInfo.TabStop = false;
            this.pnlTab_pnlACL_pBoxACLDelInfo.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxACLDelInfo_Click);
            // 
            // pnlTab_pnlACL_pBoxSecure
            // 
            this.pnlTab_pnlACL_pBoxSecure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxSecure.Image = global::Cyvolor.Properties.Resources.Safe_128_Grau;
            this.pnlTab_pnlACL_pBoxSecure.Location = new System.Drawing.Point(607, 47);
            this.pnlTab_pnlACL_pBoxSecure.Name = "pnlTab_pnlACL_pBoxSecure";
            this.pnlTab_pnlACL_pBoxSecure.Size = new System.Drawing.Size(128, 142);
            this.pnlTab_pnlACL_pBoxSecure.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxSecure.TabIndex = 924;
            this.pnlTab_pnlACL_pBoxSecure.TabStop = false;
            this.pnlTab_pnlACL_pBoxSecure.Tag = "";
            // 
            // pnlTab_pnlACL_pnlFreigeben
            // 
            this.pnlTab_pnlACL_pnlFreigeben.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_pnlFreigeben.Controls.Add(this.pnlTab_pnlACL_chkFreigeben);
            this.pnlTab_pnlACL_pnlFreigeben.Location = new System.Drawing.Point(61, 57);
            this.pnlTab_pnlACL_pnlFreigeben.Name = "pnlTab_pnlACL_pnlFreigeben";
            this.pnlTab_pnlACL_pnlFreigeben.Size = new System.Drawing.Size(453, 30);
            this.pnlTab_pnlACL_pnlFreigeben.TabIndex = 923;
            // 
            // pnlTab_pnlACL_chkFreigeben
            // 
            this.pnlTab_pnlACL_chkFreigeben.Location = new System.Drawing.Point(6, 2);
            this.pnlTab_pnlACL_chkFreigeben.Name = "pnlTab_pnlACL_chkFreigeben";
            this.pnlTab_pnlACL_chkFreigeben.Size = new System.Drawing.Size(350, 30);
            this.pnlTab_pnlACL_chkFreigeben.TabIndex = 756;
            this.pnlTab_pnlACL_chkFreigeben.Text = "komplett freigeben";
            this.pnlTab_pnlACL_chkFreigeben.UseVisualStyleBackColor = true;
            this.pnlTab_pnlACL_chkFreigeben.CheckedChanged += new System.EventHandler(this.pnlTab_pnlACL_chkFreigeben_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSlateGray;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label2.Location = new System.Drawing.Point(1, 654);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(748, 1);
            this.label2.TabIndex = 922;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightSlateGray;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label7.Location = new System.Drawing.Point(749, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1, 655);
            this.label7.TabIndex = 921;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightSlateGray;
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.ForeColor = System.Drawing.Color.LightSlateGray;
            this.label8.Location = new System.Drawing.Point(0, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 655);
            this.label8.TabIndex = 920;
            // 
            // pnlTab_pnlACL_chkDelAlle
            // 
            this.pnlTab_pnlACL_chkDelAlle.AutoSize = true;
            this.pnlTab_pnlACL_chkDelAlle.Location = new System.Drawing.Point(536, 394);
            this.pnlTab_pnlACL_chkDelAlle.Name = "pnlTab_pnlACL_chkDelAlle";
            this.pnlTab_pnlACL_chkDelAlle.Size = new System.Drawing.Size(120, 22);
            this.pnlTab_pnlACL_chkDelAlle.TabIndex = 893;
            this.pnlTab_pnlACL_chkDelAlle.Text = "alle auswählen";
            this.pnlTab_pnlACL_chkDelAlle.ThreeState = true;
            this.pnlTab_pnlACL_chkDelAlle.UseVisualStyleBackColor = true;
            this.pnlTab_pnlACL_chkDelAlle.Click += new System.EventHandler(this.pnlTab_pnlACL_chkDelAlle_Click);
            // 
            // pnlTab_pnlACL_pBoxACLDelSafe
            // 
            this.pnlTab_pnlACL_pBoxACLDelSafe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxACLDelSafe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlACL_pBoxACLDelSafe.Location = new System.Drawing.Point(531, 433);
            this.pnlTab_pnlACL_pBoxACLDelSafe.Name = "pnlTab_pnlACL_pBoxACLDelSafe";
            this.pnlTab_pnlACL_pBoxACLDelSafe.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlACL_pBoxACLDelSafe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxACLDelSafe.TabIndex = 869;
            this.pnlTab_pnlACL_pBoxACLDelSafe.TabStop = false;
            this.pnlTab_pnlACL_pBoxACLDelSafe.Tag = "";
            this.pnlTab_pnlACL_pBoxACLDelSafe.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxACLDelSafe_Click);
            this.pnlTab_pnlACL_pBoxACLDelSafe.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlACL_pBoxACLDelSafe.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlACL_pBoxACLAddSafe
            // 
            this.pnlTab_pnlACL_pBoxACLAddSafe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxACLAddSafe.Image = global::Cyvolor.Properties.Resources.Save_16;
            this.pnlTab_pnlACL_pBoxACLAddSafe.Location = new System.Drawing.Point(531, 166);
            this.pnlTab_pnlACL_pBoxACLAddSafe.Name = "pnlTab_pnlACL_pBoxACLAddSafe";
            this.pnlTab_pnlACL_pBoxACLAddSafe.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlACL_pBoxACLAddSafe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxACLAddSafe.TabIndex = 868;
            this.pnlTab_pnlACL_pBoxACLAddSafe.TabStop = false;
            this.pnlTab_pnlACL_pBoxACLAddSafe.Tag = "";
            this.pnlTab_pnlACL_pBoxACLAddSafe.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxACLAddSafe_Click);
            this.pnlTab_pnlACL_pBoxACLAddSafe.MouseEnter += new System.EventHandler(this.pBox_MouseEnterSpeichernRe);
            this.pnlTab_pnlACL_pBoxACLAddSafe.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlACL_pBoxACLAddAdd
            // 
            this.pnlTab_pnlACL_pBoxACLAddAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxACLAddAdd.Image = global::Cyvolor.Properties.Resources.Create_11;
            this.pnlTab_pnlACL_pBoxACLAddAdd.Location = new System.Drawing.Point(531, 96);
            this.pnlTab_pnlACL_pBoxACLAddAdd.Name = "pnlTab_pnlACL_pBoxACLAddAdd";
            this.pnlTab_pnlACL_pBoxACLAddAdd.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlACL_pBoxACLAddAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxACLAddAdd.TabIndex = 810;
            this.pnlTab_pnlACL_pBoxACLAddAdd.TabStop = false;
            this.pnlTab_pnlACL_pBoxACLAddAdd.Tag = "";
            this.pnlTab_pnlACL_pBoxACLAddAdd.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxACLAddAdd_Click);
            this.pnlTab_pnlACL_pBoxACLAddAdd.MouseEnter += new System.EventHandler(this.pBoxGrpAdd_MouseEnterRe);
            this.pnlTab_pnlACL_pBoxACLAddAdd.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlACL_pBoxACLAddDel
            // 
            this.pnlTab_pnlACL_pBoxACLAddDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab_pnlACL_pBoxACLAddDel.Image = global::Cyvolor.Properties.Resources.DeleteBlue_11;
            this.pnlTab_pnlACL_pBoxACLAddDel.Location = new System.Drawing.Point(531, 131);
            this.pnlTab_pnlACL_pBoxACLAddDel.Name = "pnlTab_pnlACL_pBoxACLAddDel";
            this.pnlTab_pnlACL_pBoxACLAddDel.Size = new System.Drawing.Size(25, 25);
            this.pnlTab_pnlACL_pBoxACLAddDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pnlTab_pnlACL_pBoxACLAddDel.TabIndex = 809;
            this.pnlTab_pnlACL_pBoxACLAddDel.TabStop = false;
            this.pnlTab_pnlACL_pBoxACLAddDel.Tag = "";
            this.pnlTab_pnlACL_pBoxACLAddDel.Click += new System.EventHandler(this.pnlTab_pnlACL_pBoxACLAddDel_Click);
            this.pnlTab_pnlACL_pBoxACLAddDel.MouseEnter += new System.EventHandler(this.pBoxGrpDel_MouseEnterRe);
            this.pnlTab_pnlACL_pBoxACLAddDel.MouseLeave += new System.EventHandler(this.pBox_MouseLeave);
            // 
            // pnlTab_pnlACL_dgvACLDel
            // 
            this.pnlTab_pnlACL_dgvACLDel.AllowUserToAddRows = false;
            this.pnlTab_pnlACL_dgvACLDel.AllowUserToDeleteRows = false;
            this.pnlTab_pnlACL_dgvACLDel.AllowUserToResizeColumns = false;
            this.pnlTab_pnlACL_dgvACLDel.AllowUserToResizeRows = false;
            this.pnlTab_pnlACL_dgvACLDel.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlACL_dgvACLDel.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvACLDel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlACL_dgvACLDel.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlACL_dgvACLDel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlACL_dgvACLDel.ColumnHeadersVisible = false;
            this.pnlTab_pnlACL_dgvACLDel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.frmPersGruppe_dgvACLDel_colID,
            this.frmPersGruppe_dgvACLDel_colChk,
            this.frmPersGruppe_dgvACLDel_colText});
            this.pnlTab_pnlACL_dgvACLDel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlACL_dgvACLDel.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.pnlTab_pnlACL_dgvACLDel.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlACL_dgvACLDel.Location = new System.Drawing.Point(60, 393);
            this.pnlTab_pnlACL_dgvACLDel.MultiSelect = false;
            this.pnlTab_pnlACL_dgvACLDel.Name = "pnlTab_pnlACL_dgvACLDel";
            this.pnlTab_pnlACL_dgvACLDel.RowHeadersVisible = false;
            this.pnlTab_pnlACL_dgvACLDel.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvACLDel.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlACL_dgvACLDel.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_dgvACLDel.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlACL_dgvACLDel.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlACL_dgvACLDel.RowTemplate.Height = 18;
            this.pnlTab_pnlACL_dgvACLDel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlACL_dgvACLDel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlACL_dgvACLDel.Size = new System.Drawing.Size(455, 250);
            this.pnlTab_pnlACL_dgvACLDel.TabIndex = 640;
            this.pnlTab_pnlACL_dgvACLDel.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlTab_pnlACL_dgvACLDel_CellContentClick);
            this.pnlTab_pnlACL_dgvACLDel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.pnlTab_pnlACL_dgvACLDel_CellValueChanged);
            // 
            // frmPersGruppe_dgvACLDel_colID
            // 
            this.frmPersGruppe_dgvACLDel_colID.HeaderText = "";
            this.frmPersGruppe_dgvACLDel_colID.Name = "frmPersGruppe_dgvACLDel_colID";
            this.frmPersGruppe_dgvACLDel_colID.Visible = false;
            // 
            // frmPersGruppe_dgvACLDel_colChk
            // 
            this.frmPersGruppe_dgvACLDel_colChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.frmPersGruppe_dgvACLDel_colChk.HeaderText = "Auswahl";
            this.frmPersGruppe_dgvACLDel_colChk.MinimumWidth = 30;
            this.frmPersGruppe_dgvACLDel_colChk.Name = "frmPersGruppe_dgvACLDel_colChk";
            this.frmPersGruppe_dgvACLDel_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.frmPersGruppe_dgvACLDel_colChk.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.frmPersGruppe_dgvACLDel_colChk.Width = 30;
            // 
            // frmPersGruppe_dgvACLDel_colText
            // 
            this.frmPersGruppe_dgvACLDel_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.frmPersGruppe_dgvACLDel_colText.HeaderText = "Gruppe";
            this.frmPersGruppe_dgvACLDel_colText.Name = "frmPersGruppe_dgvACLDel_colText";
            this.frmPersGruppe_dgvACLDel_colText.ReadOnly = true;
            // 
            // pnlTab_pnlACL_dgvACLAdd
            // 
            this.pnlTab_pnlACL_dgvACLAdd.AllowUserToAddRows = false;
            this.pnlTab_pnlACL_dgvACLAdd.AllowUserToDeleteRows = false;
            this.pnlTab_pnlACL_dgvACLAdd.AllowUserToResizeColumns = false;
            this.pnlTab_pnlACL_dgvACLAdd.AllowUserToResizeRows = false;
            this.pnlTab_pnlACL_dgvACLAdd.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pnlTab_pnlACL_dgvACLAdd.BackgroundColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvACLAdd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTab_pnlACL_dgvACLAdd.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.pnlTab_pnlACL_dgvACLAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pnlTab_pnlACL_dgvACLAdd.ColumnHeadersVisible = false;
            this.pnlTab_pnlACL_dgvACLAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.frmPersGruppe_dgvACLAdd_colID,
            this.frmPersGruppe_dgvACLAdd_colText});
            this.pnlTab_pnlACL_dgvACLAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTab_pnlACL_dgvACLAdd.GridColor = System.Drawing.Color.Gainsboro;
            this.pnlTab_pnlACL_dgvACLAdd.Location = new System.Drawing.Point(60, 89);
            this.pnlTab_pnlACL_dgvACLAdd.MultiSelect = false;
            this.pnlTab_pnlACL_dgvACLAdd.Name = "pnlTab_pnlACL_dgvACLAdd";
            this.pnlTab_pnlACL_dgvACLAdd.ReadOnly = true;
            this.pnlTab_pnlACL_dgvACLAdd.RowHeadersVisible = false;
            this.pnlTab_pnlACL_dgvACLAdd.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.pnlTab_pnlACL_dgvACLAdd.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlTab_pnlACL_dgvACLAdd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_dgvACLAdd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.pnlTab_pnlACL_dgvACLAdd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.pnlTab_pnlACL_dgvACLAdd.RowTemplate.Height = 18;
            this.pnlTab_pnlACL_dgvACLAdd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pnlTab_pnlACL_dgvACLAdd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pnlTab_pnlACL_dgvACLAdd.Size = new System.Drawing.Size(455, 250);
            this.pnlTab_pnlACL_dgvACLAdd.TabIndex = 638;
            this.pnlTab_pnlACL_dgvACLAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlTab_pnlACL_dgvACLAdd_KeyDown);
            // 
            // frmPersGruppe_dgvACLAdd_colID
            // 
            this.frmPersGruppe_dgvACLAdd_colID.HeaderText = "";
            this.frmPersGruppe_dgvACLAdd_colID.Name = "frmPersGruppe_dgvACLAdd_colID";
            this.frmPersGruppe_dgvACLAdd_colID.ReadOnly = true;
            this.frmPersGruppe_dgvACLAdd_colID.Visible = false;
            // 
            // frmPersGruppe_dgvACLAdd_colText
            // 
            this.frmPersGruppe_dgvACLAdd_colText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.frmPersGruppe_dgvACLAdd_colText.HeaderText = "Gruppen";
            this.frmPersGruppe_dgvACLAdd_colText.Name = "frmPersGruppe_dgvACLAdd_colText";
            this.frmPersGruppe_dgvACLAdd_colText.ReadOnly = true;
            this.frmPersGruppe_dgvACLAdd_colText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // pnlTab_pnlACL_lblACLAdd
            // 
            this.pnlTab_pnlACL_lblACLAdd.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlACL_lblACLAdd.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_lblACLAdd.Location = new System.Drawing.Point(59, 26);
            this.pnlTab_pnlACL_lblACLAdd.Name = "pnlTab_pnlACL_lblACLAdd";
            this.pnlTab_pnlACL_lblACLAdd.Size = new System.Drawing.Size(442, 30);
            this.pnlTab_pnlACL_lblACLAdd.TabIndex = 639;
            this.pnlTab_pnlACL_lblACLAdd.Text = "diesen Gruppen Zugriff gewähren:";
            this.pnlTab_pnlACL_lblACLAdd.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlTab_pnlACL_lblACLDel
            // 
            this.pnlTab_pnlACL_lblACLDel.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab_pnlACL_lblACLDel.ForeColor = System.Drawing.Color.Navy;
            this.pnlTab_pnlACL_lblACLDel.Location = new System.Drawing.Point(59, 363);
            this.pnlTab_pnlACL_lblACLDel.Name = "pnlTab_pnlACL_lblACLDel";
            this.pnlTab_pnlACL_lblACLDel.Size = new System.Drawing.Size(413, 30);
            this.pnlTab_pnlACL_lblACLDel.TabIndex = 641;
            this.pnlTab_pnlACL_lblACLDel.Text = "diesen Gruppen Zugriff entziehen:";
            this.pnlTab_pnlACL_lblACLDel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblAuswahl
            // 
            this.lblAuswahl.BackColor = System.Drawing.Color.Transparent;
            this.lblAuswahl.ForeColor = System.Drawing.Color.Navy;
            this.lblAuswahl.Location = new System.Drawing.Point(49, 719);
            this.lblAuswahl.Name = "lblAuswahl";
            this.lblAuswahl.Size = new System.Drawing.Size(395, 30);
            this.lblAuswahl.TabIndex = 894;
            this.lblAuswahl.Text = "aktuell ausgewählte Kontakte::";
            this.lblAuswahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlPersGruppe (UserControl)
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.lblAuswahl);
            this.Controls.Add(this.dgvPers);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.chkAlle);
            this.Controls.Add(this.lblDokuExport);
            this.Controls.Add(this.pnlTab_pnlACL);
            this.Controls.Add(this.pnlTab_pnlGrp);
            this.Controls.Add(this.pnlTab_pnlD);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlPersGruppe";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlPersGruppe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPers)).EndInit();
            this.pnlTab.ResumeLayout(false);
            this.pnlTab_pnlD.ResumeLayout(false);
            this.pnlTab_pnlD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxZusatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxHomepage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxStr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxAbt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelefon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxTelAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxMailAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlD_pBoxLand)).EndInit();
            this.pnlTab_pnlGrp.ResumeLayout(false);
            this.pnlTab_pnlGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpDelSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpAddSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_pBoxGrpAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_dgvGruppeDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlGrp_dgvGruppeAdd)).EndInit();
            this.pnlTab_pnlACL.ResumeLayout(false);
            this.pnlTab_pnlACL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLDelInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxSecure)).EndInit();
            this.pnlTab_pnlACL_pnlFreigeben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLDelSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLAddSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLAddAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_pBoxACLAddDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvACLDel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTab_pnlACL_dgvACLAdd)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.DataGridView dgvPers;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnlLsgGruppe_dgvDatensaetze_colIndex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pnlLsgGruppe_dgvDatensaetze_colChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnlLsgGruppe_dgvDatensaetze_colText;
        private System.Windows.Forms.Panel pnlTab;
        private System.Windows.Forms.Label pnlTab_lblTabreiterD;
        private System.Windows.Forms.Label pnlTab_lblTabreiterGrp;
        private System.Windows.Forms.Label pnlTab_lblTabreiterACL;
        private System.Windows.Forms.Label pnlTab_Grundlinie;
        private System.Windows.Forms.Panel pnlTab_pnlD;
        private System.Windows.Forms.Label pnlTab_pnlD_RahmenUnten;
        private System.Windows.Forms.Label pnlTab_pnlD_RahmenRechts;
        private System.Windows.Forms.Label pnlTab_pnlD_RahmenLinks;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboLand;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxZusatz;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxHomepage;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxFax;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxStr;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxOrt;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxAbt;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxFa;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxTelefon3;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboTelStandard;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboMailStandard;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboTelDel;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboMailDel;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboOrt;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboTelAdd;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboMailAdd;
        private System.Windows.Forms.TextBox pnlTab_pnlD_txtFax;
        private System.Windows.Forms.TextBox pnlTab_pnlD_txtStrasseZusatz;
        private System.Windows.Forms.TextBox pnlTab_pnlD_txtStrasseNr;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboAbt;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboFa;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboHomepage;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboPLZ;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboStrasse;
        private System.Windows.Forms.Label pnlTab_pnlD_lblPLZ_Ort;
        private System.Windows.Forms.Label pnlTab_pnlD_lblStr_Nr_Zusatz;
        private System.Windows.Forms.ComboBox pnlTab_pnlD_cboZusatz;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxTelStandard;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxTelDel;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxTelAdd;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxMailStandard;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxMailDel;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxMailAdd;
        private System.Windows.Forms.PictureBox pnlTab_pnlD_pBoxLand;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label pnlTab_pnlD_lblNeu;
        private System.Windows.Forms.Label pnlTab_pnlD_lblTel;
        private System.Windows.Forms.Label pnlTab_pnlD_lblMailAdd;
        private System.Windows.Forms.Label pnlTab_pnlD_lblMailDel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label pnlTab_pnlD_lblHomepage;
        private System.Windows.Forms.Label pnlTab_pnlD_lblZusatz;
        private System.Windows.Forms.Label pnlTab_pnlD_lblOrt;
        private System.Windows.Forms.Label pnlTab_pnlD_lblLand;
        private System.Windows.Forms.Label pnlTab_pnlD_lblPLZ;
        private System.Windows.Forms.Label pnlTab_pnlD_lblFax;
        private System.Windows.Forms.Label pnlTab_pnlD_lblAbt;
        private System.Windows.Forms.Label pnlTab_pnlD_lblFa;
        private System.Windows.Forms.Label pnlTab_pnlD_lblStrasse;
        private System.Windows.Forms.Label pnlTab_pnlD_lblNr;
        private System.Windows.Forms.Label pnlTab_pnlD_lblStrasseZusatz;
        private System.Windows.Forms.Panel pnlTab_pnlGrp;
        private System.Windows.Forms.Label pnlTab_pnlGrp_RahmenUnten;
        private System.Windows.Forms.Label pnlTab_pnlGrp_RahmenRechts;
        private System.Windows.Forms.Label pnlTab_pnlGrp_RahmenLinks;
        private System.Windows.Forms.CheckBox pnlTab_pnlGrp_chkDelAlle;
        private System.Windows.Forms.PictureBox pnlTab_pnlGrp_pBoxGrpDelSafe;
        private System.Windows.Forms.PictureBox pnlTab_pnlGrp_pBoxGrpAddSafe;
        private System.Windows.Forms.PictureBox pnlTab_pnlGrp_pBoxGrpAddAdd;
        private System.Windows.Forms.PictureBox pnlTab_pnlGrp_pBoxGrpAddDel;
        internal System.Windows.Forms.DataGridView pnlTab_pnlGrp_dgvGruppeDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvGruppeDel_colID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn frmPersGruppe_dgvGruppeDel_colChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvGruppeDel_colGruppe;
        internal System.Windows.Forms.DataGridView pnlTab_pnlGrp_dgvGruppeAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvGruppeAdd_colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvGruppeAdd_coGruppe;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvGruppeAdd_colNeu;
        private System.Windows.Forms.Label pnlTab_pnlGrp_lblGruppeDel;
        private System.Windows.Forms.Label pnlTab_pnlGrp_lblGruppeAdd;
        private System.Windows.Forms.Label lblDokuExport;
        private System.ComponentModel.BackgroundWorker bgw_Safe;
        private System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
        private System.ComponentModel.BackgroundWorker bgwExport;
        private System.ComponentModel.BackgroundWorker bgwDel;
        private System.Windows.Forms.CheckBox chkAlle;
        private System.Windows.Forms.Panel pnlTab_pnlACL;
        private System.Windows.Forms.PictureBox pnlTab_pnlACL_pBoxACLDelInfo;
        private System.Windows.Forms.PictureBox pnlTab_pnlACL_pBoxSecure;
        private System.Windows.Forms.Panel pnlTab_pnlACL_pnlFreigeben;
        private System.Windows.Forms.CheckBox pnlTab_pnlACL_chkFreigeben;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox pnlTab_pnlACL_chkDelAlle;
        private System.Windows.Forms.PictureBox pnlTab_pnlACL_pBoxACLDelSafe;
        private System.Windows.Forms.PictureBox pnlTab_pnlACL_pBoxACLAddSafe;
        private System.Windows.Forms.PictureBox pnlTab_pnlACL_pBoxACLAddAdd;
        private System.Windows.Forms.PictureBox pnlTab_pnlACL_pBoxACLAddDel;
        private System.Windows.Forms.DataGridView pnlTab_pnlACL_dgvACLDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvACLDel_colID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn frmPersGruppe_dgvACLDel_colChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvACLDel_colText;
        private System.Windows.Forms.DataGridView pnlTab_pnlACL_dgvACLAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvACLAdd_colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn frmPersGruppe_dgvACLAdd_colText;
        private System.Windows.Forms.Label pnlTab_pnlACL_lblACLAdd;
        private System.Windows.Forms.Label pnlTab_pnlACL_lblACLDel;
        private System.Windows.Forms.Label lblAuswahl;
    }
}
