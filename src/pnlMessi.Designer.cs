namespace Cyvolor
{
    partial class pnlMessi
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlMessi));
            this.lblOnline = new System.Windows.Forms.Label();
            this.dgvOnline = new System.Windows.Forms.DataGridView();
            this.dgvOnline_colUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOnline_colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvOnline_colAnzeige = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOnline_colTimeStamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtxtEingabe = new System.Windows.Forms.RichTextBox();
            this.MS_Senden = new System.Windows.Forms.MenuStrip();
            this.MS_Senden_tsiGo = new System.Windows.Forms.ToolStripMenuItem();
            this.Linie2 = new System.Windows.Forms.Label();
            this.Linie1 = new System.Windows.Forms.Label();
            this.chkPopup = new System.Windows.Forms.CheckBox();
            this.chkAlle = new System.Windows.Forms.CheckBox();
            this.lblCyvolorLink = new System.Windows.Forms.Label();
            this.pBoxRundsendung = new System.Windows.Forms.PictureBox();
            this.pnlEingabeBack = new System.Windows.Forms.Panel();
            this.pnlFormat_lblWebLink = new System.Windows.Forms.Label();
            this.chkRundsendung = new System.Windows.Forms.CheckBox();
            this.chkAlleUser = new System.Windows.Forms.CheckBox();
            this.Linie3 = new System.Windows.Forms.Label();
            this.lblMessiGroup = new System.Windows.Forms.Label();
            this.Linie4 = new System.Windows.Forms.Label();
            this.pBoxMessiGroup = new System.Windows.Forms.PictureBox();
            this.rtxtTest = new System.Windows.Forms.RichTextBox();
            this.pnlMessages = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBasis = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnline)).BeginInit();
            this.MS_Senden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxRundsendung)).BeginInit();
            this.pnlEingabeBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMessiGroup)).BeginInit();
            this.pnlBasis.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOnline
            // 
            this.lblOnline.Location = new System.Drawing.Point(36, 73);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(137, 30);
            this.lblOnline.TabIndex = 1;
            this.lblOnline.Text = "Empfänger:";
            this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvOnline
            // 
            this.dgvOnline.AllowUserToAddRows = false;
            this.dgvOnline.AllowUserToDeleteRows = false;
            this.dgvOnline.AllowUserToResizeColumns = false;
            this.dgvOnline.AllowUserToResizeRows = false;
            this.dgvOnline.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvOnline.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvOnline.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOnline.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOnline.ColumnHeadersVisible = false;
            this.dgvOnline.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvOnline_colUserID,
            this.dgvOnline_colChk,
            this.dgvOnline_colAnzeige,
            this.dgvOnline_colTimeStamp});
            this.dgvOnline.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvOnline.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dgvOnline.Location = new System.Drawing.Point(33, 192);
            this.dgvOnline.Name = "dgvOnline";
            this.dgvOnline.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvOnline.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOnline.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dgvOnline.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvOnline.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvOnline.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.dgvOnline.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Navy;
            this.dgvOnline.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvOnline.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOnline.ShowCellToolTips = false;
            this.dgvOnline.Size = new System.Drawing.Size(320, 510);
            this.dgvOnline.TabIndex = 7;
            this.dgvOnline.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnline_CellContentClick);
            this.dgvOnline.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOnline_CellValueChanged);
            this.dgvOnline.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvOnline_KeyDown);
            // 
            // dgvOnline_colUserID
            // 
            this.dgvOnline_colUserID.HeaderText = "UserID";
            this.dgvOnline_colUserID.Name = "dgvOnline_colUserID";
            this.dgvOnline_colUserID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOnline_colUserID.Visible = false;
            // 
            // dgvOnline_colChk
            // 
            this.dgvOnline_colChk.HeaderText = "Chk";
            this.dgvOnline_colChk.MinimumWidth = 30;
            this.dgvOnline_colChk.Name = "dgvOnline_colChk";
            this.dgvOnline_colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOnline_colChk.Width = 30;
            // 
            // dgvOnline_colAnzeige
            // 
            this.dgvOnline_colAnzeige.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvOnline_colAnzeige.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOnline_colAnzeige.HeaderText = "Anzeige";
            this.dgvOnline_colAnzeige.Name = "dgvOnline_colAnzeige";
            this.dgvOnline_colAnzeige.ReadOnly = true;
            this.dgvOnline_colAnzeige.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOnline_colAnzeige.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgvOnline_colTimeStamp
            // 
            this.dgvOnline_colTimeStamp.HeaderText = "TimeStamp";
            this.dgvOnline_colTimeStamp.Name = "dgvOnline_colTimeStamp";
            this.dgvOnline_colTimeStamp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOnline_colTimeStamp.Visible = false;
            // 
            // rtxtEingabe
            // 
            this.rtxtEingabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rtxtEingabe.BackColor = System.Drawing.Color.White;
            this.rtxtEingabe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtEingabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.rtxtEingabe.Location = new System.Drawing.Point(8, 8);
            this.rtxtEingabe.Name = "rtxtEingabe";
            this.rtxtEingabe.Size = new System.Drawing.Size(664, 94);
            this.rtxtEingabe.TabIndex = 2;
            this.rtxtEingabe.Text = "";
            this.rtxtEingabe.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtxtEingabe_LinkClicked);
            this.rtxtEingabe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxtEingabe_KeyDown);
            // 
            // MS_Senden
            // 
            this.MS_Senden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MS_Senden.BackColor = System.Drawing.Color.Transparent;
            this.MS_Senden.Dock = System.Windows.Forms.DockStyle.None;
            this.MS_Senden.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MS_Senden.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MS_Senden.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MS_Senden_tsiGo});
            this.MS_Senden.Location = new System.Drawing.Point(1095, 674);
            this.MS_Senden.Name = "MS_Senden";
            this.MS_Senden.Size = new System.Drawing.Size(128, 44);
            this.MS_Senden.TabIndex = 3;
            this.MS_Senden.TabStop = true;
            this.MS_Senden.Tag = "true";
            this.MS_Senden.Text = "menuStrip1";
            // 
            // MS_Senden_tsiGo
            // 
            this.MS_Senden_tsiGo.AutoSize = false;
            this.MS_Senden_tsiGo.Name = "MS_Senden_tsiGo";
            this.MS_Senden_tsiGo.Size = new System.Drawing.Size(120, 40);
            this.MS_Senden_tsiGo.Tag = "false";
            this.MS_Senden_tsiGo.Text = "&senden";
            this.MS_Senden_tsiGo.Click += new System.EventHandler(this.MS_Senden_tsiGo_Click);
            // 
            // Linie2
            // 
            this.Linie2.BackColor = System.Drawing.Color.DarkGray;
            this.Linie2.ForeColor = System.Drawing.Color.DarkGray;
            this.Linie2.Location = new System.Drawing.Point(33, 106);
            this.Linie2.Name = "Linie2";
            this.Linie2.Size = new System.Drawing.Size(320, 1);
            this.Linie2.TabIndex = 14;
            this.Linie2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // Linie1
            // 
            this.Linie1.BackColor = System.Drawing.Color.DarkGray;
            this.Linie1.ForeColor = System.Drawing.Color.DarkGray;
            this.Linie1.Location = new System.Drawing.Point(33, 181);
            this.Linie1.Name = "Linie1";
            this.Linie1.Size = new System.Drawing.Size(320, 1);
            this.Linie1.TabIndex = 17;
            this.Linie1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // chkPopup
            // 
            this.chkPopup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPopup.Checked = true;
            this.chkPopup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPopup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkPopup.Location = new System.Drawing.Point(36, 717);
            this.chkPopup.Name = "chkPopup";
            this.chkPopup.Size = new System.Drawing.Size(306, 30);
            this.chkPopup.TabIndex = 18;
            this.chkPopup.Text = "Nachrichten-Popups";
            this.chkPopup.UseVisualStyleBackColor = true;
            this.chkPopup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chkPopup_MouseDown);
            this.chkPopup.MouseEnter += new System.EventHandler(this.chkPopup_MouseEnter);
            this.chkPopup.MouseLeave += new System.EventHandler(this.chkPopup_MouseLeave);
            // 
            // chkAlle
            // 
            this.chkAlle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAlle.Location = new System.Drawing.Point(37, 112);
            this.chkAlle.Name = "chkAlle";
            this.chkAlle.Size = new System.Drawing.Size(275, 30);
            this.chkAlle.TabIndex = 5;
            this.chkAlle.Text = "Alle Online";
            this.chkAlle.UseVisualStyleBackColor = true;
            this.chkAlle.Click += new System.EventHandler(this.chkAlle_Click);
            // 
            // lblCyvolorLink
            // 
            this.lblCyvolorLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCyvolorLink.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblCyvolorLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCyvolorLink.ForeColor = System.Drawing.Color.Navy;
            this.lblCyvolorLink.Image = global::Cyvolor.Properties.Resources.Link;
            this.lblCyvolorLink.Location = new System.Drawing.Point(1097, 631);
            this.lblCyvolorLink.Name = "lblCyvolorLink";
            this.lblCyvolorLink.Size = new System.Drawing.Size(41, 30);
            this.lblCyvolorLink.TabIndex = 710;
            this.lblCyvolorLink.Tag = "False";
            this.lblCyvolorLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCyvolorLink.Click += new System.EventHandler(this.lblCyvolorLink_Click);
            this.lblCyvolorLink.Paint += new System.Windows.Forms.PaintEventHandler(this.lblCyvolorLink_Paint);
            this.lblCyvolorLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCyvolorLink_MouseDown);
            this.lblCyvolorLink.MouseEnter += new System.EventHandler(this.lblCyvolorLink_MouseEnter);
            this.lblCyvolorLink.MouseLeave += new System.EventHandler(this.lblCyvolorLink_MouseLeave);
            this.lblCyvolorLink.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblCyvolorLink_MouseUp);
            // 
            // pBoxRundsendung
            // 
            this.pBoxRundsendung.Image = global::Cyvolor.Properties.Resources.Attention;
            this.pBoxRundsendung.Location = new System.Drawing.Point(16, 145);
            this.pBoxRundsendung.Name = "pBoxRundsendung";
            this.pBoxRundsendung.Size = new System.Drawing.Size(16, 30);
            this.pBoxRundsendung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxRundsendung.TabIndex = 713;
            this.pBoxRundsendung.TabStop = false;
            // 
            // pnlEingabeBack
            // 
            this.pnlEingabeBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlEingabeBack.BackColor = System.Drawing.Color.White;
            this.pnlEingabeBack.Controls.Add(this.pnlFormat_lblWebLink);
            this.pnlEingabeBack.Controls.Add(this.rtxtEingabe);
            this.pnlEingabeBack.Location = new System.Drawing.Point(401, 627);
            this.pnlEingabeBack.Name = "pnlEingabeBack";
            this.pnlEingabeBack.Size = new System.Drawing.Size(680, 110);
            this.pnlEingabeBack.TabIndex = 714;
            this.pnlEingabeBack.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlEingabeBack_Paint);
            // 
            // pnlFormat_lblWebLink
            // 
            this.pnlFormat_lblWebLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormat_lblWebLink.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlFormat_lblWebLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlFormat_lblWebLink.ForeColor = System.Drawing.Color.Navy;
            this.pnlFormat_lblWebLink.Image = ((System.Drawing.Image)(resources.GetObject("pnlFormat_lblWebLink.Image")));
            this.pnlFormat_lblWebLink.Location = new System.Drawing.Point(21, 19);
            this.pnlFormat_lblWebLink.Name = "pnlFormat_lblWebLink";
            this.pnlFormat_lblWebLink.Size = new System.Drawing.Size(44, 30);
            this.pnlFormat_lblWebLink.TabIndex = 723;
            this.pnlFormat_lblWebLink.Tag = "False";
            this.pnlFormat_lblWebLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnlFormat_lblWebLink.Visible = false;
            this.pnlFormat_lblWebLink.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFormat_lblWebLink_Paint);
            this.pnlFormat_lblWebLink.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlFormat_lblWebLink_MouseDown);
            this.pnlFormat_lblWebLink.MouseEnter += new System.EventHandler(this.pnlFormat_lblWebLink_MouseEnter);
            this.pnlFormat_lblWebLink.MouseLeave += new System.EventHandler(this.pnlFormat_lblWebLink_MouseLeave);
            this.pnlFormat_lblWebLink.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlFormat_lblWebLink_MouseUp);
            // 
            // chkRundsendung
            // 
            this.chkRundsendung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkRundsendung.Location = new System.Drawing.Point(37, 146);
            this.chkRundsendung.Name = "chkRundsendung";
            this.chkRundsendung.Size = new System.Drawing.Size(275, 30);
            this.chkRundsendung.TabIndex = 6;
            this.chkRundsendung.Text = "Rundsendung";
            this.chkRundsendung.UseVisualStyleBackColor = true;
            this.chkRundsendung.CheckedChanged += new System.EventHandler(this.chkRundsendung_CheckedChanged);
            // 
            // chkAlleUser
            // 
            this.chkAlleUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkAlleUser.Location = new System.Drawing.Point(191, 74);
            this.chkAlleUser.Name = "chkAlleUser";
            this.chkAlleUser.Size = new System.Drawing.Size(177, 30);
            this.chkAlleUser.TabIndex = 4;
            this.chkAlleUser.Text = "Alle anzeigen";
            this.chkAlleUser.UseVisualStyleBackColor = true;
            this.chkAlleUser.Visible = false;
            this.chkAlleUser.CheckedChanged += new System.EventHandler(this.chkAlleUser_CheckedChanged);
            // 
            // Linie3
            // 
            this.Linie3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Linie3.BackColor = System.Drawing.Color.DarkGray;
            this.Linie3.ForeColor = System.Drawing.Color.DarkGray;
            this.Linie3.Location = new System.Drawing.Point(33, 711);
            this.Linie3.Name = "Linie3";
            this.Linie3.Size = new System.Drawing.Size(320, 1);
            this.Linie3.TabIndex = 719;
            this.Linie3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblMessiGroup
            // 
            this.lblMessiGroup.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessiGroup.Location = new System.Drawing.Point(65, 14);
            this.lblMessiGroup.Name = "lblMessiGroup";
            this.lblMessiGroup.Size = new System.Drawing.Size(288, 30);
            this.lblMessiGroup.TabIndex = 720;
            this.lblMessiGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Linie4
            // 
            this.Linie4.BackColor = System.Drawing.Color.DarkGray;
            this.Linie4.ForeColor = System.Drawing.Color.DarkGray;
            this.Linie4.Location = new System.Drawing.Point(33, 58);
            this.Linie4.Name = "Linie4";
            this.Linie4.Size = new System.Drawing.Size(320, 1);
            this.Linie4.TabIndex = 721;
            this.Linie4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pBoxMessiGroup
            // 
            this.pBoxMessiGroup.Image = global::Cyvolor.Properties.Resources.Tab_TabGruppe;
            this.pBoxMessiGroup.Location = new System.Drawing.Point(30, 14);
            this.pBoxMessiGroup.Name = "pBoxMessiGroup";
            this.pBoxMessiGroup.Size = new System.Drawing.Size(40, 30);
            this.pBoxMessiGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxMessiGroup.TabIndex = 722;
            this.pBoxMessiGroup.TabStop = false;
            // 
            // rtxtTest
            // 
            this.rtxtTest.BackColor = System.Drawing.Color.LightSteelBlue;
            this.rtxtTest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtTest.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.rtxtTest.Location = new System.Drawing.Point(541, 106);
            this.rtxtTest.Name = "rtxtTest";
            this.rtxtTest.ReadOnly = true;
            this.rtxtTest.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxtTest.Size = new System.Drawing.Size(424, 17);
            this.rtxtTest.TabIndex = 713;
            this.rtxtTest.TabStop = false;
            this.rtxtTest.Text = "";
            this.rtxtTest.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.rtxtTest_ContentsResized);
            // 
            // pnlMessages
            // 
            this.pnlMessages.AutoSize = true;
            this.pnlMessages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlMessages.ColumnCount = 1;
            this.pnlMessages.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlMessages.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMessages.Location = new System.Drawing.Point(0, 0);
            this.pnlMessages.MaximumSize = new System.Drawing.Size(800, 0);
            this.pnlMessages.MinimumSize = new System.Drawing.Size(800, 10);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.RowCount = 1;
            this.pnlMessages.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlMessages.Size = new System.Drawing.Size(800, 10);
            this.pnlMessages.TabIndex = 723;
            this.pnlMessages.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnlMessages_ControlAddRemove);
            this.pnlMessages.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pnlMessages_ControlAddRemove);
            this.pnlMessages.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMessages_Paint);
            // 
            // pnlBasis
            // 
            this.pnlBasis.AutoScroll = true;
            this.pnlBasis.Controls.Add(this.pnlMessages);
            this.pnlBasis.Location = new System.Drawing.Point(377, 15);
            this.pnlBasis.Name = "pnlBasis";
            this.pnlBasis.Size = new System.Drawing.Size(835, 582);
            this.pnlBasis.TabIndex = 724;
            // 
            // pnlMessi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pnlBasis);
            this.Controls.Add(this.pBoxRundsendung);
            this.Controls.Add(this.chkAlle);
            this.Controls.Add(this.lblMessiGroup);
            this.Controls.Add(this.pBoxMessiGroup);
            this.Controls.Add(this.Linie4);
            this.Controls.Add(this.Linie3);
            this.Controls.Add(this.lblCyvolorLink);
            this.Controls.Add(this.chkPopup);
            this.Controls.Add(this.Linie1);
            this.Controls.Add(this.Linie2);
            this.Controls.Add(this.dgvOnline);
            this.Controls.Add(this.MS_Senden);
            this.Controls.Add(this.pnlEingabeBack);
            this.Controls.Add(this.chkAlleUser);
            this.Controls.Add(this.lblOnline);
            this.Controls.Add(this.chkRundsendung);
            this.Controls.Add(this.rtxtTest);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlMessi";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlMessi_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMessi_Paint);
            this.Resize += new System.EventHandler(this.pnlMessi_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOnline)).EndInit();
            this.MS_Senden.ResumeLayout(false);
            this.MS_Senden.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxRundsendung)).EndInit();
            this.pnlEingabeBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMessiGroup)).EndInit();
            this.pnlBasis.ResumeLayout(false);
            this.pnlBasis.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblOnline;
        internal System.Windows.Forms.DataGridView dgvOnline;
        private System.Windows.Forms.Label Linie2;
        private System.Windows.Forms.Label Linie1;
        internal System.Windows.Forms.RichTextBox rtxtEingabe;
        private System.Windows.Forms.MenuStrip MS_Senden;
        private System.Windows.Forms.ToolStripMenuItem MS_Senden_tsiGo;
        private System.Windows.Forms.CheckBox chkPopup;
        private System.Windows.Forms.CheckBox chkAlle;
        private System.Windows.Forms.Label lblCyvolorLink;
        private System.Windows.Forms.Panel pnlEingabeBack;
        internal System.Windows.Forms.PictureBox pBoxRundsendung;
        internal System.Windows.Forms.CheckBox chkRundsendung;
        private System.Windows.Forms.Label Linie3;
        internal System.Windows.Forms.CheckBox chkAlleUser;
        private System.Windows.Forms.Label Linie4;
        internal System.Windows.Forms.PictureBox pBoxMessiGroup;
        internal System.Windows.Forms.Label lblMessiGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOnline_colUserID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvOnline_colChk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOnline_colAnzeige;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOnline_colTimeStamp;
        private System.Windows.Forms.Label pnlFormat_lblWebLink;
        internal System.Windows.Forms.RichTextBox rtxtTest;
        internal System.Windows.Forms.TableLayoutPanel pnlMessages;
        private System.Windows.Forms.Panel pnlBasis;
    }
}
