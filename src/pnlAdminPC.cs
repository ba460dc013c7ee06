/*
 * A WinForms user control that lists the computer accounts in tblComputer in a read-only grid and
 * edits one account at a time in a side details panel. On Load the control fills the grid through
 * RefreshTable, registers SubPanelArray with the tab container and builds a right-click copy menu.
 * The menu acts on the cell whose position the CellMouseDown handler stores in dgvComputerZeile
 * and dgvComputerSpalte. The edit cycle runs through internal methods: PCDetailsEnabled (new
 * account) or LoadPCDetails (existing account) locks the grid and opens the panel, Speichern or
 * Aendern writes to the database, and SpeicherEnde resets the panel. The change handlers set
 * SpeichernSoll to flag unsaved edits.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cyvolor
{
    public class pnlAdminPC : UserControl
    {
        //UserControl überschreibt 'Dispose', um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose releases the child
            // controls added to Controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Erforderlich für den Windows Form-Designer
        private System.ComponentModel.IContainer components;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvComputer = new System.Windows.Forms.DataGridView();
            this.dgvComputer_ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvComputer_ColPCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvComputer_ColAktiv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvComputer_ColAngemeldet = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvComputer_ColPW = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvComputer_ColZusatz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.chkZugangReset = new System.Windows.Forms.CheckBox();
            this.txtPW1 = new System.Windows.Forms.TextBox();
            this.pnlDetails_RahmenUnten = new System.Windows.Forms.Label();
            this.pBoxInfo = new System.Windows.Forms.PictureBox();
            this.pnlDetails_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlDetails_RahmenOben = new System.Windows.Forms.Label();
            this.pnlDetails_RahmenLinks = new System.Windows.Forms.Label();
            this.pBoxPC = new System.Windows.Forms.PictureBox();
            this.LlblZugangsPWdel = new System.Windows.Forms.LinkLabel();
            this.chkAktiv = new System.Windows.Forms.CheckBox();
            this.lblDetails = new System.Windows.Forms.Label();
            this.txtZusatz = new System.Windows.Forms.TextBox();
            this.txtPW2 = new System.Windows.Forms.TextBox();
            this.txtComputername = new System.Windows.Forms.TextBox();
            this.lblZusatz = new System.Windows.Forms.Label();
            this.pnlPasswort = new System.Windows.Forms.Panel();
            this.lblAddPW2 = new System.Windows.Forms.Label();
            this.lblAddPW = new System.Windows.Forms.Label();
            this.lblAddName = new System.Windows.Forms.Label();
            this.lblLinie1 = new System.Windows.Forms.Label();
            this.pBoxPfeilRe = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.dgvComputer).BeginInit();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pBoxInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pBoxPC).BeginInit();
            this.pnlPasswort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pBoxPfeilRe).BeginInit();
            this.SuspendLayout();
            //
            //dgvComputer
            //
            this.dgvComputer.AllowUserToAddRows = false;
            this.dgvComputer.AllowUserToDeleteRows = false;
            this.dgvComputer.AllowUserToOrderColumns = true;
            this.dgvComputer.AllowUserToResizeRows = false;
            this.dgvComputer.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvComputer.BackgroundColor = Color.White;
            this.dgvComputer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            dataGridViewCellStyle1.Font = new Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComputer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvComputer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvComputer.Columns.AddRange(new DataGridViewColumn[] { this.dgvComputer_ColID, this.dgvComputer_ColPCName, this.dgvComputer_ColAktiv, this.dgvComputer_ColAngemeldet, this.dgvComputer_ColPW, this.dgvComputer_ColZusatz });
            this.dgvComputer.EnableHeadersVisualStyles = false;
            this.dgvComputer.GridColor = Color.Gainsboro;
            this.dgvComputer.Location = new Point(45, 23);
            this.dgvComputer.MultiSelect = false;
            this.dgvComputer.Name = "dgvComputer";
            this.dgvComputer.ReadOnly = true;
            this.dgvComputer.RowHeadersVisible = false;
            this.dgvComputer.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.dgvComputer.RowTemplate.DefaultCellStyle.Font = new Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.dgvComputer.RowTemplate.DefaultCellStyle.ForeColor = Color.Navy;
            this.dgvComputer.RowTemplate.Height = 18;
            this.dgvComputer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvComputer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvComputer.Size = new Size(800, 440);
            this.dgvComputer.TabIndex = 732;
            this.dgvComputer.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvComputer_CellMouseDown);
            this.dgvComputer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvComputer_KeyDown);
            //
            //dgvComputer_ColID
            //
            this.dgvComputer_ColID.HeaderText = "ID";
            this.dgvComputer_ColID.Name = "dgvComputer_ColID";
            this.dgvComputer_ColID.ReadOnly = true;
            this.dgvComputer_ColID.Visible = false;
            //
            //dgvComputer_ColPCName
            //
            this.dgvComputer_ColPCName.HeaderText = "Computername";
            this.dgvComputer_ColPCName.Name = "dgvComputer_ColPCName";
            this.dgvComputer_ColPCName.ReadOnly = true;
            this.dgvComputer_ColPCName.Width = 190;
            //
            //dgvComputer_ColAktiv
            //
            this.dgvComputer_ColAktiv.HeaderText = "Aktiv";
            this.dgvComputer_ColAktiv.Name = "dgvComputer_ColAktiv";
            this.dgvComputer_ColAktiv.ReadOnly = true;
            this.dgvComputer_ColAktiv.Width = 60;
            //
            //dgvComputer_ColAngemeldet
            //
            this.dgvComputer_ColAngemeldet.HeaderText = "Angemeldet";
            this.dgvComputer_ColAngemeldet.Name = "dgvComputer_ColAngemeldet";
            this.dgvComputer_ColAngemeldet.ReadOnly = true;
            this.dgvComputer_ColAngemeldet.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComputer_ColAngemeldet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvComputer_ColAngemeldet.Width = 120;
            //
            //dgvComputer_ColPW
            //
            this.dgvComputer_ColPW.HeaderText = "Zugangspasswort";
            this.dgvComputer_ColPW.Name = "dgvComputer_ColPW";
            this.dgvComputer_ColPW.ReadOnly = true;
            this.dgvComputer_ColPW.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvComputer_ColPW.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvComputer_ColPW.Width = 175;
            //
            //dgvComputer_ColZusatz
            //
            this.dgvComputer_ColZusatz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvComputer_ColZusatz.HeaderText = "Zusatz";
            this.dgvComputer_ColZusatz.Name = "dgvComputer_ColZusatz";
            this.dgvComputer_ColZusatz.ReadOnly = true;
            //
            //pnlDetails
            //
            this.pnlDetails.Controls.Add(this.chkZugangReset);
            this.pnlDetails.Controls.Add(this.txtPW1);
            this.pnlDetails.Controls.Add(this.pnlDetails_RahmenUnten);
            this.pnlDetails.Controls.Add(this.pBoxInfo);
            this.pnlDetails.Controls.Add(this.pnlDetails_RahmenRechts);
            this.pnlDetails.Controls.Add(this.pnlDetails_RahmenOben);
            this.pnlDetails.Controls.Add(this.pnlDetails_RahmenLinks);
            this.pnlDetails.Controls.Add(this.pBoxPC);
            this.pnlDetails.Controls.Add(this.LlblZugangsPWdel);
            this.pnlDetails.Controls.Add(this.chkAktiv);
            this.pnlDetails.Controls.Add(this.lblDetails);
            this.pnlDetails.Controls.Add(this.txtZusatz);
            this.pnlDetails.Controls.Add(this.txtPW2);
            this.pnlDetails.Controls.Add(this.txtComputername);
            this.pnlDetails.Controls.Add(this.lblZusatz);
            this.pnlDetails.Controls.Add(this.pnlPasswort);
            this.pnlDetails.Controls.Add(this.lblAddPW);
            this.pnlDetails.Controls.Add(this.lblAddName);
            this.pnlDetails.Enabled = false;
            this.pnlDetails.Location = new Point(914, 23);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new Size(300, 484);
            this.pnlDetails.TabIndex = 733;
            //
            //chkZugangReset
            //
            this.chkZugangReset.AutoSize = true;
            this.chkZugangReset.Enabled = false;
            this.chkZugangReset.Location = new Point(13, 245);
            this.chkZugangReset.Name = "chkZugangReset";
            this.chkZugangReset.Size = new Size(136, 22);
            this.chkZugangReset.TabIndex = 928;
            this.chkZugangReset.Text = "PC neu anmelden";
            this.chkZugangReset.UseVisualStyleBackColor = true;
            this.chkZugangReset.CheckedChanged += new System.EventHandler(this.chkZugangReset_CheckedChanged);
            //
            //txtPW1
            //
            this.txtPW1.BackColor = Color.White;
            this.txtPW1.ForeColor = Color.Navy;
            this.txtPW1.Location = new Point(15, 312);
            this.txtPW1.Name = "txtPW1";
            this.txtPW1.PasswordChar = '*';
            this.txtPW1.Size = new Size(270, 26);
            this.txtPW1.TabIndex = 590;
            this.txtPW1.UseSystemPasswordChar = true;
            this.txtPW1.WordWrap = false;
            this.txtPW1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            //
            //pnlDetails_RahmenUnten
            //
            this.pnlDetails_RahmenUnten.BackColor = Color.LightSlateGray;
            this.pnlDetails_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetails_RahmenUnten.ForeColor = Color.LightSlateGray;
            this.pnlDetails_RahmenUnten.Location = new Point(1, 483);
            this.pnlDetails_RahmenUnten.Name = "pnlDetails_RahmenUnten";
            this.pnlDetails_RahmenUnten.Size = new Size(298, 1);
            this.pnlDetails_RahmenUnten.TabIndex = 926;
            //
            //pBoxInfo
            //
            this.pBoxInfo.Cursor = Cursors.Hand;
            this.pBoxInfo.Image = global::Cyvolor.Properties.Resources.Informations_16;
            this.pBoxInfo.Location = new Point(245, 242);
            this.pBoxInfo.Name = "pBoxInfo";
            this.pBoxInfo.Size = new Size(30, 30);
            this.pBoxInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxInfo.TabIndex = 595;
            this.pBoxInfo.TabStop = false;
            this.pBoxInfo.Click += new System.EventHandler(this.pBoxInfo_Click);
            //
            //pnlDetails_RahmenRechts
            //
            this.pnlDetails_RahmenRechts.BackColor = Color.LightSlateGray;
            this.pnlDetails_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDetails_RahmenRechts.ForeColor = Color.LightSlateGray;
            this.pnlDetails_RahmenRechts.Location = new Point(299, 1);
            this.pnlDetails_RahmenRechts.Name = "pnlDetails_RahmenRechts";
            this.pnlDetails_RahmenRechts.Size = new Size(1, 483);
            this.pnlDetails_RahmenRechts.TabIndex = 925;
            //
            //pnlDetails_RahmenOben
            //
            this.pnlDetails_RahmenOben.BackColor = Color.LightSlateGray;
            this.pnlDetails_RahmenOben.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetails_RahmenOben.ForeColor = Color.LightSlateGray;
            this.pnlDetails_RahmenOben.Location = new Point(1, 0);
            this.pnlDetails_RahmenOben.Name = "pnlDetails_RahmenOben";
            this.pnlDetails_RahmenOben.Size = new Size(299, 1);
            this.pnlDetails_RahmenOben.TabIndex = 924;
            //
            //pnlDetails_RahmenLinks
            //
            this.pnlDetails_RahmenLinks.BackColor = Color.LightSlateGray;
            this.pnlDetails_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDetails_RahmenLinks.ForeColor = Color.LightSlateGray;
            this.pnlDetails_RahmenLinks.Location = new Point(0, 0);
            this.pnlDetails_RahmenLinks.Name = "pnlDetails_RahmenLinks";
            this.pnlDetails_RahmenLinks.Size = new Size(1, 484);
            this.pnlDetails_RahmenLinks.TabIndex = 923;
            //
            //pBoxPC
            //
            this.pBoxPC.BackColor = Color.LightSteelBlue;
            this.pBoxPC.Image = global::Cyvolor.Properties.Resources.Laptop_48;
            this.pBoxPC.Location = new Point(225, 11);
            this.pBoxPC.Name = "pBoxPC";
            this.pBoxPC.Size = new Size(55, 45);
            this.pBoxPC.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxPC.TabIndex = 731;
            this.pBoxPC.TabStop = false;
            //
            //LlblZugangsPWdel
            //
            this.LlblZugangsPWdel.ActiveLinkColor = Color.Navy;
            this.LlblZugangsPWdel.DisabledLinkColor = Color.Navy;
            this.LlblZugangsPWdel.LinkColor = Color.Navy;
            this.LlblZugangsPWdel.Location = new Point(17, 427);
            this.LlblZugangsPWdel.Name = "LlblZugangsPWdel";
            this.LlblZugangsPWdel.Size = new Size(268, 30);
            this.LlblZugangsPWdel.TabIndex = 769;
            this.LlblZugangsPWdel.TabStop = true;
            this.LlblZugangsPWdel.Text = "Zugangspasswort löschen";
            this.LlblZugangsPWdel.TextAlign = ContentAlignment.MiddleLeft;
            this.LlblZugangsPWdel.VisitedLinkColor = Color.Navy;
            this.LlblZugangsPWdel.Click += new System.EventHandler(this.LlblZugangsPWdel_Click);
            //
            //chkAktiv
            //
            this.chkAktiv.AutoSize = true;
            this.chkAktiv.Location = new Point(16, 69);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.Size = new Size(56, 22);
            this.chkAktiv.TabIndex = 598;
            this.chkAktiv.Text = "aktiv";
            this.chkAktiv.UseVisualStyleBackColor = true;
            this.chkAktiv.CheckedChanged += new System.EventHandler(this.chkAktiv_CheckedChanged);
            //
            //lblDetails
            //
            this.lblDetails.AutoSize = true;
            this.lblDetails.Location = new Point(10, 23);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(118, 18);
            this.lblDetails.TabIndex = 596;
            this.lblDetails.Text = "Computer-Details";
            //
            //txtZusatz
            //
            this.txtZusatz.BackColor = Color.White;
            this.txtZusatz.ForeColor = Color.Navy;
            this.txtZusatz.Location = new Point(15, 200);
            this.txtZusatz.Name = "txtZusatz";
            this.txtZusatz.Size = new Size(270, 26);
            this.txtZusatz.TabIndex = 589;
            this.txtZusatz.TextChanged += new System.EventHandler(this.txtZusatz_TextChanged);
            //
            //txtPW2
            //
            this.txtPW2.BackColor = Color.White;
            this.txtPW2.ForeColor = Color.Navy;
            this.txtPW2.Location = new Point(15, 387);
            this.txtPW2.Name = "txtPW2";
            this.txtPW2.Size = new Size(270, 26);
            this.txtPW2.TabIndex = 591;
            this.txtPW2.UseSystemPasswordChar = true;
            this.txtPW2.WordWrap = false;
            this.txtPW2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            //
            //txtComputername
            //
            this.txtComputername.BackColor = Color.White;
            this.txtComputername.CharacterCasing = CharacterCasing.Lower;
            this.txtComputername.ForeColor = Color.Navy;
            this.txtComputername.Location = new Point(15, 131);
            this.txtComputername.Name = "txtComputername";
            this.txtComputername.ReadOnly = true;
            this.txtComputername.Size = new Size(270, 26);
            this.txtComputername.TabIndex = 588;
            this.txtComputername.TextChanged += new System.EventHandler(this.txtComputername_TextChanged);
            //
            //lblZusatz
            //
            this.lblZusatz.Location = new Point(15, 170);
            this.lblZusatz.Name = "lblZusatz";
            this.lblZusatz.Size = new Size(250, 30);
            this.lblZusatz.TabIndex = 597;
            this.lblZusatz.Text = "Zusatz:";
            this.lblZusatz.TextAlign = ContentAlignment.BottomLeft;
            //
            //pnlPasswort
            //
            this.pnlPasswort.Controls.Add(this.lblAddPW2);
            this.pnlPasswort.Location = new Point(11, 326);
            this.pnlPasswort.Name = "pnlPasswort";
            this.pnlPasswort.Size = new Size(278, 73);
            this.pnlPasswort.TabIndex = 770;
            this.pnlPasswort.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPasswort_Paint);
            //
            //lblAddPW2
            //
            this.lblAddPW2.Location = new Point(6, 30);
            this.lblAddPW2.Name = "lblAddPW2";
            this.lblAddPW2.Size = new Size(250, 30);
            this.lblAddPW2.TabIndex = 594;
            this.lblAddPW2.Text = "wiederholen:";
            this.lblAddPW2.TextAlign = ContentAlignment.BottomLeft;
            //
            //lblAddPW
            //
            this.lblAddPW.Location = new Point(15, 281);
            this.lblAddPW.Name = "lblAddPW";
            this.lblAddPW.Size = new Size(250, 30);
            this.lblAddPW.TabIndex = 593;
            this.lblAddPW.Text = "Zugangspasswort:";
            this.lblAddPW.TextAlign = ContentAlignment.BottomLeft;
            //
            //lblAddName
            //
            this.lblAddName.Location = new Point(15, 100);
            this.lblAddName.Name = "lblAddName";
            this.lblAddName.Size = new Size(250, 30);
            this.lblAddName.TabIndex = 592;
            this.lblAddName.Text = "Computername:";
            this.lblAddName.TextAlign = ContentAlignment.BottomLeft;
            //
            //lblLinie1
            //
            this.lblLinie1.BackColor = Color.White;
            this.lblLinie1.ForeColor = Color.White;
            this.lblLinie1.Location = new Point(882, 33);
            this.lblLinie1.Name = "lblLinie1";
            this.lblLinie1.RightToLeft = RightToLeft.Yes;
            this.lblLinie1.Size = new Size(1, 470);
            this.lblLinie1.TabIndex = 749;
            this.lblLinie1.Text = "Index / Volltextsuche";
            this.lblLinie1.TextAlign = ContentAlignment.MiddleLeft;
            this.lblLinie1.Visible = false;
            //
            //pBoxPfeilRe
            //
            this.pBoxPfeilRe.BackColor = Color.LightSteelBlue;
            this.pBoxPfeilRe.Image = global::Cyvolor.Properties.Resources.Forward_16;
            this.pBoxPfeilRe.Location = new Point(868, 139);
            this.pBoxPfeilRe.Name = "pBoxPfeilRe";
            this.pBoxPfeilRe.Size = new Size(30, 30);
            this.pBoxPfeilRe.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pBoxPfeilRe.TabIndex = 750;
            this.pBoxPfeilRe.TabStop = false;
            //
            //pnlAdminPC
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.LightSteelBlue;
            this.Controls.Add(this.pBoxPfeilRe);
            this.Controls.Add(this.lblLinie1);
            this.Controls.Add(this.dgvComputer);
            this.Controls.Add(this.pnlDetails);
            this.DoubleBuffered = true;
            this.Font = new Font("Calibri", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.ForeColor = Color.Navy;
            this.Name = "pnlAdminPC";
            this.Size = new Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlAdminPC_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAdminPC_Paint);
            this.Resize += new System.EventHandler(this.pnlAdminPC_Resize);
            ((System.ComponentModel.ISupportInitialize)this.dgvComputer).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.pBoxInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pBoxPC).EndInit();
            this.pnlPasswort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pBoxPfeilRe).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Host form that supplies message boxes, the status display, the standard font, the log
        /// file and pnlBase.
        /// </summary>
        private frmBase Basisform;
        private TabContainer Tabcontainer;
        /// <summary>
        /// Flag for unsaved edits, set by the change handlers and cleared only by SpeicherEnde.
        /// </summary>
        internal bool SpeichernSoll;
        private PictureBox pBoxPC;
        internal DataGridView dgvComputer;
        /// <summary>
        /// Registered at the front of Tabcontainer.SubPanelArrays on Load; on close its
        /// UserControls are removed from Basisform.pnlBase and the list is unregistered.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        private Panel pnlDetails;
        internal TextBox txtZusatz;
        private PictureBox pBoxInfo;
        internal TextBox txtPW2;
        internal TextBox txtPW1;
        internal TextBox txtComputername;
        internal Label lblZusatz;
        internal Label lblAddName;
        internal Label lblAddPW;
        internal Label lblAddPW2;
        internal Label lblDetails;
        private CheckBox chkAktiv;
        private PictureBox pBoxPfeilRe;
        private Label lblLinie1;
        private LinkLabel LlblZugangsPWdel;
        private Panel pnlPasswort;
        private Label pnlDetails_RahmenLinks;
        private Label pnlDetails_RahmenOben;
        private Label pnlDetails_RahmenRechts;
        private Label pnlDetails_RahmenUnten;
        private CheckBox chkZugangReset;
        /// <summary>
        /// The code indexes grid cells by position, so this column order is fixed: 0 ID (hidden), 1
        /// name, 2 Aktiv, 3 Angemeldet (Hash set), 4 Zugangspasswort (Einmalpasswort set), 5
        /// Zusatz.
        /// </summary>
        private DataGridViewTextBoxColumn dgvComputer_ColID;
        private DataGridViewTextBoxColumn dgvComputer_ColPCName;
        private DataGridViewCheckBoxColumn dgvComputer_ColAktiv;
        private DataGridViewCheckBoxColumn dgvComputer_ColAngemeldet;
        private DataGridViewCheckBoxColumn dgvComputer_ColPW;
        private DataGridViewTextBoxColumn dgvComputer_ColZusatz;
        /// <summary>
        /// Column and row of the last right-clicked cell; -1 means no cell, and the context menu
        /// then disables copy.
        /// </summary>
        private int dgvComputerSpalte = -1;
        private int dgvComputerZeile = -1;

        /// <summary>
        /// Both references are stored after InitializeComponent and are used from Load onward, so
        /// neither may be null.
        /// </summary>
        public pnlAdminPC(frmBase basisform, TabContainer tabcontainer) : base()
        {
            //Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();

            //Formular in Variable kopieren
            Basisform = basisform;
            Tabcontainer = tabcontainer;
        }

        /// <summary>
        /// The grid is filled before the tab's sub panels are hidden and this control's list is
        /// registered. The context menu is built anew on each Load and replaces any earlier one.
        /// </summary>
        private void pnlAdminPC_Load(object sender, EventArgs e)
        {
            //DataGridView Datensätze anzeigen
            RefreshTable();

            //Panels im Tab ausblenden 
            Tabcontainer.HideTopPanelSubPanels();
            Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);

            //KontextMenü für Datagridview 
            this.dgvComputerSpalte = -1;
            // Resetting both indices keeps copy disabled until a right-click has recorded a cell.
            this.dgvComputerZeile = -1;

            System.Windows.Forms.ContextMenuStrip CM = new System.Windows.Forms.ContextMenuStrip();
            CM.LayoutStyle = ToolStripLayoutStyle.Table;
            CM.AutoSize = true;
            CM.Font = Basisform.F_Standard;
            CM.ShowCheckMargin = false;
            CM.ShowImageMargin = false;
            CM.RenderMode = ToolStripRenderMode.System;

            // Reads the stored cell without its own checks and relies on the Opening handler
            // having disabled the item for invalid positions.
            System.Windows.Forms.ToolStripMenuItem copy = new System.Windows.Forms.ToolStripMenuItem("kopieren", null, delegate (object Ssender, EventArgs ye)
            {
                System.Windows.Forms.Clipboard.SetText(this.dgvComputer.Rows[this.dgvComputerZeile].Cells[this.dgvComputerSpalte].Value.ToString());
            });
            copy.DisplayStyle = ToolStripItemDisplayStyle.Text;
            copy.AutoSize = true;
            CM.Items.Add(copy);

            CM.Opening += delegate (object Ssender, System.ComponentModel.CancelEventArgs ye)
            {
                // A header right-click stores row -1, and a refresh or delete can leave the stored
                // row past the end. Both cases disable copy.
                if (this.dgvComputerZeile < 0 || this.dgvComputerSpalte < 0 || this.dgvComputerZeile >= this.dgvComputer.Rows.Count)
                {
                    copy.Enabled = false;
                    return;
                }
                this.dgvComputer.ResumeLayout(false);
                // Copy is enabled only for a non-null value that is neither empty nor a checkbox
                // value. A right-click on an Aktiv cell gives "True" or "False" and disables copy,
                // while a non-empty name enables it.
                if (this.dgvComputer.Rows[this.dgvComputerZeile].Cells[this.dgvComputerSpalte].Value is object)
                {
                    if (this.dgvComputer.Rows[this.dgvComputerZeile].Cells[this.dgvComputerSpalte].Value.ToString() == "")
                    {
                        copy.Enabled = false;
                    }
                    else if (this.dgvComputer.Rows[this.dgvComputerZeile].Cells[this.dgvComputerSpalte].Value.ToString() == "True" | this.dgvComputer.Rows[this.dgvComputerZeile].Cells[this.dgvComputerSpalte].Value.ToString() == "False")
                    {
                        copy.Enabled = false;
                    }
                    else
                    {
                        copy.Enabled = true;
                    }
                }
                else
                {
                    copy.Enabled = false;
                }
                this.dgvComputer.ResumeLayout(true);
            };

            // Puts back the default selection colour on the cell that CellMouseDown painted Navy.
            CM.Closed += delegate (object Ssender, System.Windows.Forms.ToolStripDropDownClosedEventArgs ye)
            {
                if (this.dgvComputerZeile < 0 || this.dgvComputerSpalte < 0 || this.dgvComputerZeile >= this.dgvComputer.Rows.Count)
                    return;
                this.dgvComputer.ResumeLayout(false);
                this.dgvComputer.Rows[this.dgvComputerZeile].Cells[this.dgvComputerSpalte].Style.SelectionBackColor = this.dgvComputer.DefaultCellStyle.SelectionBackColor;
                this.dgvComputer.ResumeLayout(true);
            };

            this.dgvComputer.ContextMenuStrip = CM;
        }

        private void pnlAdminPC_Paint(object sender, PaintEventArgs e)
        {
            // Linienquerung
            Color hell = Color.White;
            // Draws the vertical divider at x=880, 470 pixels long, between the grid and the
            // details panel.
            clsGrafik.LinieV(new Point(880, 23), 470, e, true, true, hell);
        }

        private void pnlAdminPC_Resize(object sender, EventArgs e)
        {
            //dgvComputer
            dgvComputer.Height = Height - dgvComputer.Top - 30;
        }

        internal void pnlAdminPC_Schliessen()
        {
            // Only the sub panels are removed here; the control then unregisters its list and
            // removes itself from the tab container.
            foreach (UserControl uc in SubPanelArray)
                Basisform.pnlBase.Controls.Remove(uc);
            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
            Tabcontainer.Controls.Remove(this);
        }

        /// <summary>
        /// Rebuilds the grid from the database and clears it first, so repeated calls don't
        /// duplicate rows.
        /// </summary>
        internal void RefreshTable()
        {
            //Initialisieren
            dgvComputer.Rows.Clear();

            //Datenbankabfrage
            DataTable Computer = clsSQL.DS_Suchen("tblComputer", "tblComputer_id, Computer, Hash, Aktiv, Einmalpasswort, Kommentar", "", null, null, Basisform, true);

            //Übernahme in Datagridview
            if (Computer.Rows.Count > 0)
            {
                // Each text column is replaced by its string form, so DBNull becomes "" before
                // sorting and the checks below.
                for (int i = 0; i < Computer.Rows.Count; i++)
                {
                    Computer.Rows[i]["Computer"] = Computer.Rows[i]["Computer"].ToString();
                    Computer.Rows[i]["Hash"] = Computer.Rows[i]["Hash"].ToString();
                    Computer.Rows[i]["Einmalpasswort"] = Computer.Rows[i]["Einmalpasswort"].ToString();
                    Computer.Rows[i]["Kommentar"] = Computer.Rows[i]["Kommentar"].ToString();
                }
                // Sorts the whole table by name, ascending, before any row reaches the grid.
                clsSQL.Sortieren(ref Computer, "Computer ASC");

                for (int i = 0; i < Computer.Rows.Count; i++)
                {
                    bool nar, eap;
                    // An account counts as registered (column 3) when its Hash is non-blank after
                    // trimming, so a Hash of only spaces stays unchecked.
                    if ((Computer.Rows[i]["Hash"].ToString().Trim() ?? "") == "")
                        nar = false;
                    else
                        nar = true;
                    // Column 4 shows whether a one-time password (Einmalpasswort) is still stored.
                    if ((Computer.Rows[i]["Einmalpasswort"].ToString().Trim() ?? "") == "")
                        eap = false;
                    else
                        eap = true;
                    // The value order must match the column order, with ID first in the hidden
                    // column.
                    dgvComputer.Rows.Add(new object[] { Convert.ToInt32(Computer.Rows[i]["tblComputer_id"]), Computer.Rows[i]["Computer"].ToString(), Convert.ToBoolean(Computer.Rows[i]["Aktiv"]), nar, eap, Computer.Rows[i]["Kommentar"].ToString() });
                }
                // Clears the automatic first-row selection, so that no account appears picked. An
                // empty table leaves the grid empty without calling this.
                dgvComputer.ClearSelection();
            }
        }

        /// <summary>
        /// Fills the details panel for the selected row and returns true only when the record is
        /// found. It returns false with no selection, with a null lookup result, or with an empty
        /// result; only the empty case shows a message.
        /// </summary>
        internal bool LoadPCDetails()
        {
            if (dgvComputer.SelectedRows.Count > 0)
            {
                // Looks up by the ID in hidden column 0 through clsDataSet, not through the direct
                // query used in RefreshTable.
                DataRow[] DR = clsDataSet.Suchen("tblComputer", "tblComputer_id = " + Convert.ToInt32(dgvComputer.SelectedRows[0].Cells[0].Value), "", Basisform);
                if (DR is object)
                {
                    if (DR.Length > 0)
                    {
                        txtComputername.BackColor = Color.LightSteelBlue;
                        txtComputername.ReadOnly = true;
                        chkAktiv.Checked = Convert.ToBoolean(DR[0]["Aktiv"]);
                        // With a Hash present, the password boxes are locked and only the reset
                        // checkbox can unlock them. Without one they stay editable and the reset
                        // checkbox is unchecked and disabled.
                        if ((DR[0]["Hash"].ToString().Trim() ?? "") != "")
                        {
                            txtPW1.BackColor = Color.LightSteelBlue;
                            txtPW1.ReadOnly = true;
                            txtPW2.BackColor = Color.LightSteelBlue;
                            txtPW2.ReadOnly = true;
                            chkZugangReset.Enabled = true;
                        }
                        else
                        {
                            txtPW1.BackColor = Color.White;
                            txtPW1.ReadOnly = false;
                            txtPW2.BackColor = Color.White;
                            txtPW2.ReadOnly = false;
                            chkZugangReset.Enabled = false;
                            chkZugangReset.Checked = false;
                        }
                        // Deleting the access password is offered only while a one-time password
                        // is stored.
                        if ((DR[0]["Einmalpasswort"].ToString().Trim() ?? "") == "")
                        {
                            LlblZugangsPWdel.Enabled = false;
                        }
                        else
                        {
                            LlblZugangsPWdel.Enabled = true;
                        }
                        // Setting these Text values can raise the TextChanged handlers, so
                        // SpeichernSoll may already be true when this returns.
                        txtComputername.Text = DR[0]["Computer"].ToString();
                        txtZusatz.Text = DR[0]["Kommentar"].ToString();
                        txtPW1.Text = DR[0]["Einmalpasswort"].ToString();
                        txtPW2.Text = DR[0]["Einmalpasswort"].ToString();
                        // The grid is locked while editing because Aendern reads the row through
                        // SelectedRows[0].
                        dgvComputer.Enabled = false;
                        pnlDetails.Enabled = true;
                        return true;
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Computerkonto nicht gefunden!", "Das Computerkonto für " + dgvComputer.SelectedRows[0].Cells[1].Value.ToString() + " wurde nicht mehr gefunden.\r\nMöglicherweise wurde es zwischenzeitlich gelöscht!");
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Prepares the panel for a new account: name and passwords become editable and Aktiv
        /// defaults to checked. Reset stays disabled because a new account has no Hash.
        /// </summary>
        internal void PCDetailsEnabled()
        {
            txtComputername.ReadOnly = false;
            txtPW1.ReadOnly = false;
            txtPW2.ReadOnly = false;
            chkAktiv.Checked = true;
            pnlDetails.Enabled = true;
            txtComputername.Focus();
            chkZugangReset.Enabled = false;

            dgvComputer.ClearSelection();
            dgvComputer.Enabled = false;
        }

        /// <summary>
        /// Clears values and colours only. ReadOnly flags and the delete-link state are left as
        /// they were.
        /// </summary>
        internal void pnlDetailsReset()
        {
            txtComputername.Clear();
            txtComputername.BackColor = Color.White;
            chkAktiv.Checked = false;
            txtZusatz.Clear();
            txtPW1.Clear();
            txtPW1.BackColor = Color.White;
            txtPW2.Clear();
            txtPW2.BackColor = Color.White;
            chkZugangReset.Enabled = false;
            chkZugangReset.Checked = false;
        }

        /// <summary>
        /// The fields are reset before SpeichernSoll is cleared, because the reset itself fires the
        /// change handlers that set the flag.
        /// </summary>
        internal void SpeicherEnde()
        {
            pnlDetailsReset();
            pnlDetails.Enabled = false;
            dgvComputer.Enabled = true;
            SpeichernSoll = false;
        }

        /// <summary>
        /// Creates a new account. A blank name returns false without a message. The name is stored
        /// trimmed and lower-cased, so "PC01 " becomes "pc01".
        /// </summary>
        internal bool Speichern()
        {
            if (txtComputername.Text.Trim() != "")
            {
                string PCName = txtComputername.Text.Trim().ToLower();
                // A password is required for a new account, and both boxes must match after
                // trimming.
                if ((txtPW1.Text.Trim() ?? "") == "")
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Bitte ein Zugangspasswort für die Anmeldung des Computers angeben!");
                    return false;
                }
                else if ((txtPW1.Text.Trim() ?? "") != (txtPW2.Text.Trim() ?? ""))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Die Passwortwiederholung stimmt nicht mit dem Originalpasswort überein!");
                    return false;
                }
                //Prüfen, ob es den Computer schon gibt
                var pa = new System.Collections.Generic.List<MyOleDBParameter>();
                pa.Add(new MyOleDBParameter("Computer", PCName));
                // A parameterized query rejects a name that already exists, using the lower-cased
                // form.
                if (clsSQL.DS_Suchen("tblComputer", "tblComputer_id", "Computer = ?", pa, null, Basisform, true).Rows.Count > 0)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Es gibt in der Datenbank bereits einen Computer \"" + PCName + "\"");
                    return false;
                }
                //Neues Computerkonto erstellen
                Basisform.SStart("erstellen . . .");
                int PCID = -1;
                var pp = new System.Collections.Generic.List<MyOleDBParameter>();
                pp.Add(new MyOleDBParameter("Computer", PCName));
                pp.Add(new MyOleDBParameter("Einmalpasswort", txtPW1.Text.Trim()));
                pp.Add(new MyOleDBParameter("Aktiv", chkAktiv.Checked));
                pp.Add(new MyOleDBParameter("Kommentar", txtZusatz.Text.Trim()));
                try
                {
                    PCID = clsSQL.DS_Neu("tblComputer", pp, Basisform);
                    // The new row shows Angemeldet false, because there is no Hash yet, and
                    // Zugangspasswort true, because a password was required above.
                    dgvComputer.Rows.Add(new object[] { PCID, PCName, chkAktiv.Checked, false, true, txtZusatz.Text.Trim() });
                    dgvComputer.Rows[dgvComputer.RowCount - 1].Selected = true;
                    // The new row is appended and selected, then the grid is re-sorted by name so
                    // the row moves into order.
                    dgvComputer.Sort(dgvComputer.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
                    SpeicherEnde();
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Konto erstellt!", "Erstellen des Computerkontos erfolgreich!");
                    return true;
                }
                catch (Exception ex)
                {
                    // A failure is logged under code 3001 with the tab status, the wait display is
                    // ended and the user is told.
                    clsErrorLog.Fehler(3001, Tabcontainer.Status, "Speichern() (neues Computerkonto mit Einmalpasswort speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 3001!", "Fehler beim Anlegen des Computerkontos.\r\n" + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Updates the selected account after re-reading its Hash and Einmalpasswort. A vanished
        /// record shows a message and returns false.
        /// </summary>
        internal bool Aendern()
        {
            var cff = new System.Collections.Generic.List<MyOleDBParameter>();
            cff.Add(new MyOleDBParameter("tblComputer_id", Convert.ToInt32(dgvComputer.SelectedRows[0].Cells[0].Value)));
            var DT = clsSQL.DS_Suchen("tblComputer", "Hash, Einmalpasswort", "tblComputer_id = ?", cff, null, Basisform, true);
            if (DT.Rows.Count > 0)
            {
                if (chkZugangReset.Checked)
                {
                    // A reset must be confirmed, because it clears the stored Hash and the
                    // computer then has to log in again.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Computerkonto zurücksetzen?", "Sollen die Anmeldeinformationen diese Computers gelöscht werden? Damit muss der Rechner neu angemeldet werden.") == cyvolorResult.No)
                        return false;
                }
                //Update-Statement zusammenstellen
                var pa = new System.Collections.Generic.List<MyOleDBParameter>();
                // The password fields are written only when the account has no Hash, when reset is
                // checked, or when the password box is empty. For example, with a Hash present,
                // reset unchecked and "abc" typed, the password is left unchanged.
                if ((DT.Rows[0]["Hash"].ToString().Trim() ?? "") == "" | chkZugangReset.Checked | (txtPW1.Text.Trim() ?? "") == "")
                {
                    // Only a changed password (trimmed input against the stored value) or a reset
                    // writes. For example, an emptied box with "x" stored leads to the
                    // confirmation below and then stores "".
                    if ((txtPW1.Text.Trim() ?? "") != (DT.Rows[0]["Einmalpasswort"].ToString() ?? "") | chkZugangReset.Checked)
                    {
                        if ((txtPW1.Text.Trim() ?? "") == "")
                        {
                            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - kein Zugangspasswort?", "Soll das Computerkonto ohne Zugangspasswort gespeichert werden? Damit wird dieses Konto nur noch Administratoren für Anmeldungen an der Datenbank zur Verfügung stehen!") == cyvolorResult.No)
                                return false;
                        }
                        else if ((txtPW1.Text.Trim() ?? "") != (txtPW2.Text.Trim() ?? ""))
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Die Passwortwiederholung stimmt nicht mit dem neuen Zugangspasswort überein!");
                            return false;
                        }
                        // The Hash is cleared only on reset; the one-time password is written in
                        // both cases.
                        if (chkZugangReset.Checked)
                            pa.Add(new MyOleDBParameter("Hash", ""));
                        pa.Add(new MyOleDBParameter("Einmalpasswort", txtPW1.Text.Trim()));
                    }
                }
                // Aktiv and Kommentar are always written, even when the password part is skipped.
                pa.Add(new MyOleDBParameter("Aktiv", chkAktiv.Checked));
                pa.Add(new MyOleDBParameter("Kommentar", txtZusatz.Text.Trim()));
                //Datenbankupdate
                Basisform.SStart("ändern . . .");
                try
                {
                    clsSQL.DS_Aendern("tblComputer", Convert.ToInt32(dgvComputer.SelectedRows[0].Cells[0].Value), pa, Basisform);
                    // Updates the grid in place by cell position: 5 Zusatz, 2 Aktiv, 4 the
                    // password flag from txtPW1, and 3 cleared only on reset.
                    dgvComputer.SelectedRows[0].Cells[5].Value = txtZusatz.Text.Trim();
                    dgvComputer.SelectedRows[0].Cells[2].Value = chkAktiv.Checked;
                    if ((txtPW1.Text.Trim() ?? "") != "")
                        dgvComputer.SelectedRows[0].Cells[4].Value = true;
                    else
                        dgvComputer.SelectedRows[0].Cells[4].Value = false;
                    if (chkZugangReset.Checked)
                        dgvComputer.SelectedRows[0].Cells[3].Value = false;
                    SpeicherEnde();
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Konto geändert!", "Änderung des Computerkontos erfolgreich!");
                    return true;
                }
                catch (Exception ex)
                {
                    // Failures are logged under code 3003, the wait display is ended and the user
                    // is told.
                    clsErrorLog.Fehler(3003, Tabcontainer.Status, "Aendern() (Computerkonto ändern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 3003!", "Fehler beim Ändern des Computerkontos.\r\n" + ex.Message);
                    return false;
                }
            }
            else
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Computerkonto nicht gefunden!", "Das Computerkonto für " + dgvComputer.SelectedRows[0].Cells[1].Value.ToString() + " wurde nicht mehr gefunden. Möglicherweise wurde es zwischenzeitlich gelöscht!");
                return false;
            }
        }

        internal bool Loeschen()
        {
            // Deletes only after a Yes answer and with a selected row. The delete takes its ID
            // from CurrentRow and removes that row after the success message.
            if ((dgvComputer.SelectedRows.Count > 0) && Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Konto löschen?", "Soll dieses Computerkonto gelöscht werden?") == cyvolorResult.Yes)
            {
                // Repaints the control after the confirmation dialog closes and before the
                // database call.
                this.Refresh();
                try
                {
                    clsSQL.DS_Loeschen("tblComputer", Convert.ToInt32(dgvComputer.CurrentRow.Cells[0].Value), Basisform);
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Konto gelöscht!", "Löschen des Computerkontos erfolgreich!");
                    dgvComputer.Rows.Remove(dgvComputer.CurrentRow);
                    return true;
                }
                catch (Exception ex)
                {
                    // Delete failures are logged under the same code 3001 used by Speichern.
                    clsErrorLog.Fehler(3001, Tabcontainer.Status, "Loeschen() (Computerkonto löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 3001!", "Fehler beim Löschen des Computerkontos.\r\n" + ex.Message);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Emptying both boxes makes Aendern treat the account as having no access password, which
        /// triggers its confirmation prompt.
        /// </summary>
        private void LlblZugangsPWdel_Click(object sender, EventArgs e)
        {
            txtPW1.Clear();
            txtPW2.Clear();
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            // Shared by both password boxes; they flag changes only while the tab status is
            // "admPCb" or "admPCn".
            if ((Tabcontainer.Status == "admPCb") | (Tabcontainer.Status == "admPCn"))
            {
                SpeichernSoll = true;
            }
        }

        private void chkAktiv_CheckedChanged(object sender, EventArgs e)
        {
            if ((Tabcontainer.Status == "admPCb") | (Tabcontainer.Status == "admPCn"))
            {
                SpeichernSoll = true;
            }
        }

        private void pBoxInfo_Click(object sender, EventArgs e)
        {
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Einmalpasswort", "Dieses Passwort wird einmalig benötigt, um ein Computerkonto durch einen Benutzer zu aktivieren, der nicht Datenbank-Administrator ist.\r\n");
        }

        private void dgvComputer_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key goes through Loeschen, so the user is still asked to confirm.
            if (e.KeyCode == Keys.Delete)
                Loeschen();
        }

        private void txtComputername_TextChanged(object sender, EventArgs e)
        {
            // Unlike the password handler, this sets the flag in any tab status.
            SpeichernSoll = true;
        }

        private void txtZusatz_TextChanged(object sender, EventArgs e)
        {
            SpeichernSoll = true;
        }

        private void pnlPasswort_Paint(object sender, PaintEventArgs e)
        {
            // Draws the border around the password-repeat panel.
            clsGrafik.Rahmen(pnlPasswort, Color.LightSlateGray, e);
        }

        /// <summary>
        /// Checking reset unlocks the password boxes for a new password; unchecking locks them
        /// again. The checkbox is enabled only for accounts with a Hash.
        /// </summary>
        private void chkZugangReset_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZugangReset.Checked)
            {
                txtPW1.BackColor = Color.White;
                txtPW1.ReadOnly = false;
                txtPW2.BackColor = Color.White;
                txtPW2.ReadOnly = false;
            }
            else
            {
                txtPW1.BackColor = Color.LightSteelBlue;
                txtPW1.ReadOnly = true;
                txtPW2.BackColor = Color.LightSteelBlue;
                txtPW2.ReadOnly = true;
            }
        }

        private void dgvComputer_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Aktuelle Zeile und Spalte ermitteln, an der der Mausklick erfolgte
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // Any right-click stores its position, including header clicks with row -1, which
                // the menu handlers then reject.
                dgvComputerSpalte = e.ColumnIndex;
                dgvComputerZeile = e.RowIndex;

                // Only the name (1) and Zusatz (5) cells are selected and painted Navy; the menu's
                // Closed handler restores the colour.
                if (e.RowIndex >= 0 && ((e.ColumnIndex == 1) | (e.ColumnIndex == 5)))
                {
                    dgvComputer.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                    dgvComputer.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Color.Navy;
                }
            }
        }
    }
}
