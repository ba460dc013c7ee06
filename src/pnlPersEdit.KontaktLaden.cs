/*
 * Fills the person-edit panel with one contact, empties it again, and lets a caller detect whether
 * someone else changed the stored record in the meantime. KontaktSuche reads its values either
 * from a tblNamen or tblNamenNeu row or from a list of column/value parameters, copies them into
 * the business, private, group, history and document controls, and records the row's ChangeDate in
 * LastSafeAltP. Aktuell_Pers later reads the current ChangeDate again and compares it with
 * LastSafeAltP, asking before a newer change is overwritten. pnlPersEdit_Reset clears the same
 * controls, offers to delete groups marked "neu" and reloads groups for GruppenID. KontaktSuche
 * and the reset both finish with SpeichernSoll set to false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;


using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

using System.ComponentModel;


using Microsoft.Win32;

using System.Net.NetworkInformation;





namespace Cyvolor
{
    public partial class pnlPersEdit : System.Windows.Forms.UserControl
    {
        #region # Sub Funktionen
        //! Alle Änderungen an Person anzeigen
        private bool Aktuell_Pers(string Tabelle, string PrimKey, int ID)
        {

            // Returns true when the record may be written: either its stored ChangeDate is not
            // newer than LastSafeAltP, or the user agrees to overwrite. It returns false when the
            // user declines or the row no longer exists. Example: KontaktSuche loaded the contact
            // when ChangeDate was 10:00, so LastSafeAltP is 10:00; another user then saves at
            // 10:05, the query returns 10:05, 10:05 > 10:00, and the Yes/No prompt appears.
            DateTime time;
            // Sentinel start value; it is replaced only when a row is found, so it never takes
            // part in the comparison below.
            time = Convert.ToDateTime("01.01.1900 00:00:00");
            List<MyOleDBParameter> lstWhere = new List<MyOleDBParameter>();
            lstWhere.Add(new MyOleDBParameter(PrimKey, ID));
            DataTable tblSatz;
            // PrimKey is placed into the SQL text as a column name, while ID travels as the
            // positional OleDb parameter bound to the "?". Tabelle and PrimKey must therefore name
            // an existing table and column. Only the two audit columns are fetched because nothing
            // else is compared.
            tblSatz = clsSQL.DS_Suchen(Tabelle, "ChangeDate, ChangeFrom", PrimKey + " = ?", lstWhere, null, Basisform, false);
            if (tblSatz.Rows.Count > 0)
            {
                // Only the first row is used; the key is expected to match at most one record.
                time = Convert.ToDateTime(tblSatz.Rows[0]["ChangeDate"]);
                // A strictly greater date means a save happened after this panel loaded the data.
                // An equal date counts as unchanged, so the panel's own last save does not trigger
                // the prompt.
                if (time > this.LastSafeAltP)
                {
                    // The message names the time and the ChangeFrom user of the foreign change.
                    // Answering No returns false so the caller can stop its save; answering Yes
                    // only repaints the control and falls through to return true.
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - geänderten Datensatz überschreiben?", "Der Datensatz wurde am " + time.ToString() + " Uhr von " + tblSatz.Rows[0]["ChangeFrom"].ToString() + " geändert! Mit \"Ja\" wird die Änderung von Ihnen überschrieben. Mit \"Nein\" kehren Sie zur Eingabe zurück und können über \"Reset\" den aktuellen Datensatz laden.") == cyvolorResult.No) {
                        return false;
                    } else
                        this.Refresh();
                }
            }
            else
            {
                // No row means the record was removed since loading, so the caller gets false and
                // nothing may be written.
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der zu ändernde Datensatz wurde nicht gefunden!");
                return false;
            }
            return true;
        }
        #endregion

        //! Kontakt mit automatisch gesuchter NamenID anzeigen
        internal bool KontaktSuche(List<MyOleDBParameter> lstKontakt, int Kontakt_ID, bool RevisionChange, bool Adminsuche)
        {
            // Kept on the control so later code can tell how this load was started. The method
            // returns false only when a database lookup finds no row; every other path fills the
            // controls and returns true. Controls are only added to, not cleared, so
            // pnlPersEdit_Reset is expected to run before a second load into the same panel.
            this.AdminsucheOnLoad = Adminsuche;

            // Every field starts as an empty string and both dates as the sentinel default. Values
            // missing from the parameter list therefore show as empty controls, and the birthday
            // stays hidden (see the check further down).
            string Pers_anrede = "";
            string Pers_titel = "";
            string Pers_name = "";
            string Pers_vorname = "";
            string Pers_foto = "";
            DateTime Pers_geb = Convert.ToDateTime("01.01.1900");
            string Pers_Bemerkung = "";
            string Pers_Gruppe = "";
            string Pers_DokuID = "";
            string Pers_Historie = "";
            DateTime Pers_createdate = Convert.ToDateTime("01.01.1900");
            string Pers_createfrom = "";
            DateTime Pers_changedate = Convert.ToDateTime("01.01.1900");
            string Pers_changefrom = "";
            string Pers_plz = "";
            string Pers_Ort = "";
            string Pers_Land = "";
            string Pers_Strasse = "";
            string Pers_StrasseNr = "";
            string Pers_Raum = "";
            string Pers_Homepage = "";
            string Pers_Mail = "";
            string Pers_Position = "";
            string Pers_tel1 = "";
            string Pers_mobil1 = "";
            string Pers_fax1 = "";
            string Pers_zusatz1 = "";
            string Pers_StrassePrivat = "";
            string Pers_StrasseNrPrivat = "";
            string Pers_ZusatzStrassePrivat = "";
            string Pers_PLZprivat = "";
            string Pers_OrtPrivat = "";
            string Pers_LandPrivat = "";
            string Pers_HomepagePrivat = "";
            string Pers_Mail2 = "";
            string Pers_tel2 = "";
            string Pers_MobilPrivat = "";
            string Pers_fax2 = "";
            string Pers_zusatz2 = "";
            string Pers_Firma = "";
            string Pers_Abteilung = "";
            string Pers_AccessList = "";
            DataTable KontaktImportDaten = null;

            // With no parameter list the contact comes from the database by Kontakt_ID: from
            // tblNamen for the live record, or from tblNamenNeu when RevisionChange is set. A
            // non-null list supplies a new, not yet stored contact instead, and Kontakt_ID is then
            // only stored at the end.
            if (lstKontakt == null) {

                    if (!RevisionChange) {   /* Direkt aus Datenbank ohne Revision */
                        List<MyOleDBParameter> lstWhere = new List<MyOleDBParameter>();
                        lstWhere.Add(new MyOleDBParameter("tblNamen_id", Kontakt_ID));
                        KontaktImportDaten = clsSQL.DS_Suchen("tblNamen", "*", "tblNamen_id = ?", lstWhere,null, Basisform,true);
                    } else {   /* Revisionsdatensatz */
                        List<MyOleDBParameter> lstWhere = new List<MyOleDBParameter>();
                        lstWhere.Add(new MyOleDBParameter("tblNamenNeu_id", Kontakt_ID));
                        KontaktImportDaten = clsSQL.DS_Suchen("tblNamenNeu", "*", "tblNamenNeu_id = ?", lstWhere, null, Basisform, true);
                    }
                    // When nothing is found, SpeichernSoll is cleared, a warning is shown and
                    // false is returned before any control is touched.
                    if ((KontaktImportDaten.Rows.Count == 0)) {
                        SpeichernSoll = false;
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Kontakt wurde nicht gefunden!");
                        return false;
                    } else if (RevisionChange) {   /*Revisionsdatensätze werden nicht in NagviBox aufgenommen */
                        Convert.ToInt32(KontaktImportDaten.Rows[0]["tblNamen_id"]);
                    }
                // The short display name is built by Basisform from the same ID and revision flag,
                // so it matches the table that was just read.
                Kontaktname = Basisform.KontaktAnzeigeKurz(Kontakt_ID, RevisionChange,false);
                // This ChangeDate becomes the baseline that Aktuell_Pers compares against before a
                // save. The parameter-list branch does not set it, so LastSafeAltP keeps whatever
                // value it had before.
                this.LastSafeAltP = Convert.ToDateTime(KontaktImportDaten.Rows[0]["ChangeDate"]);

                // Each text column is read with ToString, which turns a DBNull value into an empty
                // string. The date columns go through Convert.ToDateTime instead.
                Pers_anrede = KontaktImportDaten.Rows[0]["Anrede"].ToString();
                Pers_titel = KontaktImportDaten.Rows[0]["Titel"].ToString();
                Pers_name = KontaktImportDaten.Rows[0]["Name"].ToString();
                Pers_vorname = KontaktImportDaten.Rows[0]["Vorname"].ToString();
                Pers_foto = KontaktImportDaten.Rows[0]["Foto"].ToString();
                Pers_geb = Convert.ToDateTime(KontaktImportDaten.Rows[0]["Geburtstag"]);
                Pers_Gruppe = KontaktImportDaten.Rows[0]["Gruppen"].ToString();
                Pers_Bemerkung = KontaktImportDaten.Rows[0]["Bemerkung"].ToString();
                Pers_DokuID = KontaktImportDaten.Rows[0]["LinksP"].ToString();
                // The history text is trimmed so that surrounding whitespace is not split into
                // extra entries later.
                Pers_Historie = KontaktImportDaten.Rows[0]["Historie"].ToString().Trim();

                Pers_createdate = Convert.ToDateTime(KontaktImportDaten.Rows[0]["CreateDate"]);
                Pers_createfrom = KontaktImportDaten.Rows[0]["CreateFrom"].ToString();
                Pers_changedate = Convert.ToDateTime(KontaktImportDaten.Rows[0]["ChangeDate"]);
                Pers_changefrom = KontaktImportDaten.Rows[0]["ChangeFrom"].ToString();

                Pers_plz = KontaktImportDaten.Rows[0]["PLZ"].ToString();
                Pers_Ort = KontaktImportDaten.Rows[0]["Ort"].ToString();
                Pers_Land = KontaktImportDaten.Rows[0]["Land"].ToString();
                Pers_Strasse = KontaktImportDaten.Rows[0]["Strasse"].ToString();
                Pers_StrasseNr = KontaktImportDaten.Rows[0]["StrasseNr"].ToString();
                Pers_Raum = KontaktImportDaten.Rows[0]["Raum"].ToString();
                Pers_Homepage = KontaktImportDaten.Rows[0]["Homepage"].ToString();
                Pers_Mail = KontaktImportDaten.Rows[0]["Mail"].ToString();
                Pers_Position = KontaktImportDaten.Rows[0]["FaPosition"].ToString();
                Pers_tel1 = KontaktImportDaten.Rows[0]["Telefon1"].ToString();
                Pers_mobil1 = KontaktImportDaten.Rows[0]["Mobil"].ToString();
                Pers_fax1 = KontaktImportDaten.Rows[0]["Fax"].ToString();
                Pers_zusatz1 = KontaktImportDaten.Rows[0]["Zusatz1"].ToString();
                Pers_StrassePrivat = KontaktImportDaten.Rows[0]["StrassePrivat"].ToString();
                Pers_StrasseNrPrivat = KontaktImportDaten.Rows[0]["StrasseNrPrivat"].ToString();
                Pers_ZusatzStrassePrivat = KontaktImportDaten.Rows[0]["ZusatzStrassePrivat"].ToString();
                Pers_PLZprivat = KontaktImportDaten.Rows[0]["PLZprivat"].ToString();
                Pers_OrtPrivat = KontaktImportDaten.Rows[0]["OrtPrivat"].ToString();
                Pers_LandPrivat = KontaktImportDaten.Rows[0]["LandPrivat"].ToString();
                Pers_HomepagePrivat = KontaktImportDaten.Rows[0]["HomepagePrivat"].ToString();
                Pers_Mail2 = KontaktImportDaten.Rows[0]["Mail2"].ToString();
                Pers_tel2 = KontaktImportDaten.Rows[0]["Telefon2"].ToString();
                Pers_MobilPrivat = KontaktImportDaten.Rows[0]["MobilPrivat"].ToString();
                Pers_fax2 = KontaktImportDaten.Rows[0]["Fax2"].ToString();
                Pers_zusatz2 = KontaktImportDaten.Rows[0]["Zusatz2"].ToString();
                Pers_Firma = KontaktImportDaten.Rows[0]["Firma"].ToString();
                Pers_Abteilung = KontaktImportDaten.Rows[0]["Abteilung"].ToString();
                Pers_AccessList = KontaktImportDaten.Rows[0]["AccessList"].ToString();
            } else { //! neuer Datensatz aus Hashtable
                // For a new contact the display name is built from the parameter list itself,
                // because there is no ID to look up.
                Kontaktname = Basisform.KontaktAnzeigeKurzHT(lstKontakt);

                // Each parameter is matched by its column name. Unknown names are ignored, and
                // when a name occurs twice the later value wins. The same names as the database
                // columns are used, so both sources fill the same locals.
                foreach (MyOleDBParameter parKontakt in lstKontakt) {
                    switch (parKontakt.Spalte) {
                        case "Anrede":
                            Pers_anrede = parKontakt.Wert.ToString();
                            break;
                        case "Titel":
                            Pers_titel = parKontakt.Wert.ToString();
                            break;
                        case "Name":
                            Pers_name = parKontakt.Wert.ToString();
                            break;
                        case "Vorname":
                            Pers_vorname = parKontakt.Wert.ToString();
                            break;
                        case "Foto":
                            Pers_foto = parKontakt.Wert.ToString();
                            break;
                        case "Geburtstag":
                            Pers_geb = Convert.ToDateTime(parKontakt.Wert);
                            break;
                        case "Gruppen":
                            Pers_Gruppe = parKontakt.Wert.ToString();
                            break;
                        case "Bemerkung":
                            Pers_Bemerkung = parKontakt.Wert.ToString();
                            break;
                        case "LinksP":
                            Pers_DokuID = parKontakt.Wert.ToString();
                            break;
                        case "Historie":
                            Pers_Historie = parKontakt.Wert.ToString();
                            break;
                        case "CreateDate":
                            Pers_createdate = Convert.ToDateTime(parKontakt.Wert);
                            break;
                        case "CreateFrom":
                            Pers_createfrom = parKontakt.Wert.ToString();
                            break;
                        case "ChangeDate":
                            Pers_changedate = Convert.ToDateTime(parKontakt.Wert);
                            break;
                        case "ChangeFrom":
                            Pers_changefrom = parKontakt.Wert.ToString();
                            break;
                        case "PLZ":
                            Pers_plz = parKontakt.Wert.ToString();
                            break;
                        case "Ort":
                            Pers_Ort = parKontakt.Wert.ToString();
                            break;
                        case "Land":
                            Pers_Land = parKontakt.Wert.ToString();
                            break;
                        case "Strasse":
                            Pers_Strasse = parKontakt.Wert.ToString();
                            break;
                        case "StrasseNr":
                            Pers_StrasseNr = parKontakt.Wert.ToString();
                            break;
                        case "Raum":
                            Pers_Raum = parKontakt.Wert.ToString();
                            break;
                        case "Homepage":
                            Pers_Homepage = parKontakt.Wert.ToString();
                            break;
                        case "Mail":
                            Pers_Mail = parKontakt.Wert.ToString();
                            break;
                        case "FaPosition":
                            Pers_Position = parKontakt.Wert.ToString();
                            break;
                        case "Telefon1":
                            Pers_tel1 = parKontakt.Wert.ToString();
                            break;
                        case "Mobil":
                            Pers_mobil1 = parKontakt.Wert.ToString();
                            break;
                        case "Fax":
                            Pers_fax1 = parKontakt.Wert.ToString();
                            break;
                        case "Zusatz1":
                            Pers_zusatz1 = parKontakt.Wert.ToString();
                            break;
                        case "StrassePrivat":
                            Pers_StrassePrivat = parKontakt.Wert.ToString();
                            break;
                        case "StrasseNrPrivat":
                            Pers_StrasseNrPrivat = parKontakt.Wert.ToString();
                            break;
                        case "ZusatzStrassePrivat":
                            Pers_ZusatzStrassePrivat = parKontakt.Wert.ToString();
                            break;
                        case "PLZprivat":
                            Pers_PLZprivat = parKontakt.Wert.ToString();
                            break;
                        case "OrtPrivat":
                            Pers_OrtPrivat = parKontakt.Wert.ToString();
                            break;
                        case "LandPrivat":
                            Pers_LandPrivat = parKontakt.Wert.ToString();
                            break;
                        case "HomepagePrivat":
                            Pers_HomepagePrivat = parKontakt.Wert.ToString();
                            break;
                        case "Mail2":
                            Pers_Mail2 = parKontakt.Wert.ToString();
                            break;
                        case "Telefon2":
                            Pers_tel2 = parKontakt.Wert.ToString();
                            break;
                        case "MobilPrivat":
                            Pers_MobilPrivat = parKontakt.Wert.ToString();
                            break;
                        case "Fax2":
                            Pers_fax2 = parKontakt.Wert.ToString();
                            break;
                        case "Zusatz2":
                            Pers_zusatz2 = parKontakt.Wert.ToString();
                            break;
                        case "Firma":
                            Pers_Firma = parKontakt.Wert.ToString();
                            break;
                        case "Abteilung":
                            Pers_Abteilung = parKontakt.Wert.ToString();
                            break;
                        case "AccessList":
                            Pers_AccessList = parKontakt.Wert.ToString();
                            break;
                    }
                }
            }

            this.cboAnrede.Text = Pers_anrede;
            this.txtTitel.Text = Pers_titel;
            this.txtName.Text = Pers_name;
            this.txtVorname.Text = Pers_vorname;
            // The photo is held as Base64 text; an empty string leaves the placeholder picture in
            // place.
            if (Pers_foto != "") {
                try {
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(Pers_foto));
                    Bitmap img;
                    // A Bitmap created from a stream needs that stream for its whole lifetime
                    // under GDI+, so a second Bitmap is copied from it and the stream-based one is
                    // disposed at the end of the using block.
                    using (Bitmap imgStream = new Bitmap((System.IO.Stream)ms)) {
                        img = new Bitmap(imgStream);
                    }
                    // The picture box is resized to the image's own pixel size, and the
                    // placeholder background is removed. FotoOriginal and FotoCurrent both point
                    // to this same Bitmap object.
                    pBoxFoto.Image = (Bitmap)img;
                    pBoxFoto.BackgroundImage = null;
                    pBoxFoto.Size = img.Size;
                    this.FotoOriginal = img;
                    this.FotoCurrent = img;


                    // The image is a copy that does not depend on the stream, so the stream
                    // is closed here after the image is assigned.
                    ms.Close();
                    ms.Dispose();
                    // The box is centred inside pnlFoto when it is smaller in either direction.
                    // Example: panel 200×150 and photo 100×80 give Left = 100 − 50 − 1 = 49 and
                    // Top = 75 − 40 − 1 = 34. Both offsets are computed even if only one side is
                    // smaller, so a photo 300 wide in that panel gets Left = 100 − 150 − 1 = −51.
                    if (pBoxFoto.Width < this.pnlFoto.Width || pBoxFoto.Height < this.pnlFoto.Height) {
                        pBoxFoto.Left = (this.pnlFoto.Width / 2) - (pBoxFoto.Width / 2) - 1;
                        pBoxFoto.Top = (this.pnlFoto.Height / 2) - (pBoxFoto.Height / 2) - 1;
                    }

                } catch {
                }
            }
            // The sentinel default, or any earlier date, means no birthday, so the masked box
            // stays empty. Any later date is shown in the short date format of the current
            // culture.
            if (Pers_geb > Convert.ToDateTime("01.01.1900")) {
                this.mtxtGeburtstag.Text = Pers_geb.ToShortDateString();
            }
            this.txtBemerkungen.Text = Pers_Bemerkung;
            //##########  Dienstlich  ########## */
            this.pnlTab_pnlD_cboPLZ.Text = Pers_plz;
            // The business address columns map one-to-one to the "D" tab controls. The Raum column
            // is shown in the street supplement box.
            this.pnlTab_pnlD_cboOrt.Text = Pers_Ort;
            this.pnlTab_pnlD_txtLand.Text = Pers_Land;
            this.pnlTab_pnlD_cboStrasse.Text = Pers_Strasse;
            this.pnlTab_pnlD_txtStrasseNr.Text = Pers_StrasseNr;
            this.pnlTab_pnlD_txtStrasseZusatz.Text = Pers_Raum;
            this.pnlTab_pnlD_cboHomepage.Text = Pers_Homepage;
            if (Pers_Mail != ",") { //Mail ist vorhanden
                string[] sAr = Pers_Mail.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sAr.Length; i++) {
                    this.dgvMailD.Rows.Add(new object[] { sAr[i].ToString() });
                }
                // Under Mono, Rows.Add(values) already starts editing row 0 (EditOnEnter) before the value
                // is set; ending that edit would store the empty editor text, so it is cancelled here.
                this.dgvMailD.CancelEdit();
                // The label count is taken from the grid after all rows have been added, so it
                // reflects what the grid holds rather than the split array.
                this.pnlTab_pnlD_lblMail.Text = "Mail (" + this.dgvMailD.Rows.Count.ToString() + "):";
                // Setting FirstDisplayedScrollingRowIndex on an empty grid would fail, which is
                // why it is guarded by the row count; scrolling to row 0 shows the list from the
                // top.
                if (this.dgvMailD.Rows.Count > 0)
                    this.dgvMailD.FirstDisplayedScrollingRowIndex = 0;
            }

            this.pnlTab_pnlD_txtPosition.Text = Pers_Position;
            // Business phone numbers follow the same comma-list format and edit-cancel handling as
            // the mail grid above.
            if (Pers_tel1 != ",") {
                string[] sAr = Pers_tel1.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sAr.Length; i++)
                    this.dgvTelD.Rows.Add(new object[] { sAr[i].ToString() });
                this.dgvTelD.CancelEdit();
                this.pnlTab_pnlD_lblTel.Text = "Telefon (" + this.dgvTelD.Rows.Count.ToString() + "):";
                if (this.dgvTelD.Rows.Count > 0)
                    this.dgvTelD.FirstDisplayedScrollingRowIndex = 0;
            }
            // Mobile numbers use the same comma-list format, filling dgvTelDM and its label.
            if (Pers_mobil1 != ",") {
                string[] sAr = Pers_mobil1.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sAr.Length; i++)
                    this.dgvTelDM.Rows.Add(new object[] { sAr[i].ToString() });
                this.dgvTelDM.CancelEdit();
                this.pnlTab_pnlD_lblTelMobil.Text = "Mobil (" + this.dgvTelDM.Rows.Count.ToString() + "):";
                if (this.dgvTelDM.Rows.Count > 0)
                    this.dgvTelDM.FirstDisplayedScrollingRowIndex = 0;
            }

            // Fax and the extra field are plain text boxes, so their values are copied without
            // splitting.
            this.pnlTab_pnlD_txtFax.Text = Pers_fax1;
            this.pnlTab_pnlD_txtZusatz.Text = Pers_zusatz1;

            //##########  Privat  ########## */
            this.pnlTab_pnlP_cboStrasse.Text = Pers_StrassePrivat;
            // The private address columns fill the "P" tab controls, mirroring the business block.
            this.pnlTab_pnlP_txtStrasseNr.Text = Pers_StrasseNrPrivat;
            this.pnlTab_pnlP_txtStrasseZusatz.Text = Pers_ZusatzStrassePrivat;
            this.pnlTab_pnlP_cboPLZ.Text = Pers_PLZprivat;
            this.pnlTab_pnlP_cboOrt.Text = Pers_OrtPrivat;
            this.pnlTab_pnlP_txtLand.Text = Pers_LandPrivat;
            this.pnlTab_pnlP_cboHomepage.Text = Pers_HomepagePrivat;
            // Private mail, phone and mobile lists below use the same comma format, CancelEdit
            // call and count labels as their business counterparts.
            if (Pers_Mail2 != ",") {
                string[] sAr = Pers_Mail2.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sAr.Length; i++) {
                    this.dgvMailP.Rows.Add(new object[] { sAr[i].ToString() });
                }
                this.dgvMailP.CancelEdit();
                this.pnlTab_pnlP_lblMail.Text = "Mail (" + this.dgvMailP.Rows.Count.ToString() + "):";
                if (this.dgvMailP.Rows.Count > 0)
                    this.dgvMailP.FirstDisplayedScrollingRowIndex = 0;
            }

            if (Pers_tel2 != ",") {
                string[] sAr = Pers_tel2.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sAr.Length; i++)
                    this.dgvTelP.Rows.Add(new object[] { sAr[i].ToString() });
                this.dgvTelP.CancelEdit();
                this.pnlTab_pnlP_lblTel.Text = "Telefon (" + this.dgvTelP.Rows.Count.ToString() + "):";
                if (this.dgvTelP.Rows.Count > 0)
                    this.dgvTelP.FirstDisplayedScrollingRowIndex = 0;
            }
            if (Pers_MobilPrivat != ",") {
                string[] sAr = Pers_MobilPrivat.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < sAr.Length; i++)
                    this.dgvTelPM.Rows.Add(new object[] { sAr[i].ToString() });
                this.dgvTelPM.CancelEdit();
                this.pnlTab_pnlP_lblTelMobil.Text = "Mobil (" + this.dgvTelPM.Rows.Count.ToString() + "):";
                if (this.dgvTelPM.Rows.Count > 0)
                    this.dgvTelPM.FirstDisplayedScrollingRowIndex = 0;
            }
            // Private fax and extra field are copied as plain text.
            this.pnlTab_pnlP_txtFax.Text = Pers_fax2;
            this.pnlTab_pnlP_txtZusatz.Text = Pers_zusatz2;

            //##########  Funktionen  ##########
            this.pnlTab_pnlD_cboFa.Text = Pers_Firma;
            // Company and department are shown as text only; no list item is selected here.
            this.pnlTab_pnlD_cboAbt.Text = Pers_Abteilung;

            // Group IDs are stored wrapped in commas, for example ",3,7,". The two Substring calls
            // remove the first and the last character, giving "3,7", which is then placed into the
            // In filter against the cached tblGruppen3 table, sorted by Gruppe3.
            if (Pers_Gruppe != "," && Pers_Gruppe != "") {
                Pers_Gruppe = Pers_Gruppe.Substring(1, Pers_Gruppe.Length - 1);
                Pers_Gruppe = Pers_Gruppe.Substring(0, Pers_Gruppe.Length - 1);
                DataRow[] drsGrp = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + Pers_Gruppe + ")", "Gruppe3 ASC",Basisform);
                if (!(drsGrp == null) && drsGrp.Length > 0) {
                    for (int i = 0; i < drsGrp.Length; i++) {
                        string groupShow = drsGrp[i]["Gruppe3"].ToString();
                        // Each level-3 group is prefixed with its parent names when they are
                        // found. Example: Gruppe1 "Kunden", Gruppe2 "Nord" and Gruppe3 "Hamburg"
                        // give "Kunden > Nord > Hamburg". A missing parent leaves the shorter
                        // path.
                        DataRow[] drsGrp2 = clsDataSet.Suchen("tblGruppen2", "tblGruppen2_id = " + Convert.ToInt32(drsGrp[i]["Gruppe2_id"]).ToString(), "", Basisform);
                        if (!(drsGrp2 == null) && drsGrp2.Length > 0) {
                            groupShow = drsGrp2[0]["Gruppe2"].ToString() + " > " + groupShow;
                            DataRow[] drsGrp1 = clsDataSet.Suchen("tblGruppen1", "tblGruppen1_id = " + Convert.ToInt32(drsGrp2[0]["Gruppe1_id"]).ToString(), "", Basisform);
                            if ((!(drsGrp1 == null) && drsGrp1.Length > 0)) {
                                groupShow = drsGrp1[0]["Gruppe1"].ToString() + " > " + groupShow;
                            }
                        }

                        // The third cell marks the row "alt", meaning it was loaded with the
                        // contact. pnlPersEdit_Reset only offers to delete rows marked "neu", so
                        // loaded groups are never deleted there.
                        this.dgvGruppen.Rows.Add(new object[] { Convert.ToInt32(drsGrp[i]["tblGruppen3_id"]), groupShow, "alt" });
                    }
                    // Clearing the selection keeps the first added row from appearing selected
                    // after loading.
                    this.dgvGruppen.ClearSelection();
                }
            }

            //##########  Dokumente  ########## */
            if (Pers_Historie != "") {
                bool First = true;
                foreach (string str in Pers_Historie.Split((("|")).ToCharArray(),System.StringSplitOptions.RemoveEmptyEntries)) {
                    if (First == true) {
                        this.dgvHistorie.Rows.Add(new object[] { str, Cyvolor.Properties.Resources.Edit_11, Cyvolor.Properties.Resources.DeleteBlue_11 });
                        Font f = new Font(dgvHistorie.DefaultCellStyle.Font, FontStyle.Underline);
                        this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Cells[0].Style.Font = f;
                        this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Tag = true;
                        First = false;
                    } else {
                        this.dgvHistorie.Rows.Add(new object[] { str });
                        this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].Tag = false;
                        this.dgvHistorie.Rows[this.dgvHistorie.Rows.Count - 1].DividerHeight = 1;
                        First = true;
                    }
                }
            }

            // Linked documents are loaded from the database only for a stored contact; a new
            // contact brings its documents in the parameter list instead.
            if (lstKontakt == null) {
                if (Pers_DokuID != ",") {
                    // Like the group list, the ",id,id," wrapper is stripped first. Each part is
                    // then parsed as an integer and only those that parse are kept. Example: ",12,
                    // x,5," becomes "12, x,5", then the parts "12" and "5", and finally "12,5" for
                    // the In filter.
                    Pers_DokuID = Pers_DokuID.Substring(1, Pers_DokuID.Length - 1);
                    Pers_DokuID = Pers_DokuID.Substring(0, Pers_DokuID.Length - 1);
                    //! Nur numerische IDs in die Abfrage übernehmen
                    List<string> lstDokuIDs = new List<string>();
                    foreach (string sDokuID in Pers_DokuID.Split((",").ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries)) {
                        int iDokuID;
                        if (int.TryParse(sDokuID.Trim(), out iDokuID))
                            lstDokuIDs.Add(iDokuID.ToString());
                    }
                    Pers_DokuID = string.Join(",", lstDokuIDs);
                    // Only the ID, the link name and the icon column are needed to build a
                    // document row.
                    DataTable Docus = clsSQL.DS_Suchen2("tblLinksP", "tblLinksP_id, LinkName, Icon", "tblLinksP_id In (" + Pers_DokuID + ")", null, null, Basisform,false,true);

                    if (Docus.Rows.Count > 0) {
                        string LinkName = "";
                        for (int i = 0; i < Docus.Rows.Count; i++) {
                            LinkName = Docus.Rows[i]["LinkName"].ToString();
                            // The row's icon comes from Basisform.IconFind, which is given the
                            // link name and the stored Icon value.
                            Bitmap imgFa = Basisform.IconFind(LinkName, Docus.Rows[i]["Icon"].ToString());
                            this.dgvDokus.Rows.Add(new object[] { Convert.ToInt32(Docus.Rows[i]["tblLinksP_id"]), imgFa, LinkName });
                        }
                    }
                    // Column 2 holds the link name, so the list is sorted alphabetically; sorting
                    // is skipped for a single row.
                    if (this.dgvDokus.RowCount > 1)
                        this.dgvDokus.Sort(this.dgvDokus.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

                    // The selection is cleared so that no document row starts out selected.
                    this.dgvDokus.ClearSelection();

                }
            } else { //! neuer Datensatz aus Hashtable
                // Only the parameter named "DokuListe" is used here. Its value must be an
                // ArrayList of Hashtables, each with DateiPfad, DateiName and ACL keys; any other
                // type makes the casts below throw.
                foreach (MyOleDBParameter parKontakt in lstKontakt) {
                    if (parKontakt.Spalte == "DokuListe") {
                        switch (parKontakt.Spalte) {
                            case "DokuListe":
                                if (parKontakt.Spalte == "DokuListe") { //! DokuListe mit DateiPfad, DateiName, ACL
                                    System.Collections.ArrayList DokuListe = (System.Collections.ArrayList)parKontakt.Wert;
                                    if (DokuListe.Count > 0) {
                                        for (int i = 0; i < DokuListe.Count; i++) {
                                            System.Collections.Hashtable DokuDaten = (Hashtable)DokuListe[i];
                                            string DateiPfad = DokuDaten["DateiPfad"].ToString();
                                            string DateiName = DokuDaten["DateiName"].ToString();
                                            string ACL = DokuDaten["ACL"].ToString();
                                            FileInfo fi = new FileInfo(DateiPfad);
                                            // Only files that still exist get a row. Each missing
                                            // file produces its own error message and is skipped,
                                            // so loading continues with the rest of the list.
                                            if (fi.Exists) {
                                                System.Drawing.Icon DokuIcon = clsIconLoader.GetIcon(DateiPfad, true);
                                                Bitmap imgFa = clsIconLoader.IconToAlphaBitmap(DokuIcon);
                                                imgFa = Cyvolor.clsGrafik.ImageSkalieren(imgFa, 0, 14, 0, null, Basisform);
                                                // New documents get −1 in the ID column, where
                                                // database rows carry their tblLinksP_id. The file
                                                // path and ACL are kept in extra columns, and the
                                                // path is also stored in the row Tag as a
                                                // MyComboItem with ID −1.
                                                this.dgvDokus.Rows.Add(new object[] { -1, imgFa, DateiName, DateiPfad, ACL });
                                                MyComboItem itm = new MyComboItem(DateiPfad, -1);
                                                this.dgvDokus.Rows[this.dgvDokus.RowCount - 1].Tag = itm;
                                            } else {
                                                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datei nicht gefunden!", "Die Datei:\r\n" + fi.FullName + "\r\nwurde nicht mehr gefunden!");
                                            }
                                        }
                                    }

                                }
                                break;
                        }
                    }
                }
            }

            //! Die Systemfunktionen nur anzeigen, wenn berechtigt
            if (Pers_AccessList == ",") {   //! Systemfunktion?
                this.chkListGroupsADM.SetItemChecked(1, true);
            } else {
                chkListGroupsADM.SetItemChecked(1, false);
                foreach (string Id in Pers_AccessList.Split((",").ToCharArray(),System.StringSplitOptions.RemoveEmptyEntries)) {
                    for (int i = 0; i < chkListGroups.Items.Count; i++) {
                        // The item is compared by its MyComboItem ID as text, and the inner loop
                        // stops at the first match.
                        if (((MyComboItem)chkListGroups.Items[i]).ID.ToString() == Id) {
                            // Users whose Benutzer_Gruppe is 1 see every matched group checked.
                            // Other users see a group as checked only if their own comma-wrapped
                            // group list contains it; otherwise the item is set to Indeterminate.
                            // The commas around the ID make "4" match ",4," but not ",14,".
                            if (Basisform.Benutzer_Gruppe != 1) {  //! Admin darf alles!
                                if (!Basisform.Benutzer_UsergruppenDB.Contains("," + Id + ",")) {
                                    //! Gruppe nicht berechtigt zu sehen
                                    chkListGroups.SetItemCheckState(i, CheckState.Indeterminate);
                                    break;
                                } else {
                                    chkListGroups.SetItemChecked(i, true);
                                    break;
                                }
                            } else {
                                chkListGroups.SetItemChecked(i, true);
                                break;
                            }
                        }
                    }
                }
            }
            // The selection is removed from both lists so that no item starts out highlighted
            // after loading.
            chkListGroupsADM.ClearSelected();
            chkListGroups.ClearSelected();
            // ID and parameter list are kept so that later saving knows which record, or which new
            // data, this panel holds. For a new contact the ID is whatever the caller passed in.
            this.KontaktID = Kontakt_ID;
            this.lstParKontakt = lstKontakt;
            //! Nach dem Holen der Daten ist der Datensatz aktuell
            SpeichernSoll = false;
            return true;
        }
        #region # Reset
        /// <summary>
        /// Sets the selection length to zero on the salutation combo and on the business-tab combos
        /// for company, department, homepage, PLZ, Ort and street, so their text is not shown
        /// highlighted. The private-tab combos are not touched here.
        /// </summary>
        internal void cboTextSelectionClear() {
            this.cboAnrede.SelectionLength = 0;
            this.pnlTab_pnlD_cboFa.SelectionLength = 0;
            this.pnlTab_pnlD_cboAbt.SelectionLength = 0;

            this.pnlTab_pnlD_cboHomepage.SelectionLength = 0;
            this.pnlTab_pnlD_cboPLZ.SelectionLength = 0;
            this.pnlTab_pnlD_cboOrt.SelectionLength = 0;
            this.pnlTab_pnlD_cboStrasse.SelectionLength = 0;
        }

        /// <summary>
        /// Empties every input that KontaktSuche fills, restores the photo placeholder and default
        /// access state, and handles groups created during editing. With total set it also clears
        /// the template combo. It ends by reloading the groups for GruppenID, focusing the
        /// salutation and clearing SpeichernSoll.
        /// </summary>
        internal void pnlPersEdit_Reset(bool total) {
            // For combos, SelectedIndex −1 drops the list selection and the Text assignment clears
            // any typed text; the box keeps the typed text otherwise.
            cboAnrede.SelectedIndex = -1;
            cboAnrede.Text = "";
            txtTitel.Clear();
            txtVorname.Clear();
            txtName.Clear();
            mtxtGeburtstag.Clear();
            // The placeholder size of 76×96 and position 0,0 undo the sizing and centring applied
            // when a photo was loaded.
            pBoxFoto.Size = new Size(76,96);
            pBoxFoto.Location = new Point(0,0);
            pBoxFoto.Image = null;
            pBoxFoto.BackgroundImage = Cyvolor.Properties.Resources.pBoxFoto;
            // Both photo references are dropped together, since KontaktSuche sets them to the same
            // Bitmap.
            FotoOriginal = null;
            FotoCurrent = null;
            dgvDokus.Rows.Clear();
            this.dgvHistorie.Rows.Clear();
            this.txtBemerkungen.Clear();
            // Item 1 checked is the same "no restriction" state that KontaktSuche shows for an
            // AccessList of ",", so a cleared panel starts unrestricted with no group selected.
            this.chkListGroupsADM.SetItemChecked(1, true);
            for (int i = 0; i < chkListGroups.Items.Count; i++) {
                this.chkListGroups.SetItemChecked(i, false);
            }
            // The template selection survives a partial reset and is cleared only when total is
            // true.
            if (total) {
                this.pnlVorlage_cboVorlage.SelectedIndex = -1;
                this.pnlVorlage_cboVorlage.Text = "";
            }
            this.pnlTab_pnlP_cboPLZ.SelectedIndex = -1;
            this.pnlTab_pnlP_cboPLZ.Text = "";
            this.pnlTab_pnlP_cboOrt.SelectedIndex = -1;
            this.pnlTab_pnlP_cboOrt.Text = "";
            this.pnlTab_pnlP_txtLand.Clear();
            this.pnlTab_pnlP_cboStrasse.SelectedIndex = -1;
            this.pnlTab_pnlP_cboStrasse.Text = "";
            this.pnlTab_pnlP_txtStrasseNr.Clear();
            this.pnlTab_pnlP_txtStrasseZusatz.Clear();
            this.pnlTab_pnlP_cboHomepage.SelectedIndex = -1;
            this.pnlTab_pnlP_cboHomepage.Text = "";
            this.dgvMailP.Rows.Clear();
            // The mail, phone and mobile labels go back to the text without a count that
            // KontaktSuche adds.
            this.pnlTab_pnlP_lblMail.Text = "Mail:";
            this.dgvTelP.Rows.Clear();
            this.pnlTab_pnlP_lblTel.Text = "Telefon:";
            this.pnlTab_pnlP_txtFax.Clear();
            this.dgvTelPM.Rows.Clear();
            this.pnlTab_pnlP_lblTelMobil.Text = "Mobil:";
            this.pnlTab_pnlP_txtZusatz.Clear();
            this.pnlTab_pnlD_cboFa.SelectedIndex = -1;
            this.pnlTab_pnlD_cboFa.Text = "";
            this.pnlTab_pnlD_cboAbt.SelectedIndex = -1;
            this.pnlTab_pnlD_cboAbt.Text = "";
            this.pnlTab_pnlD_txtPosition.Clear();
            this.pnlTab_pnlD_cboHomepage.SelectedIndex = -1;
            this.pnlTab_pnlD_cboHomepage.Text = "";
            this.pnlTab_pnlD_cboPLZ.SelectedIndex = -1;
            this.pnlTab_pnlD_cboPLZ.Text = "";
            this.pnlTab_pnlD_cboOrt.SelectedIndex = -1;
            this.pnlTab_pnlD_cboOrt.Text = "";
            this.pnlTab_pnlD_txtLand.Clear();
            this.pnlTab_pnlD_cboStrasse.SelectedIndex = -1;
            this.pnlTab_pnlD_cboStrasse.Text = "";
            this.pnlTab_pnlD_txtStrasseNr.Clear();
            this.pnlTab_pnlD_txtStrasseZusatz.Clear();
            this.dgvMailD.Rows.Clear();
            this.pnlTab_pnlD_lblMail.Text = "Mail:";
            this.dgvTelD.Rows.Clear();
            this.pnlTab_pnlD_lblTel.Text = "Telefon:";
            this.pnlTab_pnlD_txtFax.Clear();
            this.dgvTelDM.Rows.Clear();
            this.pnlTab_pnlD_lblTelMobil.Text = "Mobil:";
            this.pnlTab_pnlD_txtZusatz.Clear();
            // The Gruppen column of every contact is read once, before the loop, so each new group
            // can be checked against all contacts without another query.
            DataTable tblKontakte = clsSQL.DS_Suchen("tblNamen", "Gruppen", "", null, null, Basisform, false);
            //! neue Gruppen prüfen
            bool exit = true;
            // Rows are walked from last to first, so the prompts appear for the most recently
            // added groups first.
            for (int i = dgvGruppen.Rows.Count - 1; i > -1; i--) {
                // Only rows marked "neu" were created during this edit; rows loaded with the
                // contact carry "alt" and are skipped.
                if (this.dgvGruppen.Rows[i].Cells[2].Value.ToString() == "neu") {
                    string gNeu = dgvGruppen.Rows[i].Cells[1].Value.ToString();
                    if (Basisform.MsgShow(msgTyp.Frage,msgButton.JaNein,"Cyvolor! - Gruppe löschen?","Soll die neue Gruppe3 \"" + gNeu + "\" gelöscht werden?") == cyvolorResult.Yes) {
                        // exit is set to true again for each group, so a refusal for one group
                        // does not block the deletion of the next.
                        exit = true;
                        int iCountNeueGruppen = Convert.ToInt32(this.dgvGruppen.Rows[i].Cells[0].Value);
                        if (tblKontakte.Rows.Count > 0) {
                            for (int t = 0; t < tblKontakte.Rows.Count; t++) {
                                // Contact group lists use the same comma-wrapped format, so ",12,"
                                // is found in ",3,12," but not in ",112,". One matching contact is
                                // enough to refuse the deletion, and the search stops there.
                                if (tblKontakte.Rows[t]["Gruppen"].ToString().Contains("," + iCountNeueGruppen.ToString() + ",")) {
                                    Basisform.MsgShow(msgTyp.Info,msgButton.Ok,"Cyvolor! - Löschen verweigert!","Die neu angelegte Gruppe3 \"" + gNeu + "\" enthält bereits Kontakte und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                    // Repaints the panel after the dialog closes.
                                    this.Refresh();
                                    exit = false;
                                    break;
                                }
                            }
                        }
                        if (exit) {
                            try {
                                // The new group is deleted by its tblGruppen3 ID taken from the
                                // first cell. A failure is logged under error 13016 and reported
                                // with its message, and the loop continues with the remaining
                                // groups.
                                clsSQL.DS_Loeschen("tblGruppen3", iCountNeueGruppen, Basisform);
                            } catch (Exception exSql) {
                                clsErrorLog.Fehler(13016, Tabcontainer.Status, "pnlPersEdit_Reset (neue Gruppe3 löschen)", exSql.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13016!", "Fehler beim Löschen der neuen Gruppe3 \"" + gNeu + "\".\r\nBitte löschen Sie die Gruppe über die Datenbankverwaltung!\r\n" + exSql.Message);
                            }
                        }
                    }
                }
            }
            // The grid is cleared whatever the answers were. When GruppenID is not −1,
            // GruppenSuchen then fills it again for that group.
            dgvGruppen.Rows.Clear();
            if (GruppenID != -1)
                GruppenSuchen(GruppenID);

            cboAnrede.Focus();
            // A freshly cleared panel counts as having no unsaved changes.
            SpeichernSoll = false;
        }
        #endregion
    }
}
