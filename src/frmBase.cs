/*
 * Runs the main window of the knowledge database. The constructor stores the user ID, the XML
 * configuration and the last change ID, and picks the file cache and log paths: beside the program
 * when Portabel is set, otherwise under the local application data folder. frmBase_Load sizes and
 * centres the window, styles the menus, adds empty named tables to ds and shows the splash dialog
 * modally. Startup continues only when all four bolfrmBase_bgwSplashScreen flags are true; it then
 * starts change tracking, loads the user and opens the start tabs. Last come the window state, the
 * optional web update and the main timer. frmBase_Activated keeps SubForm and msgBox above the
 * main window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Cyvolor
{
    /// <summary>
    /// Hauptfenster der Wissensdatenbank
    /// </summary>
    public partial class frmBase : Form
    {
        #region Felder

        /// <summary>
        /// frmBase_Load calls Close on this connection right after the splash dialog returns, so it
        /// must be assigned by then or a NullReferenceException follows.
        /// </summary>
        internal OleDbConnection ConnTempDB;
        /// <summary>
        /// frmBase_Load returns early unless all four of these flags are true, leaving the window
        /// without notify icon, tabs or running timer.
        /// </summary>
        internal bool bolfrmBase_bgwSplashScreen1;
        internal bool bolfrmBase_bgwSplashScreen2;
        internal bool bolfrmBase_bgwSplashScreen3;
        internal bool bolfrmBase_bgwSplashScreen4;
        /// <summary>
        /// Taken unchanged from the constructor's lastChangeID argument.
        /// </summary>
        internal long lngLastChangeID;
        internal Point SplitPosition;
        internal Size TabSize;
        /// <summary>
        /// The message tab opens at startup only when both Messi and MessiUser are true.
        /// </summary>
        internal bool Messi;
        internal bool MessiUser;
        /// <summary>
        /// When set, frmBase_Load switches to the message tab at startup, and this takes precedence
        /// over a minimized start.
        /// </summary>
        internal bool MessiAlarm;
        internal bool MessiReActivated;
        /// <summary>
        /// frmBase_Load writes Status on this container right after each successful TabNew call.
        /// </summary>
        internal TabContainer TabcontainerAktiv;
        internal short DBDownTimer;
        /// <summary>
        /// Read through clsConfigXML.Suchen for window size, favourites docking, maximized state
        /// and web update.
        /// </summary>
        internal XmlDocument xmlConfig;
        internal bool DBKompSafe;
        internal bool SingleUser;
        internal bool PrivateIntern;
        internal frmSpeichern frmBaseSpeicherform;
        internal Control ToolTipControl;
        private pnlToolTip MyToolTip;
        internal bool ToolTipRechts;
        internal frmSplashScreen mySplash;
        internal frmMessagebox msgBox;
        internal bool CloseToMin;
        /// <summary>
        /// Holds the centred start position computed in frmBase_Load from the configured size.
        /// </summary>
        private Point ScreenCenter;
        /// <summary>
        /// Set whenever the configured Maximized value is true, also when the window starts
        /// minimized, so the wanted state is kept while WindowState reads Minimized.
        /// </summary>
        private bool isMaximized;
        /// <summary>
        /// SubForm and SubFormIsFront are used by frmBase_Activated to raise the sub form once per
        /// activation.
        /// </summary>
        internal Form SubForm;
        internal bool SubFormIsFront;
        internal ContextMenuStrip CMSAuf;
        internal short CMSAuf_VisibleItems;
        internal short CMSZu_VisibleItems;
        internal ContextMenuStrip CMSZu;
        internal bool CMSZu_IsClosed;
        internal int CMSAuf_StepW;
        internal int CMSAuf_StepH;
        internal int CMSZu_StepW;
        internal int CMSZu_StepH;
        private int AktuellesMaxHoehe;
        private int TimerAktuellZaehler;
        internal Image imgUser;
        internal Image imgUsers;
        /// <summary>
        /// Filled in frmBase_Load with MAX(tblChangeInfo_id), or -1 if that query fails; left unset
        /// in single-user mode.
        /// </summary>
        internal int intLastChangeID;
        /// <summary>
        /// The constructor places this under the program folder for the portable case, otherwise
        /// under LocalApplicationData\CompanyName\ProductName; frmBase_Load deletes Cyvolor.src
        /// from it.
        /// </summary>
        internal DirectoryInfo DateiCache;
        internal FileInfo LogFile;
        internal bool Benutzer_Aktiv;
        internal bool Benutzer_Adminsuche;
        internal bool Benutzer_Intern;
        internal bool Benutzer_Redakteur;
        internal bool Benutzer_WebUpdate;
        internal bool Benutzer_KontaktDetailsPrivat;
        internal bool Benutzer_NoAlloneName;
        internal bool Benutzer_NoAlloneFile;
        internal bool DB_NoExport;
        internal pnlMessi MessiPanel;

        /// <summary>
        /// Win32 WM_SYSCOMMAND message number and its SC_ command codes for maximize, close,
        /// restore and minimize.
        /// </summary>
        public const int SC_MAXIMIZE = 61488;
        public const int WM_SYSCOMMAND = 274;
        public const int SC_CLOSE = 61536;
        public const int SC_RESTORE = 61728;
        public const int SC_MINIMIZE = 61472;

        /// <summary>
        /// frmBase_Load adds 22 empty tables by name before the splash dialog;
        /// DataTableCollection.Add throws DuplicateNameException if a name is added twice, so Load
        /// must run only once per instance.
        /// </summary>
        internal DataSet ds = new DataSet();
        /// <summary>
        /// Default only; frmBase_Load replaces it with CyvolorWidth and CyvolorHeight from the
        /// configuration.
        /// </summary>
        private Size SizeCurr = new Size(1700, 900);
        internal string DBPasswort = string.Empty;
        internal string KryptoPasswort = string.Concat(u, v, t, s);
        internal bool DSChangeInfo = true;
        internal bool DSChangeMailInfo = true;
        internal string ZusatzD = "Zusatz geschäftlich";
        internal string ZusatzP = "Zusatz privat";
        internal bool DBStandard = true;
        internal string ToolTipText = "";
        internal bool MinToTray = true;
        private int LesezeichenTickH = 20;
        private int LesezeichenTickW = 10;
        internal bool Animation = true;
        internal int TabcontrolWidth = 115;
        internal int SubmenueItemHeihgt = 32;
        /// <summary>
        /// Replaced in the constructor by a brush in the form's ForeColor.
        /// </summary>
        internal SolidBrush SBpublic = new SolidBrush(Color.Navy);
        internal Font F_Standard = new Font("Calibri", 11.25f, FontStyle.Regular);
        internal Font F_Standard_Unterstrichen = new Font("Calibri", 11.25f, FontStyle.Underline);
        internal Font F_Standard_Fett = new Font("Calibri", 11.25f, FontStyle.Bold);
        internal Font F_Standard_Fett_Unterstrichen = new Font("Calibri", 11.25f, FontStyle.Bold | FontStyle.Underline);
        internal Font F_TopLabel = new Font("Calibri", 15.75f, FontStyle.Bold);
        internal Font F_TopLabel_K = new Font("Calibri", 14f, FontStyle.Bold);
        internal Font F_TopLabel_KK = new Font("Calibri", 11.25f, FontStyle.Bold);
        internal Font F_TopLabel_KKK = new Font("Calibri", 9.75f, FontStyle.Bold);
        internal Font F_TopLabel_KKKK = new Font("Calibri", 9f, FontStyle.Bold);
        internal Font F_LinkLabelAktiv = new Font("Calibri", 11.25f, FontStyle.Underline);
        internal Font F_LinkLabelInAktiv = new Font("Calibri", 11.25f, FontStyle.Regular);
        internal int TextZoomFactor = 1;
        internal string DBVerzeichnis = string.Empty;
        internal string BackupPfad = string.Empty;
        internal string DateiPfad = string.Empty;
        internal string KontaktExportFile = "";
        /// <summary>
        /// Stays -1 only until the constructor assigns usrID.
        /// </summary>
        internal int Benutzer_ID = -1;
        internal string Benutzer_Name = "";
        internal int Benutzer_Gruppe = 1;
        internal List<int> Benutzer_Usergruppen = new List<int>();
        internal string Benutzer_UsergruppenDB = "";
        internal string Benutzer_UsergruppenSearchstring = "";
        internal bool Benutzer_nurLesen = true;
        internal bool Benutzer_UseCyvolorMail = true;
        internal Suchpanel Benutzer_SuchOption = Suchpanel.Index;
        internal string Benutzer_MessiGroup = "";
        internal string Benutzer_KontaktAnzeige = "0,2,1,";
        internal string Benutzer_pnlPersKontaktliste = "";
        internal string Benutzer_pnlGruppenKontaktliste = "";
        /// <summary>
        /// "Loesung" opens the solutions tab at startup, "Person" the persons tab; any other value
        /// opens neither.
        /// </summary>
        internal string Startpanel = "Loesung";
        internal bool bolDeleteTermindatensaetze = true;

        #endregion

        #region Steuerelemente

        private IContainer components;
        private PictureBox Tab_pBoxTabliste;
        public PictureBox Tab_pBoxTabmarke;
        internal Panel Tab_pnlBackground;
        private Label Tab_lblBlind;
        internal ContextMenuStrip cmsNotifyIcon;
        private ToolStripMenuItem notifyIcon_Kontextmenue_Open;
        private ToolStripMenuItem notifyIcon_Kontextmenue_Close;
        internal Label SplitRight_lblTermine;
        internal Timer TimerLesezeichenAuf;
        internal Timer TimerLesezeichenZu;
        private PictureBox Tab_pBoxPast;
        private PictureBox Tab_pBoxNow;
        private PictureBox Tab_pBoxFuture;
        internal BackgroundWorker frmBase_bgwWebupdate;
        private MenuStrip Menueleiste;
        private ContextMenuStrip cms_Tabliste;
        internal BackgroundWorker frmBase_bgwFileDel;
        internal OpenFileDialog frmBase_openFileDialog1;
        internal FolderBrowserDialog frmBase_folderBrowserDialog1;
        internal Timer frmBase_Timer;
        internal BackgroundWorker frmBase_bgwFileOpen;
        internal BackgroundWorker frmBase_bgwFileSafe;
        internal BackgroundWorker frmBase_bgwFileSafeAll;
        internal ContextMenuStrip cmsSplitRight;
        private ToolStripMenuItem SplitRight_KontextMenueStrip_Edit;
        private ToolStripMenuItem SplitRight_KontextMenueStrip_Del;
        internal Timer TimerCMSAuf;
        private ContextMenuStrip cms_MenueAdmin;
        private ToolStripMenuItem cms_MenueAdmin_User;
        private ToolStripMenuItem cms_MenueAdmin_DB;
        private ToolStripMenuItem cms_MenueAdmin_PCKonten;
        private ToolStripMenuItem cms_MenueAdmin_Portable;
        private ContextMenuStrip cms_MenueEingabe;
        private ToolStripMenuItem cms_MenueEingabe_New_DS;
        private ToolStripMenuItem cms_MenueEingabe_New_Pers;
        private ToolStripMenuItem cms_MenueEingabe_New_PersImport;
        private ContextMenuStrip cms_MenueDatenbank;
        private ToolStripMenuItem cms_MenueDatenbank_Komp;
        private ToolStripMenuItem cms_MenueDatenbank_Safe;
        private ToolStripMenuItem cms_MenueDatenbank_New;
        private ToolStripMenuItem cms_MenueDatenbank_Statistik;
        private ToolStripMenuItem cms_MenueDatenbank_DBInfo;
        private ToolStripMenuItem cms_MenueDatenbank_Aktivierung;
        private ToolStripMenuItem cms_MenueDatenbank_SafeExt;
        private ContextMenuStrip cms_MenueInfo;
        private ToolStripMenuItem cms_MenueInfo_Hilfe;
        private ToolStripMenuItem cms_MenueInfo_Info;
        private ToolStripMenuItem cms_MenueInfo_Aktivierung;
        private ToolStripMenuItem Menue_Info;
        internal Timer TimerCMSZu;
        private SaveFileDialog frmBase_saveFileDialog1;
        internal DataGridView dgvAktuelles;
        internal Timer frmBase_TimerAktuell_zu;
        internal Timer frmBase_TimerAktuell_auf;
        internal Panel pnlButtons;
        internal ToolStripMenuItem msButtons_Button1;
        internal ToolStripMenuItem msButtons_Button2;
        internal ToolStripMenuItem msButtons_Button3;
        internal ToolStripMenuItem msButtons_Button4;
        private Label lblToplinie;
        internal Timer Timer_lblTop;
        internal Panel pnlTop;
        private Panel pnlTop_pnlLabels;
        internal Label pnlTop_lblTop4;
        internal Label pnlTop_lblTop3;
        internal Label pnlTop_lblTop2;
        internal Label pnlTop_lblTop1;
        internal Timer TimerToolTipStart;
        private MenuStrip msTabliste;
        internal ToolStripMenuItem msTabliste_tsiListe;
        private DataGridViewTextBoxColumn dgvAktuelles_ColID;
        private DataGridViewTextBoxColumn dgvAktuelles_ColFarbe;
        private DataGridViewTextBoxColumn dgvAktuelles_ColText;
        private BackgroundWorker frmBase_bgwSichernExtern;
        internal BackgroundWorker frmBase_bgwWebupdatePortabel;
        private ToolStripMenuItem Menue_Lsg;
        private ToolStripMenuItem Menue_Pers;
        private ToolStripMenuItem Menue_New;
        private ToolStripMenuItem Menue_Config;
        private ToolStripMenuItem Menue_DB;
        private ToolStripMenuItem Menue_Admin;
        private ToolStripMenuItem Menue_Ende;
        internal Timer TimerNotify;
        internal NotifyIcon frmBase_notifyIcon1;
        internal Timer TimerMessi;
        internal SplitContainer SplitRight;
        internal Label SplitRight_lblFav_Pers;
        internal DataGridView SplitRight_dgvPers;
        internal Label SplitRight_Panel2_lblUnten;
        private PictureBox pBoxEckkeOL;
        private Label pnlTopLinieUnten;
        private Panel pnlAktuelles;
        private Panel SplitRight_pnlFav_Pers;
        internal Label SplitRight_Panel2_lblOben;
        private DataGridViewTextBoxColumn SplitRight_dgvPers_ColFavID;
        private DataGridViewTextBoxColumn SplitRight_dgvPers_ColFavText;
        private DataGridViewTextBoxColumn SplitRight_dgvPers_ColDSID;
        private DataGridViewCheckBoxColumn SplitRight_dgvPers_col_Grp;
        internal PictureBox pBoxLesezeichen;
        internal Panel SplitRight_BasisPanel;
        private ToolStripMenuItem cms_MenueDatenbank_Blocked;
        private PictureBox pBoxAdminsuche;
        internal MenuStrip msButtons;
        internal Label lblLogin;
        internal Label lblDBRolle;
        internal Label lblRevisionsDS;
        internal Label lblNachrichten;
        internal Label lblNeueDS;
        internal Label lblLinieLogin;
        private ToolStripMenuItem Menue_Notizen;
        protected CheckBox chkAdminsuche;
        private Panel SplitRight_pnlFav_Lsg;
        internal Label SplitRight_lblFav_Lsg;
        internal DataGridView SplitRight_dgvLsg;
        private DataGridViewTextBoxColumn SplitRight_dgvLsg_ColFavID;
        private DataGridViewTextBoxColumn SplitRight_dgvLsg_colFavText;
        private DataGridViewTextBoxColumn SplitRight_dgvLsg_colDSID;
        internal Panel frmBase_pnlInfo;
        private MenuStrip msNotizen;
        internal ToolStripMenuItem msNotizen_tsiNotizen;
        internal Label lblVersion;
        public Panel pnlTabs;
        internal Panel pnlBase;
        private ToolStripMenuItem cms_MenueInfo_VersionsInfo;

        #endregion

        /// <summary>
        /// Hauptfenster - Benutzer, Konfiguration und letzte Änderungs-ID übernehmen
        /// </summary>
        public frmBase(int usrID, XmlDocument xmlConfigFile, long lastChangeID)
        {
            // Must run first so that pnlBase and the other controls exist before ZeilenhoeheMono
            // and the ControlAdded handler touch them.
            InitializeComponent();
            ZeilenhoeheMono(this);
            // ControlAdded fires only for direct children of pnlBase, so panels added there later
            // get the same row height treatment as the controls present now.
            pnlBase.ControlAdded += (s, a) => ZeilenhoeheMono(a.Control);   // Unterpanels direkt auf dem Hauptfenster
            DBPasswort = clsSQL.DBPasswortDeclaration + g + e + f;
            xmlConfig = xmlConfigFile;
            Benutzer_ID = usrID;
            lngLastChangeID = lastChangeID;
            // Replaces the Navy default so text drawn with SBpublic matches the form's foreground
            // colour.
            SBpublic = new SolidBrush(this.ForeColor);

            Bitmap bmpUser = Cyvolor.Properties.Resources.User_16;
            Bitmap bmpUsers = Cyvolor.Properties.Resources.Users_16;
            // GetThumbnailImage at the bitmap's own width and height yields a separate Image of
            // the same size, so imgUser and imgUsers are distinct objects from the resource
            // bitmaps.
            imgUser = bmpUser.GetThumbnailImage(bmpUser.Width, bmpUser.Height, null, IntPtr.Zero);
            imgUsers = bmpUsers.GetThumbnailImage(bmpUsers.Width, bmpUsers.Height, null, IntPtr.Zero);

            // Portable mode keeps cache and log beside the executable and returns before the
            // application data paths are set.
            if (Portabel) {
                DateiCache = new DirectoryInfo(Application.StartupPath + "\\Dateien");
                if (!DateiCache.Exists) {
                    try {
                        DateiCache.Create();
                    }
                    catch (Exception ex) {
                        // Application.Exit does not end the constructor; execution continues after
                        // the catch, so LogFile is still assigned.
                        MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen des Verzeichnisses für das Dateihandling.\r\nCyvolor! wird beendet!" + ex.Message);
                        Application.Exit();
                    }
                }
                LogFile = new FileInfo(Application.StartupPath + "\\Cyvolor!.log");
                // Skips the LocalApplicationData paths below, which would otherwise overwrite
                // DateiCache and LogFile.
                return;
            }

            // In this branch the cache directory is only described, not created.
            string appDataPfad = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + Application.CompanyName + "\\" + Application.ProductName;
            DateiCache = new DirectoryInfo(appDataPfad + "\\Dateien");
            LogFile = new FileInfo(appDataPfad + "\\Cyvolor!.log");
        }

        /// <summary>
        /// Scrollen beim Fokuswechsel unterdrücken
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            // Returning the current DisplayRectangle location keeps the scroll position unchanged
            // when a child control gets focus, instead of scrolling it into view.
            return this.DisplayRectangle.Location;
        }

        private void frmBase_Load(object sender, EventArgs e)
        {
            // Centres the configured size in the primary working area; with a 1920x1040 area and
            // 1700x900 the location is (110, 70). The size itself is applied only after docking,
            // further down.
            int hoehe = Convert.ToInt32(clsConfigXML.Suchen("CyvolorHeight", xmlConfig));
            int breite = Convert.ToInt32(clsConfigXML.Suchen("CyvolorWidth", xmlConfig));
            SizeCurr = new Size(breite, hoehe);
            Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - breite) / 2, (Screen.PrimaryScreen.WorkingArea.Height - hoehe) / 2);

            pBoxAdminsuche.Left = chkAdminsuche.Left + chkAdminsuche.Width;
            frmBase_notifyIcon1.Text = "Cyvolor! - Wissensdatenbank";
            msButtons.Renderer = new ButtonToolStripRendererLeft();
            msTabliste.Renderer = new ButtonToolStripRendererNone();
            msNotizen.Renderer = new ButtonToolStripRendererNone();
            ScreenCenter = Location;

            pBoxEckkeOL.Top = pnlTop.Top + pnlTop.Height;
            pBoxEckkeOL.Left = pnlButtons.Left + pnlButtons.Width - 1;
            // Limits the favourites area to the space below pBoxLesezeichen; with pnlBase.Height
            // 800 and pBoxLesezeichen.Top 100 the basis panel may be 695 high and SplitRight 694.
            SplitRight_BasisPanel.MaximumSize = new Size(SplitRight_BasisPanel.MaximumSize.Width, pnlBase.Height - (pBoxLesezeichen.Top + 5));
            SplitRight.MaximumSize = new Size(SplitRight.Width, SplitRight_BasisPanel.MaximumSize.Height - 1);
            SplitRight.Height = SplitRight_BasisPanel.MaximumSize.Height - 1;

            #region Menü
            Menueleiste.Renderer = new MenueRenderer();
            cms_Tabliste.Renderer = new TablistToolStripRenderer();
            cmsNotifyIcon.Renderer = new NotifyIconRenderer();
            cmsSplitRight.Renderer = new NotifyIconRenderer();
            cms_MenueEingabe.Renderer = new SubMenueRenderer();
            cms_MenueDatenbank.Renderer = new SubMenueRenderer();
            cms_MenueAdmin.Renderer = new SubMenueRenderer();
            cms_MenueInfo.Renderer = new SubMenueRenderer();

            // All menu widths derive from measured text in Menue_Lsg's font; if "Lösungen"
            // measures 60 px, Menue_Lsg and Menue_Pers become 160 and the items padded by 70
            // become 130. Menue_Ende gets no right margin.
            Graphics menueGraphics = Menueleiste.CreateGraphics();
            int breiteStandard = (int)menueGraphics.MeasureString("Lösungen", Menue_Lsg.Font).Width;
            int breiteEinstellungen = (int)menueGraphics.MeasureString("Einstellungen", Menue_Lsg.Font).Width;
            Padding menueMargin = new Padding(0, 0, 10, 0);

            Menue_Lsg.Width = breiteStandard + 100;
            Menue_Lsg.Margin = menueMargin;
            Menue_Pers.Width = breiteStandard + 100;
            Menue_Pers.Margin = menueMargin;
            Menue_Notizen.Width = breiteStandard + 70;
            Menue_Notizen.Margin = menueMargin;
            Menue_New.Width = breiteStandard + 70;
            Menue_New.Margin = menueMargin;
            Menue_Config.Width = breiteEinstellungen + 100;
            Menue_Config.Margin = menueMargin;
            Menue_DB.Width = breiteStandard + 70;
            Menue_DB.Margin = menueMargin;
            Menue_Admin.Width = breiteStandard + 70;
            Menue_Admin.Margin = menueMargin;
            Menue_Ende.Width = breiteStandard + 70;
            #endregion

            #region Daten laden
            // The splash form receives this window and is shown modally at the end of this block,
            // so Load waits until it closes.
            mySplash = new frmSplashScreen(this);
            // Tables are created empty with names only; columns and rows are not defined here.
            ds.Tables.Add("tblBenutzer");
            ds.Tables.Add("tblComputer");
            ds.Tables.Add("tblFavoriten");
            ds.Tables.Add("tblGruppen1");
            ds.Tables.Add("tblGruppen2");
            ds.Tables.Add("tblGruppen3");
            ds.Tables.Add("tblIndex");
            ds.Tables.Add("tblIndexAdd");
            ds.Tables.Add("tblKategorien1");
            ds.Tables.Add("tblKategorien2");
            ds.Tables.Add("tblKategorien3");
            ds.Tables.Add("tblLinks");
            ds.Tables.Add("tblLinksP");
            ds.Tables.Add("tblLoginfehler");
            ds.Tables.Add("tblMessi");
            ds.Tables.Add("tblNotizen");
            ds.Tables.Add("tblSpecial");
            ds.Tables.Add("tblUsergroup");
            ds.Tables.Add("tblLoesungen");
            ds.Tables.Add("tblLoesungenNeu");
            ds.Tables.Add("tblNamen");
            ds.Tables.Add("tblNamenNeu");
            mySplash.ShowDialog();

            // The collect, wait, collect sequence runs finalizers of unreachable objects and then
            // reclaims what they released, before the sync file in the cache is deleted.
            ConnTempDB.Close();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();

            string syncDatei = DateiCache.FullName + "\\Cyvolor.src";
            // File.Delete does not throw for a missing file; other failures, such as a file still
            // in use, show a warning and open Explorer on the cache folder, and Load continues.
            try {
                File.Delete(syncDatei);
            }
            catch {
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Löschen der temporären Synchronisationsdatei \"" + syncDatei + "\"\r\nEventuell ist die Datei noch in Verwendung");
                Process.Start("explorer.exe", " /e, \"" + DateiCache.FullName + "\"");
            }
            #endregion

            // Any false flag ends Load here, after the sync file handling but before the notify
            // icon, paths, tabs and timer are set up.
            if (!bolfrmBase_bgwSplashScreen1 || !bolfrmBase_bgwSplashScreen2 || !bolfrmBase_bgwSplashScreen3 || !bolfrmBase_bgwSplashScreen4) {
                return;
            }

            frmBase_notifyIcon1.Visible = true;
            // The database directory is the folder part of clsSQL.strConn read as a file path;
            // backup and file paths hang below it and end with a backslash.
            DBVerzeichnis = new FileInfo(clsSQL.strConn).DirectoryName;
            BackupPfad = DBVerzeichnis + "\\Backup\\";
            DateiPfad = DBVerzeichnis + "\\Dateien\\";
            DateiCachDel();
            IconListFill();
            tblSpecialDaten();

            #region Änderungsverfolgung
            // Two levels of failure: a failing ExecuteScalar or conversion (Convert.ToInt32 throws
            // on a DBNull from MAX over an empty table) gives -1 and startup goes on, while an
            // error building the command logs code 2003, warns and exits.
            if (!SingleUser) {
                try {
                    OleDbCommand changeCommand = new OleDbCommand("SELECT MAX (tblChangeInfo_id) FROM tblChangeInfo", clsSQL.ConnDB);
                    try {
                        intLastChangeID = Convert.ToInt32(changeCommand.ExecuteScalar());
                    }
                    catch {
                        intLastChangeID = -1;
                    }
                }
                catch (Exception ex) {
                    clsErrorLog.Fehler(2003, "frmBase_Load", "Load (Top-ID von tblChangeInfo holen)", ex.Message, LogFile.ToString(), this);
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 2003!", "Fehler beim Starten der Änderungsverfolgung!\r\n" + ex.Message);
                    Application.Exit();
                    return;
                }
            }
            #endregion

            // User_Load's result decides below whether the window starts minimized; rights, menu
            // adjustment and the end item position follow in this order.
            bool startMinimiert = User_Load();
            User_Rechtevergabe();
            MenueAnpassen();
            MenueEndePos();

            #region Startpanels
            string messiTabName = "";
            // The non-short-circuit & evaluates both flags but gives the same result as && here.
            if (Messi & MessiUser) {
                TimerMessi.Enabled = true;
                UserControl messiControl;
                // messiControl is cast and used after the if as well, so TabNew must hand out a
                // pnlMessi even when it returns false. The tab name is kept for the later switch
                // when MessiAlarm is set.
                if (TabNew(Tabtyp.Messi, out messiControl)) {
                    MessiPanel = (pnlMessi)messiControl;
                    TabcontainerAktiv.Status = "msgS";
                    Toplabel(false, TabcontainerAktiv, true);
                }
                pnlMessi messiPanel = (pnlMessi)messiControl;
                messiTabName = messiPanel.Tabcontainer.TabName;
                messiPanel.OnlineLoad();
                lblNachrichten.Visible = true;
            }
            else {
                lblNachrichten.Visible = false;
            }

            if (Startpanel == "Loesung") {
                UserControl loesungControl;
                if (TabNew(Tabtyp.Loesungen, out loesungControl)) {
                    TabcontainerAktiv.Status = "lsgA";
                }
            }
            else {
                UserControl personControl;
                if (Startpanel == "Person" && TabNew(Tabtyp.Personen, out personControl)) {
                    TabcontainerAktiv.Status = "perS";
                }
            }
            #endregion

            // Docking or undocking happens before Size is set, so the configured size is applied
            // to the final layout in both branches.
            if (Convert.ToBoolean(clsConfigXML.Suchen("FavoritenDock", xmlConfig))) {
                SplitRightDock();
                Size = SizeCurr;
            }
            else {
                SplitRightUnDock();
                Size = SizeCurr;
            }
            // Runs again for whichever tab is active after the start tabs were opened and the
            // window resized.
            Toplabel(false, TabcontainerAktiv, true);
            User_NeuRevision(false);

            #region Fensterstatus
            // Precedence is MessiAlarm, then a minimized start, then the configured Maximized
            // value, then Normal; with MessiAlarm and no Maximized setting WindowState is not
            // changed here.
            if (MessiAlarm) {
                TabChange(messiTabName, true);
                this.BringToFront();
                if (Convert.ToBoolean(clsConfigXML.Suchen("Maximized", xmlConfig))) {
                    WindowState = FormWindowState.Maximized;
                    isMaximized = true;
                }
            }
            else if (startMinimiert) {
                if (Convert.ToBoolean(clsConfigXML.Suchen("Maximized", xmlConfig))) {
                    isMaximized = true;
                }
                WindowState = FormWindowState.Minimized;
                // Removing the taskbar button leaves the notify icon, made visible earlier in
                // Load, as the way back to the window.
                ShowInTaskbar = false;
            }
            else if (Convert.ToBoolean(clsConfigXML.Suchen("Maximized", xmlConfig))) {
                WindowState = FormWindowState.Maximized;
                isMaximized = true;
            }
            else {
                WindowState = FormWindowState.Normal;
            }
            #endregion

            // The update runs only if both the user right and the WebUpdate setting allow it;
            // manuell=false tells the worker it is an automatic check, and portable installs use a
            // separate worker.
            if (Benutzer_WebUpdate && Convert.ToBoolean(clsConfigXML.Suchen("WebUpdate", xmlConfig))) {
                bool manuell = false;
                TopMost = false;
                if (!Portabel) {
                    frmBase_bgwWebupdate.RunWorkerAsync(manuell);
                }
                else {
                    frmBase_bgwWebupdatePortabel.RunWorkerAsync(manuell);
                }
            }
            // Started last, so the timer never runs when Load returned early.
            frmBase_Timer.Start();
        }

        private void frmBase_Activated(object sender, EventArgs e)
        {
            // SubFormIsFront is true only inside this block; a nested Activated raised while
            // SubForm is activated sees it set and skips restoring the sub form, which prevents a
            // loop. The main form is then raised above the sub form and the flag cleared.
            if (SubForm != null) {
                if (!SubFormIsFront && WindowState != FormWindowState.Minimized) {
                    SubForm.Visible = true;
                    SubForm.WindowState = FormWindowState.Normal;
                    SubForm.Activate();
                    SubForm.BringToFront();
                    SubFormIsFront = true;
                }
                Activate();
                this.BringToFront();
                SubFormIsFront = false;
            }
            // Handled after the sub form so that an open message box ends up above both windows.
            if (msgBox != null) {
                msgBox.Activate();
                msgBox.BringToFront();
            }
        }
    }
}
