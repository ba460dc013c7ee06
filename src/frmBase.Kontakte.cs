/*
 * Holds the contact logic of the base form: it builds a one-line display text for a contact, finds
 * other approved contacts with the same name fields, deletes a contact, and saves a new contact
 * together with its attached files. KontaktDuplikate calls KontaktAnzeigeLang for each hit, so the
 * duplicates come back as display strings rather than IDs. The display layout comes from the
 * shared Benutzer_KontaktAnzeige setting. Whether a deletion really happens or is only recorded as
 * a proposal depends on the shared Benutzer_Redakteur flag. Several columns (LinksP,
 * tblLoesungen.Namen, tblSpecial.Revision) store IDs as comma-framed lists such as ",12,34,", and
 * the code edits them by plain string replacement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// 
    /// Alle Funktionen mit der Datenbank sind hier gebündelt.
    /// Wird als BASE-Form verwendet, d.h. jedes Formular, welches mit der Datenbank
    /// kommunizieren muss (CRUD), muss von 'frmBase' abgeleitet werden.
    /// Dies gewährleistet die Uniformität und Kompatibilität im Gesamtprojekt.
    /// </summary>
    public partial class frmBase : Form
    {
        #region Business Logic

        /// <summary>
        /// Returns "Name, first name (col1, col2, col3)" for one contact. With lstKontakt null, the
        /// fields are read from tblNamen, or from tblNamenNeu when Revision is true, by ID.
        /// Otherwise they are taken only from the passed parameter list and ID is ignored. Returns
        /// "" when the row lookup yields null or no rows. Fields that are absent or empty simply
        /// drop out of the text, and the brackets appear only if at least one of the three extra
        /// columns is non-empty.
        /// </summary>
        internal string KontaktAnzeigeLang(List<MyOleDBParameter> lstKontakt, int ID, bool Revision = false)
        {
            // Anzeige im Kontakte - TabControl:
            // Format lt. Benutzer_KontaktAnzeige:
            //'3 Tabulatoren, 3 Spalten im Anzeigefenster
            //'Spalte1,Spalte2,Spalte3
            //'Tabulator 0 = keine Anzeige
            //'Tabulator 1 = Firma (tblNamen)
            //'Tabulator 2 = Abteilung (tblNamen)
            //'Tabulator 3 = Position (tblNamen)
            //'Tabulator 4 = Kontakt privat Ort (tblNamen)
            //'Tabulator 5 = Kontakt Ort (tblNamen)
            //'Tabulator 6 = Kontakt Zusatz-1 (tblNamen)
            //'Tabulator 7 = Kontakt Zusatz-2 (tblNamen)
            //'Tabulator 8 = Kontakt Tel.Nr. 1
            //'Tabulator 9 = Kontakt Mobil 1f
            //'Tabulator 10 = Kontakt Fax 1
            //'Tabulator 11 = Kontakt Mail 1
            //'Tabulator 12 = Kontakt Tel.Nr. 2
            //'Tabulator 13 = Kontakt Mobil 2
            //'Tabulator 14 = Kontakt Fax 2
            //'Tabulator 15 = Kontakt Mail 2

            String AnzeigeName = "";
            // Reused for every comma-split multi-value field below. Only element 0 of each split
            // is ever kept.
            String[] strArray = null;

            // All parts start as "" so that a field missing from the row or the parameter list
            // contributes nothing. The string comparisons below rely on "" rather than null.
            String E_Anrede = "";
            String E_Firma = "";
            String E_Abteilung = "";
            String E_Titel = "";
            String E_Name = "";
            String E_Vorname = "";
            String E_Pos = "";
            String E_OrtP = "";
            String E_Ort = "";
            String E_Zusatz2 = "";
            String E_Zusatz1 = "";
            String E_Tel_1 = "";
            String E_Mob_1 = "";
            String E_Fax_1 = "";
            String E_Mail_1 = "";
            String E_Tel_2 = "";
            String E_Mob_2 = "";
            String E_Fax_2 = "";
            String E_Mail_2 = "";

            // The three optional bracket columns, filled according to the three entries of
            // Benutzer_KontaktAnzeige.
            string AnzeigeAus1 = "";
            string AnzeigeAus2 = "";
            string AnzeigeAus3 = "";

            DataRow[] DSR = null;

            // Two sources: a database lookup when no list is given, or the caller's parameter
            // list, which must already be limited to the shown fields.
            if (object.ReferenceEquals(lstKontakt, null)) {
                if (!Revision) {
                    // The ID is concatenated into the filter text. The revision variant reads the
                    // proposal table and filters on its own key column.
                    DSR = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + ID.ToString(), "", this);
                }
                else {
                    DSR = clsDataSet.Suchen("tblNamenNeu", "tblNamenNeu_id = " + ID.ToString(), "", this);
                }
                // Both a null result and an empty array end the method with "", so no partial text
                // is built for an unknown ID.
                if ((DSR != null)) {
                    if ((DSR.Length != 0)) {
                        // --------------------------
                        E_Anrede = DSR[0]["Anrede"].ToString();
                        E_Firma = DSR[0]["Firma"].ToString();
                        E_Abteilung = DSR[0]["Abteilung"].ToString();
                        E_Titel = DSR[0]["Titel"].ToString();
                        E_Name = DSR[0]["Name"].ToString();
                        E_Vorname = DSR[0]["Vorname"].ToString();
                        E_Pos = DSR[0]["FaPosition"].ToString();
                        E_OrtP = DSR[0]["OrtPrivat"].ToString();
                        E_Ort = DSR[0]["Ort"].ToString();
                        E_Zusatz2 = DSR[0]["Zusatz2"].ToString();
                        E_Zusatz1 = DSR[0]["Zusatz1"].ToString();
                        // Telefon1, Mobil, Mail, Telefon2, MobilPrivat and Mail2 can hold several
                        // comma-separated values. RemoveEmptyEntries skips leading commas, so for
                        // ",0123,0456" the value "0123" is shown. An empty column leaves the field
                        // "".
                        strArray = DSR[0]["Telefon1"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Tel_1 = strArray[0].ToString();
                        }
                        strArray = DSR[0]["Mobil"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mob_1 = strArray[0].ToString();
                        }
                        // Fax and Fax2 are taken whole, without splitting, so any commas in them
                        // stay in the text.
                        E_Fax_1 = DSR[0]["Fax"].ToString();
                        strArray = DSR[0]["Mail"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mail_1 = strArray[0].ToString();
                        }
                        strArray = DSR[0]["Telefon2"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Tel_2 = strArray[0].ToString();
                        }
                        strArray = DSR[0]["MobilPrivat"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mob_2 = strArray[0].ToString();
                        }
                        E_Fax_2 = DSR[0]["Fax2"].ToString();
                        strArray = DSR[0]["Mail2"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mail_2 = strArray[0].ToString();
                        }
                        // --------------------------
                    }
                    else {
                        return "";
                    }
                }
                else {
                    return "";
                }
            }
            else {
                // ohne Überprüfung vom Anfragenden muss lstKontakt auf angezeigten Felder begrenzt sein!!!
                foreach (var P in lstKontakt) {
                    // Matches on exact, case-sensitive column names. Unknown columns are ignored,
                    // and a duplicated column lets its last occurrence win. P.Wert must not be
                    // null, since ToString is called on it.
                    if (P.Spalte == "Anrede") {
                        E_Anrede = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Firma") {
                        E_Firma = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Abteilung") {
                        E_Abteilung = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Titel") {
                        E_Titel = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Name") {
                        E_Name = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Vorname") {
                        E_Vorname = P.Wert.ToString();
                    }
                    else if (P.Spalte == "FaPosition") {
                        E_Pos = P.Wert.ToString();
                    }
                    else if (P.Spalte == "OrtPrivat") {
                        E_OrtP = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Ort") {
                        E_Ort = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Zusatz1") {
                        E_Zusatz1 = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Zusatz2") {
                        E_Zusatz2 = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Telefon1") {
                        // Same first-value rule as in the database branch, so both sources produce
                        // identical text for identical data.
                        strArray = P.Wert.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Tel_1 = strArray[0].ToString();
                        }
                    }
                    else if (P.Spalte == "Mobil") {
                        strArray = P.Wert.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mob_1 = strArray[0].ToString();
                        }
                    }
                    else if (P.Spalte == "Fax") {
                        E_Fax_1 = P.Wert.ToString();
                    }
                    else if (P.Spalte == "Mail") {
                        strArray = P.Wert.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mail_1 = strArray[0].ToString();
                        }
                    }
                    else if (P.Spalte == "Telefon2") {
                        strArray = P.Wert.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Tel_2 = strArray[0].ToString();
                        }
                    }
                    else if (P.Spalte == "MobilPrivat") {
                        strArray = P.Wert.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mob_2 = strArray[0].ToString();
                        }
                    }
                    else if (P.Spalte == "Fax2") {
                        E_Fax_2 = P.Wert.ToString().ToString();
                    }
                    else if (P.Spalte == "Mail2") {
                        strArray = P.Wert.ToString().ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if ((strArray.Length != 0)) {
                            E_Mail_2 = strArray[0].ToString();
                        }
                    }
                }

            }

            // The name part starts with Name and adds one suffix: the first name if present;
            // otherwise salutation plus title, salutation alone, or title alone. Example: Name
            // "Muster", Anrede "Herr", Titel "Dr." gives "Muster, Herr Dr.". With an empty Name
            // and Vorname "Eva" the result starts with ", Eva".
            AnzeigeName = E_Name;
            if ((E_Vorname != "")) {
                AnzeigeName = AnzeigeName + ", " + E_Vorname;
            }
            else if ((E_Anrede != "")) {
                if ((E_Titel != "")) {
                    AnzeigeName = AnzeigeName + ", " + E_Anrede + " " + E_Titel;
                }
                else {
                    AnzeigeName = AnzeigeName + ", " + E_Anrede;
                }
            }
            else if ((E_Titel != "")) {
                AnzeigeName = AnzeigeName + ", " + E_Titel;
            }
            // 
            string[] strVerknuepfung = Benutzer_KontaktAnzeige.Split(new char[] {
                ','
            }, StringSplitOptions.RemoveEmptyEntries);

            // Benutzer_KontaktAnzeige must split into at least three integer entries, e.g.
            // "1,5,4". Fewer entries make the indexing throw, and non-numeric text makes
            // Convert.ToInt32 throw. Here column 1 accepts codes 1 to 7 (Firma, Abteilung,
            // Position, OrtPrivat, Ort, Zusatz1, Zusatz2), and any other code leaves it empty.
            if (Convert.ToInt32(strVerknuepfung[0]) == 1) {
                AnzeigeAus1 = E_Firma;
            }
            else if (Convert.ToInt32(strVerknuepfung[0]) == 2) {
                AnzeigeAus1 = E_Abteilung;
            }
            else if (Convert.ToInt32(strVerknuepfung[0]) == 3) {
                AnzeigeAus1 = E_Pos;
            }
            else if (Convert.ToInt32(strVerknuepfung[0]) == 4) {
                AnzeigeAus1 = E_OrtP;
            }
            else if (Convert.ToInt32(strVerknuepfung[0]) == 5) {
                AnzeigeAus1 = E_Ort;
            }
            else if (Convert.ToInt32(strVerknuepfung[0]) == 6) {
                AnzeigeAus1 = E_Zusatz1;
            }
            else if (Convert.ToInt32(strVerknuepfung[0]) == 7) {
                AnzeigeAus1 = E_Zusatz2;
            }
            // 
            if (Convert.ToInt32(strVerknuepfung[1]) == 1) {
                AnzeigeAus2 = E_Firma;
            }
            else if (Convert.ToInt32(strVerknuepfung[1]) == 2) {
                AnzeigeAus2 = E_Abteilung;
            }
            else if (Convert.ToInt32(strVerknuepfung[1]) == 3) {
                AnzeigeAus2 = E_Pos;
            }
            else if (Convert.ToInt32(strVerknuepfung[1]) == 4) {
                AnzeigeAus2 = E_OrtP;
            }
            else if (Convert.ToInt32(strVerknuepfung[1]) == 5) {
                AnzeigeAus2 = E_Ort;
            }
            else if (Convert.ToInt32(strVerknuepfung[1]) == 6) {
                AnzeigeAus2 = E_Zusatz1;
            }
            else if (Convert.ToInt32(strVerknuepfung[1]) == 7) {
                AnzeigeAus2 = E_Zusatz2;
            }
            // 
            if (Convert.ToInt32(strVerknuepfung[2]) == 1) {
                AnzeigeAus3 = E_Tel_1;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 2) {
                AnzeigeAus3 = E_Mob_1;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 3) {
                AnzeigeAus3 = E_Fax_1;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 4) {
                AnzeigeAus3 = E_Mail_1;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 5) {
                AnzeigeAus3 = E_Tel_2;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 6) {
                AnzeigeAus3 = E_Mob_2;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 7) {
                AnzeigeAus3 = E_Fax_2;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 8) {
                AnzeigeAus3 = E_Mail_2;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 9) {
                AnzeigeAus3 = E_Zusatz1;
            }
            else if (Convert.ToInt32(strVerknuepfung[2]) == 10) {
                AnzeigeAus3 = E_Zusatz2;
            }

            // Joins the non-empty columns inside one pair of brackets, separated by ", ". Example:
            // Aus1 "ACME", Aus2 "", Aus3 "0123" gives "Muster, Eva (ACME, 0123)". With all three
            // empty, no brackets are added.
            if ((AnzeigeAus1 != "")) {
                AnzeigeName = AnzeigeName + " (" + AnzeigeAus1;
                if (AnzeigeAus2 != "") {
                    AnzeigeName = AnzeigeName + ", " + AnzeigeAus2;
                    if (AnzeigeAus3 != "") {
                        AnzeigeName = AnzeigeName + ", " + AnzeigeAus3 + ")";
                    }
                    else {
                        AnzeigeName = String.Concat(AnzeigeName, ")");
                    }
                }
                else if (AnzeigeAus3 != "") {
                    AnzeigeName = AnzeigeName + ", " + AnzeigeAus3 + ")";
                }
                else {
                    AnzeigeName = String.Concat(AnzeigeName, ")");
                }
            }
            else if ((AnzeigeAus2 != "")) {
                AnzeigeName = AnzeigeName + " (" + AnzeigeAus2;
                if (AnzeigeAus3 != "") {
                    AnzeigeName = AnzeigeName + ", " + AnzeigeAus3 + ")";
                }
                else {
                    AnzeigeName = String.Concat(AnzeigeName, ")");
                }
            }
            else if ((AnzeigeAus3 != "")) {
                AnzeigeName = AnzeigeName + " (" + AnzeigeAus3 + ")";
            }
            return AnzeigeName;

        }

        /// <summary>
        /// Finds approved contacts (Freigabe true) in tblNamen whose name fields equal the given
        /// ones and returns their KontaktAnzeigeLang texts. An empty Anrede or Vorname is left out
        /// of the filter rather than matched as empty. Pass KontaktID -1 when checking a contact
        /// that is not saved yet; otherwise that ID is excluded so the contact does not find
        /// itself.
        /// </summary>
        internal ArrayList KontaktDuplikate(string Anrede, string Vorname, string Nachname, int KontaktID)
        {
            // Suchen nach exakt gleichen Kontakt-Datensätzen -> Anrede, Vornamen, Nachnamen
            // Es werden nur Datensätze außerhalb der Revision überprüft!
            // wenn KontaktID = -1  -> es wird bereits gesucht beim Anlegen eines neuen Kontaktes, dann nicht prüfen, ob
            // die ID eines gefundenen Datensatzes in der Ergebnismenge der Query vorkommt

            // Eventuelle Datensätze werden als Arraylist mit den jeweils besser differenzierten Kontaktdaten gelifert!

            ArrayList AktuelleKontaktDuplikate = new ArrayList();

            DataTable tblFdup = null;
            List<MyOleDBParameter> lstDupParam = new List<MyOleDBParameter>();

            // Each "?" placeholder is added together with its parameter, so the placeholder order
            // and the list order stay aligned, which OleDb positional parameters need. Example:
            // Anrede "Herr", Vorname "", Nachname "Muster", KontaktID 7 gives "Anrede = ? AND Name
            // = ? AND Freigabe = ? AND NOT tblNamen_id = ?".
            string FilterString = "";
            if (Anrede != "") {
                lstDupParam.Add(new MyOleDBParameter("Anrede", Anrede));
                FilterString = "Anrede = ?";
                if (Vorname != "") {
                    lstDupParam.Add(new MyOleDBParameter("Vorname", Vorname));
                    FilterString += " AND Vorname = ?";
                }
                lstDupParam.Add(new MyOleDBParameter("Name", Nachname));
                FilterString += " AND Name = ?";
            }
            else if (Vorname != "") {
                lstDupParam.Add(new MyOleDBParameter("Vorname", Vorname));
                FilterString = "Vorname = ?";
                lstDupParam.Add(new MyOleDBParameter("Name", Nachname));
                FilterString += " AND Name = ?";
            }
            else {
                lstDupParam.Add(new MyOleDBParameter("Name", Nachname));
                FilterString += "Name = ?";
            }

            // Always restricts the search to approved records, so pending entries never count as
            // duplicates.
            lstDupParam.Add(new MyOleDBParameter("Freigabe", true));
            FilterString += " AND Freigabe = ?";

            // bereits gefundene einmalig, damit der Algorithmus in der Primärfunktion(WriteKontakt) nicht immer einen
            // Zweitfund feststellt
            if (KontaktID != -1) {
                // Excludes the contact's own row. Without this, an already saved contact would
                // always report itself as a duplicate.
                lstDupParam.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                FilterString += " AND NOT tblNamen_id = ?";
            }

            // Only the key column is fetched. The display text for each hit is built afterwards by
            // a second lookup per row.
            tblFdup = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", FilterString, lstDupParam, null, this, false, true);

            if ((tblFdup.Rows.Count > 0)) {
                for (int i = 0; i <= tblFdup.Rows.Count - 1; i++) {
                    // Each hit costs one more tblNamen query inside KontaktAnzeigeLang. An empty
                    // result gives an empty ArrayList, never null.
                    AktuelleKontaktDuplikate.Add(KontaktAnzeigeLang(null, Convert.ToInt32(tblFdup.Rows[i]["tblNamen_id"]), false));
                }
            }
            return AktuelleKontaktDuplikate;

        }

        /// <summary>
        /// Returns true only when an editor actually deleted the contact. It returns false when the
        /// record is locked or the user cancels a dialog, when no visible files exist, when the
        /// database delete fails, and also after a non-editor only saved a deletion proposal. bgw
        /// suppresses dialogs and cursor changes and returns an error through FehlerMessage. ctrl
        /// is refreshed after dialogs.
        /// </summary>
        internal bool KontaktLoeschen(int DsID, bool Revision, Control ctrl, bool Bestaetigungsfrage, bool bgw, out string FehlerMessage)
        {
            // Diese gemeinsame Funktion wird beim Löschen eines bestätigten Kontaktes und beim 
            // Löschen eines (Revisions-)Kontaktvorschlages benutzt

            DataTable MT = null;
            DataTable tblLinks = null;
            DataTable tblLoesungen = null;
            String links = "";
            string strLinks =  "";

            // Set first so that the out parameter has a value on every return path; it stays ""
            // unless the main delete fails in bgw mode.
            FehlerMessage = "";
            
            // The lock check applies only to confirmed contacts, not to revision proposals. The
            // method returns false when DS_Gesperrt reports the record.
            if (!Revision && DS_Gesperrt((RevSuche.Kontakt), DsID, true)) {
                return false;
            }

            // All confirmation questions and the wait cursor are skipped in bgw mode.
            if (!bgw) {
                if (Bestaetigungsfrage) {
                    if (!Revision) {
                        // The question depends on the data state: deleting a confirmed contact,
                        // discarding a proposal ("Revision-Y"), or deleting in "Revision-X". Any
                        // other status asks nothing and continues.
                        if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt löschen?", "Soll der Kontakt gelöscht werden?") == cyvolorResult.No) {
                            return false;
                        }
                    }
                    // abhängig vom Revisionsdatenstand
                    else if (TabcontainerAktiv.Status == "Revision-Y") {
                        if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt-Vorschlag verwerfen?", "Soll der Kontakt-Vorschlag verworfen werden?") == cyvolorResult.No) {
                            return false;
                        }
                    }
                    else if (TabcontainerAktiv.Status == "Revision-X") {
                        if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Kontakt löschen?", "Soll der Kontakt gelöscht werden?") == cyvolorResult.No) {
                            return false;
                        }
                    }
                    // Repaints the calling control after the message box has closed, before the
                    // work starts.
                    ctrl.Refresh();
                }

                this.Cursor = Cursors.WaitCursor;
                SStart("löschen . . .");
            }

            // Only editors delete for real. Everyone else falls through to the else branch, which
            // just records a deletion proposal on the record.
            if (Benutzer_Redakteur) {
                //Die angebunden Dateien, falls vorhanden auslesen
                List<MyOleDBParameter> lstLinks = new List<MyOleDBParameter>();
                lstLinks.Add(new MyOleDBParameter("tblNamen_id", DsID));
                // Reads the contact's LinksP list. The variable links keeps this value for the
                // file clean-up further down, which runs even in bgw mode.
                MT = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", lstLinks, null, this, false);
                if ((MT.Rows.Count > 0)) {
                    links = MT.Rows[0]["LinksP"].ToString();
                    // The export dialog runs only outside bgw mode and only when LinksP holds more
                    // than a bare ",".
                    if (links.Length > 1 && links != "," && !bgw) {
                        int DateiCount = 0;
                        // Turns ",12,34," into "12,34": drop the last character, drop the first,
                        // then keep only digits and commas. The result is placed directly into the
                        // IN (...) list.
                        strLinks = links.Substring(0, links.Length - 1);
                        strLinks = strLinks.Substring(1, strLinks.Length - 1);
                        strLinks = new string(strLinks.Where(z => char.IsDigit(z) || z == ',').ToArray());
                        tblLinks = null;
                        // The flags passed here differ from those used for the later deletion
                        // query of the same table.
                        tblLinks = clsSQL.DS_Suchen2("tblLinksP", "LinkName, LinkDatei, CRC", "tblLinksP_id In (" + strLinks + ")", null, null, this, true, false);
                        if ((tblLinks != null)) {
                            // LinksP names files, but this query returns none. That case is
                            // treated as files hidden from this user, and the whole deletion is
                            // refused.
                            if ((tblLinks.Rows.Count == 0)) {
                                this.Cursor = Cursors.Default;
                                SEnde();
                                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Mit diesem Kontakt sind für Sie nicht einsehbare Dateien verknüpft. Daher wird das Löschen verweigert!");
                                // es wurde nichts gelöscht
                                return false;
                            }
                            // The file count only chooses between the singular and plural wording
                            // of the export question.
                            DateiCount = tblLinks.Rows.Count;
                            string Datei = "";
                            if ((DateiCount == 1)) {
                                Datei = "Mit diesem Kontakt ist eine Datei verbunden. Möchten Sie diese vor dem Löschen aus der Datenbank exportieren?";
                            }
                            else {
                                Datei = "Mit diesem Kontakt sind " + DateiCount.ToString() + " Dateien verbunden. Möchten Sie diese vor dem Löschen aus der Datenbank exportieren?";
                            }
                            // Dialog( Was soll getan werden: Ja, Nein, Abbruch)
                            cyvolorResult result = MsgShow(msgTyp.Frage, msgButton.JaNeinAbbruch, "Cyvolor! - Dateien löschen?", Datei);
                            // Abort cancels everything. Yes exports first. No skips the export and
                            // goes straight on to deletion.
                            if ((result == cyvolorResult.Abort)) {
                                this.Cursor = Cursors.Default;
                                SEnde();
                                // es wurde nichts gelöscht
                                return false;
                            }
                            else if (result == cyvolorResult.Yes) {
                                // gefundene Dateien exportieren

                                int Exporte = 0;
                                ctrl.Refresh();

                                DirectoryInfo Dir = null;
                                // Repeats until an existing folder is picked or a missing one is
                                // created. Declining creation shows the folder dialog again, and
                                // cancelling it aborts the deletion.
                                while (true) {
                                    frmBase_folderBrowserDialog1.Description = "Zielverzeichnis auswählen:";
                                    frmBase_folderBrowserDialog1.ShowNewFolderButton = true;
                                    frmBase_folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                    if ((frmBase_folderBrowserDialog1.ShowDialog() != DialogResult.OK)) {
                                        this.Cursor = Cursors.Default;
                                        SEnde();
                                        // es wurde nichts gelöscht
                                        return false;
                                    }
                                    this.Refresh();

                                    // A created or already existing directory ends the loop. A
                                    // failed Create aborts the deletion with a warning.
                                    Dir = new System.IO.DirectoryInfo(frmBase_folderBrowserDialog1.SelectedPath.ToString());
                                    // Exsistenztest
                                    if ((Dir.Exists == false)) {
                                        if ((MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - ungültiger Ordner!", "Der Zielordner exisitiert nicht,\r\nsoll er erstellt werden?") == cyvolorResult.Yes)) {
                                            // Folder erstellen
                                            try {
                                                Dir.Create();
                                            }
                                            catch (Exception ex) {
                                                this.Cursor = Cursors.Default;
                                                SEnde();
                                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner konnte nicht erstellt werden!\r\n" + ex.Message);
                                                // es wurde nichts gelöscht
                                                return false;
                                            }
                                            break;
                                        }

                                        ctrl.Refresh();
                                    }
                                    else
                                        break;
                                }

                                // kopieren
                                if ((tblLinks.Rows.Count > 0)) {
                                    // Each file is checked against its stored CRC before it is
                                    // decrypted under its LinkName in the chosen folder. A file
                                    // with the same name in the target folder is passed to
                                    // DecryptFile_AES unchanged.
                                    for (int i = 0; i < tblLinks.Rows.Count; i++) {
                                        FileInfo fl = new FileInfo(DBVerzeichnis + "\\Dateien\\" + tblLinks.Rows[i]["LinkDatei"].ToString());
                                        string strQuelle = DBVerzeichnis + "\\Dateien\\" + tblLinks.Rows[i]["LinkDatei"].ToString();
                                        string strZiel = Dir + "\\" + tblLinks.Rows[i]["LinkName"].ToString();

                                        short CRCOkay = 0;
                                        // Going by the branches: 0 means the file was not found,
                                        // -1 a CRC mismatch, and 1 a passed check. Any other value
                                        // skips the file silently. For 0 and -1, the user chooses
                                        // between aborting and continuing without that file.
                                        CRCOkay = DateiCRCtest(strQuelle, tblLinks.Rows[i]["CRC"].ToString());
                                        if ((CRCOkay == 0)) {
                                            // Datei nicht gefunden
                                            if ((MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei \" " + tblLinks.Rows[i]["LinkName"].ToString() + "\" wurde nicht gefunden!\r\nSoll das Löschen abgebrochen werden?") == cyvolorResult.Yes)) {
                                                this.Cursor = Cursors.Default;
                                                SEnde();
                                                // es wurde nichts gelöscht
                                                return false;
                                            }
                                        }
                                        else if ((CRCOkay == -1)) {
                                            // CRC-Check Fehler beim Entschlüsseln
                                            if ((MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei \" " + tblLinks.Rows[i]["LinkName"].ToString() +
                                                "\", die verschlüsselte\r\nDatei entspricht nicht dem Original!\r\nSoll das Löschen abgebrochen werden?") ==
                                                cyvolorResult.Yes)) {
                                                this.Cursor = Cursors.Default;
                                                SEnde();
                                                // es wurde nichts gelöscht
                                                return false;
                                            }
                                        }
                                        else if ((CRCOkay == 1)) {
                                            // Only successful decryptions are counted. The count
                                            // picks the closing message and whether Explorer is
                                            // offered.
                                            if ((clsKryptoFile.DecryptFile_AES(strQuelle, strZiel, this, true))) {
                                                Exporte += 1;
                                            }
                                        }
                                    }
                                    // Zero exports is reported as "nothing saved", but the
                                    // deletion still proceeds.
                                    if ((Exporte == 0)) {
                                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern abgebrochen!", "Es wurde keine Datei gespeichert!");
                                    }
                                    else if ((Exporte == 1)) {
                                        if ((MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Speichern beendet!", "Es wurde eine Datei gespeichert!\r\nSoll der Zielordner geöffnet werden?") == cyvolorResult.Yes)) {
                                            System.Diagnostics.Process.Start("explorer.exe", " /e, \"" + Dir + "\"");
                                        }
                                    }
                                    else {
                                        if ((MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Speichern beendet!", "Es wurden " + Exporte.ToString() + " Dateien gespeichert!\r\nSoll der Zielordner geöffnet werden?") == cyvolorResult.Yes)) {
                                            System.Diagnostics.Process.Start("explorer.exe", " /e, \"" + Dir + "\"");
                                        }
                                    }
                                }
                                else {
                                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die gesuchten Dateien wurden nicht gefunden!" + "\r\nEs wurde keine Datei gespeichert!");
                                }
                            }
                        }
                    }
                }

                // Die Löschung erfolgt hinsichtlich Revisionsstand gegen die unbearbeiteten Datensätze
                //-----------------------------------------------------------------------------------
                //Den Eintrag in der DB löschen
                try {
                    // Deletes the contact row first. An exception here aborts the method before
                    // links in tblLoesungen, files or revision entries are touched.
                    clsSQL.DS_Loeschen("tblNamen", DsID, this);
                    // Walks the bookmark grid backwards so that RemoveAt does not shift rows not
                    // yet visited. A row matches when its fourth cell is false and its third cell
                    // equals DsID. Its first cell is the tblFavoriten key. Only the first match is
                    // removed, and a failure there is logged and shown without undoing the contact
                    // delete.
                    for (int i = SplitRight_dgvPers.Rows.Count - 1; i >= 0; i -= 1) {
                        if ((Convert.ToBoolean(SplitRight_dgvPers.Rows[i].Cells[3].Value) == false && Convert.ToInt32(SplitRight_dgvPers.Rows[i].Cells[2].Value) == DsID)) {
                            try {
                                clsSQL.DS_Loeschen("tblFavoriten", Convert.ToInt32(SplitRight_dgvPers.Rows[i].Cells[0].Value), this);
                                SplitRight_dgvPers.Rows.RemoveAt(i);
                                SplitRight_dgvPers.ClearSelection();
                                break;
                            }
                            catch (Exception exSQL) {
                                clsErrorLog.Fehler(1063, "KontaktLoeschen", "(Kontakt-Lesezeichen löschen)", exSQL.Message.ToString(), LogFile.ToString(), this);
                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1063!", "Fehler beim Löschen des Kontakt-Lesezeichens!\r\n" + exSQL.Message.ToString());
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex) {
                    // In bgw mode the error is not logged or shown but returned through
                    // FehlerMessage for the caller.
                    if (!bgw) {
                        clsErrorLog.Fehler(1042, "KontaktLoeschen", "(Kontakt aus der DB löschen)", ex.Message.ToString(), LogFile.ToString(), this);
                        this.Cursor = Cursors.Default;
                        SEnde();
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1042!", "Fehler beim Löschen des Kontaktes!\r\n" + ex.Message.ToString());
                    }
                    else {
                        FehlerMessage = ex.Message;
                    }
                    // es wurde nichts gelöscht
                    return false;
                }

                // *** Löschen des ehemals verknüpften Kontaktes in Datensätzen (Muss am Ende stehen, da bei verknüpften Kontakt-Dokumenteigenschaften auf Filetransfer gehangen wird!)
                tblLoesungen = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Namen", "", null, null, this, false);
                // Every tblLoesungen row is scanned on the client. Only rows whose Namen contains
                // ",DsID," are rewritten. The parameter list is cleared after each update so that
                // every DS_Aendern call gets exactly one Namen value.
                if ((tblLoesungen.Rows.Count > 0)) {
                    List<MyOleDBParameter> lstLoeschKontakt = new List<MyOleDBParameter>();
                    string VerknKontakte = string.Empty;
                    for (int i = 0; i <= tblLoesungen.Rows.Count - 1; i++) {
                        // Requires comma framing on both sides of the ID. Example: DsID 17 and
                        // Namen ",3,17,42," becomes ",3,42,", while ",3,170," is left unchanged.
                        if ((tblLoesungen.Rows[i]["Namen"].ToString().Contains("," + DsID.ToString() + ",") == true)) {
                            VerknKontakte = tblLoesungen.Rows[i]["Namen"].ToString();
                            // ersetzen der aktuell gesuchten ID im String ... ",xx," durch ein einzelnes "," 
                            VerknKontakte = VerknKontakte.Replace("," + DsID.ToString() + ",", ",");
                            lstLoeschKontakt.Add(new MyOleDBParameter("Namen", VerknKontakte));
                            try {
                                clsSQL.DS_Aendern("tblLoesungen", Convert.ToInt32(tblLoesungen.Rows[i]["tblLoesungen_id"]), lstLoeschKontakt, this);
                            }
                            catch (Exception ex) {
                                clsErrorLog.Fehler(1043, "Kontakt_Del", "(Kontakt aus den Datensätzen löschen)", ex.Message.ToString(), LogFile.ToString(), this);
                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1043!", "Fehler beim Löschen des Kontaktes aus einem Datensatz!\r\n" + ex.Message.ToString());
                            }
                            lstLoeschKontakt.Clear();
                        }
                    }
                }

                // wurden Dateien mit diesem Kontakt verknüpft -> löschen
                //*** Löschen der Kontaktdateien
                if ((links.Length > 1 && links != ",")) {
                    // Same ",12,34," to "12,34" reduction as above, computed again because the
                    // export block may not have run.
                    strLinks = links.Substring(0, links.Length - 1);
                    strLinks = strLinks.Substring(1, strLinks.Length - 1);
                    strLinks = new string(strLinks.Where(z => char.IsDigit(z) || z == ',').ToArray());
                    // Selects the stored file name and key of every file linked to the contact,
                    // including in bgw mode.
                    MT = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id,  LinkDatei", "tblLinksP_id In (" + strLinks + ")", null, null, this, false);
                    if ((MT.Rows.Count > 0)) {
                        for (int i = 0; i < MT.Rows.Count; i++) {
                            // Datei im FS löschen
                            string FilePath = DateiPfad + MT.Rows[i]["LinkDatei"].ToString();
                            int PrimeyKey = Convert.ToInt32(MT.Rows[i]["tblLinksP_id"]);
                            try {
                                // The database row of a file, and its dummy revision entry, are
                                // removed only after File.Delete has not thrown. When the file
                                // cannot be deleted, its tblLinksP row stays, and each failure is
                                // reported and the loop goes on.
                                File.Delete(FilePath);
                                // Dateieintrag in der DB löschen
                                try {
                                    clsSQL.DS_Loeschen("tblLinksP", PrimeyKey, this);
                                    //Dummy-Revisionseintrag löschen
                                    DateiRevisionEntfernen(PrimeyKey, true);
                                }
                                catch (Exception ex) {
                                    clsErrorLog.Fehler(1047, "Kontakt_Del", " (gelöschter Kontakt -> Kontakt-Datei in der DB löschen)", ex.Message.ToString(), LogFile.ToString(), this);
                                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1047!", "Fehler beim Löschen der Datei in der Datenbank!\r\n" + ex.Message);
                                    if ((!bgw)) {
                                        ctrl.Refresh();
                                    }
                                }
                            }
                            catch (Exception ex) {
                                clsErrorLog.Fehler(1048, "Kontakt_Del", "  (gelöschter Kontakt -> Kontakt-Datei im FS löschen)", ex.Message.ToString(), LogFile.ToString(), this);
                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1048!", "Die Datei konnte nicht gelöscht werden!\r\n" + ex.Message);
                                if ((!bgw)) {
                                    ctrl.Refresh();
                                }
                            }
                        }
                    }
                }

                // Wenn gelöscht wird, den Eintrag in der Revision entfernen (abhängig vom Revisionsdatenstand)
                if (Revision == true) {
                    // Eintrag Kontakt-Id mit "-x" aus der Revisions-Liste (tblSpecials.Id=1) entfernen
                    string strKontaktID = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this, false).Rows[0]["Revision"].ToString();
                    // ersetzen der aktuell gesuchten ID im String ... ",xx-x," durch ein einzelnes "," 
                    strKontaktID = strKontaktID.Replace("," + DsID.ToString() + "-x,", ",");
                    // Writes back the revision list with this contact's ",DsID-x," entry removed.
                    // Example: ",5-x,17-x," with DsID 17 becomes ",5-x,". The list is read from
                    // the first tblSpecial row and saved to key 1.
                    List<MyOleDBParameter> lstKontaktID = new List<MyOleDBParameter>();
                    lstKontaktID.Add(new MyOleDBParameter("Revision", strKontaktID));
                    try {
                        clsSQL.DS_Aendern("tblSpecial", 1, lstKontaktID, this);
                    }
                    catch (Exception ex) {
                        clsErrorLog.Fehler(1044, "Kontakt_Del", "(gelöschten Kontakt aus den Revisions-Datensätzen löschen)", ex.Message.ToString(), LogFile.ToString(), this);
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1044!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!");
                    }
                }
                // The success message is shown even if clean-up steps after the main delete
                // reported errors.
                if (!bgw) {
                    this.Cursor = Cursors.Default;
                    SEnde();
                    MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Löschen erfolgreich!", "Der Kontakt wurde gelöscht!");
                }
                // ok, auch wenn keine Dateien anhängig sind
                return true;
            }
            // wenn nicht Redakteur, aber Zugangsrecht zur Bearbeitung
            else
       {
                // Löschdatum in der Kontaktdatei festhalten
                List<MyOleDBParameter> lstHoleKontakt = new List<MyOleDBParameter>();
                // A non-editor's request leaves the contact row in place. It appends a ChangeLog
                // entry and sets DelInfo with the login name and time.
                lstHoleKontakt.Add(new MyOleDBParameter("tblNamen_id", DsID));
                MT = null;
                MT = clsSQL.DS_Suchen("tblNamen", "ChangeLog", "tblNamen_id = ?", lstHoleKontakt, null, this, false);
                string sChangeLog = "";
                if ((MT.Rows.Count > 0)) {
                    sChangeLog = MT.Rows[0]["ChangeLog"].ToString();
                    if ((sChangeLog != "")) {
                        sChangeLog += "\r\n\r\n";
                    }
                }

                // Eintragen des Löschvorschlages in den DB-Datensatz
                List<MyOleDBParameter> lstRevision = new List<MyOleDBParameter>();

                // Eintrag der Lösch-Information in den gelöschten Datensatz
                lstRevision.Add(new MyOleDBParameter("DelInfo", "Löschvorschlag: " + lblLogin.Text + ", " + DateTime.Now.ToString()));
                // A non-empty existing log gets a blank-line separator before the new entry, and
                // each entry ends with "---".
                lstRevision.Add(new MyOleDBParameter("ChangeLog", sChangeLog + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + lblLogin.Text + "\r\nLöschvorschlag erstellt" + "\r\n---"));
                try {
                    clsSQL.DS_Aendern("tblNamen", DsID, lstRevision, this);
                    // Eintrag Kontakt-Id mit "-x" in die Revisions-Liste (tblSpecials.Id=1) eintragen
                    List<MyOleDBParameter> lstRevSpeicher = new List<MyOleDBParameter>();
                    MT = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this, false);
                    // Appends "DsID-x," to the revision list, which assumes the stored value
                    // already ends in a comma. Example: ",5-x," with DsID 17 becomes ",5-x,17-x,".
                    // This is the entry that the editor branch removes again when Revision is
                    // true.
                    string Einzeln = MT.Rows[0]["Revision"].ToString() + DsID.ToString() + "-x,";
                    lstRevSpeicher.Add(new MyOleDBParameter("Revision", Einzeln));
                    try {
                        clsSQL.DS_Aendern("tblSpecial", 1, lstRevSpeicher, this);
                        this.Cursor = Cursors.Default;
                        SEnde();
                        MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Das Löschvorhaben wurde gespeichert, ist aber\r\n" + "noch von einem Redakteur zu bestätigen!");
                    }
                    catch (Exception ex) {
                        this.Cursor = Cursors.Default;
                        SEnde();
                        clsErrorLog.Fehler(1045, "Kontakt_Del", "(Löschvorschlag in die Revisionsliste aufnehmen)", ex.Message.ToString(), LogFile.ToString(), this);
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1045!", "Fehler beim Aktualisieren der Revisionsliste!" + "\r\nDer Datensatz wurde nicht aufgenommen!" + "\r\n" + ex.Message.ToString());
                    }
                }
                catch (Exception ex) {
                    // If the record update fails, the revision list is not touched, so no "-x"
                    // entry points to a record without DelInfo.
                    this.Cursor = Cursors.Default;
                    SEnde();
                    clsErrorLog.Fehler(1046, "Kontakt_Del", "(Löschvorschlag-Informationen speichern)", ex.Message.ToString(), LogFile.ToString(), this);
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1046!", "Fehler beim Speichern der Löschvorschlag-Informationen!" + "\r\n" + ex.Message.ToString());
                }
                // wurde im RevLesemodus nicht gelöscht
                return false;
            }
        }

        /// <summary>
        /// Inserts a new tblNamen row from lstKontakt and returns its ID, or -1 on failure. The
        /// list is changed in place: an optional "DokuListe" entry is removed, and its files are
        /// stored, with their new IDs written into the "LinksP" entry.
        /// </summary>
        internal int KontaktNeu(List<MyOleDBParameter> lstKontakt)
        {
            int KontaktID = -1;
            string FileIDs = ",";

            // Only the first "DokuListe" entry is handled; the break after it ends the scan.
            foreach (MyOleDBParameter item in lstKontakt) {
                // LinksP ist eine Stringliste, die die FileIds der eventuell übergebenen Dateien enthält
                if ((item.Spalte == "DokuListe")) {
                    // Each element must be a Hashtable with "DateiPfad", "DateiName" and "ACL"
                    // keys. A missing key throws on ToString.
                    ArrayList DokuListe = (ArrayList)(item.Wert);
                    // Removing the entry keeps it out of the insert columns. The outer foreach
                    // must not continue after this change to the list, which is why the block
                    // always ends with break.
                    lstKontakt.Remove(item);
                    if ((DokuListe.Count > 0)) {
                        // Die verknüpften Kontaktdateien einfügen, in String einbinden
                        for (int i = 0; i <= DokuListe.Count - 1; i++) {
                            Hashtable hstKontaktDoku = (Hashtable)(DokuListe[i]);
                            string strDateiPfad = hstKontaktDoku["DateiPfad"].ToString();
                            string strName = hstKontaktDoku["DateiName"].ToString();
                            string strDateiAcl = hstKontaktDoku["ACL"].ToString();
                            FileInfo fObject = new FileInfo(strDateiPfad);
                            // Files that no longer exist are reported and skipped. The second flag
                            // passed to DateiNeuDB follows Benutzer_Redakteur.
                            if ((fObject.Exists)) {
                                int idDateiNeu = -1;
                                if ((Benutzer_Redakteur == true)) {
                                    idDateiNeu = DateiNeuDB(strDateiPfad, strName, true, true, false, -1, strDateiAcl);
                                }
                                else {
                                    idDateiNeu = DateiNeuDB(strDateiPfad, strName, false, true, false, -1, strDateiAcl);
                                }
                                // IDs of stored files collect as a comma-framed list. Two files
                                // with IDs 12 and 15 give ",12,15,", the format that
                                // KontaktLoeschen later strips and reads.
                                if ((idDateiNeu > -1)) {
                                    FileIDs = FileIDs + idDateiNeu.ToString() + ",";
                                }
                            }
                            else {
                                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datei nicht gefunden!", "Die Datei:\r\n" + fObject.FullName + "\r\nwurde nicht mehr gefunden!");
                            }
                        }

                        // Suchen nach LinksP im übergebenen Kontakt
                        foreach (MyOleDBParameter item2 in lstKontakt) {
                            // Overwrites the first LinksP entry only if the caller supplied one.
                            // If all files fail, it becomes ",". An empty DokuListe leaves LinksP
                            // unchanged.
                            if ((item2.Spalte == "LinksP")) {
                                item2.Wert = FileIDs;
                                break;
                            }
                        }
                    }

                    // Leaves the outer loop right after handling DokuListe, since lstKontakt was
                    // modified during its enumeration.
                    break;
                }
            }

            try {
                // Files already stored by DateiNeuDB stay in place if this insert fails.
                KontaktID = clsSQL.DS_Neu("tblNamen", lstKontakt, this);
            }
            catch (Exception ex) {
                clsErrorLog.Fehler(1056, "KontaktNeu", " (neuen Kontakt aus einem übergebenen Hashtable speichern)", ex.Message.ToString(), LogFile.ToString(), this);
                this.Cursor = Cursors.Default;
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1056-Speicherabbruch!", "Fehler beim Speichern des neuen Kontaktes!\r\n" + ex.Message.ToString());
                // A failed insert is logged and shown, then -1 is returned, the same value
                // KontaktID starts with.
                return -1;
            }

            return KontaktID;
        }
        #endregion
    }


}
