/*
 * This user control holds three administration panels: general settings, a category grid, and a
 * file and index view. Each is sized to fill the whole control. The constructor stores the parent
 * form and the tab container. Load then runs a one-time setup that assigns menu renderers, sizes
 * the header labels and registers SubPanelArray with the container. pnlAllgemein_Laden fills the
 * general settings from the first row of tblSpecial and works out which controls are enabled.
 * SpeichernSoll tracks unsaved changes: change handlers set it, and loading or resetting clears
 * it. pnlAdminDB_Schliessen undoes the registration and removes the control.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlAdminDB : UserControl
    {
        /// <summary>
        /// Parent form. It measures label text (StringSize), draws owner-drawn combo box items
        /// (cboDraw), and hosts the sub panels in pnlBase. It also supplies the user's group and
        /// internal flag and the default texts for the two extra person fields.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Tab container. Load registers SubPanelArray with it, and pnlAdminDB_Schliessen
        /// unregisters that list and removes this control from its Controls.
        /// </summary>
        private TabContainer Tabcontainer;
        private MyTrioItem Quelle;
        private DataGridViewCell DropCell;
        private bool pnlKat_pnlKat_dgvKatKatScroll;
        private Point pnlNewPosition;
        private Panel ScrollPanel;
        private IContainer components;
        private Label pnlAllgemein_pnlPersonenfelder_lblPersonenfelder;
        internal TextBox pnlAllgemein_pnlPersonenfelder_txtZusatzP;
        internal TextBox pnlAllgemein_pnlPersonenfelder_txtZusatzD;
        internal TextBox pnlAllgemein_pnlMailInfo_txtDaSi;
        private Label pnlAllgemein_pnlMailInfo_lblMailInfo;
        private Label pnlAllgemein_pnlPersonenfelder_lblZusatz2;
        private Label pnlAllgemein_pnlDaSi_lblDaSi;
        private Label pnlAllgemein_pnlPersonenfelder_lblZusatz1;
        internal TextBox pnlAllgemein_pnlMailInfo_txtDSDel;
        internal TextBox pnlAllgemein_pnlMailInfo_txtDSNeu;
        private Label pnlAllgemein_pnlMailInfo_lblDSNeu;
        internal TextBox pnlAllgemein_pnlMailInfo_txtDSAlt;
        private Label pnlAllgemein_pnlMailInfo_lblDSAlt;
        private Label pnlAllgemein_pnlMailInfo_lblDSDel;
        internal Panel pnlAllgemein;
        private Panel pnlAllgemein_pnlMailInfo;
        private Label pnlAllgemein_pnlMultiuser_lblMultiuser;
        private Panel pnlAllgemein_pnlMultiuser;
        private Panel pnlDaSi;
        private ToolTip toolTip1;
        private Panel pnlAllgemein_pnlPersonenfelder;
        private Label pnlAllgemein_pnlExport_lblExport;
        private Panel pnlAllgemein_pnlExport;
        internal Panel pnlKat;
        internal Panel pnlDatIndex;
        private FolderBrowserDialog folderBrowserDialog1;
        private Timer timer_dgvKatScroll;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewImageColumn dataGridViewImageColumn5;
        private DataGridViewImageColumn dataGridViewImageColumn6;
        private Label pnlKat_dgvKat_lblMove;
        private DataGridViewImageColumn dataGridViewImageColumn7;
        private DataGridViewImageColumn dataGridViewImageColumn8;
        internal DataGridView pnlKat_dgvKat;
        private Label pnlKat_lblKatMoveTip;
        private TextBox pnlKat_dgvKat_pnlNew_txtName;
        private Panel pnlKat_dgvKat_pnlNew_pnlTop;
        private PictureBox pnlKat_dgvKat_pnlNew_pBoxTop;
        private Label pnlKat_dgvKat_pnlNew_lblTop;
        private PictureBox pnlKat_dgvKat_pnlNew_pBoxClose;
        private Label pnlKat_dgvKat_pnlNew_Linie;
        internal Timer TimerAuf;
        internal Timer TimerZu;
        private Panel pnlKat_dgvKat_pnlMove;
        private PictureBox pnlKat_dgvKat_pBoxMove;
        internal Panel pnlKat_dgvKat_pnlNew;
        private MenuStrip pnlAllgemein_msButtons;
        private ToolStripMenuItem pnlAllgemein_tsiReset;
        private ToolStripMenuItem pnlAllgemein_tsiGo;
        private MenuStrip pnlKat_dgvKat_pnlNew_ms;
        private ToolStripMenuItem pnlKat_dgvKat_pnlNew_cmdGo;
        private CheckBox pnlAllgemein_pnlMailInfo_chkDSInfo;
        private CheckBox pnlAllgemein_pnlMailInfo_chkMailInfo;
        private CheckBox pnlAllgemein_pnlMailInfo_chkDSNeuThema;
        private CheckBox pnlAllgemein_pnlMailInfo_chkDSAltThema;
        private CheckBox pnlAllgemein_pnlMailInfo_chkDSDelThema;
        private CheckBox pnlAllgemein_pnlExport_chkExport;
        internal CheckBox pnlAllgemein_pnlMultiuser_chkSingleUser;
        private MenuStrip pnlDatIndex_msDateiButtons;
        private ToolStripMenuItem pnlDatIndex_tsiDatExport;
        private ToolStripMenuItem pnlDatIndex_tsiDatImport;
        private Panel pnlDatIndex_pnlDateien;
        private Label pnlDatIndex_lblDateien;
        private Label pnlDatIndex_lblIndex;
        private Panel pnlDatIndex_pnlIndex;
        internal TextBox pnlDatIndex_txtIndexEdit;
        internal TextBox pnlDatIndex_txtIndexSuche;
        private ListBox pnlDatIndex_lstIndexSuche;
        private MenuStrip pnlDatIndex_msIndexButtons;
        private ToolStripMenuItem pnlDatIndex_tsiIndexEdit;
        private ToolStripMenuItem pnlDatIndex_tsiIndexDel;
        private PictureBox pnlDatIndex_pBoxPfeilUnten;
        private PictureBox pnlDatIndex_pBoxPfeilOben;
        private Label pnlDatIndex_lblDateiAuswahl;
        private Label pnlDatIndex_LinieUnten;
        private Label pnlDatIndex_lblDateiWaisen;
        private Label pnlDatIndex_LinieUnten2;
        private PictureBox pnlKat_pBoxKat1Neu;
        private CheckBox pnlDatIndex_dgvDateien_chkAlle;
        private ToolStripMenuItem pnlKat_dgvKat_pnlNew_cmdExit;
        internal CheckBox pnlAllgemein_pnlMultiuser_chkNoPCKonten;
        private CheckBox pnlAllgemein_pnlMailInfo_chkDSNummer;
        private Label pnlAllgemein_pnlDBZusatz_lblZusatz;
        private Panel pnlAllgemein_pnlDBZusatz;
        internal TextBox pnlAllgemein_pnlDBZusatz_txtZusatz;
        private Label pnlAllgemein_pnlDaSi_lblSuchen;
        private Label pnlDatIndex_LinieV;
        internal CheckBox pnlAllgemein_pnlMultiuser_chkPrivatIntern;
        internal CheckBox pnlAllgemein_pnlMultiuser_chkMessi;
        private Label pnlAllgemein_pnlMultiuser_RahmenLinks;
        private Label pnlAllgemein_pnlMultiuser_RahmenOben;
        private Label pnlAllgemein_pnlMultiuser_RahmenRechts;
        private Label pnlAllgemein_pnlDBZusatz_RahmenRechts;
        private Label pnlAllgemein_pnlDBZusatz_RahmenLinks;
        private Label pnlAllgemein_pnlExport_RahmenRechts;
        private Label pnlAllgemein_pnlExport_RahmenLinks;
        private Label pnlDaSi_RahmenRechts;
        private Label pnlDaSi_RahmenLinks;
        private Label pnlAllgemein_pnlMultiuser_RahmenUnten;
        private Label pnlAllgemein_pnlMailInfo_RahmenUnten;
        private Label pnlAllgemein_pnlMailInfo_RahmenRechts;
        private Label pnlAllgemein_pnlMailInfo_RahmenOben;
        private Label pnlAllgemein_pnlMailInfo_RahmenLinks;
        private Label pnlAllgemein_pnlPersonenfelder_RahmenRechts;
        private Label pnlAllgemein_pnlPersonenfelder_RahmenLinks;
        private Label pnlAllgemein_pnlDBZusatz_RahmenUnten;
        private Label pnlAllgemein_pnlDBZusatz_RahmenOben;
        private Label pnlAllgemein_pnlExport_RahmenUnten;
        private Label pnlAllgemein_pnlExport_RahmenOben;
        private Label pnlDaSi_RahmenUnten;
        private Label pnlDaSi_RahmenOben;
        private Label pnlAllgemein_pnlPersonenfelder_RahmenUnten;
        private Label pnlAllgemein_pnlPersonenfelder_RahmenOben;
        private Label pnlDatIndex_pnlDateien_RahmenLinks;
        private Label pnlDatIndex_pnlDateien_RahmenRechts;
        private Label pnlDatIndex_pnlIndex_RahmenLinks;
        private Label pnlDatIndex_pnlIndex_RahmenRechts;
        private Label pnlDatIndex_pnlDateien_RahmenUnten;
        private Label pnlDatIndex_pnlDateien_RahmenOben;
        private Label pnlDatIndex_pnlIndex_RahmenUnten;
        private Label pnlDatIndex_pnlIndex_RahmenOben;
        internal CheckBox chkDBLocked;
        internal DataGridView pnlDatIndex_dgvDateien;
        internal TextBox pnlAllgemein_pnlDBZusatz_txtCyvolor;
        private DataGridViewTextBoxColumn pnlDatIndex_dgvDateien_colID;
        private DataGridViewTextBoxColumn pnlDatIndex_dgvDateien_colMB;
        private DataGridViewCheckBoxColumn pnlDatIndex_dgvDateien_colChk;
        private DataGridViewImageColumn pnlDatIndex_dgvDateien_colIcon;
        private DataGridViewLinkColumn pnlDatIndex_dgvDateien_colFiles;
        private DataGridViewTextBoxColumn pnlDatIndex_dgvDateien_colSize;
        private DataGridViewTextBoxColumn pnlDatIndex_dgvDateien_colDatensaetze;
        private DataGridViewImageColumn pnlDatIndex_dgvDateien_colEdit;
        private DataGridViewImageColumn pnlDatIndex_dgvDateien_colSubst;
        private DataGridViewImageColumn pnlDatIndex_dgvDateien_colDel;
        private DataGridViewTextBoxColumn pnlKat_dgvKat_colK1;
        private DataGridViewImageColumn pnlKat_dbvKat_colK1C;
        private DataGridViewImageColumn pnlKat_dgvKat_colK1N;
        private DataGridViewImageColumn pnlKat_dgvKat_colK1D;
        private DataGridViewTextBoxColumn pnlKat_dgvKat_colK2;
        private DataGridViewImageColumn pnlKat_dgvKat_colK2C;
        private DataGridViewImageColumn pnlKat_dgvKat_colK2N;
        private DataGridViewImageColumn pnlKat_dgvKat_colK2D;
        private DataGridViewTextBoxColumn pnlKat_dgvKat_colK3;
        private DataGridViewImageColumn pnlKat_dgvKat_colK3C;
        private DataGridViewImageColumn pnlKat_dgvKat_colK3D;
        private Label pnlDatIndex_lblDelDS;
        private Panel pnlDatIndex_pnlDelDS;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private MenuStrip pnlDatIndex_msDelDS;
        private ToolStripMenuItem pnlDatIndex_tsiDelDS;
        private PictureBox pnlDatIndex_pBoxInfoDel;
        private Label pnlDatIndex_lblGrpSuche;
        private Panel pnlDatIndex_pnlGrpSuche;
        private PictureBox pnlDatIndex_pBoxInfoGrpSuche;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private MenuStrip pnlDatIndex_msGrpSuche;
        private ToolStripMenuItem pnlDatIndex_tsiGrpSuche;
        private ToolStripMenuItem pnlDatIndex_tsiIntegritaet;

        /// <summary>
        /// InitializeComponent must run first, because the Mono check below changes a column that
        /// the designer code creates.
        /// </summary>
        public pnlAdminDB(frmBase basisform, TabContainer tabcontainer)
        {
            InitializeComponent();
            // Mono ticks a check box cell on a click on the box itself even outside edit mode, on top of the
            // CellClick toggle; read-only there, only CellClick toggles it, as on Windows.
            if (Type.GetType("Mono.Runtime") != null) pnlDatIndex_dgvDateien_colChk.ReadOnly = true;
            // These two references are needed by Load, the layout code and Schliessen, so they
            // must be set before the control is shown.
            Basisform = basisform;
            Tabcontainer = tabcontainer;
        }

        /// <summary>
        /// Sub panels owned by this control. Load inserts this same list instance into
        /// Tabcontainer.SubPanelArrays, and Schliessen removes it by reference. Replacing the list
        /// in the field after Load would leave the registered list behind when the control closes.
        /// Every element must be a UserControl, or the foreach cast in Schliessen throws.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();

        private bool KategorieIst = true;
        private string KategorieGruppe = "";

        private string tblK1_Name = "";
        private string tblK1_NamensFeld = "";

        private string tblK2_Name = "";
        private string tblK2_IdFeld = "";
        private string tblK2_NamensFeld = "";
        private string tblK2_tblK1_IdFeld = "";

        private string tblK3_Name = "";
        private string tblK3_IdFeld = "";
        private string tblK3_NamensFeld = "";
        private string tblK3_tblK2_IdFeld = "";

        private int pnlKat_pnlKat_dgvKatKat_ColSource = -1;

        private bool bolDateilisteStatistik = true;

        /// <summary>
        /// The Bitmap constructor makes a new image from the Blind_14 resource, so this field owns
        /// its own copy.
        /// </summary>
        private Bitmap Blank = new Bitmap(Properties.Resources.Blind_14);

        /// <summary>
        /// Guard so the setup in Load runs only once for this control. A second pass would insert
        /// SubPanelArray into the container a second time, and Schliessen removes only one entry.
        /// </summary>
        bool Initialisieren = true;

        private void pnlAdminDB_Load(object sender, System.EventArgs e)
        {
            if (Initialisieren)
            {
                // Renderers are assigned in code rather than in the designer. The new-category
                // panel uses the dark renderer and every other menu strip uses the standard one.
                pnlAllgemein_msButtons.Renderer = new ButtonToolStripRendererStandard();
                Tabcontainer.HideTopPanelSubPanels();
                // Index 0 puts this control's list ahead of all lists registered before it.
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);
                pnlKat_dgvKat_pnlNew_ms.Renderer = new ButtonToolStripRendererDark();
                pnlDatIndex_msDateiButtons.Renderer = new ButtonToolStripRendererStandard();
                pnlDatIndex_msIndexButtons.Renderer = new ButtonToolStripRendererStandard();
                pnlDatIndex_msDelDS.Renderer = new ButtonToolStripRendererStandard();
                pnlDatIndex_msGrpSuche.Renderer = new ButtonToolStripRendererStandard();

                // Each header label is widened to the size Basisform.StringSize returns for it, so
                // the header fits its text. This runs only once, so later changes to a label's
                // text are not resized here.
                pnlAllgemein_pnlMultiuser_lblMultiuser.Width = Basisform.StringSize(pnlAllgemein_pnlMultiuser_lblMultiuser);
                pnlAllgemein_pnlMailInfo_lblMailInfo.Width = Basisform.StringSize(pnlAllgemein_pnlMailInfo_lblMailInfo);
                pnlAllgemein_pnlDBZusatz_lblZusatz.Width = Basisform.StringSize(pnlAllgemein_pnlDBZusatz_lblZusatz);
                pnlAllgemein_pnlPersonenfelder_lblPersonenfelder.Width = Basisform.StringSize(pnlAllgemein_pnlPersonenfelder_lblPersonenfelder);
                pnlAllgemein_pnlExport_lblExport.Width = Basisform.StringSize(pnlAllgemein_pnlExport_lblExport);
                pnlAllgemein_pnlDaSi_lblDaSi.Width = Basisform.StringSize(pnlAllgemein_pnlDaSi_lblDaSi);
                pnlDatIndex_lblDateien.Width = Basisform.StringSize(pnlDatIndex_lblDateien);
                pnlDatIndex_lblIndex.Width = Basisform.StringSize(pnlDatIndex_lblIndex);
                pnlDatIndex_lblDelDS.Width = Basisform.StringSize(pnlDatIndex_lblDelDS);
                pnlDatIndex_lblGrpSuche.Width = Basisform.StringSize(pnlDatIndex_lblGrpSuche);

                // Cleared only after every step above has run, so any later Load event skips the
                // whole block.
                Initialisieren = false;
            }
        }

        /// <summary>
        /// Each of the three panels takes the full size of the control, and the inner lists take
        /// their heights from their panels with fixed margins. The order matters: the files grid
        /// uses the height of pnlDatIndex_pnlDateien, so that panel must be sized first. Example
        /// for a control height of 600: pnlKat_dgvKat gets 518, pnlDatIndex_pnlDateien 430 and the
        /// files grid 320, pnlDatIndex_pnlIndex 530 and the index list 329.
        /// </summary>
        private void pnlAdminDB_Resize(object sender, System.EventArgs e)
        {
            pnlAllgemein.Size = Size;
            // Layout of the category grid is suspended while its panel and its own height change,
            // then resumed once both values are set.
            pnlKat_dgvKat.SuspendLayout();
            pnlKat.Size = Size;
            pnlKat_dgvKat.Height = pnlKat.Height - 82;
            pnlKat_dgvKat.ResumeLayout();
            pnlDatIndex.Size = Size;

            pnlDatIndex_pnlDateien.Height = Height - 170;
            pnlDatIndex_dgvDateien.Height = pnlDatIndex_pnlDateien.Height - 110;

            pnlDatIndex_pnlIndex.Height = Height - 70;
            pnlDatIndex_lstIndexSuche.Height = pnlDatIndex_pnlIndex.Height - 201;

            // Height of one header row: the measured text height plus 4 pixels above and 4 below.
            // With a text height of 15 this gives 23. The header font of the files grid is used
            // for both grids below.
            int iTxtHeight = TextRenderer.MeasureText("AAA", pnlDatIndex_dgvDateien.ColumnHeadersDefaultCellStyle.Font).Height + 4 + 4;  // 4+4 für Rand oben und unten
            // Centres the select-all check box vertically in the header row. Example: iTxtHeight
            // 23 and check box height 14 give a top of grid top + 11 − 7 = grid top + 4.
            // Horizontally it is centred on a point 17 pixels right of the grid's left edge.
            pnlDatIndex_dgvDateien_chkAlle.Top = pnlDatIndex_dgvDateien.Top + (iTxtHeight / 2) - (pnlDatIndex_dgvDateien_chkAlle.Height / 2);
            pnlDatIndex_dgvDateien_chkAlle.Left = pnlDatIndex_dgvDateien.Left + 17 - (pnlDatIndex_dgvDateien_chkAlle.Width / 2);

            // Same placement for the new-category picture box over the category grid's header:
            // vertically centred on the header row and horizontally on x = 17 from the grid's left
            // edge.
            pnlKat_pBoxKat1Neu.Top = pnlKat_dgvKat.Top + (iTxtHeight / 2) - (pnlKat_pBoxKat1Neu.Height / 2);
            pnlKat_pBoxKat1Neu.Left = pnlKat_dgvKat.Left + 17 - (pnlKat_pBoxKat1Neu.Width / 2);
        }

        /// <summary>
        /// Removes each sub panel from Basisform.pnlBase, unregisters SubPanelArray from the tab
        /// container, and finally removes this control. The list itself is not cleared, so its
        /// panels stay referenced by this control after closing.
        /// </summary>
        internal void pnlAdminDB_Schliessen()
        {
            foreach (UserControl SubPanel in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(SubPanel);
            }
            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
            Tabcontainer.Controls.Remove(this);
        }

        private void pnlAllgemein_pnlMailInfo_Paint(object sender, PaintEventArgs e)
        {
            // Redrawn on every paint of the mail panel, so the separator stays 7 pixels above the
            // "new record" subject label even if that label moves. The line starts at x = 15, is
            // 631 pixels long and is light slate grey.
            clsGrafik.LinieH(new Point(15, pnlAllgemein_pnlMailInfo_lblDSNeu.Top - 7), 631, e, true, true, Color.LightSlateGray);
        }

        /// <summary>
        /// Shared change handler for the general check boxes. Any change marks the settings as
        /// unsaved.
        /// </summary>
        private void pnlAllgemein_Checkboxes_Change(object sender, System.EventArgs e)
        {
            SpeichernSoll = true;
        }

        /// <summary>
        /// Owner-draw handler for combo boxes. The drawing itself is done by the parent form's
        /// cboDraw with the sending combo box.
        /// </summary>
        private void cboDraw(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            Basisform.cboDraw(cbo, e);
        }

        /// <summary>
        /// The item's Tag is set to true when a mouse button goes down on it and back to false in
        /// MouseUp below, so Tag is true only between press and release.
        /// </summary>
        private void msButtons_Button_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }

        private void msButtons_Button_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        /// <summary>
        /// Fills the general settings from tblSpecial, using only the first row that
        /// clsDataSet.Suchen returns with empty filter arguments. If the result is null or empty,
        /// nothing is changed and SpeichernSoll keeps its value. The boolean columns go through
        /// Convert.ToBoolean, which throws on DBNull, so they must hold values.
        /// </summary>
        internal void pnlAllgemein_Laden()
        {
            DataRow[] drM = clsDataSet.Suchen("tblSpecial", "", "", Basisform);

            if (drM != null && drM.Length > 0)
            {
                // When single-user mode is stored, PrivatIntern is unchecked here. Otherwise it
                // follows its own column.
                if (Convert.ToBoolean(drM[0]["SingleUser"]) == true)
                {
                    pnlAllgemein_pnlMultiuser_chkSingleUser.Checked = true;
                    pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked = false;
                }
                else
                {
                    pnlAllgemein_pnlMultiuser_chkSingleUser.Checked = false;
                    if (Convert.ToBoolean(drM[0]["PrivatIntern"]) == true)
                    {
                        pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked = true;
                    }
                    else
                    {
                        pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked = false;
                    }
                }
                // Only users flagged as internal may change PrivatIntern, so for everyone else the
                // check box is disabled.
                if (Basisform.Benutzer_Intern == false)
                {
                    pnlAllgemein_pnlMultiuser_chkPrivatIntern.Enabled = false;
                }
                if (Convert.ToBoolean(drM[0]["NoPCKonten"]) == true)
                {
                    pnlAllgemein_pnlMultiuser_chkNoPCKonten.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMultiuser_chkNoPCKonten.Checked = false;
                }

                if (Convert.ToBoolean(drM[0]["Messi"]) == true)
                {
                    pnlAllgemein_pnlMultiuser_chkMessi.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMultiuser_chkMessi.Checked = false;
                }

                // Only users in group 1 may switch single-user mode and NoPCKonten. For all other
                // groups both check boxes are disabled, whatever their stored value.
                if (Basisform.Benutzer_Gruppe != 1)
                {
                    pnlAllgemein_pnlMultiuser_chkSingleUser.Enabled = false;
                    pnlAllgemein_pnlMultiuser_chkNoPCKonten.Enabled = false;
                }
                else
                {
                    pnlAllgemein_pnlMultiuser_chkSingleUser.Enabled = true;
                    pnlAllgemein_pnlMultiuser_chkNoPCKonten.Enabled = true;
                }

                if (Convert.ToBoolean(drM[0]["DSChangeInfo"]) == true)
                {
                    pnlAllgemein_pnlMailInfo_chkDSInfo.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMailInfo_chkDSInfo.Checked = false;
                }
                if (Convert.ToBoolean(drM[0]["MailInfo"]) == true)
                {
                    pnlAllgemein_pnlMailInfo_chkMailInfo.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMailInfo_chkMailInfo.Checked = false;
                }
                if (Convert.ToBoolean(drM[0]["MailDSNummer"]) == true)
                {
                    pnlAllgemein_pnlMailInfo_chkDSNummer.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMailInfo_chkDSNummer.Checked = false;
                }

                // PrivatIntern is set again straight from its column, regardless of SingleUser.
                // Its final check state therefore always equals the stored value, including in the
                // single-user case above.
                if (Convert.ToBoolean(drM[0]["PrivatIntern"]) == true)
                {
                    pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMultiuser_chkPrivatIntern.Checked = false;
                }
                if (Basisform.Benutzer_Intern == false)
                {
                    pnlAllgemein_pnlMultiuser_chkPrivatIntern.Enabled = false;
                }
                pnlAllgemein_pnlMailInfo_txtDSNeu.Text = drM[0]["MailBetreffN"].ToString();
                if (Convert.ToBoolean(drM[0]["MailBetreffNThema"]) == true)
                {
                    pnlAllgemein_pnlMailInfo_chkDSNeuThema.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMailInfo_chkDSNeuThema.Checked = false;
                }

                pnlAllgemein_pnlMailInfo_txtDSAlt.Text = drM[0]["MailBetreffC"].ToString();
                if (Convert.ToBoolean(drM[0]["MailBetreffCThema"]) == true)
                {
                    pnlAllgemein_pnlMailInfo_chkDSAltThema.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMailInfo_chkDSAltThema.Checked = false;
                }

                pnlAllgemein_pnlMailInfo_txtDSDel.Text = drM[0]["MailBetreffD"].ToString();
                if (Convert.ToBoolean(drM[0]["MailBetreffDThema"]) == true)
                {
                    pnlAllgemein_pnlMailInfo_chkDSDelThema.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlMailInfo_chkDSDelThema.Checked = false;
                }

                // The enabled state cascades. In single-user mode the whole mail section and Messi
                // are disabled, and Messi is unchecked. Otherwise Messi follows its column and
                // DSInfo is enabled. MailInfo is enabled only when DSInfo is checked, and the
                // number and subject fields only when MailInfo is checked as well. Example: with
                // DSInfo checked and MailInfo unchecked, MailInfo is enabled, while the number and
                // subject fields keep whatever Enabled state they already had.
                if (pnlAllgemein_pnlMultiuser_chkSingleUser.Checked == true)
                {
                    pnlAllgemein_pnlMailInfo_chkDSInfo.Enabled = false;
                    pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = false;
                    pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = false;

                    pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = false;
                    pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = false;

                    pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = false;
                    pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = false;

                    pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = false;
                    pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = false;

                    pnlAllgemein_pnlMultiuser_chkMessi.Enabled = false;
                    pnlAllgemein_pnlMultiuser_chkMessi.Checked = false;
                }
                else
                {
                    pnlAllgemein_pnlMultiuser_chkMessi.Checked = Convert.ToBoolean(drM[0]["Messi"]);

                    pnlAllgemein_pnlMailInfo_chkDSInfo.Enabled = true;

                    pnlAllgemein_pnlMultiuser_chkMessi.Enabled = true;

                    if (pnlAllgemein_pnlMailInfo_chkDSInfo.Checked == true)
                    {
                        pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = true;

                        if (pnlAllgemein_pnlMailInfo_chkMailInfo.Checked == true)
                        {
                            pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = true;

                            pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = true;
                            pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = true;

                            pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = true;
                            pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = true;

                            pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = true;
                            pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = true;
                        }
                    }
                    else
                    {
                        pnlAllgemein_pnlMailInfo_chkDSNummer.Enabled = false;
                        pnlAllgemein_pnlMailInfo_chkMailInfo.Enabled = false;

                        pnlAllgemein_pnlMailInfo_txtDSNeu.Enabled = false;
                        pnlAllgemein_pnlMailInfo_chkDSNeuThema.Enabled = false;

                        pnlAllgemein_pnlMailInfo_txtDSAlt.Enabled = false;
                        pnlAllgemein_pnlMailInfo_chkDSAltThema.Enabled = false;

                        pnlAllgemein_pnlMailInfo_txtDSDel.Enabled = false;
                        pnlAllgemein_pnlMailInfo_chkDSDelThema.Enabled = false;
                    }
                }

                pnlAllgemein_pnlDBZusatz_txtZusatz.Text = drM[0]["DBZusatz"].ToString();

                // An empty Zusatz1 falls back to the parent form's ZusatzD text. DBNull.ToString()
                // returns an empty string, so a null column falls back too. Zusatz2 and ZusatzP
                // below follow the same rule.
                if (drM[0]["Zusatz1"].ToString() == "")
                {
                    pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text = Basisform.ZusatzD;
                }
                else
                {
                    pnlAllgemein_pnlPersonenfelder_txtZusatzD.Text = drM[0]["Zusatz1"].ToString();
                }
                if (drM[0]["Zusatz2"].ToString() == "")
                {
                    pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text = Basisform.ZusatzP;
                }
                else
                {
                    pnlAllgemein_pnlPersonenfelder_txtZusatzP.Text = drM[0]["Zusatz2"].ToString();
                }

                // The export check box is always enabled here, and its check state mirrors the
                // NoExport column directly.
                pnlAllgemein_pnlExport_chkExport.Enabled = true;
                if (Convert.ToBoolean(drM[0]["NoExport"]) == true)
                {
                    pnlAllgemein_pnlExport_chkExport.Checked = true;
                }
                else
                {
                    pnlAllgemein_pnlExport_chkExport.Checked = false;
                }

                pnlAllgemein_pnlMailInfo_txtDaSi.Text = drM[0]["DasiExt"].ToString();

                // Cleared last, after every control has been filled. Any change handler that fires
                // while the values are set therefore leaves no pending save.
                SpeichernSoll = false;
            }
        }

        /// <summary>
        /// Makes SpeichernSoll follow the new-category panel: true while that panel is visible,
        /// false once it is hidden.
        /// </summary>
        private void SpeicherWarnung()
        {
            if (pnlKat_dgvKat_pnlNew.Visible)
            {
                SpeichernSoll = true;
            }
            else
            {
                if (pnlKat_dgvKat_pnlNew.Visible == false)
                {
                    SpeichernSoll = false;
                }
            }
        }

        /// <summary>
        /// General change handler. Any edit it is attached to marks the settings as unsaved.
        /// </summary>
        private void Aenderung(object sender, System.EventArgs e)
        {
            SpeichernSoll = true;
        }

        /// <summary>
        /// Internal, so code outside this control can read whether unsaved changes exist.
        /// </summary>
        internal bool SpeichernSoll = false;

        private void pnlAllgemein_tsiReset_Click(object sender, System.EventArgs e)
        {
            pnlAllgemein_cmdReset_C();
        }

        /// <summary>
        /// Reloads the stored values and then clears the unsaved flag. This clears the flag even
        /// when tblSpecial returns no row, a case in which pnlAllgemein_Laden leaves the flag
        /// unchanged.
        /// </summary>
        internal void pnlAllgemein_cmdReset_C()
        {
            pnlAllgemein_Laden();
            SpeichernSoll = false;
        }

        /// <summary>
        /// The menu item only forwards to pnlAllgemein_cmdGo_C, in the same way that Reset forwards
        /// to pnlAllgemein_cmdReset_C.
        /// </summary>
        private void pnlAllgemein_tsiGo_Click(object sender, System.EventArgs e)
        {
            pnlAllgemein_cmdGo_C();
        }
    }
}
