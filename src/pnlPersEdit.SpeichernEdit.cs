/*
 * Saves the contact edit panel in three ways and adds a contact row to a grid from the cached
 * dataset. A new or edited contact that is only held in memory is validated, turned into a
 * MyOleDBParameter list and handed to whichever related panels are open, without calls to clsSQL.
 * A contact already in the database is either written straight to tblNamen or tblNamenNeu by an
 * editor, with removed linked files cleaned up, or stored by other users as a proposal in
 * tblNamenNeu and queued in the revision list of tblSpecial. The save paths share KontaktID,
 * SpeichernSoll, lstParKontakt and Tabcontainer.Status. After a successful save, each path sets
 * column 2 of every dgvGruppen row to "alt".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Data.OleDb;
using Cyvolor.Properties;

namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
        #region eigene Methoden
        #region pnlPersEdit_SpeichernNeuHT

        /// <summary>
        /// Validates with -1 because there is no stored id yet, builds the full parameter list and
        /// passes it to the open pnlLsgEdit and pnlLsgGruppe, which may be null when not open. The
        /// user is then asked whether to enter more contacts.
        /// </summary>
        internal void pnlPersEdit_SpeichernNeuHT()
        {
            if (!pnlPersEdit_SpeicherTest(-1, false)) { return; }
            List<MyOleDBParameter> lstpNEU = pnlPersEdit_CreateHashtable(true, true, -1, false);

            pnlLsgEdit pnlLsgedit = (pnlLsgEdit)Tabcontainer.PanelRef("pnlLsgEdit");
            pnlLsgGruppe pnlLsggruppe = (pnlLsgGruppe)Tabcontainer.PanelRef("pnlLsgGruppe");
            if (pnlLsgedit != null) pnlPersEdit_Aktualisiere_pnlLsgEdit(pnlLsgedit, true, lstpNEU, -1);
            if (pnlLsggruppe != null) pnlPersEdit_Aktualisiere_pnlLsgGruppe(pnlLsggruppe, true, lstpNEU);
            // Done only after the list has been passed on, as in the other save paths.
            for (int i = 0; i < dgvGruppen.Rows.Count; i++) { dgvGruppen.Rows[i].Cells[2].Value = "alt"; }

            // When MsgShow returns DialogResult.None, the combo boxes are reloaded and the panel
            // is reset for the next contact; any other result closes the panel.
            if ((DialogResult)Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - weitere Eingaben?", "Der neue Kontakt wurde vorläufig gespeichert! Sollen weitere Kontakte eingegeben werden?") == DialogResult.None)
            {
                pnlPersEdit_reloadCbo();
                pnlPersEdit_Reset(true);
            }
            else
            {
                pnlPersEdit_Schliessen();
                // Only these five states drop their trailing "-perN" and refresh the top label; in
                // any other state Status is left unchanged.
                if (Tabcontainer.Status == "lsgA-lsgC-perN") { Tabcontainer.Status = "lsgA-lsgC"; Basisform.Toplabel(false, Tabcontainer, true); }
                else if (Tabcontainer.Status == "lsgA-lsgG-perN") { Tabcontainer.Status = "lsgA-lsgG"; Basisform.Toplabel(false, Tabcontainer, true); }
                else if (Tabcontainer.Status == "lsgN-perN") { Tabcontainer.Status = "lsgN"; Basisform.Toplabel(false, Tabcontainer, true); }
                else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perN") { Tabcontainer.Status = "Revision-C-lsgA-lsgC"; Basisform.Toplabel(false, Tabcontainer, true); }
                else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-perN") { Tabcontainer.Status = "Revision-N-lsgA-lsgC"; Basisform.Toplabel(false, Tabcontainer, true); }
            }
        }

        #endregion

        #region pnlPersEdit_SpeichernEdit

        /// <summary>
        /// Returns -1 when nothing was saved or the save was aborted, 0 when a change or proposal
        /// was saved, and 1 only on the editor path when AlloneName reported Done after the update.
        /// </summary>
        internal short pnlPersEdit_SpeichernEdit()
        {
            // SpeichernSoll false means no field has been changed, so nothing is read or written.
            if (SpeichernSoll == false) { Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Kontaktdetails zu speichern!"); return -1; }

            bool neuerVorschlag = false;
            // Only in this exact state does KontaktID point to a proposal row in tblNamenNeu
            // instead of a row in tblNamen; every later branch on neuerVorschlag depends on this.
            if (Tabcontainer.Status == "Revision-P-perA-perC") { neuerVorschlag = true; }

            if (neuerVorschlag == false)
            {
                // A false result from Aktuell_Pers for the relevant table aborts the save before
                // anything else is read.
                if (!Aktuell_Pers("tblNamen", "tblNamen_id", KontaktID))
                {
                    return -1;
                }
            }
            else
            {
                if (!Aktuell_Pers("tblNamenNeu", "tblNamenNeu_id", KontaktID))
                {
                    return -1;
                }
            }
            // PanelRef gives null for panels that are not open, so every later use of these
            // references is guarded by a null check.
            pnlLsgEdit pnlLsgedit = (pnlLsgEdit)Tabcontainer.PanelRef("pnlLsgEdit");
            pnlPers pnlK = (pnlPers)Tabcontainer.PanelRef("pnlPers");
            pnlGruppen pnlG = (pnlGruppen)Tabcontainer.PanelRef("pnlGruppen");
            pnlPersDetail pnlKD = (pnlPersDetail)Tabcontainer.PanelRef("pnlPersDetail");
            pnlLsgGruppe pnlLsggruppe = (pnlLsgGruppe)Tabcontainer.PanelRef("pnlLsgGruppe");
            pnlLsg pnlLsg = (pnlLsg)Tabcontainer.PanelRef("pnlLsg");

            if (neuerVorschlag == false)
            {
                if (!pnlPersEdit_SpeicherTest(KontaktID, true))
                {
                    return -1;
                }
            }
            else
            {
                // A proposal is validated against the id of the original contact stored in its
                // tblNamen_id column; if the proposal row no longer exists, the save is aborted
                // with a warning.
                DataTable dtOriginalTest = null;
                List<MyOleDBParameter> lstParOriginalTest = new List<MyOleDBParameter>();
                lstParOriginalTest.Add(new MyOleDBParameter("tblNamenNeu_id", KontaktID));
                dtOriginalTest = clsSQL.DS_Suchen("tblNamenNeu", "tblNamen_id", "tblNamenNeu_id = ?", lstParOriginalTest, null, Basisform, false);
                if (dtOriginalTest.Rows.Count > 0)
                {
                    if (!pnlPersEdit_SpeicherTest(Convert.ToInt32(dtOriginalTest.Rows[0]["tblNamen_id"]), true))
                    {
                        return -1;
                    }
                }
                else
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der Originaldatensatz wurde nicht mehr gefunden!");
                    return -1;
                }
            }

            // A null result means there are no changed fields, so SpeichernSoll is cleared to stop
            // further save prompts.
            List<MyOleDBParameter> lstpGeaendert = pnlPersEdit_CreateHashtable(false, false, KontaktID, neuerVorschlag);
            if (lstpGeaendert == null)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Kontaktdetails zu speichern!");
                SpeichernSoll = false;
                return -1;
            }

            string LinkPIDs_Neu = "";

            // Picks up the new LinksP value from the change list; if the list has no LinksP entry,
            // this stays empty.
            foreach (MyOleDBParameter tbl in lstpGeaendert)
            { if (tbl.Spalte == "LinksP") { LinkPIDs_Neu = tbl.Wert.ToString(); } }

            // Editors write the change directly; every other user goes to the else branch and
            // creates a proposal that still needs approval.
            if (Basisform.Benutzer_Redakteur == true)
            {
                this.Cursor = Cursors.WaitCursor;
                Basisform.SStart("Kontakt speichern . . .");

                // The stored LinksP is read before the update below, because after DS_Aendern it
                // would already hold the new value and removed links could not be found.
                string LinkPIDs = "";
                int tblNamen_id = -1;
                DataTable dt = null;
                if (neuerVorschlag == false)
                {
                    List<MyOleDBParameter> lstPar = new List<MyOleDBParameter>();
                    lstPar.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                    dt = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", lstPar, null, Basisform, true);
                }
                else
                {
                    List<MyOleDBParameter> lstPar = new List<MyOleDBParameter>();
                    lstPar.Add(new MyOleDBParameter("tblNamenNeu_id", KontaktID));
                    dt = clsSQL.DS_Suchen("tblNamenNeu", "LinksP, tblNamen_id", "tblNamenNeu_id = ?", lstPar, null, Basisform, true);
                }
                if (dt.Rows.Count > 0)
                {
                    LinkPIDs = dt.Rows[0]["LinksP"].ToString();
                    // For a proposal, the original contact's id is also taken from this row; it
                    // stays -1 if the row is missing.
                    if (neuerVorschlag == true) { tblNamen_id = Convert.ToInt32(dt.Rows[0]["tblNamen_id"]); }
                }

                bool kontaktGeloescht = false;
                try
                {
                    // Any exception from here on, including a non-numeric link id in
                    // Convert.ToInt32, ends in the 13009 handler below; updates already written
                    // stay written.
                    if (neuerVorschlag == false)
                    {
                        clsSQL.DS_Aendern("tblNamen", KontaktID, lstpGeaendert, Basisform);
                        for (int i = 0; i < dgvGruppen.Rows.Count; i++) { dgvGruppen.Rows[i].Cells[2].Value = "alt"; }

                        // AlloneName is skipped when the status ends in one of these three
                        // suffixes or the user has Benutzer_NoAlloneName set; otherwise a Done
                        // result marks the contact as deleted for the rest of the method.
                        if (Tabcontainer.Status.EndsWith("lsgA-perA-perC")
                            || Tabcontainer.Status.EndsWith("lsgC-perA-perC")
                            || Tabcontainer.Status.EndsWith("lsgN-perA-perC")
                            || Basisform.Benutzer_NoAlloneName == true) { }
                        else
                        {
                            if (Basisform.AlloneName(KontaktID.ToString(), this, true, false, false).Done)
                            { kontaktGeloescht = true; }
                        }
                    }
                    else
                    {
                        clsSQL.DS_Aendern("tblNamenNeu", KontaktID, lstpGeaendert, Basisform);
                        for (int i = 0; i < dgvGruppen.Rows.Count; i++) { dgvGruppen.Rows[i].Cells[2].Value = "alt"; }

                        // Only the ChangeLog value is copied to the original tblNamen row; the
                        // loop stops at the first match, and nothing is copied when the list has
                        // no ChangeLog entry.
                        foreach (MyOleDBParameter tbl in lstpGeaendert)
                        {
                            if (tbl.Spalte == "ChangeLog")
                            {
                                List<MyOleDBParameter> lstp = new List<MyOleDBParameter>();
                                lstp.Add(new MyOleDBParameter("ChangeLog", tbl.Wert.ToString()));
                                clsSQL.DS_Aendern("tblNamen", tblNamen_id, lstp, Basisform);
                                break;
                            }
                        }
                    }


                    // LinksP holds comma-separated link ids; empty entries are dropped on split.
                    // For example, old "3,7" and new "7" give idsAlt [3, 7] and idsNeu [7], so
                    // only link 3 is a candidate for deletion.
                    if (LinkPIDs_Neu != LinkPIDs)
                    {
                        ArrayList idsNeu = new ArrayList(LinkPIDs_Neu.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
                        ArrayList idsAlt = new ArrayList(LinkPIDs.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
                        // Stays null unless a proposal is saved and the original contact lists at
                        // least one link; it keeps files the original still refers to from being
                        // deleted.
                        ArrayList idsOrigNeu = null;

                        if (neuerVorschlag == true)
                        {
                            List<MyOleDBParameter> lstPar = new List<MyOleDBParameter>();
                            lstPar.Add(new MyOleDBParameter("tblNamen_id", tblNamen_id));
                            DataTable dtOriginalTest = null;
                            dtOriginalTest = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", lstPar, null, Basisform, true);
                            if (dtOriginalTest.Rows.Count > 0)
                            {
                                // A stored value of just "," counts as no links, so idsOrigNeu
                                // stays null and every dropped id is deleted.
                                if (dtOriginalTest.Rows[0]["LinksP"].ToString() != ",")
                                {
                                    string test = dtOriginalTest.Rows[0]["LinksP"].ToString();
                                    idsOrigNeu = new ArrayList(dtOriginalTest.Rows[0]["LinksP"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
                                }
                            }
                        }
                        foreach (string idAlt in idsAlt)
                        {
                            bool loeschen = false;
                            if (!idsNeu.Contains(idAlt))
                            {
                                if (neuerVorschlag == true)
                                {
                                    // For a proposal, an id dropped from the proposal is deleted
                                    // only if the original contact does not list it either.
                                    if (idsOrigNeu == null || !idsOrigNeu.Contains(idAlt)) { loeschen = true; }
                                }
                                else { loeschen = true; }

                                if (loeschen == true)
                                {
                                    List<MyOleDBParameter> lstPar = new List<MyOleDBParameter>();
                                    // Looks up the file name for the link; an id with no row in
                                    // tblLinksP is skipped silently.
                                    lstPar.Add(new MyOleDBParameter("tblLinksP_id", Convert.ToInt32(idAlt)));
                                    DataTable dtDatei = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkDatei", "tblLinksP_id = ?", lstPar, null, Basisform, false);
                                    if (dtDatei.Rows.Count > 0)
                                    {
                                        // The stored LinkDatei is appended to Basisform.DateiPfad
                                        // by plain string concatenation.
                                        string datei = Basisform.DateiPfad + dtDatei.Rows[0]["LinkDatei"].ToString();
                                        int idDate = Convert.ToInt32(dtDatei.Rows[0]["tblLinksP_id"]);
                                        try
                                        {
                                            // The file is removed first, and the database row and
                                            // revision entry are removed only after that succeeds.
                                            // File.Delete does not throw when the file does not
                                            // exist, so a missing file still lets the row go.
                                            File.Delete(datei);
                                            try
                                            {
                                                clsSQL.DS_Loeschen("tblLinksP", idDate, Basisform);
                                                Basisform.DateiRevisionEntfernen(idDate, true);
                                            }
                                            catch (Exception fe)
                                            {
                                                // A database failure after the file is already gone
                                                // is logged as 13013 and the loop moves on to the
                                                // next id.
                                                clsErrorLog.Fehler(13013, Tabcontainer.Status, "pnlPersEdit_SpeichernEditDB(Kontakt-Datei in der DB löschen)", fe.Message, Basisform.LogFile.ToString(), Basisform);
                                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13013!", "Fehler beim Löschen der Datei in der Datenbank!\r\n" + fe.Message);
                                                this.Refresh();
                                            }
                                        }
                                        catch (Exception fe)
                                        {
                                            // A file that cannot be deleted is logged as 13014 and
                                            // its tblLinksP row is kept; the loop continues.
                                            clsErrorLog.Fehler(13014, Tabcontainer.Status, "pnlPersEdit_SpeichernEditDB(Kontakt-Datei im FS löschen)", fe.Message, Basisform.LogFile.ToString(), Basisform);
                                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13014!", "Die Datei konnte nicht gelöscht werden!\r\n" + fe.Message);
                                            this.Refresh();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On failure the cursor and status bar are reset before the message, and the
                    // method returns before any other panel is refreshed.
                    clsErrorLog.Fehler(13009, Tabcontainer.Status, "pnlPersEdit_SpeichernEditDB (geänderten Kontakte-DS speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    this.Cursor = Cursors.Default;
                    Basisform.SEnde();
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13009 - Speicherabbruch!", "Fehler beim Speichern der Änderungen.\r\n" + ex.Message);
                    return -1;
                }

                // The other open panels are refreshed only after the writes succeeded.
                if (pnlLsgedit != null) pnlPersEdit_Aktualisiere_pnlLsgEdit(pnlLsgedit, false, null, KontaktID);
                if (pnlLsg != null)
                {
                    // In the two revision states pnlLsg shows the topic list; in every other state
                    // it shows the person list.
                    if (Tabcontainer.Status == "Revision-P-perA-perC" | Tabcontainer.Status == "Revision-Y-perA-perC") { pnlPersEdit_Aktualisiere_pnlLsg_ThemenListe(pnlLsg); }
                    else { pnlPersEdit_Aktualisiere_pnlLsg_PersonenListe(pnlLsg); };
                }
                if (pnlK != null)
                {
                    if (kontaktGeloescht == false)
                    {
                        // Which refresh runs depends on how the person list was filled; in any
                        // other status the list itself is not reloaded, but its search fields
                        // still are.
                        if (Tabcontainer.Status == "perS-perA-perC" || Tabcontainer.Status == "perS-perC") { pnlK.pnlPers_Suchen_Liste(KontaktID, "", false); }
                        else if (Tabcontainer.Status == "grp2S-perA-perC") { pnlK.pnlPers_Grp_Aktualisieren(true); }
                        else if (Tabcontainer.Status == "grp3S-perA-perC") { pnlK.pnlPers_Suchen_Liste(KontaktID, "", true); }
                    }
                    else
                    { for (int i = pnlK.dgvNamen.Rows.Count - 1; i > -1; i--) { if (Convert.ToInt32(pnlK.dgvNamen.Rows[i].Cells[0].Value) == KontaktID) { pnlK.dgvNamen.Rows.RemoveAt(i); break; } } }
                    pnlK.pnlPers_SuchfelderLaden(true);
                }
                if (pnlG != null)
                {
                    if (kontaktGeloescht == false) { pnlG.dgvGruppen_KontaktAktualisieren(); }
                    else { pnlG.dgvGruppen.Rows.Remove(pnlG.dgvGruppen.SelectedRows[0]); }
                }
                if (pnlKD != null)
                {
                    if (kontaktGeloescht == true) { pnlKD.pnlPersDetail_Schliessen(); }
                    else
                    {
                        pnlPersEdit_sToplabelAktualisieren(pnlKD);
                        // The detail panel is reset and reloaded with the saved contact; the last
                        // KontaktSuche argument is true only in the two revision states.
                        if (Tabcontainer.Status == "Revision-Y-perA-perC" || Tabcontainer.Status == "Revision-P-perA-perC") { pnlKD.pnlPersDetail_Reset(); pnlKD.KontaktSuche(null, KontaktID, neuerVorschlag, false, true); }
                        else { pnlKD.pnlPersDetail_Reset(); pnlKD.KontaktSuche(null, KontaktID, neuerVorschlag, false, false); }
                    }
                }

                this.Cursor = Cursors.Default;
                Basisform.SEnde();
                // The success message is shown only when the contact still exists; the panel is
                // closed in both cases.
                if (kontaktGeloescht == false) { Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - gespeichert!", "Der Kontakt wurde gespeichert!"); }
                pnlPersEdit_Schliessen();
                if (kontaktGeloescht == true) { return 1; }
                else { return 0; }
            }
            else
            {
                // Non-editor path: the original row must still exist, because its creation data
                // and history are needed for the proposal.
                List<MyOleDBParameter> lstPar = new List<MyOleDBParameter>();
                lstPar.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                DataTable dt = null;
                dt = clsSQL.DS_Suchen("tblNamen", "CreateDate, CreateFrom, Historie", "tblNamen_id = ?", lstPar, null, Basisform, false);
                if (dt.Rows.Count > 0)
                {
                    this.Cursor = Cursors.WaitCursor;
                    Basisform.SStart("Kontakt speichern . . .");

                    // Iterates backwards so that RemoveAt does not shift the entries still to be
                    // checked. Any CreateDate and CreateFrom from the edit are replaced by the
                    // original's values, and tblNamen_id links the proposal to the original.
                    for (int p = lstpGeaendert.Count - 1; p > -1; p--)
                    {
                        MyOleDBParameter mldbPar = lstpGeaendert[p];
                        if (mldbPar.Spalte == "CreateDate") { lstpGeaendert.RemoveAt(p); }
                        else if (mldbPar.Spalte == "CreateFrom") { lstpGeaendert.RemoveAt(p); }
                    }
                    lstpGeaendert.Add(new MyOleDBParameter("CreateDate", Convert.ToDateTime(dt.Rows[0]["CreateDate"])));
                    lstpGeaendert.Add(new MyOleDBParameter("CreateFrom", dt.Rows[0]["CreateFrom"].ToString()));
                    lstpGeaendert.Add(new MyOleDBParameter("tblNamen_id", KontaktID));

                    // The history is taken from the original row before the insert; it is shown
                    // below because the proposal is not yet approved.
                    string histNeu = dt.Rows[0]["Historie"].ToString();
                    try
                    {
                        // DS_Neu returns the id of the new tblNamenNeu row, which goes into the
                        // revision list.
                        int neuerEintrag = clsSQL.DS_Neu("tblNamenNeu", lstpGeaendert, Basisform);

                        for (int i = 0; i < dgvGruppen.Rows.Count; i++) { dgvGruppen.Rows[i].Cells[2].Value = "alt"; }
                        // As on the editor path, only the ChangeLog value is copied to the
                        // original tblNamen row, the first match only.
                        foreach (MyOleDBParameter tbl in lstpGeaendert)
                        {
                            if (tbl.Spalte == "ChangeLog")
                            {
                                List<MyOleDBParameter> lstp = new List<MyOleDBParameter>();
                                lstp.Add(new MyOleDBParameter("ChangeLog", tbl.Wert.ToString()));
                                clsSQL.DS_Aendern("tblNamen", KontaktID, lstp, Basisform);
                                break;
                            }
                        }

                        List<MyOleDBParameter> lstpRev = new List<MyOleDBParameter>();
                        // Reads Revision from the first tblSpecial row and appends "<id>-p,". For
                        // example, "12-p," with new id 45 becomes "12-p,45-p,". An error here,
                        // such as an empty tblSpecial, is caught by the 13011 handler.
                        string rev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false).Rows[0]["Revision"].ToString();
                        rev = rev + neuerEintrag + "-p,";
                        lstpRev.Add(new MyOleDBParameter("Revision", rev));

                        try
                        {
                            // The updated list is written to tblSpecial row 1; if this fails, the
                            // 13010 handler runs and the proposal row from DS_Neu remains.
                            clsSQL.DS_Aendern("tblSpecial", 1, lstpRev, Basisform);
                            pnlPersEdit_Schliessen();
                            this.Cursor = Cursors.Default;
                            Basisform.SEnde();

                            if (pnlKD != null)
                            {
                                DataGridView dgvH = pnlKD.dgvHistorie;
                                dgvH.Rows.Clear();
                                // History entries are separated by "|" and shown alternately. For
                                // "A|B|C", A and C are underlined with Tag true, and B has Tag
                                // false with a 1-pixel divider below it.
                                if (histNeu != "")
                                {
                                    bool aktuell = true;
                                    foreach (string hist in histNeu.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                                    {
                                        if (aktuell == true)
                                        {
                                            dgvH.Rows.Add(hist);
                                            Font fontH = new Font(dgvH.DefaultCellStyle.Font, FontStyle.Underline);
                                            dgvH.Rows[dgvH.Rows.Count - 1].Cells[0].Style.Font = fontH;
                                            dgvH.Rows[dgvH.Rows.Count - 1].Tag = true;
                                            aktuell = false;
                                            continue;
                                        }
                                        else
                                        {
                                            dgvH.Rows.Add(hist);
                                            dgvH.Rows[dgvH.Rows.Count - 1].Tag = false;
                                            dgvH.Rows[dgvH.Rows.Count - 1].DividerHeight = 1;
                                            aktuell = true;
                                            continue;
                                        }
                                    }
                                }
                                // Of the history icons only the locked one stays visible, and the
                                // detail panel's SpeichernSoll is cleared so it does not prompt to
                                // save.
                                pnlKD.pBoxHistorieLocked.Visible = true;
                                pnlKD.pBoxHistorieNew.Visible = false;
                                pnlKD.pBoxHistorieSafe.Visible = false;
                                pnlKD.pBoxHistorieRefresh.Visible = false;
                                pnlKD.pBoxHistoryChanged.Visible = false;
                                pnlKD.SpeichernSoll = false;
                            }
                            // Returns 0 like a normal save, but the message states that the
                            // proposal still needs an editor's approval.
                            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Der Änderungsvorschlag wurde gespeichert, ist aber noch von einem Redakteur freizugeben.");
                            return 0;
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(13010, Tabcontainer.Status, "pnlPersEdit_SpeichernEditDB (geänderten Kontakte-DS speichern) (geänderten Kontakt in Revisionsliste aufnehmen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                            this.Cursor = Cursors.Default;
                            Basisform.SEnde();
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13010!", "Fehler beim Aufnehmen des geänderten Datensatzes in die Revisionsliste!\r\n" + ex.Message);
                            return -1;
                        }


                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(13011, Tabcontainer.Status, "pnlPersEdit_SpeichernEditDB (geänderten Kontakt als Vorschlag speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                        this.Cursor = Cursors.Default;
                        Basisform.SEnde();
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 13011 - Speicherabbruch!", "Fehler beim Speichern des Änderungsvorschlages.\r\n" + ex.Message);
                        return -1;
                    }

                }
                else
                {
                    // The original contact row is missing, so no proposal is created.
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Der Original-Kontaktdatensatz von  " + Basisform.KontaktAnzeigeLang(null, KontaktID, neuerVorschlag) + "  wurde nicht mehr gefunden.\r\nMöglicherweise wurde er gelöscht!");
                    return -1;
                }
            }
        }
        #endregion

        #region pnlPersEdit_SpeichernEditHT

        /// <summary>
        /// Saves an edit of a contact held only in memory. It validates with -1, builds the full
        /// parameter list and pushes it into the open detail, pnlLsgEdit and pnlLsgGruppe panels.
        /// Returns true only when the list was handed on.
        /// </summary>
        internal bool pnlPersEdit_SpeichernEditHT()
        {
            if (SpeichernSoll == false) { Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Kontaktdetails zu speichern!"); return false; }

            if (!pnlPersEdit_SpeicherTest(-1, true))
            {
                return false;
            }

            List<MyOleDBParameter> lstpEdit = pnlPersEdit_CreateHashtable(true, true, KontaktID, false);
            // Assigned before the null check and before pnlPersEdit_sToplabelAktualisieren, which
            // reads lstParKontakt when KontaktID is -1; it therefore also becomes null when
            // nothing changed.
            lstParKontakt = lstpEdit;
            if (lstpEdit == null)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern nicht erforderlich!", "Es gibt keine geänderten Kontaktdetails zu speichern!");
                SpeichernSoll = false;
                return false;
            }

            pnlLsgEdit pnlLsgedit = (pnlLsgEdit)Tabcontainer.PanelRef("pnlLsgEdit");
            pnlPersDetail pnlKD = (pnlPersDetail)Tabcontainer.PanelRef("pnlPersDetail");
            pnlLsgGruppe pnlLsggruppe = (pnlLsgGruppe)Tabcontainer.PanelRef("pnlLsgGruppe");
            pnlLsg pnlLsg = (pnlLsg)Tabcontainer.PanelRef("pnlLsg");


            if (pnlKD != null)
            {
                // The detail panel gets the new values first, so that the top label is rebuilt
                // from the same list.
                pnlPersEdit_Aktualisiere_pnlPersDetailHT(pnlKD, lstpEdit);
                pnlPersEdit_sToplabelAktualisieren(pnlKD);
            }
            if (pnlLsgedit != null) pnlPersEdit_Aktualisiere_pnlLsgEdit(pnlLsgedit, false, lstpEdit, -1);
            if (pnlLsggruppe != null) pnlPersEdit_Aktualisiere_pnlLsgGruppe(pnlLsggruppe, false, lstpEdit);

            for (int i = 0; i < dgvGruppen.Rows.Count; i++) { dgvGruppen.Rows[i].Cells[2].Value = "alt"; }

            Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - gespeichert!", "Der geänderte Kontakt wurde gespeichert!");
            pnlPersEdit_Schliessen();

            return true;
        }

        #endregion

        #region pnlPersEdit_sToplabelAktualisieren
        /// <summary>
        /// Sets the name shown by the detail panel: built from lstParKontakt when KontaktID is -1,
        /// otherwise read through KontaktAnzeigeKurz with its second argument true only in the
        /// "Revision-P-perA-perC" state.
        /// </summary>
        internal void pnlPersEdit_sToplabelAktualisieren(pnlPersDetail pnlKontaktDetails)
        {
            if (KontaktID == -1) { pnlKontaktDetails.Kontaktname = Basisform.KontaktAnzeigeKurzHT(lstParKontakt); }
            else if (Tabcontainer.Status == "Revision-P-perA-perC") { pnlKontaktDetails.Kontaktname = Basisform.KontaktAnzeigeKurz(KontaktID, true, false); }
            else { pnlKontaktDetails.Kontaktname = Basisform.KontaktAnzeigeKurz(KontaktID, false, false); }
        }
        #endregion

        #region pnlPersEdit_AddNewKontaktDGV

        /// <summary>
        /// Adds one row for a stored contact to the given grid, reading from clsDataSet instead of
        /// the database. Nothing is added when the contact is not found; the group name stays empty
        /// when the group is not found. The KontaktID parameter hides the field of the same name.
        /// </summary>
        internal void pnlPersEdit_AddNewKontaktDGV(DataGridView dgv, int GruppenID, int KontaktID)
        {
            DataRow[] dr = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + KontaktID.ToString(), "", Basisform);
            if (dr != null) { if (dr.Length == 0) { return; } } else { return; }

            string Gruppe = "";
            DataRow[] gruppe = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + GruppenID.ToString(), "", Basisform);
            if (gruppe != null) { if (gruppe.Length > 0) { Gruppe = gruppe[0]["Gruppe3"].ToString(); } }
            string Anzeige = "";
            string Firma = "";
            string Abteilung = "";
            string StrasseT = "";
            bool fotoDBold = false;
            int i = -1;

            fotoDBold = false;
            // Anrede and Titel are joined with one space; either can be empty without leaving a
            // stray space.
            Anzeige = Anzeige = dr[0]["Anrede"].ToString();
            if (dr[0]["Titel"].ToString() != "")
            {
                if (Anzeige == "") { Anzeige = dr[0]["Titel"].ToString(); }
                else { Anzeige = Anzeige + " " + dr[0]["Titel"].ToString(); }
            }
            Firma = dr[0]["Firma"].ToString();
            Abteilung = dr[0]["Abteilung"].ToString();
            StrasseT = dr[0]["Strasse"].ToString();
            // House number and room are appended only when a street is present, for example "Main
            // St" + "5" + "B2" gives "Main St 5; B2".
            if (StrasseT != "")
            {
                if (dr[0]["StrasseNr"].ToString() != "") { StrasseT = StrasseT + " " + dr[0]["StrasseNr"].ToString(); }
                if (dr[0]["Raum"].ToString() != "") { StrasseT = StrasseT + "; " + dr[0]["Raum"].ToString(); }
            }
            string StrassePT = dr[0]["StrassePrivat"].ToString();
            // The private street is assembled the same way, with ZusatzStrassePrivat after "; ".
            if (StrassePT != "")
            {
                if (dr[0]["StrasseNrPrivat"].ToString() != "") { StrassePT = StrassePT + " " + dr[0]["StrasseNrPrivat"].ToString(); }
                if (dr[0]["ZusatzStrassePrivat"].ToString() != "") { StrassePT = StrassePT + "; " + dr[0]["ZusatzStrassePrivat"].ToString(); }
            }
            string Telefon = dr[0]["Telefon1"].ToString();
            // Multi-value fields are comma-separated and only the first non-empty entry is shown,
            // for example ",111,222," gives "111". A value of just "," becomes empty, and an empty
            // value stays empty because the split returns no entries.
            if (Telefon != ",") { string[] s = Telefon.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries); if (s.Length > 0) { Telefon = s[0]; } }
            else { Telefon = ""; }
            string Mobil = dr[0]["Mobil"].ToString();
            if (Mobil != ",") { string[] s = Mobil.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries); if (s.Length > 0) { Mobil = s[0]; } }
            else { Mobil = ""; }
            string Mail = dr[0]["Mail"].ToString();
            if (Mail != ",") { string[] s = Mail.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries); if (s.Length > 0) { Mail = s[0]; } }
            else { Mail = ""; }
            string Telefon2 = dr[0]["Telefon2"].ToString();
            if (Telefon2 != ",") { string[] s = Telefon2.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries); if (s.Length > 0) { Telefon2 = s[0]; } }
            else { Telefon2 = ""; }
            string Mobil2 = dr[0]["MobilPrivat"].ToString();
            if (Mobil2 != ",") { string[] s = Mobil2.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries); if (s.Length > 0) { Mobil2 = s[0]; } }
            else { Mobil2 = ""; }
            string Mail2 = dr[0]["Mail2"].ToString();
            if (Mail2 != ",") { string[] s = Mail2.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries); if (s.Length > 0) { Mail2 = s[0]; } }
            else { Mail2 = ""; }
            // Any non-empty Foto value shows the photo icon; Tag on cell 2 records whether a photo
            // exists.
            if (dr[0]["Foto"].ToString() != "") { fotoDBold = true; }
            // The cell indexes 0 to 25 must match the column order of the grid passed in.
            dgv.Rows.Add();
            i = dgv.Rows.Count - 1;
            dgv.Rows[i].Cells[0].Value = KontaktID;
            dgv.Rows[i].Cells[1].Value = Gruppe;
            if (fotoDBold == true) { dgv.Rows[i].Cells[2].Value = Resources.UserFoto_14; dgv.Rows[i].Cells[2].Tag = true; }
            else { dgv.Rows[i].Cells[2].Tag = false; }
            dgv.Rows[i].Cells[3].Value = Anzeige;
            dgv.Rows[i].Cells[4].Value = dr[0]["Name"].ToString();
            dgv.Rows[i].Cells[5].Value = dr[0]["Vorname"].ToString();
            dgv.Rows[i].Cells[6].Value = Firma;
            dgv.Rows[i].Cells[7].Value = Abteilung;
            dgv.Rows[i].Cells[8].Value = dr[0]["FaPosition"].ToString();
            dgv.Rows[i].Cells[9].Value = Telefon;
            dgv.Rows[i].Cells[10].Value = Mobil;
            dgv.Rows[i].Cells[11].Value = dr[0]["Fax"].ToString();
            dgv.Rows[i].Cells[12].Value = Mail;
            dgv.Rows[i].Cells[13].Value = dr[0]["PLZ"].ToString();
            dgv.Rows[i].Cells[14].Value = dr[0]["Ort"].ToString();
            dgv.Rows[i].Cells[15].Value = StrasseT;
            dgv.Rows[i].Cells[16].Value = dr[0]["Zusatz1"].ToString();
            dgv.Rows[i].Cells[17].Value = Telefon2;
            dgv.Rows[i].Cells[18].Value = Mobil2;
            dgv.Rows[i].Cells[19].Value = dr[0]["Fax2"].ToString();
            dgv.Rows[i].Cells[20].Value = Mail2;
            dgv.Rows[i].Cells[21].Value = dr[0]["PLZprivat"].ToString();
            dgv.Rows[i].Cells[22].Value = dr[0]["OrtPrivat"].ToString();
            dgv.Rows[i].Cells[23].Value = StrassePT;
            dgv.Rows[i].Cells[24].Value = dr[0]["Zusatz2"].ToString();
            // A birthday on or before 1 January 1900 leaves the cell empty.
            if (Convert.ToDateTime(dr[0]["Geburtstag"]) > Convert.ToDateTime("01.01.1900")) { dgv.Rows[i].Cells[25].Value = Convert.ToDateTime(dr[0]["Geburtstag"]).ToShortDateString(); }
            // The new row is selected before sorting so that the selection moves with it. An
            // existing sort is reapplied; an unsorted grid is sorted ascending by
            // dgvNamen_colName.
            dgv.Rows[i].Selected = true;
            if (dgv.SortOrder == SortOrder.Ascending) { dgv.Sort(dgv.SortedColumn, ListSortDirection.Ascending); }
            else if (dgv.SortOrder == SortOrder.Descending) { dgv.Sort(dgv.SortedColumn, ListSortDirection.Descending); }
            else { dgv.Sort(dgv.Columns["dgvNamen_colName"], ListSortDirection.Ascending); }
        }

        #endregion
        #endregion
    }
}
