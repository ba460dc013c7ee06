namespace Cyvolor
{
    partial class pnlAktivierung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlAktivierung));
            this.lblTitel1 = new System.Windows.Forms.Label();
            this.txtAnrede = new System.Windows.Forms.TextBox();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.lblDaten = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNachname = new System.Windows.Forms.TextBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.txtStrasse = new System.Windows.Forms.TextBox();
            this.txtPLZ = new System.Windows.Forms.TextBox();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtActCode = new System.Windows.Forms.TextBox();
            this.lblAct = new System.Windows.Forms.Label();
            this.pnlDaten = new System.Windows.Forms.Panel();
            this.pnlDaten_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlDaten_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlDaten_RahmenOben = new System.Windows.Forms.Label();
            this.pnlDaten_RahmenLinks = new System.Windows.Forms.Label();
            this.lblDBAktiviert = new System.Windows.Forms.Label();
            this.msButtons2 = new System.Windows.Forms.MenuStrip();
            this.tsiDelData = new System.Windows.Forms.ToolStripMenuItem();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiAktivieren = new System.Windows.Forms.ToolStripMenuItem();
            this.chkMailinfo = new System.Windows.Forms.CheckBox();
            this.txtKundennummer = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblKundennummer = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblTitel2 = new System.Windows.Forms.Label();
            this.printRegistration = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pBoxDBAktiviert = new System.Windows.Forms.PictureBox();
            this.pnlDaten.SuspendLayout();
            this.msButtons2.SuspendLayout();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDBAktiviert)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitel1
            // 
            this.lblTitel1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitel1.Location = new System.Drawing.Point(69, 14);
            this.lblTitel1.Name = "lblTitel1";
            this.lblTitel1.Size = new System.Drawing.Size(1035, 68);
            this.lblTitel1.TabIndex = 1;
            this.lblTitel1.Text = "Nach der Aktivierung sind alle Beschränkungen der Testversion aufgehoben. Ihre Ak" +
    "tivierungsdaten werden in der Datenbank hinterlegt und gelten für alle Benutzer." +
    "";
            this.lblTitel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAnrede
            // 
            this.txtAnrede.BackColor = System.Drawing.Color.White;
            this.txtAnrede.ForeColor = System.Drawing.Color.Navy;
            this.txtAnrede.Location = new System.Drawing.Point(54, 49);
            this.txtAnrede.Name = "txtAnrede";
            this.txtAnrede.Size = new System.Drawing.Size(85, 26);
            this.txtAnrede.TabIndex = 0;
            this.txtAnrede.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtFirma
            // 
            this.txtFirma.BackColor = System.Drawing.Color.White;
            this.txtFirma.ForeColor = System.Drawing.Color.Navy;
            this.txtFirma.Location = new System.Drawing.Point(54, 117);
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(508, 26);
            this.txtFirma.TabIndex = 4;
            this.txtFirma.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtTitel
            // 
            this.txtTitel.BackColor = System.Drawing.Color.White;
            this.txtTitel.ForeColor = System.Drawing.Color.Navy;
            this.txtTitel.Location = new System.Drawing.Point(145, 49);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.Size = new System.Drawing.Size(95, 26);
            this.txtTitel.TabIndex = 1;
            this.txtTitel.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(144, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 30);
            this.label3.TabIndex = 53;
            this.label3.Text = "Titel:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtVorname
            // 
            this.txtVorname.BackColor = System.Drawing.Color.White;
            this.txtVorname.ForeColor = System.Drawing.Color.Navy;
            this.txtVorname.Location = new System.Drawing.Point(246, 49);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(130, 26);
            this.txtVorname.TabIndex = 2;
            this.txtVorname.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtMail
            // 
            this.txtMail.BackColor = System.Drawing.Color.White;
            this.txtMail.ForeColor = System.Drawing.Color.Navy;
            this.txtMail.Location = new System.Drawing.Point(256, 253);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(306, 26);
            this.txtMail.TabIndex = 9;
            this.txtMail.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // lblDaten
            // 
            this.lblDaten.BackColor = System.Drawing.Color.Transparent;
            this.lblDaten.Location = new System.Drawing.Point(80, 103);
            this.lblDaten.Name = "lblDaten";
            this.lblDaten.Size = new System.Drawing.Size(263, 30);
            this.lblDaten.TabIndex = 71;
            this.lblDaten.Text = "Rechnungsanschrift / Aktivierungsdaten *";
            this.lblDaten.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(245, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 30);
            this.label4.TabIndex = 55;
            this.label4.Text = "Vorname:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtNachname
            // 
            this.txtNachname.BackColor = System.Drawing.Color.White;
            this.txtNachname.ForeColor = System.Drawing.Color.Navy;
            this.txtNachname.Location = new System.Drawing.Point(382, 49);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(180, 26);
            this.txtNachname.TabIndex = 3;
            this.txtNachname.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtFax
            // 
            this.txtFax.AcceptsReturn = true;
            this.txtFax.BackColor = System.Drawing.Color.White;
            this.txtFax.ForeColor = System.Drawing.Color.Navy;
            this.txtFax.Location = new System.Drawing.Point(54, 253);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(190, 26);
            this.txtFax.TabIndex = 8;
            this.txtFax.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtStrasse
            // 
            this.txtStrasse.BackColor = System.Drawing.Color.White;
            this.txtStrasse.ForeColor = System.Drawing.Color.Navy;
            this.txtStrasse.Location = new System.Drawing.Point(54, 186);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(210, 26);
            this.txtStrasse.TabIndex = 5;
            this.txtStrasse.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtPLZ
            // 
            this.txtPLZ.BackColor = System.Drawing.Color.White;
            this.txtPLZ.ForeColor = System.Drawing.Color.Navy;
            this.txtPLZ.Location = new System.Drawing.Point(270, 186);
            this.txtPLZ.Name = "txtPLZ";
            this.txtPLZ.Size = new System.Drawing.Size(70, 26);
            this.txtPLZ.TabIndex = 6;
            this.txtPLZ.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // txtOrt
            // 
            this.txtOrt.BackColor = System.Drawing.Color.White;
            this.txtOrt.ForeColor = System.Drawing.Color.Navy;
            this.txtOrt.Location = new System.Drawing.Point(346, 186);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(216, 26);
            this.txtOrt.TabIndex = 7;
            this.txtOrt.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(269, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 30);
            this.label6.TabIndex = 64;
            this.label6.Text = "PLZ:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(53, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 30);
            this.label2.TabIndex = 49;
            this.label2.Text = "Anrede:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(345, 157);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 30);
            this.label9.TabIndex = 65;
            this.label9.Text = "Ort:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(53, 88);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 30);
            this.label12.TabIndex = 69;
            this.label12.Text = "Firma:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(53, 224);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 30);
            this.label10.TabIndex = 67;
            this.label10.Text = "Fax:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(255, 224);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 30);
            this.label11.TabIndex = 68;
            this.label11.Text = "Mail:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(381, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 30);
            this.label5.TabIndex = 59;
            this.label5.Text = "Nachname:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(53, 158);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 30);
            this.label7.TabIndex = 62;
            this.label7.Text = "Str./Nr.:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtActCode
            // 
            this.txtActCode.AcceptsReturn = true;
            this.txtActCode.BackColor = System.Drawing.Color.White;
            this.txtActCode.ForeColor = System.Drawing.Color.Navy;
            this.txtActCode.Location = new System.Drawing.Point(679, 117);
            this.txtActCode.Name = "txtActCode";
            this.txtActCode.Size = new System.Drawing.Size(200, 26);
            this.txtActCode.TabIndex = 13;
            this.txtActCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtActCode.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // lblAct
            // 
            this.lblAct.BackColor = System.Drawing.Color.Transparent;
            this.lblAct.Location = new System.Drawing.Point(623, 88);
            this.lblAct.Name = "lblAct";
            this.lblAct.Size = new System.Drawing.Size(306, 30);
            this.lblAct.TabIndex = 588;
            this.lblAct.Text = "Aktivierungscode:";
            this.lblAct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlDaten
            // 
            this.pnlDaten.Controls.Add(this.label18);
            this.pnlDaten.Controls.Add(this.pnlDaten_RahmenUnten);
            this.pnlDaten.Controls.Add(this.pnlDaten_RahmenRechts);
            this.pnlDaten.Controls.Add(this.pnlDaten_RahmenOben);
            this.pnlDaten.Controls.Add(this.pnlDaten_RahmenLinks);
            this.pnlDaten.Controls.Add(this.lblDBAktiviert);
            this.pnlDaten.Controls.Add(this.msButtons2);
            this.pnlDaten.Controls.Add(this.msButtons);
            this.pnlDaten.Controls.Add(this.txtActCode);
            this.pnlDaten.Controls.Add(this.chkMailinfo);
            this.pnlDaten.Controls.Add(this.txtKundennummer);
            this.pnlDaten.Controls.Add(this.label13);
            this.pnlDaten.Controls.Add(this.txtAnrede);
            this.pnlDaten.Controls.Add(this.txtFirma);
            this.pnlDaten.Controls.Add(this.txtTitel);
            this.pnlDaten.Controls.Add(this.txtOrt);
            this.pnlDaten.Controls.Add(this.txtVorname);
            this.pnlDaten.Controls.Add(this.txtPLZ);
            this.pnlDaten.Controls.Add(this.txtMail);
            this.pnlDaten.Controls.Add(this.txtStrasse);
            this.pnlDaten.Controls.Add(this.txtFax);
            this.pnlDaten.Controls.Add(this.txtNachname);
            this.pnlDaten.Controls.Add(this.label12);
            this.pnlDaten.Controls.Add(this.lblAct);
            this.pnlDaten.Controls.Add(this.lblKundennummer);
            this.pnlDaten.Controls.Add(this.label5);
            this.pnlDaten.Controls.Add(this.label2);
            this.pnlDaten.Controls.Add(this.label3);
            this.pnlDaten.Controls.Add(this.label4);
            this.pnlDaten.Controls.Add(this.label7);
            this.pnlDaten.Controls.Add(this.label11);
            this.pnlDaten.Controls.Add(this.label10);
            this.pnlDaten.Controls.Add(this.label9);
            this.pnlDaten.Controls.Add(this.label6);
            this.pnlDaten.Controls.Add(this.pBoxDBAktiviert);
            this.pnlDaten.Location = new System.Drawing.Point(72, 118);
            this.pnlDaten.Name = "pnlDaten";
            this.pnlDaten.Size = new System.Drawing.Size(1035, 430);
            this.pnlDaten.TabIndex = 590;
            this.pnlDaten.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDaten_Paint);
            // 
            // pnlDaten_RahmenUnten
            // 
            this.pnlDaten_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDaten_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenUnten.Location = new System.Drawing.Point(1, 429);
            this.pnlDaten_RahmenUnten.Name = "pnlDaten_RahmenUnten";
            this.pnlDaten_RahmenUnten.Size = new System.Drawing.Size(1033, 1);
            this.pnlDaten_RahmenUnten.TabIndex = 935;
            // 
            // pnlDaten_RahmenRechts
            // 
            this.pnlDaten_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDaten_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenRechts.Location = new System.Drawing.Point(1034, 1);
            this.pnlDaten_RahmenRechts.Name = "pnlDaten_RahmenRechts";
            this.pnlDaten_RahmenRechts.Size = new System.Drawing.Size(1, 429);
            this.pnlDaten_RahmenRechts.TabIndex = 934;
            // 
            // pnlDaten_RahmenOben
            // 
            this.pnlDaten_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDaten_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenOben.Location = new System.Drawing.Point(1, 0);
            this.pnlDaten_RahmenOben.Name = "pnlDaten_RahmenOben";
            this.pnlDaten_RahmenOben.Size = new System.Drawing.Size(1034, 1);
            this.pnlDaten_RahmenOben.TabIndex = 933;
            // 
            // pnlDaten_RahmenLinks
            // 
            this.pnlDaten_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDaten_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlDaten_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlDaten_RahmenLinks.Name = "pnlDaten_RahmenLinks";
            this.pnlDaten_RahmenLinks.Size = new System.Drawing.Size(1, 430);
            this.pnlDaten_RahmenLinks.TabIndex = 932;
            // 
            // lblDBAktiviert
            // 
            this.lblDBAktiviert.BackColor = System.Drawing.Color.Transparent;
            this.lblDBAktiviert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDBAktiviert.Location = new System.Drawing.Point(675, 261);
            this.lblDBAktiviert.Name = "lblDBAktiviert";
            this.lblDBAktiviert.Size = new System.Drawing.Size(214, 104);
            this.lblDBAktiviert.TabIndex = 608;
            this.lblDBAktiviert.Text = "Die Datenbank ist bereits aktiviert!";
            this.lblDBAktiviert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblDBAktiviert.Visible = false;
            // 
            // msButtons2
            // 
            this.msButtons2.BackColor = System.Drawing.Color.Transparent;
            this.msButtons2.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msButtons2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiDelData});
            this.msButtons2.Location = new System.Drawing.Point(390, 304);
            this.msButtons2.Name = "msButtons2";
            this.msButtons2.Size = new System.Drawing.Size(168, 44);
            this.msButtons2.TabIndex = 11;
            this.msButtons2.Tag = "true";
            this.msButtons2.Text = "menuStrip1";
            // 
            // tsiDelData
            // 
            this.tsiDelData.AutoSize = false;
            this.tsiDelData.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsiDelData.Name = "tsiDelData";
            this.tsiDelData.Size = new System.Drawing.Size(160, 40);
            this.tsiDelData.Tag = "false";
            this.tsiDelData.Text = "Daten lösche&n";
            this.tsiDelData.Click += new System.EventHandler(this.tsiDelData_Click);
            // 
            // msButtons
            // 
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiAktivieren});
            this.msButtons.Location = new System.Drawing.Point(708, 164);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(258, 44);
            this.msButtons.TabIndex = 14;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiAktivieren
            // 
            this.tsiAktivieren.AutoSize = false;
            this.tsiAktivieren.Name = "tsiAktivieren";
            this.tsiAktivieren.Size = new System.Drawing.Size(130, 40);
            this.tsiAktivieren.Tag = "false";
            this.tsiAktivieren.Text = "akti&vieren";
            this.tsiAktivieren.Click += new System.EventHandler(this.tsiAktivieren_Click);
            // 
            // chkMailinfo
            // 
            this.chkMailinfo.AutoSize = true;
            this.chkMailinfo.Location = new System.Drawing.Point(61, 289);
            this.chkMailinfo.Name = "chkMailinfo";
            this.chkMailinfo.Size = new System.Drawing.Size(224, 22);
            this.chkMailinfo.TabIndex = 10;
            this.chkMailinfo.Tag = "True";
            this.chkMailinfo.Text = "Mail-Info bei Programmupdates";
            this.chkMailinfo.UseVisualStyleBackColor = true;
            // 
            // txtKundennummer
            // 
            this.txtKundennummer.BackColor = System.Drawing.Color.White;
            this.txtKundennummer.ForeColor = System.Drawing.Color.Navy;
            this.txtKundennummer.Location = new System.Drawing.Point(679, 49);
            this.txtKundennummer.Name = "txtKundennummer";
            this.txtKundennummer.Size = new System.Drawing.Size(200, 26);
            this.txtKundennummer.TabIndex = 12;
            this.txtKundennummer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKundennummer.ReadOnlyChanged += new System.EventHandler(this.txt_ReadOnlyChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(58, 372);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(970, 54);
            this.label13.TabIndex = 71;
            this.label13.Text = resources.GetString("label13.Text");
            // 
            // lblKundennummer
            // 
            this.lblKundennummer.Location = new System.Drawing.Point(623, 20);
            this.lblKundennummer.Name = "lblKundennummer";
            this.lblKundennummer.Size = new System.Drawing.Size(306, 30);
            this.lblKundennummer.TabIndex = 77;
            this.lblKundennummer.Text = "NORMETO-Kundennummer:";
            this.lblKundennummer.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(30, 359);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 25);
            this.label18.TabIndex = 72;
            this.label18.Text = "*";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // lblTitel2
            // 
            this.lblTitel2.AutoSize = true;
            this.lblTitel2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitel2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel2.Location = new System.Drawing.Point(685, 561);
            this.lblTitel2.Name = "lblTitel2";
            this.lblTitel2.Size = new System.Drawing.Size(211, 18);
            this.lblTitel2.TabIndex = 592;
            this.lblTitel2.Text = "Einschränkungen der Testversion";
            this.lblTitel2.Click += new System.EventHandler(this.lblTitel2_Click);
            this.lblTitel2.MouseEnter += new System.EventHandler(this.lblTitel2_MouseEnter);
            this.lblTitel2.MouseLeave += new System.EventHandler(this.lblTitel2_MouseLeave);
            // 
            // printRegistration
            // 
            this.printRegistration.DocumentName = "";
            this.printRegistration.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printRegistration_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printRegistration;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.ShowIcon = false;
            this.printPreviewDialog1.Visible = false;
            // 
            // pBoxDBAktiviert
            // 
            this.pBoxDBAktiviert.Image = global::Cyvolor.Properties.Resources.Confirm_24;
            this.pBoxDBAktiviert.Location = new System.Drawing.Point(760, 228);
            this.pBoxDBAktiviert.Name = "pBoxDBAktiviert";
            this.pBoxDBAktiviert.Size = new System.Drawing.Size(34, 31);
            this.pBoxDBAktiviert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDBAktiviert.TabIndex = 936;
            this.pBoxDBAktiviert.TabStop = false;
            this.pBoxDBAktiviert.Visible = false;
            // 
            // pnlAktivierung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.lblTitel2);
            this.Controls.Add(this.lblDaten);
            this.Controls.Add(this.lblTitel1);
            this.Controls.Add(this.pnlDaten);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlAktivierung";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlAktivierung_Load);
            this.pnlDaten.ResumeLayout(false);
            this.pnlDaten.PerformLayout();
            this.msButtons2.ResumeLayout(false);
            this.msButtons2.PerformLayout();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDBAktiviert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblTitel1;
        private System.Windows.Forms.TextBox txtAnrede;
        private System.Windows.Forms.TextBox txtFirma;
        private System.Windows.Forms.TextBox txtTitel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtVorname;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.Label lblDaten;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNachname;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox txtStrasse;
        private System.Windows.Forms.TextBox txtPLZ;
        private System.Windows.Forms.TextBox txtOrt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtActCode;
        private System.Windows.Forms.Label lblAct;
        private System.Windows.Forms.Panel pnlDaten;
        internal System.Windows.Forms.MenuStrip msButtons;
        private System.Windows.Forms.ToolStripMenuItem tsiAktivieren;
        private System.Windows.Forms.TextBox txtKundennummer;
        internal System.Windows.Forms.CheckBox chkMailinfo;
        private System.Windows.Forms.Label lblKundennummer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblTitel2;
        private System.Drawing.Printing.PrintDocument printRegistration;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MenuStrip msButtons2;
        private System.Windows.Forms.ToolStripMenuItem tsiDelData;
        private System.Windows.Forms.Label lblDBAktiviert;
        private System.Windows.Forms.PictureBox pBoxDBAktiviert;
        private System.Windows.Forms.Label pnlDaten_RahmenLinks;
        private System.Windows.Forms.Label pnlDaten_RahmenOben;
        private System.Windows.Forms.Label pnlDaten_RahmenRechts;
        private System.Windows.Forms.Label pnlDaten_RahmenUnten;
    }
}
