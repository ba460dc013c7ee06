/*
 * Builds a record view as a WinForms user control. The constructor stores the base form and the
 * tab container, and a one-time Load handler does the setup: it lays out the search strips, picks
 * menu renderers, sets print margins, registers this control's sub-panel list with the tab
 * container and prepares the index result table. Resize shares the control's height among three
 * stacked panels, giving way first at the bottom, then the top, then the middle, and caps their
 * width. The close routine undoes the Load registration before it detaches the control, and a
 * timer tick folds the calendar panel away step by step.
 */
using System;
using DiffMatchPatch;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Cyvolor
{
    public partial class pnlLsg : UserControl
    {
        #region Variablendeklarationen

        /// <summary>
        /// Base form handed in by the constructor; Load reads user rights, fonts, the zoom factor
        /// and the search option from it, and pnlLsg_Schliessen uses it to drop sub-panels and
        /// re-enable its button strip.
        /// </summary>
        internal frmBase Basisform;
        /// <summary>
        /// Owning tab container; Load inserts SubPanelArray into its SubPanelArrays, and
        /// pnlLsg_Schliessen takes that list out again and removes this control from it.
        /// </summary>
        internal TabContainer Tabcontainer;
        /// <summary>
        /// Each entry is removed from Basisform.pnlBase when the view closes; the foreach there
        /// casts every element to UserControl, so anything else stored here makes closing throw an
        /// InvalidCastException.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        /// <summary>
        /// Panel1 to Panel3 follow the control's width only up to this limit, so a control 1900
        /// pixels wide still gets 1700-pixel panels.
        /// </summary>
        private int MaxWidth = 1700;									// maximale Breite des Panels

        internal string NamensListe = ",";								// Zur Beschleunigung der Anzeige benutze Globale Typenliste wenn zuvor aufgerufen (2025-01-06)
        internal string GruppenListe = ",";                             // Zur Beschleunigung der Anzeige benutze Globale Gruppenliste wenn zuvor aufgerufen (2025-01-06)
        internal string DateiListe = ",";                               // Zur Beschleunigung der Anzeige benutze Globale Dateitypenliste wenn zuvor aufgerufen (2025-06-18)

        /// <summary>
        /// Load fills it once with Button1 to Button4 set to false and MsgText set to an empty
        /// string; Hashtable.Add throws on an existing key, so these adds must not run twice.
        /// </summary>
        internal Hashtable htButtonConfig = new Hashtable();			// Merker in welchem State die Savebuttons stehen
        private int DruckCheck;											// Merker für Wiederholung des Ausdruck-Commands
        private short DruckSeite = 1;

        private List<String> SuchText = new List<string>();             // enthält den gesuchten Text bzw. den aktuellen Inhalt der Suchliste

        internal string DSStatus = "";									// Datensatzstatus: ''= nicht in Bearbeitung, '+'= in Änderung, 'n'= Neu;
        internal string Suchname = "- Datensatzsuche -";				// Stichwort des Datensatzes für die Breadcrumb-Anzeige im Unterformular
        internal string SuchnameKurz = "- Datensatzsuche -";				// Stichwort des Datensatzes für die Breadcrumb-Anzeige im Unterformular
        internal string DSUserGroups = "";   							//  mögliche Benutzergruppen abhängig von der Kategorie

        /// <summary>
        /// Keeps the Load setup to a single pass; a second pass would add duplicate keys to
        /// htButtonConfig and duplicate columns to dtIndex2, and both of those throw.
        /// </summary>
        private Boolean Initialisieren = true;			// wird auf False gesetzt in Load-Event

        private bool pnlSuche_Index_lstIndex1_Show = true;              // 'lstIndex1' wird angezeigt, bevor auf 'lstIndex2' gesucht wird.
        private bool pnlSuche_Index_lstIndex1_Selected = false;         // Bereits ein Wert in der Combobox markiert.
        private bool pnlSuche_Index_lstIndex2_Selected;
        private int pnlSuche_Index_intId1 = -1;                         // DatenID des erste Eintrags im Index  
        private int pnlSuche_Index_intId2 = -1;                         // DatenID des zweiten Eintrags im Index
        internal int Kat2_SuchID = -1;                                  // DS-ID
        internal string Kat2_SuchName = "";                             // DS-Name
        internal int Kat3_SuchID = -1;                                  // DS-ID
        internal string Kat3_SuchName = "";                             // DS-Name
        private short pnlSuche_Index_Suchfeld = 1;                      // gibt an welches Suchfeld editiert wird
        /// <summary>
        /// Load gives it exactly two columns, IndexText as string and IndexID as Int32, so rows put
        /// into it later must match that shape.
        /// </summary>
        private DataTable dtIndex2 = new DataTable( );                  // Tabelle, enthält die Suchergebnisse


        #region diff_text
        /// <summary>
        /// Single instance of the DiffMatchPatch library's diff engine, shared by the revision text
        /// comparison that uses RTB1, RTB2 and the chunk lists.
        /// </summary>
        private diff_match_patch DIFF = new diff_match_patch();
        private Point SplitPosition1;		// Position des Splitters im Vergleichsstring1 RichTextBox1
        private Point SplitPosition2;	 	// Position des Splitters im Vergleichsstring2 RichTextBox2
        RichTextBox RTB1;									// Variable für RichTextBox mit neuester Revision
        RichTextBox RTB2;                               // Variable für RichTextBox mit zu vergleichender Revision
        private List<Diff> diffs;                           		// für Textvergleich
        private List<Chunk> chunklist1;
        private List<Chunk> chunklist2;

        // grüne Chunks werden beim Scrollen nicht erfasst, daher andersherum durch zwei divergierende Farben.
        Color[] colors1 = new Color[] { Color.LightGreen, Color.LightSalmon, Color.White };
        /// <summary>
        /// colors2 holds the same three colours as colors1 with the first two swapped, and White
        /// stays last in both, so the two boxes colour the first two cases in opposite ways.
        /// </summary>
        Color[] colors2 = new Color[] { Color.LightSalmon, Color.LightGreen, Color.White };
        #endregion

        private IContainer components;

        internal Label lblGeaendert;
        internal Label lblErstellt;
        internal Label lblTermine;
        internal DataGridView TabPanelKatIndex_dgvIndex;
        internal RichTextBox rxtLsg;
        internal DataGridView dgvThemen;
        internal Label lblLsg;
        internal Label lblThemen2;
        internal Label pnlSuche_Index_lblIndex;
        internal Label pnlSuche_Kat_lblKategorien;
        internal Label pnlSuche_DatumAutor_lblDatum;
        internal Label pnlSuche_DatumAutor_lblDatumMinus;
        private PictureBox pnlSuche_DatumAutor_pBoxDatumVon;
        private PictureBox pnlSuche_DatumAutor_pBoxDatumBis;
        internal Label pnlSuche_DatumAutor_lblAutor;
        private PictureBox pnlSuche_DatumAutor_pBoxDatumDel;
        internal Label pnlSuche_Dateien_lblDateiName;
        private PictureBox pnlSuche_Dateien_pBoxPfeilRe;
        private PictureBox pBoxLog;
        private PictureBox pBoxNurLsg;
        private PictureBox pBoxFavorit;
        internal Label lblPers ;
        internal Label lblDoc;
        private ComboBox pnlSuche_Dateien_cboDatei;
        private ComboBox pnlSuche_DatumAutor_cboAutoren;
        internal Label lblThemen;
        internal Label pnlSuche_DatumAutor_lblDSNr;
        internal TextBox pnlSuche_DatumAutor_txtDSNr;
        private MonthCalendar mclSuche;
        /// <summary>
        /// Load sizes this panel to mclSuche plus 4 pixels in each direction and sets MaximumSize
        /// to the same value, which TimerPanelZu_Tick reads to choose its step size.
        /// </summary>
        private Panel pnlDTP;
        /// <summary>
        /// Drives TimerPanelZu_Tick, which shrinks pnlDTP by one step per tick and turns this timer
        /// off once the panel has folded to nothing.
        /// </summary>
        internal Timer TimerPanelZu;
        internal Timer TimerPanelAuf;
        private PictureBox pnlSuche_DatumAutor_pBoxAutorDel;
        private Label pnlSuche_DatumAutor_Linie1;
        internal TextBox pnlSuche_Dateien_txtDateiname;
        internal Label pnlSuche_Dateien_lblDateien;
        private ToolStripMenuItem cmsDateiAktionen_Open;
        internal ToolStripMenuItem cmsDateiAktionen_Sent;
        private ToolStripMenuItem cmsDateiAktionen_Safe;
        private ToolStripMenuItem cmsDateiAktionen_SafeAll;
        internal ToolStripMenuItem cmsDateiAktionen_SentAll;
        private Panel pnlLsgBack;
		private SaveFileDialog saveFileDialog1;
		private FolderBrowserDialog folderBrowserDialog1;
        internal ContextMenuStrip cmsDateiAktionen;
        internal ToolStripMenuItem cmsDateiAktionen_SucheDS;
        internal Panel pnlSuche_Index;
        internal Panel pnlSuche_Dateien;
        internal Panel pnlSuche_DatumAutor;
        internal Panel pnlSuche_Kat;
        internal Timer TimerUngelesen;
        internal Label lblChangeAutor;
        internal Label TabreiterIndex;
        internal Label TabreiterKategorien;
        private Panel TabPanelKatIndex;
        internal DataGridView TabPanelKatIndex_dgvKat;
        private Label lblLinie2;
		private PictureBox pBox_ChangeDokus;
		private PictureBox pBox_ChangeKontakte;
		private PictureBox pBox_ChangeTermin;
		private PictureBox pBox_ChangeKat;
        private PictureBox pBox_ChangeThema;
        internal PictureBox pBoxPrint;
        private PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
		internal PictureBox pBox_ChangeLsg;
        private Label z_lblLsgV;
        private Label z_lblLsgH;
        private Label z_lblTabreiterIndexH;
        private Label z_lblTabreiterKatH;
        private Label z_lblTabreiterIndexV;
        private Label z_lblTabreiterKatV;
        private Label z_lblThemenH;
        private Label z_lblKontaktH;
        private Label z_lblDateienH;
        private Label z_lblTerminH;
        private MenuStrip pnlSuche_Dateien_ms;
        internal ToolStripMenuItem pnlSuche_Dateien_ms_tsiSuchen;
        internal ToolStripMenuItem pnlSuche_DatumAutor_ms_tsiSuchen;
        private MenuStrip pnlSuche_Kat_ms;
        internal ToolStripMenuItem pnlSuche_Kat_ms_tsiSuchen;
        internal ContextMenuStrip cmsSuchOpt;
        internal ToolStripMenuItem pBoxSuchOpt_cMS_Autor;
        internal ToolStripMenuItem pBoxSuchOpt_cMS_Kat;
        internal ToolStripMenuItem pBoxSuchOpt_cMS_Index;
        internal ToolStripMenuItem pBoxSuchOpt_cMS_Dateien;
        internal ToolStripMenuItem pnlLsg_ms_Suchopt_tsi;
        internal MenuStrip pnlLsg_ms_Suchopt;
        internal TextBox pnlSuche_Index_txtIndex1;
        private MenuStrip pnlSuche_DatumAutor_ms;
        private MaskedTextBox pnlSuche_DatumAutor_MtxtDatumVon;
        private MaskedTextBox pnlSuche_DatumAutor_MtxtDatumBis;
        private PictureBox pBoxSuchen;
        private PictureBox pBoxSplitter1;
        private PictureBox pBoxSplitter2;
        internal DataGridView dgvDateien;
        internal DataGridView dgvPersonen;
        private Label lblLinie3;
        internal Label lblGeaendert2;
        internal Label lblErstellt2;
        private Panel pnlDSInfo;
        internal Label lblKontakte;
        internal Label lblDokus;
        private Panel Panel1;
        private Panel Panel2;
        private Panel Panel3;
        private Label pnlLsgBack_Linie;
        private Label lblLinie_DSInfo;
        internal Label Panel2_lblScale100;
        internal Label Panel2_lblScale150;
        internal Label Panel2_lblScale75;
        internal Label Panel2_lblScale125;
        internal PictureBox pBoxZoomOut;
        internal PictureBox pBoxZoomIn;
        internal TrackBar trackBar1;
        private Label TabPanelKatIndex_RahmenLinks;
        private Label TabPanelKatIndex_RahmenUnten;
        private Label TabPanelKatIndex_RahmenRechts;
        private Panel TabPanel;
        private PrintDialog printDialog1;
		private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn TabPanelKatIndex_dgvIndex_colID;
        private DataGridViewLinkColumn TabPanelKatIndex_dgvIndex_colIndex;
        private DataGridViewLinkColumn TabPanelKatIndex_dgvKat_colID;
        private DataGridViewLinkColumn TabPanelKatIndex_dgvKat_colKat;
        private Label z_lbl_pBoxUserGroupsH;
        private Label z_lbl_pBoxUserGroupsV;
        private PictureBox pBox_ChangeUserGroup;
        private Timer timerIndexListe;
        internal PictureBox pBox_Secure;
        private ListBox pnlSuche_Index_lstIndex1;
        internal ToolStripMenuItem cmsDateiAktionen_Eigenschaften;
		internal TextBox txtDSNr;
        private Timer timerDateiListe;
        private DataGridViewTextBoxColumn pnlLsg_dgvThemen_colIndex;
        private DataGridViewImageColumn pnlLsg_dgvThemen_colPic;
        private DataGridViewTextBoxColumn pnlLsg_dgvThemen_col2;
        private DataGridViewTextBoxColumn pnlLsg_dgvThemen_colStatus;
        private DataGridViewTextBoxColumn pnlLsg_dgvThemen_colNew;
        private DataGridViewTextBoxColumn dgvPersonen_colGrp;
        private DataGridViewTextBoxColumn dgvPersonen_colID;
        private DataGridViewImageColumn dgvPersonen_colIcon;
        private DataGridViewLinkColumn dgvPersonen_colAnzeige;
        internal TextBox txtDSNr2;
        internal Label lblAlle;
        private DataGridViewTextBoxColumn pnlLsgE_dgvDokus_colID;
        private DataGridViewImageColumn pnlLsgE_dgvDokus_colIco;
        private DataGridViewLinkColumn pnlLsgE_dgvDokus_colName;
        private DataGridViewImageColumn pnlLsgE_dgvDokus_colGo;
        private PictureBox pnlSuche_DatumAutor_pBox_vor;
        private PictureBox pnlSuche_DatumAutor_pBox_rueck;
        private Label TabPanel_Grundlinie;
        internal PictureBox pBoxAlle;
        internal PictureBox pictureBox1;
        internal PictureBox pBoxChangeAutor;
        internal TextBox pnlSuche_Kat_txtKat;
        internal Panel pnlSuche_Volltext;
        private ComboBox pnlSuche_Volltext_cboSuchOpt;
        private MenuStrip pnlSuche_Volltext_ms;
        internal ToolStripMenuItem pnlSuche_Volltext_msSuche_tsiSuchen;
        internal Label pnlSuche_Volltext_lblVolltext;
        internal ToolStripMenuItem pBoxSuchOpt_cMS_Volltext;
        internal TextBox pnlSuche_Volltext_txtVolltext;
        internal TextBox pnlSuche_Index_txtIndex2;
        internal Label pnlSuche_Index_lblUnd1;
        private ListBox pnlSuche_Index_lstIndex2;

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Stores both references before InitializeComponent, so they are set before any
        /// designer-built control exists. Everything that needs measured fonts, user rights or the
        /// tab container's lists waits for the Load event.
        /// </summary>
        public pnlLsg(frmBase basisform, TabContainer tabcontainer)
        {
			Basisform = basisform;
            Tabcontainer = tabcontainer;
            
            InitializeComponent();
            // Must follow InitializeComponent, because rxtLsg is not given a value at its
            // declaration and holds null until the designer code creates it.
            pnlMessi.DatensatzLinksMono(rxtLsg, rxtLsg_LinkClicked);

		}
        #endregion

        #region PANELLOAD_EVENT
        /// <summary>
        /// Does all one-time setup behind the Initialisieren guard. The order inside matters: the
        /// layout block places each control from the position and width of the one before it, and
        /// the search panel is switched only after all strips are laid out. The sub-panel list is
        /// registered with the tab container here and unregistered again in pnlLsg_Schliessen.
        /// </summary>
        private void pnlLsg_Load(object sender, EventArgs e)
		{
            if (Initialisieren)
            {
                #region -- Buttons setzen
                // The keys added here are later read by their fixed names, so a misspelt key would
                // add a new entry rather than update these.
                htButtonConfig.Add("Button1", false);
                htButtonConfig.Add("Button2", false);
                htButtonConfig.Add("Button3", false);
                htButtonConfig.Add("Button4", false);
                htButtonConfig.Add("MsgText", "");
                #endregion

                #region -- Dokugröße im Logfenster wird bei Datumsauswahl nachgestellt.
                // Puts the calendar panel at a fixed spot, then shows it once and hides it at
                // once, so it starts out hidden.
                pnlDTP.Location = new Point(800, 400);
                pnlDTP.Visible = true;
                pnlDTP.Visible = false;
                #endregion

                #region -- Renderer-Zuordnungen
                cmsSuchOpt.Renderer = new SuchoptToolStripRenderer();
				// Users with Benutzer_Redakteur set get a different renderer for the file-action
				// menu than all other users.
				if (Basisform.Benutzer_Redakteur)
				{
					cmsDateiAktionen.Renderer = new KontextMenueStrip_DateienRendererRedakteur();
				}
				else
				{
					cmsDateiAktionen.Renderer = new KontextMenueStrip_DateienRendererUser();
				}
				pnlSuche_Dateien_ms.Renderer = new ButtonToolStripRendererStandard();
				pnlSuche_DatumAutor_ms.Renderer = new ButtonToolStripRendererStandard();
				pnlSuche_Kat_ms.Renderer = new ButtonToolStripRendererStandard();
                pnlSuche_Volltext_ms.Renderer = new ButtonToolStripRendererStandard();
                pnlLsg_ms_Suchopt.Renderer = new ButtonToolStripRendererSuchOpt();
                #endregion

                #region -- Panelmaße anpassen 
                // All search buttons take their width from the word "suchen" measured in the
                // Volltext button's font plus 60 pixels, and each strip is 6 pixels wider; a
                // measurement of 45 pixels gives 105-pixel buttons in 111-pixel strips.
                SizeF valuesize = TextRenderer.MeasureText("suchen", pnlSuche_Volltext_msSuche_tsiSuchen.Font);
                pnlSuche_Dateien_ms_tsiSuchen.Width = Convert.ToInt32(valuesize.Width + 60);
                pnlSuche_Dateien_ms.Width = pnlSuche_Dateien_ms_tsiSuchen.Width + 6;                            // 6 wegen Rahmen und Abstände im Umfeld
                pnlSuche_DatumAutor_ms_tsiSuchen.Width = Convert.ToInt32(valuesize.Width + 60);
                pnlSuche_DatumAutor_ms.Width = pnlSuche_DatumAutor_ms_tsiSuchen.Width + 6;                      // 6 wegen Rahmen und Abstände im Umfeld
				pnlSuche_Kat_ms_tsiSuchen.Width = Convert.ToInt32(valuesize.Width + 60);
                pnlSuche_Kat_ms.Width = pnlSuche_Kat_ms_tsiSuchen.Width + 6;                                    // 6 wegen Rahmen und Abstände im Umfeld

                // This width comes from pnlSuche_Kat_ms, so the Kat strip must already be sized;
                // with the figures above it becomes 117 pixels.
                pnlSuche_Volltext_ms.Width = pnlSuche_Kat_ms.Width + 6;                                        // 6 wegen Rahmen und Abstände im Umfeld
                pnlSuche_Volltext_msSuche_tsiSuchen.Width = Convert.ToInt32(valuesize.Width + 60);

                // The box is exactly as wide as the text "Datensatz-Nr.:" in its font, and txtDSNr
                // starts at the pixel where it ends.
                valuesize = TextRenderer.MeasureText("Datensatz-Nr.:", txtDSNr2.Font);
                txtDSNr2.Width = Convert.ToInt32(valuesize.Width);
                txtDSNr.Left = txtDSNr2.Left + txtDSNr2.Width;

                // From here on, each control's Left is the previous control's Left plus its Width
                // plus a gap. A width must therefore be set before the next control is placed, and
                // reordering these statements shifts every control after the change.
                pnlSuche_Index_lblIndex.Width = Basisform.StringSize(pnlSuche_Index_lblIndex);
                pnlSuche_Index_txtIndex1.Left = pnlSuche_Index_lblIndex.Left + pnlSuche_Index_lblIndex.Width;


                // Adding pnlSuche_Index.Left places the list in the coordinates of the container
                // around pnlSuche_Index, so the list lines up under the text box even though the
                // two have different parents.
                pnlSuche_Index_lstIndex1.Left = pnlSuche_Index.Left + pnlSuche_Index_txtIndex1.Left + 5;       // Dropdown wird gegenüber Eingabefeld etwas rechts positioniert.

                pnlSuche_Index_lblUnd1.Left = pnlSuche_Index_txtIndex1.Left + pnlSuche_Index_txtIndex1.Width + 5;
                pnlSuche_Index_txtIndex2.Left = pnlSuche_Index_lblUnd1.Left + pnlSuche_Index_lblUnd1.Width + 5;

                pnlSuche_Index_lstIndex2.Left = pnlSuche_Index.Left + pnlSuche_Index_txtIndex2.Left + 5;       // Dropdown wird gegenüber Eingabefeld etwas rechts positioniert.

                pnlSuche_Index_lblUnd1.Height = pnlSuche_Index_txtIndex1.Height;

                pnlSuche_Volltext_lblVolltext.Width = Basisform.StringSize(pnlSuche_Volltext_lblVolltext);
                pnlSuche_Volltext_txtVolltext.Left = pnlSuche_Volltext_lblVolltext.Left + pnlSuche_Volltext_lblVolltext.Width;
                pnlSuche_Volltext_cboSuchOpt.Left = pnlSuche_Volltext_txtVolltext.Left + pnlSuche_Volltext_txtVolltext.Width + 10;
                pnlSuche_Volltext_ms.Left = pnlSuche_Volltext_cboSuchOpt.Left + pnlSuche_Volltext_cboSuchOpt.Width + 20;
                // The option box shows "exakt", and its width is that word measured in the box's
                // font plus 30 pixels.
                pnlSuche_Volltext_cboSuchOpt.Text = "exakt";
                pnlSuche_Volltext_cboSuchOpt.Width = TextRenderer.MeasureText("exakt", pnlSuche_Volltext_cboSuchOpt.Font).Width + 30;

                pnlSuche_Dateien_lblDateiName.Width = Basisform.StringSize(pnlSuche_Dateien_lblDateiName);
                pnlSuche_Dateien_txtDateiname.Left = pnlSuche_Dateien_lblDateiName.Left + pnlSuche_Dateien_lblDateiName.Width;
                pnlSuche_Dateien_pBoxPfeilRe.Left = pnlSuche_Dateien_txtDateiname.Left + pnlSuche_Dateien_txtDateiname.Width + 20;
                pnlSuche_Dateien_cboDatei.Left = pnlSuche_Dateien_pBoxPfeilRe.Left + pnlSuche_Dateien_pBoxPfeilRe.Width + 20;
                pnlSuche_Dateien_lblDateien.Left = pnlSuche_Dateien_cboDatei.Left + pnlSuche_Dateien_cboDatei.Width + 10;
                // The label is as wide as the text "(9999)" in its own font, and the Suchen strip
                // then follows 10 pixels to its right.
                valuesize = TextRenderer.MeasureText("(9999)", pnlSuche_Dateien_lblDateien.Font);
                pnlSuche_Dateien_lblDateien.Width = Convert.ToInt32( valuesize.Width);

                pnlSuche_Dateien_ms.Left = pnlSuche_Dateien_lblDateien.Left + pnlSuche_Dateien_lblDateien.Width + 10;

                pnlSuche_Kat_lblKategorien.Width = Basisform.StringSize(pnlSuche_Kat_lblKategorien);
				pnlSuche_Kat_txtKat.Left = pnlSuche_Kat_lblKategorien.Left + pnlSuche_Kat_lblKategorien.Width;
                pnlSuche_Kat_ms.Left = pnlSuche_Kat_txtKat.Left + pnlSuche_Kat_txtKat.Width + 10;

                pnlSuche_DatumAutor_lblDSNr.Width = Basisform.StringSize(pnlSuche_DatumAutor_lblDSNr);
                pnlSuche_DatumAutor_pBox_rueck.Left = pnlSuche_DatumAutor_lblDSNr.Left + pnlSuche_DatumAutor_lblDSNr.Width;
                pnlSuche_DatumAutor_txtDSNr.Left = pnlSuche_DatumAutor_pBox_rueck.Left + pnlSuche_DatumAutor_pBox_rueck.Width + 5;
                // The record number box is as wide as "999999" in its font plus 5 pixels.
                valuesize = TextRenderer.MeasureText("999999", pnlSuche_DatumAutor_txtDSNr.Font);
                pnlSuche_DatumAutor_txtDSNr.Width = Convert.ToInt32(valuesize.Width) + 5;

                pnlSuche_DatumAutor_pBox_vor.Left = pnlSuche_DatumAutor_txtDSNr.Left + pnlSuche_DatumAutor_txtDSNr.Width + 5;
                pnlSuche_DatumAutor_Linie1.Left = pnlSuche_DatumAutor_pBox_vor.Left + pnlSuche_DatumAutor_pBox_vor.Width + 10;
                pnlSuche_DatumAutor_Linie1.Height = pnlSuche_DatumAutor_txtDSNr.Height;
                pnlSuche_DatumAutor_lblDatum.Left = pnlSuche_DatumAutor_Linie1.Left + pnlSuche_DatumAutor_Linie1.Width + 5;
                pnlSuche_DatumAutor_lblDatum.Width = Basisform.StringSize(pnlSuche_DatumAutor_lblDatum);
                // One measurement of "00.00.0000" sizes both date mask boxes, each 5 pixels wider
                // than that text, so both boxes end up the same width.
                valuesize = TextRenderer.MeasureText("00.00.0000", pnlSuche_DatumAutor_MtxtDatumBis.Font);

                pnlSuche_DatumAutor_MtxtDatumVon.Left = pnlSuche_DatumAutor_lblDatum.Left + pnlSuche_DatumAutor_lblDatum.Width;
                pnlSuche_DatumAutor_MtxtDatumVon.Width = Convert.ToInt32(valuesize.Width) + 5;
                pnlSuche_DatumAutor_pBoxDatumVon.Left = pnlSuche_DatumAutor_MtxtDatumVon.Left + pnlSuche_DatumAutor_MtxtDatumVon.Width;
                pnlSuche_DatumAutor_lblDatumMinus.Left = pnlSuche_DatumAutor_pBoxDatumVon.Left + pnlSuche_DatumAutor_pBoxDatumVon.Width + 5;
                pnlSuche_DatumAutor_MtxtDatumBis.Left = pnlSuche_DatumAutor_lblDatumMinus.Left + pnlSuche_DatumAutor_lblDatumMinus.Width;
                pnlSuche_DatumAutor_MtxtDatumBis.Width = Convert.ToInt32(valuesize.Width) + 5;

                pnlSuche_DatumAutor_pBoxDatumBis.Left = pnlSuche_DatumAutor_MtxtDatumBis.Left + pnlSuche_DatumAutor_MtxtDatumBis.Width;
                pnlSuche_DatumAutor_pBoxDatumDel.Left = pnlSuche_DatumAutor_pBoxDatumBis.Left + pnlSuche_DatumAutor_pBoxDatumBis.Width + 5;
                pnlSuche_DatumAutor_lblAutor.Left = pnlSuche_DatumAutor_pBoxDatumDel.Left + pnlSuche_DatumAutor_pBoxDatumDel.Width + 15;
                pnlSuche_DatumAutor_lblAutor.Width = Basisform.StringSize(pnlSuche_DatumAutor_lblAutor);
                pnlSuche_DatumAutor_cboAutoren.Left = pnlSuche_DatumAutor_lblAutor.Left + pnlSuche_DatumAutor_lblAutor.Width;

                pnlSuche_DatumAutor_pBoxAutorDel.Left = pnlSuche_DatumAutor_cboAutoren.Left + pnlSuche_DatumAutor_cboAutoren.Width + 5;
                pnlSuche_DatumAutor_ms.Left = pnlSuche_DatumAutor_pBoxAutorDel.Left + pnlSuche_DatumAutor_pBoxAutorDel.Width + 20;
                #endregion

                #region -- Kontextmenüs aktivieren
                clsKontextmenue.RTFAddKontextmenue(rxtLsg, false, Basisform.F_Standard);     // false = Kontextmenu wird unten eingeblendet (Richtung)
				clsKontextmenue.DGVAddKontextmenue(dgvThemen, Basisform.F_Standard, 2);      // Konsolidierungs-Link nicht einblenden
                #endregion

                #region -- Druckränder festlegen
                // PrintDocument margins are whole hundredths of an inch. Convert.ToInt32 rounds
                // 78.74… to 79 for the left, right and bottom margins and 39.37… to 39 for the top
                // margin.
                printDocument1.DefaultPageSettings.Margins.Left = Convert.ToInt32(78.74015748031496);
                printDocument1.DefaultPageSettings.Margins.Right = Convert.ToInt32(78.74015748031496);
                printDocument1.DefaultPageSettings.Margins.Top = Convert.ToInt32(39.37007874015748);
                printDocument1.DefaultPageSettings.Margins.Bottom = Convert.ToInt32(78.74015748031496);
                #endregion

                #region -- Tabcontainer-Zeugs
                // After the top panel's sub-panels are hidden, this view's list goes to the front
                // of SubPanelArrays; pnlLsg_Schliessen later removes the same list object.
                Tabcontainer.HideTopPanelSubPanels();
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);
                #endregion

                #region -- UserListe abspeichern
                UserListe();
                #endregion

                #region -- Suchpanels einrichten
                // Runs once every search strip has its final position, using the search option
                // stored on the base form.
                pnlSuche_Wechsel(Basisform.Benutzer_SuchOption);
                #endregion

                // The Tag of each tab label holds a bool, and Invalidate makes both labels repaint
                // with the new values; the grid visibility below is set to match, with the index
                // grid shown and the category grid hidden.
                TabreiterKategorien.Tag = false;                                      // Tag kennzeichnet Sichtbarkeit
                TabreiterIndex.Tag = true;
                TabreiterKategorien.Invalidate();
                TabreiterIndex.Invalidate();

                TabPanelKatIndex_dgvKat.Visible = false;
                TabPanelKatIndex_dgvIndex.Visible = true;

                // TrackBar.Value throws ArgumentOutOfRangeException if TextZoomFactor lies outside
                // the bar's Minimum to Maximum range.
                trackBar1.Value = Basisform.TextZoomFactor;

                // The print button is hidden only for user group 8 and shown for every other
                // group.
                if (Basisform.Benutzer_Gruppe != 8)
                {
                    pBoxPrint.Visible = true; 
                }
                else
                {
                    pBoxPrint.Visible = false;
                }

                // MaximumSize and Size are given the same value, so the panel is at full size when
                // first shown, and TimerPanelZu_Tick picks its step sizes from this maximum.
                pnlDTP.MaximumSize = new System.Drawing.Size(mclSuche.Width + 4, mclSuche.Height + 4);
                pnlDTP.Size = new System.Drawing.Size(mclSuche.Width + 4, mclSuche.Height + 4);

                // The splitter icons sit 15 pixels above the top of Panel2 and 5 pixels below the
                // top of Panel3; pnlLsg_Resize repeats these offsets each time it moves the
                // panels.
                pBoxSplitter1.Top = Panel2.Top - 15;
                pBoxSplitter2.Top = Panel3.Top + 5;

                // From here on a later Load skips the whole block; the index setup below still
                // belongs to this first pass.
                Initialisieren = false;
                #region ### Suchfeld-Sonderbehandlung
                // Both dropdown lists open directly under the first index text box, with the same
                // outer panel offset as their Left positions.
                pnlSuche_Index_lstIndex1.Top = pnlSuche_Index.Top + pnlSuche_Index_txtIndex1.Top + pnlSuche_Index_txtIndex1.Height;
                pnlSuche_Index_lstIndex2.Top = pnlSuche_Index.Top + pnlSuche_Index_txtIndex1.Top + pnlSuche_Index_txtIndex1.Height;

                // The columns get explicit types, so IndexID holds Int32 values rather than
                // untyped objects.
                DataColumn dcolumnIndexText = new DataColumn("IndexText");
                dcolumnIndexText.DataType = System.Type.GetType("System.String");
                dtIndex2.Columns.Add(dcolumnIndexText);

                DataColumn dcolumnIndexID = new DataColumn("IndexID");
                dcolumnIndexID.DataType = System.Type.GetType("System.Int32");
                dtIndex2.Columns.Add(dcolumnIndexID);
                #endregion

            }
		}
		#endregion

        #region pnlLsg_Resize
        /// <summary>
        /// Keeps Panel1 to Panel3 stacked so that together they fill the control's height. Growth
        /// goes entirely to Panel2. On shrinking, the gap is taken from Panel3, then Panel1, then
        /// Panel2, and each step runs only if the panels still sum to more than the control and
        /// that panel is above its MinimumSize height. Example: panels of 100, 300 and 200 in a
        /// control shrunk to 500 make Panel3 100 high if its minimum allows that.
        /// </summary>
        private void pnlLsg_Resize(object sender, EventArgs e)
        {

            // Growth example: panels of 100, 300 and 200 in a control grown to 700 make Panel2 700
            // - (100 + 200) = 400 high.
            if (this.Height > (Panel1.Height + Panel2.Height + Panel3.Height))  // Höhe wächst
            {
                // ## einfach, denn
                Panel2.Height = this.Height - (Panel1.Height + Panel3.Height);
            }
            else if (this.Height < (Panel1.Height + Panel2.Height + Panel3.Height)) // Höhe wird kleiner
            {
                // ## zuerst untere Reihe
                if (Panel3.Height > Panel3.MinimumSize.Height)
                {
                    // Panel3 absorbs the whole difference; each later check tests the sum again,
                    // so Panel1 and Panel2 change only if Panel3 could not take all of it.
                    Panel3.Height = this.Height - (Panel1.Height + Panel2.Height);

                }
                // ## sonst obere Reihe
                if (this.Height < (Panel1.Height + Panel2.Height + Panel3.Height))
                {
                    if (Panel1.Height > Panel1.MinimumSize.Height)
                    {
                        Panel1.Height = this.Height - (Panel2.Height + Panel3.Height);
                    }
                }
                //# sonst central
                if (this.Height < (Panel1.Height + Panel2.Height + Panel3.Height))
                {
                    if (Panel2.Height > Panel2.MinimumSize.Height)
                    {
                        Panel2.Height = this.Height - (Panel1.Height + Panel3.Height);
                    }
                }
            }

            // After the heights change, the panels are restacked top to bottom without gaps, and
            // the splitter icons are moved with them.
            Panel2.Top = Panel1.Height;
            Panel3.Top = Panel1.Height + Panel2.Height;

            pBoxSplitter1.Top = Panel2.Top - 15;
            pBoxSplitter2.Top = Panel3.Top + 5;


            // Below or at MaxWidth all three panels take the control's width; above it they stay
            // at 1700 and do not stretch further.
            if (this.Width <= MaxWidth)
            {
                Panel1.Width = this.Width;
                Panel2.Width = this.Width;
                Panel3.Width = this.Width;
            }
            else
            {
                Panel1.Width = MaxWidth;
                Panel2.Width = MaxWidth;
                Panel3.Width = MaxWidth;
            }
        }
        #endregion


        #region PANELSCHLIESSEN
        /// <summary>
        /// Undoes what Load and the sub-forms set up, in this order: record cleanup unless the tab
        /// shows a revision, removal of every sub-panel from the base form, removal of this view's
        /// list from the tab container, closing the sub-form, re-enabling the base form's buttons,
        /// and finally detaching this control.
        /// </summary>
        internal void pnlLsg_Schliessen()
        {
			
            // Tabs whose Status starts with "Revision" skip DelNewChangeDS; every other status
            // runs it before any panel is removed.
            if (! Tabcontainer.Status.StartsWith("Revision"))
            {
                // bei neuen Datensätzen aufräumen
                DelNewChangeDS();
			}


            // SubPanelArray leeren
			foreach (UserControl z in SubPanelArray)
				Basisform.pnlBase.Controls.Remove(z);

			// Removes the same list object that Load inserted at index 0; its sub-panels have
			// already been taken off pnlBase just above.
			Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
			Basisform.SubFormClose();
			Basisform.msButtons.Enabled = true;
			// Detaching comes last, so the steps before it still run while the control belongs to
			// the tab container.
			this.Tabcontainer.Controls.Remove(this);
		}
		#endregion


        #region Timer_DatumCtrlZu_Tick
        /// <summary>
        /// Shrinks pnlDTP on each tick by a step that depends on its MaximumSize: 10 pixels up to
        /// 200, 15 above 200, 20 above 400. When less than one step is left, only the remainder is
        /// taken, so the size reaches exactly 0. Example: a maximum of 230 × 180 shrinks by 15 in
        /// width and 10 in height per tick.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int xstep = 10;
            int ystep = 10;

            int mw = pnlDTP.Width;
            int mh = pnlDTP.Height;

            int csw = pnlDTP.MaximumSize.Width;
            if (csw > 400)
                xstep = 20;
            else if (csw > 200)
                xstep = 15;

            int csh = pnlDTP.MaximumSize.Height;
            if (csh > 400)
                ystep = 20;
            else if (csh > 200)
                ystep = 15;

            // Subtracting mh when it is smaller than the step makes the height land on 0 instead
            // of going negative; the width below follows the same rule.
            if (mh >= ystep)
                pnlDTP.Height -= ystep;
            else
                pnlDTP.Height -= mh;

            if (mw >= xstep)
                pnlDTP.Width -= xstep;
            else
                pnlDTP.Width -= mw;

            // mh and mw were read before this tick's subtraction, so the panel is hidden and the
            // timer stopped one tick after both sizes have reached 0.
            if (mh == 0 && mw == 0)
            {
                pnlDTP.Visible = false;
                TimerPanelZu.Enabled = false;
            }
        }
        #endregion


    }
}
