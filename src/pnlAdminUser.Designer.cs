using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Text;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
namespace Cyvolor
{
    public partial class pnlAdminUser : UserControl
    {
        /// <summary>
        /// Designer-generated layout; Suspend/BeginInit calls must stay paired with the
        /// ResumeLayout/EndInit calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlAdminUser));
            this.txtSuche = new System.Windows.Forms.TextBox();
            this.cboSuchOpt = new System.Windows.Forms.ComboBox();
            this.lblMail = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblVor = new System.Windows.Forms.Label();
            this.lblAnrede = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblFa = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.txtNachname = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.cboAnrede = new System.Windows.Forms.ComboBox();
            this.lblMailinfoUser = new System.Windows.Forms.Label();
            this.txtBem = new System.Windows.Forms.TextBox();
            this.lblBem = new System.Windows.Forms.Label();
            this.lblLastChange = new System.Windows.Forms.Label();
            this.lblLogin = new System.Windows.Forms.Label();
            this.cboMessiGroup = new System.Windows.Forms.ComboBox();
            this.lblLinie3 = new System.Windows.Forms.Label();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiLoginfehler = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiFehlercodes = new System.Windows.Forms.ToolStripMenuItem();
            this.cboFa = new System.Windows.Forms.ComboBox();
            this.txtTitel = new System.Windows.Forms.TextBox();
            this.bgw_UsermsgDel = new System.ComponentModel.BackgroundWorker();
            this.lblMessiGroup = new System.Windows.Forms.Label();
            this.lblNach = new System.Windows.Forms.Label();
            this.chkListUser = new System.Windows.Forms.CheckedListBox();
            this.lblMehrfach = new System.Windows.Forms.Label();
            this.chkMailInfo = new System.Windows.Forms.CheckBox();
            this.chkIntern = new System.Windows.Forms.CheckBox();
            this.chkAktiv = new System.Windows.Forms.CheckBox();
            this.chkWebupdates = new System.Windows.Forms.CheckBox();
            this.chkPoweruser = new System.Windows.Forms.CheckBox();
            this.chkGast = new System.Windows.Forms.CheckBox();
            this.chkMessi = new System.Windows.Forms.CheckBox();
            this.chkDBAdmin = new System.Windows.Forms.CheckBox();
            this.chkUser = new System.Windows.Forms.CheckBox();
            this.LlblPasswort = new System.Windows.Forms.LinkLabel();
            this.pnlBerechtigungen_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlBerechtigungen_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlBerechtigungen_RahmenOben = new System.Windows.Forms.Label();
            this.pnlBerechtigungen_RahmenUnten = new System.Windows.Forms.Label();
            this.cboSucheGruppen = new System.Windows.Forms.ComboBox();
            this.lblUserAnzahl = new System.Windows.Forms.Label();
            this.chkAlle = new System.Windows.Forms.CheckBox();
            this.lblLogin2 = new System.Windows.Forms.Label();
            this.lblMailinfoUser2 = new System.Windows.Forms.Label();
            this.lblNachrichten2 = new System.Windows.Forms.Label();
            this.lblLastChange2 = new System.Windows.Forms.Label();
            this.lblLinie1 = new System.Windows.Forms.Label();
            this.lblLinie2 = new System.Windows.Forms.Label();
            this.lblUserGroups = new System.Windows.Forms.Label();
            this.lblLinie4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvUserGroups = new System.Windows.Forms.DataGridView();
            this.dgvUserGroups_ColId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserGroups_ColImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvUserGroups_ColText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUserGroups_ColAddRemove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pBoxDelGroups = new System.Windows.Forms.PictureBox();
            this.pBoxDelGroup = new System.Windows.Forms.PictureBox();
            this.pBoxNewGroup = new System.Windows.Forms.PictureBox();
            this.pBoxgGrpUserGroups = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_UserGroups = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Webupdate = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Messi = new System.Windows.Forms.PictureBox();
            this.pBoxUserHLP = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Firma = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_MessiGruppe = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Aktiv = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Intern = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Rolle = new System.Windows.Forms.PictureBox();
            this.pBoxEdit_Mailinfo = new System.Windows.Forms.PictureBox();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.pBoxgGrpHlp = new System.Windows.Forms.PictureBox();
            this.pBox2 = new System.Windows.Forms.PictureBox();
            this.chkInternOnly = new System.Windows.Forms.CheckBox();
            this.pnlUserGruppen_RahmenOben = new System.Windows.Forms.Label();
            this.pnlUserGruppen_RahmenUnten = new System.Windows.Forms.Label();
            this.LlblUserGruppen = new System.Windows.Forms.LinkLabel();
            this.pnlUserGruppen_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlUserGruppen_RahmenRechts = new System.Windows.Forms.Label();
            this.pBoxBenutzerGruppen = new System.Windows.Forms.PictureBox();
            this.lblLinie5 = new System.Windows.Forms.Label();
            this.lblLinie6 = new System.Windows.Forms.Label();
            this.pnlUsergruppen = new System.Windows.Forms.Panel();
            this.pnlBerechtigungen = new System.Windows.Forms.Panel();
            this.lblUngelesen2 = new System.Windows.Forms.Label();
            this.lblNotizen2 = new System.Windows.Forms.Label();
            this.lblLesezeichen2 = new System.Windows.Forms.Label();
            this.lblNachrichten = new System.Windows.Forms.Label();
            this.lblUngelesen = new System.Windows.Forms.Label();
            this.lblNotizen = new System.Windows.Forms.Label();
            this.lblLesezeichen = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVersion2 = new System.Windows.Forms.Label();
            this.msButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDelGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDelGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNewGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxgGrpUserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_UserGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Webupdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Messi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxUserHLP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Firma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_MessiGruppe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Aktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Intern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Rolle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Mailinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxgGrpHlp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBenutzerGruppen)).BeginInit();
            this.pnlUsergruppen.SuspendLayout();
            this.pnlBerechtigungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSuche
            // 
            this.txtSuche.BackColor = System.Drawing.Color.LightSteelBlue;
            this.txtSuche.Enabled = false;
            this.txtSuche.ForeColor = System.Drawing.Color.Navy;
            this.txtSuche.Location = new System.Drawing.Point(30, 66);
            this.txtSuche.Name = "txtSuche";
            this.txtSuche.Size = new System.Drawing.Size(291, 26);
            this.txtSuche.TabIndex = 1;
            this.txtSuche.EnabledChanged += new System.EventHandler(this.txtSuche_EnabledChanged);
            this.txtSuche.TextChanged += new System.EventHandler(this.txtSuche_TextChanged);
            // 
            // cboSuchOpt
            // 
            this.cboSuchOpt.BackColor = System.Drawing.Color.White;
            this.cboSuchOpt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSuchOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuchOpt.ForeColor = System.Drawing.Color.Navy;
            this.cboSuchOpt.FormattingEnabled = true;
            this.cboSuchOpt.Items.AddRange(new object[] {
            "Alle anzeigen",
            "Namen suchen",
            "Benutzernamen suchen",
            "Messenger-Gruppe anzeigen",
            "Benutzer-Gruppe anzeigen",
            "DB-Administratoren anzeigen",
            "Benutzer (Redakteure) anzeigen",
            "Benutzer anzeigen",
            "Gäste anzeigen"});
            this.cboSuchOpt.Location = new System.Drawing.Point(30, 28);
            this.cboSuchOpt.Name = "cboSuchOpt";
            this.cboSuchOpt.Size = new System.Drawing.Size(291, 27);
            this.cboSuchOpt.TabIndex = 0;
            this.cboSuchOpt.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboSuchOpt_DrawItem);
            this.cboSuchOpt.SelectedIndexChanged += new System.EventHandler(this.cboSuchOpt_SelectedIndexChanged);
            // 
            // lblMail
            // 
            this.lblMail.Location = new System.Drawing.Point(345, 245);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(164, 30);
            this.lblMail.TabIndex = 739;
            this.lblMail.Text = "Mail:";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(345, 201);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(164, 30);
            this.lblTel.TabIndex = 737;
            this.lblTel.Text = "Telefon:";
            this.lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVor
            // 
            this.lblVor.Location = new System.Drawing.Point(345, 116);
            this.lblVor.Name = "lblVor";
            this.lblVor.Size = new System.Drawing.Size(164, 30);
            this.lblVor.TabIndex = 734;
            this.lblVor.Text = "Vorname:";
            this.lblVor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAnrede
            // 
            this.lblAnrede.Location = new System.Drawing.Point(345, 72);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.Size = new System.Drawing.Size(164, 30);
            this.lblAnrede.TabIndex = 733;
            this.lblAnrede.Text = "Anrede/Titel:";
            this.lblAnrede.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(345, 28);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(164, 30);
            this.lblUsername.TabIndex = 736;
            this.lblUsername.Text = "Benutzername:";
            this.lblUsername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFa
            // 
            this.lblFa.Location = new System.Drawing.Point(345, 288);
            this.lblFa.Name = "lblFa";
            this.lblFa.Size = new System.Drawing.Size(164, 30);
            this.lblFa.TabIndex = 738;
            this.lblFa.Text = "Firma:";
            this.lblFa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMail
            // 
            this.txtMail.AcceptsTab = true;
            this.txtMail.BackColor = System.Drawing.Color.White;
            this.txtMail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMail.ForeColor = System.Drawing.Color.Navy;
            this.txtMail.Location = new System.Drawing.Point(511, 245);
            this.txtMail.Name = "txtMail";
            this.txtMail.ReadOnly = true;
            this.txtMail.Size = new System.Drawing.Size(252, 26);
            this.txtMail.TabIndex = 9;
            this.txtMail.Click += new System.EventHandler(this.txtMail_Click);
            this.txtMail.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            this.txtMail.MouseEnter += new System.EventHandler(this.txtMail_MouseEnter);
            // 
            // txtNachname
            // 
            this.txtNachname.BackColor = System.Drawing.Color.White;
            this.txtNachname.ForeColor = System.Drawing.Color.Navy;
            this.txtNachname.Location = new System.Drawing.Point(511, 159);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.ReadOnly = true;
            this.txtNachname.Size = new System.Drawing.Size(252, 26);
            this.txtNachname.TabIndex = 7;
            this.txtNachname.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            // 
            // txtUsername
            // 
            this.txtUsername.AcceptsTab = true;
            this.txtUsername.BackColor = System.Drawing.Color.White;
            this.txtUsername.ForeColor = System.Drawing.Color.Navy;
            this.txtUsername.Location = new System.Drawing.Point(511, 28);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new System.Drawing.Size(252, 26);
            this.txtUsername.TabIndex = 3;
            this.txtUsername.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.White;
            this.txtTel.ForeColor = System.Drawing.Color.Navy;
            this.txtTel.Location = new System.Drawing.Point(511, 201);
            this.txtTel.Name = "txtTel";
            this.txtTel.ReadOnly = true;
            this.txtTel.Size = new System.Drawing.Size(252, 26);
            this.txtTel.TabIndex = 8;
            this.txtTel.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            // 
            // txtVorname
            // 
            this.txtVorname.BackColor = System.Drawing.Color.White;
            this.txtVorname.ForeColor = System.Drawing.Color.Navy;
            this.txtVorname.Location = new System.Drawing.Point(511, 116);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.ReadOnly = true;
            this.txtVorname.Size = new System.Drawing.Size(252, 26);
            this.txtVorname.TabIndex = 6;
            this.txtVorname.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            // 
            // cboAnrede
            // 
            this.cboAnrede.BackColor = System.Drawing.Color.White;
            this.cboAnrede.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboAnrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboAnrede.ForeColor = System.Drawing.Color.Navy;
            this.cboAnrede.FormattingEnabled = true;
            this.cboAnrede.Location = new System.Drawing.Point(511, 72);
            this.cboAnrede.Name = "cboAnrede";
            this.cboAnrede.Size = new System.Drawing.Size(108, 26);
            this.cboAnrede.TabIndex = 4;
            this.cboAnrede.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboAnrede_DrawItem);
            this.cboAnrede.SelectedIndexChanged += new System.EventHandler(this.cboAnrede_SelectedIndexChanged);
            // 
            // lblMailinfoUser
            // 
            this.lblMailinfoUser.Location = new System.Drawing.Point(688, 516);
            this.lblMailinfoUser.Name = "lblMailinfoUser";
            this.lblMailinfoUser.Size = new System.Drawing.Size(78, 30);
            this.lblMailinfoUser.TabIndex = 747;
            this.lblMailinfoUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBem
            // 
            this.txtBem.BackColor = System.Drawing.Color.White;
            this.txtBem.ForeColor = System.Drawing.Color.Navy;
            this.txtBem.Location = new System.Drawing.Point(511, 330);
            this.txtBem.Multiline = true;
            this.txtBem.Name = "txtBem";
            this.txtBem.ReadOnly = true;
            this.txtBem.Size = new System.Drawing.Size(252, 97);
            this.txtBem.TabIndex = 11;
            // 
            // lblBem
            // 
            this.lblBem.Location = new System.Drawing.Point(345, 330);
            this.lblBem.Name = "lblBem";
            this.lblBem.Size = new System.Drawing.Size(164, 30);
            this.lblBem.TabIndex = 751;
            this.lblBem.Text = "Bemerkungen:";
            this.lblBem.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLastChange
            // 
            this.lblLastChange.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblLastChange.ForeColor = System.Drawing.Color.DimGray;
            this.lblLastChange.Location = new System.Drawing.Point(545, 701);
            this.lblLastChange.Name = "lblLastChange";
            this.lblLastChange.Size = new System.Drawing.Size(670, 30);
            this.lblLastChange.TabIndex = 753;
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(541, 450);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(226, 30);
            this.lblLogin.TabIndex = 752;
            this.lblLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMessiGroup
            // 
            this.cboMessiGroup.BackColor = System.Drawing.Color.White;
            this.cboMessiGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboMessiGroup.ForeColor = System.Drawing.Color.Navy;
            this.cboMessiGroup.FormattingEnabled = true;
            this.cboMessiGroup.Location = new System.Drawing.Point(40, 307);
            this.cboMessiGroup.Name = "cboMessiGroup";
            this.cboMessiGroup.Size = new System.Drawing.Size(310, 27);
            this.cboMessiGroup.TabIndex = 22;
            this.cboMessiGroup.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboUserGroup_DrawItem);
            this.cboMessiGroup.SelectedIndexChanged += new System.EventHandler(this.cboUserGroup_SelectedIndexChanged);
            this.cboMessiGroup.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            this.cboMessiGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboUserGroup_KeyPress);
            // 
            // lblLinie3
            // 
            this.lblLinie3.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie3.ForeColor = System.Drawing.Color.White;
            this.lblLinie3.Location = new System.Drawing.Point(379, 694);
            this.lblLinie3.Name = "lblLinie3";
            this.lblLinie3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLinie3.Size = new System.Drawing.Size(388, 1);
            this.lblLinie3.TabIndex = 766;
            this.lblLinie3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // msButtons
            // 
            this.msButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiLoginfehler,
            this.tsiFehlercodes});
            this.msButtons.Location = new System.Drawing.Point(21, 700);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(298, 44);
            this.msButtons.TabIndex = 3;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiLoginfehler
            // 
            this.tsiLoginfehler.AutoSize = false;
            this.tsiLoginfehler.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tsiLoginfehler.Name = "tsiLoginfehler";
            this.tsiLoginfehler.Size = new System.Drawing.Size(140, 40);
            this.tsiLoginfehler.Tag = "false";
            this.tsiLoginfehler.Text = "Loginfe&hler";
            this.tsiLoginfehler.Click += new System.EventHandler(this.cmdLoginfehler_Click);
            this.tsiLoginfehler.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.tsiLoginfehler.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // tsiFehlercodes
            // 
            this.tsiFehlercodes.AutoSize = false;
            this.tsiFehlercodes.Name = "tsiFehlercodes";
            this.tsiFehlercodes.Size = new System.Drawing.Size(140, 40);
            this.tsiFehlercodes.Text = "&Fehlercodes";
            this.tsiFehlercodes.Click += new System.EventHandler(this.cmdLoginfehlerMSG_Click);
            this.tsiFehlercodes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseDown);
            this.tsiFehlercodes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.msButtons_Button_MouseUp);
            // 
            // cboFa
            // 
            this.cboFa.BackColor = System.Drawing.Color.White;
            this.cboFa.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFa.ForeColor = System.Drawing.Color.Navy;
            this.cboFa.FormattingEnabled = true;
            this.cboFa.Location = new System.Drawing.Point(511, 288);
            this.cboFa.Name = "cboFa";
            this.cboFa.Size = new System.Drawing.Size(252, 27);
            this.cboFa.TabIndex = 10;
            this.cboFa.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboFa_DrawItem);
            this.cboFa.SelectedIndexChanged += new System.EventHandler(this.cboFa_SelectedIndexChanged);
            this.cboFa.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            this.cboFa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboFa_KeyPress);
            // 
            // txtTitel
            // 
            this.txtTitel.BackColor = System.Drawing.Color.White;
            this.txtTitel.ForeColor = System.Drawing.Color.Navy;
            this.txtTitel.Location = new System.Drawing.Point(625, 72);
            this.txtTitel.Name = "txtTitel";
            this.txtTitel.ReadOnly = true;
            this.txtTitel.Size = new System.Drawing.Size(138, 26);
            this.txtTitel.TabIndex = 5;
            this.txtTitel.TextChanged += new System.EventHandler(this.SQLEscape_TextChanged);
            // 
            // bgw_UsermsgDel
            // 
            this.bgw_UsermsgDel.WorkerReportsProgress = true;
            this.bgw_UsermsgDel.WorkerSupportsCancellation = true;
            this.bgw_UsermsgDel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_UsermsgDel_DoWork);
            this.bgw_UsermsgDel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_UsermsgDel_RunWorkerCompleted);
            // 
            // lblMessiGroup
            // 
            this.lblMessiGroup.Location = new System.Drawing.Point(41, 274);
            this.lblMessiGroup.Name = "lblMessiGroup";
            this.lblMessiGroup.Size = new System.Drawing.Size(279, 30);
            this.lblMessiGroup.TabIndex = 926;
            this.lblMessiGroup.Text = "Messenger-Gruppe:";
            this.lblMessiGroup.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNach
            // 
            this.lblNach.Location = new System.Drawing.Point(345, 159);
            this.lblNach.Name = "lblNach";
            this.lblNach.Size = new System.Drawing.Size(164, 30);
            this.lblNach.TabIndex = 735;
            this.lblNach.Text = "Nachname:";
            this.lblNach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkListUser
            // 
            this.chkListUser.BackColor = System.Drawing.Color.White;
            this.chkListUser.ColumnWidth = 200;
            this.chkListUser.ForeColor = System.Drawing.Color.Navy;
            this.chkListUser.FormattingEnabled = true;
            this.chkListUser.Location = new System.Drawing.Point(31, 210);
            this.chkListUser.Name = "chkListUser";
            this.chkListUser.Size = new System.Drawing.Size(290, 445);
            this.chkListUser.TabIndex = 2;
            this.chkListUser.SelectedIndexChanged += new System.EventHandler(this.chkListUser_SelectedIndexChanged);
            this.chkListUser.SelectedValueChanged += new System.EventHandler(this.chkListUser_SelectedValueChanged);
            this.chkListUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkListUser_KeyDown);
            this.chkListUser.Resize += new System.EventHandler(this.chkListUser_Resize);
            // 
            // lblMehrfach
            // 
            this.lblMehrfach.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMehrfach.Location = new System.Drawing.Point(29, 663);
            this.lblMehrfach.Name = "lblMehrfach";
            this.lblMehrfach.Size = new System.Drawing.Size(292, 30);
            this.lblMehrfach.TabIndex = 931;
            this.lblMehrfach.Text = "(Mehrfachauswahl: Doppelklick)";
            // 
            // chkMailInfo
            // 
            this.chkMailInfo.AutoCheck = false;
            this.chkMailInfo.ForeColor = System.Drawing.Color.Navy;
            this.chkMailInfo.Location = new System.Drawing.Point(25, 191);
            this.chkMailInfo.Name = "chkMailInfo";
            this.chkMailInfo.Size = new System.Drawing.Size(185, 30);
            this.chkMailInfo.TabIndex = 19;
            this.chkMailInfo.Text = "Mail-Info";
            this.chkMailInfo.UseVisualStyleBackColor = false;
            this.chkMailInfo.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkIntern
            // 
            this.chkIntern.AutoCheck = false;
            this.chkIntern.ForeColor = System.Drawing.Color.Navy;
            this.chkIntern.Location = new System.Drawing.Point(148, 10);
            this.chkIntern.Name = "chkIntern";
            this.chkIntern.Size = new System.Drawing.Size(101, 30);
            this.chkIntern.TabIndex = 13;
            this.chkIntern.Text = "Intern";
            this.chkIntern.UseVisualStyleBackColor = false;
            this.chkIntern.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkAktiv
            // 
            this.chkAktiv.AutoCheck = false;
            this.chkAktiv.ForeColor = System.Drawing.Color.Navy;
            this.chkAktiv.Location = new System.Drawing.Point(25, 10);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.Size = new System.Drawing.Size(84, 30);
            this.chkAktiv.TabIndex = 12;
            this.chkAktiv.Text = "Aktiv";
            this.chkAktiv.UseVisualStyleBackColor = false;
            this.chkAktiv.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkWebupdates
            // 
            this.chkWebupdates.AutoCheck = false;
            this.chkWebupdates.ForeColor = System.Drawing.Color.Navy;
            this.chkWebupdates.Location = new System.Drawing.Point(247, 191);
            this.chkWebupdates.Name = "chkWebupdates";
            this.chkWebupdates.Size = new System.Drawing.Size(174, 30);
            this.chkWebupdates.TabIndex = 20;
            this.chkWebupdates.Text = "WebUpdate";
            this.chkWebupdates.UseVisualStyleBackColor = false;
            this.chkWebupdates.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // chkPoweruser
            // 
            this.chkPoweruser.AutoCheck = false;
            this.chkPoweruser.ForeColor = System.Drawing.Color.Navy;
            this.chkPoweruser.Location = new System.Drawing.Point(25, 108);
            this.chkPoweruser.Name = "chkPoweruser";
            this.chkPoweruser.Size = new System.Drawing.Size(240, 30);
            this.chkPoweruser.TabIndex = 16;
            this.chkPoweruser.Text = "Benutzer (Redakteur)";
            this.chkPoweruser.UseVisualStyleBackColor = false;
            this.chkPoweruser.CheckedChanged += new System.EventHandler(this.chkPoweruser_CheckedChanged);
            // 
            // chkGast
            // 
            this.chkGast.AutoCheck = false;
            this.chkGast.ForeColor = System.Drawing.Color.Navy;
            this.chkGast.Location = new System.Drawing.Point(25, 144);
            this.chkGast.Name = "chkGast";
            this.chkGast.Size = new System.Drawing.Size(224, 30);
            this.chkGast.TabIndex = 18;
            this.chkGast.Text = "Gast";
            this.chkGast.UseVisualStyleBackColor = false;
            this.chkGast.CheckedChanged += new System.EventHandler(this.chkGast_CheckedChanged);
            // 
            // chkMessi
            // 
            this.chkMessi.AutoCheck = false;
            this.chkMessi.ForeColor = System.Drawing.Color.Navy;
            this.chkMessi.Location = new System.Drawing.Point(25, 244);
            this.chkMessi.Name = "chkMessi";
            this.chkMessi.Size = new System.Drawing.Size(143, 30);
            this.chkMessi.TabIndex = 21;
            this.chkMessi.Text = "Messenger";
            this.chkMessi.UseVisualStyleBackColor = false;
            // 
            // chkDBAdmin
            // 
            this.chkDBAdmin.AutoCheck = false;
            this.chkDBAdmin.ForeColor = System.Drawing.Color.Navy;
            this.chkDBAdmin.Location = new System.Drawing.Point(25, 72);
            this.chkDBAdmin.Name = "chkDBAdmin";
            this.chkDBAdmin.Size = new System.Drawing.Size(332, 30);
            this.chkDBAdmin.TabIndex = 14;
            this.chkDBAdmin.Text = "DB-Admin (Redakteur)";
            this.chkDBAdmin.UseVisualStyleBackColor = false;
            this.chkDBAdmin.CheckedChanged += new System.EventHandler(this.chkDBAdmin_CheckedChanged);
            // 
            // chkUser
            // 
            this.chkUser.AutoCheck = false;
            this.chkUser.ForeColor = System.Drawing.Color.Navy;
            this.chkUser.Location = new System.Drawing.Point(276, 108);
            this.chkUser.Name = "chkUser";
            this.chkUser.Size = new System.Drawing.Size(147, 30);
            this.chkUser.TabIndex = 17;
            this.chkUser.Text = "Benutzer";
            this.chkUser.UseVisualStyleBackColor = false;
            this.chkUser.CheckedChanged += new System.EventHandler(this.chkUser_CheckedChanged);
            // 
            // LlblPasswort
            // 
            this.LlblPasswort.ActiveLinkColor = System.Drawing.Color.Navy;
            this.LlblPasswort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LlblPasswort.DisabledLinkColor = System.Drawing.Color.Navy;
            this.LlblPasswort.Enabled = false;
            this.LlblPasswort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LlblPasswort.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.LlblPasswort.LinkColor = System.Drawing.Color.Navy;
            this.LlblPasswort.Location = new System.Drawing.Point(255, 10);
            this.LlblPasswort.Name = "LlblPasswort";
            this.LlblPasswort.Size = new System.Drawing.Size(168, 30);
            this.LlblPasswort.TabIndex = 23;
            this.LlblPasswort.TabStop = true;
            this.LlblPasswort.Text = "Passwort ändern";
            this.LlblPasswort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LlblPasswort.VisitedLinkColor = System.Drawing.Color.Navy;
            this.LlblPasswort.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlblPasswort_LinkClicked);
            // 
            // pnlBerechtigungen_RahmenRechts
            // 
            this.pnlBerechtigungen_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBerechtigungen_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenRechts.Location = new System.Drawing.Point(429, 1);
            this.pnlBerechtigungen_RahmenRechts.Name = "pnlBerechtigungen_RahmenRechts";
            this.pnlBerechtigungen_RahmenRechts.Size = new System.Drawing.Size(1, 609);
            this.pnlBerechtigungen_RahmenRechts.TabIndex = 933;
            // 
            // pnlBerechtigungen_RahmenLinks
            // 
            this.pnlBerechtigungen_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBerechtigungen_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenLinks.Location = new System.Drawing.Point(0, 1);
            this.pnlBerechtigungen_RahmenLinks.Name = "pnlBerechtigungen_RahmenLinks";
            this.pnlBerechtigungen_RahmenLinks.Size = new System.Drawing.Size(1, 608);
            this.pnlBerechtigungen_RahmenLinks.TabIndex = 934;
            // 
            // pnlBerechtigungen_RahmenOben
            // 
            this.pnlBerechtigungen_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBerechtigungen_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenOben.Location = new System.Drawing.Point(0, 0);
            this.pnlBerechtigungen_RahmenOben.Name = "pnlBerechtigungen_RahmenOben";
            this.pnlBerechtigungen_RahmenOben.Size = new System.Drawing.Size(430, 1);
            this.pnlBerechtigungen_RahmenOben.TabIndex = 935;
            // 
            // pnlBerechtigungen_RahmenUnten
            // 
            this.pnlBerechtigungen_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBerechtigungen_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlBerechtigungen_RahmenUnten.Location = new System.Drawing.Point(0, 609);
            this.pnlBerechtigungen_RahmenUnten.Name = "pnlBerechtigungen_RahmenUnten";
            this.pnlBerechtigungen_RahmenUnten.Size = new System.Drawing.Size(429, 1);
            this.pnlBerechtigungen_RahmenUnten.TabIndex = 936;
            // 
            // cboSucheGruppen
            // 
            this.cboSucheGruppen.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSucheGruppen.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSucheGruppen.BackColor = System.Drawing.Color.White;
            this.cboSucheGruppen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSucheGruppen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSucheGruppen.ForeColor = System.Drawing.Color.Navy;
            this.cboSucheGruppen.FormattingEnabled = true;
            this.cboSucheGruppen.Location = new System.Drawing.Point(30, 65);
            this.cboSucheGruppen.Name = "cboSucheGruppen";
            this.cboSucheGruppen.Size = new System.Drawing.Size(291, 27);
            this.cboSucheGruppen.Sorted = true;
            this.cboSucheGruppen.TabIndex = 947;
            this.cboSucheGruppen.Visible = false;
            this.cboSucheGruppen.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboSucheGruppen_DrawItem);
            this.cboSucheGruppen.SelectedIndexChanged += new System.EventHandler(this.cboSucheGruppen_SelectedIndexChanged);
            this.cboSucheGruppen.TextChanged += new System.EventHandler(this.cboSucheGruppen_TextChanged);
            // 
            // lblUserAnzahl
            // 
            this.lblUserAnzahl.Location = new System.Drawing.Point(134, 180);
            this.lblUserAnzahl.Name = "lblUserAnzahl";
            this.lblUserAnzahl.Size = new System.Drawing.Size(165, 30);
            this.lblUserAnzahl.TabIndex = 948;
            this.lblUserAnzahl.Text = "gefunden:";
            this.lblUserAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkAlle
            // 
            this.chkAlle.ForeColor = System.Drawing.Color.Navy;
            this.chkAlle.Location = new System.Drawing.Point(34, 182);
            this.chkAlle.Name = "chkAlle";
            this.chkAlle.Size = new System.Drawing.Size(90, 30);
            this.chkAlle.TabIndex = 949;
            this.chkAlle.Text = "alle";
            this.chkAlle.ThreeState = true;
            this.chkAlle.UseVisualStyleBackColor = false;
            this.chkAlle.Click += new System.EventHandler(this.chkAlle_Click);
            // 
            // lblLogin2
            // 
            this.lblLogin2.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblLogin2.Location = new System.Drawing.Point(348, 450);
            this.lblLogin2.Name = "lblLogin2";
            this.lblLogin2.Size = new System.Drawing.Size(193, 30);
            this.lblLogin2.TabIndex = 951;
            this.lblLogin2.Text = "letzte Anmeldung:";
            this.lblLogin2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMailinfoUser2
            // 
            this.lblMailinfoUser2.BackColor = System.Drawing.Color.Transparent;
            this.lblMailinfoUser2.Location = new System.Drawing.Point(397, 516);
            this.lblMailinfoUser2.Name = "lblMailinfoUser2";
            this.lblMailinfoUser2.Size = new System.Drawing.Size(291, 30);
            this.lblMailinfoUser2.TabIndex = 952;
            this.lblMailinfoUser2.Text = "Mail-Info aktiv:";
            this.lblMailinfoUser2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNachrichten2
            // 
            this.lblNachrichten2.Location = new System.Drawing.Point(397, 552);
            this.lblNachrichten2.Name = "lblNachrichten2";
            this.lblNachrichten2.Size = new System.Drawing.Size(291, 30);
            this.lblNachrichten2.TabIndex = 953;
            this.lblNachrichten2.Text = "Nachrichten:";
            this.lblNachrichten2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastChange2
            // 
            this.lblLastChange2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblLastChange2.ForeColor = System.Drawing.Color.DimGray;
            this.lblLastChange2.Location = new System.Drawing.Point(345, 701);
            this.lblLastChange2.Name = "lblLastChange2";
            this.lblLastChange2.Size = new System.Drawing.Size(200, 30);
            this.lblLastChange2.TabIndex = 954;
            this.lblLastChange2.Text = "letzte Änderung:";
            this.lblLastChange2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLinie1
            // 
            this.lblLinie1.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie1.ForeColor = System.Drawing.Color.White;
            this.lblLinie1.Location = new System.Drawing.Point(29, 56);
            this.lblLinie1.Name = "lblLinie1";
            this.lblLinie1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLinie1.Size = new System.Drawing.Size(380, 1);
            this.lblLinie1.TabIndex = 955;
            this.lblLinie1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLinie2
            // 
            this.lblLinie2.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie2.ForeColor = System.Drawing.Color.White;
            this.lblLinie2.Location = new System.Drawing.Point(29, 178);
            this.lblLinie2.Name = "lblLinie2";
            this.lblLinie2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLinie2.Size = new System.Drawing.Size(380, 1);
            this.lblLinie2.TabIndex = 956;
            this.lblLinie2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserGroups
            // 
            this.lblUserGroups.Location = new System.Drawing.Point(31, 365);
            this.lblUserGroups.Name = "lblUserGroups";
            this.lblUserGroups.Size = new System.Drawing.Size(289, 30);
            this.lblUserGroups.TabIndex = 958;
            this.lblUserGroups.Text = "Gruppenmitgliedschaften:";
            this.lblUserGroups.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLinie4
            // 
            this.lblLinie4.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie4.ForeColor = System.Drawing.Color.White;
            this.lblLinie4.Location = new System.Drawing.Point(29, 232);
            this.lblLinie4.Name = "lblLinie4";
            this.lblLinie4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLinie4.Size = new System.Drawing.Size(380, 1);
            this.lblLinie4.TabIndex = 959;
            this.lblLinie4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSlateGray;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(29, 351);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(380, 1);
            this.label1.TabIndex = 960;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvUserGroups
            // 
            this.dgvUserGroups.AllowUserToAddRows = false;
            this.dgvUserGroups.AllowUserToDeleteRows = false;
            this.dgvUserGroups.AllowUserToResizeColumns = false;
            this.dgvUserGroups.AllowUserToResizeRows = false;
            this.dgvUserGroups.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvUserGroups.BackgroundColor = System.Drawing.Color.White;
            this.dgvUserGroups.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvUserGroups.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvUserGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserGroups.ColumnHeadersVisible = false;
            this.dgvUserGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvUserGroups_ColId,
            this.dgvUserGroups_ColImg,
            this.dgvUserGroups_ColText,
            this.dgvUserGroups_ColAddRemove});
            this.dgvUserGroups.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvUserGroups.Location = new System.Drawing.Point(30, 399);
            this.dgvUserGroups.MultiSelect = false;
            this.dgvUserGroups.Name = "dgvUserGroups";
            this.dgvUserGroups.ReadOnly = true;
            this.dgvUserGroups.RowHeadersVisible = false;
            this.dgvUserGroups.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvUserGroups.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvUserGroups.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvUserGroups.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvUserGroups.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvUserGroups.RowTemplate.Height = 16;
            this.dgvUserGroups.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUserGroups.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserGroups.Size = new System.Drawing.Size(347, 200);
            this.dgvUserGroups.TabIndex = 967;
            this.dgvUserGroups.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvUserGroups_RowsAdded);
            this.dgvUserGroups.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvUserGroups_RowsRemoved);
            this.dgvUserGroups.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvUserGroups_KeyDown);
            // 
            // dgvUserGroups_ColId
            // 
            this.dgvUserGroups_ColId.HeaderText = "";
            this.dgvUserGroups_ColId.Name = "dgvUserGroups_ColId";
            this.dgvUserGroups_ColId.ReadOnly = true;
            this.dgvUserGroups_ColId.Visible = false;
            // 
            // dgvUserGroups_ColImg
            // 
            this.dgvUserGroups_ColImg.HeaderText = "";
            this.dgvUserGroups_ColImg.Name = "dgvUserGroups_ColImg";
            this.dgvUserGroups_ColImg.ReadOnly = true;
            this.dgvUserGroups_ColImg.Width = 20;
            // 
            // dgvUserGroups_ColText
            // 
            this.dgvUserGroups_ColText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvUserGroups_ColText.HeaderText = "";
            this.dgvUserGroups_ColText.Name = "dgvUserGroups_ColText";
            this.dgvUserGroups_ColText.ReadOnly = true;
            // 
            // dgvUserGroups_ColAddRemove
            // 
            this.dgvUserGroups_ColAddRemove.HeaderText = "";
            this.dgvUserGroups_ColAddRemove.Name = "dgvUserGroups_ColAddRemove";
            this.dgvUserGroups_ColAddRemove.ReadOnly = true;
            this.dgvUserGroups_ColAddRemove.Visible = false;
            // 
            // pBoxDelGroups
            // 
            this.pBoxDelGroups.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDelGroups.Image = global::Cyvolor.Properties.Resources.GruppeDel;
            this.pBoxDelGroups.Location = new System.Drawing.Point(391, 437);
            this.pBoxDelGroups.Name = "pBoxDelGroups";
            this.pBoxDelGroups.Size = new System.Drawing.Size(30, 30);
            this.pBoxDelGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDelGroups.TabIndex = 968;
            this.pBoxDelGroups.TabStop = false;
            this.pBoxDelGroups.Visible = false;
            this.pBoxDelGroups.Click += new System.EventHandler(this.pBoxDelGroups_Click);
            this.pBoxDelGroups.MouseEnter += new System.EventHandler(this.pBoxDelGroups_MouseEnter);
            this.pBoxDelGroups.MouseLeave += new System.EventHandler(this.pBoxDelGroups_MouseLeave);
            // 
            // pBoxDelGroup
            // 
            this.pBoxDelGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxDelGroup.Image = global::Cyvolor.Properties.Resources.Delete_11;
            this.pBoxDelGroup.Location = new System.Drawing.Point(391, 473);
            this.pBoxDelGroup.Name = "pBoxDelGroup";
            this.pBoxDelGroup.Size = new System.Drawing.Size(30, 30);
            this.pBoxDelGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxDelGroup.TabIndex = 966;
            this.pBoxDelGroup.TabStop = false;
            this.pBoxDelGroup.Visible = false;
            this.pBoxDelGroup.Click += new System.EventHandler(this.pBoxDelGroup_Click);
            this.pBoxDelGroup.MouseEnter += new System.EventHandler(this.pBoxDelGroup_MouseEnter);
            this.pBoxDelGroup.MouseLeave += new System.EventHandler(this.pBoxDelGroup_MouseLeave);
            // 
            // pBoxNewGroup
            // 
            this.pBoxNewGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxNewGroup.Image = global::Cyvolor.Properties.Resources.GruppeNeu;
            this.pBoxNewGroup.Location = new System.Drawing.Point(391, 403);
            this.pBoxNewGroup.Name = "pBoxNewGroup";
            this.pBoxNewGroup.Size = new System.Drawing.Size(30, 30);
            this.pBoxNewGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxNewGroup.TabIndex = 965;
            this.pBoxNewGroup.TabStop = false;
            this.pBoxNewGroup.Visible = false;
            this.pBoxNewGroup.Click += new System.EventHandler(this.pBoxNewGroup_Click);
            this.pBoxNewGroup.MouseEnter += new System.EventHandler(this.pBoxNewGroup_MouseEnter);
            this.pBoxNewGroup.MouseLeave += new System.EventHandler(this.pBoxNewGroup_MouseLeave);
            // 
            // pBoxgGrpUserGroups
            // 
            this.pBoxgGrpUserGroups.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxgGrpUserGroups.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxgGrpUserGroups.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pBoxgGrpUserGroups.Location = new System.Drawing.Point(380, 360);
            this.pBoxgGrpUserGroups.Name = "pBoxgGrpUserGroups";
            this.pBoxgGrpUserGroups.Size = new System.Drawing.Size(30, 30);
            this.pBoxgGrpUserGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxgGrpUserGroups.TabIndex = 962;
            this.pBoxgGrpUserGroups.TabStop = false;
            this.pBoxgGrpUserGroups.Click += new System.EventHandler(this.pBoxgGrpUserGroups_Click);
            // 
            // pBoxEdit_UserGroups
            // 
            this.pBoxEdit_UserGroups.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_UserGroups.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_UserGroups.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_UserGroups.Image")));
            this.pBoxEdit_UserGroups.Location = new System.Drawing.Point(773, 427);
            this.pBoxEdit_UserGroups.Name = "pBoxEdit_UserGroups";
            this.pBoxEdit_UserGroups.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_UserGroups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_UserGroups.TabIndex = 961;
            this.pBoxEdit_UserGroups.TabStop = false;
            this.pBoxEdit_UserGroups.Tag = "True";
            this.pBoxEdit_UserGroups.Visible = false;
            this.pBoxEdit_UserGroups.Click += new System.EventHandler(this.pBoxEdit_UserGroups_Click);
            this.pBoxEdit_UserGroups.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_UserGroups.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_Webupdate
            // 
            this.pBoxEdit_Webupdate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Webupdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Webupdate.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Webupdate.Image")));
            this.pBoxEdit_Webupdate.Location = new System.Drawing.Point(216, 191);
            this.pBoxEdit_Webupdate.Name = "pBoxEdit_Webupdate";
            this.pBoxEdit_Webupdate.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Webupdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Webupdate.TabIndex = 938;
            this.pBoxEdit_Webupdate.TabStop = false;
            this.pBoxEdit_Webupdate.Tag = "True";
            this.pBoxEdit_Webupdate.Visible = false;
            this.pBoxEdit_Webupdate.Click += new System.EventHandler(this.pBoxEdit_Webupdate_Click);
            this.pBoxEdit_Webupdate.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Webupdate.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_Messi
            // 
            this.pBoxEdit_Messi.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Messi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Messi.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Messi.Image")));
            this.pBoxEdit_Messi.Location = new System.Drawing.Point(773, 272);
            this.pBoxEdit_Messi.Name = "pBoxEdit_Messi";
            this.pBoxEdit_Messi.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Messi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Messi.TabIndex = 942;
            this.pBoxEdit_Messi.TabStop = false;
            this.pBoxEdit_Messi.Tag = "True";
            this.pBoxEdit_Messi.Visible = false;
            this.pBoxEdit_Messi.Click += new System.EventHandler(this.pBoxEdit_Messi_Click);
            this.pBoxEdit_Messi.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Messi.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxUserHLP
            // 
            this.pBoxUserHLP.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxUserHLP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxUserHLP.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pBoxUserHLP.Location = new System.Drawing.Point(380, 68);
            this.pBoxUserHLP.Name = "pBoxUserHLP";
            this.pBoxUserHLP.Size = new System.Drawing.Size(30, 30);
            this.pBoxUserHLP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxUserHLP.TabIndex = 764;
            this.pBoxUserHLP.TabStop = false;
            this.pBoxUserHLP.Click += new System.EventHandler(this.pBoxUserHLP_Click);
            // 
            // pBoxEdit_Firma
            // 
            this.pBoxEdit_Firma.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Firma.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Firma.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Firma.Image")));
            this.pBoxEdit_Firma.Location = new System.Drawing.Point(400, 288);
            this.pBoxEdit_Firma.Name = "pBoxEdit_Firma";
            this.pBoxEdit_Firma.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Firma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Firma.TabIndex = 944;
            this.pBoxEdit_Firma.TabStop = false;
            this.pBoxEdit_Firma.Tag = "True";
            this.pBoxEdit_Firma.Visible = false;
            this.pBoxEdit_Firma.Click += new System.EventHandler(this.pBoxEdit_Firma_Click);
            this.pBoxEdit_Firma.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Firma.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_MessiGruppe
            // 
            this.pBoxEdit_MessiGruppe.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_MessiGruppe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_MessiGruppe.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_MessiGruppe.Image")));
            this.pBoxEdit_MessiGruppe.Location = new System.Drawing.Point(773, 335);
            this.pBoxEdit_MessiGruppe.Name = "pBoxEdit_MessiGruppe";
            this.pBoxEdit_MessiGruppe.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_MessiGruppe.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_MessiGruppe.TabIndex = 943;
            this.pBoxEdit_MessiGruppe.TabStop = false;
            this.pBoxEdit_MessiGruppe.Tag = "True";
            this.pBoxEdit_MessiGruppe.Visible = false;
            this.pBoxEdit_MessiGruppe.Click += new System.EventHandler(this.pBoxEdit_MessiGruppe_Click);
            this.pBoxEdit_MessiGruppe.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_MessiGruppe.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_Aktiv
            // 
            this.pBoxEdit_Aktiv.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Aktiv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Aktiv.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Aktiv.Image")));
            this.pBoxEdit_Aktiv.Location = new System.Drawing.Point(773, 38);
            this.pBoxEdit_Aktiv.Name = "pBoxEdit_Aktiv";
            this.pBoxEdit_Aktiv.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Aktiv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Aktiv.TabIndex = 937;
            this.pBoxEdit_Aktiv.TabStop = false;
            this.pBoxEdit_Aktiv.Tag = "True";
            this.pBoxEdit_Aktiv.Visible = false;
            this.pBoxEdit_Aktiv.Click += new System.EventHandler(this.pBoxEdit_Aktiv_Click);
            this.pBoxEdit_Aktiv.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Aktiv.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_Intern
            // 
            this.pBoxEdit_Intern.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Intern.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Intern.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Intern.Image")));
            this.pBoxEdit_Intern.Location = new System.Drawing.Point(112, 10);
            this.pBoxEdit_Intern.Name = "pBoxEdit_Intern";
            this.pBoxEdit_Intern.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Intern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Intern.TabIndex = 941;
            this.pBoxEdit_Intern.TabStop = false;
            this.pBoxEdit_Intern.Tag = "True";
            this.pBoxEdit_Intern.Visible = false;
            this.pBoxEdit_Intern.Click += new System.EventHandler(this.pBoxEdit_Intern_Click);
            this.pBoxEdit_Intern.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Intern.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_Rolle
            // 
            this.pBoxEdit_Rolle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Rolle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Rolle.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Rolle.Image")));
            this.pBoxEdit_Rolle.Location = new System.Drawing.Point(773, 100);
            this.pBoxEdit_Rolle.Name = "pBoxEdit_Rolle";
            this.pBoxEdit_Rolle.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Rolle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Rolle.TabIndex = 940;
            this.pBoxEdit_Rolle.TabStop = false;
            this.pBoxEdit_Rolle.Tag = "True";
            this.pBoxEdit_Rolle.Visible = false;
            this.pBoxEdit_Rolle.Click += new System.EventHandler(this.pBoxEdit_Rolle_Click);
            this.pBoxEdit_Rolle.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Rolle.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBoxEdit_Mailinfo
            // 
            this.pBoxEdit_Mailinfo.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxEdit_Mailinfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxEdit_Mailinfo.Image = ((System.Drawing.Image)(resources.GetObject("pBoxEdit_Mailinfo.Image")));
            this.pBoxEdit_Mailinfo.Location = new System.Drawing.Point(773, 219);
            this.pBoxEdit_Mailinfo.Name = "pBoxEdit_Mailinfo";
            this.pBoxEdit_Mailinfo.Size = new System.Drawing.Size(30, 30);
            this.pBoxEdit_Mailinfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxEdit_Mailinfo.TabIndex = 939;
            this.pBoxEdit_Mailinfo.TabStop = false;
            this.pBoxEdit_Mailinfo.Tag = "True";
            this.pBoxEdit_Mailinfo.Visible = false;
            this.pBoxEdit_Mailinfo.Click += new System.EventHandler(this.pBoxEdit_Mailinfo_Click);
            this.pBoxEdit_Mailinfo.MouseEnter += new System.EventHandler(this.PBoxEdit_MouseEnter);
            this.pBoxEdit_Mailinfo.MouseLeave += new System.EventHandler(this.PBoxEdit_MouseLeave);
            // 
            // pBox1
            // 
            this.pBox1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBox1.Image = global::Cyvolor.Properties.Resources.Forward_16;
            this.pBox1.Location = new System.Drawing.Point(330, 233);
            this.pBox1.Name = "pBox1";
            this.pBox1.Size = new System.Drawing.Size(20, 30);
            this.pBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox1.TabIndex = 732;
            this.pBox1.TabStop = false;
            // 
            // pBoxgGrpHlp
            // 
            this.pBoxgGrpHlp.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBoxgGrpHlp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxgGrpHlp.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pBoxgGrpHlp.Location = new System.Drawing.Point(380, 275);
            this.pBoxgGrpHlp.Name = "pBoxgGrpHlp";
            this.pBoxgGrpHlp.Size = new System.Drawing.Size(30, 30);
            this.pBoxgGrpHlp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxgGrpHlp.TabIndex = 928;
            this.pBoxgGrpHlp.TabStop = false;
            this.pBoxgGrpHlp.Click += new System.EventHandler(this.pBoxgGrpHlp_Click);
            // 
            // pBox2
            // 
            this.pBox2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pBox2.Image = global::Cyvolor.Properties.Resources.Down_16;
            this.pBox2.Location = new System.Drawing.Point(152, 151);
            this.pBox2.Name = "pBox2";
            this.pBox2.Size = new System.Drawing.Size(30, 20);
            this.pBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox2.TabIndex = 971;
            this.pBox2.TabStop = false;
            // 
            // chkInternOnly
            // 
            this.chkInternOnly.AutoSize = true;
            this.chkInternOnly.ForeColor = System.Drawing.Color.Navy;
            this.chkInternOnly.Location = new System.Drawing.Point(34, 101);
            this.chkInternOnly.Name = "chkInternOnly";
            this.chkInternOnly.Size = new System.Drawing.Size(97, 22);
            this.chkInternOnly.TabIndex = 969;
            this.chkInternOnly.Text = "nur Interne";
            this.chkInternOnly.UseVisualStyleBackColor = false;
            this.chkInternOnly.CheckedChanged += new System.EventHandler(this.chkInternOnly_CheckedChanged);
            // 
            // pnlUserGruppen_RahmenOben
            // 
            this.pnlUserGruppen_RahmenOben.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserGruppen_RahmenOben.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenOben.Location = new System.Drawing.Point(0, 0);
            this.pnlUserGruppen_RahmenOben.Name = "pnlUserGruppen_RahmenOben";
            this.pnlUserGruppen_RahmenOben.Size = new System.Drawing.Size(430, 1);
            this.pnlUserGruppen_RahmenOben.TabIndex = 972;
            // 
            // pnlUserGruppen_RahmenUnten
            // 
            this.pnlUserGruppen_RahmenUnten.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUserGruppen_RahmenUnten.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenUnten.Location = new System.Drawing.Point(0, 48);
            this.pnlUserGruppen_RahmenUnten.Name = "pnlUserGruppen_RahmenUnten";
            this.pnlUserGruppen_RahmenUnten.Size = new System.Drawing.Size(429, 1);
            this.pnlUserGruppen_RahmenUnten.TabIndex = 973;
            // 
            // LlblUserGruppen
            // 
            this.LlblUserGruppen.ActiveLinkColor = System.Drawing.Color.Navy;
            this.LlblUserGruppen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LlblUserGruppen.DisabledLinkColor = System.Drawing.Color.Navy;
            this.LlblUserGruppen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LlblUserGruppen.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.LlblUserGruppen.LinkColor = System.Drawing.Color.Navy;
            this.LlblUserGruppen.Location = new System.Drawing.Point(98, 10);
            this.LlblUserGruppen.Name = "LlblUserGruppen";
            this.LlblUserGruppen.Size = new System.Drawing.Size(279, 30);
            this.LlblUserGruppen.TabIndex = 974;
            this.LlblUserGruppen.TabStop = true;
            this.LlblUserGruppen.Text = "Benutzergruppen verwalten";
            this.LlblUserGruppen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LlblUserGruppen.VisitedLinkColor = System.Drawing.Color.Navy;
            this.LlblUserGruppen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LlblUserGruppen_LinkClicked);
            // 
            // pnlUserGruppen_RahmenLinks
            // 
            this.pnlUserGruppen_RahmenLinks.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUserGruppen_RahmenLinks.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenLinks.Location = new System.Drawing.Point(0, 1);
            this.pnlUserGruppen_RahmenLinks.Name = "pnlUserGruppen_RahmenLinks";
            this.pnlUserGruppen_RahmenLinks.Size = new System.Drawing.Size(1, 47);
            this.pnlUserGruppen_RahmenLinks.TabIndex = 975;
            // 
            // pnlUserGruppen_RahmenRechts
            // 
            this.pnlUserGruppen_RahmenRechts.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlUserGruppen_RahmenRechts.ForeColor = System.Drawing.Color.LightSlateGray;
            this.pnlUserGruppen_RahmenRechts.Location = new System.Drawing.Point(429, 1);
            this.pnlUserGruppen_RahmenRechts.Name = "pnlUserGruppen_RahmenRechts";
            this.pnlUserGruppen_RahmenRechts.Size = new System.Drawing.Size(1, 48);
            this.pnlUserGruppen_RahmenRechts.TabIndex = 976;
            // 
            // pBoxBenutzerGruppen
            // 
            this.pBoxBenutzerGruppen.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxBenutzerGruppen.Image = global::Cyvolor.Properties.Resources.Tab_TabPersGruppeEdit;
            this.pBoxBenutzerGruppen.Location = new System.Drawing.Point(18, 10);
            this.pBoxBenutzerGruppen.Name = "pBoxBenutzerGruppen";
            this.pBoxBenutzerGruppen.Size = new System.Drawing.Size(60, 30);
            this.pBoxBenutzerGruppen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxBenutzerGruppen.TabIndex = 977;
            this.pBoxBenutzerGruppen.TabStop = false;
            // 
            // lblLinie5
            // 
            this.lblLinie5.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie5.ForeColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie5.Location = new System.Drawing.Point(415, 441);
            this.lblLinie5.Name = "lblLinie5";
            this.lblLinie5.Size = new System.Drawing.Size(352, 1);
            this.lblLinie5.TabIndex = 978;
            // 
            // lblLinie6
            // 
            this.lblLinie6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLinie6.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblLinie6.ForeColor = System.Drawing.Color.White;
            this.lblLinie6.Location = new System.Drawing.Point(30, 694);
            this.lblLinie6.Name = "lblLinie6";
            this.lblLinie6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLinie6.Size = new System.Drawing.Size(290, 1);
            this.lblLinie6.TabIndex = 979;
            this.lblLinie6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlUsergruppen
            // 
            this.pnlUsergruppen.Controls.Add(this.pnlUserGruppen_RahmenLinks);
            this.pnlUsergruppen.Controls.Add(this.pnlUserGruppen_RahmenUnten);
            this.pnlUsergruppen.Controls.Add(this.pnlUserGruppen_RahmenRechts);
            this.pnlUsergruppen.Controls.Add(this.LlblUserGruppen);
            this.pnlUsergruppen.Controls.Add(this.pBoxBenutzerGruppen);
            this.pnlUsergruppen.Controls.Add(this.pnlUserGruppen_RahmenOben);
            this.pnlUsergruppen.Location = new System.Drawing.Point(786, 646);
            this.pnlUsergruppen.Name = "pnlUsergruppen";
            this.pnlUsergruppen.Size = new System.Drawing.Size(430, 49);
            this.pnlUsergruppen.TabIndex = 980;
            // 
            // pnlBerechtigungen
            // 
            this.pnlBerechtigungen.Controls.Add(this.chkIntern);
            this.pnlBerechtigungen.Controls.Add(this.LlblPasswort);
            this.pnlBerechtigungen.Controls.Add(this.pnlBerechtigungen_RahmenLinks);
            this.pnlBerechtigungen.Controls.Add(this.pnlBerechtigungen_RahmenUnten);
            this.pnlBerechtigungen.Controls.Add(this.pnlBerechtigungen_RahmenRechts);
            this.pnlBerechtigungen.Controls.Add(this.pnlBerechtigungen_RahmenOben);
            this.pnlBerechtigungen.Controls.Add(this.pBoxDelGroups);
            this.pnlBerechtigungen.Controls.Add(this.pBoxgGrpHlp);
            this.pnlBerechtigungen.Controls.Add(this.dgvUserGroups);
            this.pnlBerechtigungen.Controls.Add(this.pBoxDelGroup);
            this.pnlBerechtigungen.Controls.Add(this.lblUserGroups);
            this.pnlBerechtigungen.Controls.Add(this.pBoxNewGroup);
            this.pnlBerechtigungen.Controls.Add(this.chkMailInfo);
            this.pnlBerechtigungen.Controls.Add(this.pBoxgGrpUserGroups);
            this.pnlBerechtigungen.Controls.Add(this.chkAktiv);
            this.pnlBerechtigungen.Controls.Add(this.label1);
            this.pnlBerechtigungen.Controls.Add(this.chkPoweruser);
            this.pnlBerechtigungen.Controls.Add(this.cboMessiGroup);
            this.pnlBerechtigungen.Controls.Add(this.chkGast);
            this.pnlBerechtigungen.Controls.Add(this.lblLinie4);
            this.pnlBerechtigungen.Controls.Add(this.chkDBAdmin);
            this.pnlBerechtigungen.Controls.Add(this.chkWebupdates);
            this.pnlBerechtigungen.Controls.Add(this.chkUser);
            this.pnlBerechtigungen.Controls.Add(this.pBoxEdit_Webupdate);
            this.pnlBerechtigungen.Controls.Add(this.chkMessi);
            this.pnlBerechtigungen.Controls.Add(this.pBoxEdit_Intern);
            this.pnlBerechtigungen.Controls.Add(this.pBoxUserHLP);
            this.pnlBerechtigungen.Controls.Add(this.lblLinie2);
            this.pnlBerechtigungen.Controls.Add(this.lblLinie1);
            this.pnlBerechtigungen.Controls.Add(this.lblMessiGroup);
            this.pnlBerechtigungen.Location = new System.Drawing.Point(786, 28);
            this.pnlBerechtigungen.Name = "pnlBerechtigungen";
            this.pnlBerechtigungen.Size = new System.Drawing.Size(430, 610);
            this.pnlBerechtigungen.TabIndex = 981;
            //
            // lblUngelesen2
            //
            this.lblUngelesen2.Location = new System.Drawing.Point(397, 588);
            this.lblUngelesen2.Name = "lblUngelesen2";
            this.lblUngelesen2.Size = new System.Drawing.Size(291, 30);
            this.lblUngelesen2.TabIndex = 982;
            this.lblUngelesen2.Text = " ungelesene Datensätze:";
            this.lblUngelesen2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNotizen2
            // 
            this.lblNotizen2.Location = new System.Drawing.Point(397, 624);
            this.lblNotizen2.Name = "lblNotizen2";
            this.lblNotizen2.Size = new System.Drawing.Size(291, 30);
            this.lblNotizen2.TabIndex = 983;
            this.lblNotizen2.Text = "Notizen:";
            this.lblNotizen2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLesezeichen2
            // 
            this.lblLesezeichen2.Location = new System.Drawing.Point(397, 660);
            this.lblLesezeichen2.Name = "lblLesezeichen2";
            this.lblLesezeichen2.Size = new System.Drawing.Size(291, 30);
            this.lblLesezeichen2.TabIndex = 984;
            this.lblLesezeichen2.Text = "Lesezeichen:";
            this.lblLesezeichen2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNachrichten
            // 
            this.lblNachrichten.Location = new System.Drawing.Point(688, 552);
            this.lblNachrichten.Name = "lblNachrichten";
            this.lblNachrichten.Size = new System.Drawing.Size(78, 30);
            this.lblNachrichten.TabIndex = 985;
            this.lblNachrichten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUngelesen
            // 
            this.lblUngelesen.Location = new System.Drawing.Point(688, 588);
            this.lblUngelesen.Name = "lblUngelesen";
            this.lblUngelesen.Size = new System.Drawing.Size(78, 30);
            this.lblUngelesen.TabIndex = 986;
            this.lblUngelesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNotizen
            // 
            this.lblNotizen.Location = new System.Drawing.Point(688, 624);
            this.lblNotizen.Name = "lblNotizen";
            this.lblNotizen.Size = new System.Drawing.Size(78, 30);
            this.lblNotizen.TabIndex = 987;
            this.lblNotizen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLesezeichen
            // 
            this.lblLesezeichen.Location = new System.Drawing.Point(688, 660);
            this.lblLesezeichen.Name = "lblLesezeichen";
            this.lblLesezeichen.Size = new System.Drawing.Size(78, 30);
            this.lblLesezeichen.TabIndex = 988;
            this.lblLesezeichen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblVersion
            //
            this.lblVersion.Location = new System.Drawing.Point(541, 480);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(226, 30);
            this.lblVersion.TabIndex = 989;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion2
            // 
            this.lblVersion2.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblVersion2.Location = new System.Drawing.Point(348, 480);
            this.lblVersion2.Name = "lblVersion2";
            this.lblVersion2.Size = new System.Drawing.Size(193, 30);
            this.lblVersion2.TabIndex = 990;
            this.lblVersion2.Text = "Frontend-Version:";
            this.lblVersion2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // pnlAdminUser
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pBoxEdit_Firma);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblVersion2);
            this.Controls.Add(this.lblLesezeichen);
            this.Controls.Add(this.lblNotizen);
            this.Controls.Add(this.lblUngelesen);
            this.Controls.Add(this.lblNachrichten);
            this.Controls.Add(this.lblLesezeichen2);
            this.Controls.Add(this.lblNotizen2);
            this.Controls.Add(this.lblUngelesen2);
            this.Controls.Add(this.lblLinie6);
            this.Controls.Add(this.lblLinie5);
            this.Controls.Add(this.pBox2);
            this.Controls.Add(this.pBoxEdit_UserGroups);
            this.Controls.Add(this.pBoxEdit_Messi);
            this.Controls.Add(this.pBoxEdit_MessiGruppe);
            this.Controls.Add(this.pBoxEdit_Aktiv);
            this.Controls.Add(this.pBoxEdit_Rolle);
            this.Controls.Add(this.pBoxEdit_Mailinfo);
            this.Controls.Add(this.chkListUser);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.txtTitel);
            this.Controls.Add(this.pBox1);
            this.Controls.Add(this.msButtons);
            this.Controls.Add(this.lblLinie3);
            this.Controls.Add(this.txtBem);
            this.Controls.Add(this.txtNachname);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.cboAnrede);
            this.Controls.Add(this.cboSuchOpt);
            this.Controls.Add(this.cboFa);
            this.Controls.Add(this.lblNachrichten2);
            this.Controls.Add(this.lblLastChange2);
            this.Controls.Add(this.lblLastChange);
            this.Controls.Add(this.lblMailinfoUser);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.lblLogin2);
            this.Controls.Add(this.lblMailinfoUser2);
            this.Controls.Add(this.lblBem);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblNach);
            this.Controls.Add(this.lblVor);
            this.Controls.Add(this.lblAnrede);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.lblFa);
            this.Controls.Add(this.pnlBerechtigungen);
            this.Controls.Add(this.pnlUsergruppen);
            this.Controls.Add(this.txtSuche);
            this.Controls.Add(this.cboSucheGruppen);
            this.Controls.Add(this.lblUserAnzahl);
            this.Controls.Add(this.chkAlle);
            this.Controls.Add(this.chkInternOnly);
            this.Controls.Add(this.lblMehrfach);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlAdminUser";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlAdminUser_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAdminUser_Paint);
            this.Resize += new System.EventHandler(this.pnlAdminUser_Resize);
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDelGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxDelGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxNewGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxgGrpUserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_UserGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Webupdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Messi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxUserHLP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Firma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_MessiGruppe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Aktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Intern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Rolle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxEdit_Mailinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxgGrpHlp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBenutzerGruppen)).EndInit();
            this.pnlUsergruppen.ResumeLayout(false);
            this.pnlBerechtigungen.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
