/*
 * Shows one contact's details in a WinForms user control, with business and private address tabs,
 * a second tab strip with general, list and history pages, and grids for documents, topics, groups
 * and history. The constructor sets neutral defaults, stores the base form and tab container, and
 * then builds the controls. On the first Load only, it picks the file context menu renderer,
 * registers this control's sub-panel list at the front of the container's lists, and takes label
 * texts from the base form. It also uses permission flags to choose whether the business or the
 * private panel is shown. Resize recomputes heights so every tab page fills the control, and
 * splits the free space between documents and remarks, and between topics and groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlPersDetail : UserControl
    {
        /// <summary>
        /// Base form read during Load for the user flags (Benutzer_Redakteur, Benutzer_Intern,
        /// Benutzer_KontaktDetailsPrivat, PrivateIntern) and the ZusatzD and ZusatzP label texts.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Container that receives this control's SubPanelArray at index 0 during the first Load,
        /// after its top panel's sub panels are hidden.
        /// </summary>
        private TabContainer Tabcontainer;
        /// <summary>
        /// Starts empty in the constructor; the same list object is inserted into
        /// Tabcontainer.SubPanelArrays, so later changes to it are visible there too.
        /// </summary>
        internal ArrayList SubPanelArray;
        /// <summary>
        /// Set to -1 by the constructor, the same start value as OrigID.
        /// </summary>
        internal int KontaktID;
        internal string sAccessList;
        internal string Kontaktname;
        internal bool SpeichernSoll;
        internal bool Bool_tblNamenNeu;
        private int OrigID;
        /// <summary>
        /// One-shot guard: the constructor sets it to true and Load clears it first, so the setup
        /// in Load runs only once even if Load fires again.
        /// </summary>
        private bool Initialisieren;
        internal List<MyOleDBParameter> lstParKontakt;
        private DataObject DragDropFile;
        private string DragDropFileFilename;
        /// <summary>
        /// Starts at a fixed 1900 date that Convert.ToDateTime parses from text using the current
        /// culture's date rules.
        /// </summary>
        private DateTime LastSafeAltP;
        private bool Kontaktladen;
        internal TextBox pnlTab_pnlD_txtHomepage;
        internal TextBox pnlTab_pnlD_txtZusatz;
        internal TextBox txtKontaktName;
        internal TextBox txtGeburtstag;
        internal TextBox pnlTab_pnlD_txtAbt;
        internal TextBox pnlTab_pnlD_txtFa;
        internal TextBox pnlTab_pnlD_txtFax;
        internal TextBox txtKontaktAnrede;
        internal Label pnlTab_pnlD_lblTelMobil;
        internal Label pnlTab_pnlD_lblTel;
        internal Label pnlTab_pnlD_lblMail;
        internal Label pnlTab_pnlD_lblFax;
        internal Label pnlTab_pnlD_lblZusatz;
        internal Label pnlTab_pnlD_lblAbt;
        internal Label pnlTab_pnlD_lblFa;
        internal Label pnlTab_pnlD_lblHomepage;
        internal TextBox pnlTab_pnlD_txtPosition;
        internal Label pnlTab_pnlD_lblPosition;
        internal TextBox pnlTab_pnlD_txtOrt;
        internal TextBox pnlTab_pnlD_txtPLZ;
        internal TextBox pnlTab_pnlD_txtStrasseNr;
        internal TextBox pnlTab_pnlD_txtStrasseZusatz;
        internal TextBox pnlTab_pnlD_txtStrasse;
        internal Label pnlTab_pnlD_lblPLZ;
        internal Label pnlTab_pnlD_lblRaum;
        internal Label pnlTab_pnlD_lblStrasse;
        internal TextBox pnlTab_pnlD_txtLand;
        internal Label pnlTab_pnlD_lblLand;
        private Panel pnlTab_pnlD;
        internal Label pnlTab_lblTabreiterD;
        internal Label pnlTab_lblTabreiterP;
        private Panel pnlTab;
        private Panel pnlTab_pnlP;
        internal Label lblOriginal;
        internal Label lblGeaendert;
        internal Label lblErstellt;
        private Label lblLinie3;
        internal TextBox txtBemerkungen;
        internal DataGridView dgvThemen;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        internal Label lblThemen;
        internal Label lblGruppen;
        internal DataGridView dgvGruppen;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        internal Label pnlTab2_lblTabreiterLst;
        internal Label pnlTab2_lblTabreiterAllg;
        private Panel pnlTab2_pnlLst;
        private Panel pnlTab2;
        internal Label lblBemerkungen;
        internal Label pnlTab_pnlD_lblOrt;
        internal TextBox pnlTab_pnlP_txtZusatz;
        internal Label pnlTab_pnlP_lblZusatz;
        internal TextBox pnlTab_pnlP_txtFax;
        internal TextBox pnlTab_pnlP_txtHomepage;
        internal TextBox pnlTab_pnlP_txtLand;
        internal TextBox pnlTab_pnlP_txtOrt;
        internal TextBox pnlTab_pnlP_txtPLZ;
        internal TextBox pnlTab_pnlP_txtStrasseNr;
        internal TextBox pnlTab_pnlP_txtStrasse;
        internal Label pnlTab_pnlP_lblOrt;
        internal Label pnlTab_pnlP_lblLand;
        internal Label pnlTab_pnlP_lblPLZ;
        internal Label pnlTab_pnlP_lblHomepage;
        internal Label pnlTab_pnlP_lblStrasse;
        internal Label pnlTab_pnlP_lblFax;
        internal Label pnlTab_pnlP_lblMail;
        internal Label pnlTab_pnlP_lblTel;
        internal Label pnlTab_pnlP_lblTelMobil;
        private Panel pnlTab2_pnlAllg;
        private PictureBox pBoxFoto;
        internal Label lblDokus;
        internal Label pnlTab2_lblTabreiterHst;
        private Panel pnlTab2_pnlHst;
        private ComboBox pnlTab_pnlD_cboTelMobil;
        private ComboBox pnlTab_pnlD_cboTel;
        private ComboBox pnlTab_pnlD_cboMail;
        private ComboBox pnlTab_pnlP_cboTelMobil;
        private ComboBox pnlTab_pnlP_cboTel;
        private ComboBox pnlTab_pnlP_cboMail;
        internal TextBox pnlTab_pnlP_txtStrasseZusatz;
        internal Label pnlTab_pnlP_lblStrasseZusatz;
        internal DataGridView dgvDokus;
        internal ContextMenuStrip cmsDateiAktionen;
        private ToolStripMenuItem cmsDateiAktionen_Open;
        private ToolStripMenuItem cmsDateiAktionen_Safe;
        private ToolStripMenuItem cmsDateiAktionen_SafeAll;
        internal ToolStripMenuItem cmsDateiAktionen_Sent;
        internal ToolStripMenuItem cmsDateiAktionen_SentAll;
        private FolderBrowserDialog folderBrowserDialog1;
        private SaveFileDialog saveFileDialog1;
        internal DataGridView dgvHistorie;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        internal PictureBox pBoxHistorieNew;
        internal PictureBox pBoxHistorieSafe;
        internal PictureBox pBoxHistorieRefresh;
        internal PictureBox pBoxHistoryChanged;
        private Label z_lblTabreiterAllgemeinH;
        private Label z_lblTabreiterPrivatH;
        private Label z_lblTabreiterGeschaeftH;
        private Label z_lblTabreiterHistorieH;
        private Label z_lblTabreiterThemenH;
        private Label z_lblTabreiterPrivatV;
        private Label z_lblTabreiterGeschaeftV;
        private Label z_lblTabreiterHistorieV;
        private Label z_lblTabreiterThemenV;
        private Label z_lblTabreiterAllgemeinV;
        private PictureBox pnlTab_pnlD_pBoxMail;
        private PictureBox pnlTab_pnlP_pBoxMail;
        internal Label lblDSLog;
        internal PictureBox pBoxFavorit;
        internal PictureBox pBoxLocked;
        internal PictureBox pBoxHistorieLocked;
        internal Label lblLocked;
        internal PictureBox pBoxOriginal;
        private PictureBox pBoxDSLog;
        private PictureBox pnlTab_pnlD_pBoxCopyTel;
        private PictureBox pnlTab_pnlD_pBoxCopyMobil;
        private PictureBox pnlTab_pnlD_pBoxCopyMail;
        private PictureBox pnlTab_pnlP_pBoxCopyMail;
        private PictureBox pnlTab_pnlP_pBoxCopyMobil;
        private PictureBox pnlTab_pnlP_pBoxCopyTel;
        private Label pnlTab2_pnlAllg_RahmenRechts;
        private Label pnlTab2_pnlAllg_RahmenLinks;
        private Label pnlTab2_pnlAllg_RahmenUnten;
        private Label pnlTab2_Grundlinie;
        private Label pnlTab2_pnlLst_RahmenUnten;
        private Label pnlTab2_pnlLst_RahmenRechts;
        private Label pnlTab2_pnlLst_RahmenLinks;
        private Label pnlTab2_pnlHst_RahmenUnten;
        private Label pnlTab2_pnlHst_RahmenRechts;
        private Label pnlTab2_pnlHst_RahmenLinks;
        private Label pnlTab_Grundlinie;
        private Label pnlTab_pnlD_RahmenUnten;
        private Label pnlTab_pnlD_RahmenRechts;
        private Label pnlTab_pnlD_RahmenLinks;
        private Label pnlTab_pnlP_RahmenRechts;
        private Label pnlTab_pnlP_RahmenLinks;
        private Label pnlTab_pnlP_RahmenUnten;
        private GroupBox pnlTab_pnlP_grpUnten;
        private GroupBox pnlTab_pnlD_grpUnten;
        private DataGridViewTextBoxColumn dgvHistorie_colText;
        private DataGridViewImageColumn dgvHistorie_colEdit;
        private DataGridViewImageColumn dgvHistorie_colDel;
        private Label z_lbl_pBoxUserGroupsH;
        private Label z_lbl_pBoxUserGroupsV;
        internal PictureBox pBox_Secure;
        internal ToolStripMenuItem cmsDateiAktionen_Eigenschaften;
        private DataGridViewTextBoxColumn dgvDokus_colID;
        private DataGridViewImageColumn dgvDokus_colIco;
        private DataGridViewLinkColumn dgvDokus_colName;
        private DataGridViewTextBoxColumn dgvDokus_colPfad;
        private DataGridViewTextBoxColumn dgvDokus_colACL;
        private DataGridViewImageColumn dgvDokus_colGo;
        /// <summary>
        /// All fields get their defaults before InitializeComponent creates the controls, so any
        /// handler raised while the controls are built already sees these values.
        /// </summary>
        public pnlPersDetail(frmBase basisform, TabContainer tabcontainer)
        {
            this.Tabcontainer = tabcontainer;
            this.SubPanelArray = new ArrayList();
            this.KontaktID = -1;
            this.sAccessList = "";
            this.Kontaktname = "";
            this.OrigID = -1;
            this.Initialisieren = true;
            this.DragDropFileFilename = "";
            this.LastSafeAltP = Convert.ToDateTime("01.01.1900 00:00:00");
            this.Kontaktladen = true;
            this.Basisform = basisform;
            InitializeComponent();
        }

        private void pnlPersDetail_Load(object sender, EventArgs e)
        {
            // Checking and clearing the flag at the top keeps a repeated Load from inserting
            // SubPanelArray into the container a second time.
            if (this.Initialisieren)
            {
                this.Initialisieren = false;
                // Editors and ordinary users get different renderers for the file actions context
                // menu; the rest of the setup does not depend on this choice.
                if (this.Basisform.Benutzer_Redakteur)
                {
                    this.cmsDateiAktionen.Renderer = new KontextMenueStrip_DateienRendererRedakteur();
                }
                else
                {
                    this.cmsDateiAktionen.Renderer = new KontextMenueStrip_DateienRendererUser();
                }
                // The container's current top sub panels are hidden before this control's list is
                // put in front, at index 0, so this control's sub panels take the first position.
                this.Tabcontainer.HideTopPanelSubPanels();
                this.Tabcontainer.SubPanelArrays.Insert(0, this.SubPanelArray);
                // Lets long history texts break onto several lines inside a cell instead of being
                // cut off.
                this.dgvHistorie.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // The base form supplies the caption text, and a colon is appended, e.g. a ZusatzD
                // of "Zusatz" gives "Zusatz:".
                this.pnlTab_pnlD_lblZusatz.Text = this.Basisform.ZusatzD + ":";
                this.pnlTab_pnlP_lblZusatz.Text = this.Basisform.ZusatzP + ":";
                // Case table: with PrivateIntern set, a non-internal user sees only the business
                // panel, and the private tab header is hidden; an internal user gets no change
                // from this method. Without PrivateIntern, users with the private-details flag
                // start on the private panel and all others start on the business panel. The Tag
                // set to true marks the tab header that is active.
                if (this.Basisform.PrivateIntern)
                {
                    if (!this.Basisform.Benutzer_Intern)
                    {
                        this.pnlTab_lblTabreiterD.Tag = true;
                        this.pnlTab_lblTabreiterP.Tag = false;
                        this.pnlTab_pnlD.Visible = true;
                        this.pnlTab_pnlP.Visible = false;
                        // Only this branch hides the private tab header completely; in the other
                        // branches the header stays visible and only the panels switch.
                        this.pnlTab_lblTabreiterP.Visible = false;
                        return;
                    }
                }
                else
                {
                    // The business tab header is not hidden here, so the user can still switch
                    // tabs; only the starting panel differs.
                    if (this.Basisform.Benutzer_KontaktDetailsPrivat)
                    {
                        this.pnlTab_lblTabreiterD.Tag = false;
                        this.pnlTab_lblTabreiterP.Tag = true;
                        this.pnlTab_pnlP.Visible = true;
                        this.pnlTab_pnlD.Visible = false;
                        return;
                    }
                    this.pnlTab_lblTabreiterD.Tag = true;
                    this.pnlTab_lblTabreiterP.Tag = false;
                    this.pnlTab_pnlD.Visible = true;
                    this.pnlTab_pnlP.Visible = false;
                }
            }
        }

        /// <summary>
        /// Every size below is derived from the control's current Height, so the layout follows the
        /// control as it grows or shrinks.
        /// </summary>
        private void pnlPersDetail_Resize(object sender, EventArgs e)
        {
            // All five tab pages get the control height minus 118 px; for example, a Height of 600
            // gives pages that are 482 px high.
            this.pnlTab2_pnlHst.Height = base.Height - 118;
            this.pnlTab2_pnlAllg.Height = base.Height - 118;
            this.pnlTab2_pnlLst.Height = base.Height - 118;
            this.pnlTab_pnlP.Height = base.Height - 118;
            // Keeps the bottom of the group box 15 px above the bottom of its panel, whatever the
            // group box's Top is.
            this.pnlTab_pnlP_grpUnten.Height = this.pnlTab_pnlP.Height - (this.pnlTab_pnlP_grpUnten.Top + 15);
            this.pnlTab_pnlD.Height = base.Height - 118;
            this.pnlTab_pnlD_grpUnten.Height = this.pnlTab_pnlD.Height - (this.pnlTab_pnlD_grpUnten.Top + 15);
            // Common bottom line for the grids, 12 px higher than the page bottom; for a Height of
            // 600 it is 470.
            int num = base.Height - 130;
            this.dgvHistorie.Height = num - this.dgvHistorie.Top;
            // Documents and remarks share the space below dgvDokus.Top, less a 50 px gap. With a
            // num of 470 and a Top of 100: 370 - 50 = 320, giving 160 px each. Integer division
            // drops an odd pixel.
            int num2 = num - this.dgvDokus.Top;
            this.dgvDokus.Height = (num2 - 50) / 2;
            // The remarks label sits 20 px below the documents grid, and the text box sits 1 px
            // below the label, so both move when the grid height changes.
            this.lblBemerkungen.Top = this.dgvDokus.Top + this.dgvDokus.Height + 20;
            this.txtBemerkungen.Top = this.lblBemerkungen.Top + this.lblBemerkungen.Height + 1;
            this.txtBemerkungen.Height = (num2 - 50) / 2;
            // num2 is reused for the right column: topics and groups share the space below
            // dgvThemen.Top, less a 40 px gap. With a Top of 100: (370 - 40) / 2 = 165 each.
            num2 = num - this.dgvThemen.Top;
            this.dgvThemen.Height = (num2 - 40) / 2;
            // The groups grid starts 40 px below the topics grid (100 + 165 + 40 = 305 in the
            // example), and its label is placed 31 px above it.
            this.dgvGruppen.Top = this.dgvThemen.Top + this.dgvThemen.Height + 40;
            this.lblGruppen.Top = this.dgvGruppen.Top - 31;
            this.dgvGruppen.Height = (num2 - 40) / 2;
            // Both tab strips are repainted right after all heights are set, so the new layout is
            // drawn at once.
            this.pnlTab.Refresh();
            this.pnlTab2.Refresh();
        }
    }
}
