/*
 * Lays out a user control with a tab area of five parallel panels (Kat, Kontakte, Index, Dateien,
 * ACL), each split into three grids named Del, Curr and New with a button panel per grid, plus a
 * second area made of Panel1 and Panel2 with a splitter picture between them. The constructor only
 * stores the four objects it is handed. On the first Load the control puts its SubPanelArray at
 * the front of the tab container's list and sets custom renderers on its menu strips. Every Resize
 * recomputes the widths from the control's width, capped at MaxWidth. It then cuts each tab panel
 * into three grid columns with the same arithmetic and shares the height left over between Panel1
 * and Panel2, taking their minimum heights into account.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Cyvolor
{
    public partial class pnlLsgGruppe : UserControl
    {
        private frmBase Basisform;
        /// <summary>
        /// Inserted at index 0 of Tabcontainer.SubPanelArrays the first time the control loads.
        /// Being an ArrayList, it holds untyped entries, so anything read from it has to be cast by
        /// the reader.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        private TabContainer Tabcontainer;
        internal bool SpeichernSoll;
        private pnlLsg Loesungspanel;
        private pnlSucheGruppen SucheGruppenPanel;
        /// <summary>
        /// Upper bound in pixels for the widths set in Resize. At a control width of 1400 or less
        /// the panels follow the width; above that they are sized as if the width were exactly
        /// 1400.
        /// </summary>
        private int MaxWidth = 1400;
        /// <summary>
        /// True until the first Load has run its setup block, which clears it. This makes the
        /// renderers and the sub-panel insertion happen once, even if Load is raised again.
        /// </summary>
        private bool Initialisieren = true;
        private Point SplitPosition1;
        private bool Panel2Down = false;

        private System.ComponentModel.IContainer components;
        private DataGridView dgvDatensaetze;
        private CheckBox chkAlle;
        private Panel pnlTab;
        internal Label pnlTab_lblTabreiterDateien;
        internal Label pnlTab_lblTabreiterKat;
        internal Label pnlTab_lblTabreiterIndex;
        internal Label pnlTab_lblTabreiterKontakte;
        /// <summary>
        /// Kat tab: Del, Curr and New grids, each with a picture-box header, a label, a button
        /// panel and separator labels. The Kontakte, Dateien, Index and ACL panels declared below
        /// repeat this shape, which is why Resize can size all five with the same x1, x2, x3 and
        /// start values.
        /// </summary>
        private Panel pnlTab_pnlKat;
        private PictureBox pnlTab_pnlKat_pBoxDel;
        internal Label pnlTab_pnlKat_lblNew;
        internal Label pnlTab_pnlKat_lblCurr;
        internal Label pnlTab_pnlKat_lblDel;
        private PictureBox pnlTab_pnlKat_pBoxNew;
        private PictureBox pnlTab_pnlKat_pBoxCurr;
        private PictureBox pnlTab_pnlKat_pBoxDelAdd;
        private PictureBox pnlTab_pnlKat_pBoxAddAdd;
        private PictureBox pnlTab_pnlKat_pBoxAddDel;
        private PictureBox pnlTab_pnlKat_pBoxDelDel;
        private MenuStrip pnlTab_pnlKat_MS;
        private ToolStripMenuItem pnlTab_pnlKat_MS_tsiGo;
        internal Label pnlTab_pnlKat_Linie7;
        private PictureBox pnlTab_pnlKat_pBoxAddNew;
        internal Label pnlTab_pnlKat_Linie4;
        internal Label pnlTab_pnlKat_Linie6;
        internal Label pnlTab_pnlKat_Linie5;
        internal Label pnlTab_pnlKat_Linie3;
        internal Label pnlTab_pnlKat_Linie8;
        internal Label pnlTab_pnlKat_Linie1;
        private Panel pnlTab_pnlKontakte;
        internal Label pnlTab_pnlKontakte_Linie6;
        internal Label pnlTab_pnlKontakte_Linie5;
        internal Label pnlTab_pnlKontakte_Linie8;
        internal Label pnlTab_pnlKontakte_Linie4;
        internal Label pnlTab_pnlKontakte_Linie7;
        private PictureBox pnlTab_pnlKontakte_pBoxAddNew;
        private PictureBox pnlTab_pnlKontakte_pBoxAddDel;
        private PictureBox pnlTab_pnlKontakte_pBoxDelDel;
        private MenuStrip pnlTab_pnlKontakte_MS;
        private ToolStripMenuItem pnlTab_pnlKontakte_MS_tsiGo;
        private PictureBox pnlTab_pnlKontakte_pBoxAddAdd;
        private PictureBox pnlTab_pnlKontakte_pBoxDelAdd;
        private PictureBox pnlTab_pnlKontakte_pBoxNew;
        private PictureBox pnlTab_pnlKontakte_pBoxCurr;
        private PictureBox pnlTab_pnlKontakte_pBoxDel;
        internal Label pnlTab_pnlKontakte_lblNew;
        internal Label pnlTab_pnlKontakte_lblCurr;
        internal Label pnlTab_pnlKontakte_lblDel;
        internal Label pnlTab_pnlKontakte_Linie2;
        private Panel pnlTab_pnlDateien;
        internal Label pnlTab_pnlDateien_Linie6;
        internal Label pnlTab_pnlDateien_Linie5;
        internal Label pnlTab_pnlDateien_Linie8;
        internal Label pnlTab_pnlDateien_Linie4;
        internal Label pnlTab_pnlDateien_Linie7;
        private PictureBox pnlTab_pnlDateien_pBoxAddNew;
        private PictureBox pnlTab_pnlDateien_pBoxAddDel;
        private PictureBox pnlTab_pnlDateien_pBoxDelDel;
        private PictureBox pnlTab_pnlDateien_pBoxAddAdd;
        private PictureBox pnlTab_pnlDateien_pBoxDelAdd;
        private PictureBox pnlTab_pnlDateien_pBoxNew;
        private PictureBox pnlTab_pnlDateien_pBoxCurr;
        private PictureBox pnlTab_pnlDateien_pBoxDel;
        internal Label pnlTab_pnlDateien_lblNew;
        internal Label pnlTab_pnlDateien_lblCurr;
        internal Label pnlTab_pnlDateien_lblDel;
        internal Label pnlTab_pnlDateien_Linie2;
        private Panel pnlTab_pnlIndex;
        internal Label pnlTab_pnlIndex_Linie6;
        internal Label pnlTab_pnlIndex_Linie5;
        internal Label pnlTab_pnlIndex_Linie3;
        internal Label pnlTab_pnlIndex_Linie8;
        internal Label pnlTab_pnlIndex_Linie1;
        internal Label pnlTab_pnlIndex_Linie4;
        internal Label pnlTab_pnlIndex_Linie7;
        private PictureBox pnlTab_pnlIndex_pBoxAddNew;
        private PictureBox pnlTab_pnlIndex_pBoxAddDel;
        private PictureBox pnlTab_pnlIndex_pBoxDelDel;
        private PictureBox pnlTab_pnlIndex_pBoxAddAdd;
        private PictureBox pnlTab_pnlIndex_pBoxDelAdd;
        private PictureBox pnlTab_pnlIndex_pBoxNew;
        private PictureBox pnlTab_pnlIndex_pBoxCurr;
        private PictureBox pnlTab_pnlIndex_pBoxDel;
        internal Label pnlTab_pnlIndex_lblNew;
        internal Label pnlTab_pnlIndex_lblCurr;
        internal Label pnlTab_pnlIndex_lblDel;
        internal Label pnlTab_pnlIndex_Linie2;
        /// <summary>
        /// One marker per tab, with pBoxACLChanged declared further down for the ACL tab. They are
        /// internal, so other classes in the assembly can reach them directly.
        /// </summary>
        internal PictureBox pBoxKatChanged;
        internal PictureBox pBoxIndexChanged;
        internal PictureBox pBoxKontakteChanged;
        internal PictureBox pBoxDateienChanged;
        internal DataGridView pnlTab_pnlKontakte_dgvCurr;
        internal DataGridView pnlTab_pnlKontakte_dgvNew;
        internal DataGridView pnlTab_pnlKontakte_dgvDel;
        internal DataGridView pnlTab_pnlDateien_dgvNew;
        private DataGridView pnlTab_pnlDateien_dgvCurr;
        private DataGridView pnlTab_pnlIndex_dgvNew;
        private DataGridView pnlTab_pnlIndex_dgvCurr;
        private DataGridView pnlTab_pnlIndex_dgvDel;
        internal DataGridView pnlTab_pnlKat_dgvDel;
        internal DataGridView pnlTab_pnlKat_dgvNew;
        internal DataGridView pnlTab_pnlKat_dgvCurr;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvDelColID;
        private DataGridViewImageColumn pnlLsgGruppe_pnlDateien_dgvDelColImg;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvDelColDateien;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvCurrColID;
        private DataGridViewImageColumn pnlLsgGruppe_pnlDateien_dgvCurrColImg;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvCurrColDatei;
        private ToolStripMenuItem pnlTab_pnlKat_MS_tsiReset;
        private ToolStripMenuItem pnlTab_pnlKontakte_MS_tsiReset;
        private MenuStrip pnlTab_pnlIndex_MS;
        private ToolStripMenuItem pnlTab_pnlIndex_MS_tsiReset;
        private ToolStripMenuItem pnlTab_pnlIndex_MS_tsiGo;
        private MenuStrip pnlTab_pnlDateien_MS;
        private ToolStripMenuItem pnlTab_pnlDateien_MS_tsiReset;
        private DataGridViewTextBoxColumn pnlTab_pnlKontakte_dgvDel_ColId;
        private DataGridViewImageColumn pnlTab_pnlKontakte_dgvDel_ColImg;
        private DataGridViewTextBoxColumn pnlTab_pnlKontakte_dgvDel_ColText;
        private DataGridViewTextBoxColumn pnlTab_pnlKontakte_dgvCurr_ColID;
        private DataGridViewImageColumn pnlTab_pnlKontakte_dgvCurr_ColImg;
        private DataGridViewTextBoxColumn pnlTab_pnlKontakte_dgvCurr_ColText;
        private DataGridViewTextBoxColumn pnlTab_pnlKat_dgvDelColID;
        private DataGridViewTextBoxColumn pnlTab_pnlKat_dgvDelColText;
        private DataGridViewTextBoxColumn pnlTab_pnlKat_dgvNewColID;
        private DataGridViewTextBoxColumn pnlTab_pnlKat_dgvNewColText;
        private DataGridViewCheckBoxColumn pnlTab_pnlKat_dgvNewColNew;
        private DataGridViewTextBoxColumn pnlTab_pnlKat_dgvCurrColID;
        private DataGridViewTextBoxColumn pnlTab_pnlKat_dgvCurrColText;
        internal ContextMenuStrip pnlKontakte_cmsSplitAdd;
        private ToolStripMenuItem pnlKontakte_cmsSplitAddPers;
        private ToolStripMenuItem pnlKontakte_cmsSplitAddGrp;
        private PictureBox pnlTab_pnlKontakte_pBoxAddEdit;
        /// <summary>
        /// The background workers for Kontakte, Kategorien, Index, Dateien and Gruppen are
        /// internal, like the change markers, so they are reachable from outside this class.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker bgwSafeKontakte;
        private DataGridViewTextBoxColumn pnlTab_pnlKontakte_dgvNew_ColId;
        private DataGridViewImageColumn pnlTab_pnlKontakte_dgvNew_ColImg;
        private DataGridViewTextBoxColumn pnlTab_pnlKontakte_dgvNew_ColText;
        internal System.ComponentModel.BackgroundWorker bgwSafeKategorien;
        internal System.ComponentModel.BackgroundWorker bgwSafeIndex;
        private DataGridViewTextBoxColumn pnlTab_pnlIndex_dgvNew_colID;
        private DataGridViewTextBoxColumn pnlTab_pnlIndex_dgvNew_colText;
        private DataGridViewTextBoxColumn pnlTab_pnlIndex_dgvCurr_colID;
        private DataGridViewTextBoxColumn pnlTab_pnlIndex_dgvCurr_colText;
        private DataGridViewTextBoxColumn pnlTab_pnlIndex_dgvDel_colID;
        private DataGridViewTextBoxColumn pnlTab_pnlIndex_dgvDel_colText;
        internal System.ComponentModel.BackgroundWorker bgwSafeDateien;
        internal ContextMenuStrip pnlDateien_cmsSplitAdd;
        private ToolStripMenuItem pnlDateien_cmsSplitAddAlt;
        private ToolStripMenuItem pnlDateien_cmsSplitAddNeu;
        internal DataGridView pnlTab_pnlDateien_dgvDel;
        private Label pnlTab_Grundlinie;
        private ToolStripMenuItem pnlTab_pnlDateien_MS_tsiGo;
        private Label pnlTab_pnlKat_RahmenLinks;
        private Label pnlTab_pnlKontakte_RahmenLinks;
        private Label pnlTab_pnlIndex_RahmenLinks;
        private Label pnlTab_pnlDateien_RahmenLinks;
        private Label pnlTab_pnlKat_RahmenRechts;
        private Label pnlTab_pnlKontakte_RahmenRechts;
        private Label pnlTab_pnlIndex_RahmenRechts;
        private Label pnlTab_pnlDateien_RahmenRechts;
        private Panel pnlTab_pnlKat_pnlButtons2;
        private Panel pnlTab_pnlKat_pnlButtons3;
        private Panel pnlTab_pnlKat_pnlButtons1;
        private Panel pnlTab_pnlKontakte_pnlButtons3;
        private Panel pnlTab_pnlKontakte_pnlButtons1;
        private Panel pnlTab_pnlKontakte_pnlButtons2;
        private Panel pnlTab_pnlIndex_pnlButtons3;
        private Panel pnlTab_pnlIndex_pnlButtons1;
        private Panel pnlTab_pnlIndex_pnlButtons2;
        private Panel pnlTab_pnlDateien_pnlButtons3;
        private Panel pnlTab_pnlDateien_pnlButtons1;
        private Panel pnlTab_pnlDateien_pnlButtons2;
        /// <summary>
        /// Panel1 and Panel2 share the control's height in Resize. pBoxSplitter1 is placed 15
        /// pixels above Panel2.Top when the control loads and on the Resize path that clamps
        /// Panel2.
        /// </summary>
        private PictureBox pBoxSplitter1;
        private Panel Panel1;
        private Panel Panel2;
        private Panel pnlTab_pnlKat_pnlBottom;
        private Panel pnlTab_pnlKontakte_pnlBottom;
        private Panel pnlTab_pnlIndex_pnlBottom;
        private Panel pnlTab_pnlDateien_pnlBottom;
        private DataGridViewTextBoxColumn dgvDatensaetze_colIndex;
        private DataGridViewCheckBoxColumn dgvDatensaetze_colChk;
        private DataGridViewTextBoxColumn dgvDatensaetze_colText;
        private Panel pnlTab_pnlACL;
        private Panel pnlTab_pnlACL_pnlButtons2;
        private PictureBox pnlTab_pnlACL_pBoxDelAdd;
        private PictureBox pnlTab_pnlACL_pBoxDelDel;
        internal Label pnlTab_pnlACL_Linie2;
        internal DataGridView pnlTab_pnlACL_dgvCurr;
        private PictureBox pnlTab_pnlACL_pBoxCurr;
        internal Label pnlTab_pnlACL_lblCurr;
        private Panel pnlTab_pnlACL_pnlButtons3;
        private PictureBox pnlTab_pnlACL_pBoxAddAdd;
        private PictureBox pnlTab_pnlACL_pBoxAddDel;
        internal DataGridView pnlTab_pnlACL_dgvNew;
        private PictureBox pnlTab_pnlACL_pBoxNew;
        internal Label pnlTab_pnlACL_lblNew;
        internal Label pnlTab_pnlACL_Linie5;
        internal Label pnlTab_pnlACL_Linie6;
        internal Label pnlTab_pnlACL_Linie4;
        private Panel pnlTab_pnlACL_pnlButtons1;
        internal DataGridView pnlTab_pnlACL_dgvDel;
        private PictureBox pnlTab_pnlACL_pBoxDel;
        internal Label pnlTab_pnlACL_lblDel;
        private Label pnlTab_pnlACL_RahmenRechts;
        private Label pnlTab_pnlACL_RahmenLinks;
        internal PictureBox pBoxACLChanged;
        internal Label pnlTab_lblTabreiterACL;
        private Panel pnlTab_pnlACL_pnlBottom;
        private MenuStrip pnlTab_pnlACL_MS;
        private ToolStripMenuItem pnlTab_pnlACL_MS_tsiReset;
        private ToolStripMenuItem pnlTab_pnlACL_MS_tsiGo;
        internal Label pnlTab_pnlKat_Linie9;
        internal Label pnlTab_pnlKat_Linie2;
        internal Label pnlTab_pnlKat_Linie10;
        internal Label pnlTab_pnlKontakte_Linie9;
        internal Label pnlTab_pnlKontakte_Linie3;
        internal Label pnlTab_pnlKontakte_Linie1;
        internal Label pnlTab_pnlKontakte_Linie10;
        internal Label pnlTab_pnlIndex_Linie9;
        internal Label pnlTab_pnlIndex_Linie10;
        internal Label pnlTab_pnlDateien_Linie10;
        internal Label pnlTab_pnlDateien_Linie9;
        internal Label pnlTab_pnlDateien_Linie3;
        internal Label pnlTab_pnlDateien_Linie1;
        internal Label pnlTab_pnlACL_Linie9;
        internal Label pnlTab_pnlACL_Linie3;
        internal Label pnlTab_pnlACL_Linie1;
        internal Label pnlTab_pnlACL_Linie7;
        internal Label label1pnlTab_pnlKontakte_Linie10;
        internal Label pnlTab_pnlACL_Linie10;
        private PictureBox pnlTab_pnlACL_pBoxAddNew;
        internal Label pnlTab_pnlACL_Linie8;
        private DataGridViewTextBoxColumn pnlTab_pnlACL_dgvCurr_ColID;
        private DataGridViewTextBoxColumn pnlTab_pnlACL_dgvCurr_ColText;
        private DataGridViewTextBoxColumn pnlTab_pnlACL_dgvNew_ColID;
        private DataGridViewTextBoxColumn pnlTab_pnlACL_dgvNew_ColText;
        private DataGridViewTextBoxColumn pnlTab_pnlACL_dgvDel_ColID;
        private DataGridViewTextBoxColumn pnlTab_pnlACL_dgvDel_ColText;
        internal System.ComponentModel.BackgroundWorker bgwSafeGruppen;
        private CheckBox pnlTab_pnlACL_chkFreigeben;
        private Panel pnlTab_pnlACL_pnlFreigeben;
        private PictureBox pnlTab_pnlACL_pBoxDelInfo;
        internal Label pnlTab_pnlDateien_Linie11;
        private PictureBox pnlTab_pnlDateien_pBoxProperties;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvNewColID;
        private DataGridViewImageColumn pnlLsgGruppe_pnlDateien_dgvNewColImg;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvNewColDatei;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvNewColPfad;
        private DataGridViewTextBoxColumn pnlLsgGruppe_pnlDateien_dgvNewColACL;
        private Label pnlTab_pnlKat_LinieUnten;
        private Label pnlTab_pnlKontakte_LinieUnten;
        private Label pnlTab_pnlIndex_LinieUnten;
        private Label pnlTab_pnlDateien_LinieUnten;
        private Label pnlTab_pnlACL_LinieUnten;

        /// <summary>
        /// InitializeComponent runs first so that every designer control exists before anything
        /// else touches it. The references are stored without a null check, so a null tabcontainer
        /// only shows up as an exception on the first Load, not here.
        /// </summary>
        public pnlLsgGruppe(frmBase basisform, TabContainer tabcontainer, pnlLsg loesungspanel, pnlSucheGruppen suchegruppenpanel)
        {
            InitializeComponent();
            this.Basisform = basisform;
            this.Tabcontainer = tabcontainer;
            this.Loesungspanel = loesungspanel;
            this.SucheGruppenPanel = suchegruppenpanel;
        }
        /// <summary>
        /// Initialisierung der MenuStrips. Setzen des Renderers.
        /// </summary>
        private void pnlLsgGruppe_Load(object sender, EventArgs e)
        {
            // Without this guard every extra Load would insert the same SubPanelArray into the
            // container's list again and create fresh renderers.
            if (this.Initialisieren)
            {
                // Runs before this control's list is inserted, so the call sees the container's
                // lists as they were before this control registered.
                this.Tabcontainer.HideTopPanelSubPanels();
                // Index 0 puts this control's list ahead of the existing entries, each of which
                // moves up by one position.
                this.Tabcontainer.SubPanelArrays.Insert(0, this.SubPanelArray);

                // Each of the five tab menu strips gets its own renderer instance rather than a
                // shared one.
                this.pnlTab_pnlKontakte_MS.Renderer = new ButtonToolStripRendererStandard();
                this.pnlTab_pnlIndex_MS.Renderer = new ButtonToolStripRendererStandard();
                this.pnlTab_pnlDateien_MS.Renderer = new ButtonToolStripRendererStandard();
                this.pnlTab_pnlKat_MS.Renderer = new ButtonToolStripRendererStandard();
                this.pnlTab_pnlACL_MS.Renderer = new ButtonToolStripRendererStandard();

                // The two split-add context menus for Kontakte and Dateien use a different
                // renderer from the tab menu strips.
                this.pnlKontakte_cmsSplitAdd.Renderer = new NotifyIconRenderer();
                this.pnlDateien_cmsSplitAdd.Renderer = new NotifyIconRenderer();

                this.Initialisieren = false;

                // Depends on Panel2's designer position at load time. Later the splitter is moved
                // again only on the Resize path where Panel2 falls back to its minimum height.
                pBoxSplitter1.Top = Panel2.Top - 15;

            }
        }
        /// <summary>
        /// Anpassung bei der Änderung der Fenstergröße
        /// </summary>
        private void pnlLsgGruppe_Resize(object sender, EventArgs e)
        {

            // Example: a width of 1000 gives pnlTab and the five tab panels 920 and the bottom
            // strips 1000. A width of 2000 gives 1320 and 1400, because the else branch uses
            // MaxWidth instead.
            if (this.Width <= this.MaxWidth)
            {
                this.pnlTab.Width = this.Width - 80;
                this.pnlTab_pnlKat.Width = this.Width - 80;
                this.pnlTab_pnlKat_pnlBottom.Width = this.Width;
                this.pnlTab_pnlKontakte.Width = this.Width - 80;
                this.pnlTab_pnlKontakte_pnlBottom.Width = this.Width;
                this.pnlTab_pnlIndex.Width = this.Width - 80;
                this.pnlTab_pnlIndex_pnlBottom.Width = this.Width;
                this.pnlTab_pnlDateien.Width = this.Width - 80;
                this.pnlTab_pnlDateien_pnlBottom.Width = this.Width;
                this.pnlTab_pnlACL.Width = this.Width - 80;
                this.pnlTab_pnlACL_pnlBottom.Width = this.Width;

            }
            else
            {
                this.pnlTab.Width = this.MaxWidth - 80;
                this.pnlTab_pnlKat.Width = this.MaxWidth - 80;
                this.pnlTab_pnlKat_pnlBottom.Width = this.MaxWidth;
                this.pnlTab_pnlKontakte.Width = this.MaxWidth - 80;
                this.pnlTab_pnlKontakte_pnlBottom.Width = this.MaxWidth;
                this.pnlTab_pnlIndex.Width = this.MaxWidth - 80;
                this.pnlTab_pnlIndex_pnlBottom.Width = this.MaxWidth;
                this.pnlTab_pnlDateien.Width = this.MaxWidth - 80;
                this.pnlTab_pnlDateien_pnlBottom.Width = this.MaxWidth;
                this.pnlTab_pnlACL.Width = this.MaxWidth - 80;
                this.pnlTab_pnlACL_pnlBottom.Width = this.MaxWidth;

            }
            // Mono's anchor layout skips hidden controls (and later anchors them where they stand): the strips hidden in the designer are put at the bottom as on Windows.
            this.pnlTab_pnlKontakte_pnlBottom.Top = this.pnlTab_pnlDateien_pnlBottom.Top = this.pnlTab_pnlACL_pnlBottom.Top = this.Height - this.pnlTab_pnlACL_pnlBottom.Height;
            // Must come after the width assignments above, since it reads the freshly set
            // pnlTab_pnlKat.Width. Example: width 1000 gives tab width 920, x1 = (920 - 125) / 3 =
            // 265, x2 = 315, x3 = 255, xStart1 = 278, xStart2 = 593. Width 2000 is capped to tab
            // width 1320, and integer division gives x1 = 1195 / 3 = 398.
            int x1 = (this.pnlTab_pnlKat.Width - 125) / 3;
            int x2 = x1 + 50;
            int x3 = x1 - 10;
            int xStart1 = 13 + x1;
            int xStart2 = xStart1 + x2;
            // Uses the uncapped width, so at a control width of 2000 Panel1 and Panel2 are 2000
            // wide while the tab panels stop at 1320.
            this.Panel1.Width = this.Width;
            this.Panel2.Width = this.Width;

            // First column: the button panel keeps its designer Left and gets width x1, and its
            // grid is 10 pixels narrower (x3). All three grids in a tab get width x3, so the
            // columns stay aligned.
            this.pnlTab_pnlKat_pnlButtons1.Width = x1;
            this.pnlTab_pnlKat_dgvDel.Width = x3;
            // Second column starts at 13 + x1 and is 50 pixels wider than the first. With x1 = 265
            // that is Left 278, width 315.
            this.pnlTab_pnlKat_pnlButtons2.Left = xStart1;
            this.pnlTab_pnlKat_pnlButtons2.Width = x2;
            this.pnlTab_pnlKat_dgvCurr.Width = x3;
            // Third column starts one x2 further on. With x1 = 265 that is 278 + 315 = 593.
            this.pnlTab_pnlKat_pnlButtons3.Left = xStart2;
            this.pnlTab_pnlKat_pnlButtons3.Width = x2;
            this.pnlTab_pnlKat_dgvNew.Width = x3;

            this.pnlTab_pnlIndex_pnlButtons1.Width = x1;
            this.pnlTab_pnlIndex_dgvDel.Width = x3;
            this.pnlTab_pnlIndex_pnlButtons2.Left = xStart1;
            this.pnlTab_pnlIndex_pnlButtons2.Width = x2;
            this.pnlTab_pnlIndex_dgvCurr.Width = x3;
            this.pnlTab_pnlIndex_pnlButtons3.Left = xStart2;
            this.pnlTab_pnlIndex_pnlButtons3.Width = x2;
            this.pnlTab_pnlIndex_dgvNew.Width = x3;

            this.pnlTab_pnlDateien_pnlButtons1.Width = x1;
            this.pnlTab_pnlDateien_dgvDel.Width = x3;
            this.pnlTab_pnlDateien_pnlButtons2.Left = xStart1;
            this.pnlTab_pnlDateien_pnlButtons2.Width = x2;
            this.pnlTab_pnlDateien_dgvCurr.Width = x3;
            this.pnlTab_pnlDateien_pnlButtons3.Left = xStart2;
            this.pnlTab_pnlDateien_pnlButtons3.Width = x2;
            this.pnlTab_pnlDateien_dgvNew.Width = x3;


            // Same column arithmetic as the Kat, Index and Dateien tabs, so a change to the layout
            // of one tab has to be repeated in all five blocks.
            this.pnlTab_pnlKontakte_pnlButtons1.Width = x1;
            this.pnlTab_pnlKontakte_dgvDel.Width = x3;
            this.pnlTab_pnlKontakte_pnlButtons2.Left = xStart1;
            this.pnlTab_pnlKontakte_pnlButtons2.Width = x2;
            this.pnlTab_pnlKontakte_dgvCurr.Width = x3;
            this.pnlTab_pnlKontakte_pnlButtons3.Left = xStart2;
            this.pnlTab_pnlKontakte_pnlButtons3.Width = x2;
            this.pnlTab_pnlKontakte_dgvNew.Width = x3;

            this.pnlTab_pnlACL_pnlButtons1.Width = x1;
            this.pnlTab_pnlACL_dgvDel.Width = x3;
            this.pnlTab_pnlACL_pnlButtons2.Left = xStart1;
            this.pnlTab_pnlACL_pnlButtons2.Width = x2;
            this.pnlTab_pnlACL_dgvCurr.Width = x3;
            this.pnlTab_pnlACL_pnlButtons3.Left = xStart2;
            this.pnlTab_pnlACL_pnlButtons3.Width = x2;
            this.pnlTab_pnlACL_dgvNew.Width = x3;
            // The ACL release panel is kept two pixels narrower than the ACL grids. With x1 = 265
            // that is 253 against 255.
            this.pnlTab_pnlACL_pnlFreigeben.Width = x3 - 2;
  
           
            // Panel2 takes whatever height Panel1 leaves after subtracting 60, provided that is at
            // least Panel2's minimum. Example: height 700, Panel1 300, minimum 200 gives Panel2
            // 340. This branch returns early, so Panel2.Top and the splitter keep their positions
            // and only Panel2's height changes.
            if ((this.Height - 60 - this.Panel1.Height) >= this.Panel2.MinimumSize.Height)
            {

                this.Panel2.Height = (this.Height - 60 - this.Panel1.Height);
                return;
            }
            else
            {
                // Reached when the space left is below Panel2's minimum. Example: height 500,
                // Panel1 300, minimum 200 gives 140, so Panel2 is set to 200 and Panel1 is
                // recomputed from the 500 - 60 - 200 = 240 left.
                this.Panel2.Height = this.Panel2.MinimumSize.Height;
                if ((this.Height - 60 - this.Panel2.Height) >= this.Panel1.MinimumSize.Height)
                {

                    this.Panel1.Height = (this.Height - 60 - this.Panel2.Height);
                }
                else
                {
                    this.Panel1.Height = this.Panel1.MinimumSize.Height;
                }
                this.Panel1.Height = (this.Height - 60 - this.Panel2.Height);
            }
            // Panel2 is moved to Panel1.Height, which is Panel1's bottom edge when Panel1 sits at
            // Top 0. With the numbers above, Panel2 starts at 240.
            this.Panel2.Top = Panel1.Height;
            // Keeps the splitter picture 15 pixels above Panel2's new top, matching the placement
            // done at load. With the numbers above it ends at 225.
            pBoxSplitter1.Top = Panel2.Top - 15;
          
        }
    }
}
