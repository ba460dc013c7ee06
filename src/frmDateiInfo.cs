/*
 * Shows and edits the name, extension, size, dates, history and group access list of one file,
 * which is either a record in tblLinks or tblLinksP or a row not yet stored in a caller's
 * DataGridView. The constructor keeps the starting Status. Load fills the group list from
 * tblUsergroup, runs the matching DateiLaden_ method and then calls setStatus. The two toolstrip
 * buttons switch between view and edit states and save through DateiAendern_DB, DateiNeu_DGV,
 * DateiAendern_DGV or DateiTausch_AdmDB; the last of these hands its work to bgwFileReplace.
 * Access lists are comma-framed group IDs: "," means all groups and ",-1," means no group was
 * chosen.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Borderless dialog with three tab panels (general data, access list, history) that is
    /// switched between view and edit modes by frmStatus. SpeichernSoll tracks unsaved edits, and
    /// LastSafe detects records that were saved by someone else after they were loaded here.
    /// </summary>
    public class frmDateiInfo : Form
    {
        /// <summary>
        /// Chooses the loader run in Load, the texts of the two buttons and whether the name can be
        /// edited. DB_ states work on stored records, and their _Rev variants read and write the
        /// LinkNameNew and AccessListNew columns. Neu_ states work on grid rows or on fiDatei, and
        /// PersImport edits only an access list taken from PersImportPanel.
        /// </summary>
        public enum Status
        {
            DB_Anzeigen,
            DB_Bearbeiten,
            DB_Anzeigen_Rev,
            DB_Bearbeiten_Rev,
            Neu_Aufnehmen_AdmDB,
            Neu_Aufnehmen_DGV,
            Neu_Anzeigen,
            Neu_Bearbeiten,
            PersImport,
        }

        // Declarations
        private frmBase Basisform;

        /// <summary>
        /// Offset captured on MouseDown from the negated click point and the control's position.
        /// The MouseMove handlers add it to the screen cursor position, so the form follows the
        /// cursor by the same distance while the button is held.
        /// </summary>
        private Point mouseposition;
        /// <summary>
        /// Set to true by setSpeichernSoll on every edit and by the name box's TextChanged handler.
        /// It is reset after each load and after each successful save. tsiIGo skips saving while it
        /// is false, and frmDateiInfo_Schliessen asks for confirmation while it is true.
        /// </summary>
        private bool SpeichernSoll = false;
        /// <summary>
        /// True selects tblLinksP and its key tblLinksP_id instead of tblLinks. It also makes the
        /// duplicate check look only at the contact's own LinksP list and, together with KontaktID,
        /// decides whether new grid rows get the "_Neu: " prefix.
        /// </summary>
        private bool Kontaktdatei;
        /// <summary>
        /// ChangeDate of the record as loaded, or as last saved from this form. DateiAktuell
        /// refuses a save when the stored ChangeDate is later than this value.
        /// </summary>
        private DateTime LastSafe;

        // Eigenschaften
        private string DateiPfad = "";
        /// <summary>
        /// Last name text that passed Basisform.CheckFileName. The TextChanged handler puts it back
        /// whenever an edit makes the name invalid.
        /// </summary>
        private string DateiNameAlt = "";

        /// <summary>
        /// Caller's grid. Neu_ states read cells 2 (display name), 3 (full path) and 4 (access
        /// list) of its current row. In the replace and admin paths, cell 4 holds the file name
        /// instead.
        /// </summary>
        internal DataGridView DGV;
        /// <summary>
        /// Combo box whose selected clsMultiComboItem gets the new name after a direct rename, when
        /// no grid was given.
        /// </summary>
        internal ComboBox CBO;
        /// <summary>
        /// Panel that is told about saved proposal changes through SetDateiAenderungenRtf, and
        /// whose dgvThemen current row shows the new name.
        /// </summary>
        internal pnlLsg LoesungsPanel;
        /// <summary>
        /// Admin file index panel. Its grid receives the replacement file's row, and a non-null
        /// value means the name lives in column 4 of DGV.
        /// </summary>
        internal pnlAdminDB AdminPanel;
        /// <summary>
        /// Source and target of the access list in PersImport state; tsiIExit writes strACL and the
        /// lock icon back to it.
        /// </summary>
        internal pnlPersImport PersImportPanel;
        /// <summary>
        /// Primary key of the record in tblLinks or tblLinksP; it stays -1 for files that only
        /// exist in a grid.
        /// </summary>
        internal int DateiID = -1;
        /// <summary>
        /// A value of -1 means no contact. With Kontaktdatei set, this skips the contact duplicate
        /// check and the "_Neu: " prefix.
        /// </summary>
        internal int KontaktID = -1;       // Kontakt-Such-ID
        /// <summary>
        /// File on disk for the Neu_ states. Neu_Aufnehmen_ callers must set it before Load, and
        /// DateiLaden_DGV sets it from grid cell 3.
        /// </summary>
        internal FileInfo fiDatei;
        /// <summary>
        /// LinkName column as loaded. A proposal rename back to this value is logged as a reverted
        /// name change.
        /// </summary>
        private string DateiNameKomplettOriginal = "";
        /// <summary>
        /// Full name (base, dot and extension) as loaded or as last saved directly; it is compared
        /// with DateiNameKomplettNeu to detect a rename.
        /// </summary>
        private string DateiNameKomplettAlt = "";
        /// <summary>
        /// Full name built by Check_DateinName from the name and extension boxes. The grid savers
        /// may prefix it with "_Neu: ".
        /// </summary>
        private string DateiNameKomplettNeu = "";
        /// <summary>
        /// Access list as loaded, compared with the newly built list to decide whether and how the
        /// ACL changed.
        /// </summary>
        internal string ACLalt = "";
        /// <summary>
        /// History text as loaded. Each save appends its entry to it, separated by a blank line.
        /// </summary>
        private string HistoryAlt = "";

        /// <summary>
        /// Current state. It keeps its initializer value until Load calls setStatus, so the
        /// ItemCheck handlers accept the loaders' programmatic check changes during loading.
        /// </summary>
        internal Status frmStatus = Status.DB_Bearbeiten;
        /// <summary>
        /// State passed to the constructor and applied only in Load, after the data has been read.
        /// </summary>
        private Status frmStatusInitial = Status.DB_Bearbeiten;

        // Globale Steuervariablen
        private TabContainer Tabcontainer;

        /// <summary>
        /// Only stores its arguments. Data is read in Load, so the caller can still assign DGV,
        /// DateiID, fiDatei and the panel fields between construction and showing the form.
        /// </summary>
        public frmDateiInfo(Status DateiformStatus, bool kontaktdatei, frmBase basisform, TabContainer tabcontainer)
        {
            InitializeComponent();

            frmStatusInitial = DateiformStatus;
            Basisform = basisform;
            Kontaktdatei = kontaktdatei;
            Tabcontainer = tabcontainer;
        }

        private void frmDateiInfo_Load(object sender, EventArgs e)
        {
            // Registered with the base form before anything else; frmDateiInfo_FormClosed clears
            // it again.
            Basisform.SubForm = this;

            msButtons.Renderer = new ButtonToolStripRendererDark();

            if (Basisform != null)
            {
                // With animation on, the form starts at 7 by 7 pixels and TimerPanelAuf grows it
                // tick by tick up to MaximumSize.
                if (Basisform.Animation == true)
                {
                    Width = 7;
                    Height = 7;

                    TimerPanelZu.Enabled = false;
                    TimerPanelAuf.Enabled = true;
                }

                Basisform.ButtonWidth(tsiIGo);
                tsiIExit.Width = tsiIGo.Width;

                // Centers the button strip using MaximumSize rather than Width, because Width may
                // still be the 7-pixel start size of the opening animation.
                msButtons.Left = (this.MaximumSize.Width / 2) - (msButtons.Width / 2);

                // A user whose Benutzer_Gruppe is 8 gets no action button, only the close button.
                if (Basisform.Benutzer_Gruppe == 8)
                {
                    tsiIGo.Visible = false;
                }
            }

            // Makes the fixed list exactly two text rows high plus 10 pixels, places the group
            // list directly below it, and leaves 10 pixels free at the bottom of pnlACL. For
            // example, a text height of 18 gives a height of 46.
            int CHgroupHeight = TextRenderer.MeasureText("AAA", chkListGroupsADM.Font).Height;
            chkListGroupsADM.Height = (CHgroupHeight * 2) + 10;                                                     // default Gruppenliste höhe
            chkListGroups.Top = chkListGroupsADM.Top + chkListGroupsADM.Height;
            chkListGroups.Height = pnlACL.Height - chkListGroups.Top - 10;

            // Item 0 ("Administratoren") is shown as Indeterminate, and chkListGroupsADM_ItemCheck
            // keeps it that way. Item 1 ("Alle") starts checked until a loader applies a real
            // access list.
            chkListGroupsADM.SetItemCheckState(0, CheckState.Indeterminate);
            chkListGroupsADM.SetItemCheckState(1, CheckState.Checked);

            // Gruppen aus der DB aufnehmen
            DataRow[] Drow = clsDataSet.Suchen("tblUsergroup", "", "Gruppe ASC", Basisform);
            if (Drow != null)
            {
                if (Drow.Length > 0)
                {
                    for (int i = 0; i < Drow.Length; i++)
                    {
                        // Each entry carries its group name and tblUsergroup_id. The ACL code
                        // matches these IDs as strings against the tokens of the access list.
                        chkListGroups.Items.Add(new MyComboItem(Drow[i]["Gruppe"].ToString(), Convert.ToInt32(Drow[i]["tblUsergroup_id"])));
                    }
                }
            }

            // Sets item 0 to Indeterminate once more after the group list has been filled.
            chkListGroupsADM.SetItemCheckState(0, CheckState.Indeterminate);

            // Datendatei bei Bedarf laden und Formularstatus setzen
            if (frmStatusInitial == Status.DB_Anzeigen)
            {
                // Each loader shows its own message on failure, so the form only closes here.
                if (DateiLaden_DB(false) == false)
                {
                    this.Close();
                }
            }
            else if (frmStatusInitial == Status.DB_Anzeigen_Rev)
            {
                if (DateiLaden_DB(true) == false)
                {
                    this.Close();
                }
            }
            else if (frmStatusInitial == Status.Neu_Anzeigen)
            {
                if (DateiLaden_DGV() == false)
                {
                    this.Close();
                }
            }
            else if (frmStatusInitial == Status.Neu_Aufnehmen_AdmDB)
            {
                // Replacing a file in the admin index uses the same loader as adding a new file;
                // only the title differs.
                if (DateiLaden_Neu() == false)
                {
                    this.Close();
                }
                else
                {
                    lblTop.Text = "Cyvolor! - Datei ersetzen mit:";
                }
            }
            else if (frmStatusInitial == Status.Neu_Aufnehmen_DGV)
            {
                if (DateiLaden_Neu() == false)
                {
                    this.Close();
                }
            }
            else if (frmStatusInitial == Status.PersImport)
            {
                // Takes the panel's access list and checks its groups without the membership test,
                // so every listed group appears checked.
                ACLalt = PersImportPanel.strACL;
                setACL(ACLalt, false);
            }

            // Applied after loading. Until this call frmStatus is not a view state, so the group
            // lists accepted the loaders' check changes.
            setStatus(frmStatusInitial);

            // Moves focus to the icon box so that neither text box starts focused.
            pBoxSymbol.Select();
        }

        #region "Datenfelder einlesen"

        //***************************************** Load Dateidaten ************
        internal bool DateiLaden_Neu()
        {
            // Requires fiDatei. Any exception, such as a missing file, shows a warning and returns
            // false, which makes Load close the form.
            try
            {
                // Dateigröße
                pnlAllg_lblDateigroesse.Text = strDateigroesseFS(fiDatei);

                // Icon
                Icon ico = clsIconLoader.GetIcon(fiDatei.FullName, true);
                MemoryStream memStream = new MemoryStream();
                // Converts the shell icon to a bitmap with alpha and scales it to 16 pixels for
                // pBoxSymbol.
                Bitmap bitm = clsIconLoader.IconToAlphaBitmap(ico);
                bitm = clsGrafik.ImageSkalieren(bitm, 0, 16, 0, null, Basisform);

                pBoxSymbol.Image = bitm;

                DateiNameKomplettAlt = fiDatei.Name;

                // FileInfo.Extension includes the leading dot, which pnlAllg_txtDot already shows.
                // For "report.pdf" the extension box gets "pdf" and the name box gets "report".
                if (fiDatei.Extension.StartsWith("."))
                {
                    pnlAllg_txtDateiEndung.Text = fiDatei.Extension.Substring(1);
                }
                else
                {
                    pnlAllg_txtDateiEndung.Text = fiDatei.Extension;
                }

                // Cuts the extension length off the full name. "archive.tar.gz" has the extension
                // ".gz", so the name box shows "archive.tar".
                pnlAllg_txtDateiname.Text = DateiNameKomplettAlt.Substring(0, DateiNameKomplettAlt.Length - fiDatei.Extension.Length);
                pnlAllg_lblDateigroesse.Text = strDateigroesseFS(fiDatei);

                // Writing the name box raised TextChanged, which set SpeichernSoll; resetting it
                // here makes a fresh load count as unchanged.
                SpeichernSoll = false;
                return true;
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Einlesen der Datei-Informationen!\r\n" + ex.Message);
                return false;
            }
        }

        internal bool DateiLaden_DGV()
        {
            // Reads the current row of DGV: cell 3 holds the full path on disk, cell 2 the display
            // name and cell 4 the access list, matching the row layout written by DateiNeu_DGV.
            try
            {
                fiDatei = new FileInfo(DGV.Rows[DGV.CurrentCell.RowIndex].Cells[3].Value.ToString());

                DateiNameKomplettAlt = DGV.Rows[DGV.CurrentCell.RowIndex].Cells[2].Value.ToString();
                if (Kontaktdatei == false || KontaktID != -1)
                {
                    // Strips the six-character "_Neu: " prefix that DateiNeu_DGV and
                    // DateiAendern_DGV add under the same condition.
                    DateiNameKomplettAlt = DateiNameKomplettAlt.Remove(0, 6);
                }

                ACLalt = DGV.Rows[DGV.CurrentCell.RowIndex].Cells[4].Value.ToString();
                DateiPfad = fiDatei.FullName;

                // Dateigröße
                pnlAllg_lblDateigroesse.Text = strDateigroesseFS(fiDatei);

                // Icon
                Icon ico = clsIconLoader.GetIcon(fiDatei.FullName, true);
                MemoryStream memStream = new MemoryStream();
                Bitmap bitm = clsIconLoader.IconToAlphaBitmap(ico);
                bitm = clsGrafik.ImageSkalieren(bitm, 0, 16, 0, null, Basisform);

                pBoxSymbol.Image = bitm;

                // Dateiname
                FileInfo fi = new FileInfo(DateiNameKomplettAlt);

                if (fi.Extension.StartsWith("."))
                {
                    pnlAllg_txtDateiEndung.Text = fi.Extension.Substring(1);
                }
                else
                {
                    pnlAllg_txtDateiEndung.Text = fi.Extension;
                }

                pnlAllg_txtDateiname.Text = DateiNameKomplettAlt.Substring(0, DateiNameKomplettAlt.Length - fi.Extension.Length);
                pnlAllg_lblDateigroesse.Text = strDateigroesseFS(fiDatei);

                // A list of just "," means all groups, so only "Alle" is checked.
                if (ACLalt == ",")
                {
                    chkListGroupsADM.SetItemChecked(1, true);
                }
                else
                {
                    // Unchecks every group before checking the listed ones, so a reload after
                    // cancelling also drops groups that were ticked during the edit.
                    chkListGroupsADM.SetItemChecked(1, false);
                    // beim Abbrechen zugefügte Gruppen abwählen
                    for (int i = 0; i < chkListGroups.Items.Count; i++) { chkListGroups.SetItemChecked(i, false); }
                    string[] groups = ACLalt.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    foreach (string Gruppe in groups)
                    {
                        for (int i = 0; i < chkListGroups.Items.Count; i++)
                        {
                            // Compares the group ID as text with each token. For ",3,7," the
                            // tokens are "3" and "7".
                            if (((MyComboItem)chkListGroups.Items[i]).ID.ToString() == Gruppe)
                            {
                                // Users whose Benutzer_Gruppe is not 1 see groups they are not
                                // members of as Indeterminate. The ItemCheck handler keeps that
                                // state, so they cannot remove those groups.
                                // Benutzer_UsergruppenDB is searched for the ID framed by commas,
                                // so "1" does not match ",12,".
                                if (Basisform.Benutzer_Gruppe !=1)
                                {
                                    if (Basisform.Benutzer_UsergruppenDB.Contains("," + Gruppe + ",") == false)
                                    {
                                        chkListGroups.SetItemCheckState(i, CheckState.Indeterminate);
                                    }
                                    else
                                    {
                                        chkListGroups.SetItemChecked(i, true);
                                    }
                                }
                                else
                                {
                                    chkListGroups.SetItemChecked(i, true);
                                }
                                
                                // Each ID occurs once in the list, so the search stops at the
                                // first hit.
                                break;
                            }
                        }
                    }
                }

                // Removes the selection highlight left by checking items in code.
                chkListGroupsADM.ClearSelected();
                chkListGroups.ClearSelected();

                SpeichernSoll = false;
                return true;
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Einlesen der Datei-Informationen!\r\n" + ex.Message);
                return false;
            }
        }

        internal bool DateiLaden_DB(bool Revision)
        {
            DataRow[] Datei;
            string Tabelle = "tblLinks";
            string TabPrimKey = "tblLinks_id";

            // Contact files are stored in their own table with their own key column; the same
            // switch appears in DateiAendern_DB.
            if (Kontaktdatei == true)
            {
                Tabelle = "tblLinksP";
                TabPrimKey = "tblLinksP_id";
            }

            // Daten holen
            Datei = clsDataSet.Suchen(Tabelle, TabPrimKey + " = " + DateiID.ToString(), "", Basisform);

            // A null result ends the load without a message of its own.
            if (Datei == null)
            {
                return false;
            }
            if (Datei.Length == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
                return false;
            }

            string File = Basisform.DateiPfad + "\\" + Datei[0]["LinkDatei"].ToString();
            string FilePath = Basisform.DateiCache + "\\" + Datei[0]["LinkNameNew"].ToString();
            // The result drives the checks below: 0 when the stored file is missing, -1 when its
            // checksum does not match the CRC column. Any other value lets loading continue.
            short cryp = Basisform.DateiCRCtest(File, Datei[0]["CRC"].ToString());

            if (cryp == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
                return false;
            }
            else if (cryp == -1)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei, die verschlüsselte Datei entspricht nicht dem Original!");
                return false;
            }

            // Kept so that a later proposal edit can tell whether the new name only restores this
            // original name.
            DateiNameKomplettOriginal = Datei[0]["LinkName"].ToString();
            HistoryAlt = Datei[0]["History"].ToString();

            // Dateigröße
            pnlAllg_lblDateigroesse.Text = strDateigroesseDB(Datei[0]["LinkDatei"].ToString());

            // A revision view shows the proposed name and access list from LinkNameNew and
            // AccessListNew, with an icon found from the name alone.
            if (!Revision)
            {
                pBoxSymbol.Image = Basisform.IconFind(Datei[0]["LinkName"].ToString(), Datei[0]["Icon"].ToString());
                DateiNameKomplettAlt = Datei[0]["LinkName"].ToString();
                ACLalt = Datei[0]["AccessList"].ToString();
                setACL(ACLalt, true);
            }
            else
            {
                pBoxSymbol.Image = Basisform.IconFind(Datei[0]["LinkNameNew"].ToString(), "");
                DateiNameKomplettAlt = Datei[0]["LinkNameNew"].ToString();
                ACLalt = Datei[0]["AccessListNew"].ToString();
                setACL(ACLalt, true);
            }

            // DateiNamen ermitteln
            try
            {
                // FileInfo throws on names with characters that are invalid in paths. The catch
                // then puts the whole name into the name box and shows a notice.
                string strEndung = "";

                if (!Revision)
                {
                    strEndung = new FileInfo(Datei[0]["LinkName"].ToString()).Extension;
                }
                else
                {
                    strEndung = new FileInfo(Datei[0]["LinkNameNew"].ToString()).Extension;
                }

                if (strEndung.StartsWith("."))
                {
                    pnlAllg_txtDateiEndung.Text = strEndung.Substring(1);
                }
                else
                {
                    pnlAllg_txtDateiEndung.Text = strEndung;
                }

                // Cuts the extension length off the name, as in DateiLaden_Neu.
                pnlAllg_txtDateiname.Text = DateiNameKomplettAlt.Substring(0, DateiNameKomplettAlt.Length - strEndung.Length);
            }
            catch
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Dateiendung!", "Hinweis: die Datei besitzt keine Datei-Erweiterung.");
                pnlAllg_txtDateiname.Text = DateiNameKomplettAlt;
            }
            
            // Baseline for DateiAktuell: a save is refused when the database holds a later
            // ChangeDate than this.
            LastSafe = Convert.ToDateTime(Datei[0]["ChangeDate"]);

            // Creation data is shown only when both date columns hold a value.
            if (Datei[0]["CreateDate"].ToString() != "" && Datei[0]["ChangeDate"].ToString() != "")
            {
                pnlAllg_lblErstellt.Text = Convert.ToDateTime(Datei[0]["CreateDate"]).ToShortDateString();
                pnlAllg_lblErstelltVon.Text = Datei[0]["CreateFrom"].ToString();
            }

            if (Datei[0]["ChangeDate"].ToString() != "" && Datei[0]["ChangeFrom"].ToString() != "")
            {
                // Change data is shown only when it differs from the creation data in date or
                // user, so a record that was never edited shows empty change fields.
                if (Convert.ToDateTime(Datei[0]["CreateDate"]) != Convert.ToDateTime(Datei[0]["ChangeDate"]) || Datei[0]["CreateFrom"].ToString() != Datei[0]["ChangeFrom"].ToString())
                {
                    pnlAllg_lblGeaendert.Text = Convert.ToDateTime(Datei[0]["ChangeDate"]).ToShortDateString();
                    pnlAllg_lblGeaendertVon.Text = Datei[0]["ChangeFrom"].ToString();
                }
                else
                {
                    pnlAllg_lblGeaendert.Text = "";
                    pnlAllg_lblGeaendertVon.Text = "";
                }
            }

            txtLog.Text = Datei[0]["History"].ToString();

            // Puts the caret at the end and scrolls there, so the newest history entry is visible.
            txtLog.SelectionStart = txtLog.Text.Length;
            txtLog.ScrollToCaret();

            if (ACLalt == ",")
            {
                chkListGroupsADM.SetItemChecked(1, true);
            }
            else
            {
                // Repeats the group marking after first unchecking all groups, so checks left over
                // from a cancelled edit disappear when the record is reloaded.
                chkListGroupsADM.SetItemChecked(1, false);
                // beim Abbrechen zugefügte Gruppen abwählen
                for (int i = 0; i < chkListGroups.Items.Count; i++) { chkListGroups.SetItemChecked(i, false); }
                string[] groups = ACLalt.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                foreach (string Gruppe in groups)
                {
                    for (int i = 0; i < chkListGroups.Items.Count; i++)
                    {
                        if (((MyComboItem)chkListGroups.Items[i]).ID.ToString() == Gruppe)
                        {
                            if (Basisform.Benutzer_Gruppe != 1)
                            {
                                if (Basisform.Benutzer_UsergruppenDB.Contains("," + Gruppe + ",") == false)
                                {
                                    chkListGroups.SetItemCheckState(i, CheckState.Indeterminate);
                                }
                                else
                                {
                                    chkListGroups.SetItemChecked(i, true);
                                }
                            }
                            else
                            {
                                chkListGroups.SetItemChecked(i, true);
                            }

                            break;
                        }
                    }
                }
            }

            chkListGroupsADM.ClearSelected();
            chkListGroups.ClearSelected();

            // The loaders fired TextChanged and ItemCheck handlers that set the flag, so it is
            // cleared once all fields are filled.
            SpeichernSoll = false;
            return true;
        }

        #endregion

        #region "Datenfelder speichern"

        //******************************************** Store ***************

        private bool DateiAktuell(string Tabelle, string PrimKey, int ID)
        {
            // Start value that lies before any stored date; it is overwritten as soon as a row is
            // found.
            DateTime Aenderung = Convert.ToDateTime("01.01.1900 00:00:00");

            // nur aktuellen Datensatz per SQL holen und konsultieren
            List<MyOleDBParameter> MyOleDBPara = new List<MyOleDBParameter>();
            // Passes the key as a parameter, so only ChangeDate and ChangeFrom of this one record
            // are read fresh from the database.
            MyOleDBPara.Add(new MyOleDBParameter(PrimKey, ID));

            DataTable dt = clsSQL.DS_Suchen(Tabelle, "ChangeDate, ChangeFrom", PrimKey + " = ?", MyOleDBPara, null, Basisform);

            if (dt.Rows.Count > 0)
            {
                Aenderung = Convert.ToDateTime(dt.Rows[0]["ChangeDate"]);
                // A later stored date means that someone saved the record after it was loaded
                // here. Saving is refused, and the user is asked to reopen the form.
                if (Aenderung > LastSafe)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Dateiinformationen nicht mehr aktuell!", "Die Dateieigenschaften wurden am " + Aenderung.ToString() + " Uhr von\r\n" + dt.Rows[0]["ChangeFrom"].ToString() + "  geändert.\r\nBitte schließen Sie das Formular und rufen es erneut auf.");
                    return false;
                }
            }
            else
            {
                // No row means the record was deleted in the meantime, so there is nothing to
                // change.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die zu ändernde Datei wurde nicht gefunden!");
                return false;
            }

            return true;
        }

        private bool DateiNeu_DGV()
        {
            // ChangeDB false and ChangeDGV false: every database record and every grid row with
            // the same name counts as a duplicate.
            if (Check_DateinName(false, DGV, false) == false)
            {
                return false;
            }

            // With no group and without "Alle", ACLcreate returns ",-1,", so the user must confirm
            // that only administrators will see the file.
            if (chkListGroups.CheckedItems.Count == 0 && chkListGroupsADM.GetItemChecked(1) == false)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                    "Mit dem Speichern würde die Datei nur für Administratoren zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                {
                    // On "No" the ACL tab becomes active. The tab labels use Tag as their active
                    // flag, and Invalidate makes them repaint in the new state.
                    TabreiterAllg.Tag = false;
                    TabreiterLog.Tag = false;
                    TabreiterACL.Tag = true;
                    TabreiterAllg.Invalidate();
                    TabreiterACL.Invalidate();
                    TabreiterLog.Invalidate();

                    pnlLog.Visible = false;
                    pnlAllg.Visible = false;
                    pnlACL.Visible = true;
                    return false;
                }
            }
            else
            {
                // When groups are chosen but none of them is a group of the current user
                // (Benutzer_Usergruppen holds group IDs), the user would lose access and must
                // confirm that.
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    bool GruppeGefunden = false;
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)chkListGroups.CheckedItems[i]).ID))
                        {
                            GruppeGefunden = true;
                            break;
                        }
                    }

                    if (GruppeGefunden == false)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                            "Mit dem Speichern würde die Datei für keine Ihrer Gruppen und damit auch für Sie nicht mehr zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                        {
                            TabreiterAllg.Tag = false;
                            TabreiterLog.Tag = false;
                            TabreiterACL.Tag = true;
                            TabreiterAllg.Invalidate();
                            TabreiterACL.Invalidate();
                            TabreiterLog.Invalidate();

                            pnlLog.Visible = false;
                            pnlAllg.Visible = false;
                            pnlACL.Visible = true;
                            return false;
                        }
                    }
                }
            }

            // ACL
            string ACL = ACLcreate();

            // The prefix marks rows that are not yet stored in the database; DateiLaden_DGV
            // removes it again when the row is shown.
            if (Kontaktdatei == false || KontaktID != -1)
            {
                DateiNameKomplettNeu = "_Neu: " + DateiNameKomplettNeu;
            }

            try
            {
                // Row layout: ID -1, icon, display name, full path, access list; DateiLaden_DGV
                // and Check_DateinName read these columns.
                DGV.Rows.Add(-1, pBoxSymbol.Image, DateiNameKomplettNeu, fiDatei.FullName, ACL);

                // Keeps the list sorted by display name after the new row is added.
                DGV.Sort(DGV.Columns[2], ListSortDirection.Ascending);
                DGV.ClearSelection();

                SpeichernSoll = false;

                return true;
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Aufnehmen der neuen Datei\r\n" + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Replaces the file of the selected admin index row with fiDatei. It checks the name, asks
        /// for confirmation, checks the access list, then starts bgwFileReplace and waits in a
        /// modal progress dialog. The worker and its completion handler do the database work and
        /// update the index grid.
        /// </summary>
        private void DateiTausch_AdmDB()
        {
            // Dateiindex
            string strDokuName = DGV.Rows[DGV.CurrentCell.RowIndex].Cells[4].Value.ToString();

            // Check Eingabe
            if (Check_DateinName(true, null, false) == false)
            {
                // ChangeDB true and no grid: only the database is searched for duplicates,
                // excluding DateiID.
                return;
            }

            // Refresh repaints the form after the message box, whichever answer is given.
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei ersetzen?", "Soll die Datei\r\n" + "\"" + strDokuName + "\"\r\nmit der Datei:\r\n" + "\"" + DateiNameKomplettNeu + "\"\r\n ersetzt werden?") == cyvolorResult.No)
            {
                Refresh();
                return;
            }
            else
            {
                Refresh();
            }

            // Same access list checks as in DateiNeu_DGV; on "No" the ACL tab is shown and nothing
            // is replaced.
            if (chkListGroups.CheckedItems.Count == 0 && chkListGroupsADM.GetItemChecked(1) == false)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", 
                    "Mit dem Speichern würde die Datei nur für Administratoren zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                {
                    TabreiterAllg.Tag = false;
                    TabreiterLog.Tag = false;
                    TabreiterACL.Tag = true;
                    TabreiterAllg.Invalidate();
                    TabreiterACL.Invalidate();
                    TabreiterLog.Invalidate();

                    pnlLog.Visible = false;
                    pnlAllg.Visible = false;
                    pnlACL.Visible = true;
                    return;
                }
            }
            else
            {
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    bool GruppeGefunden = false;
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)chkListGroups.CheckedItems[i]).ID))
                        {
                            GruppeGefunden = true;
                            break;
                        }
                    }

                    if (GruppeGefunden == false)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                            "Mit dem Speichern würde die Datei für keine Ihrer Gruppen und damit auch für Sie nicht mehr zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                        {
                            TabreiterAllg.Tag = false;
                            TabreiterLog.Tag = false;
                            TabreiterACL.Tag = true;
                            TabreiterAllg.Invalidate();
                            TabreiterACL.Invalidate();
                            TabreiterLog.Invalidate();

                            pnlLog.Visible = false;
                            pnlAllg.Visible = false;
                            pnlACL.Visible = true;
                            return;
                        }
                    }
                }
            }

            // Speichern
            string ACL = ACLcreate();

            // The progress form is registered on the base form so that the worker thread can
            // update its label and progress bar through Basisform.frmBaseSpeicherform.
            frmSpeichern frmSpeich = new frmSpeichern(Basisform);

            Basisform.frmBaseSpeicherform = frmSpeich;

            // When the main window is minimized, a progress form centered on the parent would not
            // be visible, so it is centered on the screen and kept on top.
            if (Basisform.WindowState == FormWindowState.Minimized)
            {
                frmSpeich.StartPosition = FormStartPosition.CenterScreen;
                frmSpeich.TopMost = true;
            }
            else
            {
                frmSpeich.TopMost = Basisform.TopMost;
                frmSpeich.StartPosition = FormStartPosition.CenterParent;
            }

            frmSpeich.SetInfoLabelText("Datei ersetzen . . .");
            frmSpeich.SetInfoProgbarVisible(false, 0);

            // Hands every value the worker needs in one Hashtable. bgwFileReplace_DoWork reads
            // these exact keys, so renaming one means changing both places.
            Hashtable htParas = new Hashtable();
            htParas.Add("DateiAltID", DateiID);
            htParas.Add("DateiAltName", strDokuName);
            htParas.Add("dgvRow", DGV.Rows[DGV.CurrentCell.RowIndex]);
            htParas.Add("DateiNeuPfad", fiDatei.FullName);
            htParas.Add("DateiNeuName", DateiNameKomplettNeu);
            htParas.Add("ACL", ACL);
            htParas.Add("DateiInfoForm", this);

            // Datei Ersetzen starten
            bgwFileReplace.RunWorkerAsync(htParas);
            // The form hides while the modal dialog runs. The completion handler either closes it
            // after success or makes it visible again after a failure.
            Hide();
            frmSpeich.ShowDialog();
        }

        private bool DateiAendern_DB()
        {
            DataTable Row;
            string Tabelle = "tblLinks";
            string TabPrimKey = "tblLinks_id";

            if (Kontaktdatei == true)
            {
                Tabelle = "tblLinksP";
                TabPrimKey = "tblLinksP_id";
            }

            // The staleness check comes before validation, so a record that is out of date is
            // refused before any prompts appear.
            if (DateiAktuell(Tabelle, TabPrimKey, DateiID) == false)
            {
                return false;
            }

            // alle Inputchecks
            // Datei ändern - Check_DateinName
            if (Check_DateinName(true, DGV, false) == false)
            {
                // ChangeDB true excludes DateiID from the database search, and the grid rows are
                // checked as well.
                return false;
            }

            if (chkListGroups.CheckedItems.Count == 0 && chkListGroupsADM.GetItemChecked(1) == false)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                    "Mit dem Speichern würde die Datei nur für Administratoren zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                {
                    TabreiterAllg.Tag = false;
                    TabreiterLog.Tag = false;
                    TabreiterACL.Tag = true;
                    TabreiterAllg.Invalidate();
                    TabreiterACL.Invalidate();
                    TabreiterLog.Invalidate();

                    pnlLog.Visible = false;
                    pnlAllg.Visible = false;
                    pnlACL.Visible = true;
                    return false;
                }
            }
            else
            {
                if (chkListGroups.CheckedItems.Count>0)
                {
                    bool GruppeGefunden = false;
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)chkListGroups.CheckedItems[i]).ID))
                        {
                            GruppeGefunden = true;
                            break;
                        }
                    }

                    if (GruppeGefunden == false)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                            "Mit dem Speichern würde die Datei für keine Ihrer Gruppen und damit auch für Sie nicht mehr zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                        {
                            TabreiterAllg.Tag = false;
                            TabreiterLog.Tag = false;
                            TabreiterACL.Tag = true;
                            TabreiterAllg.Invalidate();
                            TabreiterACL.Invalidate();
                            TabreiterLog.Invalidate();

                            pnlLog.Visible = false;
                            pnlAllg.Visible = false;
                            pnlACL.Visible = true;
                            return false;
                        }
                    }
                }
            }

            bool Namemodified = false;      // wurde der Dateiname geaendert?
            bool ACLmodified = false;       // wurde die Zugriffsliste geändert?

            string ACL = "";
            string HistNeu = "";

            // Compares full names including the extension, so changing only the extension also
            // counts as a rename.
            if (DateiNameKomplettNeu != DateiNameKomplettAlt)
            {
                Namemodified = true;
            }

            // Entries are separated by a blank line; the first entry gets no leading separator.
            if (HistoryAlt != "")
            {
                HistNeu = HistoryAlt + "\r\n\r\n";
            }

            // Every entry starts with date, time and login name, followed by a line that depends
            // on role and status.
            HistNeu = HistNeu + System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n";

            // Editors change the record directly or edit a pending proposal. Other users only
            // create a change proposal.
            if (Basisform.Benutzer_Redakteur == true)
            {
                if (frmStatus == Status.DB_Bearbeiten_Rev)
                {
                    HistNeu = HistNeu + "Dateivorschlag geändert:";
                }
                else if (frmStatus == Status.DB_Bearbeiten)
                {
                    HistNeu = HistNeu + "Datei geändert:";
                }
            }
            else
            {
                HistNeu = HistNeu + "Änderungsvorschlag erstellt:";
            }

            // Builds the list the same way as ACLcreate. With groups 3 and 7 checked the result is
            // ",3,7,"; with "Alle" it is ","; with neither it is ",-1,".
            ACL = ",-1,";
            if (chkListGroupsADM.GetItemChecked(1) == true)
            {
                ACL = ",";
            }
            else
            {
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    int IDtemp = -1;
                    ACL = ",";
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        IDtemp = ((MyComboItem)chkListGroups.CheckedItems[i]).ID;
                        ACL = ACL + IDtemp.ToString() + ",";
                    }
                }
            }

            // Zugriffsliste geändert?
            if (ACLalt != ACL)
            {
                // Switching to no group or to all groups gets its own history line. Any other
                // difference is split by Basisform.ACL_Changed into removed and added groups. For
                // example, ",3,7," to ",3,9," logs both.
                if (ACLalt != ",-1," && ACL == ",-1,")
                {
                    ACLmodified = true;
                    HistNeu = HistNeu + "\r\n- alle berechtigten Gruppen entfernt";
                }
                else if (ACLalt != "," && ACL == ",")
                {
                    ACLmodified = true;
                    HistNeu = HistNeu + "\r\n- Datei für alle Gruppen freigegeben";
                }
                else
                {
                    Hashtable htACL = Basisform.ACL_Changed(ACLalt, ACL);
                    bool Deleted = Convert.ToBoolean(htACL["Removed"]);
                    bool Added = Convert.ToBoolean(htACL["Add"]);

                    if (Deleted)
                    {
                        ACLmodified = true;
                        HistNeu = HistNeu + "\r\n- berechtigte Benutzergruppe(n) entfernt";
                    }
                    if (Added)
                    {
                        ACLmodified = true;
                        HistNeu = HistNeu + "\r\n- berechtigte Benutzergruppe(n) hinzugefügt";
                    }
                }
            }

            // Daten Speichern
            Basisform.SStart("speichern . . .");

            List<MyOleDBParameter> MyOleDBPara = new List<MyOleDBParameter>();

            // Decides which columns are written. Direct edits by editors write the live columns
            // and the New columns together, so the proposal matches the live data. If nothing
            // changed, the New columns are reset to the loaded values.
            if (Basisform.Benutzer_Redakteur == true)
            {
                if (frmStatus == Status.DB_Bearbeiten)
                {
                    // ggf. ACL ändern
                    if (ACLmodified)
                    {
                        MyOleDBPara.Add(new MyOleDBParameter("AccessList", ACL));
                        MyOleDBPara.Add(new MyOleDBParameter("AccessListNew", ACL));
                    }
                    else
                    {
                        MyOleDBPara.Add(new MyOleDBParameter("AccessListNew", ACLalt));
                    }

                    // ggf. Dateiname ändern
                    if (Namemodified)
                    {
                        MyOleDBPara.Add(new MyOleDBParameter("LinkName", DateiNameKomplettNeu));
                        MyOleDBPara.Add(new MyOleDBParameter("LinkNameNew", DateiNameKomplettNeu));
                        HistNeu = HistNeu + "\r\n- Dateiname geändert";
                    }
                    else
                    {
                        MyOleDBPara.Add(new MyOleDBParameter("LinkNameNew", DateiNameKomplettAlt));
                    }
                }
                else if (frmStatus == Status.DB_Bearbeiten_Rev)
                {
                    // ggf. ACL ändern
                    if (ACLmodified)
                    {
                        MyOleDBPara.Add(new MyOleDBParameter("AccessListNew", ACL));
                    }

                    // ggf. Dateiname ändern
                    if (Namemodified)
                    {
                        MyOleDBPara.Add(new MyOleDBParameter("LinkNameNew", DateiNameKomplettNeu));
                        // Compares with the live LinkName: a proposal renamed back to it is logged
                        // as a reverted rename, not as a rename.
                        if (DateiNameKomplettNeu != DateiNameKomplettOriginal)
                        {
                            HistNeu = HistNeu + "\r\n- Dateiname geändert";
                        }
                        else
                        {
                            HistNeu = HistNeu + "\r\n- Dateinamen-Änderung zurückgesetzt";
                        }
                    }
                }
            }
            else
            {
                // ggf. ACL ändern
                if (ACLmodified)
                {
                    MyOleDBPara.Add(new MyOleDBParameter("AccessListNew", ACL));
                }
                else
                {
                    MyOleDBPara.Add(new MyOleDBParameter("AccessListNew", ACLalt));
                }

                // ggf. Dateiname ändern
                if (Namemodified)
                {
                    MyOleDBPara.Add(new MyOleDBParameter("LinkNameNew", DateiNameKomplettNeu));
                    HistNeu = HistNeu + "\r\n- Dateiname geändert";
                }
                else
                {
                    MyOleDBPara.Add(new MyOleDBParameter("LinkNameNew", DateiNameKomplettAlt));
                }
            }

            // Without a name or ACL change, nothing is written and false is returned, so the form
            // stays in edit mode.
            if (Namemodified || ACLmodified)
            {
                // One timestamp is used for both ChangeDate and LastSafe, so the next DateiAktuell
                // check on this form passes.
                DateTime ChangeDate = DateTime.Now;

                // Speichern
                HistNeu = HistNeu + "\r\n---";
                MyOleDBPara.Add(new MyOleDBParameter("History", HistNeu));

                MyOleDBPara.Add(new MyOleDBParameter("ChangeDate", ChangeDate));
                MyOleDBPara.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));

                try
                {
                    if (Kontaktdatei == true)
                    {
                        clsSQL.DS_Aendern("tblLinksP", DateiID, MyOleDBPara, Basisform);
                    }
                    else
                    {
                        clsSQL.DS_Aendern("tblLinks", DateiID, MyOleDBPara, Basisform);
                    }

                    // Updated right after the write, before the follow-up steps that can still
                    // return false.
                    LastSafe = ChangeDate;

                    if (Basisform.Benutzer_Redakteur == true)
                    {
                        if (ACLmodified)
                        {
                            // After an editor's save the new list becomes the baseline for the
                            // next comparison.
                            ACLalt = ACL;
                        }


                        if (Namemodified)
                        {
                            // Only direct edits change the live name, so only they move the
                            // baseline name forward.
                            if (frmStatus == Status.DB_Bearbeiten)
                            {
                                DateiNameKomplettAlt = DateiNameKomplettNeu;
                            }
                        }

                        if (frmStatus == Status.DB_Bearbeiten)
                        {
                            // zusätzliche Aktualisierung
                            pnlAllg_lblGeaendert.Text = DateTime.Now.ToShortDateString();
                            pnlAllg_lblGeaendertVon.Text = Basisform.lblLogin.Text;

                            // Passes the new name back to the caller: the admin index keeps names
                            // in column 4, other grids in column 2. When no grid was given, the
                            // combo box item is renamed, the combo box is widened to between 30
                            // and 450 pixels and then sorted again.
                            if (DGV != null)
                            {
                                if (Namemodified)
                                {
                                    if (AdminPanel != null)
                                    {
                                        DGV.CurrentRow.Cells[4].Value = DateiNameKomplettNeu;
                                    }
                                    else
                                    {
                                        DGV.CurrentRow.Cells[2].Value = DateiNameKomplettNeu;
                                    }
                                }
                            }
                            else if (CBO !=null)
                            {
                                clsMultiComboItem MCI = (clsMultiComboItem)CBO.SelectedItem;

                                if (Namemodified)
                                {
                                    MCI.Text = DateiNameKomplettNeu;

                                    clsComboboxBreite.breiteAnpassen(CBO, 30, 450);
                                    CBO.Sorted = true;
                                    CBO.Invalidate();
                                }
                            }
                        }
                        else if (frmStatus == Status.DB_Bearbeiten_Rev)
                        {
                            // After an editor has changed a proposal, the solution panel is
                            // updated. If that fails, the form closes without asking, because
                            // SpeichernSoll was cleared first.
                            if (LoesungsPanel !=  null)
                            {
                                if (Kontaktdatei == true)
                                {
                                    if (LoesungsPanel.SetDateiAenderungenRtf(DateiID, true) == false)
                                    {
                                        SpeichernSoll = false;
                                        Basisform.SEnde();
                                        frmDateiInfo_Schliessen();
                                        return false;
                                    }
                                }
                                else
                                {
                                    if (LoesungsPanel.SetDateiAenderungenRtf(DateiID, false) == false)
                                    {
                                        Basisform.SEnde();
                                        SpeichernSoll = false;
                                        frmDateiInfo_Schliessen();
                                        return false;
                                    }
                                }

                                // Shows the new name in the current row of the solution panel's
                                // topic grid.
                                if (Namemodified)
                                {
                                    // Dateiname im DataGridView aktualisieren
                                    LoesungsPanel.dgvThemen.CurrentRow.Cells[2].Value = DateiNameKomplettNeu;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Registers the proposal in the Revision column of tblSpecial record 1 by
                        // appending the ID with "-g," for contact files or "-f," otherwise. For
                        // DateiID 42 of a normal file, "42-f," is added.
                        Row = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform);
                        string Revisionsinhalt = "";

                        if (Kontaktdatei == true)
                        {
                            Revisionsinhalt = Row.Rows[0]["Revision"].ToString() + DateiID.ToString() + "-g,";
                        }
                        else
                        {
                            Revisionsinhalt = Row.Rows[0]["Revision"].ToString() + DateiID.ToString() + "-f,";
                        }

                        List<MyOleDBParameter> MyOleDBParaRev = new List<MyOleDBParameter>();
                        MyOleDBParaRev.Add(new MyOleDBParameter("Revision", Revisionsinhalt));

                        try
                        {
                            clsSQL.DS_Aendern("tblSpecial", 1, MyOleDBParaRev, Basisform);
                        }
                        catch (Exception ex)
                        {
                            // A failure here leaves the record already saved with its proposal,
                            // but unregistered; the user gets error 27007.
                            clsErrorLog.Fehler(27007, Tabcontainer.Status, "DateiAendern_DB (Fehler beim Aufnehmen des Datensatzes in die Revisionsliste)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.SEnde();
                            Cursor = Cursors.Default;
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 27007!", "Fehler beim Aufnehmen des Datensatzes in die Revisionsliste! Der Datensatz wurde nicht aufgenommen!\r\n" + ex.Message);
                            return false;
                        }
                    }

                    // The new history is shown and becomes the base for the next save from this
                    // form.
                    txtLog.Text = HistNeu;
                    HistoryAlt = HistNeu;
                    txtLog.SelectionStart = txtLog.Text.Length;
                    txtLog.ScrollToCaret();

                    Basisform.SEnde();

                    // Editors are told the change is live; other users are told that an editor
                    // still has to release it.
                    if (Basisform.Benutzer_Redakteur == true)
                    {
                        Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert", "Die Änderungen wurden gespeichert!");
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert", "Die Änderungen wurden gespeichert, sind aber noch von einem Redakteur freizugeben!");
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // A write error is logged as 27001 with the new name, and the form stays in
                    // edit mode.
                    clsErrorLog.Fehler(27001, Tabcontainer.Status, "DateiAendern_DB (Fehler beim Ändern der Datei)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 27001!", "Fehler beim Ändern der Datei \"" + DateiNameKomplettNeu + "\"!\r\n" + ex.Message);
                    return false;
                }
            }
            else
            {
                Basisform.SEnde();
                return false;
            }
        }

        /// <summary>
        /// Edits an unsaved grid row in place. ChangeDGV true lets the row keep its own name
        /// without counting as a duplicate of itself.
        /// </summary>
        private bool DateiAendern_DGV()
        {
            // Datei ändern - Check_DateinName
            if (Check_DateinName(false, DGV, true) == false)
            {
                return false;
            }

            if (chkListGroups.CheckedItems.Count == 0 && chkListGroupsADM.GetItemChecked(1) == false)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                    "Mit dem Speichern würde die Datei nur für Administratoren zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                {
                    TabreiterAllg.Tag = false;
                    TabreiterLog.Tag = false;
                    TabreiterACL.Tag = true;
                    TabreiterAllg.Invalidate();
                    TabreiterACL.Invalidate();
                    TabreiterLog.Invalidate();

                    pnlLog.Visible = false;
                    pnlAllg.Visible = false;
                    pnlACL.Visible = true;
                    return false;
                }
            }
            else
            {
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    bool GruppeGefunden = false;
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)chkListGroups.CheckedItems[i]).ID))
                        {
                            GruppeGefunden = true;
                            break;
                        }
                    }

                    if (GruppeGefunden == false)
                    {
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!",
                            "Mit dem Speichern würde die Datei für keine Ihrer Gruppen und damit auch für Sie nicht mehr zugänglich sein. Die Datei trotzdem speichern?") == cyvolorResult.No)
                        {
                            TabreiterAllg.Tag = false;
                            TabreiterLog.Tag = false;
                            TabreiterACL.Tag = true;
                            TabreiterAllg.Invalidate();
                            TabreiterACL.Invalidate();
                            TabreiterLog.Invalidate();

                            pnlLog.Visible = false;
                            pnlAllg.Visible = false;
                            pnlACL.Visible = true;
                            return false;
                        }
                    }
                }
            }

            // ACL
            string ACL = ACLcreate();

            // The prefix is added again because DateiLaden_DGV removed it when the row was loaded.
            if (Kontaktdatei == false || KontaktID != -1)
            {
                DateiNameKomplettNeu = "_Neu: " + DateiNameKomplettNeu;
            }

            try
            {
                // Only name and access list change; the path in cell 3 stays the same.
                DGV.Rows[DGV.CurrentCell.RowIndex].Cells[2].Value = DateiNameKomplettNeu;
                DGV.Rows[DGV.CurrentCell.RowIndex].Cells[4].Value = ACL;

                DGV.Sort(DGV.Columns[2], ListSortDirection.Ascending);

                SpeichernSoll = false;
                return true;
            }
            catch (Exception ex)
            {
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Ändern der neuen Datei\r\n" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Validates the name boxes and builds DateiNameKomplettNeu. ChangeDB excludes the record
        /// DateiID from the database checks, dgv is the grid to search (or null), and ChangeDGV
        /// excludes the grid's selected row. Each failure shows the General tab and focuses a box.
        /// </summary>
        private bool Check_DateinName(bool ChangeDB, DataGridView dgv, bool ChangeDGV)
        {
            DataTable dt = null;
            List<MyOleDBParameter> MyOleDBPara = new List<MyOleDBParameter>();

            // An empty or blank name always stops the save.
            if (pnlAllg_txtDateiname.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Es ist kein Dateiname angegeben!");

                TabreiterACL.Tag = false;
                TabreiterLog.Tag = false;
                TabreiterAllg.Tag = true;

                TabreiterAllg.Invalidate();
                TabreiterACL.Invalidate();
                TabreiterLog.Invalidate();

                pnlACL.Visible = false;
                pnlLog.Visible = false;
                pnlAllg.Visible = true;
                pnlAllg_txtDateiname.Select();
                return false;
            }

            // A missing extension is allowed only after the user confirms it.
            if (pnlAllg_txtDateiEndung.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - keine Dateiendung!",
                    "Hinweis: die Datei besitzt keine Dateierweiterung. Speichern fortsetzen?") == cyvolorResult.No)
                {
                    TabreiterACL.Tag = false;
                    TabreiterLog.Tag = false;
                    TabreiterAllg.Tag = true;

                    TabreiterAllg.Invalidate();
                    TabreiterACL.Invalidate();
                    TabreiterLog.Invalidate();

                    pnlACL.Visible = false;
                    pnlLog.Visible = false;
                    pnlAllg.Visible = true;
                    pnlAllg_txtDateiEndung.Select();
                    return false;
                }
            }

            // Trims both parts and joins them with a dot; without an extension, the name stays
            // without a dot.
            DateiNameKomplettNeu = pnlAllg_txtDateiname.Text.Trim();

            if (pnlAllg_txtDateiEndung.Text.Trim() != "")
            {
                DateiNameKomplettNeu = DateiNameKomplettNeu + "." + pnlAllg_txtDateiEndung.Text.Trim();
            }

            // Rejected full names show the General tab and focus the name box.
            if (Basisform.CheckFileName(DateiNameKomplettNeu) == false)
            {
                TabreiterAllg.Tag = true;
                TabreiterLog.Tag = false;
                TabreiterACL.Tag = false;

                TabreiterAllg.Invalidate();
                TabreiterACL.Invalidate();
                TabreiterLog.Invalidate();

                pnlLog.Visible = false;
                pnlAllg.Visible = true;
                pnlACL.Visible = false;
                pnlAllg_txtDateiname.Focus();
                return false;
            }

            // Directory nach Duplikaten durchsuchen
            if (Kontaktdatei == true)
            {
                // Contact files only need unique names within their contact. Without a contact
                // (KontaktID -1), no database check is done.
                if (KontaktID > -1)
                {
                    MyOleDBPara.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                    dt = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", MyOleDBPara, null, Basisform);

                    if (dt.Rows.Count > 0)
                    {
                        string Links = dt.Rows[0]["LinksP"].ToString();
                        // Turns the stored list into an IN clause: ",12,15," loses its first and
                        // last character and becomes "12,15". The lists "," and "" are skipped.
                        if (Links.Length > 1 && Links != ",")
                        {
                            Links = Links.Substring(1, Links.Length - 1);
                            Links = Links.Substring(0, Links.Length - 1);

                            DataTable dt2 = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkName", "tblLinksP_id In (" + Links + ")", null, null, Basisform);

                            if (dt2.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt2.Rows.Count; i++)
                                {
                                    if (dt2.Rows[i]["LinkName"].ToString() == DateiNameKomplettNeu)
                                    {
                                        // When changing an existing record, a hit on the record's
                                        // own ID is not a duplicate.
                                        if (ChangeDB == true)
                                        {
                                            if (Convert.ToInt32(dt2.Rows[i]["tblLinksP_id"]) != DateiID)
                                            {
                                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Der Kontakt enthält bereits eine Datei \"" + DateiNameKomplettNeu + "\"!");

                                                TabreiterAllg.Tag = true;
                                                TabreiterLog.Tag = false;
                                                TabreiterACL.Tag = false;

                                                TabreiterAllg.Invalidate();
                                                TabreiterACL.Invalidate();
                                                TabreiterLog.Invalidate();

                                                pnlLog.Visible = false;
                                                pnlAllg.Visible = true;
                                                pnlACL.Visible = false;
                                                pnlAllg_txtDateiname.Focus();
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "Der Kontakt enthält bereits eine Datei \"" + DateiNameKomplettNeu + "\"!");

                                            TabreiterAllg.Tag = true;
                                            TabreiterLog.Tag = false;
                                            TabreiterACL.Tag = false;

                                            TabreiterAllg.Invalidate();
                                            TabreiterACL.Invalidate();
                                            TabreiterLog.Invalidate();

                                            pnlLog.Visible = false;
                                            pnlAllg.Visible = true;
                                            pnlACL.Visible = false;
                                            pnlAllg_txtDateiname.Focus();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Ordinary files must have names that are unique in the whole of tblLinks; in
                // change mode, the record's own ID is excluded in the query.
                MyOleDBPara.Add(new MyOleDBParameter("LinkName", DateiNameKomplettNeu));

                if (ChangeDB == true)
                {
                    MyOleDBPara.Add(new MyOleDBParameter("tblLinks_id", DateiID));
                    dt = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkName = ? AND NOT tblLinks_id = ?", MyOleDBPara, null, Basisform);
                }
                else
                {
                    dt = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkName = ?", MyOleDBPara, null, Basisform);
                }

                if (dt.Rows.Count > 0)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat!", "In der Datenbank gibt es bereits eine Datei \"" + DateiNameKomplettNeu + "\"!");
                    
                    TabreiterAllg.Tag = true;
                    TabreiterLog.Tag = false;
                    TabreiterACL.Tag = false;

                    TabreiterAllg.Invalidate();
                    TabreiterACL.Invalidate();
                    TabreiterLog.Invalidate();

                    pnlLog.Visible = false;
                    pnlAllg.Visible = true;
                    pnlACL.Visible = false;
                    pnlAllg_txtDateiname.Focus();
                    return false;
                }
            }

            // Grid rows are compared without their "_Neu: " prefix, so stored and unsaved files
            // with the same name collide.
            if (dgv != null)
            {
                if (dgv.RowCount > 0)
                {
                    int IDSelectDGV = dgv.CurrentCell.RowIndex;
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        if (dgv.Rows[i].Cells[2].Value.ToString().Replace("_Neu: ", "") == DateiNameKomplettNeu)
                        {
                            // In database mode, grid hits count only when column 0 of the selected
                            // row differs from DateiID. In grid mode, the selected row itself is
                            // skipped when ChangeDGV is set.
                            if (ChangeDB == false || (ChangeDB == true && Convert.ToInt32(dgv.Rows[IDSelectDGV].Cells[0].Value) != DateiID))
                            {
                                if (ChangeDGV == false || (ChangeDGV == true && i != IDSelectDGV))
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Duplikat-Hinweis!",
                                        "Die Liste enthält bereits eine Datei \"" + DateiNameKomplettNeu + "\"!\r\nBenennen Sie die neue Datei gegebenenfalls um!");

                                    TabreiterAllg.Tag = true;
                                    TabreiterLog.Tag = false;
                                    TabreiterACL.Tag = false;

                                    TabreiterAllg.Invalidate();
                                    TabreiterACL.Invalidate();
                                    TabreiterLog.Invalidate();

                                    pnlLog.Visible = false;
                                    pnlAllg.Visible = true;
                                    pnlACL.Visible = false;
                                    pnlAllg_txtDateiname.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the access list from the check boxes. "Alle" checked gives ","; checked groups 3
        /// and 7 give ",3,7,"; nothing checked gives ",-1,".
        /// </summary>
        private string ACLcreate()
        {
            string IT = ",-1,";

            if (chkListGroupsADM.GetItemChecked(1) == true)
            {
                IT = ",";
            }
            else
            {
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    int IDtemp = -1;
                    IT = ",";
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        IDtemp = ((MyComboItem)chkListGroups.CheckedItems[i]).ID;
                        IT = IT + IDtemp.ToString() + ",";
                    }
                }
            }

            return IT;
        }
        #endregion
        #region "Hilfsprozeduren"

        //******************************************** Subroutinen ***************
        private string strDateigroesseDB(string Dateiname)
        {
            // Size of the stored file under Basisform.DateiPfad. Files under 1048576 bytes are
            // shown in KB with two decimals, so 1536 bytes give "1.50 KB". Larger files are
            // rounded to one decimal with banker's rounding, so 3407872 bytes (3.25 MB) give "3.20
            // MB".
            string strDateigroesse = "";
            decimal strTempgroesse = 0;
            FileInfo FI = new FileInfo(Basisform.DateiPfad + Dateiname);

            try
            {
                if (FI.Length < 1048576)
                {
                    strTempgroesse = FI.Length / (decimal)1024;
                    strTempgroesse = decimal.Round(strTempgroesse, 2);
                    strDateigroesse = strTempgroesse.ToString("0.00") + " KB";
                }
                else
                {
                    strTempgroesse = FI.Length / (decimal)1048576;
                    strTempgroesse = decimal.Round(strTempgroesse, 1);
                    strDateigroesse = strTempgroesse.ToString("0.00") + " MB";
                }

                return strDateigroesse;
            }
            catch
            {
                // FileInfo.Length throws for a missing file. The user is warned, the form closes
                // and an empty string is returned.
                Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "Fehler beim Ermitteln der Dateigröße der Datei\r\n" + Dateiname);
                Close();
                return strDateigroesse;
            }
        }

        /// <summary>
        /// Same formatting as strDateigroesseDB, applied to a FileInfo the caller already has.
        /// </summary>
        private string strDateigroesseFS(FileInfo Datei)
        {
            string strDateigroesse = "";
            decimal strTempgroesse = 0;

            try
            {
                if (Datei.Length < 1048576)
                {
                    strTempgroesse = Datei.Length / (decimal)1024;
                    strTempgroesse = decimal.Round(strTempgroesse, 2);
                    strDateigroesse = strTempgroesse.ToString("0.00") + " KB";
                }
                else
                {
                    strTempgroesse = Datei.Length / (decimal)1048576;
                    strTempgroesse = decimal.Round(strTempgroesse, 1);
                    strDateigroesse = strTempgroesse.ToString("0.00") + " MB";
                }

                return strDateigroesse;
            }
            catch
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "Fehler beim Ermitteln der Dateigröße der Datei\r\n" + Datei.Name);
                Close();
                return strDateigroesse;
            }
        }

        /// <summary>
        /// Applies an access list to the check boxes. With CheckUserGroups set, non-members of
        /// group 1 see groups they do not belong to as Indeterminate. PersImport passes false, so
        /// every listed group is simply checked.
        /// </summary>
        private void setACL(string strACL, bool CheckUserGroups)
        {
            if (strACL == ",")
            {
                chkListGroupsADM.SetItemChecked(1, true);
            }
            else
            {
                chkListGroupsADM.SetItemChecked(1, false);
                string[] groups = strACL.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                foreach (string Gruppe in groups)
                {
                    for (int i = 0; i < chkListGroups.Items.Count; i++)
                    {
                        if (((MyComboItem)chkListGroups.Items[i]).ID.ToString() == Gruppe)
                        {
                            if (CheckUserGroups == true)
                            {
                                if (Basisform.Benutzer_Gruppe != 1)
                                {
                                    if (Basisform.Benutzer_UsergruppenDB.Contains("," + Gruppe + ",") == false)
                                    {
                                        chkListGroups.SetItemCheckState(i, CheckState.Indeterminate);
                                    }
                                    else
                                    {
                                        chkListGroups.SetItemChecked(i, true);
                                    }
                                }
                                else
                                {
                                    chkListGroups.SetItemChecked(i, true);
                                }
                            }
                            else
                            {
                                chkListGroups.SetItemChecked(i, true);
                            }
                            break;
                        }
                    }
                }
            }

            chkListGroupsADM.ClearSelected();
            chkListGroups.ClearSelected();
        }

        /// <summary>
        /// Runs on a worker thread: stores the new file, relinks every solution that references the
        /// old ID, then deletes the old file from disk and from tblLinks. Every path stores a
        /// Hashtable with the same keys in e.Result, which the completion handler reads.
        /// </summary>
        private void bgwFileReplace_DoWork(object sender, DoWorkEventArgs e)
        {
            // timer_Tick ausschalten
            Basisform.frmBase_Timer.Stop();

            // Variablen
            string strDateiNeuName = "";
            string strDateiNeuPfad = "";
            string strACL = "";

            DataRow[] dr1 = null; // Lösungen
            DataRow[] dr2 = null; // Originaldatei

            Hashtable htIn = (Hashtable)e.Argument;
            int Int32DokuAltID = Convert.ToInt32(htIn["DateiAltID"]);
            string strDokuNameAlt = htIn["DateiAltName"].ToString();
            DataGridViewRow dgvRow = (DataGridViewRow)htIn["dgvRow"];
            strDateiNeuPfad = htIn["DateiNeuPfad"].ToString();
            strDateiNeuName = htIn["DateiNeuName"].ToString();
            strACL = htIn["ACL"].ToString();
            frmDateiInfo DateiInfoForm = (frmDateiInfo)htIn["DateiInfoForm"];

            // ht für Resultat
            Hashtable htToGo = new Hashtable();
            htToGo.Add("dgvRow", dgvRow);
            htToGo.Add("Int32DokuAltID", Int32DokuAltID);
            htToGo.Add("DateiInfoForm", DateiInfoForm);

            // Datei einchecken
            int Int32DokuID = Basisform.DateiNeuDB(strDateiNeuPfad, strDateiNeuName, true, false, false, -1, strACL);
            // DateiNeuDB returns the new record's ID; -1 or lower means the new file was not
            // stored, and nothing else is changed.
            htToGo.Add("Int32DokuID", Int32DokuID);

            if (Int32DokuID > -1)
            {
                htToGo.Add("bolSaveNewFile", true);
                int intLoesungen = 0;

                string strID1 = Int32DokuID.ToString();
                string strID2 = Int32DokuAltID.ToString();
                string strLinkEintrag = string.Empty;

                // Referenzierende Lösungen ersetzen
                dr1 = clsDataSet.Suchen("tblLoesungen", "Links like '%," + strID2 + ",%'", "", Basisform);

                // Only solutions whose Links list contains the old ID framed by commas are
                // changed.
                if (dr1 != null)
                {
                    if (dr1.Length > 0)
                    {
                        // ersetzen
                        string HistNeu = "";
                        Basisform.frmBaseSpeicherform.SetInfoLabelText("Datensätze aktualisieren . . .");
                        // Progress maximum is the row count plus ten percent in integer steps: 250
                        // rows give 250/100*10 = 20 extra, so 270; 45 rows give 0 extra.
                        Int32 iMax = dr1.Length / 100 * 10;
                        Int32 iMaxTemp = dr1.Length + iMax;
                        Basisform.frmBaseSpeicherform.SetInfoProgbarVisible(true, iMaxTemp);

                        for (int i = 0; i < dr1.Length; i++)
                        {
                            List<MyOleDBParameter> MyOleDBPara = new List<MyOleDBParameter>();

                            strLinkEintrag = dr1[i]["Links"].ToString();

                            // Swaps the IDs in place, so ",5,9," with old ID 5 and new ID 12
                            // becomes ",12,9,". If the new ID is already listed, the old one is
                            // only removed, so the list keeps no duplicate.
                            if (strLinkEintrag.Contains("," + strID1 + ",") == false)
                            {
                                strLinkEintrag = strLinkEintrag.Replace("," + strID2 + ",", "," + strID1 + ",");
                            }
                            else
                            {
                                // alten Link entfernen, der neue ist bereits eingetragen, das sollte nur als Fehlerfall vorkommen
                                strLinkEintrag = strLinkEintrag.Replace("," + strID2 + ",", ",");
                            }

                            MyOleDBPara.Add(new MyOleDBParameter("Links", strLinkEintrag));

                            // Each solution gets its own history entry naming the old and the new
                            // file.
                            HistNeu = dr1[i]["History"].ToString();
                            if (HistNeu != "")
                            {
                                HistNeu = HistNeu + "\r\n\r\n";
                            }

                            HistNeu = HistNeu + System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n";
                            HistNeu = HistNeu + "Datensatz geändert:\r\n";

                            HistNeu = HistNeu + "- Datei: \"" + strDokuNameAlt + "\" mit\r\n   \"" + strDateiNeuName + "\" ersetzt.";

                            HistNeu = HistNeu + "\r\n---";

                            MyOleDBPara.Add(new MyOleDBParameter("History", HistNeu));

                            // A failed update is logged as 27004 and the loop goes on;
                            // intLoesungen counts only the records that were updated.
                            try
                            {
                                clsSQL.DS_Aendern("tblLoesungen", Convert.ToInt32(dr1[i]["tblLoesungen_id"]), MyOleDBPara, Basisform);
                                intLoesungen = intLoesungen + 1;
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(27004, Tabcontainer.Status, "bgwFileReplace_DoWork (Datei ersetzt -> Lösung aktualisieren)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 27004!", "Fehler beim Ersetzen der Datei in einem Datensatz!\r\n" + ex.Message);
                            }
                            Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                        }
                    }
                }

                // The count reaches the completion handler for the success message and the new
                // row's link column.
                htToGo.Add("Int32Datensaetze", intLoesungen);
                string strVerknuepft = string.Empty;

                // Ursprungsdatei ermitteln
                dr2 = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + Int32DokuAltID.ToString(), "", Basisform);

                // Dateien aus DB-Verzeichnis löschen, aus DB löschen
                if (dr2 != null)
                {
                    // Deletes the stored file first and the database record second. If the file
                    // delete fails, the record is kept and bolDelOldFile is false, so the old grid
                    // row stays.
                    if (dr2.Length > 0)
                    {
                        try
                        {
                            System.IO.File.Delete(Basisform.DateiPfad + dr2[0]["LinkDatei"].ToString());

                            try
                            {
                                clsSQL.DS_Loeschen("tblLinks", Int32DokuAltID, Basisform);
                                // After the record is gone, the old ID is also removed from the
                                // revision list.
                                Basisform.DateiRevisionEntfernen(Int32DokuAltID, false);
                                htToGo.Add("bolDelOldFile", true);
                                e.Result = htToGo;
                                Basisform.bgwStop(bgwFileReplace);
                            }
                            catch (Exception ex)
                            {
                                clsErrorLog.Fehler(27005, Tabcontainer.Status, "bgwFileReplace_DoWork (Datei ersetzt -> Originaldatei aus DB löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 27005!", "Fehler beim Löschen der Datei " + dr2[0]["LinkName"].ToString() + " in der Datenbank!");
                                htToGo.Add("bolDelOldFile", false);
                                e.Result = htToGo;
                                Basisform.bgwStop(bgwFileReplace);
                            }
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(27006, Tabcontainer.Status, "bgwFileReplace_DoWork (Datei ersetzt -> Originaldatei im FS löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 27006!", "Fehler beim Löschen der Datei \r\n" + "\"" + Basisform.DateiPfad + dr2[0]["LinkDatei"].ToString() + "\"\r\nim Datenbankverzeichnis!\r\n" + ex.Message + "\r\nBitte löschen Sie diese Datei ggf. selbst!");
                            htToGo.Add("bolDelOldFile", false);
                            e.Result = htToGo;
                            Basisform.bgwStop(bgwFileReplace);
                        }
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Löschen der Datei \r\n" + "\"" + strDokuNameAlt + "\r\n" + "\", sie wurde möglicher Weise bereits gelöscht!");
                        // No record means the old file is already gone, so its grid row is removed
                        // all the same.
                        htToGo.Add("bolDelOldFile", true);
                        e.Result = htToGo;
                        Basisform.bgwStop(bgwFileReplace);
                    }
                }
                else
                {
                    // lookup error (Suchen has reported it): the old file stays, set the result and close the save form
                    htToGo.Add("bolDelOldFile", false);
                    e.Result = htToGo;
                    Basisform.bgwStop(bgwFileReplace);
                }
            }
            else
            {
                // Without a new file nothing was relinked or deleted; the completion handler shows
                // the form again.
                htToGo.Add("bolSaveNewFile", false);
                htToGo.Add("Int32Datensaetze", 0);
                htToGo.Add("bolDelOldFile", false);
                e.Result = htToGo;
                Basisform.bgwStop(bgwFileReplace);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. It adds the new file's row to the admin index,
        /// removes or recounts the old row, reports the result and closes the form on success.
        /// </summary>
        private void bgwFileReplace_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // timer_Tick einschalten
            Basisform.frmBase_Timer.Start();

            DataRow[] dr = null; // Daten zur neuen Datei
            DataRow[] dr1 = null; // verknüpfte Lösungen
            DataRow[] dr2 = null; // ersetzte Datei

            // Reading e.Result after an exception in DoWork would throw again, so this branch
            // returns before reading it.
            if (e.Error != null)
            {
                // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode; der Dialog wird wieder gezeigt
                Basisform.SpeicherformClose();
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Ersetzen der Datei!\r\n" + e.Error.Message);
                Visible = true;
                return;
            }

            Hashtable htResultI = (Hashtable)e.Result;

            // Each of these keys is set on every path of DoWork, so the unboxing casts always find
            // a value.
            bool bolSaveNewFile = (bool)htResultI["bolSaveNewFile"];
            bool bolDelOldFile = (bool)htResultI["bolDelOldFile"];
            int Int32Datensaetze = (int)htResultI["Int32Datensaetze"];

            DataGridViewRow dgvRow = (DataGridViewRow)htResultI["dgvRow"];
            int Int32DokuAltID = (int)htResultI["Int32DokuAltID"];
            int Int32DokuID = (int)htResultI["Int32DokuID"];
            frmDateiInfo DateiInfoForm = (frmDateiInfo)htResultI["DateiInfoForm"];

            if (bolSaveNewFile)
            {
                // neue Datei in AdminPanel anzeigen
                dr = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + Int32DokuID.ToString(), "", Basisform);

                // If the new record cannot be read back, no row is added, but the rest of the
                // cleanup still runs.
                if (dr != null)
                {
                    if (dr.Length > 0)
                    {
                        string strLinkName = string.Empty;

                        // DetailDaten auf dem neusten Stand erstellen
                        decimal strTempgroesse = 0;
                        strLinkName = dr[0]["LinkName"].ToString();

                        Bitmap bitmIcon = Basisform.IconFind(strLinkName, dr[0]["Icon"].ToString());
                        FileInfo FI = new FileInfo(Basisform.DateiPfad + dr[0]["LinkDatei"].ToString());
                        string groesse = "";

                        // Same KB and MB formatting as strDateigroesseDB. If the file cannot be
                        // read, "0.00 MB" is shown.
                        try
                        {
                            if (FI.Length < 1048576)
                            {
                                strTempgroesse = FI.Length / (decimal)1024;
                                strTempgroesse = decimal.Round(strTempgroesse, 2);
                                groesse = strTempgroesse.ToString("0.00") + " KB";
                            }
                            else
                            {
                                strTempgroesse = FI.Length / (decimal)1048576;
                                strTempgroesse = decimal.Round(strTempgroesse, 1);
                                groesse = strTempgroesse.ToString("0.00") + " MB";
                            }
                        }
                        catch
                        {
                            groesse = strTempgroesse.ToString("0.00") + " MB";
                        }

                        // Row layout of the admin index: ID, byte length, a flag, icon, name, size
                        // text, number of linked records, then three action images. It is sorted
                        // by the name in column 4.
                        AdminPanel.pnlDatIndex_dgvDateien.Rows.Add(Int32DokuID, FI.Length, true, bitmIcon, dr[0]["LinkName"].ToString(), groesse, Int32Datensaetze, Cyvolor.Properties.Resources.FileInformation_14, Cyvolor.Properties.Resources.Refresh, Cyvolor.Properties.Resources.DeleteBlue_11);
                        AdminPanel.pnlDatIndex_dgvDateien.Sort(AdminPanel.pnlDatIndex_dgvDateien.Columns[4], ListSortDirection.Ascending);
                    }
                }

                // veraltete Datei entfernen
                if (bolDelOldFile)
                {
                    // The old record is gone, so its row is removed from whatever grid holds it.
                    dgvRow.DataGridView.Rows.Remove(dgvRow);
                }
                else
                {
                    // ersetzte Datei suchen und Anzahl der Verknüpfungen aktualisieren
                    dr2 = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + Int32DokuAltID.ToString(), "", Basisform);

                    // The old record still exists, so its link count in column 6 is read again
                    // from the solutions. A failed lookup leaves the cell unchanged, and a missing
                    // record sets it to 0.
                    if (dr2 != null)
                    {
                        if (dr2.Length > 0)
                        {
                            dr1 = clsDataSet.Suchen("tblLoesungen", "Links like '%," + dr2[0]["tblLinks_id"].ToString() + ",%'", "", Basisform);
                            if (dr1 != null)
                            {
                                dgvRow.Cells[6].Value = dr1.Length;
                            }
                        }
                        else
                        {
                            dgvRow.Cells[6].Value = 0;
                        }
                    }
                }

                // Updates the panel's file statistics after rows were added or removed.
                AdminPanel.DateilisteStatistik();

                // Uses the singular message for exactly one changed record.
                if (Int32Datensaetze == 1)
                {
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Ersetzen erfolgreich!", "Datei ersetzt, einen Datensatz geändert!");
                }
                else
                {
                    Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Ersetzen erfolgreich!", "Datei ersetzt, " + Int32Datensaetze.ToString() + " Datensätze geändert!");
                }

                // Neue-Datei-Form schließen
                DateiInfoForm.Close();
                Refresh();
            }
            else
            {
                // The new file was not stored, so the hidden form is shown again with the user's
                // input intact.
                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Ersetzen nicht erfolgreich!", "Die neue Datei konnte nicht gespeichert werden!");
                DateiInfoForm.Visible = true;
            }
        }

        #endregion

        #region "Baustelle"

        //************************************** StatusControl, Anzeige Prozedur *********************
        private void setStatus(Status frmStatusNeu)
        {
            // Sets only the name box's ReadOnly state. The extension box stays read-only as set in
            // the designer. Changing BackColor also recolours the name's background label through
            // the BackColorChanged handler.
            frmStatus = frmStatusNeu;

            if (frmStatusNeu == Status.DB_Anzeigen)
            {
                pnlAllg_txtDateiname.ReadOnly = true;
                pnlAllg_txtDateiname.BackColor = Color.Gainsboro;

                // View states clear the flag; edit states keep it, so switching to edit mode does
                // not count as a change.
                SpeichernSoll = false;

                chkListGroupsADM.BackColor = Color.Gainsboro;
                chkListGroups.BackColor = Color.Gainsboro;

                // The ampersand marks the access key letter of the button text.
                tsiIGo.Text = "&bearbeiten";
                tsiIExit.Text = "&schließen";
            }
            else if (frmStatusNeu == Status.DB_Anzeigen_Rev)
            {
                pnlAllg_txtDateiname.ReadOnly = true;
                pnlAllg_txtDateiname.BackColor = Color.Gainsboro;

                SpeichernSoll = false;

                chkListGroupsADM.BackColor = Color.Gainsboro;
                chkListGroups.BackColor = Color.Gainsboro;

                tsiIGo.Text = "&bearbeiten";
                tsiIExit.Text = "&schließen";
            }
            else if (frmStatusNeu == Status.DB_Bearbeiten)
            {
                // Edit states leave SpeichernSoll alone and only unlock the name box and recolour
                // the lists.
                pnlAllg_txtDateiname.ReadOnly = false;
                pnlAllg_txtDateiname.BackColor = Color.White;

                chkListGroupsADM.BackColor = Color.White;
                chkListGroups.BackColor = Color.White;

                tsiIGo.Text = "s&peichern";
                tsiIExit.Text = "&abbrechen";
            }
            else if (frmStatusNeu == Status.DB_Bearbeiten_Rev)
            {
                pnlAllg_txtDateiname.ReadOnly = false;
                pnlAllg_txtDateiname.BackColor = Color.White;

                chkListGroupsADM.BackColor = Color.White;
                chkListGroups.BackColor = Color.White;

                tsiIGo.Text = "s&peichern";
                tsiIExit.Text = "&abbrechen";
            }
            else if (frmStatusNeu == Status.Neu_Anzeigen)
            {
                pnlAllg_txtDateiname.ReadOnly = true;
                pnlAllg_txtDateiname.BackColor = Color.Gainsboro;

                SpeichernSoll = false;

                chkListGroupsADM.BackColor = Color.Gainsboro;
                chkListGroups.BackColor = Color.Gainsboro;

                tsiIGo.Text = "&bearbeiten";
                tsiIExit.Text = "&schließen";
            }
            else if (frmStatusNeu == Status.Neu_Aufnehmen_DGV)
            {
                pnlAllg_txtDateiname.ReadOnly = false;
                pnlAllg_txtDateiname.BackColor = Color.White;

                chkListGroupsADM.BackColor = Color.White;
                chkListGroups.BackColor = Color.White;

                tsiIGo.Text = "&übernehmen";
                tsiIExit.Text = "&abbrechen";
            }
            else if (frmStatusNeu == Status.Neu_Aufnehmen_AdmDB)
            {
                pnlAllg_txtDateiname.ReadOnly = false;
                pnlAllg_txtDateiname.BackColor = Color.White;

                chkListGroupsADM.BackColor = Color.White;
                chkListGroups.BackColor = Color.White;

                tsiIGo.Text = "&übernehmen";
                tsiIExit.Text = "&abbrechen";
            }
            else if (frmStatusNeu == Status.Neu_Bearbeiten)
            {
                pnlAllg_txtDateiname.ReadOnly = false;
                pnlAllg_txtDateiname.BackColor = Color.White;

                chkListGroupsADM.BackColor = Color.White;
                chkListGroups.BackColor = Color.White;

                tsiIGo.Text = "&übernehmen";
                tsiIExit.Text = "&abbrechen";
            }
        }

        private void reset()
        {
            pnlAllg_txtDateiEndung.Clear();
            pnlAllg_txtDateiname.Clear();
            pnlAllg_lblDateigroesse.Text = "";
            pnlAllg_lblErstellt.Text = "";
            pnlAllg_lblErstelltVon.Text = "";
            pnlAllg_lblGeaendert.Text = "";
            pnlAllg_lblGeaendertVon.Text = "";

            // Unchecks "Alle" and every group, leaving item 0 as it is.
            chkListGroupsADM.SetItemChecked(1, false);

            for (int i = 0; i < chkListGroups.Items.Count; i++)
            {
                chkListGroups.SetItemChecked(i, false);
            }
        }
        #endregion

        #region "Eventhandling"

        /// <summary>
        /// Closes the form, asking first only when there are unsaved changes outside PersImport.
        /// With animation on, TimerPanelZu shrinks the form and closes it at the end.
        /// </summary>
        internal void frmDateiInfo_Schliessen()
        {
            if (frmStatus != Status.PersImport && SpeichernSoll == true && Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - nicht gespeicherte Daten", "Die Datei ist noch nicht gespeichert! Das Formular trotzdem schließen?") == cyvolorResult.No)
            {
                Refresh();
                return;
            }
            else
            {
                if (Basisform != null)
                {
                    if (Basisform.Animation == true)
                    {
                        TimerPanelAuf.Enabled = false;
                        TimerPanelZu.Enabled = true;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }

        }

        /// <summary>
        /// Unregisters the form from the base form, which Load registered at start.
        /// </summary>
        private void frmDateiInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            Basisform.SubForm = null;
        }

        /// <summary>
        /// Shared handler that marks the form as changed.
        /// </summary>
        private void setSpeichernSoll(object sender, EventArgs e)
        {
            SpeichernSoll = true;
        }

        /// <summary>
        /// Does nothing when the tab is already active. Tag holds a bool set in code or the
        /// designer strings "True" and "False", and Convert.ToBoolean accepts both.
        /// </summary>
        private void TabreiterAllg_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(TabreiterAllg.Tag) == false)
            {
                TabreiterACL.Tag = false;
                TabreiterLog.Tag = false;
                TabreiterAllg.Tag = true;

                TabreiterAllg.Invalidate();
                TabreiterACL.Invalidate();
                TabreiterLog.Invalidate();

                pnlACL.Visible = false;
                pnlLog.Visible = false;
                pnlAllg.Visible = true;

                pBoxSymbol.Select();
            }
        }

        private void TabreiterACL_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(TabreiterACL.Tag) == false)
            {
                TabreiterAllg.Tag = false;
                TabreiterLog.Tag = false;
                TabreiterACL.Tag = true;

                TabreiterAllg.Invalidate();
                TabreiterACL.Invalidate();
                TabreiterLog.Invalidate();

                pnlLog.Visible = false;
                pnlAllg.Visible = false;
                pnlACL.Visible = true;
            }
        }

        /// <summary>
        /// clsGrafik draws the tab as active or inactive depending on the Tag flag.
        /// </summary>
        private void TabreiterAllg_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterAllg.Tag))
            {
                clsGrafik.TabreiterSubForm(TabreiterAllg, Color.Gainsboro, true, e);
            }
            else
            {
                clsGrafik.TabreiterSubForm(TabreiterAllg, Color.Gainsboro, false, e);
            }
        }

        private void TabreiterListen_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterACL.Tag))
            {
                clsGrafik.TabreiterSubForm(TabreiterACL, Color.Gainsboro, true, e);
            }
            else
            {
                clsGrafik.TabreiterSubForm(TabreiterACL, Color.Gainsboro, false, e);
            }
        }

        private void TabreiterAllg_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = frmBase.ButtonSelect;
        }

        private void TabreiterAllg_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.Black;
        }

        private void TabreiterListen_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = frmBase.ButtonSelect;
        }

        private void TabreiterListen_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.Black;
        }

        /// <summary>
        /// Stores the negated click point together with the box position, so MouseMove keeps the
        /// grabbed point at the same distance from the cursor.
        /// </summary>
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        /// <summary>
        /// Only a held left button moves the form; the new location is the screen cursor position
        /// plus the stored offset.
        /// </summary>
        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - lblTop.Left, -e.Y - lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        /// <summary>
        /// Uses pBoxTop's position, which is 0,0, so the offset is simply the negated click point
        /// within pnlTop.
        /// </summary>
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            mouseposition = new Point(-e.X - pBoxTop.Left, -e.Y - pBoxTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousepos = Control.MousePosition;
                mousepos.Offset(mouseposition.X, mouseposition.Y);
                Location = mousepos;
            }
        }

        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Cyvolor.Properties.Resources.Delete_16;
        }

        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Cyvolor.Properties.Resources.Delete_LightGrey_16;
        }

        private void pBoxClose_Click(object sender, EventArgs e)
        {
            frmDateiInfo_Schliessen();
        }

        /// <summary>
        /// Opening animation: each tick adds 10, 15 or 20 pixels depending on whether the final
        /// size is up to 200, up to 400 or above 400. The last step is cut to the remaining
        /// distance. For 425 by 470, steps are 20 and the form grows 7, 27, 47 and so on.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int Hoehe = 10;
            int Breite = 10;
            int HoeheDiff = 0;
            int BreiteDiff = 0;
            int WidthAktuell = Width;
            int HeightAktuell = Height;
            int WidthEnd = MaximumSize.Width;
            int HeightEnd = MaximumSize.Height;

            if (WidthEnd > 400)
            {
                Breite = 20;
            }
            else if (WidthEnd > 200)
            {
                Breite = 15;
            }

            if (HeightEnd > 400)
            {
                Hoehe = 20;
            }
            else if (HeightEnd > 200)
            {
                Hoehe = 15;
            }

            HoeheDiff = HeightEnd - HeightAktuell;
            if (HoeheDiff >= Hoehe)
            {
                Height = Height + Hoehe;
            }
            else
            {
                Height = Height + HoeheDiff;
            }

            BreiteDiff = WidthEnd - WidthAktuell;
            if (BreiteDiff >= Breite)
            {
                Width = Width + Breite;
            }
            else
            {
                Width = Width + BreiteDiff;
            }

            // Compares the size read before this tick, so the timer stops one tick after both
            // sides have reached MaximumSize.
            if (HeightAktuell >= HeightEnd && WidthAktuell >= WidthEnd)
            {
                TimerPanelAuf.Enabled = false;
            }
        }

        /// <summary>
        /// Closing animation: the height shrinks by the step derived from the final height, and the
        /// width by the step derived from the final width, using the same 10, 15 and 20 thresholds
        /// as the opening.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int Hoehe = 10;
            int Breite = 10;
            int WidthAktuell = Width;
            int HeightAktuell = Height;
            int WidthEnd = MaximumSize.Width;
            int HeightEnd = MaximumSize.Height;

            if (WidthEnd > 400)
            {
                Hoehe = 20;
            }
            else if (WidthEnd > 200)
            {
                Hoehe = 15;
            }

            if (HeightEnd > 400)
            {
                Breite = 20;
            }
            else if (HeightEnd > 200)
            {
                Breite = 15;
            }

            if (HeightAktuell >= Breite)
            {
                Height = Height - Breite;
            }
            else
            {
                Height = Height - HeightAktuell;
            }

            if (WidthAktuell >= Hoehe)
            {
                Width = Width - Hoehe;
            }
            else
            {
                Width = Width - WidthAktuell;
            }

            // Closes once both sides were below 7 pixels at the start of the tick.
            if (HeightAktuell < 7 && WidthAktuell < 7)
            {
                TimerPanelZu.Enabled = false;
                Close();
            }
        }

        /// <summary>
        /// Tag marks the button as pressed while the mouse button is held, and MouseUp clears it.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = true;
        }

        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            ((ToolStripMenuItem)sender).Tag = false;
        }

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }

        /// <summary>
        /// Unlike the other tab handlers this always runs, and it scrolls the history to its newest
        /// entry each time.
        /// </summary>
        private void TabreiterLog_Click(object sender, EventArgs e)
        {
            // TabreiterLog gewählt
            TabreiterAllg.Tag = false;
            TabreiterACL.Tag = false;
            TabreiterLog.Tag = true;

            TabreiterAllg.Invalidate();
            TabreiterACL.Invalidate();
            TabreiterLog.Invalidate();

            pnlAllg.Visible = false;
            pnlACL.Visible = false;
            pnlLog.Visible = true;

            txtLog.SelectionStart = txtLog.Text.Length;
            txtLog.ScrollToCaret();
        }

        private void TabreiterLog_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = frmBase.ButtonSelect;
        }

        private void TabreiterLog_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).ForeColor = Color.Black;
        }

        private void TabreiterLog_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(TabreiterLog.Tag))
            {
                clsGrafik.TabreiterSubForm(TabreiterLog, Color.Gainsboro, true, e);
            }
            else
            {
                clsGrafik.TabreiterSubForm(TabreiterLog, Color.Gainsboro, false, e);
            }
        }

        /// <summary>
        /// In view states every check change is reverted, including changes made in code. That is
        /// why the reloads in tsiIExit happen before setStatus switches back to a view state.
        /// </summary>
        private void chkListGroupsADM_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            chkListGroups.ClearSelected();

            if (frmStatus == Status.DB_Anzeigen || frmStatus == Status.DB_Anzeigen_Rev || frmStatus == Status.Neu_Anzeigen)
            {
                e.NewValue = e.CurrentValue;
                chkListGroupsADM.ClearSelected();
            }
            else
            {
                // Item 0 stays Indeterminate and cannot be toggled.
                if (e.CurrentValue == CheckState.Indeterminate)
                {
                    e.NewValue = CheckState.Indeterminate;
                }
                else
                {
                    setSpeichernSoll(sender, e);
                    // Checking "Alle" unchecks every group. Because 2318 cleared the group list's
                    // selection, its ItemCheck handler lets these changes through without prompts.
                    if (e.NewValue == CheckState.Checked)
                    {
                        for (int i = 0; i < chkListGroups.Items.Count; i++)
                        {
                            chkListGroups.SetItemChecked(i, false);
                        }
                    }
                }

                chkListGroupsADM.ClearSelected();
            }
        }

        /// <summary>
        /// In edit states only the clicked item (the selected index, since CheckOnClick selects it)
        /// is handled. Changes made in code happen with no selection and pass unchanged.
        /// </summary>
        private void chkListGroups_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            chkListGroupsADM.ClearSelected();

            if (frmStatus == Status.DB_Anzeigen || frmStatus == Status.DB_Anzeigen_Rev || frmStatus == Status.Neu_Anzeigen)
            {
                e.NewValue = e.CurrentValue;
                chkListGroups.ClearSelected();
            }
            else
            {
                if (e.Index == chkListGroups.SelectedIndex)
                {
                    chkListGroupsADM.ClearSelected();

                    // An Indeterminate group belongs to the ACL but not to the user, so it stays
                    // and a note explains why.
                    if (e.CurrentValue == CheckState.Indeterminate)
                    {
                        e.NewValue = CheckState.Indeterminate;

                        string strHinweis = "Sie können nur den Gruppen Berechtigungen entziehen, in denen Sie\r\nselbst Mitglied sind.\r\n";

                        if (Basisform.Benutzer_Gruppe == 1)
                        {
                            strHinweis = strHinweis + "\r\nHinweis: als Administrator können Sie den Datensatz auch mit aktivierter \"Adminsuche\" aufrufen, um alle erforderlichen Zugriffe zu erhalten.";
                        }
                        else
                        {
                            strHinweis = strHinweis + "Wenden Sie sich gegebenenfalls an einen Datenbank-Administrator!";
                        }

                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abwahl nicht möglich", strHinweis);
                    }
                    else
                    {
                        setSpeichernSoll(sender, e);
                        // Checking any group unchecks "Alle"; that handler sees an uncheck and
                        // leaves the groups alone.
                        if (e.NewValue == CheckState.Checked)
                        {
                            chkListGroupsADM.SetItemChecked(1, false);
                        }
                    }

                    chkListGroups.ClearSelected();
                }
            }
        }

        /// <summary>
        /// Rejects invalid names by putting back the last valid text. Setting Text raises this
        /// event again with the valid name, and every change, including loader writes, sets
        /// SpeichernSoll.
        /// </summary>
        private void pnlAllg_txtDateiname_TextChanged(object sender, EventArgs e)
        {
            if (Basisform.CheckFileName(pnlAllg_txtDateiname.Text.Trim()))
            {
                DateiNameAlt = pnlAllg_txtDateiname.Text.Trim();
            }
            else
            {
                pnlAllg_txtDateiname.Text = DateiNameAlt;
            }

            setSpeichernSoll(sender, e);
        }

        /// <summary>
        /// Lets other code open the form on its ACL tab.
        /// </summary>
        internal void ACL_aktiv()
        {
            TabreiterAllg.Tag = false;
            TabreiterLog.Tag = false;
            TabreiterACL.Tag = true;

            TabreiterAllg.Invalidate();
            TabreiterACL.Invalidate();
            TabreiterLog.Invalidate();

            pnlLog.Visible = false;
            pnlAllg.Visible = false;
            pnlACL.Visible = true;

            pnlLog.Visible = false;
            pnlAllg.Visible = false;
            pnlACL.Visible = true;
        }

        /// <summary>
        /// Close button. View and add states close the form. Edit states reload the data, dropping
        /// the edits, then return to view. PersImport writes the access list and lock icon back to
        /// its panel.
        /// </summary>
        private void tsiIExit_Click(object sender, EventArgs e)
        {
            // Details
            if (frmStatus == Status.DB_Anzeigen)
            {
                frmDateiInfo_Schliessen();
            }
            else if (frmStatus == Status.DB_Anzeigen_Rev)
            {
                frmDateiInfo_Schliessen();
            }
            else if (frmStatus == Status.DB_Bearbeiten)
            {
                // Reloads before setStatus, because in view states the ItemCheck handlers would
                // reject the loader's check changes.
                if (DateiLaden_DB(false) == false)
                {
                    Close();
                }
                else
                {
                    setStatus(Status.DB_Anzeigen);
                }
            }
            else if (frmStatus == Status.DB_Bearbeiten_Rev)
            {
                if (DateiLaden_DB(true) == false)
                {
                    Close();
                }
                else
                {
                    setStatus(Status.DB_Anzeigen_Rev);
                }
            }
            else if (frmStatus == Status.Neu_Anzeigen)
            {
                frmDateiInfo_Schliessen();
            }
            else if (frmStatus == Status.Neu_Aufnehmen_DGV)
            {
                frmDateiInfo_Schliessen();
            }
            else if (frmStatus == Status.Neu_Aufnehmen_AdmDB)
            {
                frmDateiInfo_Schliessen();
            }
            else if (frmStatus == Status.Neu_Bearbeiten)
            {
                if (DateiLaden_DGV() == false)
                {
                    Close();
                }
                else
                {
                    setStatus(Status.Neu_Anzeigen);
                }
            }
            else if (frmStatus == Status.PersImport)
            {
                // Same rules as ACLcreate. "Alle" gives "," and a grey lock with Tag false, and
                // checked groups give a coloured lock with Tag true. Neither gives ",-1," and
                // leaves the icon unchanged.
                string strACL_tmp = ",-1,";
                if (chkListGroupsADM.GetItemChecked(1) == true)
                {
                    strACL_tmp = ",";
                    PersImportPanel.pBox_Secure.Image = Cyvolor.Properties.Resources.Safe_24_Grey;
                    PersImportPanel.pBox_Secure.Tag = false;
                }
                else
                {
                    if (chkListGroups.CheckedItems.Count > 0)
                    {
                        int IDtemp = -1;
                        strACL_tmp = ",";
                        for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                        {
                            IDtemp = ((MyComboItem)chkListGroups.CheckedItems[i]).ID;
                            strACL_tmp = strACL_tmp + IDtemp.ToString() + ",";
                        }

                        PersImportPanel.pBox_Secure.Image = Cyvolor.Properties.Resources.Safe_24;
                        PersImportPanel.pBox_Secure.Tag = true;
                    }
                }

                PersImportPanel.strACL = strACL_tmp;
                frmDateiInfo_Schliessen();
            }
        }

        /// <summary>
        /// Action button. In view states it switches to editing, after a lock check via DS_Gesperrt
        /// for live records only. In edit states it saves when SpeichernSoll is set and returns to
        /// view on success. The add and replace states store immediately.
        /// </summary>
        private void tsiIGo_Click(object sender, EventArgs e)
        {
            //  vom Details zum Editmodus wechseln
            if (frmStatus == Status.DB_Anzeigen)
            {
                if (Kontaktdatei)
                {
                    // DS_Gesperrt returning true means the record may not be edited now, so the
                    // form stays in view state.
                    if (Basisform.DS_Gesperrt(RevSuche.DateiKontakt, DateiID, true)) return;
                }
                else
                {
                    if (Basisform.DS_Gesperrt(RevSuche.DateiLsg, DateiID, true)) return;
                }

                setStatus(Status.DB_Bearbeiten);
            }
            else if (frmStatus == Status.DB_Anzeigen_Rev)
            {
                setStatus(Status.DB_Bearbeiten_Rev);
            }
            else if (frmStatus == Status.DB_Bearbeiten)
            {
                if (SpeichernSoll == false)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                }
                else
                {
                    if (DateiAendern_DB())
                    {
                        setStatus(Status.DB_Anzeigen);
                    }
                }
            }
            else if (frmStatus == Status.DB_Bearbeiten_Rev)
            {
                if (SpeichernSoll == false)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                }
                else
                {
                    if (DateiAendern_DB())
                    {
                        setStatus(Status.DB_Anzeigen_Rev);
                    }
                }
            }
            else if (frmStatus == Status.Neu_Anzeigen)
            {
                setStatus(Status.Neu_Bearbeiten);
            }
            else if (frmStatus == Status.Neu_Aufnehmen_AdmDB)
            {
                DateiTausch_AdmDB();
            }
            else if (frmStatus == Status.Neu_Aufnehmen_DGV)
            {
                // A new grid row closes the form as soon as it is added.
                if (DateiNeu_DGV())
                {
                    frmDateiInfo_Schliessen();
                }
            }
            else if (frmStatus == Status.Neu_Bearbeiten)
            {
                if (SpeichernSoll == false)
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Datensatzdetails zu speichern!");
                }
                else
                {
                    if (DateiAendern_DGV())
                    {
                        setStatus(Status.Neu_Anzeigen);
                    }
                }
            }
        }

        private void pnlAllg_txtDateiname_BackColorChanged(object sender, EventArgs e)
        {
            // The label behind the name box takes the box's colour, so both look like one field.
            pnlAllg_lblDateinameBack.BackColor = pnlAllg_txtDateiname.BackColor;
        }

        private void pnlAllg_txtDateiname_SizeChanged(object sender, EventArgs e)
        {
            // Centers the name box vertically in its 30-pixel background label, for example a
            // 19-pixel box sits 15 - 9 = 6 pixels below the label's top. The dot and extension
            // boxes follow it.
            pnlAllg_txtDateiname.Top = pnlAllg_lblDateinameBack.Top + (pnlAllg_lblDateinameBack.Height / 2 - pnlAllg_txtDateiname.Height / 2);
            pnlAllg_txtDot.Top = pnlAllg_txtDateiname.Top;
            pnlAllg_txtDateiEndung.Top = pnlAllg_txtDateiname.Top;
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Closing animation timer with a 5 ms interval, started by frmDateiInfo_Schliessen.
        /// </summary>
        internal System.Windows.Forms.Timer TimerPanelZu;
        /// <summary>
        /// Opening animation timer with a 1 ms interval, started in Load when animation is on.
        /// </summary>
        internal System.Windows.Forms.Timer TimerPanelAuf;
        private System.Windows.Forms.Panel pnlGround;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label Linie;
        private System.Windows.Forms.PictureBox pBoxTop;
        internal System.Windows.Forms.Label lblTop;
        private System.Windows.Forms.PictureBox pBoxClose;
        internal System.Windows.Forms.Label TabreiterAllg;
        private System.Windows.Forms.Panel pnlTabs;
        private System.Windows.Forms.Label pnlTabs_Grundlinie;
        private System.Windows.Forms.Label pnlLsg_RahmenLinks;
        private System.Windows.Forms.Label pnlListen_RahmenLinks;
        private System.Windows.Forms.Label pnlListen_RahmenRechts;
        private System.Windows.Forms.Label pnlLsg_RahmenRechts;
        private System.Windows.Forms.Label pnlListen_pnlAllg_RahmenUnten;
        private System.Windows.Forms.Label pnlLsg_RahmenUnten;
        internal System.Windows.Forms.Label lblUserGroups;
        /// <summary>
        /// Groups from tblUsergroup as MyComboItem entries; their checks make up the access list.
        /// </summary>
        internal System.Windows.Forms.CheckedListBox chkListGroups;
        /// <summary>
        /// Fixed list with item 0 "Administratoren" (always Indeterminate) and item 1 "Alle".
        /// </summary>
        internal System.Windows.Forms.CheckedListBox chkListGroupsADM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtLog;
        public System.Windows.Forms.Label TabreiterACL;
        public System.Windows.Forms.Label TabreiterLog;
        internal System.Windows.Forms.Label pnlAllg_lblDateiname2;
        internal System.Windows.Forms.Label pnlAllg_lblGeaendertVon2;
        internal System.Windows.Forms.Label pnlAllg_lblGeaendert2;
        internal System.Windows.Forms.Label pnlAllg_lblErstelltVon2;
        internal System.Windows.Forms.Label pnlAllg_lblErstellt2;
        internal System.Windows.Forms.Label pnlAllg_lblDateigroesse2;
        private System.Windows.Forms.PictureBox pBoxSymbol;
        private System.Windows.Forms.PictureBox pBoxACL;
        internal System.Windows.Forms.TextBox pnlAllg_txtDateiname;
        internal System.Windows.Forms.TextBox pnlAllg_txtDateiEndung;
        /// <summary>
        /// Replacement worker started by DateiTausch_AdmDB.
        /// </summary>
        internal System.ComponentModel.BackgroundWorker bgwFileReplace;
        internal System.Windows.Forms.Label pnlAllg_lblDateigroesse;
        internal System.Windows.Forms.Label pnlAllg_lblErstelltVon;
        internal System.Windows.Forms.Label pnlAllg_lblErstellt;
        internal System.Windows.Forms.Label pnlAllg_lblGeaendertVon;
        internal System.Windows.Forms.Label pnlAllg_lblGeaendert;
        internal System.Windows.Forms.Label pnlAllg_lblDateinameBack;
        internal System.Windows.Forms.ToolStripMenuItem tsiIGo;
        internal System.Windows.Forms.MenuStrip msButtons;
        internal System.Windows.Forms.ToolStripMenuItem tsiIExit;
        internal System.Windows.Forms.Panel pnlACL;
        internal System.Windows.Forms.Panel pnlLog;
        internal System.Windows.Forms.Panel pnlAllg;
        internal System.Windows.Forms.TextBox pnlAllg_txtDot;
        internal System.Windows.Forms.Label pnlAllg_lblDateinameBack2;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, including both timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TimerPanelZu = new System.Windows.Forms.Timer(this.components);
            this.TimerPanelAuf = new System.Windows.Forms.Timer(this.components);
            this.pnlGround = new System.Windows.Forms.Panel();
            this.msButtons = new System.Windows.Forms.MenuStrip();
            this.tsiIGo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiIExit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.Linie = new System.Windows.Forms.Label();
            this.pBoxTop = new System.Windows.Forms.PictureBox();
            this.lblTop = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pnlTabs = new System.Windows.Forms.Panel();
            this.TabreiterAllg = new System.Windows.Forms.Label();
            this.TabreiterACL = new System.Windows.Forms.Label();
            this.TabreiterLog = new System.Windows.Forms.Label();
            this.pnlTabs_Grundlinie = new System.Windows.Forms.Label();
            this.pnlAllg = new System.Windows.Forms.Panel();
            this.pnlAllg_txtDot = new System.Windows.Forms.TextBox();
            this.pnlAllg_txtDateiEndung = new System.Windows.Forms.TextBox();
            this.pnlAllg_txtDateiname = new System.Windows.Forms.TextBox();
            this.pnlAllg_lblErstelltVon = new System.Windows.Forms.Label();
            this.pnlAllg_lblErstellt = new System.Windows.Forms.Label();
            this.pnlAllg_lblGeaendertVon = new System.Windows.Forms.Label();
            this.pnlAllg_lblGeaendert = new System.Windows.Forms.Label();
            this.pnlAllg_lblDateigroesse = new System.Windows.Forms.Label();
            this.pBoxSymbol = new System.Windows.Forms.PictureBox();
            this.pnlLsg_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlListen_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlListen_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlAllg_lblDateinameBack = new System.Windows.Forms.Label();
            this.pnlAllg_lblDateinameBack2 = new System.Windows.Forms.Label();
            this.pnlAllg_lblGeaendertVon2 = new System.Windows.Forms.Label();
            this.pnlAllg_lblGeaendert2 = new System.Windows.Forms.Label();
            this.pnlAllg_lblErstelltVon2 = new System.Windows.Forms.Label();
            this.pnlAllg_lblErstellt2 = new System.Windows.Forms.Label();
            this.pnlAllg_lblDateigroesse2 = new System.Windows.Forms.Label();
            this.pnlAllg_lblDateiname2 = new System.Windows.Forms.Label();
            this.pnlACL = new System.Windows.Forms.Panel();
            this.pBoxACL = new System.Windows.Forms.PictureBox();
            this.chkListGroups = new System.Windows.Forms.CheckedListBox();
            this.chkListGroupsADM = new System.Windows.Forms.CheckedListBox();
            this.lblUserGroups = new System.Windows.Forms.Label();
            this.pnlListen_pnlAllg_RahmenUnten = new System.Windows.Forms.Label();
            this.pnlLsg_RahmenRechts = new System.Windows.Forms.Label();
            this.pnlLsg_RahmenLinks = new System.Windows.Forms.Label();
            this.pnlLog = new System.Windows.Forms.Panel();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bgwFileReplace = new System.ComponentModel.BackgroundWorker();

            this.pnlGround.SuspendLayout();
            this.msButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            this.pnlTabs.SuspendLayout();
            this.pnlAllg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSymbol)).BeginInit();
            this.pnlACL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxACL)).BeginInit();
            this.pnlLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimerPanelZu
            // 
            this.TimerPanelZu.Interval = 5;
            this.TimerPanelZu.Tick += new System.EventHandler(this.TimerPanelZu_Tick);
            // 
            // TimerPanelAuf
            // 
            this.TimerPanelAuf.Interval = 1;
            this.TimerPanelAuf.Tick += new System.EventHandler(this.TimerPanelAuf_Tick);
            // 
            // pnlGround
            // 
            this.pnlGround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlGround.Controls.Add(this.msButtons);
            this.pnlGround.Controls.Add(this.pnlTop);
            this.pnlGround.Controls.Add(this.pnlTabs);
            this.pnlGround.Controls.Add(this.pnlACL);
            this.pnlGround.Controls.Add(this.pnlLog);
            this.pnlGround.Controls.Add(this.pnlAllg);
            this.pnlGround.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGround.Location = new System.Drawing.Point(0, 0);
            this.pnlGround.MaximumSize = new System.Drawing.Size(425, 470);
            this.pnlGround.Name = "pnlGround";
            this.pnlGround.Size = new System.Drawing.Size(425, 470);
            this.pnlGround.TabIndex = 0;
            // 
            // msButtons
            // 
            this.msButtons.AllowMerge = false;
            this.msButtons.BackColor = System.Drawing.Color.Transparent;
            this.msButtons.Dock = System.Windows.Forms.DockStyle.None;
            this.msButtons.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msButtons.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.msButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiIGo,
            this.tsiIExit});
            this.msButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.msButtons.Location = new System.Drawing.Point(80, 413);
            this.msButtons.Name = "msButtons";
            this.msButtons.Size = new System.Drawing.Size(248, 44);
            this.msButtons.TabIndex = 835;
            this.msButtons.TabStop = true;
            this.msButtons.Tag = "true";
            this.msButtons.Text = "menuStrip2";
            // 
            // tsiIGo
            // 
            this.tsiIGo.AutoSize = false;
            this.tsiIGo.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.tsiIGo.Name = "tsiIGo";
            this.tsiIGo.Size = new System.Drawing.Size(110, 40);
            this.tsiIGo.Tag = "false";
            this.tsiIGo.Text = "&bearbeiten";
            this.tsiIGo.Click += new System.EventHandler(this.tsiIGo_Click);
            this.tsiIGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIGo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // tsiIExit
            // 
            this.tsiIExit.AutoSize = false;
            this.tsiIExit.Name = "tsiIExit";
            this.tsiIExit.Size = new System.Drawing.Size(110, 40);
            this.tsiIExit.Tag = "false";
            this.tsiIExit.Text = "&schließen";
            this.tsiIExit.Click += new System.EventHandler(this.tsiIExit_Click);
            this.tsiIExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseDown);
            this.tsiIExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tsi_MouseUp);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.Linie);
            this.pnlTop.Controls.Add(this.pBoxTop);
            this.pnlTop.Controls.Add(this.lblTop);
            this.pnlTop.Controls.Add(this.pBoxClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(421, 35);
            this.pnlTop.TabIndex = 604;
            this.pnlTop.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTop_Paint);
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseMove);
            // 
            // Linie
            // 
            this.Linie.BackColor = System.Drawing.Color.SlateGray;
            this.Linie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Linie.ForeColor = System.Drawing.Color.SlateGray;
            this.Linie.Location = new System.Drawing.Point(35, 34);
            this.Linie.Name = "Linie";
            this.Linie.Size = new System.Drawing.Size(386, 1);
            this.Linie.TabIndex = 4;
            this.Linie.Text = "label1";
            // 
            // pBoxTop
            // 
            this.pBoxTop.BackColor = System.Drawing.Color.Transparent;
            this.pBoxTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pBoxTop.Image = global::Cyvolor.Properties.Resources.FileInformation_16;
            this.pBoxTop.Location = new System.Drawing.Point(0, 0);
            this.pBoxTop.Name = "pBoxTop";
            this.pBoxTop.Size = new System.Drawing.Size(35, 35);
            this.pBoxTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxTop.TabIndex = 3;
            this.pBoxTop.TabStop = false;
            this.pBoxTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pBoxTop_MouseDown);
            this.pBoxTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBoxTop_MouseMove);
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.ForeColor = System.Drawing.Color.Black;
            this.lblTop.Location = new System.Drawing.Point(36, 0);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new System.Drawing.Size(290, 35);
            this.lblTop.TabIndex = 2;
            this.lblTop.Text = "Cyvolor! - Datei-Informationen";
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseDown);
            this.lblTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTop_MouseMove);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxClose.Image = global::Cyvolor.Properties.Resources.Delete_LightGrey_16;
            this.pBoxClose.Location = new System.Drawing.Point(385, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(35, 35);
            this.pBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxClose.TabIndex = 1;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
            this.pBoxClose.MouseEnter += new System.EventHandler(this.pBoxClose_MouseEnter);
            this.pBoxClose.MouseLeave += new System.EventHandler(this.pBoxClose_MouseLeave);
            // 
            // pnlTabs
            // 
            this.pnlTabs.Controls.Add(this.TabreiterAllg);
            this.pnlTabs.Controls.Add(this.TabreiterACL);
            this.pnlTabs.Controls.Add(this.TabreiterLog);
            this.pnlTabs.Controls.Add(this.pnlTabs_Grundlinie);
            this.pnlTabs.Location = new System.Drawing.Point(10, 53);
            this.pnlTabs.Name = "pnlTabs";
            this.pnlTabs.Size = new System.Drawing.Size(400, 41);
            this.pnlTabs.TabIndex = 834;
            // 
            // TabreiterAllg
            // 
            this.TabreiterAllg.BackColor = System.Drawing.Color.LightSlateGray;
            this.TabreiterAllg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TabreiterAllg.ForeColor = System.Drawing.Color.Black;
            this.TabreiterAllg.Location = new System.Drawing.Point(10, 7);
            this.TabreiterAllg.Name = "TabreiterAllg";
            this.TabreiterAllg.Size = new System.Drawing.Size(115, 35);
            this.TabreiterAllg.TabIndex = 835;
            this.TabreiterAllg.Tag = "True";
            this.TabreiterAllg.Text = "Allgemein";
            this.TabreiterAllg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TabreiterAllg.Click += new System.EventHandler(this.TabreiterAllg_Click);
            this.TabreiterAllg.Paint += new System.Windows.Forms.PaintEventHandler(this.TabreiterAllg_Paint);
            this.TabreiterAllg.MouseEnter += new System.EventHandler(this.TabreiterAllg_MouseEnter);
            this.TabreiterAllg.MouseLeave += new System.EventHandler(this.TabreiterAllg_MouseLeave);
            // 
            // TabreiterACL
            // 
            this.TabreiterACL.BackColor = System.Drawing.Color.LightSlateGray;
            this.TabreiterACL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TabreiterACL.ForeColor = System.Drawing.Color.Black;
            this.TabreiterACL.Location = new System.Drawing.Point(124, 7);
            this.TabreiterACL.Name = "TabreiterACL";
            this.TabreiterACL.Size = new System.Drawing.Size(175, 35);
            this.TabreiterACL.TabIndex = 836;
            this.TabreiterACL.Tag = "False";
            this.TabreiterACL.Text = "Berechtigungen";
            this.TabreiterACL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TabreiterACL.Click += new System.EventHandler(this.TabreiterACL_Click);
            this.TabreiterACL.Paint += new System.Windows.Forms.PaintEventHandler(this.TabreiterListen_Paint);
            this.TabreiterACL.MouseEnter += new System.EventHandler(this.TabreiterListen_MouseEnter);
            this.TabreiterACL.MouseLeave += new System.EventHandler(this.TabreiterListen_MouseLeave);
            // 
            // TabreiterLog
            // 
            this.TabreiterLog.BackColor = System.Drawing.Color.LightSlateGray;
            this.TabreiterLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TabreiterLog.ForeColor = System.Drawing.Color.Black;
            this.TabreiterLog.Location = new System.Drawing.Point(298, 7);
            this.TabreiterLog.Name = "TabreiterLog";
            this.TabreiterLog.Size = new System.Drawing.Size(90, 35);
            this.TabreiterLog.TabIndex = 920;
            this.TabreiterLog.Tag = "False";
            this.TabreiterLog.Text = "Historie";
            this.TabreiterLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TabreiterLog.Click += new System.EventHandler(this.TabreiterLog_Click);
            this.TabreiterLog.Paint += new System.Windows.Forms.PaintEventHandler(this.TabreiterLog_Paint);
            this.TabreiterLog.MouseEnter += new System.EventHandler(this.TabreiterLog_MouseEnter);
            this.TabreiterLog.MouseLeave += new System.EventHandler(this.TabreiterLog_MouseLeave);
            // 
            // pnlTabs_Grundlinie
            // 
            this.pnlTabs_Grundlinie.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlTabs_Grundlinie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTabs_Grundlinie.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlTabs_Grundlinie.Location = new System.Drawing.Point(0, 40);
            this.pnlTabs_Grundlinie.Name = "pnlTabs_Grundlinie";
            this.pnlTabs_Grundlinie.Size = new System.Drawing.Size(400, 1);
            this.pnlTabs_Grundlinie.TabIndex = 919;
            // 
            // pnlAllg
            // 
            this.pnlAllg.Controls.Add(this.pnlAllg_txtDot);
            this.pnlAllg.Controls.Add(this.pnlAllg_txtDateiEndung);
            this.pnlAllg.Controls.Add(this.pnlAllg_txtDateiname);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblErstelltVon);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblErstellt);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblGeaendertVon);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblGeaendert);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblDateigroesse);
            this.pnlAllg.Controls.Add(this.pBoxSymbol);
            this.pnlAllg.Controls.Add(this.pnlLsg_RahmenUnten);
            this.pnlAllg.Controls.Add(this.pnlListen_RahmenRechts);
            this.pnlAllg.Controls.Add(this.pnlListen_RahmenLinks);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblDateinameBack);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblDateinameBack2);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblGeaendertVon2);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblGeaendert2);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblErstelltVon2);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblErstellt2);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblDateigroesse2);
            this.pnlAllg.Controls.Add(this.pnlAllg_lblDateiname2);
            this.pnlAllg.Location = new System.Drawing.Point(10, 94);
            this.pnlAllg.Name = "pnlAllg";
            this.pnlAllg.Size = new System.Drawing.Size(400, 300);
            this.pnlAllg.TabIndex = 0;
            // 
            // pnlAllg_txtDot
            // 
            this.pnlAllg_txtDot.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_txtDot.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlAllg_txtDot.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_txtDot.Location = new System.Drawing.Point(309, 45);
            this.pnlAllg_txtDot.Name = "pnlAllg_txtDot";
            this.pnlAllg_txtDot.ReadOnly = true;
            this.pnlAllg_txtDot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAllg_txtDot.Size = new System.Drawing.Size(8, 19);
            this.pnlAllg_txtDot.TabIndex = 939;
            this.pnlAllg_txtDot.Text = ".";
            this.pnlAllg_txtDot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pnlAllg_txtDot.WordWrap = false;
            // 
            // pnlAllg_txtDateiEndung
            // 
            this.pnlAllg_txtDateiEndung.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_txtDateiEndung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlAllg_txtDateiEndung.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_txtDateiEndung.Location = new System.Drawing.Point(318, 45);
            this.pnlAllg_txtDateiEndung.Name = "pnlAllg_txtDateiEndung";
            this.pnlAllg_txtDateiEndung.ReadOnly = true;
            this.pnlAllg_txtDateiEndung.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAllg_txtDateiEndung.Size = new System.Drawing.Size(62, 19);
            this.pnlAllg_txtDateiEndung.TabIndex = 933;
            this.pnlAllg_txtDateiEndung.WordWrap = false;
            // 
            // pnlAllg_txtDateiname
            // 
            this.pnlAllg_txtDateiname.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_txtDateiname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlAllg_txtDateiname.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_txtDateiname.Location = new System.Drawing.Point(37, 45);
            this.pnlAllg_txtDateiname.Name = "pnlAllg_txtDateiname";
            this.pnlAllg_txtDateiname.ReadOnly = true;
            this.pnlAllg_txtDateiname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAllg_txtDateiname.Size = new System.Drawing.Size(272, 19);
            this.pnlAllg_txtDateiname.TabIndex = 932;
            this.pnlAllg_txtDateiname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pnlAllg_txtDateiname.BackColorChanged += new System.EventHandler(this.pnlAllg_txtDateiname_BackColorChanged);
            this.pnlAllg_txtDateiname.SizeChanged += new System.EventHandler(this.pnlAllg_txtDateiname_SizeChanged);
            this.pnlAllg_txtDateiname.TextChanged += new System.EventHandler(this.pnlAllg_txtDateiname_TextChanged);
            // 
            // pnlAllg_lblErstelltVon
            // 
            this.pnlAllg_lblErstelltVon.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblErstelltVon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblErstelltVon.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_lblErstelltVon.Location = new System.Drawing.Point(174, 175);
            this.pnlAllg_lblErstelltVon.Name = "pnlAllg_lblErstelltVon";
            this.pnlAllg_lblErstelltVon.Size = new System.Drawing.Size(205, 30);
            this.pnlAllg_lblErstelltVon.TabIndex = 944;
            this.pnlAllg_lblErstelltVon.Tag = "False";
            this.pnlAllg_lblErstelltVon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAllg_lblErstellt
            // 
            this.pnlAllg_lblErstellt.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblErstellt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblErstellt.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_lblErstellt.Location = new System.Drawing.Point(174, 142);
            this.pnlAllg_lblErstellt.Name = "pnlAllg_lblErstellt";
            this.pnlAllg_lblErstellt.Size = new System.Drawing.Size(205, 30);
            this.pnlAllg_lblErstellt.TabIndex = 943;
            this.pnlAllg_lblErstellt.Tag = "False";
            this.pnlAllg_lblErstellt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAllg_lblGeaendertVon
            // 
            this.pnlAllg_lblGeaendertVon.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblGeaendertVon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblGeaendertVon.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_lblGeaendertVon.Location = new System.Drawing.Point(174, 254);
            this.pnlAllg_lblGeaendertVon.Name = "pnlAllg_lblGeaendertVon";
            this.pnlAllg_lblGeaendertVon.Size = new System.Drawing.Size(205, 30);
            this.pnlAllg_lblGeaendertVon.TabIndex = 942;
            this.pnlAllg_lblGeaendertVon.Tag = "False";
            this.pnlAllg_lblGeaendertVon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAllg_lblGeaendert
            // 
            this.pnlAllg_lblGeaendert.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblGeaendert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblGeaendert.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_lblGeaendert.Location = new System.Drawing.Point(174, 221);
            this.pnlAllg_lblGeaendert.Name = "pnlAllg_lblGeaendert";
            this.pnlAllg_lblGeaendert.Size = new System.Drawing.Size(205, 30);
            this.pnlAllg_lblGeaendert.TabIndex = 941;
            this.pnlAllg_lblGeaendert.Tag = "False";
            this.pnlAllg_lblGeaendert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAllg_lblDateigroesse
            // 
            this.pnlAllg_lblDateigroesse.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblDateigroesse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblDateigroesse.ForeColor = System.Drawing.Color.Navy;
            this.pnlAllg_lblDateigroesse.Location = new System.Drawing.Point(174, 93);
            this.pnlAllg_lblDateigroesse.Name = "pnlAllg_lblDateigroesse";
            this.pnlAllg_lblDateigroesse.Size = new System.Drawing.Size(205, 30);
            this.pnlAllg_lblDateigroesse.TabIndex = 940;
            this.pnlAllg_lblDateigroesse.Tag = "False";
            this.pnlAllg_lblDateigroesse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pBoxSymbol
            // 
            this.pBoxSymbol.BackColor = System.Drawing.Color.Transparent;
            this.pBoxSymbol.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxSymbol.Location = new System.Drawing.Point(8, 44);
            this.pBoxSymbol.Name = "pBoxSymbol";
            this.pBoxSymbol.Size = new System.Drawing.Size(25, 25);
            this.pBoxSymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxSymbol.TabIndex = 931;
            this.pBoxSymbol.TabStop = false;
            // 
            // pnlLsg_RahmenUnten
            // 
            this.pnlLsg_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLsg_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLsg_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlLsg_RahmenUnten.Location = new System.Drawing.Point(1, 299);
            this.pnlLsg_RahmenUnten.Name = "pnlLsg_RahmenUnten";
            this.pnlLsg_RahmenUnten.Size = new System.Drawing.Size(398, 1);
            this.pnlLsg_RahmenUnten.TabIndex = 917;
            // 
            // pnlListen_RahmenRechts
            // 
            this.pnlListen_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlListen_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlListen_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlListen_RahmenRechts.Location = new System.Drawing.Point(399, 0);
            this.pnlListen_RahmenRechts.Name = "pnlListen_RahmenRechts";
            this.pnlListen_RahmenRechts.Size = new System.Drawing.Size(1, 300);
            this.pnlListen_RahmenRechts.TabIndex = 916;
            // 
            // pnlListen_RahmenLinks
            // 
            this.pnlListen_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlListen_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlListen_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlListen_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlListen_RahmenLinks.Name = "pnlListen_RahmenLinks";
            this.pnlListen_RahmenLinks.Size = new System.Drawing.Size(1, 300);
            this.pnlListen_RahmenLinks.TabIndex = 915;
            // 
            // pnlAllg_lblDateinameBack
            // 
            this.pnlAllg_lblDateinameBack.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblDateinameBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblDateinameBack.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblDateinameBack.Location = new System.Drawing.Point(37, 44);
            this.pnlAllg_lblDateinameBack.Name = "pnlAllg_lblDateinameBack";
            this.pnlAllg_lblDateinameBack.Size = new System.Drawing.Size(272, 30);
            this.pnlAllg_lblDateinameBack.TabIndex = 945;
            this.pnlAllg_lblDateinameBack.Tag = "False";
            this.pnlAllg_lblDateinameBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAllg_lblDateinameBack2
            // 
            this.pnlAllg_lblDateinameBack2.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlAllg_lblDateinameBack2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblDateinameBack2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblDateinameBack2.Location = new System.Drawing.Point(309, 44);
            this.pnlAllg_lblDateinameBack2.Name = "pnlAllg_lblDateinameBack2";
            this.pnlAllg_lblDateinameBack2.Size = new System.Drawing.Size(71, 30);
            this.pnlAllg_lblDateinameBack2.TabIndex = 946;
            this.pnlAllg_lblDateinameBack2.Tag = "False";
            this.pnlAllg_lblDateinameBack2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAllg_lblGeaendertVon2
            // 
            this.pnlAllg_lblGeaendertVon2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllg_lblGeaendertVon2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblGeaendertVon2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblGeaendertVon2.Location = new System.Drawing.Point(4, 254);
            this.pnlAllg_lblGeaendertVon2.Name = "pnlAllg_lblGeaendertVon2";
            this.pnlAllg_lblGeaendertVon2.Size = new System.Drawing.Size(170, 30);
            this.pnlAllg_lblGeaendertVon2.TabIndex = 924;
            this.pnlAllg_lblGeaendertVon2.Tag = "False";
            this.pnlAllg_lblGeaendertVon2.Text = "geändert von:";
            this.pnlAllg_lblGeaendertVon2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAllg_lblGeaendert2
            // 
            this.pnlAllg_lblGeaendert2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllg_lblGeaendert2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblGeaendert2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblGeaendert2.Location = new System.Drawing.Point(4, 221);
            this.pnlAllg_lblGeaendert2.Name = "pnlAllg_lblGeaendert2";
            this.pnlAllg_lblGeaendert2.Size = new System.Drawing.Size(170, 30);
            this.pnlAllg_lblGeaendert2.TabIndex = 923;
            this.pnlAllg_lblGeaendert2.Tag = "False";
            this.pnlAllg_lblGeaendert2.Text = "geändert am:";
            this.pnlAllg_lblGeaendert2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAllg_lblErstelltVon2
            // 
            this.pnlAllg_lblErstelltVon2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllg_lblErstelltVon2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblErstelltVon2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblErstelltVon2.Location = new System.Drawing.Point(4, 175);
            this.pnlAllg_lblErstelltVon2.Name = "pnlAllg_lblErstelltVon2";
            this.pnlAllg_lblErstelltVon2.Size = new System.Drawing.Size(170, 30);
            this.pnlAllg_lblErstelltVon2.TabIndex = 922;
            this.pnlAllg_lblErstelltVon2.Tag = "False";
            this.pnlAllg_lblErstelltVon2.Text = "erstellt von:";
            this.pnlAllg_lblErstelltVon2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAllg_lblErstellt2
            // 
            this.pnlAllg_lblErstellt2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllg_lblErstellt2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblErstellt2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblErstellt2.Location = new System.Drawing.Point(4, 142);
            this.pnlAllg_lblErstellt2.Name = "pnlAllg_lblErstellt2";
            this.pnlAllg_lblErstellt2.Size = new System.Drawing.Size(170, 30);
            this.pnlAllg_lblErstellt2.TabIndex = 921;
            this.pnlAllg_lblErstellt2.Tag = "False";
            this.pnlAllg_lblErstellt2.Text = "erstellt am:";
            this.pnlAllg_lblErstellt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAllg_lblDateigroesse2
            // 
            this.pnlAllg_lblDateigroesse2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllg_lblDateigroesse2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblDateigroesse2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblDateigroesse2.Location = new System.Drawing.Point(4, 93);
            this.pnlAllg_lblDateigroesse2.Name = "pnlAllg_lblDateigroesse2";
            this.pnlAllg_lblDateigroesse2.Size = new System.Drawing.Size(170, 30);
            this.pnlAllg_lblDateigroesse2.TabIndex = 920;
            this.pnlAllg_lblDateigroesse2.Tag = "False";
            this.pnlAllg_lblDateigroesse2.Text = "Dateigröße:";
            this.pnlAllg_lblDateigroesse2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAllg_lblDateiname2
            // 
            this.pnlAllg_lblDateiname2.BackColor = System.Drawing.Color.LightSlateGray;
            this.pnlAllg_lblDateiname2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlAllg_lblDateiname2.ForeColor = System.Drawing.Color.Black;
            this.pnlAllg_lblDateiname2.Location = new System.Drawing.Point(33, 11);
            this.pnlAllg_lblDateiname2.Name = "pnlAllg_lblDateiname2";
            this.pnlAllg_lblDateiname2.Size = new System.Drawing.Size(244, 30);
            this.pnlAllg_lblDateiname2.TabIndex = 918;
            this.pnlAllg_lblDateiname2.Tag = "False";
            this.pnlAllg_lblDateiname2.Text = "Dateiname:";
            this.pnlAllg_lblDateiname2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pnlACL
            // 
            this.pnlACL.Controls.Add(this.pBoxACL);
            this.pnlACL.Controls.Add(this.chkListGroups);
            this.pnlACL.Controls.Add(this.chkListGroupsADM);
            this.pnlACL.Controls.Add(this.lblUserGroups);
            this.pnlACL.Controls.Add(this.pnlListen_pnlAllg_RahmenUnten);
            this.pnlACL.Controls.Add(this.pnlLsg_RahmenRechts);
            this.pnlACL.Controls.Add(this.pnlLsg_RahmenLinks);
            this.pnlACL.Location = new System.Drawing.Point(10, 94);
            this.pnlACL.Name = "pnlACL";
            this.pnlACL.Size = new System.Drawing.Size(400, 300);
            this.pnlACL.TabIndex = 833;
            this.pnlACL.Visible = false;
            // 
            // pBoxACL
            // 
            this.pBoxACL.BackColor = System.Drawing.Color.Transparent;
            this.pBoxACL.Cursor = System.Windows.Forms.Cursors.Default;
            this.pBoxACL.Image = global::Cyvolor.Properties.Resources.Safe_24;
            this.pBoxACL.Location = new System.Drawing.Point(360, 41);
            this.pBoxACL.Name = "pBoxACL";
            this.pBoxACL.Size = new System.Drawing.Size(26, 26);
            this.pBoxACL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxACL.TabIndex = 928;
            this.pBoxACL.TabStop = false;
            // 
            // chkListGroups
            // 
            this.chkListGroups.BackColor = System.Drawing.Color.Gainsboro;
            this.chkListGroups.CheckOnClick = true;
            this.chkListGroups.ColumnWidth = 200;
            this.chkListGroups.ForeColor = System.Drawing.Color.Navy;
            this.chkListGroups.FormattingEnabled = true;
            this.chkListGroups.IntegralHeight = false;
            this.chkListGroups.Location = new System.Drawing.Point(12, 95);
            this.chkListGroups.Name = "chkListGroups";
            this.chkListGroups.Size = new System.Drawing.Size(340, 195);
            this.chkListGroups.TabIndex = 925;
            this.chkListGroups.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListGroups_ItemCheck);
            // 
            // chkListGroupsADM
            // 
            this.chkListGroupsADM.BackColor = System.Drawing.Color.Gainsboro;
            this.chkListGroupsADM.CheckOnClick = true;
            this.chkListGroupsADM.ColumnWidth = 200;
            this.chkListGroupsADM.ForeColor = System.Drawing.Color.Navy;
            this.chkListGroupsADM.FormattingEnabled = true;
            this.chkListGroupsADM.IntegralHeight = false;
            this.chkListGroupsADM.Items.AddRange(new object[] {
            "Administratoren",
            "Alle"});
            this.chkListGroupsADM.Location = new System.Drawing.Point(12, 39);
            this.chkListGroupsADM.Name = "chkListGroupsADM";
            this.chkListGroupsADM.Size = new System.Drawing.Size(340, 65);
            this.chkListGroupsADM.TabIndex = 927;
            this.chkListGroupsADM.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListGroupsADM_ItemCheck);
            // 
            // lblUserGroups
            // 
            this.lblUserGroups.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblUserGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUserGroups.ForeColor = System.Drawing.Color.Black;
            this.lblUserGroups.Location = new System.Drawing.Point(12, 5);
            this.lblUserGroups.Name = "lblUserGroups";
            this.lblUserGroups.Size = new System.Drawing.Size(324, 30);
            this.lblUserGroups.TabIndex = 924;
            this.lblUserGroups.Tag = "True";
            this.lblUserGroups.Text = "freigegeben für:";
            this.lblUserGroups.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlListen_pnlAllg_RahmenUnten
            // 
            this.pnlListen_pnlAllg_RahmenUnten.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlListen_pnlAllg_RahmenUnten.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlListen_pnlAllg_RahmenUnten.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlListen_pnlAllg_RahmenUnten.Location = new System.Drawing.Point(1, 299);
            this.pnlListen_pnlAllg_RahmenUnten.Name = "pnlListen_pnlAllg_RahmenUnten";
            this.pnlListen_pnlAllg_RahmenUnten.Size = new System.Drawing.Size(398, 1);
            this.pnlListen_pnlAllg_RahmenUnten.TabIndex = 917;
            // 
            // pnlLsg_RahmenRechts
            // 
            this.pnlLsg_RahmenRechts.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLsg_RahmenRechts.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLsg_RahmenRechts.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlLsg_RahmenRechts.Location = new System.Drawing.Point(399, 0);
            this.pnlLsg_RahmenRechts.Name = "pnlLsg_RahmenRechts";
            this.pnlLsg_RahmenRechts.Size = new System.Drawing.Size(1, 300);
            this.pnlLsg_RahmenRechts.TabIndex = 916;
            // 
            // pnlLsg_RahmenLinks
            // 
            this.pnlLsg_RahmenLinks.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlLsg_RahmenLinks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLsg_RahmenLinks.ForeColor = System.Drawing.Color.Gainsboro;
            this.pnlLsg_RahmenLinks.Location = new System.Drawing.Point(0, 0);
            this.pnlLsg_RahmenLinks.Name = "pnlLsg_RahmenLinks";
            this.pnlLsg_RahmenLinks.Size = new System.Drawing.Size(1, 300);
            this.pnlLsg_RahmenLinks.TabIndex = 915;
            // 
            // pnlLog
            // 
            this.pnlLog.Controls.Add(this.txtLog);
            this.pnlLog.Controls.Add(this.label2);
            this.pnlLog.Controls.Add(this.label3);
            this.pnlLog.Controls.Add(this.label1);
            this.pnlLog.Location = new System.Drawing.Point(10, 94);
            this.pnlLog.Name = "pnlLog";
            this.pnlLog.Size = new System.Drawing.Size(400, 300);
            this.pnlLog.TabIndex = 836;
            this.pnlLog.Visible = false;
            // 
            // txtLog
            // 
            this.txtLog.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLog.ForeColor = System.Drawing.Color.Navy;
            this.txtLog.Location = new System.Drawing.Point(6, 6);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(387, 284);
            this.txtLog.TabIndex = 918;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gainsboro;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.ForeColor = System.Drawing.Color.Gainsboro;
            this.label2.Location = new System.Drawing.Point(399, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1, 299);
            this.label2.TabIndex = 916;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gainsboro;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.ForeColor = System.Drawing.Color.Gainsboro;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1, 299);
            this.label3.TabIndex = 915;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.Color.Gainsboro;
            this.label1.Location = new System.Drawing.Point(0, 299);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 1);
            this.label1.TabIndex = 917;
            // 
            // bgwFileReplace
            // 
            this.bgwFileReplace.WorkerReportsProgress = true;
            this.bgwFileReplace.WorkerSupportsCancellation = true;
            this.bgwFileReplace.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFileReplace_DoWork);
            this.bgwFileReplace.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFileReplace_RunWorkerCompleted);
            // 
            // frmDateiInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            this.pnlGround.ResumeLayout(false);
            this.pnlGround.PerformLayout();
            this.msButtons.ResumeLayout(false);
            this.msButtons.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            this.pnlTabs.ResumeLayout(false);
            this.pnlAllg.ResumeLayout(false);
            this.pnlAllg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSymbol)).EndInit();
            this.pnlACL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxACL)).EndInit();
            this.pnlLog.ResumeLayout(false);
            this.pnlLog.PerformLayout();
            this.BackColor = Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(425, 470);
            this.Controls.Add(this.pnlGround);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(425, 470);
            this.Name = "frmDateiInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmDateiInfo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDateiInfo_FormClosed);
            this.Load += new System.EventHandler(this.frmDateiInfo_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
