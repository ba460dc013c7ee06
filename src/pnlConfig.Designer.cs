using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlConfig : UserControl
    {
        /// <summary>
        /// Disposes the designer's components container, which holds toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each panel border is a 1 px docked label whose colour fills the whole strip.
        /// </summary>
        private static void RahmenSetzen(Label rahmen, string name, DockStyle dock, Point location, Size size, int tabIndex)
        {
            rahmen.BackColor = Color.LightSlateGray;
            rahmen.Dock = dock;
            rahmen.ForeColor = Color.LightSlateGray;
            rahmen.Location = location;
            rahmen.Name = name;
            rahmen.Size = size;
            rahmen.TabIndex = tabIndex;
        }

        /// <summary>
        /// All link colours are Navy, so disabled and visited links look the same as active ones.
        /// </summary>
        private static void LinkSetzen(LinkLabel link, string name, string text, Point location, Size size, int tabIndex)
        {
            link.ActiveLinkColor = Color.Navy;
            link.AutoSize = true;
            link.DisabledLinkColor = Color.Navy;
            link.LinkColor = Color.Navy;
            link.Location = location;
            link.Name = name;
            link.Size = size;
            link.TabIndex = tabIndex;
            link.TabStop = true;
            link.Text = text;
            link.VisitedLinkColor = Color.Navy;
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblStartpanel = new Label();
            optLsg = new RadioButton();
            optPers = new RadioButton();
            pnlStart = new Panel();
            pnlStart_RahmenUnten = new Label();
            pnlStart_RahmenOben = new Label();
            pnlStart_RahmenRechts = new Label();
            pnlStart_RahmenLinks = new Label();
            LlblWebUpdate = new LinkLabel();
            chkWebUpdate = new CheckBox();
            chkAutostart = new CheckBox();
            chkStartToTray = new CheckBox();
            chkMailinfo = new CheckBox();
            chkMinToTray = new CheckBox();
            chkCloseToMin = new CheckBox();
            pnlEinstellungen = new Panel();
            pnlEinstellungen_RahmenUnten = new Label();
            pnlEinstellungen_RahmenOben = new Label();
            pnlEinstellungen_RahmenRechts = new Label();
            pnlEinstellungen_RahmenLinks = new Label();
            chkAnimation = new CheckBox();
            LlblPWdel = new LinkLabel();
            LlblPWchange = new LinkLabel();
            chkUseCyvolorMail = new CheckBox();
            pnlFehlerLog = new Panel();
            LlblMeineGruppen = new LinkLabel();
            pnlFehlerLog_RahmenUnten = new Label();
            pnlFehlerLog_RahmenOben = new Label();
            pnlFehlerLog_RahmenRechts = new Label();
            pnlFehlerLog_RahmenLinks = new Label();
            LlblFehlerProtDel = new LinkLabel();
            LlblFehlerProtShow = new LinkLabel();
            pnlPersAnzeige = new Panel();
            pnlPersAnzeige_RahmenUnten = new Label();
            pnlPersAnzeige_RahmenOben = new Label();
            pnlPersAnzeige_RahmenRechts = new Label();
            pnlPersAnzeige_RahmenLinks = new Label();
            pnlPersAnzeige_pnlVorschau = new Panel();
            pnlPersAnzeige_pnlVorschau_lbl = new Label();
            pnlPersAnzeige_pnlVorschau_pBox = new PictureBox();
            cboKontaktDetails2 = new ComboBox();
            cboKontaktDetails1 = new ComboBox();
            cboKontaktDetails3 = new ComboBox();
            optPersDetailsPrivat = new RadioButton();
            optPersDetailsDienst = new RadioButton();
            lblPersDetails1 = new Label();
            lblAnzeige2 = new Label();
            lblVorschau = new Label();
            lblAnzeige = new Label();
            pnlSuche = new Panel();
            optSuche_Volltext = new RadioButton();
            pnlSuche_RahmenUnten = new Label();
            pnlSuche_RahmenOben = new Label();
            pnlSuche_RahmenRechts = new Label();
            pnlSuche_RahmenLinks = new Label();
            optSuche_Datei = new RadioButton();
            optSuche_Autor = new RadioButton();
            optSuche_Index = new RadioButton();
            optSuche_Kat = new RadioButton();
            lblSuche = new Label();
            toolTip1 = new ToolTip(components);
            lblStartoptionen = new Label();
            lblFensterverhalten = new Label();
            pnlMail = new Panel();
            pnlMail_RahmenUnten = new Label();
            pnlMail_RahmenOben = new Label();
            pnlMail_RahmenRechts = new Label();
            pnlMail_RahmenLinks = new Label();
            lblMail = new Label();
            lblLog = new Label();
            lblAlloneData = new Label();
            pnlAlloneData = new Panel();
            pnlAlloneData_RahmenUnten = new Label();
            pnlAlloneData_RahmenOben = new Label();
            pnlAlloneData_RahmenRechts = new Label();
            pnlAlloneData_RahmenLinks = new Label();
            chkAlloneFiles = new CheckBox();
            chkAlloneKontakte = new CheckBox();
            lblPasswort = new Label();
            pnlPasswort = new Panel();
            pnlPasswort_RahmenUnten = new Label();
            pnlPasswort_RahmenOben = new Label();
            pnlPasswort_RahmenRechts = new Label();
            pnlPasswort_RahmenLinks = new Label();
            pnlStart.SuspendLayout();
            pnlEinstellungen.SuspendLayout();
            pnlFehlerLog.SuspendLayout();
            pnlPersAnzeige.SuspendLayout();
            pnlPersAnzeige_pnlVorschau.SuspendLayout();
            ((ISupportInitialize)pnlPersAnzeige_pnlVorschau_pBox).BeginInit();
            pnlSuche.SuspendLayout();
            pnlMail.SuspendLayout();
            pnlAlloneData.SuspendLayout();
            pnlPasswort.SuspendLayout();
            SuspendLayout();

            // lblStartpanel
            lblStartpanel.AutoSize = true;
            lblStartpanel.Location = new Point(12, 121);
            lblStartpanel.Name = "lblStartpanel";
            lblStartpanel.Size = new Size(73, 18);
            lblStartpanel.TabIndex = 26;
            lblStartpanel.Text = "Start - Tab:";
            lblStartpanel.TextAlign = ContentAlignment.MiddleCenter;

            // optLsg
            optLsg.AutoSize = true;
            optLsg.Location = new Point(144, 119);
            optLsg.Name = "optLsg";
            optLsg.Size = new Size(85, 22);
            optLsg.TabIndex = 3;
            optLsg.TabStop = true;
            optLsg.Text = "L&ösungen";
            optLsg.UseVisualStyleBackColor = true;
            optLsg.CheckedChanged += Aenderung;

            // optPers
            optPers.AutoSize = true;
            optPers.Location = new Point(309, 119);
            optPers.Name = "optPers";
            optPers.Size = new Size(82, 22);
            optPers.TabIndex = 4;
            optPers.TabStop = true;
            optPers.Text = "Ko&ntakte";
            optPers.UseVisualStyleBackColor = true;
            optPers.CheckedChanged += Aenderung;

            // pnlStart
            pnlStart.Controls.Add(pnlStart_RahmenUnten);
            pnlStart.Controls.Add(pnlStart_RahmenOben);
            pnlStart.Controls.Add(pnlStart_RahmenRechts);
            pnlStart.Controls.Add(pnlStart_RahmenLinks);
            pnlStart.Controls.Add(LlblWebUpdate);
            pnlStart.Controls.Add(lblStartpanel);
            pnlStart.Controls.Add(chkWebUpdate);
            pnlStart.Controls.Add(chkAutostart);
            pnlStart.Controls.Add(optPers);
            pnlStart.Controls.Add(optLsg);
            pnlStart.Controls.Add(chkStartToTray);
            pnlStart.Location = new Point(33, 28);
            pnlStart.Name = "pnlStart";
            pnlStart.Size = new Size(575, 197);
            pnlStart.TabIndex = 0;
            pnlStart.TabStop = true;
            RahmenSetzen(pnlStart_RahmenUnten, "pnlStart_RahmenUnten", DockStyle.Bottom, new Point(1, 196), new Size(573, 1), 30);
            RahmenSetzen(pnlStart_RahmenOben, "pnlStart_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(573, 1), 29);
            RahmenSetzen(pnlStart_RahmenRechts, "pnlStart_RahmenRechts", DockStyle.Right, new Point(574, 0), new Size(1, 197), 28);
            RahmenSetzen(pnlStart_RahmenLinks, "pnlStart_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 197), 27);

            // LlblWebUpdate
            LinkSetzen(LlblWebUpdate, "LlblWebUpdate", "jetzt prüfen", new Point(326, 159), new Size(81, 18), 6);
            LlblWebUpdate.TextAlign = ContentAlignment.MiddleLeft;
            LlblWebUpdate.Click += LlblWebUpdate_Click;
            LlblWebUpdate.PreviewKeyDown += LlblWebUpdate_PreviewKeyDown;

            // chkWebUpdate
            chkWebUpdate.AutoSize = true;
            chkWebUpdate.Enabled = false;
            chkWebUpdate.Location = new Point(14, 159);
            chkWebUpdate.Name = "chkWebUpdate";
            chkWebUpdate.Size = new Size(207, 22);
            chkWebUpdate.TabIndex = 5;
            chkWebUpdate.Tag = "True";
            chkWebUpdate.Text = "automatische Updatepr&üfung";
            chkWebUpdate.UseVisualStyleBackColor = true;
            chkWebUpdate.CheckedChanged += Aenderung;

            // chkAutostart
            chkAutostart.AutoSize = true;
            chkAutostart.Location = new Point(14, 25);
            chkAutostart.Name = "chkAutostart";
            chkAutostart.Size = new Size(223, 22);
            chkAutostart.TabIndex = 1;
            chkAutostart.Text = "Programm mit &Windows starten";
            chkAutostart.UseVisualStyleBackColor = true;
            chkAutostart.CheckedChanged += Aenderung;

            // chkStartToTray
            chkStartToTray.AutoSize = true;
            chkStartToTray.Location = new Point(14, 70);
            chkStartToTray.Name = "chkStartToTray";
            chkStartToTray.Size = new Size(250, 22);
            chkStartToTray.TabIndex = 2;
            chkStartToTray.Text = "Programm im Tra&y minimiert starten";
            chkStartToTray.UseVisualStyleBackColor = true;
            chkStartToTray.CheckedChanged += Aenderung;

            // chkMailinfo
            chkMailinfo.AutoSize = true;
            chkMailinfo.Location = new Point(14, 67);
            chkMailinfo.Name = "chkMailinfo";
            chkMailinfo.Size = new Size(282, 22);
            chkMailinfo.TabIndex = 23;
            chkMailinfo.Tag = "True";
            chkMailinfo.Text = "Mail-Info bei &jeder Datensatzänderungen";
            chkMailinfo.UseVisualStyleBackColor = true;
            chkMailinfo.CheckedChanged += Aenderung;

            // chkMinToTray
            chkMinToTray.AutoSize = true;
            chkMinToTray.Location = new Point(14, 26);
            chkMinToTray.Name = "chkMinToTray";
            chkMinToTray.Size = new Size(284, 22);
            chkMinToTray.TabIndex = 8;
            chkMinToTray.Text = "Programm in das System-Tray &minimieren";
            chkMinToTray.UseVisualStyleBackColor = true;
            chkMinToTray.CheckedChanged += Aenderung;

            // chkCloseToMin
            chkCloseToMin.AutoSize = true;
            chkCloseToMin.Location = new Point(14, 70);
            chkCloseToMin.Name = "chkCloseToMin";
            chkCloseToMin.Size = new Size(306, 22);
            chkCloseToMin.TabIndex = 9;
            chkCloseToMin.Tag = "True";
            chkCloseToMin.Text = "Programm mit Schlie&ßen-Symbol minimieren";
            chkCloseToMin.UseVisualStyleBackColor = true;
            chkCloseToMin.CheckedChanged += Aenderung;

            // pnlEinstellungen
            pnlEinstellungen.Controls.Add(pnlEinstellungen_RahmenUnten);
            pnlEinstellungen.Controls.Add(pnlEinstellungen_RahmenOben);
            pnlEinstellungen.Controls.Add(pnlEinstellungen_RahmenRechts);
            pnlEinstellungen.Controls.Add(pnlEinstellungen_RahmenLinks);
            pnlEinstellungen.Controls.Add(chkAnimation);
            pnlEinstellungen.Controls.Add(chkCloseToMin);
            pnlEinstellungen.Controls.Add(chkMinToTray);
            pnlEinstellungen.Location = new Point(32, 267);
            pnlEinstellungen.Name = "pnlEinstellungen";
            pnlEinstellungen.Size = new Size(575, 153);
            pnlEinstellungen.TabIndex = 7;
            pnlEinstellungen.TabStop = true;
            RahmenSetzen(pnlEinstellungen_RahmenUnten, "pnlEinstellungen_RahmenUnten", DockStyle.Bottom, new Point(1, 152), new Size(573, 1), 34);
            RahmenSetzen(pnlEinstellungen_RahmenOben, "pnlEinstellungen_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(573, 1), 33);
            RahmenSetzen(pnlEinstellungen_RahmenRechts, "pnlEinstellungen_RahmenRechts", DockStyle.Right, new Point(574, 0), new Size(1, 153), 32);
            RahmenSetzen(pnlEinstellungen_RahmenLinks, "pnlEinstellungen_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 153), 31);

            // chkAnimation
            chkAnimation.AutoSize = true;
            chkAnimation.Location = new Point(14, 115);
            chkAnimation.Name = "chkAnimation";
            chkAnimation.Size = new Size(189, 22);
            chkAnimation.TabIndex = 10;
            chkAnimation.Tag = "True";
            chkAnimation.Text = "Fenster-An&imation nutzen";
            chkAnimation.UseVisualStyleBackColor = true;
            chkAnimation.CheckedChanged += Aenderung;

            // LlblPWdel
            LinkSetzen(LlblPWdel, "LlblPWdel", "gespeichertes Passwort löschen", new Point(234, 28), new Size(205, 18), 13);
            LlblPWdel.TextAlign = ContentAlignment.TopCenter;
            LlblPWdel.Click += LlblPWdel_Click;
            LlblPWdel.PreviewKeyDown += LlblPWdel_PreviewKeyDown;

            // LlblPWchange
            LinkSetzen(LlblPWchange, "LlblPWchange", "Passwort ändern", new Point(13, 28), new Size(111, 18), 12);
            LlblPWchange.Click += LlblPWchange_Click;
            LlblPWchange.PreviewKeyDown += LlblPWchange_PreviewKeyDown;

            // chkUseCyvolorMail
            chkUseCyvolorMail.AutoSize = true;
            chkUseCyvolorMail.Location = new Point(14, 24);
            chkUseCyvolorMail.Name = "chkUseCyvolorMail";
            chkUseCyvolorMail.Size = new Size(302, 22);
            chkUseCyvolorMail.TabIndex = 22;
            chkUseCyvolorMail.Tag = "True";
            chkUseCyvolorMail.Text = "Cyvolor&!- Kontakte zur Adressierung verwenden";
            chkUseCyvolorMail.UseVisualStyleBackColor = true;

            // pnlFehlerLog
            pnlFehlerLog.Controls.Add(LlblMeineGruppen);
            pnlFehlerLog.Controls.Add(pnlFehlerLog_RahmenUnten);
            pnlFehlerLog.Controls.Add(pnlFehlerLog_RahmenOben);
            pnlFehlerLog.Controls.Add(pnlFehlerLog_RahmenRechts);
            pnlFehlerLog.Controls.Add(pnlFehlerLog_RahmenLinks);
            pnlFehlerLog.Controls.Add(LlblFehlerProtDel);
            pnlFehlerLog.Controls.Add(LlblFehlerProtShow);
            pnlFehlerLog.Location = new Point(32, 581);
            pnlFehlerLog.Name = "pnlFehlerLog";
            pnlFehlerLog.Size = new Size(574, 75);
            pnlFehlerLog.TabIndex = 11;
            pnlFehlerLog.TabStop = true;

            // LlblMeineGruppen
            LinkSetzen(LlblMeineGruppen, "LlblMeineGruppen", "meine Gruppen", new Point(381, 28), new Size(105, 18), 16);
            LlblMeineGruppen.Click += LlblMeineGruppen_Click;
            LlblMeineGruppen.PreviewKeyDown += LlblMeineGruppen_PreviewKeyDown;

            RahmenSetzen(pnlFehlerLog_RahmenUnten, "pnlFehlerLog_RahmenUnten", DockStyle.Bottom, new Point(1, 74), new Size(572, 1), 34);
            RahmenSetzen(pnlFehlerLog_RahmenOben, "pnlFehlerLog_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(572, 1), 33);
            RahmenSetzen(pnlFehlerLog_RahmenRechts, "pnlFehlerLog_RahmenRechts", DockStyle.Right, new Point(573, 0), new Size(1, 75), 32);
            RahmenSetzen(pnlFehlerLog_RahmenLinks, "pnlFehlerLog_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 75), 31);

            // LlblFehlerProtDel
            LinkSetzen(LlblFehlerProtDel, "LlblFehlerProtDel", "Protokoll löschen", new Point(204, 28), new Size(115, 18), 15);
            LlblFehlerProtDel.Click += LlblFehlerProtDel_Click;
            LlblFehlerProtDel.PreviewKeyDown += LlblFehlerProtDel_PreviewKeyDown;

            // LlblFehlerProtShow
            LinkSetzen(LlblFehlerProtShow, "LlblFehlerProtShow", "Protokoll anzeigen", new Point(16, 28), new Size(123, 18), 14);
            LlblFehlerProtShow.Click += LlblFehlerProtShow_Click;
            LlblFehlerProtShow.PreviewKeyDown += LlblFehlerProtShow_PreviewKeyDown;

            // pnlPersAnzeige
            pnlPersAnzeige.Controls.Add(pnlPersAnzeige_RahmenUnten);
            pnlPersAnzeige.Controls.Add(pnlPersAnzeige_RahmenOben);
            pnlPersAnzeige.Controls.Add(pnlPersAnzeige_RahmenRechts);
            pnlPersAnzeige.Controls.Add(pnlPersAnzeige_RahmenLinks);
            pnlPersAnzeige.Controls.Add(pnlPersAnzeige_pnlVorschau);
            pnlPersAnzeige.Controls.Add(cboKontaktDetails2);
            pnlPersAnzeige.Controls.Add(cboKontaktDetails1);
            pnlPersAnzeige.Controls.Add(cboKontaktDetails3);
            pnlPersAnzeige.Controls.Add(optPersDetailsPrivat);
            pnlPersAnzeige.Controls.Add(optPersDetailsDienst);
            pnlPersAnzeige.Controls.Add(lblPersDetails1);
            pnlPersAnzeige.Controls.Add(lblAnzeige2);
            pnlPersAnzeige.Controls.Add(lblVorschau);
            pnlPersAnzeige.Location = new Point(631, 321);
            pnlPersAnzeige.Name = "pnlPersAnzeige";
            pnlPersAnzeige.Size = new Size(569, 216);
            pnlPersAnzeige.TabIndex = 24;
            pnlPersAnzeige.TabStop = true;
            RahmenSetzen(pnlPersAnzeige_RahmenUnten, "pnlPersAnzeige_RahmenUnten", DockStyle.Bottom, new Point(1, 215), new Size(567, 1), 61);
            RahmenSetzen(pnlPersAnzeige_RahmenOben, "pnlPersAnzeige_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(567, 1), 60);
            RahmenSetzen(pnlPersAnzeige_RahmenRechts, "pnlPersAnzeige_RahmenRechts", DockStyle.Right, new Point(568, 0), new Size(1, 216), 59);
            RahmenSetzen(pnlPersAnzeige_RahmenLinks, "pnlPersAnzeige_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 216), 58);

            // pnlPersAnzeige_pnlVorschau
            pnlPersAnzeige_pnlVorschau.BackColor = Color.Gainsboro;
            pnlPersAnzeige_pnlVorschau.BorderStyle = BorderStyle.Fixed3D;
            pnlPersAnzeige_pnlVorschau.Controls.Add(pnlPersAnzeige_pnlVorschau_lbl);
            pnlPersAnzeige_pnlVorschau.Controls.Add(pnlPersAnzeige_pnlVorschau_pBox);
            pnlPersAnzeige_pnlVorschau.Location = new Point(14, 114);
            pnlPersAnzeige_pnlVorschau.Name = "pnlPersAnzeige_pnlVorschau";
            pnlPersAnzeige_pnlVorschau.Size = new Size(539, 32);
            pnlPersAnzeige_pnlVorschau.TabIndex = 56;

            // pnlPersAnzeige_pnlVorschau_lbl
            pnlPersAnzeige_pnlVorschau_lbl.Location = new Point(20, 0);
            pnlPersAnzeige_pnlVorschau_lbl.Name = "pnlPersAnzeige_pnlVorschau_lbl";
            pnlPersAnzeige_pnlVorschau_lbl.Size = new Size(515, 30);
            pnlPersAnzeige_pnlVorschau_lbl.TabIndex = 58;
            pnlPersAnzeige_pnlVorschau_lbl.Text = "Kontakte-Detailanzeige";
            pnlPersAnzeige_pnlVorschau_lbl.TextAlign = ContentAlignment.MiddleLeft;
            pnlPersAnzeige_pnlVorschau_lbl.UseMnemonic = false;

            // pnlPersAnzeige_pnlVorschau_pBox
            pnlPersAnzeige_pnlVorschau_pBox.BackColor = Color.Gainsboro;
            pnlPersAnzeige_pnlVorschau_pBox.Image = Properties.Resources.User_16;
            pnlPersAnzeige_pnlVorschau_pBox.Location = new Point(1, 0);
            pnlPersAnzeige_pnlVorschau_pBox.Name = "pnlPersAnzeige_pnlVorschau_pBox";
            pnlPersAnzeige_pnlVorschau_pBox.Size = new Size(16, 30);
            pnlPersAnzeige_pnlVorschau_pBox.SizeMode = PictureBoxSizeMode.CenterImage;
            pnlPersAnzeige_pnlVorschau_pBox.TabIndex = 57;
            pnlPersAnzeige_pnlVorschau_pBox.TabStop = false;

            // cboKontaktDetails2
            cboKontaktDetails2.BackColor = Color.White;
            cboKontaktDetails2.DrawMode = DrawMode.OwnerDrawFixed;
            cboKontaktDetails2.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKontaktDetails2.ForeColor = Color.Navy;
            cboKontaktDetails2.FormattingEnabled = true;
            cboKontaktDetails2.Items.AddRange(new object[] { "Firma", "Abteilung", "Position", "Ort(p)", "Ort(d)", "-- keine Auswahl --" });
            cboKontaktDetails2.Location = new Point(196, 47);
            cboKontaktDetails2.Name = "cboKontaktDetails2";
            cboKontaktDetails2.RightToLeft = RightToLeft.No;
            cboKontaktDetails2.Size = new Size(175, 27);
            cboKontaktDetails2.TabIndex = 26;
            cboKontaktDetails2.DrawItem += cboDraw;
            cboKontaktDetails2.SelectedIndexChanged += cboKontaktDetails2_SelectedIndexChanged;

            // cboKontaktDetails1
            cboKontaktDetails1.BackColor = Color.White;
            cboKontaktDetails1.DrawMode = DrawMode.OwnerDrawFixed;
            cboKontaktDetails1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKontaktDetails1.ForeColor = Color.Navy;
            cboKontaktDetails1.FormattingEnabled = true;
            cboKontaktDetails1.Items.AddRange(new object[] { "Firma", "Abteilung", "Position", "Ort(p)", "Ort(d)", "-- keine Auswahl --" });
            cboKontaktDetails1.Location = new Point(14, 47);
            cboKontaktDetails1.Name = "cboKontaktDetails1";
            cboKontaktDetails1.RightToLeft = RightToLeft.No;
            cboKontaktDetails1.Size = new Size(175, 27);
            cboKontaktDetails1.TabIndex = 25;
            cboKontaktDetails1.DrawItem += cboDraw;
            cboKontaktDetails1.SelectedIndexChanged += cboKontaktDetails1_SelectedIndexChanged;

            // cboKontaktDetails3
            cboKontaktDetails3.BackColor = Color.White;
            cboKontaktDetails3.DrawMode = DrawMode.OwnerDrawFixed;
            cboKontaktDetails3.DropDownStyle = ComboBoxStyle.DropDownList;
            cboKontaktDetails3.ForeColor = Color.Navy;
            cboKontaktDetails3.FormattingEnabled = true;
            cboKontaktDetails3.Items.AddRange(new object[] { "Telefon(d)", "Mobil(d)", "Fax(d)", "E-Mail(d)", "Telefon(p)", "Mobil(p)", "Fax(p)", "E-Mail(p)", "-- keine Auswahl --" });
            cboKontaktDetails3.Location = new Point(378, 47);
            cboKontaktDetails3.Name = "cboKontaktDetails3";
            cboKontaktDetails3.RightToLeft = RightToLeft.No;
            cboKontaktDetails3.Size = new Size(175, 27);
            cboKontaktDetails3.TabIndex = 27;
            cboKontaktDetails3.DrawItem += cboDraw;
            cboKontaktDetails3.SelectedIndexChanged += cboKontaktDetails3_SelectedIndexChanged;

            // optPersDetailsPrivat
            optPersDetailsPrivat.AutoSize = true;
            optPersDetailsPrivat.Location = new Point(379, 165);
            optPersDetailsPrivat.Name = "optPersDetailsPrivat";
            optPersDetailsPrivat.Size = new Size(62, 22);
            optPersDetailsPrivat.TabIndex = 29;
            optPersDetailsPrivat.TabStop = true;
            optPersDetailsPrivat.Text = "&privat";
            optPersDetailsPrivat.UseVisualStyleBackColor = true;

            // optPersDetailsDienst
            optPersDetailsDienst.AutoSize = true;
            optPersDetailsDienst.Location = new Point(224, 165);
            optPersDetailsDienst.Name = "optPersDetailsDienst";
            optPersDetailsDienst.Size = new Size(99, 22);
            optPersDetailsDienst.TabIndex = 28;
            optPersDetailsDienst.TabStop = true;
            optPersDetailsDienst.Text = "gesch&äftlich";
            optPersDetailsDienst.UseVisualStyleBackColor = true;

            // lblPersDetails1
            lblPersDetails1.AutoSize = true;
            lblPersDetails1.Location = new Point(14, 167);
            lblPersDetails1.Name = "lblPersDetails1";
            lblPersDetails1.Size = new Size(146, 18);
            lblPersDetails1.TabIndex = 50;
            lblPersDetails1.Text = "Standard-Kontakt-Tab:";
            lblPersDetails1.TextAlign = ContentAlignment.MiddleLeft;

            // lblAnzeige2
            lblAnzeige2.Location = new Point(14, 17);
            lblAnzeige2.Name = "lblAnzeige2";
            lblAnzeige2.Size = new Size(534, 30);
            lblAnzeige2.TabIndex = 47;
            lblAnzeige2.Text = "wenn verfügbar, immer folgende Infos anzeigen:";
            lblAnzeige2.TextAlign = ContentAlignment.BottomLeft;

            // lblVorschau
            lblVorschau.Location = new Point(15, 83);
            lblVorschau.Name = "lblVorschau";
            lblVorschau.Size = new Size(209, 30);
            lblVorschau.TabIndex = 57;
            lblVorschau.Text = "Vorschau:";
            lblVorschau.TextAlign = ContentAlignment.BottomLeft;

            // lblAnzeige
            lblAnzeige.Location = new Point(637, 304);
            lblAnzeige.Name = "lblAnzeige";
            lblAnzeige.Size = new Size(119, 30);
            lblAnzeige.TabIndex = 46;
            lblAnzeige.Text = "Kontakte-Anzeige";
            lblAnzeige.TextAlign = ContentAlignment.MiddleCenter;

            // pnlSuche
            pnlSuche.Controls.Add(optSuche_Volltext);
            pnlSuche.Controls.Add(pnlSuche_RahmenUnten);
            pnlSuche.Controls.Add(pnlSuche_RahmenOben);
            pnlSuche.Controls.Add(pnlSuche_RahmenRechts);
            pnlSuche.Controls.Add(pnlSuche_RahmenLinks);
            pnlSuche.Controls.Add(optSuche_Datei);
            pnlSuche.Controls.Add(optSuche_Autor);
            pnlSuche.Controls.Add(optSuche_Index);
            pnlSuche.Controls.Add(optSuche_Kat);
            pnlSuche.Location = new Point(631, 28);
            pnlSuche.Name = "pnlSuche";
            pnlSuche.Size = new Size(569, 108);
            pnlSuche.TabIndex = 16;
            pnlSuche.TabStop = true;

            // optSuche_Volltext
            optSuche_Volltext.AutoSize = true;
            optSuche_Volltext.Location = new Point(185, 24);
            optSuche_Volltext.Name = "optSuche_Volltext";
            optSuche_Volltext.Size = new Size(111, 22);
            optSuche_Volltext.TabIndex = 35;
            optSuche_Volltext.TabStop = true;
            optSuche_Volltext.Text = "&Volltextsuche";
            optSuche_Volltext.UseVisualStyleBackColor = true;

            RahmenSetzen(pnlSuche_RahmenUnten, "pnlSuche_RahmenUnten", DockStyle.Bottom, new Point(1, 107), new Size(567, 1), 34);
            RahmenSetzen(pnlSuche_RahmenOben, "pnlSuche_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(567, 1), 33);
            RahmenSetzen(pnlSuche_RahmenRechts, "pnlSuche_RahmenRechts", DockStyle.Right, new Point(568, 0), new Size(1, 108), 32);
            RahmenSetzen(pnlSuche_RahmenLinks, "pnlSuche_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 108), 31);

            // optSuche_Datei
            optSuche_Datei.AutoSize = true;
            optSuche_Datei.Location = new Point(361, 66);
            optSuche_Datei.Name = "optSuche_Datei";
            optSuche_Datei.Size = new Size(95, 22);
            optSuche_Datei.TabIndex = 20;
            optSuche_Datei.TabStop = true;
            optSuche_Datei.Text = "Dateisuc&he";
            optSuche_Datei.UseVisualStyleBackColor = true;
            optSuche_Datei.CheckedChanged += Aenderung;

            // optSuche_Autor
            optSuche_Autor.AutoSize = true;
            optSuche_Autor.Location = new Point(14, 66);
            optSuche_Autor.Name = "optSuche_Autor";
            optSuche_Autor.Size = new Size(196, 22);
            optSuche_Autor.TabIndex = 19;
            optSuche_Autor.TabStop = true;
            optSuche_Autor.Text = "Datum/Autor/Datensat&z-Nr.";
            optSuche_Autor.UseVisualStyleBackColor = true;
            optSuche_Autor.CheckedChanged += Aenderung;

            // optSuche_Index
            optSuche_Index.AutoSize = true;
            optSuche_Index.Location = new Point(14, 24);
            optSuche_Index.Name = "optSuche_Index";
            optSuche_Index.Size = new Size(97, 22);
            optSuche_Index.TabIndex = 17;
            optSuche_Index.TabStop = true;
            optSuche_Index.Text = "Inde&xsuche";
            optSuche_Index.UseVisualStyleBackColor = true;
            optSuche_Index.CheckedChanged += Aenderung;

            // optSuche_Kat
            optSuche_Kat.AutoSize = true;
            optSuche_Kat.Location = new Point(361, 24);
            optSuche_Kat.Name = "optSuche_Kat";
            optSuche_Kat.Size = new Size(109, 22);
            optSuche_Kat.TabIndex = 18;
            optSuche_Kat.TabStop = true;
            optSuche_Kat.Text = "Katege&gorien";
            optSuche_Kat.UseVisualStyleBackColor = true;
            optSuche_Kat.CheckedChanged += Aenderung;

            // lblSuche
            lblSuche.Location = new Point(638, 12);
            lblSuche.Name = "lblSuche";
            lblSuche.Size = new Size(105, 30);
            lblSuche.TabIndex = 28;
            lblSuche.Text = "Standard-Suche";
            lblSuche.TextAlign = ContentAlignment.MiddleCenter;

            // toolTip1
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 100;

            // lblStartoptionen
            lblStartoptionen.Location = new Point(39, 12);
            lblStartoptionen.Name = "lblStartoptionen";
            lblStartoptionen.Size = new Size(131, 30);
            lblStartoptionen.TabIndex = 46;
            lblStartoptionen.Text = "Cyvolor!- Startoptionen";
            lblStartoptionen.TextAlign = ContentAlignment.MiddleCenter;

            // lblFensterverhalten
            lblFensterverhalten.Location = new Point(38, 251);
            lblFensterverhalten.Name = "lblFensterverhalten";
            lblFensterverhalten.Size = new Size(115, 30);
            lblFensterverhalten.TabIndex = 47;
            lblFensterverhalten.Text = "Fensterverhalten";
            lblFensterverhalten.TextAlign = ContentAlignment.MiddleCenter;

            // pnlMail
            pnlMail.Controls.Add(pnlMail_RahmenUnten);
            pnlMail.Controls.Add(pnlMail_RahmenOben);
            pnlMail.Controls.Add(pnlMail_RahmenRechts);
            pnlMail.Controls.Add(pnlMail_RahmenLinks);
            pnlMail.Controls.Add(chkUseCyvolorMail);
            pnlMail.Controls.Add(chkMailinfo);
            pnlMail.Location = new Point(631, 173);
            pnlMail.Name = "pnlMail";
            pnlMail.Size = new Size(569, 108);
            pnlMail.TabIndex = 21;
            pnlMail.TabStop = true;
            RahmenSetzen(pnlMail_RahmenUnten, "pnlMail_RahmenUnten", DockStyle.Bottom, new Point(1, 107), new Size(567, 1), 34);
            RahmenSetzen(pnlMail_RahmenOben, "pnlMail_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(567, 1), 33);
            RahmenSetzen(pnlMail_RahmenRechts, "pnlMail_RahmenRechts", DockStyle.Right, new Point(568, 0), new Size(1, 108), 32);
            RahmenSetzen(pnlMail_RahmenLinks, "pnlMail_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 108), 31);

            // lblMail
            lblMail.Location = new Point(637, 157);
            lblMail.Name = "lblMail";
            lblMail.Size = new Size(91, 30);
            lblMail.TabIndex = 50;
            lblMail.Text = "Mailoptionen";
            lblMail.TextAlign = ContentAlignment.MiddleCenter;

            // lblLog
            lblLog.Location = new Point(38, 565);
            lblLog.Name = "lblLog";
            lblLog.Size = new Size(267, 30);
            lblLog.TabIndex = 51;
            lblLog.Text = "Fehlerprotokoll / meine Benutzergruppen";
            lblLog.TextAlign = ContentAlignment.MiddleCenter;

            // lblAlloneData
            lblAlloneData.Location = new Point(38, 445);
            lblAlloneData.Name = "lblAlloneData";
            lblAlloneData.Size = new Size(224, 30);
            lblAlloneData.TabIndex = 53;
            lblAlloneData.Text = "Kontakte / Dateien ohne Datensatz";
            lblAlloneData.TextAlign = ContentAlignment.MiddleCenter;

            // pnlAlloneData
            pnlAlloneData.Controls.Add(pnlAlloneData_RahmenUnten);
            pnlAlloneData.Controls.Add(pnlAlloneData_RahmenOben);
            pnlAlloneData.Controls.Add(pnlAlloneData_RahmenRechts);
            pnlAlloneData.Controls.Add(pnlAlloneData_RahmenLinks);
            pnlAlloneData.Controls.Add(chkAlloneFiles);
            pnlAlloneData.Controls.Add(chkAlloneKontakte);
            pnlAlloneData.Location = new Point(32, 461);
            pnlAlloneData.Name = "pnlAlloneData";
            pnlAlloneData.Size = new Size(575, 76);
            pnlAlloneData.TabIndex = 30;
            pnlAlloneData.TabStop = true;
            RahmenSetzen(pnlAlloneData_RahmenUnten, "pnlAlloneData_RahmenUnten", DockStyle.Bottom, new Point(1, 75), new Size(573, 1), 36);
            RahmenSetzen(pnlAlloneData_RahmenOben, "pnlAlloneData_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(573, 1), 35);
            RahmenSetzen(pnlAlloneData_RahmenRechts, "pnlAlloneData_RahmenRechts", DockStyle.Right, new Point(574, 0), new Size(1, 76), 34);
            RahmenSetzen(pnlAlloneData_RahmenLinks, "pnlAlloneData_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 76), 33);

            // chkAlloneFiles
            chkAlloneFiles.AutoSize = true;
            chkAlloneFiles.Location = new Point(304, 28);
            chkAlloneFiles.Name = "chkAlloneFiles";
            chkAlloneFiles.Size = new Size(155, 22);
            chkAlloneFiles.TabIndex = 32;
            chkAlloneFiles.Tag = "True";
            chkAlloneFiles.Text = "Dateien nicht prüfen";
            chkAlloneFiles.UseVisualStyleBackColor = true;
            chkAlloneFiles.CheckedChanged += Aenderung;

            // chkAlloneKontakte
            chkAlloneKontakte.AutoSize = true;
            chkAlloneKontakte.Location = new Point(17, 28);
            chkAlloneKontakte.Name = "chkAlloneKontakte";
            chkAlloneKontakte.Size = new Size(162, 22);
            chkAlloneKontakte.TabIndex = 31;
            chkAlloneKontakte.Tag = "True";
            chkAlloneKontakte.Text = "Kontakte nicht prü&fen";
            chkAlloneKontakte.UseVisualStyleBackColor = true;
            chkAlloneKontakte.CheckedChanged += Aenderung;

            // lblPasswort
            lblPasswort.Location = new Point(637, 565);
            lblPasswort.Name = "lblPasswort";
            lblPasswort.Size = new Size(67, 30);
            lblPasswort.TabIndex = 55;
            lblPasswort.Text = "Passwort ";
            lblPasswort.TextAlign = ContentAlignment.MiddleCenter;

            // pnlPasswort
            pnlPasswort.Controls.Add(pnlPasswort_RahmenUnten);
            pnlPasswort.Controls.Add(pnlPasswort_RahmenOben);
            pnlPasswort.Controls.Add(pnlPasswort_RahmenRechts);
            pnlPasswort.Controls.Add(pnlPasswort_RahmenLinks);
            pnlPasswort.Controls.Add(LlblPWchange);
            pnlPasswort.Controls.Add(LlblPWdel);
            pnlPasswort.Location = new Point(631, 581);
            pnlPasswort.Name = "pnlPasswort";
            pnlPasswort.Size = new Size(569, 75);
            pnlPasswort.TabIndex = 54;
            pnlPasswort.TabStop = true;
            RahmenSetzen(pnlPasswort_RahmenUnten, "pnlPasswort_RahmenUnten", DockStyle.Bottom, new Point(1, 74), new Size(567, 1), 34);
            RahmenSetzen(pnlPasswort_RahmenOben, "pnlPasswort_RahmenOben", DockStyle.Top, new Point(1, 0), new Size(567, 1), 33);
            RahmenSetzen(pnlPasswort_RahmenRechts, "pnlPasswort_RahmenRechts", DockStyle.Right, new Point(568, 0), new Size(1, 75), 32);
            RahmenSetzen(pnlPasswort_RahmenLinks, "pnlPasswort_RahmenLinks", DockStyle.Left, new Point(0, 0), new Size(1, 75), 31);

            // pnlConfig
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.LightSteelBlue;
            Controls.Add(lblPasswort);
            Controls.Add(pnlPasswort);
            Controls.Add(lblAlloneData);
            Controls.Add(pnlAlloneData);
            Controls.Add(lblAnzeige);
            Controls.Add(lblLog);
            Controls.Add(lblMail);
            Controls.Add(pnlMail);
            Controls.Add(lblFensterverhalten);
            Controls.Add(lblSuche);
            Controls.Add(lblStartoptionen);
            Controls.Add(pnlPersAnzeige);
            Controls.Add(pnlSuche);
            Controls.Add(pnlFehlerLog);
            Controls.Add(pnlEinstellungen);
            Controls.Add(pnlStart);
            DoubleBuffered = true;
            Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ForeColor = Color.Navy;
            Name = "pnlConfig";
            Size = new Size(1250, 750);
            Load += pnlConfig_Load;
            pnlStart.ResumeLayout(false);
            pnlStart.PerformLayout();
            pnlEinstellungen.ResumeLayout(false);
            pnlEinstellungen.PerformLayout();
            pnlFehlerLog.ResumeLayout(false);
            pnlFehlerLog.PerformLayout();
            pnlPersAnzeige.ResumeLayout(false);
            pnlPersAnzeige.PerformLayout();
            pnlPersAnzeige_pnlVorschau.ResumeLayout(false);
            ((ISupportInitialize)pnlPersAnzeige_pnlVorschau_pBox).EndInit();
            pnlSuche.ResumeLayout(false);
            pnlSuche.PerformLayout();
            pnlMail.ResumeLayout(false);
            pnlMail.PerformLayout();
            pnlAlloneData.ResumeLayout(false);
            pnlAlloneData.PerformLayout();
            pnlPasswort.ResumeLayout(false);
            pnlPasswort.PerformLayout();
            ResumeLayout(false);
        }
    }
}
