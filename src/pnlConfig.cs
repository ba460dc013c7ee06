/*
 * Loads the current user's settings into a settings panel, tracks edits and writes them back. On
 * its first Load the panel reads the user's row from tblBenutzer and the XML config into the
 * controls via ConfigLoad, registers its sub-panel list with the tab container and trims private
 * contact fields for restricted users. Every tracked edit sets the SpeichernSoll flag through
 * Aenderung. pnlConfig_Safe turns the controls back into codes and strings, updates the Startup
 * shortcut, the XML config and the database row, and then copies the saved values onto the main
 * form. The link labels open dialogs or act on the password key, the error log, update checks and
 * group memberships.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlConfig : UserControl
    {
        /// <summary>
        /// The main form passed to the constructor; it supplies the user id, the user's settings,
        /// the XML config, message boxes, the status display and the two update workers.
        /// </summary>
        private frmBase Basisform;
        private TabContainer Tabcontainer;
        /// <summary>
        /// The panel's list of sub-panel controls; Load inserts it at the front of the container's
        /// SubPanelArrays, and pnlConfig_Schliessen takes it out again and removes each of its
        /// UserControls from the main form's pnlBase.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        /// <summary>
        /// Set by Aenderung on tracked edits; cleared at the end of a ConfigLoad that found the
        /// user row and after a successful save.
        /// </summary>
        internal bool SpeichernSoll;
        /// <summary>
        /// Starts true so the setup in pnlConfig_Load runs only on the first Load event; cleared
        /// right after ConfigLoad.
        /// </summary>
        private bool Initialisieren = true;

        /// <summary>
        /// Created in InitializeComponent; it owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        private Label lblStartpanel;

        internal RadioButton optLsg;

        internal RadioButton optPers;

        private Panel pnlStart;

        internal CheckBox chkMailinfo;

        internal CheckBox chkAutostart;

        internal CheckBox chkMinToTray;

        internal CheckBox chkStartToTray;

        internal CheckBox chkCloseToMin;

        private Panel pnlEinstellungen;

        /// <summary>
        /// Enabled only when the user's Webupdate column is true; its checked state is stored in
        /// the XML config, not in the database.
        /// </summary>
        internal CheckBox chkWebUpdate;

        private Panel pnlFehlerLog;

        private Panel pnlPersAnzeige;

        private Label lblAnzeige2;

        private Label lblAnzeige;

        private Panel pnlSuche;

        /// <summary>
        /// The five search radio buttons map to the Suche column values 0 to 4: Index, Kategorien,
        /// Autor, Datei and Volltext.
        /// </summary>
        internal RadioButton optSuche_Datei;

        internal RadioButton optSuche_Autor;

        private Label lblSuche;

        internal RadioButton optSuche_Index;

        internal RadioButton optSuche_Kat;

        internal CheckBox chkAnimation;

        /// <summary>
        /// Shows after 1000 ms, hides after 3000 ms, and reappears 100 ms after the pointer moves
        /// to another control.
        /// </summary>
        private ToolTip toolTip1;

        private LinkLabel LlblFehlerProtShow;

        private LinkLabel LlblPWdel;

        private LinkLabel LlblPWchange;

        private LinkLabel LlblFehlerProtDel;

        private LinkLabel LlblWebUpdate;

        /// <summary>
        /// Its checked state is stored in the KontaktDetailsPrivat column; the business button is
        /// checked whenever that column is false.
        /// </summary>
        internal RadioButton optPersDetailsPrivat;

        internal RadioButton optPersDetailsDienst;

        /// <summary>
        /// Phone and mail fields for the contact list; its entries map to the codes 1 to 10 in
        /// KontaktAnzeige.
        /// </summary>
        private ComboBox cboKontaktDetails3;

        internal CheckBox chkUseCyvolorMail;

        private ComboBox cboKontaktDetails2;

        /// <summary>
        /// The first detail box; its entries map to the codes 1 to 7. "-- keine Auswahl --" stays
        /// the last item, because inserts go in at Count - 1.
        /// </summary>
        private ComboBox cboKontaktDetails1;

        private Panel pnlPersAnzeige_pnlVorschau;

        private PictureBox pnlPersAnzeige_pnlVorschau_pBox;

        private Label pnlPersAnzeige_pnlVorschau_lbl;

        private Label lblStartoptionen;

        private Label lblFensterverhalten;

        private Panel pnlMail;

        private Label lblMail;

        private Label lblLog;

        private Label lblAlloneData;

        private Panel pnlAlloneData;

        internal CheckBox chkAlloneFiles;

        internal CheckBox chkAlloneKontakte;

        private Label lblVorschau;

        private Label lblPasswort;

        private Panel pnlPasswort;

        private Label lblPersDetails1;

        private Label pnlStart_RahmenUnten;

        private Label pnlStart_RahmenOben;

        private Label pnlStart_RahmenRechts;

        private Label pnlStart_RahmenLinks;

        private Label pnlEinstellungen_RahmenUnten;

        private Label pnlEinstellungen_RahmenOben;

        private Label pnlEinstellungen_RahmenRechts;

        private Label pnlEinstellungen_RahmenLinks;

        private Label pnlFehlerLog_RahmenUnten;

        private Label pnlFehlerLog_RahmenOben;

        private Label pnlFehlerLog_RahmenRechts;

        private Label pnlFehlerLog_RahmenLinks;

        private Label pnlPersAnzeige_RahmenUnten;

        private Label pnlPersAnzeige_RahmenOben;

        private Label pnlPersAnzeige_RahmenRechts;

        private Label pnlPersAnzeige_RahmenLinks;

        private Label pnlSuche_RahmenUnten;

        private Label pnlSuche_RahmenOben;

        private Label pnlSuche_RahmenRechts;

        private Label pnlSuche_RahmenLinks;

        private Label pnlMail_RahmenUnten;

        private Label pnlMail_RahmenOben;

        private Label pnlMail_RahmenRechts;

        private Label pnlMail_RahmenLinks;

        private Label pnlAlloneData_RahmenUnten;

        private Label pnlAlloneData_RahmenOben;

        private Label pnlAlloneData_RahmenRechts;

        private Label pnlAlloneData_RahmenLinks;

        private Label pnlPasswort_RahmenUnten;

        private Label pnlPasswort_RahmenOben;

        private Label pnlPasswort_RahmenRechts;

        private Label pnlPasswort_RahmenLinks;

        private LinkLabel LlblMeineGruppen;

        internal RadioButton optSuche_Volltext;

        /// <summary>
        /// Takes the main form and the tab container this panel lives in.
        /// </summary>
        public pnlConfig(frmBase basisform, TabContainer tabcontainer)
        {
            // Builds the controls first; the two references are only read later, from the Load
            // handler onward.
            InitializeComponent();
            Basisform = basisform;
            Tabcontainer = tabcontainer;
        }

        /// <summary>
        /// Runs the one-time setup when the control first loads.
        /// </summary>
        private void pnlConfig_Load(object sender, EventArgs e)
        {
            if (Initialisieren)
            {

                // Fills the controls before the flag is cleared. Setting Checked and combo Text
                // inside ConfigLoad fires the change handlers, which is why ConfigLoad resets
                // SpeichernSoll at its end.
                ConfigLoad();
                Initialisieren = false;
                Tabcontainer.HideTopPanelSubPanels();
                // Index 0 puts this panel's sub-panel list ahead of any lists already registered;
                // pnlConfig_Schliessen removes the same list.
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);
                // Restricted users (PrivateIntern without Benutzer_Intern) lose the private
                // entries here. ConfigLoad has already skipped ZusatzP and private codes for them,
                // so the boxes offer business fields only.
                if (Basisform.PrivateIntern && !Basisform.Benutzer_Intern)
                {
                    cboKontaktDetails1.Items.Remove("Ort(p)");
                    cboKontaktDetails2.Items.Remove("Ort(p)");
                    cboKontaktDetails3.Items.Remove("Telefon(p)");
                    cboKontaktDetails3.Items.Remove("Mobil(p)");
                    cboKontaktDetails3.Items.Remove("Fax(p)");
                    cboKontaktDetails3.Items.Remove("E-Mail(p)");
                }
                // Each section caption gets its measured text width plus 20 pixels. A caption
                // measured at 111 pixels becomes 131 pixels wide, whatever width the designer set.
                lblStartoptionen.Width = TextRenderer.MeasureText(lblStartoptionen.Text, lblStartoptionen.Font).Width + 20;
                lblFensterverhalten.Width = TextRenderer.MeasureText(lblFensterverhalten.Text, lblFensterverhalten.Font).Width + 20;
                lblAlloneData.Width = TextRenderer.MeasureText(lblAlloneData.Text, lblAlloneData.Font).Width + 20;
                lblLog.Width = TextRenderer.MeasureText(lblLog.Text, lblLog.Font).Width + 20;
                lblSuche.Width = TextRenderer.MeasureText(lblSuche.Text, lblSuche.Font).Width + 20;
                lblMail.Width = TextRenderer.MeasureText(lblMail.Text, lblMail.Font).Width + 20;
                lblAnzeige.Width = TextRenderer.MeasureText(lblAnzeige.Text, lblAnzeige.Font).Width + 20;
                lblPasswort.Width = TextRenderer.MeasureText(lblPasswort.Text, lblPasswort.Font).Width + 20;
                // Puts the two radio buttons after the caption. With the designer sizes, 14 + 146
                // + 10 gives 170 for the business button, and 170 + 99 + 30 gives 299 for the
                // private one.
                optPersDetailsDienst.Left = lblPersDetails1.Left + lblPersDetails1.Width + 10;
                optPersDetailsPrivat.Left = optPersDetailsDienst.Left + optPersDetailsDienst.Width + 30;
            }
        }

        /// <summary>
        /// Undoes the registration made in Load: sub-panels leave the main form, the list leaves
        /// the container, and this panel leaves the container's controls.
        /// </summary>
        internal void pnlConfig_Schliessen()
        {
            foreach (UserControl x in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(x);
            }
            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
            Tabcontainer.Controls.Remove(this);
        }

        /// <summary>
        /// Shared CheckedChanged handler from the designer; it also runs when code sets a value,
        /// not only on user input.
        /// </summary>
        private void Aenderung(object sender, EventArgs e)
        {
            SpeichernSoll = true;
        }

        /// <summary>
        /// Reads the user row and the XML config into the controls. It expects the ZusatzD and
        /// ZusatzP entries to be absent; ConfigReset removes them before a reload.
        /// </summary>
        internal void ConfigLoad()
        {
            bool flag = false;
            string text = "Loesung";
            short num = 0;
            DataRow[] array;
            bool flag2 = false;
            // flag2 marks a restricted user; it suppresses every private field and ZusatzP below.
            if (Basisform.PrivateIntern && !Basisform.Benutzer_Intern)
            {
                flag2 = true;
            }
            // Count - 1 keeps "-- keine Auswahl --" last. The first box starts with 6 items, so
            // ZusatzD goes to index 5, ZusatzP to 6, and the no-choice entry moves to 7.
            cboKontaktDetails1.Items.Insert(cboKontaktDetails1.Items.Count - 1, Basisform.ZusatzD);
            if (!flag2)
            {
                cboKontaktDetails1.Items.Insert(cboKontaktDetails1.Items.Count - 1, Basisform.ZusatzP);
            }
            cboKontaktDetails2.Items.Insert(cboKontaktDetails2.Items.Count - 1, Basisform.ZusatzD);
            if (!flag2)
            {
                cboKontaktDetails2.Items.Insert(cboKontaktDetails2.Items.Count - 1, Basisform.ZusatzP);
            }
            cboKontaktDetails3.Items.Insert(cboKontaktDetails3.Items.Count - 1, Basisform.ZusatzD);
            if (!flag2)
            {
                cboKontaktDetails3.Items.Insert(cboKontaktDetails3.Items.Count - 1, Basisform.ZusatzP);
            }
            // Looks up the row for Benutzer_ID. With no row, the controls keep their previous
            // values and SpeichernSoll is not reset.
            array = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Basisform.Benutzer_ID, "", Basisform);
            if (array != null && array.Length != 0)
            {
                int Inhalt;
                string[] array2;
                Inhalt = Convert.ToInt32(array[0]["gruppe"]);
                // The Webupdate column is the permission that the block near the end of this
                // method uses to enable the update controls.
                flag = Convert.ToBoolean(array[0]["Webupdate"]);
                text = array[0]["Startpanel"].ToString();
                chkStartToTray.Checked = Convert.ToBoolean(array[0]["StartToTray"]);
                chkMinToTray.Checked = Convert.ToBoolean(array[0]["MinToTray"]);
                chkCloseToMin.Checked = Convert.ToBoolean(array[0]["KreuzToMin"]);
                num = Convert.ToInt16(array[0]["Suche"]);
                if (Convert.ToBoolean(array[0]["KontaktDetailsPrivat"]))
                {
                    optPersDetailsPrivat.Checked = true;
                }
                else
                {
                    optPersDetailsDienst.Checked = true;
                }
                chkUseCyvolorMail.Enabled = true;
                chkUseCyvolorMail.Checked = Convert.ToBoolean(array[0]["useOhamail"]);
                // Mail info is offered only in multi-user mode and only when the row's mailinfo
                // column allows it. The box then shows mailinfoconfig; otherwise it is disabled
                // and unchecked.
                if (!Basisform.SingleUser)
                {
                    if (Convert.ToBoolean(array[0]["mailinfo"]))
                    {
                        chkMailinfo.Enabled = true;
                        chkMailinfo.Checked = Convert.ToBoolean(array[0]["mailinfoconfig"]);
                    }
                    else
                    {
                        chkMailinfo.Enabled = false;
                        chkMailinfo.Checked = false;
                    }
                }
                else
                {
                    chkMailinfo.Enabled = false;
                    chkMailinfo.Checked = false;
                }
                // Only "Loesung" and "Person" are recognized; any other Startpanel value leaves
                // both start options unchecked.
                if (text == "Loesung")
                {
                    optLsg.Checked = true;
                }
                else if (text == "Person")
                {
                    optPers.Checked = true;
                }

                // The Animation value from the XML config can only turn the box on here; a false
                // value leaves the current state unchanged.
                if (Convert.ToBoolean(clsConfigXML.Suchen("Animation", Basisform.xmlConfig)))
                    chkAnimation.Checked = true;

                // The portable build never offers autostart; otherwise the box reflects whether
                // the versioned shortcut file exists.
                if (frmBase.ProgrammVersion == CyvolorVersion.CyvolorPortabel)
                {
                    chkAutostart.Checked = false;
                    chkAutostart.Enabled = false;
                }
                else
                {
                    // The shortcut name is built from the executable's major version; major 5
                    // gives "Cyvolor!_V5.lnk" in the user's Startup folder. pnlConfig_Safe creates it
                    // under the same name.
                    FileInfo fileInfo = new FileInfo(AutostartOrdner() + "\\Cyvolor!_V" + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileMajorPart + ".lnk");
                    if (fileInfo.Exists)
                    {
                        chkAutostart.Checked = true;
                    }
                    else
                    {
                        chkAutostart.Checked = false;
                    }
                }
                // Suche values 0 to 4 select a search option; any other value leaves every option
                // unchecked.
                if (num == 0)
                {
                    optSuche_Index.Checked = true;
                }
                else if (num == 1)
                {
                    optSuche_Kat.Checked = true;
                }
                else if (num == 2)
                {
                    optSuche_Autor.Checked = true;
                }
                else if (num == 3)
                {
                    optSuche_Datei.Checked = true;
                }
                else if (num == 4)
                {
                    optSuche_Volltext.Checked = true;
                }
                // Deleting the stored password is enabled unless the program runs portable.
                LlblPWdel.Enabled = (!frmBase.Portabel ? true : false);
                // KontaktAnzeige holds three comma-separated codes, as written by pnlConfig_Safe.
                // For example, "1,0,4," splits into "1", "0" and "4", because the trailing empty
                // entry is dropped. Indexes 0 to 2 are read, so fewer than three entries cannot be
                // handled.
                array2 = Basisform.Benutzer_KontaktAnzeige.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Code 0, or any unlisted code, matches no branch and leaves the box empty. For
                // restricted users, codes 4 and 7 also leave it empty. Setting Text on a drop-down
                // list selects the matching item and fires SelectedIndexChanged, which refreshes
                // the preview.
                if (Convert.ToInt32(array2[0]) == 1)
                {
                    cboKontaktDetails1.Text = "Firma";
                }
                else if (Convert.ToInt32(array2[0]) == 2)
                {
                    cboKontaktDetails1.Text = "Abteilung";
                }
                else if (Convert.ToInt32(array2[0]) == 3)
                {
                    cboKontaktDetails1.Text = "Position";
                }
                else if (Convert.ToInt32(array2[0]) == 4)
                {
                    if (!flag2)
                        cboKontaktDetails1.Text = "Ort(p)";
                }
                else if (Convert.ToInt32(array2[0]) == 5)
                {
                    cboKontaktDetails1.Text = "Ort(d)";
                }
                else if (Convert.ToInt32(array2[0]) == 6)
                {
                    cboKontaktDetails1.Text = Basisform.ZusatzD;
                }
                else if (Convert.ToInt32(array2[0]) == 7 && !flag2)
                {
                    cboKontaktDetails1.Text = Basisform.ZusatzP;
                }
                if (Convert.ToInt32(array2[1]) == 1)
                {
                    cboKontaktDetails2.Text = "Firma";
                }
                else if (Convert.ToInt32(array2[1]) == 2)
                {
                    cboKontaktDetails2.Text = "Abteilung";
                }
                else if (Convert.ToInt32(array2[1]) == 3)
                {
                    cboKontaktDetails2.Text = "Position";
                }
                else if (Convert.ToInt32(array2[1]) == 4)
                {
                    if (!flag2)
                        cboKontaktDetails2.Text = "Ort(p)";
                }
                else if (Convert.ToInt32(array2[1]) == 5)
                {
                    cboKontaktDetails2.Text = "Ort(d)";
                }
                else if (Convert.ToInt32(array2[1]) == 6)
                {
                    cboKontaktDetails2.Text = Basisform.ZusatzD;
                }
                else if (Convert.ToInt32(array2[1]) == 7 && !flag2)
                {
                    cboKontaktDetails2.Text = Basisform.ZusatzP;
                }
                // The third box uses its own code table: 1 to 4 are business phone, mobile, fax
                // and mail, 5 to 8 the private ones, 9 is ZusatzD and 10 is ZusatzP.
                if (Convert.ToInt32(array2[2]) == 1)
                {
                    cboKontaktDetails3.Text = "Telefon(d)";
                }
                else if (Convert.ToInt32(array2[2]) == 2)
                {
                    cboKontaktDetails3.Text = "Mobil(d)";
                }
                else if (Convert.ToInt32(array2[2]) == 3)
                {
                    cboKontaktDetails3.Text = "Fax(d)";
                }
                else if (Convert.ToInt32(array2[2]) == 4)
                {
                    cboKontaktDetails3.Text = "E-Mail(d)";
                }
                else if (Convert.ToInt32(array2[2]) == 5)
                {
                    if (!flag2)
                        cboKontaktDetails3.Text = "Telefon(p)";
                }
                else if (Convert.ToInt32(array2[2]) == 6)
                {
                    if (!flag2)
                        cboKontaktDetails3.Text = "Mobil(p)";
                }
                else if (Convert.ToInt32(array2[2]) == 7)
                {
                    if (!flag2)
                        cboKontaktDetails3.Text = "Fax(p)";
                }
                else if (Convert.ToInt32(array2[2]) == 8)
                {
                    if (!flag2)
                        cboKontaktDetails3.Text = "E-Mail(p)";
                }
                else if (Convert.ToInt32(array2[2]) == 9)
                {
                    cboKontaktDetails3.Text = Basisform.ZusatzD;
                }
                else if (Convert.ToInt32(array2[2]) == 10 && !flag2)
                {
                    cboKontaktDetails3.Text = Basisform.ZusatzP;
                }
                // The two "do not check" boxes mirror NoAlloneKontakt and NoAlloneFile directly.
                if (Convert.ToBoolean(array[0]["NoAlloneKontakt"]))
                {
                    chkAlloneKontakte.Checked = true;
                }
                else
                {
                    chkAlloneKontakte.Checked = false;
                }
                if (Convert.ToBoolean(array[0]["NoAlloneFile"]))
                {
                    chkAlloneFiles.Checked = true;
                }
                else
                {
                    chkAlloneFiles.Checked = false;
                }
                // Without the Webupdate permission, the box and the "check now" link are both
                // disabled and the box is unchecked, whatever the XML config says.
                if (flag)
                {
                    chkWebUpdate.Enabled = true;
                    LlblWebUpdate.Enabled = true;
                    if (Convert.ToBoolean(clsConfigXML.Suchen("WebUpdate", Basisform.xmlConfig)))
                    {
                        chkWebUpdate.Checked = true;
                    }
                    else
                    {
                        chkWebUpdate.Checked = false;
                    }
                }
                else
                {
                    chkWebUpdate.Checked = false;
                    chkWebUpdate.Enabled = false;
                    LlblWebUpdate.Enabled = false;
                }
                // Clears the flag that the handlers set while the controls were being filled, so a
                // fresh load does not count as an edit.
                SpeichernSoll = false;
            }
        }

        /// <summary>
        /// Child controls without their own font inherit this one, so the whole panel follows the
        /// main form's standard font.
        /// </summary>
        internal void Schriftgroesse()
        {
            Font = Basisform.F_Standard;
        }

        /// <summary>
        /// Puts every control into a blank state before another ConfigLoad; autostart is
        /// re-enabled, because ConfigLoad disables it only for the portable build.
        /// </summary>
        internal void ConfigReset()
        {
            optLsg.Checked = false;
            optPers.Checked = false;
            chkStartToTray.Checked = false;
            chkMinToTray.Checked = false;
            chkCloseToMin.Checked = false;
            chkAnimation.Checked = false;
            chkAutostart.Checked = false;
            chkAutostart.Enabled = true;
            chkAutostart.Checked = false;
            optSuche_Index.Checked = false;
            optSuche_Kat.Checked = false;
            optSuche_Autor.Checked = false;
            optSuche_Datei.Checked = false;
            optSuche_Volltext.Checked = false;
            LlblPWchange.Enabled = true;
            LlblPWdel.Enabled = true;
            chkAlloneKontakte.Checked = false;
            chkAlloneFiles.Checked = false;
            // SelectedIndex -1 clears the selection and the following Text assignment clears the
            // shown text; both fire the box's change handler.
            cboKontaktDetails1.SelectedIndex = -1;
            cboKontaktDetails1.Text = "";
            cboKontaktDetails2.SelectedIndex = -1;
            cboKontaktDetails2.Text = "";
            cboKontaktDetails3.SelectedIndex = -1;
            cboKontaktDetails3.Text = "";
            // ConfigLoad adds ZusatzD/ZusatzP again
            foreach (ComboBox cbo in new[] { cboKontaktDetails1, cboKontaktDetails2, cboKontaktDetails3 }) { cbo.Items.Remove(Basisform.ZusatzD); cbo.Items.Remove(Basisform.ZusatzP); }
            chkWebUpdate.Checked = false;
            chkWebUpdate.Enabled = false;
        }

        /// <summary>
        /// The user's autostart folder; where the system knows no Startup folder (Linux: ""),
        /// the freedesktop autostart folder ~/.config/autostart.
        /// </summary>
        private static string AutostartOrdner()
        {
            string ordner = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            if (ordner == "")
                ordner = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart")).FullName;
            return ordner;
        }

        /// <summary>
        /// Saves in a fixed order: combo codes, the XML config values, the Startup shortcut, then
        /// the database row. The main form fields are updated only after the row is written.
        /// </summary>
        internal void pnlConfig_Safe()
        {
            // Starts the status display; SEnde ends it on both the failure path and the success
            // path.
            Basisform.SStart("speichern . . .");
            short details1 = 0;
            short details2 = 0;
            short details3 = 0;
            bool noAlloneKontakt = chkAlloneKontakte.Checked;
            bool noAlloneFile = chkAlloneFiles.Checked;

            // Maps the shown text back to the codes that ConfigLoad reads; empty text, as after
            // "-- keine Auswahl --", stays 0. Fixed names are compared before ZusatzD and ZusatzP,
            // so the fixed entry wins when the texts are equal.
            string text1 = cboKontaktDetails1.Text;
            if (text1 == "Firma")
                details1 = 1;
            else if (text1 == "Abteilung")
                details1 = 2;
            else if (text1 == "Position")
                details1 = 3;
            else if (text1 == "Ort(p)")
                details1 = 4;
            else if (text1 == "Ort(d)")
                details1 = 5;
            else if (text1 == Basisform.ZusatzD)
                details1 = 6;
            else if (text1 == Basisform.ZusatzP)
                details1 = 7;

            string text2 = cboKontaktDetails2.Text;
            if (text2 == "Firma")
                details2 = 1;
            else if (text2 == "Abteilung")
                details2 = 2;
            else if (text2 == "Position")
                details2 = 3;
            else if (text2 == "Ort(p)")
                details2 = 4;
            else if (text2 == "Ort(d)")
                details2 = 5;
            else if (text2 == Basisform.ZusatzD)
                details2 = 6;
            else if (text2 == Basisform.ZusatzP)
                details2 = 7;

            string text3 = cboKontaktDetails3.Text;
            if (text3 == "Telefon(d)")
                details3 = 1;
            else if (text3 == "Mobil(d)")
                details3 = 2;
            else if (text3 == "Fax(d)")
                details3 = 3;
            else if (text3 == "E-Mail(d)")
                details3 = 4;
            else if (text3 == "Telefon(p)")
                details3 = 5;
            else if (text3 == "Mobil(p)")
                details3 = 6;
            else if (text3 == "Fax(p)")
                details3 = 7;
            else if (text3 == "E-Mail(p)")
                details3 = 8;
            else if (text3 == Basisform.ZusatzD)
                details3 = 9;
            else if (text3 == Basisform.ZusatzP)
                details3 = 10;

            // Each code is followed by a comma. Firma, nothing and business mail give "1,0,4,".
            string kontaktAnzeige = details1.ToString() + "," + details2.ToString() + "," + details3.ToString() + ",";

            // Defaults to "Loesung" when neither start option is checked.
            string startpanel = "Loesung";
            if (optLsg.Checked)
                startpanel = "Loesung";
            else if (optPers.Checked)
                startpanel = "Person";

            bool startToTray = chkStartToTray.Checked;
            bool minToTray = chkMinToTray.Checked;

            bool animation = chkAnimation.Checked;
            // Animation and WebUpdate go to the XML config before the database update, so they
            // stay saved even if that update fails. Animation also takes effect on the main form
            // at once.
            clsConfigXML.Schreiben("Animation", animation, Basisform.xmlConfig);
            Basisform.Animation = animation;

            bool closeToMin = chkCloseToMin.Checked;

            bool webUpdate = chkWebUpdate.Checked;
            clsConfigXML.Schreiben("WebUpdate", webUpdate, Basisform.xmlConfig);

            // When no search option is checked, 0 is stored but Benutzer_SuchOption on the main
            // form keeps its old value.
            short suche = 0;
            if (optSuche_Index.Checked)
            {
                suche = 0;
                Basisform.Benutzer_SuchOption = Suchpanel.Index;
            }
            else if (optSuche_Kat.Checked)
            {
                suche = 1;
                Basisform.Benutzer_SuchOption = Suchpanel.Kategorien;
            }
            else if (optSuche_Autor.Checked)
            {
                suche = 2;
                Basisform.Benutzer_SuchOption = Suchpanel.AenderungsdatumAutor;
            }
            else if (optSuche_Datei.Checked)
            {
                suche = 3;
                Basisform.Benutzer_SuchOption = Suchpanel.Dateien;
            }
            else if (optSuche_Volltext.Checked)
            {
                suche = 4;
                Basisform.Benutzer_SuchOption = Suchpanel.Volltext;
            }

            bool kontaktDetailsPrivat = optPersDetailsPrivat.Checked;
            bool useCyvolorMail = chkUseCyvolorMail.Checked;

            // Every Startup entry whose name starts with "Cyvolor!" is deleted first, so shortcuts
            // named for another major version do not stay behind. The current one is recreated
            // only if the box is checked. A failed delete warns and moves on to the next file.
            if (!frmBase.Portabel)
            {
                string startupOrdner = AutostartOrdner();
                // GetFiles lists only files, so subfolders whose names start with "Cyvolor!" are
                // left alone.
                foreach (FileInfo verknuepfung in new DirectoryInfo(startupOrdner).GetFiles())
                {
                    if (verknuepfung.Name.StartsWith("Cyvolor!"))
                    {
                        try
                        {
                            verknuepfung.Delete();
                        }
                        catch (Exception ex)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 6001", "Fehler beim Löschen einer Cyvolor!-Verknüpfung im Autostart-Ordner!\r\n" + ex.Message);
                        }
                    }
                }
                // The shortcut name uses the executable's major version, the same name ConfigLoad
                // checks for.
                if (chkAutostart.Checked)
                {
                    try
                    {
                        clsLink.Create(startupOrdner, Application.ExecutablePath, "Cyvolor!_V" + FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileMajorPart, Basisform);
                    }
                    catch
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler beim Speichern", "Der Autostart-Eintrag konnte nicht erstellt werden!");
                        // After the old shortcuts are deleted and creation fails, there is no
                        // shortcut, and unchecking the box matches that state.
                        chkAutostart.Checked = false;
                    }
                }
            }

            // The parameter names are the tblBenutzer columns that ConfigLoad reads back.
            List<MyOleDBParameter> parameter = new List<MyOleDBParameter>();
            // Webupdate is the permission the administrator grants; the box only goes to the XML config
            parameter.Add(new MyOleDBParameter("Webupdate", Basisform.Benutzer_WebUpdate));
            parameter.Add(new MyOleDBParameter("mailinfoconfig", chkMailinfo.Checked));
            parameter.Add(new MyOleDBParameter("KontaktAnzeige", kontaktAnzeige));
            parameter.Add(new MyOleDBParameter("Startpanel", startpanel));
            parameter.Add(new MyOleDBParameter("StartToTray", startToTray));
            parameter.Add(new MyOleDBParameter("MinToTray", minToTray));
            parameter.Add(new MyOleDBParameter("KreuzToMin", closeToMin));
            parameter.Add(new MyOleDBParameter("Suche", suche));
            parameter.Add(new MyOleDBParameter("KontaktDetailsPrivat", kontaktDetailsPrivat));
            parameter.Add(new MyOleDBParameter("useOhamail", useCyvolorMail));
            parameter.Add(new MyOleDBParameter("NoAlloneKontakt", noAlloneKontakt));
            parameter.Add(new MyOleDBParameter("NoAlloneFile", noAlloneFile));
            try
            {
                // Updates the row of Benutzer_ID. The main form copies below run only if it does
                // not throw, so the in-memory settings change together with the database.
                clsSQL.DS_Aendern("tblBenutzer", Basisform.Benutzer_ID, parameter, Basisform);
                Basisform.CloseToMin = closeToMin;
                Basisform.Startpanel = startpanel;
                Basisform.MinToTray = minToTray;
                Basisform.Benutzer_KontaktDetailsPrivat = kontaktDetailsPrivat;
                Basisform.Benutzer_UseCyvolorMail = useCyvolorMail;
                Basisform.Benutzer_KontaktAnzeige = kontaktAnzeige;
                Basisform.Benutzer_NoAlloneName = noAlloneKontakt;
                Basisform.Benutzer_NoAlloneFile = noAlloneFile;
            }
            catch (Exception ex)
            {
                // The failure is logged as error 6002 with the tab container's status. The early
                // return leaves SpeichernSoll set.
                clsErrorLog.Fehler(6002, Tabcontainer.Status, "pnlConfig_Safe (Benutzereinstellungen speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.SEnde();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speichern fehlgeschlagen - Fehler 6002!", "Fehler beim Speichern der Änderungen!\r\n" + ex.Message);
                return;
            }
            Basisform.SEnde();
            Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Speichern erfolgreich!", "Die Einstellungen wurden gespeichert!");
            // Cleared only on success, so a failed save keeps the panel marked as changed.
            SpeichernSoll = false;
        }

        /// <summary>
        /// Builds the preview line from the three boxes. Only boxes with a selection add an entry:
        /// Abteilung, nothing and Position give the sample name followed by " (Abteilung,
        /// Position)", and with no selection the sample name stands alone.
        /// </summary>
        private void AnzeigeConfig()
        {
            string detail1 = "";
            string detail2 = "";
            string detail3 = "";
            if (cboKontaktDetails1.SelectedIndex > -1)
                detail1 = BeispielOrtFirma(cboKontaktDetails1.Text);
            if (cboKontaktDetails2.SelectedIndex > -1)
                detail2 = BeispielOrtFirma(cboKontaktDetails2.Text);
            if (cboKontaktDetails3.SelectedIndex > -1)
            {
                string text3 = cboKontaktDetails3.Text;
                // Text that matches no branch, such as a ZusatzD added under another name, leaves
                // an empty entry in the list.
                if (text3 == "Telefon(d)")
                    detail3 = "0331-12345678";
                else if (text3 == "Mobil(d)")
                    detail3 = "0163-12345678";
                else if (text3 == "Fax(d)")
                    detail3 = "0331-23456789";
                else if (text3 == "E-Mail(d)")
                    detail3 = "max.mustermann@firma.example";
                else if (text3 == "Telefon(p)")
                    detail3 = "0331-12345678";
                else if (text3 == "Mobil(p)")
                    detail3 = "0163-12345678";
                else if (text3 == "Fax(p)")
                    detail3 = "0331-23456789";
                else if (text3 == "E-Mail(p)")
                    detail3 = "max.mustermann@privat.example";
                else if (text3 == Basisform.ZusatzD)
                    detail3 = Basisform.ZusatzD;
                else if (text3 == Basisform.ZusatzP)
                    detail3 = Basisform.ZusatzP;
            }

            List<string> details = new List<string>();
            if (cboKontaktDetails1.SelectedIndex > -1)
                details.Add(detail1);
            if (cboKontaktDetails2.SelectedIndex > -1)
                details.Add(detail2);
            if (cboKontaktDetails3.SelectedIndex > -1)
                details.Add(detail3);

            string vorschau = "Mustermann, Herr";
            if (details.Count > 0)
                vorschau = vorschau + " (" + string.Join(", ", details) + ")";
            pnlPersAnzeige_pnlVorschau_lbl.Text = vorschau;
        }

        /// <summary>
        /// Gives a sample value for the first two boxes. ZusatzD and ZusatzP are shown as their own
        /// names, and unknown text gives "".
        /// </summary>
        private string BeispielOrtFirma(string auswahl)
        {
            if (auswahl == "Firma")
                return "Firma GmbH & Co Kg";
            if (auswahl == "Abteilung")
                return "Abteilung";
            if (auswahl == "Position")
                return "Position";
            if (auswahl == "Ort(p)")
                return "Beispielort-Privat";
            if (auswahl == "Ort(d)")
                return "Beispielort-Dienstlich";
            if (auswahl == Basisform.ZusatzD)
                return Basisform.ZusatzD;
            if (auswahl == Basisform.ZusatzP)
                return Basisform.ZusatzP;
            return "";
        }

        /// <summary>
        /// Picking "-- keine Auswahl --" clears the box. Setting SelectedIndex to -1 re-enters this
        /// handler with empty text, which only refreshes the preview and marks the change.
        /// </summary>
        private void cboKontaktDetails1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboKontaktDetails1.Text == "-- keine Auswahl --")
            {
                cboKontaktDetails1.SelectedIndex = -1;
                cboKontaktDetails1.Text = "";
            }
            AnzeigeConfig();
            // Marks the panel as changed even when the change came from ConfigLoad; ConfigLoad
            // resets the flag afterwards.
            Aenderung(cboKontaktDetails1, e);
        }

        private void cboKontaktDetails2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboKontaktDetails2.Text == "-- keine Auswahl --")
            {
                cboKontaktDetails2.SelectedIndex = -1;
                cboKontaktDetails2.Text = "";
            }
            AnzeigeConfig();
            Aenderung(cboKontaktDetails2, e);
        }

        private void cboKontaktDetails3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboKontaktDetails3.Text == "-- keine Auswahl --")
            {
                cboKontaktDetails3.SelectedIndex = -1;
                cboKontaktDetails3.Text = "";
            }
            AnzeigeConfig();
            Aenderung(cboKontaktDetails3, e);
        }

        /// <summary>
        /// Each link has a Click handler and a PreviewKeyDown handler that calls the same _C method
        /// when Return is pressed.
        /// </summary>
        private void LlblWebUpdate_Click(object sender, EventArgs e)
        {
            lblWebUpdate_C();
        }

        private void LlblWebUpdate_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                lblWebUpdate_C();
        }

        /// <summary>
        /// Starts the installed or the portable update worker with the argument true, but only if
        /// that worker is idle; RunWorkerAsync on a busy BackgroundWorker would throw. The main
        /// form stops being topmost first.
        /// </summary>
        private void lblWebUpdate_C()
        {
            if (!frmBase.Portabel)
            {
                if (!Basisform.frmBase_bgwWebupdate.IsBusy)
                {
                    Basisform.TopMost = false;
                    Basisform.frmBase_bgwWebupdate.RunWorkerAsync(true);
                }
            }
            else if (!Basisform.frmBase_bgwWebupdatePortabel.IsBusy)
            {
                Basisform.TopMost = false;
                Basisform.frmBase_bgwWebupdatePortabel.RunWorkerAsync(true);
            }
        }

        private void LlblFehlerProtShow_Click(object sender, EventArgs e)
        {
            LlblFehlerProtShow_C();
        }

        private void LlblFehlerProtShow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LlblFehlerProtShow_C();
        }

        /// <summary>
        /// Hands the log path to Process.Start when the file exists; otherwise it shows a message
        /// that nothing is logged.
        /// </summary>
        private void LlblFehlerProtShow_C()
        {
            FileInfo logDatei = new FileInfo(Basisform.LogFile.FullName);
            if (logDatei.Exists)
            {
                Process.Start(logDatei.FullName);
                return;
            }
            Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - kein Fehlerprotokoll!", "Es sind keine Programmfehler protokolliert.");
        }

        private void LlblPWchange_Click(object sender, EventArgs e)
        {
            LlblPWchange_C();
        }

        private void LlblPWchange_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LlblPWchange_C();
        }

        private void LlblPWchange_C()
        {
            frmPasswort passwortForm = new frmPasswort(Basisform, Basisform.Benutzer_ID);
            // Centers the dialog on the main form using its MaximumSize, not its actual size. With
            // the main form at X 100, width 1250 and a maximum width of 400, X becomes 100 + 625 -
            // 200 = 525.
            passwortForm.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - passwortForm.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - passwortForm.MaximumSize.Height / 2);
            passwortForm.TopMost = Basisform.TopMost;
            // ShowDialog blocks until the dialog closes, so SafeOK is read after the user is done.
            // The dialog is not disposed by closing, hence the explicit Dispose.
            passwortForm.ShowDialog();
            passwortForm.BringToFront();
            if (passwortForm.SafeOK)
            {
                Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Änderung erfolgreich!", "Das  Passwort wurde geändert!");
            }
            passwortForm.Dispose();
        }

        private void LlblPWdel_Click(object sender, EventArgs e)
        {
            LlblPWdel_C();
        }

        private void LlblPWdel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LlblPWdel_C();
        }

        /// <summary>
        /// Asks first; only on Yes does it write an empty UserKey value into the XML config.
        /// </summary>
        private void LlblPWdel_C()
        {
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Passwort löschen?", "Soll das gespeicherte Passwort gelöscht werden?") == cyvolorResult.Yes)
            {
                clsConfigXML.Schreiben("UserKey", "", Basisform.xmlConfig);
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Das gespeicherte Passwort wurde gelöscht!");
            }
        }

        private void LlblFehlerProtDel_Click(object sender, EventArgs e)
        {
            LlblFehlerProtDel_C();
        }

        private void LlblFehlerProtDel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LlblFehlerProtDel_C();
        }

        /// <summary>
        /// Checks first that the log exists, then asks. A failed delete shows the file path and the
        /// exception text instead of throwing.
        /// </summary>
        private void LlblFehlerProtDel_C()
        {
            FileInfo logDatei = new FileInfo(Basisform.LogFile.FullName);
            if (!logDatei.Exists)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.None, "Cyvolor! - kein Fehlerprotokoll!", "Es sind keine Programmfehler protokolliert.");
                return;
            }
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Protokolldatei löschen?", "Soll das Fehlerprotokoll gelöscht werden?") == cyvolorResult.Yes)
            {
                try
                {
                    logDatei.Delete();
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Löschen erfolgreich!", "Die Protokolldatei wurde gelöscht!");
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Löschen der Protokolldatei\r\r" + logDatei.FullName + "\r\n\r\n" + ex.Message);
                }
            }
        }

        private void LlblMeineGruppen_Click(object sender, EventArgs e)
        {
            LlblMeineGruppen_C();
        }

        private void LlblMeineGruppen_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                LlblMeineGruppen_C();
        }

        /// <summary>
        /// Lists the user's groups read-only in the group dialog. The early return for zero groups
        /// also keeps the Substring below from getting a length of -1.
        /// </summary>
        private void LlblMeineGruppen_C()
        {
            if (Basisform.Benutzer_Usergruppen.Count == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Gruppen!", "Sie haben keine Gruppen-Mitgliedschaften!");
                return;
            }
            string gruppenIds = "";
            foreach (int gruppeId in Basisform.Benutzer_Usergruppen)
            {
                gruppenIds = gruppenIds + gruppeId + ",";
            }
            // Drops the trailing comma: groups 3 and 7 build "3,7," and become "3,7", which gives
            // the filter "tblUsergroup_id In (3,7)".
            gruppenIds = gruppenIds.Substring(0, gruppenIds.Length - 1);

            frmUserGroups gruppenForm = new frmUserGroups(Basisform, this);
            gruppenForm.lblBeschreibung.Text = "Meine Benutzergruppen:";
            gruppenForm.tsiIGo.Visible = false;
            gruppenForm.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - gruppenForm.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - gruppenForm.MaximumSize.Height / 2);
            gruppenForm.TopMost = Basisform.TopMost;
            DataRow[] gruppen = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + gruppenIds + ")", "Gruppe ASC", Basisform);
            // A null result shows nothing at all; an empty result shows the "no groups" message.
            if (gruppen != null)
            {
                if (gruppen.Length != 0)
                {
                    foreach (DataRow gruppe in gruppen)
                    {
                        // Every group is added checked, and SelectionMode.None keeps the list from
                        // being changed.
                        gruppenForm.chkListGroups.Items.Add(gruppe["Gruppe"].ToString(), true);
                    }
                    gruppenForm.chkListGroups.SelectionMode = SelectionMode.None;
                    gruppenForm.ShowDialog();
                    gruppenForm.BringToFront();
                    gruppenForm.Dispose();
                    return;
                }
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Gruppen!", "Sie haben keine Gruppen-Mitgliedschaften!");
            }
        }

        /// <summary>
        /// The detail boxes are set to OwnerDrawFixed in the designer, so their items are drawn
        /// only through this handler, which passes the work to the main form's cboDraw.
        /// </summary>
        private void cboDraw(object sender, DrawItemEventArgs e)
        {
            Basisform.cboDraw(sender as ComboBox, e);
        }
    }
}
