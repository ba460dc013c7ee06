/*
 * Builds a readable change summary for a contact and saves newly entered contacts.
 * pnlPersEdit_CreateLogFile loads the stored row of a contact from tblNamen or tblNamenNeu and
 * compares it column by column with the values about to be saved. It returns one German line per
 * difference it finds, or an empty string. pnlPersEdit_SpeichernNeu validates the form, inserts a
 * new row into tblNamen, and queues that row in the revision list in tblSpecial when the user is
 * not an editor. It then updates the visible lists and either resets the form for another entry or
 * closes it and steps the container status back. Both methods work through the panel's shared
 * Basisform and Tabcontainer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using JRO;

namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
        #region Methods
        /// <summary>
        /// Compares the stored contact with ID DSID against the pending values in lstParameter and
        /// returns a change log text. When tblNamenNeu is true the row is read from tblNamenNeu by
        /// tblNamenNeu_id, otherwise from tblNamen by tblNamen_id, and only the first returned row
        /// is compared. Every change adds a line that begins with "\r\n- ", so a non-empty result
        /// always starts with a line break. An empty result means either that no row was found or
        /// that no difference was detected. A column with no parameter is compared against its
        /// default: the empty string, or 01.01.1900 for the birthday.
        /// </summary>
        private string pnlPersEdit_CreateLogFile(int DSID, List<MyOleDBParameter> lstParameter, bool tblNamenNeu)
        {
            DataTable tbl = null;
            // The two branches differ only in table and key column; both select all columns
            // through a single parameterised condition.
            if (tblNamenNeu)
            {
                List<MyOleDBParameter> lstConditions = new List<MyOleDBParameter>();
                lstConditions.Add(new MyOleDBParameter("tblNamenNeu_id", DSID));
                tbl = clsSQL.DS_Suchen("tblNamenNeu", "*", "tblNamenNeu_id = ?", lstConditions, null, Basisform, false);
            }
            else
            {
                List<MyOleDBParameter> lstConditions = new List<MyOleDBParameter>();
                lstConditions.Add(new MyOleDBParameter("tblNamen_id", DSID));
                tbl = clsSQL.DS_Suchen("tblNamen", "*", "tblNamen_id = ?", lstConditions, null, Basisform, false);
            }

            // Without a stored row there is nothing to compare against, so no log text is
            // produced.
            if (tbl.Rows.Count == 0) return "";

            // Collects the result. The LinksP and AccessList messages are appended to it directly,
            // while all other fields first go into their own variables and are appended at the
            // end. As a result those two groups always come first in the output.
            string pnlPersEdit_CreateLogFile = "";
            // Holds each stored column value in turn, always in its ToString form, before it is
            // compared with the matching new value.
            string idok = "";
            // There is one message slot per compared field, and each slot stays empty unless its
            // comparison finds a difference.
            string anrede = "";
            string name = "";
            string vorname = "";
            string title = "";
            string geburtstag = "";
            string foto = "";
            string historie = "";
            string bemerkung = "";
            string gruppen = "";
            string linkp = "";
            string firma = "";
            string abt = "";
            string faposition = "";
            string homepage = "";
            string plz = "";
            string ort = "";
            string land = "";
            string strasse = "";
            string strassenr = "";
            string strassraum = "";
            string mail = "";
            string telefon1 = "";
            string fax = "";
            string mobil = "";
            string zusatz1 = "";
            string plzprivat = "";
            string ortprivat = "";
            string landprivat = "";
            string strasseprivat = "";
            string strassenrprivat = "";
            string zusatzstrasseprivat = "";
            string homepageprivat = "";
            string mail2 = "";
            string telefon2 = "";
            string fax2 = "";
            string mobilprivat = "";
            string zusatz2 = "";
            string accesslist = "";
            // 01.01.1900 stands for "no birthday". It is the default when no Geburtstag parameter
            // is passed, and the comparisons below treat it as the empty birthday on both the
            // stored and the new side.
            DateTime geburtstagkont = Convert.ToDateTime("01.01.1900");
            // The values that will be saved, filled from lstParameter. A column without a
            // parameter keeps its empty default and is compared as such.
            string anredekont = "";
            string namekont = "";
            string vornamekont = "";
            string titlekont = "";
            string fotokont = "";
            string historiekont = "";
            string bemerkungkont = "";
            string gruppenkont = "";
            string linkpkont = "";
            string firmakont = "";
            string abtkont = "";
            string faopositionkont = "";
            string homepagekont = "";
            string plzkont = "";
            string ortkont = "";
            string landkont = "";
            string strassekont = "";
            string strassenrkont = "";
            string strassraumkont = "";
            string mailkont = "";
            string telefon1kont = "";
            string faxkont = "";
            string mobilkont = "";
            string zusatz1kont = "";
            string plzprivatkont = "";
            string ortprivatkont = "";
            string landprivatkont = "";
            string strasseprivatkont = "";
            string strassenrprivatkont = "";
            string zusatzstrasseprivatkont = "";
            string homepageprivatkont = "";
            string mail2kont = "";
            string telefon2kont = "";
            string fax2kont = "";
            string mobilprivatkont = "";
            string zusatz2kont = "";
            string accesslistkont = "";

            // Maps each parameter onto its local variable by exact, case-sensitive column name.
            // Unknown column names are ignored, and if a column appears twice the later value
            // wins. Every value is taken through ToString except Geburtstag, which is converted to
            // a DateTime.
            foreach (MyOleDBParameter param in lstParameter)
            {
                if (param.Spalte == "Anrede")
                    anredekont = param.Wert.ToString();
                else if (param.Spalte == "Name")
                    namekont = param.Wert.ToString();
                else if (param.Spalte == "Vorname")
                    vornamekont = param.Wert.ToString();
                else if (param.Spalte == "Titel")
                    titlekont = param.Wert.ToString();
                else if (param.Spalte == "Geburtstag")
                    geburtstagkont = Convert.ToDateTime(param.Wert);
                else if (param.Spalte == "Foto")
                    fotokont = param.Wert.ToString();
                else if (param.Spalte == "Historie")
                    historiekont = param.Wert.ToString();
                else if (param.Spalte == "Bemerkung")
                    bemerkungkont = param.Wert.ToString();
                else if (param.Spalte == "Gruppen")
                    gruppenkont = param.Wert.ToString();
                else if (param.Spalte == "LinksP")
                    linkpkont = param.Wert.ToString();
                else if (param.Spalte == "Firma")
                    firmakont = param.Wert.ToString();
                else if (param.Spalte == "Abteilung")
                    abtkont = param.Wert.ToString();
                else if (param.Spalte == "FaPosition")
                    faopositionkont = param.Wert.ToString();
                else if (param.Spalte == "Homepage")
                    homepagekont = param.Wert.ToString();
                else if (param.Spalte == "PLZ")
                    plzkont = param.Wert.ToString();
                else if (param.Spalte == "Ort")
                    ortkont = param.Wert.ToString();
                else if (param.Spalte == "Land")
                    landkont = param.Wert.ToString();
                else if (param.Spalte == "Strasse")
                    strassekont = param.Wert.ToString();
                else if (param.Spalte == "StrasseNr")
                    strassenrkont = param.Wert.ToString();
                else if (param.Spalte == "Raum")
                    strassraumkont = param.Wert.ToString();
                else if (param.Spalte == "Mail")
                    mailkont = param.Wert.ToString();
                else if (param.Spalte == "Telefon1")
                    telefon1kont = param.Wert.ToString();
                else if (param.Spalte == "Fax")
                    faxkont = param.Wert.ToString();
                else if (param.Spalte == "Mobil")
                    mobilkont = param.Wert.ToString();
                else if (param.Spalte == "Zusatz1")
                    zusatz1kont = param.Wert.ToString();
                else if (param.Spalte == "PLZprivat")
                    plzprivatkont = param.Wert.ToString();
                else if (param.Spalte == "OrtPrivat")
                    ortprivatkont = param.Wert.ToString();
                else if (param.Spalte == "LandPrivat")
                    landprivatkont = param.Wert.ToString();
                else if (param.Spalte == "StrassePrivat")
                    strasseprivatkont = param.Wert.ToString();
                else if (param.Spalte == "StrasseNrPrivat")
                    strassenrprivatkont = param.Wert.ToString();
                else if (param.Spalte == "ZusatzStrassePrivat")
                    zusatzstrasseprivatkont = param.Wert.ToString();
                else if (param.Spalte == "HomepagePrivat")
                    homepageprivatkont = param.Wert.ToString();
                else if (param.Spalte == "Mail2")
                    mail2kont = param.Wert.ToString();
                else if (param.Spalte == "Telefon2")
                    telefon2kont = param.Wert.ToString();
                else if (param.Spalte == "Fax2")
                    fax2kont = param.Wert.ToString();
                else if (param.Spalte == "MobilPrivat")
                    mobilprivatkont = param.Wert.ToString();
                else if (param.Spalte == "Zusatz2")
                    zusatz2kont = param.Wert.ToString();
                else if (param.Spalte == "AccessList")
                    accesslistkont = param.Wert.ToString();
            }

            // Salutation and surname only ever report a generic change; they do not distinguish
            // between added and removed.
            idok = tbl.Rows[0]["Anrede"].ToString();
            if (idok != anredekont) anrede = "\r\n- Anrede geändert";

            idok = tbl.Rows[0]["Name"].ToString();
            if (idok != namekont) name = "\r\n- Namen geändert";

            // This is the rule used by most single-value text fields. Empty to non-empty is
            // reported as added, non-empty to empty as removed, and any other difference as
            // changed. Example: a stored "" and a new "B" give "\r\n- Vorname hinzugefügt".
            idok = tbl.Rows[0]["Vorname"].ToString();
            if (idok != vornamekont)
            {
                if (idok == "" && vornamekont != "")
                    vorname = "\r\n- Vorname hinzugefügt";
                else if (idok != "" && vornamekont == "")
                    vorname = "\r\n- Vorname entfernt";
                else
                    vorname = "\r\n- Vorname geändert";
            }
            idok = tbl.Rows[0]["Titel"].ToString();
            if (idok != titlekont)
            {
                if (idok == "" && titlekont != "")
                    title = "\r\n- Titel hinzugefügt";
                else if (idok != "" && titlekont == "")
                    title = "\r\n- Titel entfernt";
                else
                    title = "\r\n- Titel geändert";
            }
            // The birthday is compared as a DateTime, with 01.01.1900 meaning no date. Stored
            // 01.01.1900 and new 03.05.1980 give added. Stored 03.05.1980 and new 01.01.1900 give
            // removed. Two different real dates give changed.
            DateTime geburtstagalt = Convert.ToDateTime(tbl.Rows[0]["Geburtstag"]);
            if (geburtstagalt != geburtstagkont)
            {
                if (geburtstagalt == Convert.ToDateTime("01.01.1900") && geburtstagkont > Convert.ToDateTime("01.01.1900"))
                    geburtstag = "\r\n- Geburtstag hinzugefügt";
                else if (geburtstagalt > Convert.ToDateTime("01.01.1900") && geburtstagkont == Convert.ToDateTime("01.01.1900"))
                    geburtstag = "\r\n- Geburtstag entfernt";
                else
                    geburtstag = "\r\n- Geburtstag geändert";
            }
            // The photo is held as a Base64 string, and added or removed is decided on the text
            // alone. The last branch runs only when both strings are non-empty: the first two
            // branches already cover the cases where exactly one side is empty, and its condition
            // is false when both are empty.
            idok = tbl.Rows[0]["Foto"].ToString();
            if (idok == "" && fotokont != "")
                foto = "\r\n- Foto hinzugefügt";
            else if (idok != "" && fotokont == "")
                foto = "\r\n- Foto entfernt";
            else if (idok != "" || fotokont != "")
            {
                // Both Base64 strings are decoded into bitmaps and compared through
                // clsGrafik.ImageVergleichen. The decision therefore rests on the image
                // comparison, not on the text, and this runs even when both strings are identical.
                Bitmap idokBin = new Bitmap(new MemoryStream(Convert.FromBase64String(idok)));
                Bitmap fotokontBin = new Bitmap(new MemoryStream(Convert.FromBase64String(fotokont)));

                if (clsGrafik.ImageVergleichen(idokBin, fotokontBin) == false)
                    foto = "\r\n- Foto geändert";
            }
            // Only the stored history is trimmed. Whitespace around the stored text is ignored,
            // while the new value is compared exactly as given.
            idok = tbl.Rows[0]["Historie"].ToString().Trim();
            if (idok != historiekont)
            {
                if (idok == "" && historiekont != "")
                    historie = "\r\n- Historie hinzugefügt";
                else if (idok != "" && historiekont == "")
                    historie = "\r\n- Historie entfernt";
                else
                    historie = "\r\n- Historie geändert";
            }
            // Bemerkung uses the same three-way rule but is reported under the label Notizen.
            idok = tbl.Rows[0]["Bemerkung"].ToString();
            if (idok != bemerkungkont)
            {
                if (idok == "" && bemerkungkont != "")
                    bemerkung = "\r\n- Notizen hinzugefügt";
                else if (idok != "" && bemerkungkont == "")
                    bemerkung = "\r\n- Notizen entfernt";
                else
                    bemerkung = "\r\n- Notizen geändert";
            }
            // Group lists use a single comma, not the empty string, as their empty marker. "," to
            // anything else is reported as added, and anything to "," as all groups removed. Any
            // other difference is reported as groups added or removed without saying which.
            idok = tbl.Rows[0]["Gruppen"].ToString();
            if (idok != gruppenkont)
            {
                if (idok == "," && gruppenkont != ",")
                    gruppen = "\r\n- Gruppen hinzugefügt";
                else if (idok != "," && gruppenkont == ",")
                    gruppen = "\r\n- alle Gruppen entfernt";
                else
                    gruppen = "\r\n- Gruppen hinzugefügt/entfernt";
            }
            // LinksP is treated as a comma-separated set of entries rather than as plain text.
            // Reordering or repeating entries therefore does not count as a change, and added and
            // removed can both be reported at once.
            idok = tbl.Rows[0]["LinksP"].ToString();
            bool Add = false;
            bool Removed = false;
            // RemoveEmptyEntries drops leading, trailing and doubled commas, so ",3,7," becomes
            // the two entries 3 and 7.
            List<string> ParaArrOld = new List<string>(idok.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            List<string> ParaArrNew = new List<string>(linkpkont.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));

            // Any stored entry missing from the new list marks a removal. The loop stops at the
            // first hit because only the flag is needed.
            foreach (string para in ParaArrOld)
            {
                if (!ParaArrNew.Contains(para))
                {
                    Removed = true;
                    break;
                }
            }
            // Mirror check for entries that exist only in the new list. Example: old ",3,7," and
            // new ",7,9," set Removed (because of 3) and Add (because of 9).
            foreach (string para in ParaArrNew)
            {
                if (!ParaArrOld.Contains(para))
                {
                    Add = true;
                    break;
                }
            }
            // If both flags are set, the added line comes before the removed line.
            if (Add) pnlPersEdit_CreateLogFile += "\r\n- Dokument(e) hinzugefügt";
            if (Removed) pnlPersEdit_CreateLogFile += "\r\n- Dokument(e) entfernt";

            // The business fields from here on use the same empty-string rule as Vorname; each
            // differs only in its message text.
            idok = tbl.Rows[0]["Firma"].ToString();
            if (idok != firmakont)
            {
                if (idok == "" && firmakont != "")
                    firma = "\r\n- Firma hinzugefügt";
                else if (idok != "" && firmakont == "")
                    firma = "\r\n- Firma entfernt";
                else
                    firma = "\r\n- Firma geändert";
            }
            idok = tbl.Rows[0]["Abteilung"].ToString();
            if (idok != abtkont)
            {
                if (idok == "" && abtkont != "")
                    abt = "\r\n- Abteilung hinzugefügt";
                else if (idok != "" && abtkont == "")
                    abt = "\r\n- Abteilung entfernt";
                else
                    abt = "\r\n- Abteilung geändert";
            }
            idok = tbl.Rows[0]["FaPosition"].ToString();
            if (idok != faopositionkont)
            {
                if (idok == "" && faopositionkont != "")
                    faposition = "\r\n- Position hinzugefügt";
                else if (idok != "" && faopositionkont == "")
                    faposition = "\r\n- Position entfernt";
                else
                    faposition = "\r\n- Position geändert";
            }
            idok = tbl.Rows[0]["Homepage"].ToString();
            if (idok != homepagekont)
            {
                if (idok == "" && homepagekont != "")
                    homepage = "\r\n- Homepage(D) hinzugefügt";
                else if (idok != "" && homepagekont == "")
                    homepage = "\r\n- Homepage(D) entfernt";
                else
                    homepage = "\r\n- Homepage(D) geändert";
            }
            idok = tbl.Rows[0]["PLZ"].ToString();
            if (idok != plzkont)
            {
                if (idok == "" && plzkont != "")
                    plz = "\r\n- PLZ(D) hinzugefügt";
                else if (idok != "" && plzkont == "")
                    plz = "\r\n- PLZ(D) entfernt";
                else
                    plz = "\r\n- PLZ(D) geändert";
            }
            idok = tbl.Rows[0]["Ort"].ToString();
            if (idok != ortkont)
            {
                if (idok == "" && ortkont != "")
                    ort = "\r\n- Ort(D) hinzugefügt";
                else if (idok != "" && ortkont == "")
                    ort = "\r\n- Ort(D) entfernt";
                else
                    ort = "\r\n- Ort(D) geändert";
            }
            idok = tbl.Rows[0]["Land"].ToString();
            if (idok != landkont)
            {
                if (idok == "" && landkont != "")
                    land = "\r\n- Land(D) hinzugefügt";
                else if (idok != "" && landkont == "")
                    land = "\r\n- Land(D) entfernt";
                else
                    land = "\r\n- Land(D) geändert";
            }
            idok = tbl.Rows[0]["Strasse"].ToString();
            if (idok != strassekont)
            {
                if (idok == "" && strassekont != "")
                    strasse = "\r\n- Straße(D) hinzugefügt";
                else if (idok != "" && strassekont == "")
                    strasse = "\r\n- Straße(D) entfernt";
                else
                    strasse = "\r\n- Straße(D) geändert";
            }
            idok = tbl.Rows[0]["StrasseNr"].ToString();
            if (idok != strassenrkont)
            {
                if (idok == "" && strassenrkont != "")
                    strassenr = "\r\n- Hausnummer(D) hinzugefügt";
                else if (idok != "" && strassenrkont == "")
                    strassenr = "\r\n- Hausnummer(D) entfernt";
                else
                    strassenr = "\r\n- Hausnummer(D) geändert";
            }
            idok = tbl.Rows[0]["Raum"].ToString();
            if (idok != strassraumkont)
            {
                if (idok == "" && strassraumkont != "")
                    strassraum = "\r\n- Straße-Zusatz(D) hinzugefügt";
                else if (idok != "" && strassraumkont == "")
                    strassraum = "\r\n- Straße-Zusatz(D) entfernt";
                else
                    strassraum = "\r\n- Straße-Zusatz(D) geändert";
            }
            // Mail, Telefon1 and Mobil, like their private counterparts further down, are list
            // fields with "," as the empty marker and follow the three-way rule of Gruppen. The
            // fax fields hold a single value and use the empty-string rule.
            idok = tbl.Rows[0]["Mail"].ToString();
            if (idok != mailkont)
            {
                if (idok == "," && mailkont != ",")
                    mail = "\r\n- Mailadressen(D) hinzugefügt";
                else if (idok != "," && mailkont == ",")
                    mail = "\r\n- alle Mailadressen(D) entfernt";
                else
                    mail = "\r\n- Mailadressen(D) hinzugefügt/entfernt";
            }
            idok = tbl.Rows[0]["Telefon1"].ToString();
            if (idok != telefon1kont)
            {
                if (idok == "," && telefon1kont != ",")
                    telefon1 = "\r\n- Telefonnummern(D) hinzugefügt";
                else if (idok != "," && telefon1kont == ",")
                    telefon1 = "\r\n- alle Telefonnummern(D) entfernt";
                else
                    telefon1 = "\r\n- Telefonnummern(D) hinzugefügt/entfernt";
            }
            idok = tbl.Rows[0]["Fax"].ToString();
            if (idok != faxkont)
            {
                if (idok == "" && faxkont != "")
                    fax = "\r\n- Faxnummer(D) hinzugefügt";
                else if (idok != "" && faxkont == "")
                    fax = "\r\n- Faxnummer(D) entfernt";
                else
                    fax = "\r\n- Faxnummer(D) geändert";
            }
            idok = tbl.Rows[0]["Mobil"].ToString();
            if (idok != mobilkont)
            {
                if (idok == "," && mobilkont != ",")
                    mobil = "\r\n- Mobiltelefon-Nummern(D) hinzugefügt";
                else if (idok != "," && mobilkont == ",")
                    mobil = "\r\n- alle Mobiltelefon-Nummern(D) entfernt";
                else
                    mobil = "\r\n- Mobiltelefon-Nummern(D) hinzugefügt/entfernt";
            }
            idok = tbl.Rows[0]["Zusatz1"].ToString();
            if (idok != zusatz1kont)
            {
                // The field label is read from Basisform.ZusatzD at comparison time, so the
                // message uses whatever text that property holds at that moment.
                string Zusatzd = Basisform.ZusatzD;
                if (idok == "" && zusatz1kont != "")
                    zusatz1 = "\r\n- " + Zusatzd + " hinzugefügt";
                else if (idok != "" && zusatz1kont == "")
                    zusatz1 = "\r\n- " + Zusatzd + " entfernt";
                else
                    zusatz1 = "\r\n- " + Zusatzd + " geändert";
            }
            // The private fields mirror the business ones: their messages carry (P) in place of
            // (D), and they follow the same empty-string or comma rules.
            idok = tbl.Rows[0]["PLZprivat"].ToString();
            if (idok != plzprivatkont)
            {
                if (idok == "" && plzprivatkont != "")
                    plzprivat = "\r\n- Postleitzahl(P) hinzugefügt";
                else if (idok != "" && plzprivatkont == "")
                    plzprivat = "\r\n- Postleitzahl(P) entfernt";
                else
                    plzprivat = "\r\n- Postleitzahl(P) geändert";
            }
            idok = tbl.Rows[0]["OrtPrivat"].ToString();
            if (idok != ortprivatkont)
            {
                if (idok == "" && ortprivatkont != "")
                    ortprivat = "\r\n- Ort(P) hinzugefügt";
                else if (idok != "" && ortprivatkont == "")
                    ortprivat = "\r\n- Ort(P) entfernt";
                else
                    ortprivat = "\r\n- Ort(P) geändert";
            }
            idok = tbl.Rows[0]["LandPrivat"].ToString();
            if (idok != landprivatkont)
            {
                if (idok == "" && landprivatkont != "")
                    landprivat = "\r\n- Land(P) hinzugefügt";
                else if (idok != "" && landprivatkont == "")
                    landprivat = "\r\n- Land(P) entfernt";
                else
                    landprivat = "\r\n- Land(P) geändert";
            }
            idok = tbl.Rows[0]["StrassePrivat"].ToString();
            if (idok != strasseprivatkont)
            {
                if (idok == "" && strasseprivatkont != "")
                    strasseprivat = "\r\n- Straße(P) hinzugefügt";
                else if (idok != "" && strasseprivatkont == "")
                    strasseprivat = "\r\n- Straße(P) entfernt";
                else
                    strasseprivat = "\r\n- Straße(P) geändert";
            }
            idok = tbl.Rows[0]["StrasseNrPrivat"].ToString();
            if (idok != strassenrprivatkont)
            {
                if (idok == "" && strassenrprivatkont != "")
                    strassenrprivat = "\r\n- Hausnummer(P) hinzugefügt";
                else if (idok != "" && strassenrprivatkont == "")
                    strassenrprivat = "\r\n- Hausnummer(P) entfernt";
                else
                    strassenrprivat = "\r\n- Hausnummer(P) geändert";
            }
            idok = tbl.Rows[0]["ZusatzStrassePrivat"].ToString();
            if (idok != zusatzstrasseprivatkont)
            {
                if (idok == "" && zusatzstrasseprivatkont != "")
                    zusatzstrasseprivat = "\r\n- Straße-Zusatz(P)  hinzugefügt";
                else if (idok != "" && zusatzstrasseprivatkont == "")
                    zusatzstrasseprivat = "\r\n- Straße-Zusatz(P) entfernt";
                else
                    zusatzstrasseprivat = "\r\n- Straße-Zusatz(P) geändert";
            }
            idok = tbl.Rows[0]["HomepagePrivat"].ToString();
            if (idok != homepageprivatkont)
            {
                if (idok == "" && homepageprivatkont != "")
                    homepageprivat = "\r\n- Homepage(P) hinzugefügt";
                else if (idok != "" && homepageprivatkont == "")
                    homepageprivat = "\r\n- Homepage(P) entfernt";
                else
                    homepageprivat = "\r\n- Homepage(P) geändert";
            }
            idok = tbl.Rows[0]["Mail2"].ToString();
            if (idok != mail2kont)
            {
                if (idok == "," && mail2kont != ",")
                    mail2 = "\r\n- Mailadressen(P) hinzugefügt";
                else if (idok != "," && mail2kont == ",")
                    mail2 = "\r\n- alle Mailadressen(P) entfernt";
                else
                    mail2 = "\r\n- Mailadressen(P) hinzugefügt/entfernt";
            }
            idok = tbl.Rows[0]["Telefon2"].ToString();
            if (idok != telefon2kont)
            {
                if (idok == "," && telefon2kont != ",")
                    telefon2 = "\r\n- Telefonnummern(P) hinzugefügt";
                else if (idok != "," && telefon2kont == ",")
                    telefon2 = "\r\n- alle Telefonnummern(P) entfernt";
                else
                    telefon2 = "\r\n- Telefonnummern(P) hinzugefügt/entfernt";
            }

            idok = tbl.Rows[0]["Fax2"].ToString();
            if (idok != fax2kont)
            {
                if (idok == "" && fax2kont != "")
                    fax2 = "\r\n- Faxnummer(P) hinzugefügt";
                else if (idok != "" && fax2kont == "")
                    fax2 = "\r\n- Faxnummer(P) entfernt";
                else
                    fax2 = "\r\n- Faxnummer(P) geändert";
            }

            idok = tbl.Rows[0]["MobilPrivat"].ToString();
            if (idok != mobilprivatkont)
            {
                if (idok == "," && mobilprivatkont != ",")
                    mobilprivat = "\r\n- Mobiltelefon-Nummern(P) hinzugefügt";
                else if (idok != "," && mobilprivatkont == ",")
                    mobilprivat = "\r\n- alle Mobiltelefon-Nummern(P) entfernt";
                else
                    mobilprivat = "\r\n- Mobiltelefon-Nummern(P) hinzugefügt/entfernt";
            }
            idok = tbl.Rows[0]["Zusatz2"].ToString();
            if (idok != zusatz2kont)
            {
                // As with Zusatz1, the label comes from Basisform.ZusatzP at comparison time.
                string Zusatzp = Basisform.ZusatzP;
                if (idok == "" && zusatz2kont != "")
                    zusatz2 = "\r\n- " + Zusatzp + " hinzugefügt";
                else if (idok != "" && zusatz2kont == "")
                    zusatz2 = "\r\n- " + Zusatzp + " entfernt";
                else
                    zusatz2 = "\r\n- " + Zusatzp + " geändert";
            }

            // Two target values of the access list are checked first. A new value of ",-1," is
            // reported as all permitted groups removed, and "," as the contact being released for
            // all groups. Any other change is passed to Basisform.ACL_Changed, whose flags are
            // read from the keys "Removed" and "Add".
            idok = tbl.Rows[0]["AccessList"].ToString();
            if (idok != accesslistkont)
            {
                if (idok != ",-1," && accesslistkont == ",-1,")
                    pnlPersEdit_CreateLogFile += "\r\n- alle berechtigten Gruppen entfernt";
                else if (idok != "," && accesslistkont == ",")
                    pnlPersEdit_CreateLogFile += "\r\n- Kontakt für alle Gruppen freigegeben";
                else
                {
                    Hashtable resulthash = Basisform.ACL_Changed(idok, accesslistkont);

                    // A missing key yields null from the Hashtable, and Convert.ToBoolean turns
                    // null into false. Add and Removed are reused from the LinksP check, but its
                    // messages were already written, so overwriting the flags does not affect
                    // them.
                    Removed = Convert.ToBoolean(resulthash["Removed"]);
                    Add = Convert.ToBoolean(resulthash["Add"]);

                    // As with LinksP, these lines go straight into the result, so they appear
                    // before every per-field message.
                    if (Removed) pnlPersEdit_CreateLogFile += "\r\n- berechtigte Benutzergruppe(n) entfernt";
                    if (Add) pnlPersEdit_CreateLogFile += "\r\n- berechtigte Benutzergruppe(n) hinzugefügt";
                }
            }

            // Appends the per-field messages in a fixed order, from personal data through the
            // business fields to the private fields, after any LinksP and AccessList lines.
            // Example: a changed first name and a removed private fax give "\r\n- Vorname
            // geändert\r\n- Faxnummer(P) entfernt".
            if (anrede != "") pnlPersEdit_CreateLogFile += anrede;
            if (name != "") pnlPersEdit_CreateLogFile += name;
            if (vorname != "") pnlPersEdit_CreateLogFile += vorname;
            if (title != "") pnlPersEdit_CreateLogFile += title;
            if (geburtstag != "") pnlPersEdit_CreateLogFile += geburtstag;
            if (foto != "") pnlPersEdit_CreateLogFile += foto;
            if (historie != "") pnlPersEdit_CreateLogFile += historie;
            if (bemerkung != "") pnlPersEdit_CreateLogFile += bemerkung;
            if (gruppen != "") pnlPersEdit_CreateLogFile += gruppen;
            if (linkp != "") pnlPersEdit_CreateLogFile += linkp;
            if (firma != "") pnlPersEdit_CreateLogFile += firma;
            if (abt != "") pnlPersEdit_CreateLogFile += abt;
            if (faposition != "") pnlPersEdit_CreateLogFile += faposition;
            if (homepage != "") pnlPersEdit_CreateLogFile += homepage;
            if (plz != "") pnlPersEdit_CreateLogFile += plz;
            if (ort != "") pnlPersEdit_CreateLogFile += ort;
            if (land != "") pnlPersEdit_CreateLogFile += land;
            if (strasse != "") pnlPersEdit_CreateLogFile += strasse;
            if (strassenr != "") pnlPersEdit_CreateLogFile += strassenr;
            if (strassraum != "") pnlPersEdit_CreateLogFile += strassraum;
            if (mail != "") pnlPersEdit_CreateLogFile += mail;
            if (telefon1 != "") pnlPersEdit_CreateLogFile += telefon1;
            if (fax != "") pnlPersEdit_CreateLogFile += fax;
            if (mobil != "") pnlPersEdit_CreateLogFile += mobil;
            if (zusatz1 != "") pnlPersEdit_CreateLogFile += zusatz1;
            if (plzprivat != "") pnlPersEdit_CreateLogFile += plzprivat;
            if (ortprivat != "") pnlPersEdit_CreateLogFile += ortprivat;
            if (landprivat != "") pnlPersEdit_CreateLogFile += landprivat;
            if (strasseprivat != "") pnlPersEdit_CreateLogFile += strasseprivat;
            if (strassenrprivat != "") pnlPersEdit_CreateLogFile += strassenrprivat;
            if (zusatzstrasseprivat != "") pnlPersEdit_CreateLogFile += zusatzstrasseprivat;
            if (homepageprivat != "") pnlPersEdit_CreateLogFile += homepageprivat;
            if (mail2 != "") pnlPersEdit_CreateLogFile += mail2;
            if (telefon2 != "") pnlPersEdit_CreateLogFile += telefon2;
            if (fax2 != "") pnlPersEdit_CreateLogFile += fax2;
            if (mobilprivat != "") pnlPersEdit_CreateLogFile += mobilprivat;
            if (zusatz2 != "") pnlPersEdit_CreateLogFile += zusatz2;
            return pnlPersEdit_CreateLogFile;
        }
        /// <summary>
        /// Saves the contact entered in the form as a new row in tblNamen and returns its new ID.
        /// It returns -1 when validation, the insert or the revision-list update fails. For
        /// non-editors the new ID is queued in the revision list and must still be released, as the
        /// closing message states. For editors the contact is added to the open list right away.
        /// The user then chooses between entering another contact, which resets the form, and
        /// finishing, which closes the form.
        /// </summary>
        internal int pnlPersEdit_SpeichernNeu()
        {
            // Validation runs first, so nothing is written and no UI state changes when the input
            // is rejected.
            if (!pnlPersEdit_SpeicherTest(KontaktID, false)) return -1;

            int _KontaktID = -1;

            // Either panel may be missing. Both are checked for null before use below, and
            // pnlGruppen is preferred over pnlPers when both exist.
            pnlGruppen pnlGruppen = (pnlGruppen)(Tabcontainer.PanelRef("pnlGruppen"));
            pnlPers pnlPers = (pnlPers)(Tabcontainer.PanelRef("pnlPers"));

            // Every exit path below must undo the busy cursor and status text; each error branch
            // does this before returning -1.
            Cursor = Cursors.WaitCursor;
            Basisform.SStart("speichern . . .");

            // Collects the form values as the column/value pairs passed to the insert.
            List<MyOleDBParameter> lstParameter = pnlPersEdit_CreateHashtable(true, false, -1, false);

            try
            {
                // DS_Neu inserts the row and returns the ID that every later step relies on.
                _KontaktID = clsSQL.DS_Neu("tblNamen", lstParameter, Basisform);

                // Writes "alt" into the third cell of each group grid row, and only after a
                // successful insert, because an exception skips this loop.
                for (int i = 0; i < dgvGruppen.Rows.Count; i++)
                {
                    dgvGruppen.Rows[i].Cells[2].Value = "alt";
                }
            }
            catch (Exception ex)
            {
                // An insert failure is logged as error 13004, the busy state is undone and the
                // user is told. -1 tells the caller that nothing was saved.
                clsErrorLog.Fehler(13004, Tabcontainer.Status, "pnlPersEdit_SpeichernNeuDB (neuen Kontakt speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);

                Basisform.SEnde();
                Cursor = Cursors.Default;
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13004-Speicherabbruch!", "Fehler beim Speichern des neuen Kontaktes!\r\n" + ex.Message);
                return -1;
            }

            // Users who are not editors cannot publish directly, so the new ID is appended to the
            // revision list kept in tblSpecial.
            if (!Basisform.Benutzer_Redakteur)
            {
                // Datensatz in die Revisionsliste eintragen
                DataTable tbl = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                // Reads the first row of tblSpecial. Each entry is appended as "<id>-y,", so for
                // example "5-y," plus new ID 12 becomes "5-y,12-y,".
                string Revision = tbl.Rows[0]["Revision"].ToString();

                string Revisionsliste = Revision + _KontaktID.ToString() + "-y,";

                List<MyOleDBParameter> lstParameter1 = new List<MyOleDBParameter>();
                lstParameter1.Add(new MyOleDBParameter("Revision", Revisionsliste));

                try
                {
                    clsSQL.DS_Aendern("tblSpecial", 1, lstParameter1, Basisform);

                }
                catch (Exception ex)
                {
                    // If this update fails, the contact row inserted above stays in tblNamen. Only
                    // the revision entry is missing, as the message says, and -1 is returned even
                    // though the row exists.
                    clsErrorLog.Fehler(13008, Tabcontainer.Status, "pnlPersEdit_SpeichernNeuDB (Neuer Kontakt in Gruppe -> Datensatzvorschlag in der Revisionsliste speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);

                    Basisform.SEnde();
                    Cursor = Cursors.Default;
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13008!", "Fehler beim Aktualisieren der Revisionsliste! Der Datensatz wurde nicht aufgenommen!\r\n" + ex.Message);
                    return -1;
                }
            }


            // On the normal path the busy indicators end before the follow-up dialog is shown.
            Basisform.SEnde();
            Cursor = Cursors.Default;

            // In status perN every new ID is added with a leading comma; starting from an empty
            // value, two saves of 12 and 15 give ",12,15". This branch takes precedence, so in
            // that status no grid is updated here.
            if (Tabcontainer.Status == "perN")
            {
                NeueKontakte = NeueKontakte + "," + _KontaktID.ToString();
            }
            else if (Basisform.Benutzer_Redakteur)
            {
                // neuen Kontakt in die angezeigte Liste aufnehmen

                if (pnlGruppen != null)
                {
                    // Adds the new contact to the group panel's grid, using that panel's
                    // GruppenID.
                    pnlPersEdit_AddNewKontaktDGV(pnlGruppen.dgvGruppen, pnlGruppen.GruppenID, _KontaktID);
                }
                else if (pnlPers != null)
                {
                    // Falls back to the person panel's grid only when no group panel is open.
                    pnlPersEdit_AddNewKontaktDGV(pnlPers.dgvNamen, pnlPers.GruppenID, _KontaktID);
                }
            }

            string Kommentar = "";

            // The confirmation text tells non-editors that the contact still needs release. Both
            // variants end with the same yes/no question.
            if (!Basisform.Benutzer_Redakteur)
            {
                Kommentar = "Der neue Kontakt wurde gespeichert, ist aber noch von einem Redakteur freizugeben! Sollen weitere Kontakte eingegeben werden?";
            }
            else
            {
                Kommentar = "Der neue Kontakt wurde gespeichert! Sollen weitere Kontakte eingegeben werden?";
            }

            // Sollen weitere Kontakt eingetragen werden
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - weitere Eingaben?", Kommentar) == cyvolorResult.Yes)
            {
                // Reloads the combo boxes before the mask is cleared for the next entry.
                pnlPersEdit_reloadCbo();
                // Maske zurücksetzen
                pnlPersEdit_Reset(true);
            }
            else
            {
                // Bearbeitungsfenster schliessen
                pnlPersEdit_Schliessen();

                // Each status ending in -perN returns to the same status without that suffix, and
                // the top label is refreshed. A status not listed here is left unchanged after
                // closing.
                if (Tabcontainer.Status == "lsgA-grpA-perN")
                {
                    Tabcontainer.Status = "lsgA-grpA";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "lsgA-lsgC-grpA-perN")
                {
                    Tabcontainer.Status = "lsgA-lsgC-grpA";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "lsgN-grpA-perN")
                {
                    Tabcontainer.Status = "lsgN-grpA";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "Favorit_grp3S-perN")
                {
                    Tabcontainer.Status = "Favorit_grp3S";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "grp3S-perN")
                {
                    Tabcontainer.Status = "grp3S";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "perN")
                {
                    // Personensuche aufrufen
                    pnlPers pnlpers = new pnlPers(Basisform, Tabcontainer);
                    // Places the new search panel over the whole client area of the container.
                    pnlpers.Location = new Point(0, 0);
                    pnlpers.Size = Tabcontainer.ClientSize;
                    Tabcontainer.Controls.Add(pnlpers);

                    // Removes the leading comma added by each save, turning ",12,15" into "12,15"
                    // for the search call.
                    NeueKontakte = NeueKontakte.Substring(1, NeueKontakte.Length - 1); // erstes Komma entfernen
                    // Lists exactly the IDs collected in NeueKontakte, then focuses the name box
                    // and switches the status to perS.
                    pnlpers.pnlPers_Suchen_Liste(-1, NeueKontakte, false);

                    pnlpers.Show();
                    pnlpers.BringToFront();
                    pnlpers.txtNamen.Focus();
                    Tabcontainer.Status = "perS";
                    Basisform.Toplabel(false, Tabcontainer, true);

                }
                else if (Tabcontainer.Status == "Revision-C-lsgA-grpA-perN")
                {
                    Tabcontainer.Status = "Revision-C-lsgA-grpA";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "Revision-D-lsgA-grpA-perN")
                {
                    Tabcontainer.Status = "Revision-D-lsgA-grpA";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
                else if (Tabcontainer.Status == "Revision-N-lsgA-grpA-perN")
                {
                    Tabcontainer.Status = "Revision-N-lsgA-grpA";
                    Basisform.Toplabel(false, Tabcontainer, true);
                }
            }
            // The new ID is returned whichever answer the user gave in the dialog.
            return _KontaktID;
        }
        #endregion
    }
}
