/*
 * Context-menu and picture-box handlers for the pnlLsg control. They mail or save stored file
 * attachments, open a file's properties, track hover zones on menu items, and show history or
 * change panels. The menu's Tag chooses the data source: null means the search combobox
 * pnlSuche_Dateien_cboDatei, and anything else means the file grid dgvDateien. Both file actions
 * look up each ID in tblLinks and check the stored file against its CRC column before it is mailed
 * or saved. Overlay panels are tracked in SubPanelArray so each kind opens once, and they are
 * shown either directly or through Tabcontainer's opening timer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Collections;
using System.Net.NetworkInformation;
using System.Diagnostics.Eventing.Reader;

namespace Cyvolor
{
    public partial class pnlLsg : System.Windows.Forms.UserControl
    {

        ///*******************************************************************************************
        private void cmsDateiAktionen_SentAll_Click(object sender, System.EventArgs e)
        {
            // Close the context menu.
            Basisform.CMSZu_IsClosed = true;
            // CMSZu_IsClosed is set on Basisform only for the length of this Close call and reset
            // right after, so only this programmatic close carries the flag.
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            // Repainting now clears the area of the closed menu before the synchronous file and
            // mail work below keeps the UI thread busy.
            this.Refresh();
            // One clsMail instance collects recipients and attachments for the whole handler and
            // is sent once at the end.
            clsMail MAIL = new clsMail();
            // Stored files live in the Dateien folder under the database directory and are found
            // there by the LinkDatei column.
            DirectoryInfo KryptDir = new DirectoryInfo(Basisform.DBVerzeichnis + @"\Dateien");
            int Source_ID = -1;
            string Datei = "";
            string SendList = "";
            // Bytes is a decimal so the KB/MB divisions further down keep their fractional part;
            // sent counts only files that were actually attached.
            decimal Bytes = 0;
            short sent = 0;

            // öffnet den Optionsfenster für den editierbaren Mitteilungstext
            bool openMailMgr = Convert.ToBoolean(cmsDateiAktionen_SentAll.Tag);
            // The menu item's Tag decides whether recipients are first chosen in frmMailversandt;
            // when it is false, no addresses are added to MAIL before SendMailPopup.
            if (openMailMgr)
            {
                frmMailversandt frm = new frmMailversandt(Basisform, Basisform.CyvolorMailadressen());
                // Centres the dialog on Basisform using its MaximumSize rather than its current
                // size, e.g. form at (100,50) sized 1000x800 with a 400x300 maximum gives
                // (100+500-200, 50+400-150) = (400,300).
                frm.Location = new Point((Basisform.Location.X + Basisform.Width / 2) - frm.MaximumSize.Width / 2, (Basisform.Location.Y + Basisform.Height / 2) - frm.MaximumSize.Height / 2);
                frm.TopMost = Basisform.TopMost;
                frm.ShowDialog();
                frm.BringToFront();

                // Cancelling returns before the progress bar is started or the cursor is changed,
                // so nothing has to be reset on this path.
                if (frm.Abbruch)
                {
                    frm.Dispose();
                    return;
                }
                // The To, CC and BCC lists are copied into MAIL before the dialog is disposed.
                foreach (string adr in frm.AdresslisteTo) MAIL.AddTo(adr);
                foreach (string adr in frm.AdresslisteCC) MAIL.AddCC(adr);
                foreach (string adr in frm.AdresslisteBCC) MAIL.AddBCC(adr);
                frm.Dispose();
            }

            // öffnet immer den Fortschrittsbalken
            Basisform.SStart("Dateien laden . . .");
            this.Cursor = Cursors.WaitCursor;


            // A null menu Tag means the menu was opened on the search combobox, and then every
            // entry in it is sent, not just the selected one.
            if (cmsDateiAktionen.Tag == null)
            {
                // Es ist das ComboBox mit den letzten Suchergebnissen!!! -----------------------------
                if (pnlSuche_Dateien_cboDatei.Items.Count > 0)
                {
                    for (int i = 0; i < pnlSuche_Dateien_cboDatei.Items.Count; i++)
                    {
                        // Each combobox entry carries the tblLinks ID and a display text; Datei is
                        // replaced by the database LinkName once the row is found.
                        Source_ID = ((clsMultiComboItem)pnlSuche_Dateien_cboDatei.Items[i]).ID;
                        Datei = ((clsMultiComboItem)pnlSuche_Dateien_cboDatei.Items[i]).Text;

                        // zur Kontrolle
                        DataRow[] sRow = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + Source_ID.ToString(), "", Basisform);
                        // A null lookup result ends the whole send without a message, while an
                        // empty result lets the user decide.
                        if (sRow == null)
                        {
                            Basisform.SEnde();
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        if (sRow.Length == 0)
                        {
                            // Answering No skips only this entry; the loop continues with the next
                            // one and the file is not counted.
                            if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - keine Daten!", "Die Datei \"" + Datei + "\" wurde in der Datenbank nicht gefunden!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                            {
                                Basisform.SEnde();
                                this.Cursor = Cursors.Default;
                                return; 
                            }
                        }
                        else
                        {
                            // Quelle is the stored file in KryptDir; sOut is its target in
                            // DateiCache under the original LinkName, which is the name the
                            // recipient sees.
                            string Quelle = KryptDir.ToString() + @"\" + sRow[0]["LinkDatei"].ToString();
                            string sOut = Basisform.DateiCache?.ToString() + @"\" + sRow[0]["LinkName"].ToString();
                            Datei = sRow[0]["LinkName"].ToString();

                            // checken ob es keinen CRC-Fehler gibt
                            short err = Basisform.DateiCRCtest(Quelle, sRow[0]["CRC"].ToString());
                            if (err == 0)
                            {
                                if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei \"" + Datei + "\" wurde nicht gefunden!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                                {
                                    Basisform.SEnde();
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                            else
                                if (err == -1)
                                {
                                    if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei \"" + Datei + "\" , die verschlüsselte Datei entspricht nicht dem Original!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                                    {
                                        Basisform.SEnde();
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                                else
                                {
                                    // wenn die Datei noch nicht im Cache liegt muss sie entschllüsselt werden
                                    FileInfo isFile = new FileInfo(sOut);
                                    // Because of short-circuit evaluation, DecryptFile_AES runs
                                    // only when no copy exists in the cache yet; an existing
                                    // cached file is attached as it is, without decrypting again.
                                    if (!isFile.Exists && !clsKryptoFile.DecryptFile_AES(Quelle, sOut, Basisform, false))
                                    {
                                        // A failed decryption asks the same abort question as a
                                        // CRC mismatch; No skips this file and goes on with the
                                        // next.
                                        if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "Fehler beim Entschlüsseln der Datei \"" + Datei + "\" , die verschlüsselte Datei entspricht nicht dem Original!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                                        {
                                            Basisform.SEnde();
                                            this.Cursor = Cursors.Default;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // für die Mail merken
                                        MAIL.AddAttachment(sOut);
                                        // zum Größe ermitteln
                                        isFile = new FileInfo(sOut);
                                        // A new FileInfo is made because the earlier instance was
                                        // created before decryption and caches its state, so it
                                        // would not report the new file's length.
                                        Bytes = Bytes + isFile.Length;
                                        // Only files that reach this point raise sent, add to
                                        // Bytes and appear in the popup list, so skipped files are
                                        // left out of the summary.
                                        sent++;
                                        // für die Pop-Box merken
                                        SendList = SendList + "\r\n" + Datei;
                                    }
                                }
                        }
                    }
                }
            }
            else
            {
                // es sind alle Anhänge gemeint
                DataGridView dgv = dgvDateien.CurrentCell.DataGridView;

                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Cell 0 of each grid row holds the tblLinks ID.
                    Source_ID = Convert.ToInt32(dgv.Rows[i].Cells[0].Value);

                    // zur Kontrolle
                    DataRow[] sRow = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + Source_ID.ToString(), "", Basisform);
                    // Unlike the combobox branch, a null lookup here asks whether to abort and
                    // otherwise goes on with the next row.
                    if (sRow == null)
                    {
                        if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Senden abbrechen?", "Suchfehler bei der Datei \"" + Datei + "\"!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                        {
                            Basisform.SEnde();
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                    else if (sRow.Length == 0)
                    {
                        if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - keine Daten!", "Die Datei \"" + Datei + "\" wurde in der Datenbank nicht gefunden!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                        {
                            Basisform.SEnde();
                            this.Cursor = Cursors.Default;
                            return;
                        }
                    }
                    else
                    {
                        // Same path building as in the combobox branch: stored file from
                        // LinkDatei, cached copy under LinkName.
                        string Quelle = KryptDir.ToString() + @"\" + sRow[0]["LinkDatei"].ToString();
                        string sOut = Basisform.DateiCache?.ToString() + @"\" + sRow[0]["LinkName"].ToString();
                        Datei = sRow[0]["LinkName"].ToString();

                        // checken ob es keinen CRC-Fehler gibt
                        short err = Basisform.DateiCRCtest(Quelle, sRow[0]["CRC"].ToString());
                        if (err == 0)
                        {
                            if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei \"" + Datei + "\" wurde nicht gefunden!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                            {
                                Basisform.SEnde();
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }
                        else
                            if (err == -1)
                            {
                                if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei \"" + Datei + "\" , die verschlüsselte Datei entspricht nicht dem Original!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                                {
                                    Basisform.SEnde();
                                    this.Cursor = Cursors.Default;
                                    return;
                                }
                            }
                            else
                            {
                                // wenn die Datei noch nicht im Cache liegt muss sie entschllüsselt werden
                                FileInfo isFile = new FileInfo(sOut);
                                // Decrypts only when the cache has no copy yet; an existing cached
                                // file is reused.
                                if (!isFile.Exists && !clsKryptoFile.DecryptFile_AES(Quelle, sOut, Basisform, false))
                                {
                                    if (Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Dateifehler!", "Fehler beim Entschlüsseln der Datei \"" + Datei + "\" , die verschlüsselte Datei entspricht nicht dem Original!\r\rSenden abbrechen?") == cyvolorResult.Yes)
                                    {
                                        Basisform.SEnde();
                                        this.Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                                else
                                {
                                    // für die Mail merken
                                    MAIL.AddAttachment(sOut);
                                    // zum Größe ermitteln
                                    isFile = new FileInfo(sOut);
                                    // Adds the decrypted size to the total and counts the file for
                                    // the popup text.
                                    Bytes = Bytes + isFile.Length;
                                    sent++;
                                    // für die Pop-Box merken
                                    SendList = SendList + "\r\n" + Datei;
                                }
                            }
                    }
                }
            }


            // PopBox Text vorbereiten
            string sv = string.Empty;
            // Below 10000 bytes the total is shown in KB, otherwise in MB, rounded to three
            // places: 5120 bytes gives 5120/1024 = 5.000 KB, and 20000 bytes gives 20000/1048576 ≈
            // 0.019 MB.
            if (Bytes < 10000)
                sv = "(" + Decimal.Round(Bytes / 1024, 3).ToString() + " KB)";
            else sv = "(" + Decimal.Round(Bytes / 1048576, 3).ToString() + " MB)";


            Basisform.SStart("E-Mail senden ...");
            // The popup subject is fixed, and the body lists the count, the size and each attached
            // name on its own line; it is also called when no file was attached, giving "0
            // Dateien".
            MAIL.SendMailPopup("Cyvolor! - Dateiversand", ("versenden von " + sent.ToString() + " Dateien " + sv + ":\r\n" + SendList), Basisform);
            Basisform.SEnde();
            // Normal end: closes the progress display and restores the cursor, matching the
            // cleanup on every early return.
            this.Cursor = Cursors.Default;
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_Safe_Click(object sender, System.EventArgs e)
        {
            // Close the context menu.
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            int ID = -1;
            // Saving resolves LinkDatei against Basisform.DateiPfad, not against the DBVerzeichnis
            // folder used for mailing.
            DirectoryInfo myDir = new DirectoryInfo(Basisform.DateiPfad);
            //--------------------------------------------------------

            if (cmsDateiAktionen.Tag != null)
            {
                DataGridViewCell Cell = dgvDateien.CurrentCell;
                ID = Convert.ToInt32(Cell.DataGridView.Rows[Cell.RowIndex].Cells[0].Value);
            }
            else
            {
                if (pnlSuche_Dateien_cboDatei.SelectedIndex > -1)
                {
                    ID = ((clsMultiComboItem)pnlSuche_Dateien_cboDatei.SelectedItem).ID;
                }
                else return;
            }

            // A null lookup returns silently; an empty result shows an info message.
            DataRow[] iRow = clsDataSet.Suchen("tblLinks", "tblLinks_id = " + ID.ToString(), "", Basisform);
            if (iRow == null)
            {
                return;
            }
            if (iRow.Length == 0)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Die Datei wurde in der Datenbank nicht gefunden!");
                return;
            }

            // vorhanden
            string sRead = myDir.ToString() + @"\" + iRow[0]["LinkDatei"].ToString();
            // CRC-Prüfung
            short err = Basisform.DateiCRCtest(sRead, iRow[0]["CRC"].ToString());
            // Unlike the mail handler, a failed CRC check here always stops without asking, since
            // only one file is involved.
            if (err == 0)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", "CRC-Prüfung nicht möglich, die Datei wurde nicht gefunden!");
                return;
            }
            if (err == -1)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.None, "Cyvolor! - Dateifehler!", "CRC-Fehler beim Entschlüsseln der Datei, die verschlüsselte Datei entspricht nicht dem Original!");
                return;
            }



            // The loop runs again only when the user declines to overwrite an existing file; every
            // other path reaches the break after one pass.
            while (true)
            {
                // save dialog
                saveFileDialog1.InitialDirectory = Environment.SpecialFolder.Desktop.ToString();
                saveFileDialog1.Title = "Speicherort wählen ...";
                // The dialog suggests the original LinkName; OverwritePrompt is off because the
                // overwrite question is asked through Basisform.MsgShow below.
                saveFileDialog1.FileName = iRow[0]["LinkName"].ToString();
                saveFileDialog1.OverwritePrompt = false;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                    FileInfo isFile = new FileInfo(saveFileDialog1.FileName);
                    if (isFile.Exists)
                    {
                        // No reopens the save dialog so another name or folder can be picked.
                        if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datei überschreiben?", "Die Datei \"" + isFile.Name + "\" existiert bereits, soll sie überschrieben werden?") == cyvolorResult.No)
                        {
                            this.Refresh();
                            continue;
                        }

                        // DateiSpeichern gets the stored source file and the chosen target in a
                        // Hashtable under the keys strQuelle and strZiel.
                        string sc = saveFileDialog1.FileName;
                        Hashtable hash = new Hashtable();
                        hash.Add("strQuelle", sRead);
                        hash.Add("strZiel", sc);
                        Basisform.DateiSpeichern(hash);
                    }
                    else
                    {
                        // A new target file takes the same call as a confirmed overwrite.
                        string sc = saveFileDialog1.FileName;
                        Hashtable hash = new Hashtable();
                        hash.Add("strQuelle", sRead);
                        hash.Add("strZiel", sc);
                        Basisform.DateiSpeichern(hash);
                    }
                }
                // Reached after saving or when the save dialog was cancelled.
                break;
            }
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_SafeAll_Click(object sender, System.EventArgs e)
        {
            // Close the context menu.
            Basisform.CMSZu_IsClosed = true;
            cmsDateiAktionen.Close();
            Basisform.CMSZu_IsClosed = false;
            this.Refresh();
            // si collects the IDs as a comma-separated list and count holds how many there are;
            // both go to DateiSpeichernAlle.
            string sc = "";
            string si = "";
            short count = 0;
            //-----------------------------------------------
            // Speicherziel
            {
                if (cmsDateiAktionen.Tag == null)
                {
                    if (pnlSuche_Dateien_cboDatei.Items.Count > 0)
                    {
                        for (int i = 0; i < pnlSuche_Dateien_cboDatei.Items.Count; i++)
                        {
                            // For IDs 4, 9 and 12 the loop builds "4,9,12," with count 3, and the
                            // Substring below drops the trailing comma to give "4,9,12".
                            si = si + ((clsMultiComboItem)pnlSuche_Dateien_cboDatei.Items[i]).ID.ToString() + ",";
                            count++;
                        }
                        si = si.Substring(0, si.Length - 1);
                    }
                    else return;
                }
                else
                {
                    DataGridView dgv = dgvDateien.CurrentCell.DataGridView;

                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // Cell 0 of each grid row holds the tblLinks ID, taken from every row and
                        // not only the current one.
                        si = si + dgv.Rows[i].Cells[0].Value.ToString() + ",";
                        count++;
                    }
                    si = si.Substring(0, si.Length - 1);
                }

                if (si != "")
                {
                    // The loop repeats only when the user declines to create a missing folder;
                    // every other path ends at the break.
                    while (true)
                    {
                        folderBrowserDialog1.Description = "Zielverzeichnis auswählen:";
                        folderBrowserDialog1.ShowNewFolderButton = true;
                        folderBrowserDialog1.SelectedPath = Environment.SpecialFolder.Personal.ToString();
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            sc = folderBrowserDialog1.SelectedPath.ToString();
                            try
                            {
                                DirectoryInfo isDir = new DirectoryInfo(sc);
                                // A missing target folder may be created on request; if that
                                // fails, the error text is shown and the loop is left.
                                if (!isDir.Exists)
                                {
                                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - ungültiger Ordner!", "Der Zielordner exisitiert nicht, soll er erstellt werden?") == cyvolorResult.Yes)
                                    {
                                        try
                                        {
                                            isDir.Create();
                                        }
                                        catch (Exception ex)
                                        {
                                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Der Ordner konnte nicht erstellt werden!\r\n" + ex.Message);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        this.Refresh();
                                        // No reopens the folder dialog.
                                        continue;
                                    }
                                }


                                // DateiSpeichernAlle gets the ID list, the target folder and
                                // LsgDoku set to true in a Hashtable, plus the number of IDs.
                                Hashtable hash = new Hashtable();
                                hash.Add("strDateien", si);
                                hash.Add("strZiel", sc);
                                hash.Add("LsgDoku", true);
                                Basisform.DateiSpeichernAlle(hash, count);
                            }
                            catch
                            {
                                // Any exception from the folder check, the folder creation prompt
                                // path or DateiSpeichernAlle ends up here and is reported as an
                                // invalid target folder.
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch!", "Das angegebene Zielverzeichnis ist nicht gültig!");
                            }
                        }
                        break;
                    }
                }
            }
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_SucheDS_Click(object sender, System.EventArgs e)
        {
            this.Refresh();

            // Runs only with a selected combobox entry, passing its display text and ID on to
            // Suche_Dateien.
            if (pnlSuche_Dateien_cboDatei.SelectedIndex > -1)
            {
                Suche_Dateien(((clsMultiComboItem)pnlSuche_Dateien_cboDatei.SelectedItem).Text, ((clsMultiComboItem)pnlSuche_Dateien_cboDatei.SelectedItem).ID);
            }
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_tsiMouseLeave(object sender, System.EventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
            (sender as ToolStripMenuItem).ToolTipText = null;
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_Open_MouseMove(object sender, MouseEventArgs e)
        {
            // The right-hand hover zone is active only for users with the Redakteur flag; for
            // others Tag stays as it is.
            if (Basisform.Benutzer_Redakteur == false)
                return;

            ToolStripMenuItem tsi = sender as ToolStripMenuItem;
            // The hot zone is the rightmost 25 pixels of the item, e.g. an item 180 wide covers x
            // from 155 to 179 over its full height.
            Rectangle rTsi = new Rectangle(tsi.Width - 25, 0, 25, tsi.Height);
            Point Mouse = new Point(e.X, e.Y);
            if (rTsi.Contains(Mouse))
            {
                // Tag holds a bool for whether the mouse is inside the zone, and
                // Convert.ToBoolean(null) is false, so an unset Tag counts as outside; Invalidate
                // runs only on a change, so the item is repainted once per crossing.
                if (!Convert.ToBoolean(tsi.Tag))
                {
                    tsi.Tag = true;
                    tsi.Invalidate();
                }
            }
            else
            {
                if (Convert.ToBoolean(tsi.Tag) == true)
                {
                    tsi.Tag = false;
                    tsi.Invalidate();
                }
            }
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_Eigenschaften_Click(object sender, System.EventArgs e)
        {
            // The grid branch gives the dialog the grid through DGV and the combobox branch gives
            // it the combobox through CBO, so it can refer back to the control it came from.
            int ID = -1;
            if (cmsDateiAktionen.Tag != null)
            {
                // ID comes from cell 0 of the grid's current row.
                ID = Convert.ToInt32(dgvDateien.CurrentRow.Cells[0].Value);
                frmDateiInfo frm = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, false, Basisform, Tabcontainer);
                frm.DateiID = ID;
                frm.DGV = dgvDateien;
                frm.Location = new Point((Basisform.Location.X + Basisform.Width / 2) - frm.MaximumSize.Width / 2, (Basisform.Location.Y + Basisform.Height / 2) - frm.MaximumSize.Height / 2);
                frm.TopMost = Basisform.TopMost;
                frm.ShowDialog();
                frm.BringToFront();
            }
            else
            {
                // Without a combobox selection no dialog opens.
                if (pnlSuche_Dateien_cboDatei.SelectedIndex > -1)
                {
                    ID = ((clsMultiComboItem)pnlSuche_Dateien_cboDatei.SelectedItem).ID;
                    frmDateiInfo frm = new frmDateiInfo(frmDateiInfo.Status.DB_Anzeigen, false, Basisform, Tabcontainer);
                    frm.DateiID = ID;
                    frm.CBO = pnlSuche_Dateien_cboDatei;
                    frm.Location = new Point((Basisform.Location.X + Basisform.Width / 2) - frm.MaximumSize.Width / 2, (Basisform.Location.Y + Basisform.Height / 2) - frm.MaximumSize.Height / 2);
                    frm.TopMost = Basisform.TopMost;
                    frm.ShowDialog();
                    frm.BringToFront();
                }
            }
        }

        ///*******************************************************************************************
        private void cmsDateiAktionen_MouseMove(object sender, MouseEventArgs e)
        {
            // The address-search strip exists only for users with Cyvolor mail enabled.
            if (Basisform.Benutzer_UseCyvolorMail == false) return;
            // Same 25-pixel zone as above, but the mouse point comes from frmBase.ItemPunkt
            // instead of the event arguments.
            ToolStripMenuItem tsi = sender as ToolStripMenuItem;
            Rectangle rTsi = new Rectangle(tsi.Width - 25, 0, 25, tsi.Height);
            Point Mouse = frmBase.ItemPunkt(tsi);
            if (rTsi.Contains(Mouse))
            {
                if (!Convert.ToBoolean(tsi.Tag))
                {
                    // The tooltip is set when the zone is entered and cleared on leaving, together
                    // with the Tag flag.
                    tsi.ToolTipText = "Cyvolor!-Kontakte suchen";
                    tsi.Tag = true;
                    tsi.Invalidate();
                }
            }
            else
            {
                if (Convert.ToBoolean(tsi.Tag) == true)
                {
                    tsi.ToolTipText = null;
                    tsi.Tag = false;
                    tsi.Invalidate();
                }
            }
        }

        ///*******************************************************************************************
        private void pBoxLog_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            // If a history panel opened from this box already exists in SubPanelArray, it is
            // brought to the front instead of opening a second one.
            foreach (UserControl ctr in SubPanelArray)
            {
                if ((ctr is pnlDS_Log) && ((pnlDS_Log)ctr).Aufruf == "pBoxLog")
                {
                    ctr.BringToFront();
                    return;
                }
            }
            if (dgvThemen.SelectedCells.Count > 0)
            {
                DataRow[] sRow = null;
                // The record ID is cell 0 of the row holding the first selected cell.
                int ID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
                // In status "Revision-C-lsgA" the history comes from tblLoesungenNeu, otherwise
                // from tblLoesungen.
                if (Tabcontainer.Status == "Revision-C-lsgA")
                {
                    sRow = clsDataSet.Suchen("tblLoesungenNeu", "tblLoesungenNeu_id = " + ID.ToString(), "", Basisform);
                }
                else
                {
                    sRow = clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + ID.ToString(), "", Basisform);
                }
                if (sRow == null)
                {
                    return;
                }
                if (sRow.Length > 0)
                {
                    // The panel is added to Basisform.pnlBase and centred within Basisform by its
                    // MaximumSize; Aufruf marks it so the check above can find it.
                    pnlDS_Log panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);
                    panel.Aufruf = "pBoxLog";
                    panel.txtLog.Text = sRow[0]["History"].ToString();
                    Basisform.pnlBase.Controls.Add(panel);
                    panel.Location = new System.Drawing.Point((this.Basisform.Width / 2) - panel.MaximumSize.Width / 2, (this.Basisform.Height / 2) - panel.MaximumSize.Height / 2);
                    // With animation on, the panel is set to 7x7 and registered as
                    // Tabcontainer.ScrollPanel; TimerPanelZu is stopped before TimerPanelAuf
                    // starts so only the opening timer acts on it.
                    if (this.Basisform.Animation)
                    {
                        Tabcontainer.ScrollPanel = panel;
                        panel.Width = 7;
                        panel.Height = 7;
                        panel.Visible = true;
                        panel.BringToFront();

                        Tabcontainer.TimerPanelZu.Enabled = false;
                        Tabcontainer.TimerPanelAuf.Enabled = true;
                    }
                    else
                    {
                        panel.Visible = true;
                        panel.BringToFront();
                    }
                    // Puts the caret at the end of the text and scrolls there, so the latest
                    // History entries are in view.
                    panel.txtLog.SelectionStart = panel.txtLog.Text.Length;
                    panel.txtLog.ScrollToCaret();
                }
                else
                {
                    // An empty result means the record no longer exists; a null result earlier
                    // ends the handler without a message.
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz Nr. " + ID.ToString() + " wurde nicht gefunden! Möglicherweise wurde er gelöscht.");
                }
            }
        }

        ///*******************************************************************************************
        private void pBoxPrint_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            drucken();
        }

        ///*******************************************************************************************
        private void pBoxChangeLog_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            // The sender's Name identifies which change box was clicked; it serves both as the key
            // in the SubPanelArray check and as the new panel's Aufruf.
            PictureBox pbox = sender as PictureBox;
            foreach (UserControl ctr in SubPanelArray)
            {
                if ((ctr is pnlDS_Log) && ((pnlDS_Log)ctr).Aufruf == pbox.Name)
                {
                    ctr.BringToFront();
                    return;
                }
            }

            // The box's Tag carries the text to show; a box with a null Tag opens nothing.
            if (pbox.Tag != null)
            {
                pnlDS_Log panel = null;
                    // Each known box name builds the panel with its own title, wrap and scroll
                    // settings and a position worked out from pnlTabs, the enclosing panels and
                    // the box itself.
                    if (pbox.Name == "pBox_ChangeUserGroup")
                    {
                        panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);
                        panel.pnlTop_pBoxTop.Image = Cyvolor.Properties.Resources.Warning;
                        panel.pnlTop_lblTop.Text = "Original-Gruppenberechtigungen";
                        panel.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                        panel.txtLog.WordWrap = true;
                        // The panel is placed to the left of the box: its left edge is 15 pixels
                        // plus the panel's maximum width before the box's left edge, and its top
                        // is 15 pixels below the box's top.
                        System.Drawing.Point pos = new Point(Basisform.pnlTabs.Left + pnlLsgBack.Left + pBox_ChangeUserGroup.Left - 15 - panel.MaximumSize.Width, Basisform.pnlTabs.Top + Panel2.Top + pnlLsgBack.Top + pBox_ChangeUserGroup.Top + 15);
                        panel.txtLog.Text = pbox.Tag.ToString();
                        Basisform.pnlBase.Controls.Add(panel);
                        panel.Location = pos;
                        panel.Aufruf = pbox.Name;
                    }
                    if (pbox.Name == "pBox_ChangeKat")
                    {
                        panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);

                        panel.pnlTop_pBoxTop.Image = Cyvolor.Properties.Resources.Warning;
                        panel.pnlTop_lblTop.Text = "Kategorie-/Indexänderungen";
                        panel.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                        panel.txtLog.WordWrap = false;
                        System.Drawing.Point pos = new Point(Basisform.pnlTabs.Left + pBox_ChangeKat.Left + 15 - panel.MaximumSize.Width, Basisform.pnlTabs.Top + pBox_ChangeKat.Top + 15);
                        panel.txtLog.Text = pbox.Tag.ToString();
                        Basisform.pnlBase.Controls.Add(panel);
                        panel.Location = pos;
                        panel.Aufruf = pbox.Name;
                    }
                    if (pbox.Name == "pBox_ChangeThema")
                    {
                        panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);
                        // The Thema panel is made a single line, 620x128 with a maximum height of
                        // 135, and pnlDS_LogSize is called after the size change to re-arrange its
                        // layout.
                        panel.MaximumSize = new Size(620, 135);
                        panel.Size = new Size(620, 128);
                        panel.txtLog.WordWrap = false;
                        panel.txtLog.Multiline = false;
                        panel.pnlDS_LogSize();
                        panel.pnlTop_pBoxTop.Image = Cyvolor.Properties.Resources.Warning;
                        panel.pnlTop_lblTop.Text = "Original-Thema";
                        panel.txtLog.WordWrap = false;
                        panel.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.None;
                        System.Drawing.Point pos = new Point(Basisform.pnlTabs.Left + pBox_ChangeThema.Left + 15, Basisform.pnlTabs.Top + pBox_ChangeThema.Top + 15);
                        panel.txtLog.Text = pbox.Tag.ToString();
                        Basisform.pnlBase.Controls.Add(panel);
                        panel.Location = pos;
                        panel.Aufruf = pbox.Name;
                    }
                    if (pbox.Name == "pBox_ChangeKontakte")
                    {
                        panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);

                        panel.pnlTop_pBoxTop.Image = Cyvolor.Properties.Resources.Warning;
                        panel.pnlTop_lblTop.Text = "Kontakte-Änderungen";
                        panel.txtLog.WordWrap = false;
                        panel.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                        // For Kontakte, Dokus and Termin the top is the box top plus 15 (11 for
                        // Termin) minus the panel's maximum height, so the panel opens upward and
                        // ends near the box.
                        System.Drawing.Point pos = new Point(Basisform.pnlTabs.Left + pBox_ChangeKontakte.Left + 15, Basisform.pnlTabs.Top + Panel3.Top + pBox_ChangeKontakte.Top + 15 - panel.MaximumSize.Height);
                        panel.txtLog.Text = pbox.Tag.ToString();
                        Basisform.pnlBase.Controls.Add(panel);
                        panel.Location = pos;
                        panel.Aufruf = pbox.Name;
                    }
                    if (pbox.Name == "pBox_ChangeDokus")
                    {
                        panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);

                        panel.pnlTop_pBoxTop.Image = Cyvolor.Properties.Resources.Warning;
                        panel.pnlTop_lblTop.Text = "geänderte Dateianhänge";
                        panel.txtLog.WordWrap = false;
                        panel.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                        System.Drawing.Point pos = new Point(Basisform.pnlTabs.Left + pBox_ChangeDokus.Left + 15, Basisform.pnlTabs.Top + Panel3.Top + pBox_ChangeDokus.Top + 15 - panel.MaximumSize.Height);
                        panel.txtLog.Text = pbox.Tag.ToString();
                        Basisform.pnlBase.Controls.Add(panel);
                        panel.Location = pos;
                        panel.Aufruf = pbox.Name;
                    }
                    if (pbox.Name == "pBox_ChangeTermin")
                    {
                        panel = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);

                        panel.pnlTop_pBoxTop.Image = Cyvolor.Properties.Resources.Warning;
                        panel.pnlTop_lblTop.Text = "Original-Termindaten";
                        panel.txtLog.WordWrap = true;
                        panel.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                        System.Drawing.Point pos = new Point(Basisform.pnlTabs.Left + pBox_ChangeTermin.Left + 15, Basisform.pnlTabs.Top + Panel3.Top + pBox_ChangeTermin.Top + 11 - panel.MaximumSize.Height);
                        panel.txtLog.Text = pbox.Tag.ToString();
                        Basisform.pnlBase.Controls.Add(panel);
                        panel.Location = pos;
                        panel.Aufruf = pbox.Name;
                    }

                // Same opening as the history panel: 7x7 start, registered as ScrollPanel, closing
                // timer stopped before the opening timer starts.
                if (Basisform.Animation)
                {
                    Tabcontainer.ScrollPanel = panel;
                    panel.Width = 7;
                    panel.Height = 7;
                    panel.Visible = true;
                    panel.BringToFront();

                    Tabcontainer.TimerPanelZu.Enabled = false;
                    Tabcontainer.TimerPanelAuf.Enabled = true;
                }
                else
                {
                    panel.Visible = true;
                    panel.BringToFront();
                }
            }
        }

        ///*******************************************************************************************
        private void pBoxFavorit_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            // In any status starting with "Revision" the box compares with the original record;
            // otherwise it creates a bookmark.
            if (Tabcontainer.Status.StartsWith("Revision"))
            {
                // Only one frmLsgOriginal is kept as Basisform.SubForm; an open one is brought to
                // the front.
                if ((this.Basisform.SubForm) is frmLsgOriginal)
                {
                    Basisform.SubForm.BringToFront();
                    return;
                }
                if (dgvThemen.SelectedCells.Count > 0)
                {
                    // The form gets the current RTF text and looks up the record ID from
                    // txtDSNr2.Tag; it is shown and compared with Vergleichen only when that
                    // lookup returns true.
                    frmLsgOriginal frm = new frmLsgOriginal(Basisform, this, rxtLsg.Rtf);
                    if (frm.Suche_DS(Convert.ToInt32(txtDSNr2.Tag)) == true)
                    {
                        frm.frmLsgOriginal_Anpassen();
                        frm.Show();
                        frm.Location = new Point(Basisform.Location.X + 200, Basisform.Location.Y + 100);
                        frm.txtThema.Select();
                        frm.txtThema.SelectionLength = 0;
                        frm.BringToFront();
                        Vergleichen(rxtLsg, frm.rxtLsg);
                    }
                }
            }
            else
                if (dgvThemen.SelectedCells.Count > 0)
                {
                    frmFavorit frm = new frmFavorit(Basisform);
                    frm.pnlTop_lblTop.Text = "neues Datensatz-Lesezeichen";
                    // The bookmark takes the record ID from cell 0 and the suggested text from
                    // cell 2 of the first selected row.
                    frm.txtText.Tag = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
                    frm.txtText.Text = dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[2].Value.ToString();
                    frm.Location = new Point((Basisform.Location.X + Basisform.Width / 2) - frm.MaximumSize.Width / 2, (Basisform.Location.Y + Basisform.Height / 2) - frm.MaximumSize.Height / 2);
                    frm.TopMost = Basisform.TopMost;
                    frm.ShowDialog();
                    frm.BringToFront();
                }
        }

        ///*******************************************************************************************
        private void pBoxNurLsg_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (dgvThemen.SelectedCells.Count > 0)
            {
                // Basisform is hidden while frmLsg is shown; frmLsg gets this control as well.
                frmLsg frm = new frmLsg(Basisform, this);
                Basisform.Visible = false;
                frm.Show();
            }
        }

        ///*******************************************************************************************
        private void pBoxSuchen_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            Suchmaske();
        }

        ///*******************************************************************************************
        private void rxtLsg_VScroll(object sender, System.EventArgs e)
        {
            // Any vertical scroll clears whatever marker is stored in the text box's Tag.
            rxtLsg.Tag = null;
        }

        private void pBox_ChangeLsg_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            // Only one frmOriginalLsgText is kept as Basisform.SubForm; an open one is brought to
            // the front.
            if ((this.Basisform.SubForm) is frmOriginalLsgText)
            {
                Basisform.SubForm.BringToFront();
                return;
            }
            // The form opens only when the box's Tag is set; it gets the current RTF, and
            // Vergleichen then compares the two text boxes.
            if (pBox_ChangeLsg.Tag != null)
            {
                frmOriginalLsgText frm = new frmOriginalLsgText(Basisform, this, Tabcontainer, rxtLsg.Rtf);
                frm.Location = new Point(Basisform.Location.X + 250, Basisform.Location.Y + 200);
                frm.TopMost = Basisform.TopMost;
                frm.Show();
                Vergleichen(rxtLsg, frm.rxtLsg);
            }
        }

    }
}
