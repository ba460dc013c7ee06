/*
 * Fills a contact detail panel, either from one row of tblNamen or tblNamenNeu or from a list of
 * column/value parameters, and then handles the panel's reset, closing and tab headers.
 * KontaktSuche runs the load. It first decides whether the contact is locked, from the Revision
 * list in tblSpecial or from the Revision flag. It then copies the values into the text boxes and
 * unpacks the comma-delimited fields into combo boxes and grids. It follows group ids to their
 * parent groups and looks up linked documents and topics. KontaktSuche only adds combo items and
 * grid rows and never removes them, so pnlPersDetail_Reset has to empty the controls before
 * another contact is loaded, or the entries pile up. pnlPersDetail_Schliessen takes the panel and
 * its sub panels out of their hosts, and the tab headers are drawn according to the bool each one
 * holds in its Tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using static System.Convert;

namespace Cyvolor
{
    public partial class pnlPersDetail : UserControl
    {
        /// <summary>
        /// Returns false, after showing a message, when no row comes back for ID (null means not
        /// found; an empty array means the contact is not shared with the user's groups). Otherwise
        /// it fills the controls and returns true. When lstKontakt is null the data comes from the
        /// database and tblNamenNeu picks the table; when it is not null every value is taken from
        /// the list. Revision true always shows the contact as locked and skips the tblSpecial
        /// check.
        /// </summary>
        internal bool KontaktSuche(List<MyOleDBParameter> lstKontakt, int ID, bool tblNamenNeu, bool RevisionDel, bool Revision)
        {
            // Kontaktladen stays true while the controls are being filled and is set back to false
            // only at the end of a successful load; the two return-false paths leave it as it is.
            Kontaktladen = true;

            // Locked decides further down whether the first row of each history pair gets the edit
            // and delete images.
            bool Locked = false;

            //Kontaktdaten werden herrausgesucht
            string Anrede = "";
            string Titel = "";
            string Name = "";
            string Vorname = "";
            string Foto = "";
            // The same placeholder date is the threshold for the birthday label, so a contact
            // whose Geburtstag is never set shows no birthday text.
            DateTime Geburstag = Convert.ToDateTime("01.01.1900");
            string Bemerkung = "";
            string Gruppen = "";
            string LinksP = "";
            string Historie = "";
            // Both date defaults stay in use when the list path has no CreateDate or ChangeDate
            // entry, and they still feed the created/changed labels.
            DateTime CreateDate = Convert.ToDateTime("01.01.1900");
            string CreateFrom = "";
            DateTime ChangeDate = Convert.ToDateTime("01.01.1900");
            string ChangeFrom = "";

            // Mail, TelDienst and TelMobil below hold comma-delimited lists, and a value of
            // exactly "," stands for an empty list, the same as Gruppen, LinksP and sAccessList.
            string PLZ = "";
            string Ort = "";
            string Land = "";
            string Strasse = "";
            string StrasseNr = "";
            string StrasseZusatz = "";
            string Homepage = "";
            string Mail = "";
            string Position = "";
            string TelDienst = "";
            string TelMobil = "";
            string TelFax = "";
            string ZusatzD = "";

            //Kontaktdaten Privat
            string StrassePri = "";
            string StrasseNrPri = "";
            string StrasseZusatzPri = "";
            string PLZPri = "";
            string OrtPri = "";
            string LandPri = "";
            string HomepagePri = "";
            string MailPri = "";
            string TelPri = "";
            string TelMobilPri = "";
            string TelFaxPri = "";
            string ZusatzPri = "";

            // Firma and Abteilung are shown on the business tab, next to the business address.
            string Firma = "";
            string Abteilung = "";

            // A null list means the contact is loaded from the database by ID; any other list
            // supplies the values directly and skips the database and lock checks.
            if (lstKontakt == null)
            {
                //Daten aus db laden
                DataRow[] dtNam = null;
                // tblNamenNeu switches both the table and its id column, and the same flag later
                // decides whether topics are matched by ID or by OrigID.
                if (!tblNamenNeu)
                {
                    dtNam = clsDataSet.Suchen2("tblNamen", "tblNamen_id = " + ID.ToString(), "", Basisform, true);
                }
                else
                {
                    dtNam = clsDataSet.Suchen2("tblNamenNeu", "tblNamenNeu_id = " + ID.ToString(), "", Basisform, true);
                }

                // A null result and an empty result give different messages: null means no match,
                // an empty array is handled by the else branch as not released for the user's
                // groups.
                if (dtNam == null)
                {
                    SpeichernSoll = false;
                    pBoxHistoryChanged.Visible = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Kontakt wurde nicht gefunden!");

                    return false;
                }

                if (dtNam.Length != 0)
                {
                    // Bool_tblNamenNeu and Kontaktname are only set once a row exists, so a failed
                    // lookup keeps the values of the last contact loaded.
                    Bool_tblNamenNeu = tblNamenNeu;
                    Kontaktname = Basisform.KontaktAnzeigeKurz(ID, tblNamenNeu, false);
                    // The three history buttons are shown by default and hidden again by either
                    // lock branch below.
                    pBoxHistorieNew.Visible = true;
                    pBoxHistorieSafe.Visible = true;
                    pBoxHistorieRefresh.Visible = true;

                    //Prüfen auf Freigabe(immer wenn über Suche geladen wird/nicht über Namensliste)
                    if (!Revision)
                    {
                        // The Revision value is a comma-delimited list of ids, each ending in a
                        // two-character suffix. With ",12-p,7-x," the split gives "12-p" and
                        // "7-x". The "-p" id is a tblNamenNeu id and is translated into its
                        // tblNamen_id; "-x" and "-y" ids are taken as they are.
                        DataTable dtAdm = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                        // A value of only "," means nothing is under revision, so no lookups are
                        // done.
                        if (dtAdm.Rows.Count > 0 && dtAdm.Rows[0]["Revision"].ToString() != ",")
                        {
                            string[] Liste = dtAdm.Rows[0]["Revision"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            // SperreListe begins and ends with a comma, so the Contains check at
                            // the end matches whole ids only. For example ",57,7," contains ",7,"
                            // for ID 7, but not ",5," for ID 5.
                            string SperreListe = ",";
                            foreach (string s in Liste)
                            {
                                // Each token must be at least two characters long and have a
                                // numeric part in front of the suffix, because of the Substring
                                // here and the ToInt32 below; tokens with any other suffix are
                                // skipped.
                                if (s.Substring(s.Length - 2, 2) == "-p")
                                {
                                    List<MyOleDBParameter> lstPar = new List<MyOleDBParameter>();
                                    lstPar.Add(new MyOleDBParameter("tblNamenNeu_id", Convert.ToInt32(s.Substring(0, s.Length - 2))));

                                    // Finds the tblNamen_id that belongs to the tblNamenNeu id, so
                                    // it can be compared with the tblNamen ID being loaded.
                                    DataTable dtNamNeu = clsSQL.DS_Suchen("tblNamenNeu", "tblNamen_id", "tblNamenNeu_id = ?", lstPar, null, Basisform, false);
                                    // If the tblNamenNeu row no longer exists, the "-p" token adds
                                    // nothing to the lock list.
                                    if (dtNamNeu.Rows.Count > 0) SperreListe += dtNamNeu.Rows[0]["tblNamen_id"].ToString() + ",";
                                }
                                else if (s.Substring(s.Length - 2, 2) == "-x")
                                {
                                    SperreListe += s.Substring(0, s.Length - 2) + ",";
                                }
                                else if (s.Substring(s.Length - 2, 2) == "-y")
                                {
                                    SperreListe += s.Substring(0, s.Length - 2) + ",";
                                }
                            }
                            // A match shows the lock image and label and hides the history
                            // buttons, so that history entries cannot be created, saved or
                            // refreshed for this contact.
                            if (SperreListe.Contains("," + ID.ToString() + ",")) 
                            {
                                pBoxLocked.Visible = true;
                                lblLocked.Visible = true;
                                Locked = true;

                                pBoxHistorieNew.Visible = false;
                                pBoxHistorieSafe.Visible = false;
                                pBoxHistorieRefresh.Visible = false;
                            }
                        }
                    }
                    else //Revision (Detail anzeige)
                    {
                        // The revision detail view uses its own lock image (pBoxHistorieLocked,
                        // not pBoxLocked) and is locked whatever tblSpecial holds.
                        pBoxHistorieLocked.Visible = true;
                        Locked = true;

                        pBoxHistorieNew.Visible = false;
                        pBoxHistorieSafe.Visible = false;
                        pBoxHistorieRefresh.Visible = false;
                    }

                    // LastSafeAltP keeps the row's ChangeDate as the last-saved timestamp for the
                    // other methods of this class.
                    LastSafeAltP = Convert.ToDateTime(dtNam[0]["ChangeDate"]);

                    // OrigID is only assigned for tblNamenNeu rows; the topic lookup uses it in
                    // that case.
                    if (tblNamenNeu)
                    {
                        OrigID = Convert.ToInt32(dtNam[0]["tblNamen_id"]);
                    }

                    //Kontaktdaten
                    Anrede = dtNam[0]["Anrede"].ToString();
                    Titel = dtNam[0]["Titel"].ToString();
                    Name = dtNam[0]["Name"].ToString();
                    Vorname = dtNam[0]["Vorname"].ToString();
                    Foto = dtNam[0]["Foto"].ToString();
                    // Convert.ToDateTime throws on a DBNull value, so the date columns are
                    // expected to be filled in every row.
                    Geburstag = Convert.ToDateTime(dtNam[0]["Geburtstag"]);
                    Gruppen = dtNam[0]["Gruppen"].ToString();
                    Bemerkung = dtNam[0]["Bemerkung"].ToString();
                    LinksP = dtNam[0]["LinksP"].ToString();
                    // Only the database path trims Historie; the list path at the Historie entry
                    // takes the value as it is.
                    Historie = dtNam[0]["Historie"].ToString().Trim();
                    CreateDate = Convert.ToDateTime(dtNam[0]["CreateDate"]);
                    CreateFrom = dtNam[0]["CreateFrom"].ToString();
                    ChangeDate = Convert.ToDateTime(dtNam[0]["ChangeDate"]);
                    ChangeFrom = dtNam[0]["ChangeFrom"].ToString();

                    PLZ = dtNam[0]["PLZ"].ToString();
                    Ort = dtNam[0]["Ort"].ToString();
                    Land = dtNam[0]["Land"].ToString();
                    Strasse = dtNam[0]["Strasse"].ToString();
                    StrasseNr = dtNam[0]["StrasseNr"].ToString();
                    // The extra street line comes from the column Raum, and the list path reads
                    // the same key.
                    StrasseZusatz = dtNam[0]["Raum"].ToString();
                    Homepage = dtNam[0]["Homepage"].ToString();
                    Mail = dtNam[0]["Mail"].ToString();
                    // The column names differ from the variable names: FaPosition goes to
                    // Position, Telefon1 to TelDienst and Zusatz1 to ZusatzD.
                    Position = dtNam[0]["FaPosition"].ToString();
                    TelDienst = dtNam[0]["Telefon1"].ToString();
                    TelMobil = dtNam[0]["Mobil"].ToString();
                    TelFax = dtNam[0]["Fax"].ToString();
                    ZusatzD = dtNam[0]["Zusatz1"].ToString();

                    //Kontaktdaten Privat
                    StrassePri = dtNam[0]["StrassePrivat"].ToString();
                    StrasseNrPri = dtNam[0]["StrasseNrPrivat"].ToString();
                    StrasseZusatzPri = dtNam[0]["ZusatzStrassePrivat"].ToString();
                    PLZPri = dtNam[0]["PLZprivat"].ToString();
                    OrtPri = dtNam[0]["OrtPrivat"].ToString();
                    LandPri = dtNam[0]["LandPrivat"].ToString();
                    HomepagePri = dtNam[0]["HomepagePrivat"].ToString();
                    // The private mail, phone and fax come from Mail2, Telefon2 and Fax2, which
                    // the list path reads under the same names.
                    MailPri = dtNam[0]["Mail2"].ToString();
                    TelPri = dtNam[0]["Telefon2"].ToString();
                    TelMobilPri = dtNam[0]["MobilPrivat"].ToString();
                    TelFaxPri = dtNam[0]["Fax2"].ToString();
                    ZusatzPri = dtNam[0]["Zusatz2"].ToString();

                    Firma = dtNam[0]["Firma"].ToString();
                    Abteilung = dtNam[0]["Abteilung"].ToString();

                    // sAccessList is a field of the class and keeps the raw comma-wrapped value
                    // until the Admin region strips the outer commas.
                    sAccessList = dtNam[0]["AccessList"].ToString();
                }
                else
                {
                    SpeichernSoll = false;
                    pBoxHistoryChanged.Visible = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Kontakt ist nicht für Ihre Gruppe(n) freigegeben!");

                    return false;
                }
            }
            else
            {
                // Every parameter is matched against all known column names. Names that are not
                // known are ignored, a later duplicate overwrites an earlier one, and a null Wert
                // on a known name throws at ToString.
                Kontaktname = Basisform.KontaktAnzeigeKurzHT(lstKontakt);

                foreach (MyOleDBParameter lstTmp in lstKontakt)
                {
                    if (lstTmp.Spalte == "Anrede") Anrede = lstTmp.Wert.ToString();
                    if (lstTmp.Spalte == "Titel") Titel = lstTmp.Wert.ToString();
                    if (lstTmp.Spalte == "Name") Name = lstTmp.Wert.ToString();
                    if (lstTmp.Spalte == "Vorname") Vorname = lstTmp.Wert.ToString();
                    if (lstTmp.Spalte == "Foto") Foto = lstTmp.Wert.ToString();                    
                    // Convert.ToDateTime also accepts a string Wert, which it parses with the
                    // current culture.
                    if (lstTmp.Spalte == "Geburtstag") Geburstag = Convert.ToDateTime(lstTmp.Wert);                    
                    if (lstTmp.Spalte == "Gruppen") Gruppen = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Bemerkung") Bemerkung = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "LinksP") LinksP = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Historie") Historie = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "CreateDate") CreateDate = Convert.ToDateTime(lstTmp.Wert);                    
                    if (lstTmp.Spalte == "CreateFrom") CreateFrom = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "ChangeDate") ChangeDate = Convert.ToDateTime(lstTmp.Wert);                    
                    if (lstTmp.Spalte == "ChangeFrom") ChangeFrom = lstTmp.Wert.ToString();

                    if (lstTmp.Spalte == "PLZ") PLZ = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Ort") Ort = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Land") Land = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Strasse") Strasse = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "StrasseNr") StrasseNr = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Raum") StrasseZusatz = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Homepage") Homepage = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Mail") Mail = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "FaPosition") Position = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Telefon1") TelDienst = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Mobil") TelMobil = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Fax") TelFax = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Zusatz1") ZusatzD = lstTmp.Wert.ToString();

                    //Kontaktdaten Privat
                    if (lstTmp.Spalte == "StrassePrivat") StrassePri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "StrasseNrPrivat") StrasseNrPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "ZusatzStrassePrivat") StrasseZusatzPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "PLZprivat") PLZPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "OrtPrivat") OrtPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "LandPrivat") LandPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "HomepagePrivat") HomepagePri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Mail2") MailPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Telefon2") TelPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "MobilPrivat") TelMobilPri = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Fax2") TelFaxPri = lstTmp.Wert.ToString();                                      
                    if (lstTmp.Spalte == "Zusatz2") ZusatzPri = lstTmp.Wert.ToString();

                    if (lstTmp.Spalte == "Firma") Firma = lstTmp.Wert.ToString();                    
                    if (lstTmp.Spalte == "Abteilung") Abteilung = lstTmp.Wert.ToString();                    
                    // If the list has no AccessList entry, sAccessList keeps the value of the
                    // previously loaded contact.
                    if (lstTmp.Spalte == "AccessList") sAccessList = lstTmp.Wert.ToString();
                }
            }

            #region Admin
            // "," means the access list is empty, so the grey safe image is shown and the Tag is
            // false; the click handlers can read this Tag.
            if (sAccessList == ",")
            {
                pBox_Secure.Image = Properties.Resources.Safe_24_Grey;
                pBox_Secure.Tag = false;
            }
            else
            {
                // The two Substring calls drop the first and last character, so ",3,5," becomes
                // "3,5", and the field keeps this trimmed form after the load.
                sAccessList = sAccessList.Substring(1, sAccessList.Length - 1);
                sAccessList = sAccessList.Substring(0, sAccessList.Length - 1);
                pBox_Secure.Image = Properties.Resources.Safe_24;
                pBox_Secure.Tag = true;
            }
            #endregion SecureFolder

            // Builds the salutation line: Anrede "Herr" with Titel "Dr." gives "Herr Dr.", and an
            // empty Anrede gives just "Dr.".
            if (Titel != "")
            {
                if (Anrede == "")
                {
                    Anrede = Titel;
                }
                else
                {
                    Anrede = Anrede + " " + Titel;
                }
            }

            // The first name is put in front of the surname, so Name ends up holding the full
            // display name.
            if (Vorname != "") Name = Vorname + " " + Name;

            // Foto holds a Base64-encoded image. Invalid Base64 or data that is not an image is
            // caught and ignored, and then the placeholder background set by pnlPersDetail_Reset
            // stays in place.
            if (Foto != "")
            {
                try
                {
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(Foto));
                    Bitmap bm;
                    using (Bitmap tmp = new Bitmap(ms)) bm = new Bitmap(tmp);
                    // The Bitmap is a copy of one read from the stream, so it does not depend on
                    // the stream, which is closed right after.
                    pBoxFoto.Image = bm;
                    // The background placeholder is removed only after a photo has decoded
                    // successfully.
                    pBoxFoto.BackgroundImage = null;
                    ms.Close();
                    ms.Dispose();
                }
                catch { }
            }

            txtKontaktAnrede.Text = Anrede;
            txtKontaktName.Text = Name;

            // The label is only written for dates after the placeholder; otherwise it keeps the
            // "Geburtstag:" text set by pnlPersDetail_Reset.
            if (Geburstag > Convert.ToDateTime("01.01.1900")) txtGeburtstag.Text = "Geburtstag: " + Geburstag.ToShortDateString();

            txtBemerkungen.Text = Bemerkung;

            // The comparison uses the short date strings, so a change made on the creation day by
            // the creating user does not fill the changed label; a different day or a different
            // user does.
            string ErstelltZeit = CreateDate.ToShortDateString();
            string GeaendertZeit = ChangeDate.ToShortDateString();
            lblErstellt.Text = "erstellt: " + ErstelltZeit + " von " + CreateFrom;
            if (ErstelltZeit != GeaendertZeit || CreateFrom != ChangeFrom) lblGeaendert.Text = "geändert: " + GeaendertZeit + " von " + ChangeFrom;

            pnlTab_pnlD_txtPLZ.Text = PLZ;
            pnlTab_pnlD_txtOrt.Text = Ort;
            pnlTab_pnlD_txtLand.Text = Land;
            pnlTab_pnlD_txtStrasse.Text = Strasse;
            pnlTab_pnlD_txtStrasseNr.Text = StrasseNr;
            pnlTab_pnlD_txtStrasseZusatz.Text = StrasseZusatz;
            pnlTab_pnlD_txtHomepage.Text = Homepage;
            // ",m1,m2," splits into two entries, and RemoveEmptyEntries drops the outer commas, so
            // the label reads "Mail (2):" and the first entry is selected. An empty string passes
            // the check but adds nothing and gives "Mail (0):".
            if (Mail != ",")
            {
                string[] Liste = Mail.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Liste.Length; i++)
                {
                    pnlTab_pnlD_cboMail.Items.Add(Liste[i].ToString());
                }
                pnlTab_pnlD_lblMail.Text = "Mail (" + pnlTab_pnlD_cboMail.Items.Count.ToString() + "):";
                if (pnlTab_pnlD_cboMail.Items.Count > 0) pnlTab_pnlD_cboMail.SelectedIndex = 0;
            }
            pnlTab_pnlD_txtPosition.Text = Position;
            // Business phone numbers are unpacked the same way, and the count goes into the phone
            // label.
            if (TelDienst != ",")
            {
                string[] Liste = TelDienst.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Liste.Length; i++)
                {
                    pnlTab_pnlD_cboTel.Items.Add(Liste[i].ToString());
                }
                pnlTab_pnlD_lblTel.Text = "Telefon (" + pnlTab_pnlD_cboTel.Items.Count.ToString() + "):";
                if (pnlTab_pnlD_cboTel.Items.Count > 0) pnlTab_pnlD_cboTel.SelectedIndex = 0;
            }
            // Mobile numbers follow the same pattern, with "," meaning no entries and the label
            // left as it was.
            if (TelMobil != ",")
            {
                string[] Liste = TelMobil.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Liste.Length; i++)
                {
                    pnlTab_pnlD_cboTelMobil.Items.Add(Liste[i].ToString());
                }

                pnlTab_pnlD_lblTelMobil.Text = "Telefon Mobil (" + pnlTab_pnlD_cboTelMobil.Items.Count.ToString() + "):";
                if (pnlTab_pnlD_cboTelMobil.Items.Count > 0) pnlTab_pnlD_cboTelMobil.SelectedIndex = 0;
            }
            pnlTab_pnlD_txtFax.Text = TelFax;
            pnlTab_pnlD_txtZusatz.Text = ZusatzD;

            pnlTab_pnlP_txtStrasse.Text = StrassePri;
            pnlTab_pnlP_txtStrasseNr.Text = StrasseNrPri;
            pnlTab_pnlP_txtStrasseZusatz.Text = StrasseZusatzPri;
            pnlTab_pnlP_txtPLZ.Text = PLZPri;
            pnlTab_pnlP_txtOrt.Text = OrtPri;
            pnlTab_pnlP_txtLand.Text = LandPri;
            pnlTab_pnlP_txtHomepage.Text = HomepagePri;
            // The private mail, phone and mobile lists below repeat the business-tab handling on
            // the pnlP controls.
            if (MailPri != ",")
            {
                string[] Liste = MailPri.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Liste.Length; i++)
                {
                    pnlTab_pnlP_cboMail.Items.Add(Liste[i].ToString());
                }
                pnlTab_pnlP_lblMail.Text = "Mail (" + pnlTab_pnlP_cboMail.Items.Count.ToString() + "):";
                if (pnlTab_pnlP_cboMail.Items.Count > 0) pnlTab_pnlP_cboMail.SelectedIndex = 0;
            }
            // Private phone numbers are split the same way; the first one found is preselected.
            if (TelPri != ",")
            {
                string[] Liste = TelPri.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Liste.Length; i++)
                {
                    pnlTab_pnlP_cboTel.Items.Add(Liste[i].ToString());
                }
                pnlTab_pnlP_lblTel.Text = "Telefon (" + pnlTab_pnlP_cboTel.Items.Count.ToString() + "):";
                if (pnlTab_pnlP_cboTel.Items.Count > 0) pnlTab_pnlP_cboTel.SelectedIndex = 0;
            }
            // Private mobile numbers: the combo gets one item per non-empty entry.
            if (TelMobilPri != ",")
            {
                string[] Liste = TelMobilPri.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < Liste.Length; i++)
                {
                    pnlTab_pnlP_cboTelMobil.Items.Add(Liste[i].ToString());
                }
                pnlTab_pnlP_lblTelMobil.Text = "Telefon Mobil (" + pnlTab_pnlP_cboTelMobil.Items.Count.ToString() + "):";
                if (pnlTab_pnlP_cboTelMobil.Items.Count > 0) pnlTab_pnlP_cboTelMobil.SelectedIndex = 0;
            }
            pnlTab_pnlP_txtFax.Text = TelFaxPri;
            pnlTab_pnlP_txtZusatz.Text = ZusatzPri;

            pnlTab_pnlD_txtFa.Text = Firma;
            pnlTab_pnlD_txtAbt.Text = Abteilung;

            // Gruppen holds tblGruppen3 ids wrapped in commas. ",4,9," is trimmed to "4,9" and
            // used in an In filter, so both "," and an empty value skip the lookup.
            if (Gruppen != "," && Gruppen != "")
            {
                Gruppen = Gruppen.Substring(1, Gruppen.Length - 1);
                Gruppen = Gruppen.Substring(0, Gruppen.Length - 1);

                DataRow[] drGruppe = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + Gruppen + ")", "", Basisform);

                if (drGruppe != null && drGruppe.Length != 0)
                {
                    for (int i = 0; i < drGruppe.Length; i++)
                    {
                        // From here Gruppen is reused as the display path of one group: Gruppe3
                        // first, then its parents are put in front, as in "Gruppe1 > Gruppe2 >
                        // Gruppe3".
                        Gruppen = drGruppe[i]["Gruppe3"].ToString();

                        DataRow[] drGrp2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Convert.ToInt32(drGruppe[i]["Gruppe2_id"]).ToString(), "", Basisform);
                        // If the parent in tblGruppen2 or tblGruppen1 is missing, the path simply
                        // stops at the last level found.
                        if (drGrp2 != null && drGrp2.Length != 0)
                        {
                            Gruppen = drGrp2[0]["Gruppe2"].ToString() + " > " + Gruppen;

                            DataRow[] drGrp1 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(drGrp2[0]["Gruppe1_id"]).ToString(), "", Basisform);
                            if (drGrp1 != null && drGrp1.Length != 0)
                            {
                                Gruppen = drGrp1[0]["Gruppe1"].ToString() + " > " + Gruppen;
                            }
                        }
                        // Each grid row holds the tblGruppen3 id and the path text.
                        dgvGruppen.Rows.Add(new object[] { Convert.ToInt32(drGruppe[i]["tblGruppen3_id"]), Gruppen });
                    }
                    dgvGruppen.ClearSelection();
                    // The group label is only updated when rows were found; otherwise it keeps the
                    // text from pnlPersDetail_Reset.
                    lblGruppen.Text = "Gruppen: (" + dgvGruppen.RowCount + ")";
                }
            }


            // The entries split on "|" are read in pairs. "a|b|c|d" gives rows a (Tag true,
            // underlined), b (Tag false, with a divider), c (true) and d (false). Empty entries
            // are dropped before the pairing, so "a||b" still pairs a with b.
            if (Historie != "")
            {
                bool first = true;
                string[] Liste = Historie.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                foreach (string List in Liste)
                {
                    if (first)
                    {
                        // Only the first row of a pair gets the edit and delete images, and only
                        // when the contact is not locked; locked rows get the text cell only.
                        if (!Locked)
                            dgvHistorie.Rows.Add(new object[] { List, Properties.Resources.Edit_11, Properties.Resources.DeleteBlue_11 });
                        else dgvHistorie.Rows.Add(new object[] { List });
                            // The underline font is built from the grid's default cell font and
                            // set on the first cell of that row.
                            Font fontUnderline = new Font(dgvHistorie.DefaultCellStyle.Font, FontStyle.Underline);
                        dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].Style.Font = fontUnderline;
                        // The Tag tells the first row of a pair (true) from the second (false) for
                        // code that reads the grid rows later.
                        dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Tag = true;
                        first = false;
                    }
                    else
                    {
                        dgvHistorie.Rows.Add(new object[] { List });
                        dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Tag = false;
                        dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].DividerHeight = 1;
                        first = true;
                    }  
                }
            }

            // Linked documents are only looked up for database loads; list loads take them from
            // the DokuListe parameter instead.
            if (lstKontakt == null) //über Datenbank ... derzeit trifft das immer zu
            {
                //Doks        
                if (LinksP != ",")
                {
                    // ",3,8," is trimmed to "3,8" and used as an In list of tblLinksP ids.
                    LinksP = LinksP.Substring(1, LinksP.Length - 1);
                    LinksP = LinksP.Substring(0, LinksP.Length - 1);

                    DataRow[] drBrf = clsDataSet.Suchen2("tblLinksP", "tblLinksP_id In (" + LinksP + ")", "", Basisform, false);

                    if (drBrf != null && drBrf.Length != 0)
                    {
                        string sName = "";
                        for (int i = 0; i < drBrf.Length; i++)
                        {
                            // IconFind gets the link name and the stored Icon value and returns
                            // the image for the row.
                            Bitmap iIcon = Basisform.IconFind(drBrf[i]["LinkName"].ToString(), drBrf[i]["Icon"].ToString());
                            sName = drBrf[i]["LinkName"].ToString();
                            // A document row holds the tblLinksP id, the image and the link name.
                            dgvDokus.Rows.Add(new object[] { ToInt32(drBrf[i]["tblLinksP_id"]), iIcon, sName });
                        }
                    }
                }
            }
            else //Dokumentenliste kommt direkt mit der Liste (derzeit nicht genutzt)
            {
                // DokuListe is expected to be an ArrayList of Hashtables with DateiPfad, DateiName
                // and ACL keys; the casts throw if another type is passed.
                foreach (MyOleDBParameter lstTmp in lstKontakt)
                {
                    //DokuListe
                    if (lstTmp.Spalte == "DokuListe")
                    {
                        ArrayList dokuListe = (ArrayList)lstTmp.Wert;
                        if (dokuListe.Count > 0)
                        {
                            for (int i = 0; i < dokuListe.Count; i++)
                            {
                                Hashtable ht = (Hashtable)dokuListe[i];
                                string DateiPfad = ht["DateiPfad"].ToString();
                                string DateiName = ht["DateiName"].ToString();
                                string ACL = ht["ACL"].ToString();

                                //Datei exisitiert?
                                FileInfo fi = new FileInfo(DateiPfad);
                                // An existing file gets its icon from the path, scaled through
                                // ImageSkalieren. A missing file only shows an error message and
                                // adds no row, so the loop goes on with the next entry.
                                if (fi.Exists)
                                {
                                    Icon ico = clsIconLoader.GetIcon(DateiPfad, true);
                                    Bitmap bm = clsIconLoader.IconToAlphaBitmap(ico);
                                    bm = clsGrafik.ImageSkalieren(bm, 0, 14, 0, null, Basisform);
                                    // File rows use -1 as their id, and their Tag holds a
                                    // MyComboItem with the path and -1, which sets them apart from
                                    // database rows that have a real tblLinksP id.
                                    dgvDokus.Rows.Add(new object[] { -1, bm, DateiName, DateiPfad, ACL });
                                    MyComboItem item = new MyComboItem(DateiPfad, -1);
                                    dgvDokus.Rows[dgvDokus.RowCount - 1].Tag = item;
                                }
                                else
                                {
                                    Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datei nicht gefunden!", "Die Datei:\r\n" + fi.FullName + "\r\nwurde nicht mehr gefunden!");
                                }
                            }
                        }
                    }
                }
            }

            // Sorts by column 2, the name column, and only when there are at least two rows.
            if (dgvDokus.RowCount > 1) dgvDokus.Sort(dgvDokus.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

            // Unlike the group and topic labels, the document count is written on every load,
            // including a count of 0.
            lblDokus.Text = "Dokumente: (" + dgvDokus.RowCount + ")";

            if (lstKontakt == null) //über Datenbank ... derzeit trifft das immer zu
            {
                //Themen
                DataRow[] drBrf = null;
                // A topic is found when the contact id appears in the comma-delimited Namen column
                // of a released (Freigabe) tblLoesungen row. The pattern '%,5,%' only matches when
                // that id has commas on both sides.
                if (!tblNamenNeu)
                {
                    drBrf = clsDataSet.Suchen2("tblLoesungen", "Namen like '%," + ID.ToString() + ",%' AND Freigabe = true", "Stichwort ASC", Basisform, false);
                }
                else
                {  //eigentlich nicht mehr notwendig
                    drBrf = clsDataSet.Suchen2("tblLoesungen", "Namen like '%," + OrigID.ToString() + ",%' AND Freigabe = true", "Stichwort ASC", Basisform, false);
                }

                // Like the other lookups, drBrf is checked for null here.
                if (drBrf != null && drBrf.Length != 0)
                {
                    for (int i = 0; i < drBrf.Length; i++)
                    {
                        // Each topic row holds its tblLoesungen id and Stichwort, already sorted
                        // by the query.
                        dgvThemen.Rows.Add(new object[] { Convert.ToInt32(drBrf[i]["tblLoesungen_id"]), drBrf[i]["Stichwort"].ToString() });
                    }
                    dgvThemen.ClearSelection();
                    // Like the groups, the topic label only changes when at least one topic was
                    // found.
                    lblThemen.Text = "Themen: (" + dgvThemen.RowCount + ")";
                }
            }

            // SpeichernSoll ends false after a successful load, just as on both failure paths.
            SpeichernSoll = false;

            // lstParKontakt is null after a database load, and KontaktID keeps the loaded id for
            // the other members of this class.
            lstParKontakt = lstKontakt;
            KontaktID = ID;

            Kontaktladen = false;

            return true;
        }

        /// <summary>
        /// Removes each sub panel from the main form's pnlBase, drops this panel's array from
        /// Tabcontainer.SubPanelArrays and calls SubFormClose. Only then does it remove this
        /// control from Tabcontainer; none of the controls are disposed here.
        /// </summary>
        internal void pnlPersDetail_Schliessen()
        {
            foreach (UserControl SubUserControl in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(SubUserControl);    
            }

            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
            Basisform.SubFormClose();
            
            Tabcontainer.Controls.Remove(this);
        }

        /// <summary>
        /// Puts the texts, grids and combos back to their empty state before another load. It does
        /// not change the lock images, the history buttons, pBox_Secure, sAccessList or
        /// Kontaktladen.
        /// </summary>
        internal void pnlPersDetail_Reset()
        {
            //Labels & Anrede
            txtKontaktAnrede.Text = "";
            txtKontaktName.Text = "";
            txtGeburtstag.Text = "Geburtstag:";

            //Foto
            pBoxFoto.Image = null;
            // Brings back the placeholder background that a successful photo load removes.
            pBoxFoto.BackgroundImage = Properties.Resources.pBoxFoto;

            //LinksP & AHistorie & letzte Kontakte & Gruppen
            txtBemerkungen.Clear();
            dgvHistorie.Rows.Clear();
            dgvDokus.Rows.Clear();
            // The count labels get a starting text here that KontaktSuche replaces once rows are
            // found.
            lblDokus.Text = "Dokumente (0):";
            dgvThemen.Rows.Clear();
            lblThemen.Text = "Themen (0):";
            dgvGruppen.Rows.Clear();
            lblGruppen.Text = "Gruppen (0):";

            //Create & Change
            lblErstellt.Text = "erstellt:";
            lblGeaendert.Text = "geändert:";

            //Dienst
            pnlTab_pnlD_txtFa.Clear();
            pnlTab_pnlD_txtPLZ.Clear();
            pnlTab_pnlD_txtOrt.Clear();
            pnlTab_pnlD_txtLand.Clear();
            pnlTab_pnlD_txtStrasse.Clear();
            pnlTab_pnlD_txtStrasseNr.Clear();
            pnlTab_pnlD_txtStrasseZusatz.Clear();
            pnlTab_pnlD_txtHomepage.Clear();
            // Each combo's items, text and count label are cleared together, so the three stay in
            // step.
            pnlTab_pnlD_cboMail.Items.Clear();
            pnlTab_pnlD_cboMail.Text = "";
            pnlTab_pnlD_lblMail.Text = "Mail (0):";
            pnlTab_pnlD_txtAbt.Clear();
            pnlTab_pnlD_txtPosition.Clear();
            pnlTab_pnlD_cboTel.Items.Clear();
            pnlTab_pnlD_cboTel.Text = "";
            pnlTab_pnlD_lblTel.Text = "Telefon (0):";
            pnlTab_pnlD_cboTelMobil.Items.Clear();
            pnlTab_pnlD_cboTelMobil.Text = "";
            pnlTab_pnlD_lblTelMobil.Text = "Telefon Mobil (0):";
            pnlTab_pnlD_txtFax.Clear();
            pnlTab_pnlD_txtZusatz.Clear();

            //Privat
            pnlTab_pnlP_txtStrasse.Clear();
            pnlTab_pnlP_txtStrasseNr.Clear();
            pnlTab_pnlP_txtStrasseZusatz.Clear();
            pnlTab_pnlP_txtPLZ.Clear();
            pnlTab_pnlP_txtOrt.Clear();
            pnlTab_pnlP_txtLand.Clear();
            pnlTab_pnlP_txtHomepage.Clear();
            pnlTab_pnlP_cboMail.Items.Clear();
            pnlTab_pnlP_cboMail.Text = "";
            pnlTab_pnlP_lblMail.Text = "Mail (0):";
            pnlTab_pnlP_cboTel.Items.Clear();
            pnlTab_pnlP_cboTel.Text = "";
            pnlTab_pnlP_lblTel.Text = "Telefon (0):";
            pnlTab_pnlP_cboTelMobil.Items.Clear();
            pnlTab_pnlP_cboTelMobil.Text = "";
            pnlTab_pnlP_lblTelMobil.Text = "Telefon Mobil (0):";
            pnlTab_pnlP_txtFax.Clear();
            pnlTab_pnlP_txtZusatz.Clear();

            // Clears the pending-save state and hides the changed-history indicator, the same as
            // the failure paths of KontaktSuche do.
            SpeichernSoll = false;
            pBoxHistoryChanged.Visible = false;
        }

        /// <summary>
        /// The label's Tag holds whether this tab is active, and Tabreiter draws it in the matching
        /// state. Convert.ToBoolean turns a null Tag into false, so a tab without a Tag is drawn as
        /// inactive.
        /// </summary>
        private void lblTabreiterD_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterD.Tag))
            {
                clsGrafik.Tabreiter(pnlTab_lblTabreiterD, Color.Gray, true, e);
            }
            else
            {
                clsGrafik.Tabreiter(pnlTab_lblTabreiterD, Color.Gray, false, e);
            }
        }

        /// <summary>
        /// Draws the private-tab header in the same way, from the bool in its Tag.
        /// </summary>
        private void lblTabreiterP_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterP.Tag))
            {
                clsGrafik.Tabreiter(pnlTab_lblTabreiterP, Color.Gray, true, e);
            }
            else
            {
                clsGrafik.Tabreiter(pnlTab_lblTabreiterP, Color.Gray, false, e);
            }
        }

        /// <summary>
        /// Draws the header of the general tab in the second tab strip.
        /// </summary>
        private void pnlTab2_lblTabreiterAllg_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab2_lblTabreiterAllg.Tag))
            {
                clsGrafik.Tabreiter(pnlTab2_lblTabreiterAllg, Color.Gray, true, e);
            }
            else
            {
                clsGrafik.Tabreiter(pnlTab2_lblTabreiterAllg, Color.Gray, false, e);
            }
        }

        /// <summary>
        /// Draws the list-tab header; its Tag is set false by the general tab's click handler.
        /// </summary>
        private void pnlTab2_lblTabreiterLst_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab2_lblTabreiterLst.Tag))
            {
                clsGrafik.Tabreiter(pnlTab2_lblTabreiterLst, Color.Gray, true, e);
            }
            else
            {
                clsGrafik.Tabreiter(pnlTab2_lblTabreiterLst, Color.Gray, false, e);
            }
        }

        /// <summary>
        /// Marks the general tab as the only active header of the second strip and invalidates all
        /// three headers so their Paint handlers redraw them. It then shows pnlAllg and hides the
        /// history and list panels.
        /// </summary>
        private void pnlTab2_lblTabreiterAllg_Click(object sender, EventArgs e)
        {
            pnlTab2_lblTabreiterHst.Tag = false;
            pnlTab2_lblTabreiterAllg.Tag = true;
            pnlTab2_lblTabreiterLst.Tag = false;
            pnlTab2_lblTabreiterHst.Invalidate();
            pnlTab2_lblTabreiterAllg.Invalidate();
            pnlTab2_lblTabreiterLst.Invalidate();
            pnlTab2_pnlHst.Visible = false;
            pnlTab2_pnlLst.Visible = false;
            pnlTab2_pnlAllg.Visible = true;
        }
    }
}
