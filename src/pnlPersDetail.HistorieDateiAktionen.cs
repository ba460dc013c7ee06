/*
 * Handles two areas of the person detail panel: saving the history entries edited in dgvHistorie
 * back to the contact record, and the actions of the file context menu cmsDateiAktionen for the
 * documents listed in dgvDokus. Saving first compares the stored ChangeDate with LastSafeAltP. It
 * then turns the grid into a pipe-separated string and either updates tblNamen directly for an
 * editor (Benutzer_Redakteur) or writes a full copy of the record to tblNamenNeu and registers it
 * in the revision list of tblSpecial. The menu handlers share the Basisform.CMSZu_IsClosed flag:
 * each click sets it around its own Close() call, so the Closing handler lets the menu close at
 * once instead of handing it to Basisform's animation. The send and save actions look up the file
 * row in tblLinksP and check the stored file with DateiCRCtest before they mail or save it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlPersDetail : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Saves the edited history of the contact KontaktID and does nothing unless SpeichernSoll
        /// is set. Before writing, it reloads the tblNamen row and stops when that row's ChangeDate
        /// is newer than LastSafeAltP, so changes made by someone else after this panel last loaded
        /// or saved are not overwritten. Both paths append an entry to ChangeLog; only the editor
        /// path writes the history into tblNamen, while the other path files a proposal.
        /// </summary>
        private void pBoxHistorieSafe_Click(object sender, global::System.EventArgs e)
        {
            string AlteHistorie;
            string neueHistorie;
            string Changelog = "";
            string AbbruchString = "";
            Basisform.ToolTipStop();
            if (SpeichernSoll == false){return;} // nur wenn etwas geändet wurde
            DateTime DateModifier = System.Convert.ToDateTime("01.01.1900 00:00:00");
            DataRow[] Zeilen;
            // A null result ends the method without any message; an empty array means the contact
            // row is gone, and that case is reported.
            Zeilen = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + KontaktID.ToString(),"",Basisform);
            if (Zeilen != null)
            {
                if (Zeilen.Length > 0)
                {
                    DateModifier = System.Convert.ToDateTime(Zeilen[0]["ChangeDate"]);
                    // Example: the record was loaded at 10:00 (LastSafeAltP) and another user
                    // saved at 10:05, so the stored ChangeDate of 10:05 is later and the save is
                    // abandoned with the time and the name of the other user. Equal times pass the
                    // check.
                    if (DateModifier > LastSafeAltP)
                    {
                        {
                            var withBlock = Basisform;
                            _ = withBlock.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz nicht mehr aktuell!", ("Der Datensatz wurde am " + DateModifier.ToString()) + " Uhr von " + Zeilen[0]["ChangeFrom"]?.ToString() + " geändert!" + " Bitte laden Sie den Datensatz vor dem Bearbeiten neu!");
                        }

                        Refresh();
                        return;
                    }
                }
                else
                {
                    _ = Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der zu ändernde Datensatz wurde nicht gefunden!");
                    return;
                }
            }
            else
            {
                return;
            }

            // The existing log text is kept, and the new entry built below is appended after it.
            Changelog = Zeilen[0]["ChangeLog"].ToString();
            if (Changelog != "")
            {
                Changelog = Changelog + "\r\n\r\n"; // nur wenn schon ein Text existiert
            }

            // Datagridview auslesen und neue String zusammenstellen:
            neueHistorie = "";
            // The grid holds pairs of rows: a row whose Tag is true carries the date in cell 0,
            // and the row after it carries the text. Each pair with non-empty text becomes
            // "date|text|", so two entries give "D1|Anruf|D2|Termin|". Pipes are removed from the
            // text because "|" separates the fields, and a pair with blank text is left out of the
            // history.
            for (int i = 0, loopTo1 = dgvHistorie.Rows.Count - 1; i <= loopTo1; i++)
            {
                // Convert.ToBoolean turns a null Tag into false, so untagged rows count as text
                // rows and are read only through the date row above them.
                if (System.Convert.ToBoolean(dgvHistorie.Rows[i].Tag) == true)
                {
                    // FormattedValue is checked as well as Value, so a text cell whose content is
                    // only whitespace drops the whole pair.
                    if ((dgvHistorie.Rows[i + 1].Cells[0].Value != null) && dgvHistorie.Rows[i + 1].Cells[0].FormattedValue.ToString().Trim() != "")
                    {
                        // Datum in String übergeben
                        string output = dgvHistorie.Rows[i].Cells[0].Value.ToString().Trim();
                        // Informationseintrag in String aufnehmen (wenn leer wird Zeile ausgelassen)
                        string output2 = dgvHistorie.Rows[i + 1].Cells[0].Value.ToString().Trim().Replace("|", "");
                        neueHistorie = neueHistorie + output + "|" + output2 + "|";
                    }
                }
            }

            // The stored history is trimmed, while the new string always ends with "|" when it is
            // not empty. The two are compared only to choose the wording of the log line; the save
            // itself happens either way.
            AlteHistorie = Zeilen[0]["Historie"].ToString().Trim();
            // AbbruchString stays empty when nothing differs, so the log entry then ends right
            // after its header line.
            if ((AlteHistorie ?? "") != (neueHistorie ?? ""))
            {
                // Example: an empty stored history plus one new pair gives "- Historie
                // hinzugefügt", removing every pair gives "- Historie entfernt", and any other
                // difference gives "- Historie geändert".
                if ((AlteHistorie ?? "") == "" & (neueHistorie ?? "") != "")
                {
                    AbbruchString = "\r\n- Historie hinzugefügt";
                }
                else if ((AlteHistorie ?? "") != "" & (neueHistorie ?? "") == "")
                {
                    AbbruchString = "\r\n- Historie entfernt";
                }
                else
                {
                    AbbruchString = "\r\n- Historie geändert";
                }
            }

            // Each log entry has the form "date - time  login" followed by a line that names the
            // action. Editors get "Datensatz geändert", and everyone else gets "Änderungsvorschlag
            // erstellt", which matches the two save branches below.
            if (Basisform.Benutzer_Redakteur == true)
            {
                Changelog = Changelog + System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatz geändert:" + AbbruchString;
            }
            else
            {
                Changelog = Changelog + System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nÄnderungsvorschlag erstellt:" + AbbruchString;
            }

            // The editor path sends only the history and the change stamp; ChangeLog is added to
            // the list just before the update.
            var alleDaten = new List<MyOleDBParameter>();
            alleDaten.Add(new MyOleDBParameter("Historie", neueHistorie)); // nochmal alles speichern, da Änderungen vorher in Tabelle eventuell anders hinterlegt waren
            // One timestamp is used both for ChangeDate and for LastSafeAltP, so the next
            // concurrency check compares against exactly the value written here.
            var jetzt = System.DateTime.Now;
            alleDaten.Add(new MyOleDBParameter("ChangeDate", jetzt));
            alleDaten.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
            // Redakteur - direkt die "echte" Tabelle ändern:
            if (Basisform.Benutzer_Redakteur == true)
            {
                alleDaten.Add(new MyOleDBParameter("ChangeLog", Changelog));
                try
                {
                    clsSQL.DS_Aendern("tblNamen", KontaktID, alleDaten, Basisform);
                    // LastSafeAltP is set only after the update succeeds; on failure it keeps the
                    // old time, so a retry is still checked against the previous load.
                    LastSafeAltP = jetzt;
                    // After a successful save the cell being edited is made read-only again, and
                    // the changed marker is hidden.
                    if (dgvHistorie.CurrentCell != null)
                        dgvHistorie.CurrentCell.ReadOnly = true;
                    SpeichernSoll = false; // ab jetzt muss es nicht mehr gesichert werden
                    pBoxHistoryChanged.Visible = false;
                    _ = Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Historie gespeichert!", "Die Historie des Kontaktes wurde aktualisiert!");
                }
                catch (System.Exception ex)
                {
                    // Error code 12001 identifies this failure in the log and in the message.
                    // SpeichernSoll stays set, so the user can try to save again.
                    clsErrorLog.Fehler(12001, this.Tabcontainer.Status, "pBoxHistorieSafe_Click (geänderte Historie eines Kontaktes speichern)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 12001!", "Fehler beim Aktualisieren der Kontakt-Historie!" + "\r\n" + ex.Message);
                }
            } // ENDE Redakteur
            else // kein Redakteur
            {
                var alleDatenNeu = new List<MyOleDBParameter>();
                // In this branch jetzt is written only into the proposal row, so LastSafeAltP
                // takes the ChangeDate read from tblNamen rather than jetzt.
                LastSafeAltP = System.Convert.ToDateTime(Zeilen[0]["ChangeDate"]);
                // speichern in Tabelle neu
                alleDatenNeu.Add(new MyOleDBParameter("Anrede", Zeilen[0]["Anrede"].ToString()));
                // Every column of the original row is copied unchanged except Historie,
                // ChangeDate, ChangeFrom and ChangeLog, so the proposal row is a complete version
                // of the contact. The tblNamen_id column gets KontaktID to tie the proposal to the
                // original record.
                alleDatenNeu.Add(new MyOleDBParameter("Titel", Zeilen[0]["Titel"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Name", Zeilen[0]["Name"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Vorname", Zeilen[0]["Vorname"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Foto", Zeilen[0]["Foto"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Geburtstag", System.Convert.ToDateTime(Zeilen[0]["Geburtstag"])));
                alleDatenNeu.Add(new MyOleDBParameter("Bemerkung", Zeilen[0]["Bemerkung"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Gruppen", Zeilen[0]["Gruppen"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("LinksP", Zeilen[0]["LinksP"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Historie", neueHistorie));
                alleDatenNeu.Add(new MyOleDBParameter("CreateDate", System.Convert.ToDateTime(Zeilen[0]["CreateDate"])));
                alleDatenNeu.Add(new MyOleDBParameter("CreateFrom", Zeilen[0]["CreateFrom"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("ChangeDate", jetzt));
                alleDatenNeu.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
                alleDatenNeu.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                alleDatenNeu.Add(new MyOleDBParameter("PLZ", Zeilen[0]["PLZ"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Ort", Zeilen[0]["Ort"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Land", Zeilen[0]["Land"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Strasse", Zeilen[0]["Strasse"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("StrasseNr", Zeilen[0]["StrasseNr"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Raum", Zeilen[0]["Raum"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Homepage", Zeilen[0]["Homepage"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Mail", Zeilen[0]["Mail"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("FaPosition", Zeilen[0]["FaPosition"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Telefon1", Zeilen[0]["Telefon1"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Mobil", Zeilen[0]["Mobil"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Fax", Zeilen[0]["Fax"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Zusatz1", Zeilen[0]["Zusatz1"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("PLZprivat", Zeilen[0]["PLZprivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("OrtPrivat", Zeilen[0]["OrtPrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("LandPrivat", Zeilen[0]["LandPrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("StrassePrivat", Zeilen[0]["StrassePrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("StrasseNrPrivat", Zeilen[0]["StrasseNrPrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("ZusatzStrassePrivat", Zeilen[0]["ZusatzStrassePrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("HomepagePrivat", Zeilen[0]["HomepagePrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Mail2", Zeilen[0]["Mail2"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Telefon2", Zeilen[0]["Telefon2"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("MobilPrivat", Zeilen[0]["MobilPrivat"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Fax2", Zeilen[0]["Fax2"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Zusatz2", Zeilen[0]["Zusatz2"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Firma", Zeilen[0]["Firma"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("Abteilung", Zeilen[0]["Abteilung"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("AccessList", Zeilen[0]["AccessList"].ToString()));
                alleDatenNeu.Add(new MyOleDBParameter("ChangeLog", Changelog));
                try
                {
                    // DS_Neu returns the key of the new proposal row, which is used below for the
                    // revision list.
                    int NewKey = clsSQL.DS_Neu("tblNamenNeu", alleDatenNeu, Basisform);
                    // Änderungslog in Originaldatensatz speichern ...
                    var aenderer = new List<MyOleDBParameter>();
                    // Only the log is written to the original record. A failure here is shown in a
                    // message, but the proposal is still registered afterwards.
                    aenderer.Add(new MyOleDBParameter("ChangeLog", Changelog));
                    try
                    {
                        clsSQL.DS_Aendern("tblNamen", KontaktID, aenderer, Basisform);
                    }

                    catch (System.Exception ex)
                    {
                        _ = Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Aktualisieren des Datensatz-Logs!" + "\r\n" + ex.Message);
                    }

                    // Vorschlag machen = direkt in tblNamenNeu kopieren
                    if (dgvHistorie.CurrentCell != null)
                        dgvHistorie.CurrentCell.ReadOnly = true;
                    var RevListe = new List<MyOleDBParameter>();
                    // This read sits outside the inner try, so a failure here is caught by the
                    // outer handler and reported as 12002, even though the proposal row and the
                    // log are already written at that point.
                    DataTable TabRev = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, Basisform, false);
                    // The revision list is a single comma-terminated string in tblSpecial, and
                    // each proposal appends its key plus "-p,". For example, "12-p," with NewKey
                    // 20 becomes "12-p,20-p,", which is then written back to the record with id 1.
                    string Register = TabRev.Rows[0]["Revision"].ToString() + NewKey.ToString() + "-p,"; // p=persoenliche Daten
                    RevListe.Add(new MyOleDBParameter("Revision", Register));
                    try
                    {
                        clsSQL.DS_Aendern("tblSpecial", 1, RevListe, Basisform);
                        // Date rows get the Blind_14 image in cells 1 and 2, the locked label
                        // appears, and the new, save and refresh icons are hidden. This way the
                        // history cannot be edited further while the proposal waits for approval.
                        for (int i = 0, loopTo = dgvHistorie.Rows.Count - 1; i <= loopTo; i++)
                        {
                            if (System.Convert.ToBoolean(dgvHistorie.Rows[i].Tag) == true)
                            {
                                dgvHistorie.Rows[i].Cells[1].Value = Properties.Resources.Blind_14;
                                dgvHistorie.Rows[i].Cells[2].Value = Properties.Resources.Blind_14;
                            }
                        }

                        pBoxLocked.Visible = true;
                        lblLocked.Visible = true;
                        pBoxHistorieNew.Visible = false;
                        pBoxHistorieSafe.Visible = false;
                        pBoxHistorieRefresh.Visible = false;
                        SpeichernSoll = false; // ab jetzt muss es nicht mehr gesichert werden
                        pBoxHistoryChanged.Visible = false;
                        Basisform.SEnde();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        _ = Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Historie gespeichert!", "Die Historie des Kontaktes wurde aktualisiert, ist aber noch von einem Administrator freizugeben!");
                    }

                    catch (System.Exception exa)
                    {
                        // Error 12003 means the proposal row exists in tblNamenNeu but its key is
                        // not in the revision list. The controls stay editable and SpeichernSoll
                        // stays set.
                        clsErrorLog.Fehler(12003, this.Tabcontainer.Status, "pBoxHistorieSafe_Click (geänderten Kontakt in der Revisionsliste speichern)", exa.Message, Basisform.LogFile.ToString(), Basisform);
                        Basisform.SEnde();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 12003!", "Fehler beim Aktualisieren der Revisionsliste! Der Datensatz wurde nicht aufgenommen!" + "\r\n" + exa.Message);
                    }
                }

                catch (System.Exception exa)
                {
                    // Error 12002 covers a failed insert into tblNamenNeu and a failed read of
                    // tblSpecial. If the insert failed, neither the proposal nor the ChangeLog
                    // entry was written.
                    clsErrorLog.Fehler(12002, this.Tabcontainer.Status, "pBoxHistorieSafe_Click (geänderten Kontakt als Revisionsvorschlag speichern)", exa.Message, Basisform.LogFile.ToString(), Basisform);
                    Basisform.SEnde();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 12002-Speicherabbruch!", "Fehler beim Speichern der Historie!" + "\r\n" + exa.Message);
                }
            }
        }

        /// <summary>
        /// Intercepts each closing of the file menu while Basisform.Animation is on and
        /// CMSZu_IsClosed is false. The close is cancelled, and Basisform.CMSZuStart gets the menu
        /// and the number of visible items; with 5 of 7 items visible it gets 5.
        /// </summary>
        private void cmsDateiAktionen_Closing(object sender, global::System.Windows.Forms.ToolStripDropDownClosingEventArgs e)
        {
            if (Basisform.Animation && !Basisform.CMSZu_IsClosed)
            {
                e.Cancel = true;
                short IH_gr = 0;
                foreach (var item in cmsDateiAktionen.Items)
                {
                    if (((global::System.Windows.Forms.ToolStripItem)item).Visible == true)
                        IH_gr += 1;
                }

                Basisform.CMSZuStart(cmsDateiAktionen, IH_gr);
            }
        }

        /// <summary>
        /// Each time the menu is hidden, its height is reset to 114, so a height changed while it
        /// was shown does not carry over to the next opening.
        /// </summary>
        private void cmsDateiAktionen_VisibleChanged(object sender, global::System.EventArgs e)
        {
            if (cmsDateiAktionen.Visible == false)
            {
                cmsDateiAktionen.Height = 114;
            }
        }

        /// <summary>
        /// Opens the selected document of dgvDokus through Basisform.DateiOeffnen, passing
        /// Nurlesen. Nurlesen comes from this item's Tag, which is false once the mouse-leave
        /// handler has run for the item.
        /// </summary>
        private void cmsDateiAktionen_Open_Click(object sender, global::System.EventArgs e)
        {
            bool Nurlesen = System.Convert.ToBoolean(cmsDateiAktionen_Open.Tag);
            // The flag is set only for this Close() call so the Closing handler lets the menu
            // close at once. It is cleared right afterwards so later closings animate again.
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            string message;
            DataGridViewCell dgvZelle = dgvDokus.CurrentCell;
            if (Nurlesen == true)
            {
                // Cell 2 of the current row holds the file name; only its extension is used here.
                var Dateiinfo = new System.IO.FileInfo(dgvDokus.Rows[dgvZelle.RowIndex].Cells[2].Value.ToString());
                // The extension is searched in a padded list: ".dotx" is looked up as " .dotx,",
                // so ".dot" cannot match inside ".dotx". FileInfo.Extension keeps its case, so
                // upper-case extensions are not found in the list.
                if ((" .dot, .dotx, .dotm, .xlt, .xltx, .xltm, .pot, .potx, .potm, .ott, .ots, .otp, .stc, .sti, .stw,".Contains(" " + Dateiinfo.Extension + ",") == true))
                {
                    message = "Dokument-Vorlagen (*.dot, *.dotx, *.ott., *.stw ...) werden immer in einem neuen Dokument geöffnet.";
                    message = message + " Um eine Vorlagen zu ändern, müssen Sie sie zunächst abspeichern, als Vorlage ";
                    message = message + "öffnen und dann die geänderte Version in der Datenbank speichern! ";
                    message = message + "Möchten Sie das Dokument jetzt zum Bearbeiten abspeichern?";
                    // On Yes the save handler runs instead of opening the file; on No the method
                    // ends without opening the template.
                    if (Basisform.MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Hinweis", message) == cyvolorResult.Yes)
                    {
                        cmsDateiAktionen_Safe_Click(sender, e);
                        return;
                    }
                }
                else if (Dateiinfo.Extension == ".exe")
                {
                    _ = Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Hinweis", "Programmdateien können nicht im Bearbeitungsmodus geöffnet werden.");
                    Nurlesen = false;
                }
                else
                {
                    // Cell 0 holds the document id, the same value the other handlers use as
                    // tblLinksP_id.
                    int dateiID = System.Convert.ToInt32(dgvZelle.DataGridView.Rows[dgvZelle.RowIndex].Cells[0].Value);
                    Basisform.DateiOeffnen(dateiID, Nurlesen, false);
                }
            }
            else
            {
                int dateiID = System.Convert.ToInt32(dgvZelle.DataGridView.Rows[dgvZelle.RowIndex].Cells[0].Value);
                Basisform.DateiOeffnen(dateiID, Nurlesen, false);
            }
        }

        /// <summary>
        /// Mails the selected document as an attachment. It looks up the file row, checks the
        /// stored encrypted file, optionally asks for recipients, makes sure a decrypted copy
        /// exists in DateiCache, and then opens the mail popup from clsMail.
        /// </summary>
        private void cmsDateiAktionen_Sent_Click(object sender, global::System.EventArgs e)
        {
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            // DirectoryInfo.ToString returns the path it was created with, so the concatenation
            // below gives the folder Dateien under DBVerzeichnis, followed by LinkDatei.
            var DBVerzeichnis = new System.IO.DirectoryInfo(Basisform.DBVerzeichnis + @"\Dateien");
            int DokuLfdNr = -1;
            string Dateiname = "";
            DataRow[] Zeilen;
            string Anhang;
            DataGridViewCell dgvZelle = dgvDokus.CurrentCell;
            DokuLfdNr = System.Convert.ToInt32(dgvDokus.Rows[dgvZelle.RowIndex].Cells[0].Value);
            // A null result and an empty result get different messages: not found, or not released
            // for the user's groups.
            Zeilen = clsDataSet.Suchen2("tblLinksP", "tblLinksP_id = " + DokuLfdNr.ToString(),"", Basisform, true);
            if (Zeilen == null)
            {
                _ = Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
                return;
            }
            else if (Zeilen.Length == 0)
            {
                _ = Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei ist nicht für Ihre Gruppe(n) freigegeben!");
                return;
            }

            // Clusterdatei is the stored encrypted file. HashOriginal is its decrypted copy in
            // DateiCache, stored under the display name LinkName.
            string Clusterdatei = DBVerzeichnis + @"\" + Zeilen[0]["LinkDatei"].ToString();
            string HashOriginal = Basisform.DateiCache + @"\" + Zeilen[0]["LinkName"].ToString();
            // Only the results 0 (file missing) and -1 (CRC mismatch) stop the send; any other
            // value lets it go on.
            short Teststatus = Basisform.DateiCRCtest(Clusterdatei, Zeilen[0]["CRC"].ToString());
            Dateiname = Zeilen[0]["LinkName"].ToString();
            if (Teststatus == 0)
            {
                _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
                return;
            }
            else if (Teststatus == -1)
            {
                _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei, die verschlüsselte Datei entspricht nicht dem Original!");
                return;
            }

            var attachment = new clsMail();
            // The Tag decides whether recipients are asked for first. With a false Tag no
            // addresses are added to the mail.
            if (System.Convert.ToBoolean(cmsDateiAktionen_Sent.Tag) == true)
            {
                var frm = new frmMailversandt(Basisform, Basisform.CyvolorMailadressen());
                // The dialog is centered on Basisform using its MaximumSize. For example,
                // Basisform at X 100 with width 1000 and a dialog maximum width of 400 gives X =
                // 100 + 500 - 200 = 400.
                frm.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frm.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frm.MaximumSize.Height / 2);
                frm.TopMost = Basisform.TopMost;
                _ = frm.ShowDialog();
                frm.BringToFront();
                // When the dialog reports Abbruch, it is disposed and nothing is sent or
                // decrypted.
                if (frm.Abbruch == true)
                {
                    frm.Dispose();
                    return;
                }

                foreach (string item in frm.AdresslisteTo)
                    attachment.AddTo(item);
                foreach (string item in frm.AdresslisteCC)
                    attachment.AddCC(item);
                foreach (string item in frm.AdresslisteBCC)
                    attachment.AddBCC(item);
                frm.Dispose();
            }

            Basisform.SStart("Datei laden . . .");
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // An existing decrypted copy in the cache is reused as it is. Decryption runs only
            // when the copy is missing, and a failed decryption ends the send.
            if (!new System.IO.FileInfo(HashOriginal).Exists)
            {
                if (clsKryptoFile.DecryptFile_AES(Clusterdatei, HashOriginal, Basisform, false) == false)
                {
                    Basisform.SEnde();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Fehler beim Entschlüsseln der Datei!");
                    return;
                }
            }

            var HashInfo = new System.IO.FileInfo(HashOriginal);
            Anhang = string.Empty;
            decimal Filelen = HashInfo.Length;
            // Files under 10000 bytes are shown in KB and larger ones in MB, rounded to 3 places.
            // For example, 5000 bytes gives 5000/1024 = 4.883 KB, and 10000 bytes gives
            // 10000/1048576 = 0.010 MB. Anhang ends with ")" to close the parenthesis that the
            // mail text opens.
            if (Filelen < new decimal(10000))
                Anhang = decimal.Round(Filelen / new decimal(1024), 3).ToString() + " KB)";
            else
                Anhang = decimal.Round(Filelen / new decimal(1048576), 3).ToString() + " MB)";
            Basisform.SStart("E-Mail senden ...");
            attachment.AddAttachment(HashOriginal);
            attachment.SendMailPopup(Dateiname, "versenden von " + Dateiname + "  (" + Anhang, Basisform);
            Basisform.SEnde();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Mails every document in dgvDokus in a single message. Unlike the single send, recipients
        /// are chosen before any file is read. Each problem file asks whether to abort, and
        /// answering No skips that file and goes on with the next.
        /// </summary>
        private void cmsDateiAktionen_SentAll_Click(object sender, global::System.EventArgs e)
        {
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            var attachment = new clsMail();
            if (System.Convert.ToBoolean(cmsDateiAktionen_SentAll.Tag) == true)
            {
                var frm = new frmMailversandt(Basisform, Basisform.CyvolorMailadressen());
                frm.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - frm.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frm.MaximumSize.Height / 2);
                frm.TopMost = Basisform.TopMost;
                _ = frm.ShowDialog();
                frm.BringToFront();
                if (frm.Abbruch == true)
                {
                    frm.Dispose();
                    return;
                }

                foreach (string item in frm.AdresslisteTo)
                    attachment.AddTo(item);
                foreach (string item in frm.AdresslisteCC)
                    attachment.AddCC(item);
                foreach (string item in frm.AdresslisteBCC)
                    attachment.AddBCC(item);
                frm.Dispose();
            }

            Basisform.SStart("Dateien laden . . .");
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            var DBVerzeichnis = new System.IO.DirectoryInfo(Basisform.DBVerzeichnis + @"\Dateien");
            int DokuLfdNr = -1;
            string Dateiname = "";
            string AnhangList = "";
            decimal Filelen = 0.0m;
            short Anzahl = 0;
            short i;
            var loopTo = dgvDokus.Rows.Count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                DokuLfdNr = System.Convert.ToInt32(dgvDokus.Rows[i].Cells[0].Value);
                Dateiname = System.Convert.ToString(dgvDokus.Rows[i].Cells[2].Value);
                DataRow[] Zeilen;
                // This handler uses Suchen, not Suchen2 as the single send does. A null result
                // skips the file without asking.
                Zeilen = clsDataSet.Suchen("tblLinksP", "tblLinksP_id = " + DokuLfdNr.ToString(),"", Basisform);
                if (Zeilen != null)
                {
                    if (Zeilen.Length == 0)
                    {
                        if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - keine Daten!", ("Die Datei \"" + Dateiname) + "\" wurde in der Datenbank nicht gefunden!" + "\r" + "\r" + "Senden abbrechen?") == cyvolorResult.Yes)
                        {
                            Basisform.SEnde();
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        // The paths and the CRC check follow the single send: the encrypted file
                        // is taken from the Dateien folder, and the decrypted copy goes to
                        // DateiCache under LinkName.
                        string Clusterdatei = DBVerzeichnis + @"\" + Zeilen[0]["LinkDatei"].ToString();
                        string HashOriginal = Basisform.DateiCache + @"\" + Zeilen[0]["LinkName"].ToString();
                        Dateiname = Zeilen[0]["LinkName"].ToString();
                        short Teststatus = Basisform.DateiCRCtest(Clusterdatei, Zeilen[0]["CRC"].ToString());
                        if (Teststatus == 0)
                        {
                            if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", ("CRC-Prüfung nicht möglich, die Datei \"" + Dateiname + "\" wurde nicht gefunden!") + "\r" + "\r" + "Senden abbrechen?") == cyvolorResult.Yes)
                            {
                                Basisform.SEnde();
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                return;
                            }
                        }
                        else if (Teststatus == -1)
                        {
                            if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", ("CRC-Fehler beim Entschlüsseln der Datei \"" + Dateiname + "\" , die verschlüsselte Datei entspricht nicht dem Original!") + "\r" + "\r" + "Senden abbrechen?") == cyvolorResult.Yes)
                            {
                                Basisform.SEnde();
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                return;
                            }
                        }
                        else
                        {
                            var HashInfo = new System.IO.FileInfo(HashOriginal);
                            // The && short-circuits, so an existing cached copy goes straight to
                            // the else branch, and decryption runs only for a missing copy.
                            if (!HashInfo.Exists && clsKryptoFile.DecryptFile_AES(Clusterdatei, HashOriginal, Basisform, false) == false)
                            {
                                if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", ("Fehler beim Entschlüsseln der Datei \"" + Dateiname + "\" , die verschlüsselte Datei entspricht nicht dem Original!") + "\r" + "\r" + "Senden abbrechen?") == cyvolorResult.Yes)
                                {
                                    Basisform.SEnde();
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                attachment.AddAttachment(HashOriginal);
                                // A fresh FileInfo is needed because the earlier instance cached
                                // its state when Exists was read, before decryption created the
                                // file, and its Length would not reflect the new file.
                                HashInfo = new System.IO.FileInfo(HashOriginal);
                                // Filelen, Anzahl and AnhangList grow only for files that were
                                // actually attached, so skipped files do not count toward the size
                                // or the list.
                                Filelen += HashInfo.Length;
                                Anzahl++;
                                AnhangList = AnhangList + "\r\n" + Dateiname;
                            }
                        }
                    }
                }
            }

            string Anhang = string.Empty;
            // The same unit rule as in the single send applies to the summed size, but here the
            // parentheses are part of Anhang itself.
            if (Filelen < new decimal(10000))
                Anhang = "(" + decimal.Round(Filelen / new decimal(1024), 3).ToString() + " KB)";
            else
                Anhang = "(" + decimal.Round(Filelen / new decimal(1048576), 3).ToString() + " MB)";
            Basisform.SStart("E-Mail senden ...");
            // The mail text gives the number of attached files and the total size in parentheses,
            // followed by a colon and one file name per line.
            attachment.SendMailPopup("Cyvolor! - Dateiversand", "versenden von " + Anzahl.ToString() + " Dateien " + Anhang + ":" + "\r\n" + AnhangList, Basisform);
            Basisform.SEnde();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Saves a copy of the selected document to a path the user picks, through
        /// Basisform.DateiSpeichern. The stored file is passed as strQuelle and the chosen path as
        /// strZiel. The stored file is located under Basisform.DateiPfad, unlike the send handlers.
        /// The open handler also calls this method for templates.
        /// </summary>
        private void cmsDateiAktionen_Safe_Click(object sender, global::System.EventArgs e)
        {
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            int DokuLfdNr = -1;
            var DBVerzeichnis = new System.IO.DirectoryInfo(Basisform.DateiPfad);
            DataGridViewCell dgvZelle = dgvDokus.CurrentCell;
            DokuLfdNr = System.Convert.ToInt32(dgvZelle.DataGridView.Rows[dgvZelle.RowIndex].Cells[0].Value);
            DataRow[] Zeilen;
            Zeilen = clsDataSet.Suchen("tblLinksP", "tblLinksP_id = " + DokuLfdNr.ToString(),"", Basisform);
            // A null result ends the method without a message; an empty array is reported as not
            // found.
            if (Zeilen == null)
            {
                return;
            }
            else if (Zeilen.Length == 0)
            {
                _ = Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
                return;
            }

            // Sicherungsweg erstellen
            string Clusterdatei = DBVerzeichnis + @"\" + Zeilen[0]["LinkDatei"].ToString();
            // As in the send handlers, a result of 0 or -1 stops the save before any dialog is
            // shown.
            short Teststatus = Basisform.DateiCRCtest(Clusterdatei, Zeilen[0]["CRC"].ToString());
            if (Teststatus == 0)
            {
                _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
                return;
            }
            else if (Teststatus == -1)
            {
                _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei, die verschlüsselte Datei entspricht nicht dem Original!");
                return;
            }

            string PfadConst;
            while (true)
            {
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog1.Title = "Speicherort wählen ...";
                saveFileDialog1.FileName = Zeilen[0]["LinkName"].ToString();
                // The dialog's own overwrite prompt is off because the loop asks with MsgShow
                // instead.
                saveFileDialog1.OverwritePrompt = false;
                if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                Refresh();
                var filecheck = new System.IO.FileInfo(saveFileDialog1.FileName);
                // The loop ends for a file that does not exist yet, or for any answer other than
                // No. Answering No shows the dialog again so another name can be chosen.
                if (filecheck.Exists == false || Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei überschreiben?", ("Die Datei \"" + filecheck.Name) + "\" existiert bereits, soll sie überschrieben werden?") != cyvolorResult.No)
                {
                    break;
                }

                Refresh();
            }

            PfadConst = saveFileDialog1.FileName;
            var HashParameter = new Hashtable();
            HashParameter.Add("strQuelle", Clusterdatei);
            HashParameter.Add("strZiel", PfadConst);
            Basisform.DateiSpeichern(HashParameter);
        }

        /// <summary>
        /// Saves all listed documents into a folder the user picks, through
        /// Basisform.DateiSpeichernAlle. It passes the document ids as one comma-separated string
        /// together with the row count.
        /// </summary>
        private void cmsDateiAktionen_SafeAll_Click(object sender, global::System.EventArgs e)
        {
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            string Sicherungspfad = "";
            string Dokuliste = "";
            int i;
            var loopTo = dgvDokus.Rows.Count - 1;
            // The ids from cell 0 of each row are joined with commas, and the trailing comma is
            // removed. For example, ids 3, 7 and 9 give "3,7,9". With no rows the list stays empty
            // and nothing is asked or saved.
            for (i = 0; i <= loopTo; i++)
                Dokuliste = Dokuliste + dgvDokus.Rows[i].Cells[0].Value.ToString() + ",";
            if (Dokuliste.Length > 0)
                Dokuliste = Dokuliste.Substring(0, Dokuliste.Length - 1);
            if (Dokuliste != "")
            {
                // The loop repeats only when the user declines to create a missing folder. Every
                // other path ends with break, either after one save attempt or after a cancel.
                while (true)
                {
                    folderBrowserDialog1.Description = "Zielverzeichnis auswählen:";
                    folderBrowserDialog1.ShowNewFolderButton = true;
                    folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (folderBrowserDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        break;
                    }

                    Sicherungspfad = folderBrowserDialog1.SelectedPath.ToString();
                    try
                    {
                        var Sicherungsverzeichnis = new System.IO.DirectoryInfo(Sicherungspfad);
                        if (!Sicherungsverzeichnis.Exists)
                        {
                            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - ungültiger Ordner!", "Der Zielordner exisitiert nicht, soll er erstellt werden?") == cyvolorResult.Yes)
                            {
                                try
                                {
                                    // A folder that cannot be created ends the whole action after
                                    // the message, without asking for another folder.
                                    Sicherungsverzeichnis.Create();
                                }
                                catch (Exception exb)
                                {
                                    _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner konnte nicht erstellt werden!" + "\r\n" + exb.Message);
                                    break;
                                }
                            }
                            else
                            {
                                Refresh();
                                continue;
                            }
                        }

                        // strDateien holds the id list and strZiel the target folder. LsgDoku is
                        // passed as false here.
                        var Hparam = new Hashtable();
                        Hparam.Add("strDateien", Dokuliste);
                        Hparam.Add("strZiel", Sicherungspfad);
                        Hparam.Add("LsgDoku", false); // nur in Maintainance ...
                        Basisform.DateiSpeichernAlle(Hparam, dgvDokus.Rows.Count);
                    }
                    catch (Exception) // ungültige Pfadbezeichnung für Ziel der Sicherung
                    {
                        // Any exception from the DirectoryInfo constructor or from
                        // DateiSpeichernAlle ends up here and is reported as an invalid target
                        // folder.
                        _ = Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das angegebene Zielverzeichnis ist nicht gültig!");
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Shows the properties dialog frmDateiInfo modally in DB_Anzeigen mode for the current
        /// row's file. It passes the contact, the file id and dgvDokus itself, and centers the
        /// dialog on Basisform the same way as the mail dialog.
        /// </summary>
        private void cmsDateiAktionen_Eigenschaften_Click(object sender, global::System.EventArgs e)
        {
            int LfdNr = System.Convert.ToInt32(dgvDokus.CurrentRow.Cells[0].Value);
            {
                var withBlock = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, true, Basisform, Tabcontainer);
                withBlock.KontaktID = KontaktID;
                withBlock.DateiID = LfdNr;
                withBlock.DGV = dgvDokus;
                withBlock.Location = new System.Drawing.Point(Basisform.Location.X + Basisform.Width / 2 - withBlock.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - withBlock.MaximumSize.Height / 2);
                withBlock.TopMost = Basisform.TopMost;
                _ = withBlock.ShowDialog();
                withBlock.BringToFront();
            }
        }

        /// <summary>
        /// When the pointer leaves a menu item, the item's Tag becomes false and its tooltip text
        /// is cleared. The open and send handlers read their item's Tag as a boolean, so this
        /// resets the mode they will use on the next click.
        /// </summary>
        private void cmsDateiAktionen_tsiMouseLeave(object sender, global::System.EventArgs e)
        {
            (sender as global::System.Windows.Forms.ToolStripMenuItem).Tag = false;
            (sender as global::System.Windows.Forms.ToolStripMenuItem).ToolTipText = null;
        }
    }
}
