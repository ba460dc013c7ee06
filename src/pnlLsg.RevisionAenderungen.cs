/*
 * Supports a review screen for pending proposals on records, contacts and files. SetChangeRev
 * compares a proposal row in tblLoesungenNeu with its live row in tblLoesungen and shows marker
 * labels beside every section that differs; CompareIDs does the order-free comparison of comma
 * lists that this needs. SetDateiAenderungenRtf writes a German report of a proposed file rename
 * and permission change into rxtLsg, and Suche_DS_Treffer highlights search terms in that same
 * box. Revision_Aktuell checks whether a queued proposal is still open; if it is not, it removes
 * the proposal's token from the Revision list in tblSpecial and its row from dgvThemen.
 * Rev_Kontakt_LogEintrag builds the text of a contact's change log with one new entry added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor {
    public partial class pnlLsg : UserControl {
        /// <summary>
        /// RevID is the tblLoesungenNeu key, and the live row is found through that row's
        /// tblLoesungen_id. If either row is missing, the method returns without touching anything.
        /// It only ever makes labels visible, so a label shown by an earlier call stays visible.
        /// BringToFront puts each marker above any control that overlaps it.
        /// </summary>
        internal void SetChangeRev(int RevID) {
            DataRow[] drR = clsDataSet.Suchen("tblLoesungenNeu", "tblLoesungenNeu_id = " + RevID, "", Basisform);
            if (drR == null || drR.Length == 0) return;
            DataRow[] drD = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + Convert.ToInt32(drR[0]["tblLoesungen_id"]), "", Basisform);
            if (drD == null || drD.Length == 0) return;

            // A plain text comparison: any difference in Stichwort, even in whitespace, shows the
            // marker.
            if (drR[0]["Stichwort"].ToString() != drD[0]["Stichwort"].ToString()) { z_lblThemenH.Visible = true; z_lblThemenH.BringToFront(); }
            if (drR[0]["Loesung"].ToString() != drD[0]["Loesung"].ToString()) {
                z_lblLsgH.Visible = true; z_lblLsgV.Visible = true;
                z_lblLsgH.BringToFront(); z_lblLsgV.BringToFront();
            }

            // Identical AccessList text means no change. If the text differs, the markers appear
            // only when the "Changed" entry returned by Basisform.ACL_Changed is true, so a text
            // difference alone is not enough.
            string SQLOrig = drD[0]["AccessList"].ToString();
            string SQLNew = drR[0]["AccessList"].ToString();
            if (SQLOrig != SQLNew) {
                if (Convert.ToBoolean(Basisform.ACL_Changed(SQLOrig, SQLNew)["Changed"])) {
                    z_lbl_pBoxUserGroupsH.Visible = true; z_lbl_pBoxUserGroupsH.BringToFront();
                    z_lbl_pBoxUserGroupsV.Visible = true; z_lbl_pBoxUserGroupsV.BringToFront();
                }
            }

            string txtOrig = drD[0]["Von"].ToString();
            string txtNew = drR[0]["Von"].ToString();
            // The exact text "01.01.1900 00:00:00" counts as no date. A row holding that value
            // then matches a row with an empty value. Because the match is on the converted text,
            // it depends on how the column value turns into a string.
            if (txtOrig == "01.01.1900 00:00:00") { txtOrig = ""; }
            if (txtNew == "01.01.1900 00:00:00") { txtNew = ""; }
            // Von, Bis and Kurztext all drive z_lblTerminH, so a difference in any one of them
            // shows it.
            if (txtOrig != txtNew) { z_lblTerminH.Visible = true; z_lblTerminH.BringToFront(); }
            txtOrig = drD[0]["Bis"].ToString();
            txtNew = drR[0]["Bis"].ToString();
            if (txtOrig == "01.01.1900 00:00:00") { txtOrig = ""; }
            if (txtNew == "01.01.1900 00:00:00") { txtNew = ""; }
            if (txtOrig != txtNew) { z_lblTerminH.Visible = true; z_lblTerminH.BringToFront(); }
            if (drR[0]["Kurztext"].ToString() != drD[0]["Kurztext"].ToString()) { z_lblTerminH.Visible = true; z_lblTerminH.BringToFront(); }

            // Namen and Gruppen both drive z_lblKontaktH. The lists count as equal regardless of
            // order: ",3,5," matches ",5,3,".
            if (!CompareIDs(drD[0]["Links"].ToString(), drR[0]["Links"].ToString())) { z_lblDateienH.Visible = true; z_lblDateienH.BringToFront(); }
            if (!CompareIDs(drD[0]["Namen"].ToString(), drR[0]["Namen"].ToString())) { z_lblKontaktH.Visible = true; z_lblKontaktH.BringToFront(); }
            if (!CompareIDs(drD[0]["Gruppen"].ToString(), drR[0]["Gruppen"].ToString())) { z_lblKontaktH.Visible = true; z_lblKontaktH.BringToFront(); }

            // For a single id with no commas, CompareIDs is the same as a plain string comparison.
            if (!CompareIDs(drD[0]["Kategorie3_id"].ToString(), drR[0]["Kategorie3_id"].ToString())) {
                z_lblTabreiterKatH.Visible = true; z_lblTabreiterKatV.Visible = true;
                z_lblTabreiterKatH.BringToFront(); z_lblTabreiterKatV.BringToFront();
            }

            // The proposed index entries are the tblIndexAdd rows of this revision. The current
            // ones are released tblIndex rows whose Ind_Lsg list holds the record id between
            // commas: '%,17,%' matches ",5,17," but not ",117,". A null result stops the method,
            // but an empty array does not.
            DataRow[] drIR = clsDataSet.Suchen("tblIndexAdd", "tblLoesungenNeu_id = " + RevID, "", Basisform);
            if (drIR == null) return;
            DataRow[] drID = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + drR[0]["tblLoesungen_id"] + ",%' AND Freigabe = true", "", Basisform);
            if (drID == null) return;

            // The id sets are checked in both directions. Proposed {4,7} against current {4} fails
            // the first pass because 7 is missing. Proposed {4} against current {4,7} passes the
            // first pass, and the second pass finds 7. Two empty sets show no markers.
            bool CangeDone = false;
            if (drIR.Length != 0) {
                // If there are proposed entries but no current ones, that is a difference without
                // any need to loop.
                if (drID.Length == 0) {
                    CangeDone = true;
                    z_lblTabreiterIndexH.Visible = true; z_lblTabreiterIndexV.Visible = true;
                    z_lblTabreiterIndexH.BringToFront(); z_lblTabreiterIndexV.BringToFront();
                } else {
                    for (int i = 0; i < drIR.Length; i++) {
                        bool Found = false;
                        for (int i2 = 0; i2 < drID.Length; i2++) {
                            if (Convert.ToInt32(drID[i2]["tblIndex_id"]) == Convert.ToInt32(drIR[i]["tblIndex_id"])) {
                                Found = true;
                                break;
                            }
                        }
                        if (!Found) {
                            CangeDone = true;
                            z_lblTabreiterIndexH.Visible = true; z_lblTabreiterIndexV.Visible = true;
                            z_lblTabreiterIndexH.BringToFront(); z_lblTabreiterIndexV.BringToFront();
                            break;
                        }
                    }
                }
            }
            // This pass is skipped once the first pass has found a difference, because the markers
            // are already visible.
            if (!CangeDone && drID.Length != 0) {
                for (int i = 0; i < drID.Length; i++) {
                    bool Found = false;
                    for (int i2 = 0; i2 < drIR.Length; i2++) {
                        if (Convert.ToInt32(drID[i]["tblIndex_id"]) == Convert.ToInt32(drIR[i2]["tblIndex_id"])) {
                            Found = true;
                            break;
                        }
                    }
                    if (!Found) {
                        z_lblTabreiterIndexH.Visible = true; z_lblTabreiterIndexV.Visible = true;
                        z_lblTabreiterIndexH.BringToFront(); z_lblTabreiterIndexV.BringToFront();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Both strings are split on commas with empty parts dropped, and each part must be found
        /// in the other list. Order and repeats are ignored, so "1,2,2" equals ",2,1,". Parts are
        /// compared as strings, so "01" and "1" differ. Two empty inputs are equal.
        /// </summary>
        private bool CompareIDs(string Orig, string Curr) {
            bool blnEqual = true;
            IList Orginal = Orig.Split(",".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
            IList Aktuell = Curr.Split(",".ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries);
            foreach (string list in Orginal) {
                if (!Aktuell.Contains(list)) { blnEqual = false; break; }
            }
            if (blnEqual) {
                foreach (string list in Aktuell) {
                    if (!Orginal.Contains(list)) { blnEqual = false; break; }
                }
            }
            return blnEqual;
        }

        /// <summary>
        /// Highlights each term in SuchText, ignoring case because both the text and the term are
        /// lowercased. The text is read once, and colouring a selection does not change it, so the
        /// found positions stay valid. Startindex moves forward by one, not by the term's length,
        /// so overlapping hits are found: "aa" in "aaa" is coloured at 0 and at 1. The selection is
        /// left on the last hit.
        /// </summary>
        internal void Suche_DS_Treffer() {
            string rtf = rxtLsg.Text.ToLower();
            foreach (string SText in SuchText) {
                int Startindex = 0;
                int Suchergebnis = rtf.IndexOf(SText.ToLower(), Startindex);
                while (Suchergebnis > -1) {
                    rxtLsg.Select(Suchergebnis, SText.Length);
                    rxtLsg.SelectionBackColor = Color.Yellow;
                    Startindex = Suchergebnis + 1;
                    Suchergebnis = rtf.IndexOf(SText.ToLower(), Startindex);
                }
            }
        }

        /// <summary>
        /// DateiID is a key in tblLinks, or in tblLinksP when Kontaktdatei is true. Returns true
        /// after the report is shown. Returns false when the row is gone or nothing differs; in
        /// that case the file revision is removed, the current row of dgvThemen is deleted and
        /// User_NeuRevision(false) is called. That step needs dgvThemen.CurrentRow to be set.
        /// </summary>
        internal bool SetDateiAenderungenRtf(int DateiID, bool Kontaktdatei) {
            // writeEntry records a rename and blnFileWasChanged a permission change. Either one
            // keeps the proposal open.
            bool writeEntry = false;
            bool blnFileWasChanged = false;
            string Eintrag = "";
            string Tabelle = "tblLinks";
            string ID = "tblLinks_id";
            if (Kontaktdatei) {
                Tabelle = "tblLinksP";
                ID = "tblLinksP_id";
            }

            DataRow[] drLinks = clsDataSet.Suchen(Tabelle, ID + " = " + DateiID, "", Basisform);
            if (drLinks != null) {
                if (drLinks.Length != 0) {
                    string LinkName = drLinks[0]["LinkName"].ToString();
                    string LinkNameNew = drLinks[0]["LinkNameNew"].ToString();
                    string AccessList = drLinks[0]["AccessList"].ToString();
                    string AccessListNew = drLinks[0]["AccessListNew"].ToString();
                    Eintrag = "Änderungsvorschlag\r\n" + drLinks[0]["ChangeFrom"] + ", " + Convert.ToDateTime(drLinks[0]["ChangeDate"]) + "\r\n\r\n";
                    Eintrag += "Dateiname\r\n";
                    if (LinkName != LinkNameNew) {
                        Eintrag = Eintrag + "von \"" + LinkName + "\" auf \"" + LinkNameNew + "\" geändert";
                        writeEntry = true;
                    } else {
                        Eintrag = Eintrag + "unverändert (\"" + LinkName + "\")";
                    }
                    Eintrag += "\r\n\r\nDateiberechtigungen\r\n";
                    // An access list takes one of three forms: "," for all groups, ",-1," for
                    // administrators only, or ids wrapped in commas such as ",3,8,". Each form of
                    // the old list gets its own branch.
                    if (AccessList == ",") {
                        if (AccessListNew == ",") {
                            Eintrag += "unverändert (die Datei ist für alle Gruppen freigegeben)";
                        } else {
                            Eintrag += "Bisher für alle Gruppen freigegeben, ";
                            if (AccessListNew == ",-1,") {
                                Eintrag += "jetzt nur noch für Administratoren zugänglich.";
                                blnFileWasChanged = true;
                            } else {
                                // The outer commas are removed: ",3,8," becomes "3,8," and then
                                // "3,8", which goes into the In (...) filter. Group names come
                                // back sorted by Gruppe. If none are found, a note is written and
                                // no change is flagged. If the lookup returns null, nothing is
                                // added.
                                string strTmp = AccessListNew;
                                strTmp = strTmp.Substring(1, strTmp.Length - 1);
                                strTmp = strTmp.Substring(0, strTmp.Length - 1);
                                DataRow[] drU = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + strTmp + ")", "Gruppe ASC", Basisform);
                                if (drU != null) {
                                    if (drU.Length != 0) {
                                        Eintrag += "jetzt nur noch für folgende Gruppen zugänglich:\r\n";
                                        for (int i = 0; i < drU.Length; i++) {
                                            Eintrag = Eintrag + "- " + drU[i]["Gruppe"] + "\r\n";
                                        }
                                        blnFileWasChanged = true;
                                    } else {
                                        Eintrag += "Die vorgeschlagenen Gruppen wurden nicht mehr gefunden.";
                                    }
                                }
                            }
                        }
                    } else if (AccessList == ",-1,") {
                        if (AccessListNew == ",-1,") {
                            Eintrag += "unverändert (nur für Administratoren freigegeben)";
                        } else {
                            Eintrag += "Bisher nur für Administratoren freigegeben, ";
                            if (AccessListNew == ",") {
                                Eintrag += "jetzt für alle Gruppen zugänglich.";
                                blnFileWasChanged = true;
                            } else {
                                string strTmp = AccessListNew;
                                strTmp = strTmp.Substring(1, strTmp.Length - 1);
                                strTmp = strTmp.Substring(0, strTmp.Length - 1);
                                DataRow[] drU = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + strTmp + ")", "Gruppe ASC", Basisform);
                                if (drU != null) {
                                    if (drU.Length != 0) {
                                        Eintrag += "jetzt für folgende Gruppen zugänglich:\r\n";
                                        for (int i = 0; i < drU.Length; i++) {
                                            Eintrag = Eintrag + "- " + drU[i]["Gruppe"] + "\r\n";
                                        }
                                        blnFileWasChanged = true;
                                    } else {
                                        Eintrag += "Die vorgeschlagenen Gruppen wurden nicht mehr gefunden.";
                                    }
                                }
                            }
                        }
                    } else {
                        // For an old list of specific groups, the change flag comes only from
                        // ACL_Changed, and only when the text differs. The old group names are
                        // listed in every case; the new state is described only when a change was
                        // flagged.
                        if (AccessList != AccessListNew) {
                            if (Convert.ToBoolean(Basisform.ACL_Changed(AccessList, AccessListNew)["Changed"])) {
                                blnFileWasChanged = true;
                            }
                        }
                        string strTmp = AccessList;
                        strTmp = strTmp.Substring(1, strTmp.Length - 1);
                        strTmp = strTmp.Substring(0, strTmp.Length - 1);
                        DataRow[] drU = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + strTmp + ")", "Gruppe ASC", Basisform);
                        if (drU != null) {
                            if (blnFileWasChanged) {
                                if (drU.Length != 0) {
                                    Eintrag += "Bisher für folgende Gruppen zugänglich:\r\n";
                                    for (int i = 0; i < drU.Length; i++) {
                                        Eintrag = Eintrag + "- " + drU[i]["Gruppe"] + "\r\n";
                                    }
                                } else {
                                    Eintrag += "Die bisher berechtigten Gruppen wurden nicht mehr gefunden.\r\n";
                                }
                                // The new list is described using the same three forms as the old
                                // one.
                                if (AccessListNew == ",-1,") {
                                    Eintrag += "\r\nJetzt nur noch für Administratoren freigegeben.";
                                } else if (AccessListNew == ",") {
                                    Eintrag += "\r\nJetzt für alle Gruppen freigegeben.";
                                } else {
                                    strTmp = AccessListNew;
                                    strTmp = strTmp.Substring(1, strTmp.Length - 1);
                                    strTmp = strTmp.Substring(0, strTmp.Length - 1);
                                    DataRow[] drU2 = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + strTmp + ")", "Gruppe ASC", Basisform);
                                    if (drU2 != null) {
                                        if (drU2.Length != 0) {
                                            Eintrag += "\r\nJetzt für folgende Gruppen zugänglich:\r\n";
                                            for (int i = 0; i < drU2.Length; i++) {
                                                Eintrag = Eintrag + "- " + drU2[i]["Gruppe"] + "\r\n";
                                            }
                                        } else {
                                            Eintrag += "Die vorgeschlagenen Gruppen wurden nicht mehr gefunden.";
                                        }
                                    }
                                }
                            } else if (drU.Length != 0) {
                                Eintrag += "Unverändert für folgende Gruppen zugänglich:\r\n";
                                for (int i = 0; i < drU.Length; i++) {
                                    Eintrag = Eintrag + "- " + drU[i]["Gruppe"] + "\r\n";
                                }
                            } else {
                                Eintrag += "Die bisher berechtigten Gruppen wurden nicht mehr gefunden.\r\n";
                            }
                        }
                    }
                    // Both operands are plain bools, so | gives the same result as ||. The status
                    // is "Revision-G" for a contact file and "Revision-F" otherwise, and then
                    // Toplabel refreshes.
                    if (blnFileWasChanged | writeEntry) {
                        if (Kontaktdatei) {
                            Tabcontainer.Status = "Revision-G";
                        } else {
                            Tabcontainer.Status = "Revision-F";
                        }
                        Basisform.Toplabel(false, Tabcontainer, false);
                    } else {
                        // Nothing differs, so the proposal counts as already handled. The message
                        // is shown before the cleanup.
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Änderungen!", "Der Datensatzvorschlag wurde inzwischen freigegeben oder verworfen und wird aus der Revisionsliste entfernt!");
                        Basisform.DateiRevisionEntfernen(DateiID, Kontaktdatei);
                        dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                        Basisform.User_NeuRevision(false);
                        return false;
                    }
                } else {
                    // The file row no longer exists. The cleanup matches the branch above, but
                    // here the message is shown after it.
                    Basisform.DateiRevisionEntfernen(DateiID, Kontaktdatei);
                    dgvThemen.Rows.RemoveAt(dgvThemen.CurrentRow.Index);
                    Basisform.User_NeuRevision(false);
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz-Datei nicht gefunden!", "Die Datei wurde nicht mehr gefunden und wird aus der Revisionsliste entfernt!");
                    return false;
                }
            }
            // The text must be assigned before any heading position is looked up. Each heading is
            // then found by its first occurrence and set to bold and underline.
            rxtLsg.Clear();
            rxtLsg.Font = Basisform.F_Standard;
            rxtLsg.Refresh();
            rxtLsg.Text = Eintrag;
            rxtLsg.Refresh();
            Font fntTmp = rxtLsg.Font;
            // The heading font keeps the family and size of F_Standard. SetRtfZoom runs last so
            // that its scaling covers the finished text.
            Font boldUnderline = new Font(fntTmp.FontFamily, fntTmp.Size, FontStyle.Bold | FontStyle.Underline);
            string Abschnitt = "Änderungsvorschlag";
            int EintragPos = rxtLsg.Text.IndexOf(Abschnitt, 0);
            rxtLsg.Select(EintragPos, Abschnitt.Length);
            rxtLsg.SelectionFont = boldUnderline;
            Abschnitt = "Dateiname";
            EintragPos = rxtLsg.Text.IndexOf(Abschnitt, 0);
            rxtLsg.Select(EintragPos, Abschnitt.Length);
            rxtLsg.SelectionFont = boldUnderline;
            Abschnitt = "Dateiberechtigungen";
            EintragPos = rxtLsg.Text.IndexOf(Abschnitt, 0);
            rxtLsg.Select(EintragPos, Abschnitt.Length);
            rxtLsg.SelectionFont = boldUnderline;
            rxtLsg.Refresh();
            SetRtfZoom();
            return true;
        }

        /// <summary>
        /// RevisionsTyp chooses which check proves the proposal is still open; DSID is the key of
        /// the checked row. "-n" and "-y" need the row to exist with Freigabe false. "-c" and "-p"
        /// need only the row to exist. "-d" needs a non-empty History and "-x" a non-empty DelInfo.
        /// "-f" and "-g" need the token in the tblSpecial list. Any other code returns true without
        /// checking anything.
        /// </summary>
        internal bool Revision_Aktuell(string RevisionsTyp, int DSID) {
            bool result = true;
            DataTable dtRev = null;
            if (RevisionsTyp == "-n") {
                List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                pRev.Add(new MyOleDBParameter("tblLoesungen_id", DSID));
                // The query is parameterised with "?", and the parameter list supplies DSID under
                // the key column's name.
                dtRev = clsSQL.DS_Suchen("tblLoesungen", "Freigabe", "tblLoesungen_id = ?", pRev, null, Basisform, false);
                if (dtRev.Rows.Count == 0) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz bereits verworfen!", "Der Datensatzvorschlag wurde zwischenzeitlich verworfen!");
                    this.Refresh();
                } else if (Convert.ToBoolean(dtRev.Rows[0]["Freigabe"])) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Freigabe bereits erfolgt!", "Der Datensatz wurde zwischenzeitlich freigegeben!");
                    this.Refresh();
                }
            } else if (RevisionsTyp == "-c") {
                List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                pRev.Add(new MyOleDBParameter("tblLoesungenNeu_id", DSID));
                dtRev = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id", "tblLoesungenNeu_id = ?", pRev, null, Basisform, false);
                if (dtRev.Rows.Count == 0) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Änderungsvorschlag nicht mehr verfügbar!", "Fehler beim Ändern des Datensatzes! Der Änderungsvorschlag wurde zwischenzeitlich bereits freigegeben oder verworfen!");
                    this.Refresh();
                }
            } else if (RevisionsTyp == "-d") {
                List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                pRev.Add(new MyOleDBParameter("tblLoesungen_id", DSID));
                dtRev = clsSQL.DS_Suchen("tblLoesungen", "History", "tblLoesungen_id = ?", pRev, null, Basisform, false);
                if (dtRev.Rows.Count == 0) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz bereits gelöscht!", "Der Datensatz wurde bereits gelöscht!");
                    this.Refresh();
                } else if (dtRev.Rows[0]["History"].ToString() == "") {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschung bereits verworfen!", "Die Datensatzlöschung wurde bereits verworfen!");
                    this.Refresh();
                }
            } else if (RevisionsTyp == "-x") {
                List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                pRev.Add(new MyOleDBParameter("tblNamen_id", DSID));
                dtRev = clsSQL.DS_Suchen("tblNamen", "DelInfo", "tblNamen_id = ?", pRev, null, Basisform, false);
                if (dtRev.Rows.Count == 0) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Kontakt bereits gelöscht!", "Der Kontakt wurde bereits gelöscht!");
                    this.Refresh();
                } else if (dtRev.Rows[0]["DelInfo"].ToString() == "") {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschung bereits verworfen!", "Die Kontaktlöschung wurde bereits verworfen!");
                    this.Refresh();
                }
            } else if (RevisionsTyp == "-y") {
                List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                pRev.Add(new MyOleDBParameter("tblNamen_id", DSID));
                dtRev = clsSQL.DS_Suchen("tblNamen", "Freigabe", "tblNamen_id = ?", pRev, null, Basisform, false);
                if (dtRev.Rows.Count == 0) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Kontaktvorschlag bereits verworfen!", "Der Kontaktvorschlag wurde zwischenzeitlich verworfen!");
                    this.Refresh();
                } else if (Convert.ToBoolean(dtRev.Rows[0]["Freigabe"])) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Freigabe bereits erfolgt!", "Der Kontaktvorschlag wurde zwischenzeitlich freigegeben!");
                    this.Refresh();
                }
            } else if (RevisionsTyp == "-p") {
                List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                pRev.Add(new MyOleDBParameter("tblNamenNeu_id", DSID));
                dtRev = clsSQL.DS_Suchen("tblNamenNeu", "tblNamenNeu_id", "tblNamenNeu_id = ?", pRev, null, Basisform, false);
                if (dtRev.Rows.Count == 0) {
                    result = false;
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Kontaktvorschlag nicht mehr verfügbar!", "Fehler beim Ändern des Datensatzes! Der Kontaktvorschlag wurde zwischenzeitlich bereits freigegeben oder verworfen!");
                    this.Refresh();
                }
            } else if (RevisionsTyp == "-f") {
                // File proposals live only in the tblSpecial token list. If the token is gone, the
                // method returns false at once and skips the cleanup, since there is nothing left
                // to remove. Rows[0] is read without checking the row count.
                dtRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                if (!dtRev.Rows[0]["Revision"].ToString().Contains("," + DSID + RevisionsTyp + ",")) {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Dateivorschlag nicht mehr verfügbar!", "Fehler beim Ändern des Datensatzes! Der Dateivorschlag wurde zwischenzeitlich bereits freigegeben oder verworfen!");
                    this.Refresh();
                    return false;
                }
            } else if (RevisionsTyp == "-g") {
                dtRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                if (!dtRev.Rows[0]["Revision"].ToString().Contains("," + DSID + RevisionsTyp + ",")) {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Dateivorschlag nicht mehr verfügbar!", "Fehler beim Ändern des Datensatzes! Der Dateivorschlag wurde zwischenzeitlich bereits freigegeben oder verworfen!");
                    this.Refresh();
                    return false;
                }
            }
            // Cleanup runs only when the proposal is no longer open. With DSID 12 and "-n" the
            // token is "12-n", and ",12-n,40-f," becomes ",40-f,". Contains looks for the bare
            // token, but Replace needs it between commas, so a longer id such as "112-n" passes
            // the check and stays in the list. The list is written back to tblSpecial record 1.
            if (!result) {
                string Revisionen = "";
                string Suchindex = DSID + RevisionsTyp;
                DataTable dtS = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                if (dtS.Rows.Count == 0) { return false; }
                Revisionen = dtS.Rows[0]["Revision"].ToString();
                if (Revisionen.Contains(Suchindex)) {
                    List<MyOleDBParameter> pRev = new List<MyOleDBParameter>();
                    Revisionen = Revisionen.Replace("," + Suchindex + ",", ",");
                    pRev.Add(new MyOleDBParameter("Revision", Revisionen));
                    try {
                        clsSQL.DS_Aendern("tblSpecial", 1, pRev, Basisform);
                        // After the write succeeds, the panel is reset and the current grid row
                        // removed. The count label shows the rows that remain, and once the grid
                        // is empty the status goes back to "Revision".
                        pnlLsg_Reset(false);
                        dgvThemen.Rows.Remove(dgvThemen.CurrentRow);
                        lblThemen.Text = "(" + dgvThemen.RowCount.ToString() + ")";
                        Basisform.User_NeuRevision(false);
                        if (dgvThemen.Rows.Count == 0) {
                            Tabcontainer.Status = "Revision";
                            Basisform.Toplabel(false, Tabcontainer, false);
                        }
                        this.Refresh();
                    } catch (Exception ex) {
                        clsErrorLog.Fehler(8023, "Revision_Aktuell", "(Revisionsdatensatz nicht mehr gefunden, aus der Revisionsliste löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 8023!", "Fehler beim Aktualisieren der Revisionsliste!\r\n" + ex.Message);
                        this.Refresh();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the contact's existing ChangeLog followed by a blank line and a new entry. If
        /// the contact is not found, the text starts with the new entry alone. An unknown Aktion
        /// leaves the action line empty. Nothing is written to the database here.
        /// </summary>
        internal string Rev_Kontakt_LogEintrag(int ID, string Aktion) {
            string ChangeLog = "";
            DataRow[] drS = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + ID, "", Basisform);
            if (drS != null && drS.Length != 0) {
                ChangeLog = drS[0]["ChangeLog"].ToString();
                ChangeLog += "\r\n\r\n";
            }
            string LogTxt = "";
            if (Aktion == "AenderungVerwerfen") {
                LogTxt = "Änderungsvorschlag verworfen";
            } else if (Aktion == "LoeschungVerwerfen") {
                LogTxt = "Löschvorschlag verworfen";
            } else if (Aktion == "AenderungAnnehmen") {
                LogTxt = "Datensatz-Änderung freigegeben";
            } else if (Aktion == "NeuAnnehmen") {
                LogTxt = "Datensatz freigegeben";
            }
            // The entry holds the short date and time in the current culture, two spaces, the
            // login label text, then the action on its own line, ending with "---". For example:
            // "<date> - <time>  <login>\r\nDatensatz freigegeben\r\n---".
            ChangeLog = ChangeLog + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + LogTxt;
            ChangeLog += "\r\n---";
            return ChangeLog;
        }
    }
}
