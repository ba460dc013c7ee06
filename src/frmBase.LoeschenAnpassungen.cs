/*
 * Part of the main form: it lays out the header labels, shows a delayed custom tooltip, compares
 * comma-separated ID lists, and deletes records together with data that nothing references any
 * more. The deletion and duplicate helpers share one convention: ID lists are stored as strings
 * with a leading and trailing comma, such as ",3,7,", so membership is tested by searching for
 * ",id,". Aktuelles_Delete removes an expired solution, strips its ID from the index rows and then
 * cleans up orphaned keywords, link files and contacts. AlloneFile and AlloneName do the same
 * orphan check for a single file or contact and return the user's answer, so a caller can apply an
 * "all" answer to later items. The remaining methods hide editing menu items for one user group,
 * owner-draw combo box items, clear or create the file cache, compute CRC32 checks of files and
 * detect a document name used twice within one contact.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace Cyvolor
{
    public partial class frmBase : Form
    {
        // frmBase (Die Basisklasse
        // 1xx Hauptform - Allgemeines
        #region hauptform allgemein

        // die Toplabels mittig im Bereich rechts neben den Buttons anordnen, bei Platzmangel mit kleinerer Schrift
        private void ToplabelPosition()
        {
            // Platz is the horizontal space to the right of the button area, and Mitte is half of
            // it; for example a label panel of width 800 with buttons of width 200 gives Platz 600
            // and Mitte 300.
            int Platz = pnlTop_pnlLabels.Width - pnlButtons.Width;
            int Mitte = (pnlTop_pnlLabels.Width - pnlButtons.Width) / 2;
            // The summed width of all four labels, empty ones included, is tested again after each
            // switch to the next smaller font, so there are at most four reductions; after
            // F_TopLabel_KKKK is set there is no further test, so that font stays even if the
            // labels still do not fit.
            if (pnlTop_lblTop1.Width + pnlTop_lblTop2.Width + pnlTop_lblTop3.Width + pnlTop_lblTop4.Width > Platz)
            {
                pnlTop_pnlLabels.Font = F_TopLabel_K;
                if (pnlTop_lblTop1.Width + pnlTop_lblTop2.Width + pnlTop_lblTop3.Width + pnlTop_lblTop4.Width > Platz)
                {
                    pnlTop_pnlLabels.Font = F_TopLabel_KK;
                    if (pnlTop_lblTop1.Width + pnlTop_lblTop2.Width + pnlTop_lblTop3.Width + pnlTop_lblTop4.Width > Platz)
                    {
                        pnlTop_pnlLabels.Font = F_TopLabel_KKK;
                        if (pnlTop_lblTop1.Width + pnlTop_lblTop2.Width + pnlTop_lblTop3.Width + pnlTop_lblTop4.Width > Platz)
                        {
                            pnlTop_pnlLabels.Font = F_TopLabel_KKKK;
                        }
                    }
                }
            }

            // Centres the labels vertically against the panel's maximum height rather than its
            // current height; for example a maximum of 40 and a label height of 16 give Oben = 20
            // - 8 = 12.
            int Oben = pnlTop_pnlLabels.MaximumSize.Height / 2 - pnlTop_lblTop1.Height / 2;
            // nur die Labels mit Text zählen
            int Breite = pnlTop_lblTop1.Width;
            // lblTop1 always counts, while labels 2 to 4 add their width only when they have text,
            // so the horizontal centring uses only labels that show something.
            if (pnlTop_lblTop2.Text != "")
                Breite += pnlTop_lblTop2.Width;
            if (pnlTop_lblTop3.Text != "")
                Breite += pnlTop_lblTop3.Width;
            if (pnlTop_lblTop4.Text != "")
                Breite += pnlTop_lblTop4.Width;

            // Worked example: Breite 240 gives HalbeBreite 120, and with Mitte 300 and buttons of
            // width 200 the first label starts at x = 300 - 120 + 200 = 380, so the label group is
            // centred in the area right of the buttons.
            int HalbeBreite = Breite / 2;
            pnlTop_lblTop1.Location = new Point(Mitte - HalbeBreite + pnlButtons.Width, Oben);
            // Labels 2 to 4 are chained, each starting at the right edge of the previous one,
            // whether or not that label has text.
            pnlTop_lblTop2.Location = new Point(pnlTop_lblTop1.Left + pnlTop_lblTop1.Width, Oben);
            pnlTop_lblTop3.Location = new Point(pnlTop_lblTop2.Left + pnlTop_lblTop2.Width, Oben);
            pnlTop_lblTop4.Location = new Point(pnlTop_lblTop3.Left + pnlTop_lblTop3.Width, Oben);
        }

        #region Tooltips
        /// <summary>
        /// Runs once per ToolTipShow call, after the timer interval. The panel is built with this
        /// form as its argument, so the control, text and side stored by ToolTipShow are reachable
        /// from it. It is added to the hovered control's parent, so that parent must still exist
        /// when the timer fires.
        /// </summary>
        private void TimerToolTipStart_Tick(object sender, EventArgs e)
        {
            // Timer wieder anhalten 
            TimerToolTipStart.Stop();
            // wenn starten eintritt, eigenes Tooltip mit dem gesetzten Text erstellen und die Koordinaten berechnen
            MyToolTip = new pnlToolTip(this);
            // und im Elternelement des Steuerelements anzeigen
            ToolTipControl.Parent.Controls.Add(MyToolTip);
        }

        /// <summary>
        /// Begins a delayed tooltip: any earlier tooltip is removed, the target control, text and
        /// side flag are stored in form fields, and the timer is restarted so that the panel only
        /// appears if nothing stops the timer first.
        /// </summary>
        internal void ToolTipShow(object sender, string Text, bool Rechts = false)
        {
            // Must come before the fields are overwritten, so an open panel is removed from the
            // parent it was added to while the old state is still in place.
            ToolTipStop();

            // The cast yields null when sender is not a Control; the tick handler later
            // dereferences ToolTipControl.Parent, so callers must pass a control that has a
            // parent.
            Control c = sender as Control;
            ToolTipControl = c;
            ToolTipText = Text;
            ToolTipRechts = Rechts;

            // vorsichtshalber den ToolTip-Timer zurücksetzen
            TimerToolTipStart.Stop();
            // Stop followed by Start restarts the full interval, so moving quickly between
            // controls never shows a tooltip for the earlier one.
            TimerToolTipStart.Start();
        }

        /// <summary>
        /// Cancels a pending tooltip and removes the visible one; calling it when nothing is shown
        /// only stops the timer.
        /// </summary>
        internal void ToolTipStop()
        {
            //falls der Tooltiptimer noch läuft
            TimerToolTipStart.Stop();

            // ist das eigene kleine Tooltippanel noch sichtbar, dann dieses löschen
            if ((MyToolTip != null))
            {
                // Detaches the panel from the parent it was added to and clears the field, so a
                // second call does nothing and the next tick creates a fresh panel.
                MyToolTip.Parent.Controls.Remove(MyToolTip);
                MyToolTip = null;
            }
        }

        #endregion
        #endregion

        #region ACL
        // Vergleich der alten und neuen Freigabeliste: geändert, hinzugefügt, entfernt
        internal Hashtable ACL_Changed(String ACL_alt, String ACL_neu)
        {
            // Changed is set whenever Add or Removed is set, so it is true exactly when at least
            // one of the two is true.
            Boolean Changed = false;
            Boolean Add = false;
            Boolean Removed = false;
            // Empty entries are dropped, so a stored list such as ",1,2," yields the IDs "1" and
            // "2", and an empty string yields an empty list with all three flags false.
            IList<String> AltIDs = ACL_alt.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            IList<String> NeuIDs = ACL_neu.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            // ist ein Eintrag weggefallen (-1 zählt nicht)
            foreach (String ID in AltIDs)
            {
                // The entry "-1" is ignored only on the removal side; a "-1" that appears only in
                // the new list still counts as an addition. Example: old ",1,2,-1," and new
                // ",1,3," give Removed true because of 2 and Add true because of 3.
                if (ID != "-1" && !NeuIDs.Contains(ID))
                {
                    Changed = true;
                    Removed = true;
                    break;
                }
            }

            // ist ein Eintrag dazugekommen
            foreach (String ID in NeuIDs)
            {
                // Each loop stops at its first hit, because the result only reports whether
                // something changed, not which IDs.
                if (!AltIDs.Contains(ID))
                {
                    Changed = true;
                    Add = true;
                    break;
                }
            }

            // Callers read the result by the string keys "Changed", "Add" and "Removed", each
            // holding a boxed Boolean.
            return new Hashtable() { { "Changed", Changed }, { "Add", Add }, { "Removed", Removed } };
        }
        #endregion

        // 2xx Löschen, Verknüpfen
        #region Löschen

        internal Boolean AktivierungCheck_(Int16 Check)
        {
            // Returns true for every value of Check; the argument is not read.
            return true;
        }

        /// <summary>
        /// Deletes one solution record after the user confirms, then removes its ID from every
        /// index row and deletes keywords, link files and contacts that no solution references any
        /// more. It returns true when the main delete and cleanup ran through, and false when the
        /// record is locked, not found, declined by the user, or when an exception reaches the
        /// outer handler.
        /// </summary>
        internal Boolean Aktuelles_Delete(int DSID)
        {
            String CurrText;
            CurrText = DSID.ToString();
            String Meldung2 = String.Empty;
            // A record that DS_Gesperrt reports as locked is left untouched and false is returned
            // before anything is read or shown.
            var AktuellenDSloeschen = RevSuche.Loesung;
            if (DS_Gesperrt(AktuellenDSloeschen, DSID, false))
                return false;

            // A search result that is null or empty falls through to the else branches at the end,
            // which return false.
            System.Data.DataRow[] sdr = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + DSID.ToString(), "", this);
            if (sdr != null)
            {
                if (sdr.Length != 0)
                {
                    // The confirmation text shows the record number, its keyword and the end of
                    // its validity from the Bis column, formatted as day.month.year.
                    Meldung2 = "Der Termindatensatz Nr. " + sdr[0]["tblLoesungen_id"].ToString() + "\r\n\r\n" +
                             " \"" + sdr[0]["Stichwort"].ToString() + "\" \r\n\r\n" +
                             " war nur bis " + Convert.ToDateTime(sdr[0]["Bis"]).ToString("dd.MM.yyyy") +
                             " gültig.\r\n" +
                             " Soll er gelöscht werden?";
                    // Answering No returns false with nothing changed; every deletion happens only
                    // after this question.
                    if (clsMsg.show(msgTyp.Frage, msgButton.JaNein,
                          "Cyvolor! - Termindatensatz löschen?", Meldung2, this) == cyvolorResult.No)

                    {
                        return false;
                    }

                    // The name and link ID lists are read from the found row before the record is
                    // deleted, because the cleanup below needs them afterwards.
                    String[] NameIDs = (sdr[0]["Namen"].ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    String[] LinkIDs = sdr[0]["Links"].ToString().Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Any exception that escapes the inner handlers lands in the outer catch,
                    // which logs error 1008 and returns false, even though the solution itself may
                    // already be deleted by then.
                    try
                    {
                        // loeschen der Lösung
                        clsSQL.DS_Loeschen("tblLoesungen", DSID, this);

                        // Index finden, in den Lösungen eingebunden waren
                        System.Data.DataRow[] sdrIND = clsDataSet.Suchen("tblIndex", "Ind_Lsg like '%," + CurrText + ",%'", "", this);
                        if (sdrIND != null)
                        {
                            if (sdrIND.Length != 0)
                            {
                                List<MyOleDBParameter> MyParameter = new List<MyOleDBParameter>();
                                var neuInd_Lsg = string.Empty;
                                for (int i = 0; i < sdrIND.Length; i++)
                                {
                                    // bzw muss aus "Ind_LsgIDs_New" entsprechend entfernt werden
                                    neuInd_Lsg = sdrIND[i]["Ind_Lsg"].ToString().Replace("," + CurrText + ",", ",");
                                    // Removing the ID replaces ",id," with a single comma, which
                                    // keeps the list framed by commas; for example ",4,7,9,"
                                    // without 7 becomes ",4,9,", and ",7," becomes ",", which
                                    // AlloneKeyword treats as an orphan.
                                    MyParameter.Add(new MyOleDBParameter("Ind_Lsg", neuInd_Lsg));
                                    try
                                    {
                                        // AlloneKeyword runs only after the update succeeds, so it
                                        // sees the shortened list and deletes the keyword when no
                                        // solution is left in it.
                                        clsSQL.DS_Aendern("tblIndex", Convert.ToInt32(sdrIND[i]["tblIndex_id"]), MyParameter, this);
                                        // evtl unbenutzter Keywort zu löschen
                                        AlloneKeyword(Convert.ToInt32(sdrIND[i]["tblIndex_id"]));
                                    }
                                    catch (Exception exc)
                                    {
                                        // A failed index update is logged as error 1004 and the
                                        // loop continues with the next index row.
                                        clsErrorLog.Fehler(1004, "Aktuelles_Delete", "(abgelaufenenTermindatensatz löschen -> Lösung von Keywörtern entfernen)", exc.Message, LogFile.ToString(), this);
                                    }
                                    // The list is cleared each time so every update sends exactly
                                    // one parameter, the new Ind_Lsg value.
                                    MyParameter.Clear();
                                }
                            }
                        }

                        //sofern einer existiert evtl. verwaiste Datei löschen
                        var Datei = string.Empty;
                        // A link is treated as orphaned only when no remaining row in tblLoesungen
                        // lists its ID; tblLoesungenNeu is not searched here.
                        for (int i = 0; i < LinkIDs.Length; i++)
                        {
                            // A non-numeric entry throws here, which ends the whole cleanup
                            // through the outer catch.
                            int DSID_ = Convert.ToInt32(LinkIDs[i]);
                            // Because the solution row is already deleted, a link used only by
                            // that solution finds no rows here.
                            System.Data.DataRow[] sdrifLinks = clsDataSet.Suchen("tblLoesungen", "Links like '%," + LinkIDs[i] + ",%'", "", this);
                            if (sdrifLinks != null)
                            {
                                if (sdrifLinks.Length == 0)
                                {
                                    // Einlesen des Links (Linkname, Dateiname
                                    System.Data.DataRow[] sDR = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + DSID_.ToString(), "", this);
                                    if (sDR != null && sDR.Length != 0)
                                    {
                                        Datei = sDR[0]["LinkDatei"].ToString();
                                        try
                                        {
                                            // The file is deleted first; if that throws, error
                                            // 1006 is logged and the link row and its revision
                                            // data are kept.
                                            File.Delete(DateiPfad + Datei);
                                            try
                                            {
                                                // Runs only after the file delete succeeded; a
                                                // failure here or in DateiRevisionEntfernen is
                                                // logged as error 1005.
                                                clsSQL.DS_Loeschen("tblLinks", DSID_, this);
                                                DateiRevisionEntfernen(DSID_, false);
                                            }
                                            catch (Exception Exc)
                                            {
                                                clsErrorLog.Fehler(1005, "Aktuelles_Delete", "(abgelaufenenTermindatensatz löschen -> verwaiste Datei in der DB löschen)", Exc.Message, LogFile.ToString(), this);
                                            }
                                        }
                                        catch (Exception Exc)
                                        {
                                            clsErrorLog.Fehler(1006, "Aktuelles_Delete", "(abgelaufenenTermindatensatz löschen -> verwaiste Datei im FS löschen)", Exc.Message, LogFile.ToString(), this);
                                        }
                                    }
                                }
                            }
                        }

                        // sofern welche existieren: verwaiste Ansprechpartner löschen - Anzahl der Namen in Lösung entspricht Anz. Name
                        for (int i = 0; i < NameIDs.Length; i++)
                        {
                            // die DB-ID des Names
                            int DSID_ = Convert.ToInt32(NameIDs[i]);
                            // der String um diesen Name zu suchen
                            System.Data.DataRow[] Look = clsDataSet.Suchen("tblLoesungen", "Namen like '%," + NameIDs[i] + ",%'", "", this);
                            // A contact counts as orphaned only when neither tblLoesungen nor
                            // tblLoesungenNeu lists its ID.
                            if (Look != null)
                            {
                                // auch die Namensliste durchsuchen
                                System.Data.DataRow[] Looks = clsDataSet.Suchen("tblLoesungenNeu", "Namen like '%," + NameIDs[i] + ",%'", "", this);
                                if (Looks != null)
                                {
                                    // sind keine mehr in den Lösungen oder liste/baum gefunden worden
                                    if (Look.Length == 0 && Looks.Length == 0)
                                    {
                                        // The default "," means no groups, so a contact without a
                                        // row in tblNamen goes through the same delete path as one
                                        // with an empty group list.
                                        string gruppe = ",";
                                        System.Data.DataRow[] sDR = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + DSID_.ToString(), "", this);
                                        if (sDR != null)
                                        {
                                            if (sDR.Length != 0)
                                            {
                                                // Contacts that still belong to at least one group
                                                // keep their record even when no solution uses them.
                                                gruppe = sDR[0]["Gruppen"].ToString();
                                            }

                                            //wenn kein Kontakt mehr einer Gruppe zugeordnet ist
                                            if (gruppe == ",")
                                            {
                                                // löschen
                                                try
                                                {
                                                    // A failed contact delete is logged as error 1007,
                                                    // and the loop moves on to the next name.
                                                    clsSQL.DS_Loeschen("tblNamen", DSID_, this);
                                                }
                                                catch (Exception Exc)
                                                {
                                                    clsErrorLog.Fehler(1007, "Aktuelles_Delete", "(abgelaufenen Termindatensatz löschen -> verwaisten Namen löschen)", Exc.Message, LogFile.ToString(), this);
                                                }
                                            }


                                            //nein, die Kontakte werden gelöscht, wenn keine Verwendung mehr bei Lösungen oder keine Zugehörigkeit zu mind einer Gruppe.
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception Exc)
                    {
                        // Reached on exceptions not caught further in, for example from a
                        // non-numeric ID; the parts already deleted before the exception stay
                        // deleted.
                        clsErrorLog.Fehler(1008, "Aktuelles_Delete", "(abgelaufenen Termindatensatz löschen)", Exc.Message, LogFile.ToString(), this);
                        return false;
                    }

                    // True means the solution was deleted; failures of individual cleanup steps
                    // are only logged and do not change the result.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Checks whether the tblLinks record whose ID is given as a string in Datei is still
        /// listed by any solution, and if not, deletes its file, its row and its revision data.
        /// Frage and Merken pick the dialog: Yes/No, Yes/No/All, or no dialog with an automatic
        /// Yes. Ret tells the caller the answer, whether it applies to all further items, and
        /// whether the deletion completed.
        /// </summary>
        internal YesNoAllDone AlloneFile(String Datei, Control frm, Boolean Frage, Boolean Merken = false, Boolean bgw = false)
        {
            //Rückgabe: Flag Yes/No für Dateilöschen, Flag all = gib beim nächsten Aufruf alle weiteren Flag_YN vor
            YesNoAllDone Ret = new YesNoAllDone(false, false, false, false);
            var sAllonefile = true;
            // Both tables are read in full and only the Links column is scanned here, instead of
            // filtering in the query.
            System.Data.DataTable sdrLsg = clsSQL.DS_Suchen("tblLoesungen", "Links", "", null, null, this, false);
            System.Data.DataTable sdrLsgN = clsSQL.DS_Suchen("tblLoesungenNeu", "Links", "", null, null, this, false);
            // When both tables are empty the file cannot be in use, so the scans are skipped.
            if (sdrLsg.Rows.Count == 0 && sdrLsgN.Rows.Count == 0)
            {
                sAllonefile = true;
            }
            else
            {
                // irgendwo noch eingebunden
                if (sdrLsg.Rows.Count > 0)
                {
                    for (int i = 0; i < sdrLsg.Rows.Count; i++)
                    {
                        // The ID is wrapped in commas so that, for example, 7 matches ",3,7," but
                        // not ",17,".
                        if (sdrLsg.Rows[i]["Links"].ToString().Contains("," + Datei + ","))
                        {
                            sAllonefile = false;
                            break;
                        }
                    }
                }
                // tblLoesungenNeu is scanned only when no reference was found in tblLoesungen.
                if (sAllonefile)
                {
                    if (sdrLsgN.Rows.Count > 0)
                    {
                        for (int i = 0; i < sdrLsgN.Rows.Count; i++)
                        {
                            if (sdrLsgN.Rows[i]["Links"].ToString().Contains("," + Datei + ","))
                            {
                                sAllonefile = false;
                                break;
                            }
                        }
                    }
                }
            }

            // Files that are still referenced leave Ret with all flags false, so nothing is asked
            // and nothing is deleted.
            if (sAllonefile)
            {
                // nicht eingebunden, daher frage
                var Linkname = string.Empty;
                var Dateiname = string.Empty;
                List<MyOleDBParameter> MyParameter = new List<MyOleDBParameter>();
                // Datei must be numeric; Convert.ToInt32 throws here otherwise, and that exception
                // is not caught in this method.
                MyParameter.Add(new MyOleDBParameter("tblLinks_id", Convert.ToInt32(Datei)));
                System.Data.DataTable sdrLinks = clsSQL.DS_Suchen("tblLinks", "LinkName, LinkDatei", "tblLinks_id = ?", MyParameter, null, this, false);
                if (sdrLinks.Rows.Count > 0)
                {
                    // Einlesen des Links (Linkname, Dateiname)
                    Linkname = sdrLinks.Rows[0]["LinkName"].ToString();
                    Dateiname = sdrLinks.Rows[0]["LinkDatei"].ToString();
                }

                var messageargument = "Die Datei  \"" + Linkname + "\"  ist keinem Lösungsdatensatz mehr zugeordnet. Soll sie gelöscht werden?" + "\r\n";
                var captionargument = "Cyvolor! - Datei löschen?";

                // With Frage true and Merken false, the plain Yes/No dialog is shown and All is
                // never set.
                if (Frage == true && Merken == false)
                {
                    if (MsgShow(msgTyp.Frage, msgButton.JaNein,
                            captionargument, messageargument) == cyvolorResult.No)

                    {
                        Ret.No = true;
                    }
                    else
                    {
                        Ret.Yes = true;
                    }
                }
                else if (Frage == true && Merken != false)
                {
                    // The Yes/No/All dialog maps YesAll and NoAll to Yes or No plus All; any other
                    // result leaves both Yes and No false, so nothing is deleted.
                    var result = MsgShow(msgTyp.Frage, msgButton.JaNeinAlle,
                    captionargument, messageargument);
                    if (result == cyvolorResult.Yes)
                    {
                        Ret.Yes = true;
                    }
                    else if (result == cyvolorResult.YesAll)
                    {
                        Ret.Yes = true;
                        Ret.All = true;
                    }
                    else if (result == cyvolorResult.No)
                    {
                        Ret.No = true;
                    }
                    else if (result == cyvolorResult.NoAll)
                    {
                        Ret.No = true;
                        Ret.All = true;
                    }
                }
                else
                {
                    // Without a question the deletion goes ahead, which is how a caller applies a
                    // stored "Yes to all".
                    Ret.Yes = true;
                }
                // The form is repainted only when bgw is false, after the dialog closes.
                if (bgw == false)
                    frm.Refresh();

                // löschen veranlassen
                if (Ret.Yes == true)
                {
                    // The file on disk goes first; if File.Delete throws, error 1016 is shown and
                    // the database row is kept, so the link and its file stay consistent.
                    try
                    {
                        // Löschen im Dateisystem
                        File.Delete(DateiPfad + Dateiname);
                        // Löschen des Link in der Datenbank
                        try
                        {
                            int DSID = Convert.ToInt32(Datei);
                            clsSQL.DS_Loeschen("tblLinks", DSID, this);
                            // die dazugehörigen Revisionsinformationen löschen
                            DateiRevisionEntfernen(DSID, false);
                            // erfolgsmeldung
                            if (Frage)
                                MsgShow(msgTyp.OK, msgButton.None,
                                                      "Cyvolor! - erledigt!",
                                                      "Datei \"" + Linkname + "\" gelöscht!");
                            // Done is set only after the row and its revision data were removed; a
                            // failure here shows error 1015 and leaves Done false.
                            Ret.Done = true;

                        }
                        catch (Exception exc)
                        {
                            clsErrorLog.Fehler(1015, "AlloneFile", "(verwaiste Datei -> Datei in der DB löschen)", exc.Message, LogFile.ToString(), this);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1015!", "Fehler beim Löschen der Datei in der Datenbank!" + "\r\n" + exc.Message);
                        }
                    }
                    catch (Exception exc)
                    {
                        clsErrorLog.Fehler(1016, "AlloneFile", "(verwaiste Datei -> Datei im FS löschen)", exc.Message, LogFile.ToString(), this);
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1016!", "Die Datei konnte nicht gelöscht werden!" + "\r\n" + exc.Message);
                    }
                }
            }
            return Ret;
        }

        /// <summary>
        /// Deletes the keyword row in tblIndex when its solution list has become ",", meaning no
        /// solution is left after the IDs were removed; it returns true only when that delete
        /// succeeded, and false for a missing row, a non-empty list or a failed delete, which is
        /// logged as error 1009 and shown to the user.
        /// </summary>
        internal Boolean AlloneKeyword(int KeywordID)
        {
            var ret = false;
            List<MyOleDBParameter> MyParameter = new List<MyOleDBParameter>();
            MyParameter.Add(new MyOleDBParameter("tblIndex_id", KeywordID));
            // damit wird redundanz vermieden und auch der pfad zum index klar
            System.Data.DataTable sdr = clsSQL.DS_Suchen("tblIndex", "Ind_Lsg", "tblIndex_id = ?", MyParameter, null, this, false);
            if (sdr.Rows.Count > 0)
            {
                // das komplette Substring
                String Ind_LsgIDs = sdr.Rows[0]["Ind_Lsg"].ToString();
                // Only the exact string "," counts as empty; an empty string or a list with any ID
                // keeps the keyword.
                if (Ind_LsgIDs == ",")
                {
                    try
                    {
                        clsSQL.DS_Loeschen("tblIndex", KeywordID, this);
                        ret = true;
                    }
                    catch (Exception exc)
                    {
                        clsErrorLog.Fehler(1009, "AlloneKeyword ", "(verwaister Index -> löschen)", exc.Message, LogFile.ToString(), this);
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1009!", "Fehler beim Löschen des verwaisten Indexes!" + "\r\n" + exc.Message);
                    }
                }

            }
            return ret;
        }

        /// <summary>
        /// Works like AlloneFile for a contact ID given as a string: it checks the Namen lists of
        /// both solution tables, and then also requires that the contact belongs to no group. A
        /// confirmed deletion removes the tblNamen row and every document listed in its LinksP
        /// column, both on disk and in tblLinksP. The Frage, Merken and bgw parameters and the
        /// returned flags mean the same as in AlloneFile.
        /// </summary>
        internal YesNoAllDone AlloneName(String Name, Control frm, Boolean Frage, Boolean Merken = false, Boolean bgw = false)
        {
            var sAllonefile = true;

            //Rückgabe: Flag Yes/No für Dateilöschen, Flag all = gib beim nächsten Aufruf alle weiteren Flag_YN vor
            YesNoAllDone Ret = new YesNoAllDone(false, false, false, false);

            // in wievielen Lösungen ist der Name eingebunden? Prüfung si nicht nötig, da nur vorhandene namen aufgerufen werden
            System.Data.DataTable sdrLsg = clsSQL.DS_Suchen("tblLoesungen", "Namen", "", null, null, this, false);
            System.Data.DataTable sdrLsgN = clsSQL.DS_Suchen("tblLoesungenNeu", "Namen", "", null, null, this, false);
            // The same ",id," containment test as in AlloneFile, first on tblLoesungen and then on
            // tblLoesungenNeu only if nothing was found.
            if (sdrLsg.Rows.Count > 0)
            {
                // irgendwo noch eingebunden
                for (int i = 0; i < sdrLsg.Rows.Count; i++)
                {
                    if (sdrLsg.Rows[i]["Namen"].ToString().Contains("," + Name + ","))
                    {
                        sAllonefile = false;
                        break;
                    }
                }
            }
            if (sAllonefile && sdrLsgN.Rows.Count > 0)
            {
                for (int i = 0; i < sdrLsgN.Rows.Count; i++)
                {
                    if (sdrLsgN.Rows[i]["Namen"].ToString().Contains("," + Name + ","))
                    {
                        sAllonefile = false;
                        break;
                    }
                }
            }

            if (sAllonefile)
            {
                // Name must be numeric; otherwise Convert.ToInt32 throws here and the exception
                // leaves the method.
                var DSID = Convert.ToInt32(Name);
                // Both defaults are ",", so a missing tblNamen row counts as no groups and no
                // documents.
                var Gruppen = ",";
                var LinksIDs_ = ",";
                List<MyOleDBParameter> MyParameter = new List<MyOleDBParameter>();
                MyParameter.Add(new MyOleDBParameter("tblNamen_id", DSID));
                System.Data.DataTable sdr = clsSQL.DS_Suchen("tblNamen", "Gruppen, LinksP", "tblNamen_id = ?", MyParameter, null, this, false);
                if (sdr.Rows.Count > 0)
                {
                    Gruppen = sdr.Rows[0]["Gruppen"].ToString();
                    LinksIDs_ = sdr.Rows[0]["LinksP"].ToString();
                }
                // A contact still in at least one group is never offered for deletion, and Ret
                // comes back with all flags false.
                if (Gruppen == ",")
                {
                    // nicht eingebunden, daher frage und löschen
                    // nur nehmen, wenn "Gruppen" leer ist!
                    var Kontakt = KontaktAnzeigeLang(null, DSID, false);
                    var messageargument = "Der Kontakt  " + Kontakt + "  ist keinem Lösungsdatensatz mehr zugeordnet und keiner Gruppe zugehörig." + "\r\n" +
                        "Soll er mit den eventuell dazugehörigen Dokumenten gelöscht werden?";
                    var captionargument = "Kontakt löschen?";

                    if (Frage == true && Merken == false)
                    {
                        if (MsgShow(msgTyp.Frage, msgButton.JaNein,
                                captionargument, messageargument) == cyvolorResult.No)

                        {
                            Ret.No = true;
                        }
                        else
                        {
                            Ret.Yes = true;
                        }
                    }
                    else if (Frage == true && Merken != false)
                    {
                        var result = MsgShow(msgTyp.Frage, msgButton.JaNeinAlle,
                        captionargument, messageargument);
                        if (result == cyvolorResult.Yes)
                        {
                            Ret.Yes = true;
                        }
                        else if (result == cyvolorResult.YesAll)
                        {
                            Ret.Yes = true;
                            Ret.All = true;
                        }
                        else if (result == cyvolorResult.No)
                        {
                            Ret.No = true;
                        }
                        else if (result == cyvolorResult.NoAll)
                        {
                            Ret.No = true;
                            Ret.All = true;
                        }
                    }
                    else
                    {
                        Ret.Yes = true;
                    }
                    // The dialog mapping and the bgw repaint rule match AlloneFile.
                    if (bgw == false)
                        frm.Refresh();

                    // löschen veranlassen
                    if (Ret.Yes == true)
                    {
                        // Ansprechpartner löschen
                        try
                        {
                            // The contact row is deleted before its documents; any exception from
                            // this line or from the steps below that no inner catch handles is
                            // shown as error 1014 and leaves Done false.
                            clsSQL.DS_Loeschen("tblNamen", DSID, this);
                            // sind auch Links vorhanden, müssen die auch gelöscht werden
                            if (LinksIDs_ != ",")
                            {
                                // daten aus tblLinksP
                                LinksIDs_ = LinksIDs_.Substring(1, LinksIDs_.Length - 1);
                                // Together with the previous line this strips the outer commas,
                                // e.g. ",12,15," becomes "12,15," and then "12,15", so the list
                                // fits into an SQL IN clause.
                                LinksIDs_ = LinksIDs_.Substring(0, LinksIDs_.Length - 1);
                                // nur numerische IDs in die Abfrage übernehmen
                                LinksIDs_ = String.Join(",", LinksIDs_.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                    .Select(x => x.Trim())
                                    .Where(x => { int id_; return int.TryParse(x, out id_); }));
                                // Before this query the entries were trimmed and only those that
                                // parse as integers were kept, so ",12, x ,15," produces "12,15"
                                // and the IN list built into the SQL text contains only numbers.
                                System.Data.DataTable sdrP = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, LinkName, LinkDatei", "tblLinksP_id In (" + LinksIDs_ + ")", null, null, this, false);
                                if (sdrP.Rows.Count > 0)
                                {
                                    for (int i = 0; i < sdrP.Rows.Count; i++)
                                    {
                                        // Each document's file is deleted first; only when that
                                        // succeeds are its tblLinksP row and revision data
                                        // removed. Failures are reported as 1018 for the file and
                                        // 1017 for the database, and the loop goes on with the
                                        // next document.
                                        var dateiname = sdrP.Rows[i]["LinkDatei"].ToString();
                                        try
                                        {
                                            // Löschen im Dateisystem
                                            File.Delete(DateiPfad + dateiname);
                                            // Löschen des Link in der Datenbank
                                            try
                                            {
                                                var dsid = Convert.ToInt32(sdrP.Rows[i]["tblLinksP_id"]);
                                                clsSQL.DS_Loeschen("tblLinksP", dsid, this);
                                                // Passes true here, whereas the tblLinks cleanup
                                                // paths in this class pass false.
                                                DateiRevisionEntfernen(dsid, true);
                                            }
                                            catch (Exception exc)
                                            {
                                                clsErrorLog.Fehler(1017, "AlloneName", "(verwaister Kontakt löschen -> Dokument in DB löschen)", exc.Message, LogFile.ToString(), this);
                                                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1017!", "Fehler beim Löschen des Dokumentes \"" + sdrP.Rows[i]["LinkName"].ToString() + "\"!" + "\r\n" + exc.Message);
                                            }
                                        }
                                        catch (Exception exc)
                                        {
                                            clsErrorLog.Fehler(1018, "AlloneName", "(verwaister Kontakt löschen ->Dokument im FS löschen)", exc.Message, LogFile.ToString(), this);
                                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1018!", "Fehler beim Löschen des Dokumentes \"" + sdrP.Rows[i]["LinkName"].ToString() + "\"!" + "\r\n" + exc.Message);
                                        }
                                    }
                                }
                            }


                            // erfolgsmeldung
                            if (Frage)
                                MsgShow(msgTyp.OK, msgButton.None,
                                                      "Cyvolor! - Löschen erfolgreich!",
                                                      "Der Kontakt" + "\r\n" + Kontakt + "\r\n" + "wurde gelöscht!");
                            // Done is true even when single documents failed, because those errors
                            // are only reported inside the loop.
                            Ret.Done = true;
                        }
                        catch (Exception exc)
                        {
                            clsErrorLog.Fehler(1014, "AlloneName", "(verwaister Kontakt -> löschen)", exc.Message, LogFile.ToString(), this);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Löschen fehlgeschlagen - Fehler 1014!", "Fehler beim Löschen des Kontaktes" + "\r\n" + Kontakt + "\r\n" + exc.Message);
                        }
                    }
                }
            }
            return Ret;
        }
        #endregion


        // 3xx Neues Speichern nach AD und Ademo
        #region Speichern
        internal void bgwStop(BackgroundWorker bgw)
        {
            // The info label and progress bar are updated and the save form is closed before
            // cancellation is requested.
            frmBaseSpeicherform.SetInfoLabelText("Datenbank aktualisieren . . .");
            frmBaseSpeicherform.SetInfoProgbarVisible(false, 0);
            SpeicherformClose();
            // CancelAsync only requests cancellation; the worker must check CancellationPending
            // itself, and the call throws InvalidOperationException unless the worker has
            // WorkerSupportsCancellation set.
            bgw.CancelAsync();
        }

        #endregion
        // 4xx Anpassungen
        #region Anpassungen

        // für Gast oder Anwender - was anderes kommt ja nicht in Betracht, Einträge kopieren, usw
        internal void GastAnpassen(ToolStripMenuItem cmd1, ToolStripMenuItem cmd2, ToolStripMenuItem cmd3, ToolStripMenuItem cmd4)
            // Benutzer kann nicht löschen, bearbeiten, erstellen noch freigaben erteilen
        {
            // Only Benutzer_Gruppe 8 is restricted; for every other group the four menu items are
            // left as they are.
            if (Benutzer_Gruppe == 8)
            {
                // The ampersand is removed so that mnemonic markers such as "&löschen" still
                // match; items titled löschen, bearbeiten, neu, freigeben or kopieren are hidden,
                // and other texts are left visible.
                if (cmd1.Text.Replace("&", "") == "löschen" ||
                    cmd1.Text.Replace("&", "") == "bearbeiten" ||
                    cmd1.Text.Replace("&", "") == "neu" ||
                    cmd1.Text.Replace("&", "") == "freigeben" ||
                    cmd1.Text.Replace("&", "") == "kopieren")
                {
                    cmd1.Visible = false;
                }
                if (cmd2.Text.Replace("&", "") == "löschen" ||
                    cmd2.Text.Replace("&", "") == "bearbeiten" ||
                    cmd2.Text.Replace("&", "") == "neu" ||
                    cmd2.Text.Replace("&", "") == "freigeben" ||
                    cmd2.Text.Replace("&", "") == "kopieren")
                {
                    cmd2.Visible = false;
                }
                if (cmd3.Text.Replace("&", "") == "löschen" ||
                    cmd3.Text.Replace("&", "") == "bearbeiten" ||
                    cmd3.Text.Replace("&", "") == "neu" ||
                    cmd3.Text.Replace("&", "") == "freigeben" ||
                    cmd3.Text.Replace("&", "") == "kopieren")
                {
                    cmd3.Visible = false;
                }
                if (cmd4.Text.Replace("&", "") == "löschen" ||
                    cmd4.Text.Replace("&", "") == "bearbeiten" ||
                    cmd4.Text.Replace("&", "") == "neu" ||
                    cmd4.Text.Replace("&", "") == "freigeben" ||
                    cmd4.Text.Replace("&", "") == "kopieren")
                {
                    cmd4.Visible = false;
                }
            }
        }

        internal void ButtonWidth(ToolStripMenuItem TSI)
        {
            // Sets the width to the rendered text width in the item's font plus 30 pixels of
            // padding.
            TSI.Width = TextRenderer.MeasureText(TSI.Text, TSI.Font).Width + 30;
        }

        internal void cboDraw(ComboBox cbo, DrawItemEventArgs e)
        {
            // Four brushes are created on every draw call: selected text, normal text in the
            // combo's ForeColor, selection background and normal background in its BackColor.
            SolidBrush textBrush = new SolidBrush(SystemColors.HighlightText);
            SolidBrush CyvolorBrush = new SolidBrush(cbo.ForeColor);
            SolidBrush highlight = new SolidBrush(SystemColors.Highlight);
            SolidBrush back = new SolidBrush(cbo.BackColor);
            // An index of -1 means there is no item to draw, so nothing is painted.
            if (e.Index > -1)
            {
                string s = cbo.Items[e.Index].ToString();
                // Every item is first painted as selected; the block below paints over it with
                // normal colours unless the item has the focus state, so only the focused item
                // keeps the highlight.
                e.Graphics.FillRectangle(highlight, e.Bounds);
                TextRenderer.DrawText(e.Graphics, s, cbo.Font, new Point(e.Bounds.X, e.Bounds.Y), textBrush.Color);
                if ((e.State & DrawItemState.Focus) == 0)
                {
                    e.Graphics.FillRectangle(back, e.Bounds);
                    TextRenderer.DrawText(e.Graphics, s, cbo.Font, new Point(e.Bounds.X, e.Bounds.Y), CyvolorBrush.Color);
                }

            }
        }

        internal void cboDrawMulti(ComboBox cboMulti, DrawItemEventArgs e, Boolean Grafik)
        {
            // Same two-pass drawing as cboDraw, but for clsMultiComboItem entries that carry their
            // own text colour and an optional icon.
            Color textColor = SystemColors.HighlightText;
            // der Hintergrund wird durch Windows vorgegeben
            SolidBrush highlight = new SolidBrush(SystemColors.Highlight);

            if (e.Index > -1)
            {
                String s = ((clsMultiComboItem)cboMulti.Items[e.Index]).Text;
                Color myColor = ((clsMultiComboItem)cboMulti.Items[e.Index]).Farbe.Color;
                // Vertical offset that centres a 16-pixel icon in the item; a 24-pixel row gives
                // 24 / 2 - 8 = 4, so the icon spans Y+4 to Y+20.
                int iOverSizeIcon = (e.Bounds.Height / 2 - 8);
                e.Graphics.FillRectangle(highlight, e.Bounds);
                if (Grafik)
                {
                    // The icon sits 3 pixels in from the left, and the text starts at a fixed x of
                    // 22 to its right, not at e.Bounds.X plus an offset.
                    Rectangle iconRect = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + iOverSizeIcon, 16, 16);
                    TextRenderer.DrawText(e.Graphics, s, cboMulti.Font, new Point(22, e.Bounds.Y), textColor);
                    Image Bild = ((clsMultiComboItem)cboMulti.Items[e.Index]).Bild;
                    e.Graphics.DrawImage(Bild, iconRect);
                }
                else
                {
                    TextRenderer.DrawText(e.Graphics, s, cboMulti.Font, new Point(e.Bounds.X, e.Bounds.Y), textColor);
                }
                // kein Highlight, maus ist woanders, neue Farben generieren und eintragen
                if ((e.State & DrawItemState.Focus) == 0)
                {
                    Rectangle iconRect = new Rectangle(e.Bounds.X + 3, e.Bounds.Y + iOverSizeIcon, 16, 16);
                    // Unfocused items get a white background, not the combo's BackColor, and their
                    // text is drawn in the item's own Farbe colour.
                    e.Graphics.FillRectangle(System.Drawing.Brushes.White, e.Bounds);
                    if (Grafik)
                    {
                        TextRenderer.DrawText(e.Graphics, s, cboMulti.Font, new Point(22, e.Bounds.Y), myColor);
                        Image Bild = ((clsMultiComboItem)cboMulti.Items[e.Index]).Bild;
                        e.Graphics.DrawImage(Bild, iconRect);
                    }
                    else
                    {
                        TextRenderer.DrawText(e.Graphics, s, cboMulti.Font, new Point(e.Bounds.X, e.Bounds.Y), myColor);
                    }

                }
            }
        }

        #endregion

        // 5xx Datendateien 
        #region Dateien

        internal void DateiCachDel()
        {
            // Cache (gleichen Unterordner im Temp)
            if (DateiCache.Exists)
            {
                // Empties the cache folder when it exists; only the files directly inside are
                // deleted, subfolders are not touched.
                try
                {
                    var fil_ = DateiCache.GetFiles();
                    for (int i = 0; i < fil_.Length; i++)
                    {
                        try
                        {
                            // A file that cannot be deleted is skipped silently and the loop goes
                            // on, and errors while listing the folder are ignored too.
                            fil_[i].Delete();
                        }
                        catch
                        {

                        }

                    }
                }
                catch
                {

                }
            }
            else
            {
                try
                {
                    // A missing cache folder is created, so after this call the folder normally
                    // exists and is empty.
                    DateiCache.Create();
                }
                catch (Exception exc)
                {
                    // If creating the folder fails, error 1001 is logged and the user is told that
                    // files linked to records will not be opened.
                    clsErrorLog.Fehler(1001, "frmBaseLoad", "frmBase_DateiCachDel (Dateicacheerstellen)", exc.Message, LogFile.ToString(), this);
                    MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler 1001!", "Fehler beim Erstellen des Verzeichnisses für das Dateihandling." + "\r\n" + "Mit Datensätzen verbundene Dateien werden nicht geöffnet!" + exc.Message);
                }
            }
        }

        internal string DateiCRCstring(string Dateipfad)
        {
            // Returns an empty string when the file does not exist, after warning the user.
            String Ret = "";

            bool e = false;
            e = new FileInfo(Dateipfad).Exists;
            if (e)
            {
                CRC xx = new CRC();
                // The CRC32 value is returned as an unsigned decimal string; DateiCRCtest compares
                // against a value in this same format.
                uint crc_ = xx.GetCRC32(Dateipfad, this);
                Ret = crc_.ToString();
            }
            else
            {
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
            }
            return Ret;

        }

        // Datei mit CRC-Test in den Cache holen
        internal Int16 DateiCRCtest(string Dateipfad, String Testwert)
        {
            // Result codes: 0 when the file does not exist, -1 when its CRC32 differs from
            // Testwert, and 1 when it matches.
            Int16 ret = 0;
            bool e = false;
            e = new FileInfo(Dateipfad).Exists;
            if (e)
            {
                CRC xx = new CRC();
                uint crc_ = xx.GetCRC32(Dateipfad, this);
                // The comparison is a plain string comparison of the decimal value, so Testwert
                // must be in the format that DateiCRCstring produces.
                if (crc_.ToString() != Testwert)
                {
                    ret = -1;
                }
                else
                {
                    ret = 1;
                }
            }

            // A missing file gives 0 without a message, unlike DateiCRCstring.
            return ret;
        }

        // innerhalb des Kontaktes darf der Dateiname nicht doppelt vorkommen!!!
        internal Boolean DateiDuplikatKontakt(Boolean Neu, String Dateiname, int DateiID, int KontaktID, Boolean Meldung)
        {
            // DublikatID only records whether any document with the name exists, while DublikatIDs
            // collects every matching ID for the contact check below.
            var DublikatID = -1;
            var DublikatIDs = new List<int>();
            // per LinkName die vorhandene ID holen
            List<MyOleDBParameter> MyParameter = new List<MyOleDBParameter>();
            // OleDb parameters are positional, so LinkName must stay first to match the first
            // question mark in both queries.
            MyParameter.Add(new MyOleDBParameter("LinkName", Dateiname));
            if (Neu)
            {
                // All documents with this name are checked, so a match in this contact is found
                // even when another contact has a document with the same name.
                System.Data.DataTable sdrID = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "LinkName = ?", MyParameter, null, this, false);
                // The first match is kept only as a marker; the loop below records all matches,
                // because the name may exist under several contacts.
                if (sdrID.Rows.Count > 0)
                {
                    // gleicher Name gibt es schon!
                    DublikatID = Convert.ToInt32(sdrID.Rows[0]["tblLinksP_id"]);
                }
                foreach (System.Data.DataRow r in sdrID.Rows)
                    DublikatIDs.Add(Convert.ToInt32(r["tblLinksP_id"]));
            }
            else
            {
                // sind es andere Dokumente, ausser der eigenen DateiID
                MyParameter.Add(new MyOleDBParameter("tblLinksP_id", DateiID));
                // When editing, the document's own ID is excluded, so keeping an unchanged name
                // does not count as a duplicate of itself.
                System.Data.DataTable sdrID = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "LinkName = ? AND NOT tblLinksP_id = ?", MyParameter, null, this, false);
                if (sdrID.Rows.Count > 0)
                {
                    // gleicher Name gibt es schon!
                    DublikatID = Convert.ToInt32(sdrID.Rows[0]["tblLinksP_id"]);
                }
                foreach (System.Data.DataRow r in sdrID.Rows)
                    DublikatIDs.Add(Convert.ToInt32(r["tblLinksP_id"]));
            }
            // With no document of that name anywhere, the contact is not looked up and false is
            // returned.
            if (DublikatID > -1)
            {
                // altbestand und neubestand vom Kontakt durchsuchen
                List<MyOleDBParameter> MyParameter2 = new List<MyOleDBParameter>();
                MyParameter2.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                // The contact's saved row is checked first; example: matching IDs 5 and 9 and
                // LinksP ",3,9," contain ",9,", so the name is taken.
                System.Data.DataTable sdrID = clsSQL.DS_Suchen("tblNamen", "LinksP, Vorname, Name", "tblNamen_id = ?", MyParameter2, null, this, false);
                // A hit returns true, and with Meldung the user is told which contact already has
                // the name, built as "Vorname Name" or just "Name" when the first name is empty.
                if (sdrID.Rows.Count > 0 && DublikatIDs.Any(id => sdrID.Rows[0]["LinksP"].ToString().Contains("," + id.ToString() + ",")))
                {
                    // ist eine vorhanden
                    if (Meldung)
                    {
                        // Name des Kontaktes feststellen

                        String Kontakt = sdrID.Rows[0]["Name"].ToString().Trim();
                        // An empty first name leaves only the last name, so no leading space
                        // appears in the message.
                        if (sdrID.Rows[0]["Vorname"].ToString().Trim() != string.Empty)
                            Kontakt = (sdrID.Rows[0]["Vorname"].ToString().Trim() + " " + Kontakt).Trim();

                        if (Neu)
                        {
                            MsgShow(msgTyp.Warnung, msgButton.Ok,
                                    "Cyvolor! - Datei schon vorhanden!",
                                    "Eine Datei \"" + Dateiname + "\" gibt es für " + "\r\n" +
                                    "den Kontakt \"" + Kontakt + "\" bereits!" + "\r\n" +
                                    "Benennen Sie die neue Datei gegebenenfalls um!");
                        }
                        else
                        {
                            MsgShow(msgTyp.Warnung, msgButton.Ok,
                                    "Cyvolor! - Datei schon vorhanden!",
                                    "Eine Datei \"" + Dateiname + "\" gibt es für " + "\r\n" +
                                    "den Kontakt \"" + Kontakt + "\" bereits!");
                        }

                        // The form is repainted after the message box closes.
                        this.Refresh();

                    }
                    return true;
                }
                else if (sdrID.Rows.Count > 0)
                {
                    // eventuell ist es noch in der Liste des neubestandes
                    System.Data.DataTable sdrIDNeu = clsSQL.DS_Suchen("tblNamenNeu", "LinksP, Vorname, Name", "tblNamen_id = ?", MyParameter2, null, this, false);
                    // tblNamenNeu is checked with the same contact ID only when the contact row in
                    // tblNamen exists; a contact found only in tblNamenNeu is not checked.
                    if (sdrIDNeu.Rows.Count > 0 && DublikatIDs.Any(id => sdrIDNeu.Rows[0]["LinksP"].ToString().Contains("," + id.ToString() + ",")))
                    {
                        // ist eine vorhanden
                        if (Meldung)
                        {
                            // Name des Kontaktes feststellen

                            String Kontakt = sdrIDNeu.Rows[0]["Name"].ToString().Trim();
                            if (sdrIDNeu.Rows[0]["Vorname"].ToString().Trim() != string.Empty)
                                Kontakt = (sdrIDNeu.Rows[0]["Vorname"].ToString().Trim() + " " + Kontakt).Trim();

                            MsgShow(msgTyp.Warnung, msgButton.Ok,
                                    "Cyvolor! - Datei schon vorhanden!",
                                    "Eine Datei \"" + Dateiname + "\" gibt es für " + "\r\n" +
                                    "den Kontakt \"" + Kontakt + "\" bereits!");


                            this.Refresh();

                        }
                        return true;
                    }

                }
            }

            // False means the name is free within this contact, even if other contacts use it.
            return false;
        }







        #endregion
    }
}
