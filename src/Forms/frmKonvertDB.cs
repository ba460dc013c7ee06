/*
 * Converts a database to a new schema in one fixed sequence on a BackgroundWorker. It first copies
 * every file under DBFolderCurr into DBFolderBackup. Then, table by table, it runs Jet ALTER TABLE
 * commands, reloads all rows and writes them back through clsSQL.DS_Aendern with a fresh MD5
 * checksum, and re-encrypts attachment files. Last, it adds a change-tracking table, sets the
 * version and compacts the database file. The worker advances private phase flags, which
 * bgw_DBConvert_ProgressChanged reads on the UI thread to pick the bar to step or the label text
 * to show, and the completion handler turns a true result into KonvertOk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using JRO;

namespace Cyvolor.Forms
{
    public partial class frmKonvertDB : Form
    {
        /// <summary>
        /// Stays false unless bgw_DBConvert_RunWorkerCompleted sees a run that threw nothing and
        /// returned a true result. Every early return in DoWork leaves the result false, so a
        /// closed form with KonvertOk still false means the conversion stopped somewhere before its
        /// last phase.
        /// </summary>
        internal bool KonvertOk = false;
        /// <summary>
        /// Phase flags written on the worker thread and read in bgw_DBConvert_ProgressChanged.
        /// DoWork switches them in pairs, the finished phase to false and then the next to true, so
        /// together with bolSichern never more than one is true. The phase order is Sichern,
        /// Datensaetze, Kontakte, Index, Dateien, Sonstiges, Komprimieren1, Komprimieren2.
        /// </summary>
        private bool bolDatensaetze, bolKontakte, bolIndex, bolSonstiges, bolKomprimieren1, bolKomprimieren2, bolDateien;
        /// <summary>
        /// Root folder of the live database. DoWork walks it for the backup, maps its paths into
        /// the backup tree by text replacement, reads attachments from its Dateien subfolder and
        /// parks tmp.dbx in it during compaction. It has to be set before the form loads, because
        /// Load starts the worker at once.
        /// </summary>
        internal string DBFolderCurr = "";
        /// <summary>
        /// Backup root. Each file's folder path is mapped here by replacing DBFolderCurr inside the
        /// path, and a failed AES re-encryption copies the attachment back from this tree, so the
        /// backup has to finish before any attachment is touched.
        /// </summary>
        internal string DBFolderBackup = "";
        /// <summary>
        /// File name of the database inside DBFolderCurr. Compaction writes its output to
        /// DBFolderCurr plus this name, but the connection is reopened on clsSQL.strConn
        /// afterwards, so both have to name the same file for the reopened connection to use the
        /// compacted copy.
        /// </summary>
        internal string DBName = "";
        /// <summary>
        /// Starts true so that the reports sent while files are copied step progressBar_Sicherung
        /// before DoWork sets any other flag.
        /// </summary>
        private bool bolSichern = true;

        public frmKonvertDB()
        {
            // Wires Load, the button click and the three worker events. DoWork calls
            // ReportProgress and CancelAsync, which throw InvalidOperationException unless
            // WorkerReportsProgress and WorkerSupportsCancellation are on, and both are switched
            // on here.
            InitializeComponent();
        }
        private void frmKonvertDB_Load(object sender, EventArgs e)
        {
            // Starts the conversion as soon as the form is loaded. The form has no start button,
            // and Load fires once per form, so RunWorkerAsync is not called while the worker is
            // already busy.
            bgw_DBConvert.RunWorkerAsync();
        }
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Only closes the form. No CancelAsync call is made here, and KonvertOk keeps false
            // unless the completion handler has already set it.
            Close();
        }
        /// <summary>
        /// Each ReportProgress call from DoWork arrives here on the UI thread and becomes one step
        /// of one control. The percentage argument, always 1, is ignored. ReportProgress posts its
        /// message without waiting, so the flags are read as they are when the message is handled,
        /// not as they were when it was sent.
        /// </summary>
        private void bgw_DBConvert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (bolSichern)
            {
                // The bars have Minimum 1, Value 1 and Step 1, while Maximum keeps the ProgressBar
                // default of 100. Each bar is therefore full after 99 steps. With 250 backed-up
                // files the bar reaches 100 at the 99th file, and PerformStep holds it there for
                // the remaining 151.
                progressBar_Sicherung.PerformStep();
            }
            else if (bolDatensaetze)
            {
                // Stepped once per rewritten tblLoesungen row; the tblLoesungenNeu loop that
                // follows sends no reports.
                progressBar_DS.PerformStep();
            }
            else if (bolKontakte)
            {
                // Shared by tblNamen and tblNamenNeu, one step per rewritten row of either table,
                // so the bar fills after 99 contact rows in total.
                progressBar_Kontakte.PerformStep();
            }
            else if (bolIndex)
            {
                // Stepped for the rows of both tblIndex and tblIndexAdd.
                progressBar_Index.PerformStep();
            }
            else if (bolSonstiges)
            {
                // Covers every table of the last data phase, from tblBenutzer to tblUsergroup.
                // Group and category rows whose name is empty send no report, so they do not move
                // the bar.
                progressBar_Sonstiges.PerformStep();
            }
            else if (bolKomprimieren1)
            {
                // The compaction phase has no bar, so the label text changes instead. Refresh
                // repaints the label at once instead of waiting for the next paint message.
                lblDBKomprimieren.Text = "Datenbank komprimieren läuft ...";
                lblDBKomprimieren.Refresh();
            }
            else if (bolKomprimieren2)
            {
                // Shown after compaction has been tried, whether it succeeded or went through the
                // catch block in DoWork.
                lblDBKomprimieren.Text = "Datenbank komprimieren - erledigt";
                lblDBKomprimieren.Refresh();
            }
            else if (bolDateien)
            {
                // Dateien is tested last although its phase comes before Sonstiges. Since DoWork
                // never has two flags true together, the order of these branches does not change
                // which control reacts.
                progressBar_Dateien.PerformStep();
            }
        }
        /// <summary>
        /// Runs on the UI thread once DoWork has returned, whether it reached the end, returned
        /// early after a failure message, or threw. An early return leaves e.Result false and an
        /// exception sets e.Error, so in both cases KonvertOk stays false and the form just closes.
        /// </summary>
        private void bgw_DBConvert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Result is a bool when DoWork ended without an exception, because DoWork sets it to
            // false at its start and to true at its end.
            if (e.Error == null && (bool)e.Result)
            {
                // Reached only when e.Error is null, because && short-circuits, and
                // RunWorkerCompletedEventArgs.Result throws when Error is set. DoWork ends with
                // CancelAsync but never sets e.Cancel, so Cancelled is false and Result does not
                // throw for that reason either.
                KonvertOk = true;
            }
            // Closes the form in every outcome, so it never stays open after the worker has
            // finished.
            Close();
        }
        /// <summary>
        /// Runs on a thread-pool thread. Each table goes through the same steps: run its DDL
        /// commands in order, load all rows, then rewrite each row with parameters and often a
        /// checksum. A caught failure leads to CancelAsync, a message and a return with e.Result
        /// false. Uncaught exceptions, for example from ExecuteReader or from Convert.ToInt32 on a
        /// DBNull id, end the method and reach the completion handler as e.Error. Apart from one
        /// attachment file, nothing is undone on failure, so the backup made first is the way back.
        /// </summary>
        private void bgw_DBConvert_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set first so that every return before the end reports failure; only the final steps
            // overwrite it with true.
            e.Result = false;
            // Holds the ALTER TABLE commands of one table. They are created without a connection,
            // which each loop assigns just before running them, and the list is cleared after each
            // table so the next table's commands start at index 0.
            ArrayList Commands = new ArrayList();
            // Column name and value pairs for one row, handed to clsSQL.DS_Aendern. It is cleared
            // after each successful update; without that Clear, the next row would also carry
            // every parameter of the rows before it.
            List<MyOleDBParameter> sqlAdd = new List<MyOleDBParameter>();
            int dsID;
            OleDbCommand myCMD = new OleDbCommand();
            OleDbCommand myCMD1 = null;
            OleDbDataReader reader = null;
            // MD5 text from clsHash.getMd5Hash for the row being rewritten, stored in the new
            // Checksum column. Each table builds its hash input from its own set of fields.
            string mdHash = "";
            List<DirectoryInfo> lstDir = new List<DirectoryInfo>();
            List<FileInfo> lstFiles = new List<FileInfo>();

            // DoWork treats lstFiles, after this call, as the list of files to back up; the copy
            // loop walks it once.
            frmBase.DirTree(DBFolderCurr, lstDir, lstFiles);

            foreach (FileInfo datei in lstFiles)
            {
                // One report per file, sent before the copy, so a file whose copy then fails has
                // still stepped the bar.
                bgw_DBConvert.ReportProgress(1);
                // Maps the file's folder into the backup tree by text replacement. With
                // DBFolderCurr "Data" and DBFolderBackup "DataBak", a file in "Data\Dateien" goes
                // to "DataBak\Dateien". string.Replace is case-sensitive and replaces every
                // occurrence, so the file paths have to contain DBFolderCurr spelled exactly as
                // given.
                string ziel = datei.DirectoryName.Replace(DBFolderCurr, DBFolderBackup);
                DirectoryInfo diZiel = new DirectoryInfo(ziel);
                // Creates missing backup folders only when needed; Directory.CreateDirectory also
                // builds every missing parent level, so nested subfolders need no separate
                // handling.
                if (diZiel.Exists == false)
                {
                    try
                    {
                        Directory.CreateDirectory(ziel);
                    }
                    catch (Exception ex)
                    {
                        // CancelAsync only raises CancellationPending, which nothing in DoWork
                        // checks. The return after the message is what stops the work, with
                        // e.Result still false. Every failure branch in this method follows the
                        // same pattern.
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbanksicherung fehlgeschlagen!", "Beim Erstellen eines Sicherungs-Ordners ist ein Fehler aufgetreten." + "\r\n" + ex.Message + "\r\nDas Konvertieren wird abgebrochen!");
                        return;
                    }
                }
                // Target path from the mapped folder and the file name; File.Copy with overwrite
                // true replaces an older backup file of the same name instead of failing.
                FileInfo fileName = new FileInfo(ziel + @"\" + datei.Name);
                try
                {
                    File.Copy(datei.FullName, fileName.FullName, true);
                }
                catch (Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbanksicherung fehlgeschlagen!", "Beim Sichern der Datenbank-Datei \"" + datei.Name + "\" ist ein Fehler aufgetreten." + "\r\n" + ex.Message + "\r\nDas Konvertieren wird abgebrochen!");
                    return;
                }
            }
            // The backup is complete; reports from here on step the record bar.
            bolSichern = false;
            bolDatensaetze = true;


            // Jet DDL: ALTER COLUMN with Memo turns the column into a long-text field, ADD Column
            // Checksum creates the column that the rewrite loop fills, and DROP DEFAULT removes a
            // column's default value. Jet refuses to add a column that already exists, so a
            // database that already has Checksum stops the conversion at that command.
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN CreateFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN ChangeFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN DelInfo Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Kurztext Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN AccessList Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Kategorie3_id DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Stichwort DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Loesung DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Namen DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Gruppen DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER Column Links DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN CreateFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN ChangeFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN DelInfo DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN History DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER COLUMN Kurztext DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungen ALTER Column AccessList DROP DEFAULT"));

            // Runs the commands in list order and stops at the first one that throws. No
            // transaction is used, so the commands that ran before the failing one stay applied to
            // the database.
            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    // Every command runs on the shared connection clsSQL.ConnDB, which has to be
                    // open when the worker starts; DoWork closes it only for compaction.
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblLoesungen!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblLoesungen = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblLoesungen", clsSQL.ConnDB);
            // All rows are loaded into memory and the reader is closed before any update, so
            // DS_Aendern can use the same connection while the loop walks the loaded copy. These
            // reading steps sit outside any try, so a failing query ends DoWork through e.Error.
            reader = myCMD1.ExecuteReader();
            tblLoesungen.Load(reader);
            reader.Close();
            for (int i = 0; i < tblLoesungen.Rows.Count; i++)
            {
                // The table's key column identifies the row for DS_Aendern; Convert.ToInt32 throws
                // on a DBNull key, which also ends DoWork through e.Error.
                dsID = Convert.ToInt32(tblLoesungen.Rows[i]["tblLoesungen_id"]);
                // Every value is passed as text. ToString on a DBNull cell gives an empty string,
                // so NULL fields are written back as empty strings, and non-text fields travel in
                // their ToString form.
                sqlAdd.Add(new MyOleDBParameter("Kategorie3_id", tblLoesungen.Rows[i]["Kategorie3_id"].ToString()));
                // Stichwort, Loesung, Namen, CreateFrom and ChangeFrom are added only when
                // non-empty, so an empty or NULL value leaves that column out of this row's
                // parameter list. The remaining columns are always sent, empty or not.
                if (tblLoesungen.Rows[i]["Stichwort"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("Stichwort", tblLoesungen.Rows[i]["Stichwort"].ToString()));
                }
                if (tblLoesungen.Rows[i]["Loesung"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("Loesung", tblLoesungen.Rows[i]["Loesung"].ToString()));
                }
                if (tblLoesungen.Rows[i]["Namen"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("Namen", tblLoesungen.Rows[i]["Namen"].ToString()));
                }
                sqlAdd.Add(new MyOleDBParameter("Gruppen", tblLoesungen.Rows[i]["Gruppen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Links", tblLoesungen.Rows[i]["Links"].ToString()));
                if (tblLoesungen.Rows[i]["CreateFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("CreateFrom", tblLoesungen.Rows[i]["CreateFrom"].ToString()));
                }
                if (tblLoesungen.Rows[i]["ChangeFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblLoesungen.Rows[i]["ChangeFrom"].ToString()));
                }
                sqlAdd.Add(new MyOleDBParameter("DelInfo", tblLoesungen.Rows[i]["DelInfo"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("History", tblLoesungen.Rows[i]["History"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Kurztext", tblLoesungen.Rows[i]["Kurztext"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessList", tblLoesungen.Rows[i]["AccessList"].ToString()));
                // Checksum input is id, Stichwort, Loesung, Freigabe and AccessList joined without
                // separators, taken from the row as loaded, before the update. For id 7, Stichwort
                // "Drucker", Loesung "Neu starten", a Freigabe whose text is "True" and an empty
                // AccessList, the input is "7DruckerNeu startenTrue". Freigabe is read only for
                // the hash and is not written back.
                mdHash = clsHash.getMd5Hash(tblLoesungen.Rows[i]["tblLoesungen_id"].ToString() + tblLoesungen.Rows[i]["Stichwort"].ToString() + tblLoesungen.Rows[i]["Loesung"].ToString() + tblLoesungen.Rows[i]["Freigabe"].ToString() + tblLoesungen.Rows[i]["AccessList"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    // Update, Clear and progress report share one try, so a failing update skips
                    // both Clear and the report and leaves through the catch.
                    clsSQL.DS_Aendern("tblLoesungen", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblLoesungen!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // tblLoesungenNeu gets the same kind of change plus ChangeInfo and DSTyp. Here the
            // Memo conversions carry NULL, which in Jet DDL marks the column as accepting NULL
            // values.
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER COLUMN CreateFrom Memo NULL"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER COLUMN ChangeFrom Memo NULL"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER COLUMN ChangeInfo Memo NULL"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER COLUMN Kurztext Memo NULL"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER COLUMN AccessList Memo NULL"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER COLUMN DSTyp Memo NULL"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Kategorie3_id DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Stichwort DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Loesung DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Namen DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Gruppen DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Links DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column CreateFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column ChangeFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column ChangeInfo DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column History DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column Kurztext DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column AccessList DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoesungenNeu ALTER Column DSTyp DROP DEFAULT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblLoesungenNeu!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblLoesungenNeu = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblLoesungenNeu", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblLoesungenNeu.Load(reader);
            reader.Close();
            for (int i = 0; i < tblLoesungenNeu.Rows.Count; i++)
            {
                // The key column here is tblLoesungenNeu_id; the rows are handled in the order the
                // SELECT returned them.
                dsID = Convert.ToInt32(tblLoesungenNeu.Rows[i]["tblLoesungenNeu_id"]);
                sqlAdd.Add(new MyOleDBParameter("Kategorie3_id", tblLoesungenNeu.Rows[i]["Kategorie3_id"].ToString()));
                if (tblLoesungenNeu.Rows[i]["Stichwort"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("Stichwort", tblLoesungenNeu.Rows[i]["Stichwort"].ToString()));
                }
                if (tblLoesungenNeu.Rows[i]["Loesung"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("Loesung", tblLoesungenNeu.Rows[i]["Loesung"].ToString()));
                }
                // Unlike tblLoesungen, Namen is always sent here, and ChangeInfo is added only
                // when non-empty.
                sqlAdd.Add(new MyOleDBParameter("Namen", tblLoesungenNeu.Rows[i]["Namen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Gruppen", tblLoesungenNeu.Rows[i]["Gruppen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Links", tblLoesungenNeu.Rows[i]["Links"].ToString()));
                if (tblLoesungenNeu.Rows[i]["CreateFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("CreateFrom", tblLoesungenNeu.Rows[i]["CreateFrom"].ToString()));
                }
                if (tblLoesungenNeu.Rows[i]["ChangeFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblLoesungenNeu.Rows[i]["ChangeFrom"].ToString()));
                }
                if (tblLoesungenNeu.Rows[i]["ChangeInfo"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("ChangeInfo", tblLoesungenNeu.Rows[i]["ChangeInfo"].ToString()));
                }
                sqlAdd.Add(new MyOleDBParameter("History", tblLoesungenNeu.Rows[i]["History"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Kurztext", tblLoesungenNeu.Rows[i]["Kurztext"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessList", tblLoesungenNeu.Rows[i]["AccessList"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("DSTyp", tblLoesungenNeu.Rows[i]["DSTyp"].ToString()));
                // This hash input has no Freigabe: only id, Stichwort, Loesung and AccessList,
                // joined in that order.
                mdHash = clsHash.getMd5Hash(tblLoesungenNeu.Rows[i]["tblLoesungenNeu_id"].ToString() + tblLoesungenNeu.Rows[i]["Stichwort"].ToString() + tblLoesungenNeu.Rows[i]["Loesung"].ToString() + tblLoesungenNeu.Rows[i]["AccessList"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    // No ReportProgress follows this update, so tblLoesungenNeu rows leave the
                    // record bar where tblLoesungen left it.
                    clsSQL.DS_Aendern("tblLoesungenNeu", dsID, sqlAdd);
                    sqlAdd.Clear();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblLoesungenNeu!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Record phase done; reports now step progressBar_Kontakte.
            bolDatensaetze = false;
            bolKontakte = true;


            // Turns the text fields of tblNamen into Memo and then drops the defaults of nearly
            // every column, including columns that keep their type, such as Telefon1, Mail or
            // Geburtstag.
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Anrede Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Name Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Vorname Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Firma Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Abteilung Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Fax Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Strasse Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Raum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN CreateFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN ChangeFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN DelInfo Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Fax2 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Zusatz1 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Zusatz2 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN StrasseNr Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN PLZ Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Ort Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Homepage Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Titel Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN FaPosition Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN Land Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN PLZprivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN OrtPrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN LandPrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN StrassePrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN StrasseNrPrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN ZusatzStrassePrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER COLUMN HomepagePrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Anrede DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Name DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Vorname DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Firma DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Abteilung DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Gruppen DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Telefon1 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Telefon2 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Fax DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Mail DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Strasse DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Raum DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Bemerkung DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column CreateFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column ChangeFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column DelInfo DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Mobil DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Fax2 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Zusatz1 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Zusatz2 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column StrasseNr DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column PLZ DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Ort DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Mail2 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Homepage DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column LinksP DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Titel DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Foto DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column FaPosition DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Land DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column PLZprivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column OrtPrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column LandPrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column StrassePrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column StrasseNrPrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column ZusatzStrassePrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column HomepagePrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column MobilPrivat DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Historie DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column Geburtstag DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column ChangeLog DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamen ALTER Column AccessList DROP DEFAULT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblNamen!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblNamen = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblNamen", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblNamen.Load(reader);
            reader.Close();
            for (int i = 0; i < tblNamen.Rows.Count; i++)
            {
                // Every listed tblNamen column is sent on every row, except CreateFrom and
                // ChangeFrom, which are left out when empty.
                dsID = Convert.ToInt32(tblNamen.Rows[i]["tblNamen_id"]);
                sqlAdd.Add(new MyOleDBParameter("Anrede", tblNamen.Rows[i]["Anrede"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Name", tblNamen.Rows[i]["Name"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Vorname", tblNamen.Rows[i]["Vorname"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Firma", tblNamen.Rows[i]["Firma"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Abteilung", tblNamen.Rows[i]["Abteilung"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Gruppen", tblNamen.Rows[i]["Gruppen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Telefon1", tblNamen.Rows[i]["Telefon1"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Telefon2", tblNamen.Rows[i]["Telefon2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Fax", tblNamen.Rows[i]["Fax"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Mail", tblNamen.Rows[i]["Mail"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Strasse", tblNamen.Rows[i]["Strasse"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Raum", tblNamen.Rows[i]["Raum"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Bemerkung", tblNamen.Rows[i]["Bemerkung"].ToString()));
                if (tblNamen.Rows[i]["CreateFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("CreateFrom", tblNamen.Rows[i]["CreateFrom"].ToString()));
                }
                if (tblNamen.Rows[i]["ChangeFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblNamen.Rows[i]["ChangeFrom"].ToString()));
                }
                sqlAdd.Add(new MyOleDBParameter("DelInfo", tblNamen.Rows[i]["DelInfo"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Mobil", tblNamen.Rows[i]["Mobil"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Fax2", tblNamen.Rows[i]["Fax2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Zusatz1", tblNamen.Rows[i]["Zusatz1"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Zusatz2", tblNamen.Rows[i]["Zusatz2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("StrasseNr", tblNamen.Rows[i]["StrasseNr"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("PLZ", tblNamen.Rows[i]["PLZ"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Ort", tblNamen.Rows[i]["Ort"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Mail2", tblNamen.Rows[i]["Mail2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Homepage", tblNamen.Rows[i]["Homepage"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LinksP", tblNamen.Rows[i]["LinksP"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Titel", tblNamen.Rows[i]["Titel"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Foto", tblNamen.Rows[i]["Foto"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("FaPosition", tblNamen.Rows[i]["FaPosition"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Land", tblNamen.Rows[i]["Land"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("PLZprivat", tblNamen.Rows[i]["PLZprivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("OrtPrivat", tblNamen.Rows[i]["OrtPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LandPrivat", tblNamen.Rows[i]["LandPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("StrassePrivat", tblNamen.Rows[i]["StrassePrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("StrasseNrPrivat", tblNamen.Rows[i]["StrasseNrPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("ZusatzStrassePrivat", tblNamen.Rows[i]["ZusatzStrassePrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("HomepagePrivat", tblNamen.Rows[i]["HomepagePrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MobilPrivat", tblNamen.Rows[i]["MobilPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Historie", tblNamen.Rows[i]["Historie"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("ChangeLog", tblNamen.Rows[i]["ChangeLog"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessList", tblNamen.Rows[i]["AccessList"].ToString()));
                // The contact checksum covers id, Name, Vorname, both phone numbers, both mobile
                // numbers, both mail fields, Strasse, StrassePrivat and AccessList, all taken from
                // the row before its update. tblNamenNeu uses the same field list.
                mdHash = clsHash.getMd5Hash(tblNamen.Rows[i]["tblNamen_id"].ToString() + tblNamen.Rows[i]["Name"].ToString() + tblNamen.Rows[i]["Vorname"].ToString() + tblNamen.Rows[i]["Telefon1"].ToString() + tblNamen.Rows[i]["Telefon2"].ToString() + tblNamen.Rows[i]["Mobil"].ToString() + tblNamen.Rows[i]["MobilPrivat"].ToString() + tblNamen.Rows[i]["Mail"].ToString() + tblNamen.Rows[i]["Mail2"].ToString() + tblNamen.Rows[i]["Strasse"].ToString() + tblNamen.Rows[i]["StrassePrivat"].ToString() + tblNamen.Rows[i]["AccessList"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblNamen", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblNamen!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // tblNamenNeu only gets Memo conversions and the Checksum column. Unlike tblNamen,
            // Gruppen is converted to Memo here, and no DROP DEFAULT command is issued.
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Anrede Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Name Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Vorname Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Firma Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Abteilung Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Gruppen Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Fax Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Strasse Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Raum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN CreateFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN ChangeFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Fax2 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Zusatz1 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Zusatz2 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN StrasseNr Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN PLZ Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Ort Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Homepage Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Titel Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN FaPosition Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN Land Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN PLZprivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN OrtPrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN LandPrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN StrassePrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN StrasseNrPrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN ZusatzStrassePrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ALTER COLUMN HomepagePrivat Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblNamenNeu ADD Column Checksum Memo"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblNamenNeu!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblNamenNeu = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblNamenNeu", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblNamenNeu.Load(reader);
            reader.Close();
            for (int i = 0; i < tblNamenNeu.Rows.Count; i++)
            {
                // Same field handling as tblNamen, except that DelInfo is not sent for
                // tblNamenNeu.
                dsID = Convert.ToInt32(tblNamenNeu.Rows[i]["tblNamenNeu_id"]);
                sqlAdd.Add(new MyOleDBParameter("Anrede", tblNamenNeu.Rows[i]["Anrede"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Name", tblNamenNeu.Rows[i]["Name"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Vorname", tblNamenNeu.Rows[i]["Vorname"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Firma", tblNamenNeu.Rows[i]["Firma"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Abteilung", tblNamenNeu.Rows[i]["Abteilung"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Gruppen", tblNamenNeu.Rows[i]["Gruppen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Telefon1", tblNamenNeu.Rows[i]["Telefon1"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Telefon2", tblNamenNeu.Rows[i]["Telefon2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Fax", tblNamenNeu.Rows[i]["Fax"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Mail", tblNamenNeu.Rows[i]["Mail"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Strasse", tblNamenNeu.Rows[i]["Strasse"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Raum", tblNamenNeu.Rows[i]["Raum"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Bemerkung", tblNamenNeu.Rows[i]["Bemerkung"].ToString()));
                if (tblNamenNeu.Rows[i]["CreateFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("CreateFrom", tblNamenNeu.Rows[i]["CreateFrom"].ToString()));
                }
                if (tblNamenNeu.Rows[i]["ChangeFrom"].ToString() != "")
                {
                    sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblNamenNeu.Rows[i]["ChangeFrom"].ToString()));
                }
                sqlAdd.Add(new MyOleDBParameter("Mobil", tblNamenNeu.Rows[i]["Mobil"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Fax2", tblNamenNeu.Rows[i]["Fax2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Zusatz1", tblNamenNeu.Rows[i]["Zusatz1"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Zusatz2", tblNamenNeu.Rows[i]["Zusatz2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("StrasseNr", tblNamenNeu.Rows[i]["StrasseNr"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("PLZ", tblNamenNeu.Rows[i]["PLZ"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Ort", tblNamenNeu.Rows[i]["Ort"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Mail2", tblNamenNeu.Rows[i]["Mail2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Homepage", tblNamenNeu.Rows[i]["Homepage"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LinksP", tblNamenNeu.Rows[i]["LinksP"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Titel", tblNamenNeu.Rows[i]["Titel"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Foto", tblNamenNeu.Rows[i]["Foto"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("FaPosition", tblNamenNeu.Rows[i]["FaPosition"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Land", tblNamenNeu.Rows[i]["Land"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("PLZprivat", tblNamenNeu.Rows[i]["PLZprivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("OrtPrivat", tblNamenNeu.Rows[i]["OrtPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LandPrivat", tblNamenNeu.Rows[i]["LandPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("StrassePrivat", tblNamenNeu.Rows[i]["StrassePrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("StrasseNrPrivat", tblNamenNeu.Rows[i]["StrasseNrPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("ZusatzStrassePrivat", tblNamenNeu.Rows[i]["ZusatzStrassePrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("HomepagePrivat", tblNamenNeu.Rows[i]["HomepagePrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MobilPrivat", tblNamenNeu.Rows[i]["MobilPrivat"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Historie", tblNamenNeu.Rows[i]["Historie"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("ChangeLog", tblNamenNeu.Rows[i]["ChangeLog"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessList", tblNamenNeu.Rows[i]["AccessList"].ToString()));
                // Hash input follows the tblNamen field order exactly, with tblNamenNeu_id in
                // place of tblNamen_id.
                mdHash = clsHash.getMd5Hash(tblNamenNeu.Rows[i]["tblNamenNeu_id"].ToString() + tblNamenNeu.Rows[i]["Name"].ToString() + tblNamenNeu.Rows[i]["Vorname"].ToString() + tblNamenNeu.Rows[i]["Telefon1"].ToString() + tblNamenNeu.Rows[i]["Telefon2"].ToString() + tblNamenNeu.Rows[i]["Mobil"].ToString() + tblNamenNeu.Rows[i]["MobilPrivat"].ToString() + tblNamenNeu.Rows[i]["Mail"].ToString() + tblNamenNeu.Rows[i]["Mail2"].ToString() + tblNamenNeu.Rows[i]["Strasse"].ToString() + tblNamenNeu.Rows[i]["StrassePrivat"].ToString() + tblNamenNeu.Rows[i]["AccessList"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblNamenNeu", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblNamenNeu!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Contacts done; reports now step progressBar_Index.
            bolKontakte = false;
            bolIndex = true;


            // Both text columns of tblIndex become Memo and lose their defaults, through the same
            // stop-on-first-failure loop as the larger tables.
            Commands.Add(new OleDbCommand(@"Alter Table tblIndex ALTER COLUMN IndexText Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblIndex ALTER COLUMN Ind_Lsg Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblIndex ALTER Column IndexText DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblIndex ALTER Column Ind_Lsg DROP DEFAULT"));
            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblIndex" + "\r\n!\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblIndex = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblIndex", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblIndex.Load(reader);
            reader.Close();
            for (int i = 0; i < tblIndex.Rows.Count; i++)
            {
                // No checksum is computed for index rows; only the two converted columns are
                // written back.
                dsID = Convert.ToInt32(tblIndex.Rows[i]["tblIndex_id"]);
                sqlAdd.Add(new MyOleDBParameter("IndexText", tblIndex.Rows[i]["IndexText"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Ind_Lsg", tblIndex.Rows[i]["Ind_Lsg"].ToString()));
                try
                {
                    clsSQL.DS_Aendern("tblIndex", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblIndex!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // A single DDL statement, so it runs directly on a command given the connection in its
            // constructor instead of going through the Commands list.
            myCMD = new OleDbCommand(@"Alter Table tblIndexAdd ALTER COLUMN IndexText Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblIndexAdd!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblIndexAdd = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblIndexAdd", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblIndexAdd.Load(reader);
            reader.Close();
            for (int i = 0; i < tblIndexAdd.Rows.Count; i++)
            {
                // Each tblIndexAdd row is rewritten with its IndexText only, and each one steps
                // the index bar.
                dsID = Convert.ToInt32(tblIndexAdd.Rows[i]["tblIndexAdd_id"]);
                sqlAdd.Add(new MyOleDBParameter("IndexText", tblIndexAdd.Rows[i]["IndexText"].ToString()));
                try
                {
                    clsSQL.DS_Aendern("tblIndexAdd", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblIndexAdd!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Index phase done; the attachment phase steps progressBar_Dateien.
            bolIndex = false;
            bolDateien = true;

            // Besides the Memo conversions, tblLinks gains Groesse, a Long column that receives
            // the decrypted file size, and Checksum.
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN LinkName Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN LinkDatei Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN CRC Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN ChangeFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN AccessList Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN LinkNameNew Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER COLUMN CreateFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ADD COLUMN Groesse Long"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column LinkName DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column LinkDatei DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column Icon DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column CRC DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column ChangeFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column AccessList DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column History DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column AccessListNew DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column LinkNameNew DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinks ALTER Column CreateFrom DROP DEFAULT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblLinks!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DirectoryInfo di;
            // Picks where decrypted temporary copies go. In portable mode it is a Dateien folder
            // next to the executable. Otherwise it is a CompanyName\ProductName\Dateien folder
            // under local application data, with both names taken from the assembly attributes.
            if (frmBase.Portabel)
            {
                di = new DirectoryInfo(Application.StartupPath + @"\Dateien");
            }
            else
            {
                di = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + Application.CompanyName + @"\" + Application.ProductName + @"\Dateien");
            }
            // The temp folder is created when missing; if that fails, the conversion stops with a
            // message.
            if (!di.Exists)
            {
                try
                {
                    di.Create();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen des Verzeichnisses für das Dateihandling." + "\r\nCyvolor! wird beendet!" + ex.Message);
                    return;
                }
            }
            string tmpDir = di.FullName;
            // Key text for DecryptFile_3DES, built by joining four frmBase fields in the order u,
            // v, t, s; the EncrpytFile_AES calls receive null in that position.
            string cryptoCodeN = frmBase.u + frmBase.v + frmBase.t + frmBase.s;
            CRC getCrc = new CRC();
            string tmpFile;
            // Encrypted attachments sit in the Dateien subfolder of the database folder, each
            // under the name stored in its row's LinkDatei.
            string attPath = DBFolderCurr + @"\Dateien";
            DirectoryInfo dirPath = new DirectoryInfo(attPath);
            DataTable tblLinks = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblLinks", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblLinks.Load(reader);
            reader.Close();
            // Size written to Groesse. It is reset for every row and set only from the decrypted
            // temp file, so any row whose file is not converted gets Groesse 0.
            long decFileLen = 0;
            for (int i = 0; i < tblLinks.Rows.Count; i++)
            {
                decFileLen = 0;
                dsID = Convert.ToInt32(tblLinks.Rows[i]["tblLinks_id"]);
                string encFile = attPath + @"\" + tblLinks.Rows[i]["LinkDatei"].ToString();
                FileInfo fi = new FileInfo(encFile);
                string decFile = tblLinks.Rows[i]["LinkName"].ToString();
                string CrCOrg = tblLinks.Rows[i]["CRC"].ToString();
                // A file is converted only when the folder and the file exist and the CRC32 of the
                // file on disk, as text, equals the stored CRC text. With stored "305419896" and
                // computed "305419896" it is converted; with any other computed value the file is
                // left as it is, and the stored CRC is written back unchanged.
                if (dirPath.Exists && fi.Exists)
                {
                    string tmpOrgCrC = getCrc.GetCRC32(encFile, null).ToString();
                    if (tmpOrgCrC == CrCOrg)
                    {
                        // The decrypted copy is named after the row's LinkName inside tmpDir and
                        // exists only until the deletions that follow.
                        tmpFile = tmpDir + @"\" + decFile;
                        // Decrypt, delete the old file, then encrypt to the same path. The old
                        // encrypted file is deleted before EncrpytFile_AES writes to encFile, so
                        // the AES output never has to replace an existing file.
                        if (clsKryptoFile.DecryptFile_3DES(encFile, tmpFile, cryptoCodeN, null, true))
                        {
                            FileInfo tmp = new FileInfo(tmpFile);
                            decFileLen = tmp.Length;
                            // After this delete, the only copies of this attachment are the plain
                            // temp file and the backup, which is why the AES failure branch
                            // restores from DBFolderBackup.
                            fi.Delete();
                            if (!clsKryptoFile.EncrpytFile_AES(tmpFile, encFile, null, true))
                            {
                                // The original is restored from the backup copy made at the start.
                                File.Copy(encFile.Replace(DBFolderCurr, DBFolderBackup), encFile, true);
                                // The plain temp copy is removed even on failure, so no decrypted
                                // file is left in tmpDir.
                                File.Delete(tmpFile);
                                bgw_DBConvert.CancelAsync();
                                return;
                            }
                            // Removes the plain copy once the AES file has been written.
                            File.Delete(tmpFile);
                            // The CRC is recomputed from the new AES file and replaces the stored
                            // value in this row's update, so the CRC column matches the
                            // re-encrypted content.
                            CrCOrg = getCrc.GetCRC32(encFile, null).ToString();
                            // An empty CRC text stops the conversion with a message. At this point
                            // the file is already AES-encrypted while its row still has the old
                            // CRC.
                            if (CrCOrg == "")
                            {
                                bgw_DBConvert.CancelAsync();
                                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", @"Fehler bei der CRC-Prüfung der Datei """ + decFile + @"""!");
                                return;
                            }
                        }
                        else
                        {
                            // When 3DES decryption fails, the encrypted file is kept and the
                            // conversion stops.
                            bgw_DBConvert.CancelAsync();
                            return;
                        }
                    }
                }
                // Every tblLinks column is rewritten for every row, converted or not; CRC and
                // Groesse come from the conversion step, or keep the stored CRC and 0 when it was
                // skipped.
                sqlAdd.Add(new MyOleDBParameter("LinkName", tblLinks.Rows[i]["LinkName"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LinkDatei", tblLinks.Rows[i]["LinkDatei"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Icon", tblLinks.Rows[i]["Icon"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("CRC", CrCOrg));
                sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblLinks.Rows[i]["ChangeFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessList", tblLinks.Rows[i]["AccessList"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("History", tblLinks.Rows[i]["History"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessListNew", tblLinks.Rows[i]["AccessListNew"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LinkNameNew", tblLinks.Rows[i]["LinkNameNew"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("CreateFrom", tblLinks.Rows[i]["CreateFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Groesse", decFileLen));
                // The link checksum uses the CRC as it stands after conversion, so a re-encrypted
                // file changes the hash input. Freigabe is read here only for the hash.
                mdHash = clsHash.getMd5Hash(tblLinks.Rows[i]["tblLinks_id"].ToString() + tblLinks.Rows[i]["LinkDatei"].ToString() + tblLinks.Rows[i]["Freigabe"].ToString() + CrCOrg + tblLinks.Rows[i]["AccessList"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));

                try
                {
                    clsSQL.DS_Aendern("tblLinks", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblLinks!" + "\r\n" + ex.Message);
                    return;
                }
            }

            // tblLinksP gets the same schema change as tblLinks, except that AccessList keeps its
            // type; its default is still dropped.
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER COLUMN LinkName Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER COLUMN LinkDatei Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER COLUMN CRC Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER COLUMN ChangeFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER COLUMN LinkNameNew Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER COLUMN CreateFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ADD COLUMN Groesse Long"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column LinkName DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column LinkDatei DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column Icon DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column CRC DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column ChangeFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column AccessList DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column History DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column AccessListNew DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column LinkNameNew DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLinksP ALTER Column CreateFrom DROP DEFAULT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblLinksP!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblLinksP = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblLinksP", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblLinksP.Load(reader);
            reader.Close();

            // Repeats the tblLinks steps with the same temp folder, key text and attPath, so files
            // of both tables are looked up in the same Dateien folder.
            for (int i = 0; i < tblLinksP.Rows.Count; i++)
            {
                decFileLen = 0;
                dsID = Convert.ToInt32(tblLinksP.Rows[i]["tblLinksP_id"]);
                string encFile = attPath + @"\" + tblLinksP.Rows[i]["LinkDatei"].ToString();
                FileInfo fi = new FileInfo(encFile);
                string decFile = tblLinksP.Rows[i]["LinkName"].ToString();
                string CrCOrg = tblLinksP.Rows[i]["CRC"].ToString();
                if (dirPath.Exists && fi.Exists)
                {
                    string tmpOrgCrC = getCrc.GetCRC32(encFile, null).ToString();
                    if (tmpOrgCrC == CrCOrg)
                    {
                        tmpFile = tmpDir + @"\" + decFile;
                        if (clsKryptoFile.DecryptFile_3DES(encFile, tmpFile, cryptoCodeN, null, true))
                        {
                            FileInfo tmp = new FileInfo(tmpFile);
                            decFileLen = tmp.Length;
                            fi.Delete();
                            if (!clsKryptoFile.EncrpytFile_AES(tmpFile, encFile, null, true))
                            {
                                // Restores the original encrypted file from the backup tree,
                                // mapped the same way as in the backup loop.
                                File.Copy(encFile.Replace(DBFolderCurr, DBFolderBackup), encFile, true);
                                File.Delete(tmpFile);
                                bgw_DBConvert.CancelAsync();
                                return;
                            }
                            File.Delete(tmpFile);
                            // As for tblLinks, the new CRC replaces the stored one both in the
                            // update and in the hash input.
                            CrCOrg = getCrc.GetCRC32(encFile, null).ToString();
                            if (CrCOrg == "")
                            {
                                bgw_DBConvert.CancelAsync();
                                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", @"Fehler bei der CRC-Prüfung der Datei """ + decFile + @"""!");
                                return;
                            }
                        }
                        else
                        {
                            bgw_DBConvert.CancelAsync();
                            return;
                        }
                    }
                }
                sqlAdd.Add(new MyOleDBParameter("LinkName", tblLinksP.Rows[i]["LinkName"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LinkDatei", tblLinksP.Rows[i]["LinkDatei"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Icon", tblLinksP.Rows[i]["Icon"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("CRC", CrCOrg));
                sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblLinksP.Rows[i]["ChangeFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessList", tblLinksP.Rows[i]["AccessList"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("History", tblLinksP.Rows[i]["History"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("AccessListNew", tblLinksP.Rows[i]["AccessListNew"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("LinkNameNew", tblLinksP.Rows[i]["LinkNameNew"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("CreateFrom", tblLinksP.Rows[i]["CreateFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Groesse", decFileLen));
                // This hash input includes the row's own Checksum field. That column was added
                // just before the rows were loaded, so each row read here holds DBNull there,
                // which adds an empty string. No Freigabe is used.
                mdHash = clsHash.getMd5Hash(tblLinksP.Rows[i]["tblLinksP_id"].ToString() + tblLinksP.Rows[i]["LinkDatei"].ToString() + CrCOrg + tblLinksP.Rows[i]["AccessList"].ToString() + tblLinksP.Rows[i]["AccessListNew"].ToString() + tblLinksP.Rows[i]["Checksum"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));

                try
                {
                    clsSQL.DS_Aendern("tblLinksP", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblLinksP!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Attachments done; the remaining tables step progressBar_Sonstiges.
            bolDateien = false;
            bolSonstiges = true;

            // tblBenutzer text fields become Memo. Defaults are dropped on those and on
            // KontaktFelder, GruppenlisteFelder and UserGroup, which keep their type.
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN benutzername Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN passwort Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN anrede Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN titel Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN vorname Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN nachname Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN telefon Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN Firma Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN mail Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN bemerkungen Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN ungelesene Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN ChangeFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN Startpanel Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN KontaktAnzeige Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN MessiGroup Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER COLUMN FrontendVersion Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column benutzername DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column passwort DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column anrede DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column titel DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column vorname DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column nachname DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column telefon DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column Firma DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column mail DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column bemerkungen DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column ungelesene DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column ChangeFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column Startpanel DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column KontaktFelder DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column GruppenlisteFelder DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column KontaktAnzeige DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column UserGroup DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column MessiGroup DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblBenutzer ALTER Column FrontendVersion DROP DEFAULT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblBenutzer!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblBenutzer = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblBenutzer", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblBenutzer.Load(reader);
            reader.Close();
            for (int i = 0; i < tblBenutzer.Rows.Count; i++)
            {
                // The key column here is id_Benutzer instead of the tablename_id pattern used by
                // most other tables.
                dsID = Convert.ToInt32(tblBenutzer.Rows[i]["id_Benutzer"]);
                sqlAdd.Add(new MyOleDBParameter("benutzername", tblBenutzer.Rows[i]["benutzername"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("passwort", tblBenutzer.Rows[i]["passwort"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("anrede", tblBenutzer.Rows[i]["anrede"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("titel", tblBenutzer.Rows[i]["titel"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("vorname", tblBenutzer.Rows[i]["vorname"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("nachname", tblBenutzer.Rows[i]["nachname"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("telefon", tblBenutzer.Rows[i]["telefon"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Firma", tblBenutzer.Rows[i]["Firma"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("mail", tblBenutzer.Rows[i]["mail"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("bemerkungen", tblBenutzer.Rows[i]["bemerkungen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("ungelesene", tblBenutzer.Rows[i]["ungelesene"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("ChangeFrom", tblBenutzer.Rows[i]["ChangeFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Startpanel", tblBenutzer.Rows[i]["Startpanel"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("KontaktFelder", tblBenutzer.Rows[i]["KontaktFelder"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("GruppenlisteFelder", tblBenutzer.Rows[i]["GruppenlisteFelder"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("KontaktAnzeige", tblBenutzer.Rows[i]["KontaktAnzeige"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("UserGroup", tblBenutzer.Rows[i]["UserGroup"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MessiGroup", tblBenutzer.Rows[i]["MessiGroup"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("FrontendVersion", tblBenutzer.Rows[i]["FrontendVersion"].ToString()));
                // PCKonto, gruppe and aktiv are read only for the checksum and are not in the
                // update list, while passwort is both written back and hashed.
                mdHash = clsHash.getMd5Hash(tblBenutzer.Rows[i]["id_Benutzer"].ToString() + tblBenutzer.Rows[i]["benutzername"].ToString() + tblBenutzer.Rows[i]["PCKonto"].ToString() + tblBenutzer.Rows[i]["passwort"].ToString() + tblBenutzer.Rows[i]["gruppe"].ToString() + tblBenutzer.Rows[i]["aktiv"].ToString() + tblBenutzer.Rows[i]["UserGroup"].ToString() + tblBenutzer.Rows[i]["MessiGroup"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblBenutzer", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblBenutzer!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Four text columns of tblComputer become Memo and lose their defaults, and Checksum
            // is added.
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER COLUMN Computer Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER COLUMN Hash Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER COLUMN Einmalpasswort Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER COLUMN Kommentar Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER Column Computer DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER Column Hash DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER Column Einmalpasswort DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblComputer ALTER Column Kommentar DROP DEFAULT"));
            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblComputer!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblComputer = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblComputer", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblComputer.Load(reader);
            reader.Close();
            for (int i = 0; i < tblComputer.Rows.Count; i++)
            {
                dsID = Convert.ToInt32(tblComputer.Rows[i]["tblComputer_id"]);
                sqlAdd.Add(new MyOleDBParameter("Computer", tblComputer.Rows[i]["Computer"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Hash", tblComputer.Rows[i]["Hash"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Einmalpasswort", tblComputer.Rows[i]["Einmalpasswort"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Kommentar", tblComputer.Rows[i]["Kommentar"].ToString()));
                // Aktiv enters only the hash; the four converted text columns are both written
                // back and hashed.
                mdHash = clsHash.getMd5Hash(tblComputer.Rows[i]["tblComputer_id"].ToString() + tblComputer.Rows[i]["Computer"].ToString() + tblComputer.Rows[i]["Hash"].ToString() + tblComputer.Rows[i]["Aktiv"].ToString() + tblComputer.Rows[i]["Einmalpasswort"].ToString() + tblComputer.Rows[i]["Kommentar"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblComputer", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblComputer!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Tables with one converted column skip the Commands list and run a single command,
            // each with its own try.
            myCMD = new OleDbCommand(@"Alter Table tblFavoriten ALTER COLUMN Anzeige Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblFavoriten!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblFavoriten = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblFavoriten", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblFavoriten.Load(reader);
            reader.Close();
            for (int i = 0; i < tblFavoriten.Rows.Count; i++)
            {
                dsID = Convert.ToInt32(tblFavoriten.Rows[i]["tblFavoriten_id"]);
                sqlAdd.Add(new MyOleDBParameter("Anzeige", tblFavoriten.Rows[i]["Anzeige"].ToString()));
                try
                {
                    clsSQL.DS_Aendern("tblFavoriten", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblFavoriten!" + "\r\n" + ex.Message);
                    return;
                }
            }
            myCMD = new OleDbCommand(@"Alter Table tblGruppen1 ALTER COLUMN Gruppe1 Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblGruppen1!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblGruppen1 = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblGruppen1", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblGruppen1.Load(reader);
            reader.Close();
            // Rows whose Gruppe1 text is empty or NULL are skipped entirely: no update and no
            // progress step.
            for (int i = 0; i < tblGruppen1.Rows.Count; i++)
            {
                if (tblGruppen1.Rows[i]["Gruppe1"].ToString() != "")
                {
                    dsID = Convert.ToInt32(tblGruppen1.Rows[i]["tblGruppen1_id"]);
                    sqlAdd.Add(new MyOleDBParameter("Gruppe1", tblGruppen1.Rows[i]["Gruppe1"].ToString()));
                    try
                    {
                        clsSQL.DS_Aendern("tblGruppen1", dsID, sqlAdd);
                        sqlAdd.Clear();
                        bgw_DBConvert.ReportProgress(1);
                    }
                    catch (System.Exception ex)
                    {
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblGruppen1!" + "\r\n" + ex.Message);
                        return;
                    }
                }
            }
            myCMD = new OleDbCommand(@"Alter Table tblGruppen2 ALTER COLUMN Gruppe2 Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblGruppen2!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblGruppen2 = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblGruppen2", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblGruppen2.Load(reader);
            reader.Close();
            // Same skip rule as tblGruppen1: only rows with a non-empty Gruppe2 are rewritten and
            // counted.
            for (int i = 0; i < tblGruppen2.Rows.Count; i++)
            {
                if (tblGruppen2.Rows[i]["Gruppe2"].ToString() != "")
                {
                    dsID = Convert.ToInt32(tblGruppen2.Rows[i]["tblGruppen2_id"]);
                    sqlAdd.Add(new MyOleDBParameter("Gruppe2", tblGruppen2.Rows[i]["Gruppe2"].ToString()));
                    try
                    {
                        clsSQL.DS_Aendern("tblGruppen2", dsID, sqlAdd);
                        sqlAdd.Clear();
                        bgw_DBConvert.ReportProgress(1);
                    }
                    catch (System.Exception ex)
                    {
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblGruppen2!" + "\r\n" + ex.Message);
                        return;
                    }
                }
            }
            myCMD = new OleDbCommand(@"Alter Table tblGruppen3 ALTER COLUMN Gruppe3 Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblGruppen3!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblGruppen3 = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblGruppen3", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblGruppen3.Load(reader);
            reader.Close();
            // Same skip rule for Gruppe3; the key column is tblGruppen3_id.
            for (int i = 0; i < tblGruppen3.Rows.Count; i++)
            {
                if (tblGruppen3.Rows[i]["Gruppe3"].ToString() != "")
                {
                    dsID = Convert.ToInt32(tblGruppen3.Rows[i]["tblGruppen3_id"]);
                    sqlAdd.Add(new MyOleDBParameter("Gruppe3", tblGruppen3.Rows[i]["Gruppe3"].ToString()));
                    try
                    {
                        clsSQL.DS_Aendern("tblGruppen3", dsID, sqlAdd);
                        sqlAdd.Clear();
                        bgw_DBConvert.ReportProgress(1);
                    }
                    catch (System.Exception ex)
                    {
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblGruppen3!" + "\r\n" + ex.Message);
                        return;
                    }
                }
            }
            // The three category tables follow the group pattern: one Memo conversion, then a
            // rewrite of every row with a non-empty name.
            myCMD = new OleDbCommand(@"Alter Table tblKategorien1 ALTER COLUMN Kategorie1 Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblKategorien1!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblKategorien1 = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblKategorien1", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblKategorien1.Load(reader);
            reader.Close();
            for (int i = 0; i < tblKategorien1.Rows.Count; i++)
            {
                if (tblKategorien1.Rows[i]["Kategorie1"].ToString() != "")
                {
                    dsID = Convert.ToInt32(tblKategorien1.Rows[i]["tblKategorien1_id"]);
                    sqlAdd.Add(new MyOleDBParameter("Kategorie1", tblKategorien1.Rows[i]["Kategorie1"].ToString()));
                    try
                    {
                        clsSQL.DS_Aendern("tblKategorien1", dsID, sqlAdd);
                        sqlAdd.Clear();
                        bgw_DBConvert.ReportProgress(1);
                    }
                    catch (System.Exception ex)
                    {
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblKategorien1!" + "\r\n" + ex.Message);
                        return;
                    }
                }
            }
            myCMD = new OleDbCommand(@"Alter Table tblKategorien2 ALTER COLUMN Kategorie2 Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblKategorien2!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblKategorien2 = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblKategorien2", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblKategorien2.Load(reader);
            reader.Close();
            // Empty Kategorie2 values skip their row, as in the other category and group tables.
            for (int i = 0; i < tblKategorien2.Rows.Count; i++)
            {
                if (tblKategorien2.Rows[i]["Kategorie2"].ToString() != "")
                {
                    dsID = Convert.ToInt32(tblKategorien2.Rows[i]["tblKategorien2_id"]);
                    sqlAdd.Add(new MyOleDBParameter("Kategorie2", tblKategorien2.Rows[i]["Kategorie2"].ToString()));
                    try
                    {
                        clsSQL.DS_Aendern("tblKategorien2", dsID, sqlAdd);
                        sqlAdd.Clear();
                        bgw_DBConvert.ReportProgress(1);
                    }
                    catch (System.Exception ex)
                    {
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblKategorien2!" + "\r\n" + ex.Message);
                        return;
                    }
                }
            }
            myCMD = new OleDbCommand(@"Alter Table tblKategorien3 ALTER COLUMN Kategorie3 Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblKategorien3!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblKategorien3 = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblKategorien3", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblKategorien3.Load(reader);
            reader.Close();
            // Last of the skip-on-empty tables; rows with an empty Kategorie3 are neither updated
            // nor counted.
            for (int i = 0; i < tblKategorien3.Rows.Count; i++)
            {
                if (tblKategorien3.Rows[i]["Kategorie3"].ToString() != "")
                {
                    dsID = Convert.ToInt32(tblKategorien3.Rows[i]["tblKategorien3_id"]);
                    sqlAdd.Add(new MyOleDBParameter("Kategorie3", tblKategorien3.Rows[i]["Kategorie3"].ToString()));
                    try
                    {
                        clsSQL.DS_Aendern("tblKategorien3", dsID, sqlAdd);
                        sqlAdd.Clear();
                        bgw_DBConvert.ReportProgress(1);
                    }
                    catch (System.Exception ex)
                    {
                        bgw_DBConvert.CancelAsync();
                        clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblKategorien3!" + "\r\n" + ex.Message);
                        return;
                    }
                }
            }
            // tblLoginfehler gets no checksum; its key column is Loginfehler_id.
            Commands.Add(new OleDbCommand(@"Alter Table tblLoginfehler ALTER COLUMN Benutzername Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoginfehler ALTER COLUMN IPAdresse Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoginfehler ALTER COLUMN PCName Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoginfehler ALTER Column Benutzername DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoginfehler ALTER Column IPAdresse DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblLoginfehler ALTER Column PCName DROP DEFAULT"));
            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblLoginfehler!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblLoginfehler = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblLoginfehler", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblLoginfehler.Load(reader);
            reader.Close();
            for (int i = 0; i < tblLoginfehler.Rows.Count; i++)
            {
                dsID = Convert.ToInt32(tblLoginfehler.Rows[i]["Loginfehler_id"]);
                sqlAdd.Add(new MyOleDBParameter("Benutzername", tblLoginfehler.Rows[i]["Benutzername"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("IPAdresse", tblLoginfehler.Rows[i]["IPAdresse"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("PCName", tblLoginfehler.Rows[i]["PCName"].ToString()));
                try
                {
                    clsSQL.DS_Aendern("tblLoginfehler", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblLoginfehler!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // tblMessi only gains a Checksum column; none of its columns change type.
            myCMD = new OleDbCommand(@"Alter Table tblMessi ADD Column Checksum Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblMessi!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblMessi = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblMessi", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblMessi.Load(reader);
            reader.Close();
            for (int i = 0; i < tblMessi.Rows.Count; i++)
            {
                dsID = Convert.ToInt32(tblMessi.Rows[i]["tblMessi_id"]);
                sqlAdd.Add(new MyOleDBParameter("an", tblMessi.Rows[i]["an"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("gelesen", tblMessi.Rows[i]["gelesen"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("geloescht", tblMessi.Rows[i]["geloescht"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MessageText", tblMessi.Rows[i]["MessageText"].ToString()));
                // von_id and alle are read only for the hash; an, gelesen, geloescht and
                // MessageText are written back.
                mdHash = clsHash.getMd5Hash(tblMessi.Rows[i]["tblMessi_id"].ToString() + tblMessi.Rows[i]["von_id"].ToString() + tblMessi.Rows[i]["alle"].ToString() + tblMessi.Rows[i]["an"].ToString() + tblMessi.Rows[i]["MessageText"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblMessi", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblMessi!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // tblNotizen needs two statements, run one after the other on myCMD, each in its own
            // try with the same message.
            myCMD = new OleDbCommand(@"Alter Table tblNotizen ALTER COLUMN NotizTitel Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblNotizen!" + "\r\n" + ex.Message);
                return;
            }
            myCMD = new OleDbCommand(@"Alter Table tblNotizen ADD Column Checksum Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblNotizen!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblNotizen = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblNotizen", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblNotizen.Load(reader);
            reader.Close();
            for (int i = 0; i < tblNotizen.Rows.Count; i++)
            {
                dsID = Convert.ToInt32(tblNotizen.Rows[i]["tblNotizen_id"]);
                sqlAdd.Add(new MyOleDBParameter("NotizTitel", tblNotizen.Rows[i]["NotizTitel"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("NotizText", tblNotizen.Rows[i]["NotizText"].ToString()));
                // NotizUserID enters only the checksum; title and text are both written back and
                // hashed.
                mdHash = clsHash.getMd5Hash(tblNotizen.Rows[i]["tblNotizen_id"].ToString() + tblNotizen.Rows[i]["NotizUserID"].ToString() + tblNotizen.Rows[i]["NotizTitel"].ToString() + tblNotizen.Rows[i]["NotizText"].ToString());
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblNotizen", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblNotizen!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Eight text columns of tblSpecial become Memo and Checksum is added. Defaults are
            // dropped on more columns than are converted, such as Revision, RegHash, DBFolder and
            // KontaktExportFile.
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN LastSafeFile Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN Zusatz1 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN Zusatz2 Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN RegID Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN DasiExt Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN DBZusatz Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN DBLockedFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER COLUMN DBUnLockedFrom Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ADD Column Checksum Memo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column LastSafeFile DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column Revision DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column MailBetreffN DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column MailBetreffC DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column MailBetreffD DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column Zusatz1 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column Zusatz2 DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column RegID DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column RegHash DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column DasiExt DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column DBZusatz DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column DBLockedFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column DBUnLockedFrom DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column DBFolder DROP DEFAULT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblSpecial ALTER Column KontaktExportFile DROP DEFAULT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblSpecial!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            DataTable tblSpecial = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblSpecial", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblSpecial.Load(reader);
            reader.Close();
            for (int i = 0; i < tblSpecial.Rows.Count; i++)
            {
                // A non-empty DBFolder is replaced with the full path of the folder that holds
                // clsSQL.strConn, while an empty one stays empty. For a strConn ending in
                // "Data\db.dbx", a stored DBFolder of "Alt" becomes the full path ending in
                // "Data".
                string strDBFolder = tblSpecial.Rows[i]["DBFolder"].ToString();
                if (strDBFolder != "")
                {
                    FileInfo fi = new FileInfo(clsSQL.strConn);
                    strDBFolder = fi.DirectoryName;
                }
                // idSpecial is the key column of tblSpecial.
                dsID = Convert.ToInt32(tblSpecial.Rows[i]["idSpecial"]);
                sqlAdd.Add(new MyOleDBParameter("LastSafeFile", tblSpecial.Rows[i]["LastSafeFile"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Revision", tblSpecial.Rows[i]["Revision"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MailBetreffN", tblSpecial.Rows[i]["MailBetreffN"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MailBetreffC", tblSpecial.Rows[i]["MailBetreffC"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("MailBetreffD", tblSpecial.Rows[i]["MailBetreffD"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Zusatz1", tblSpecial.Rows[i]["Zusatz1"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("Zusatz2", tblSpecial.Rows[i]["Zusatz2"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("RegID", tblSpecial.Rows[i]["RegID"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("RegHash", tblSpecial.Rows[i]["RegHash"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("DasiExt", tblSpecial.Rows[i]["DasiExt"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("DBZusatz", tblSpecial.Rows[i]["DBZusatz"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("DBLockedFrom", tblSpecial.Rows[i]["DBLockedFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("DBUnLockedFrom", tblSpecial.Rows[i]["DBUnLockedFrom"].ToString()));
                sqlAdd.Add(new MyOleDBParameter("DBFolder", strDBFolder));
                sqlAdd.Add(new MyOleDBParameter("KontaktExportFile", tblSpecial.Rows[i]["KontaktExportFile"].ToString()));
                // The checksum is built from strDBFolder, the same DBFolder value that is written
                // in this update.
                mdHash = clsHash.getMd5Hash(tblSpecial.Rows[i]["idSpecial"].ToString() + tblSpecial.Rows[i]["NoExport"].ToString() + tblSpecial.Rows[i]["SingleUser"].ToString() + tblSpecial.Rows[i]["NoPCKonten"].ToString() + tblSpecial.Rows[i]["PrivatIntern"].ToString() + tblSpecial.Rows[i]["DBLocked"].ToString() + strDBFolder);
                sqlAdd.Add(new MyOleDBParameter("Checksum", mdHash));
                try
                {
                    clsSQL.DS_Aendern("tblSpecial", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblSpecial!" + "\r\n" + ex.Message);
                    return;
                }
            }
            // Gruppe becomes Memo, and every tblUsergroup row is rewritten, empty or not, unlike
            // the group tables.
            myCMD = new OleDbCommand(@"Alter Table tblUsergroup ALTER COLUMN Gruppe Memo", clsSQL.ConnDB);
            try
            {
                myCMD.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                bgw_DBConvert.CancelAsync();
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Konvertieren von tblUsergroup!" + "\r\n" + ex.Message);
                return;
            }
            DataTable tblUsergroup = new DataTable();
            myCMD1 = new OleDbCommand("Select * from tblUsergroup", clsSQL.ConnDB);
            reader = myCMD1.ExecuteReader();
            tblUsergroup.Load(reader);
            reader.Close();
            for (int i = 0; i < tblUsergroup.Rows.Count; i++)
            {
                dsID = Convert.ToInt32(tblUsergroup.Rows[i]["tblUsergroup_id"]);
                sqlAdd.Add(new MyOleDBParameter("Gruppe", tblUsergroup.Rows[i]["Gruppe"].ToString()));
                try
                {
                    clsSQL.DS_Aendern("tblUsergroup", dsID, sqlAdd);
                    sqlAdd.Clear();
                    bgw_DBConvert.ReportProgress(1);
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler bei der Datenanpassung von tblUsergroup!" + "\r\n" + ex.Message);
                    return;
                }
            }
            bolSonstiges = false;
            bolKomprimieren1 = true;
            // Data phases are over; this report switches the compaction label to its running text
            // before the change table is created.
            bgw_DBConvert.ReportProgress(1);
            // Creates tblChangeInfo first and then adds its columns one at a time: an
            // auto-numbered primary key, Tabelle as 100-character text, and three INT columns
            // Loeschen, Neu and Aendern. A database that already has this table stops at the first
            // command with a message.
            Commands.Add(new OleDbCommand(@"Create Table tblChangeInfo"));
            Commands.Add(new OleDbCommand(@"Alter Table tblChangeInfo ADD Column tblChangeInfo_id INT IDENTITY PRIMARY KEY"));
            Commands.Add(new OleDbCommand(@"Alter Table tblChangeInfo ADD COLUMN Tabelle Text (100)"));
            Commands.Add(new OleDbCommand(@"Alter Table tblChangeInfo ADD COLUMN Loeschen INT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblChangeInfo ADD COLUMN Neu INT"));
            Commands.Add(new OleDbCommand(@"Alter Table tblChangeInfo ADD COLUMN Aendern INT"));

            for (int i = 0; i < Commands.Count; i++)
            {
                try
                {
                    OleDbCommand cmd = (OleDbCommand)Commands[i];
                    cmd.Connection = clsSQL.ConnDB;
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    bgw_DBConvert.CancelAsync();
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Konvertierungsfehler!", "Fehler beim Erstellen der Änderungsverfolgung!" + "\r\n" + ex.Message);
                    return;
                }
            }
            Commands.Clear();
            bgw_DBConvert.ReportProgress(1);
            // Sets Version to 10 on every tblSpecial row, since the statement has no WHERE clause.
            // It runs outside any try, so a failure ends DoWork through e.Error with e.Result
            // false.
            string strQueryU = @"Update tblSpecial Set Version = 10";
            myCMD = new OleDbCommand(strQueryU, clsSQL.ConnDB);
            myCMD.ExecuteNonQuery();
            bgw_DBConvert.ReportProgress(1);
            // Compaction needs the database closed and a separate target file. The live file is
            // moved to tmp.dbx, Jet's CompactDatabase writes the compacted copy back under the
            // original name, and tmp.dbx is then deleted. CompactDatabase fails when its target
            // already exists, which is why the file is moved away first.
            string tmpDBFile = DBFolderCurr + @"\" + @"tmp.dbx";
            // True exactly while tmp.dbx holds the only copy of the database, so the catch block
            // knows whether to move it back.
            bool dbMoved = false;
            try
            {
                // The shared connection has to be closed before the file can be moved.
                clsSQL.ConnDBClose();
                File.Move(clsSQL.strConn, tmpDBFile);
                dbMoved = true;
                string Str2 = clsSQL.DBPasswortDeclaration + clsSQL.DBPasswort;
                // Both connection strings reuse the provider and password parts from clsSQL and
                // ask for an encrypted database. The source points at tmp.dbx and the target at
                // DBFolderCurr plus DBName.
                string srcCon = clsSQL.OleDBProvider + tmpDBFile + Str2 + ";User ID=Admin;jet OLEDB:Encrypt Database=True";
                string destCon = clsSQL.OleDBProvider + DBFolderCurr + @"\" + DBName + Str2 + ";User ID=Admin;jet OLEDB:Encrypt Database=True";
                JetEngine objJetEngine = new JetEngineClass();
                objJetEngine.CompactDatabase(srcCon, destCon);
                File.Delete(tmpDBFile);
                // Reset right after the delete, so a failure while reopening the connection does
                // not make the catch block look for a tmp.dbx that no longer exists.
                dbMoved = false;
                // A new connection object replaces the closed one in clsSQL.ConnDB and is opened
                // on clsSQL.strConn.
                clsSQL.ConnDB = new OleDbConnection(clsSQL.OleDBProvider + clsSQL.strConn + clsSQL.DBPasswortDeclaration + clsSQL.DBPasswort);
                clsSQL.ConnDB.Open();
            }
            catch (System.Exception ex)
            {
                // Tells the user to compact by hand. The catch does not return, so the run still
                // ends with e.Result true and KonvertOk true; the database is converted but not
                // compacted.
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Komprimierungsfehler!", "Komprimierungsfehler:" + "\r\n" + ex.Message + "\r\n\r\nBitte komprimieren Sie die Datenbank manuell über \"Datenbank\" -> \"komprimieren\"!");
                if (dbMoved)
                {
                    // Any partial compacted file at the original path is removed so that tmp.dbx
                    // can be moved back under that name.
                    if (File.Exists(clsSQL.strConn))
                    {
                        File.Delete(clsSQL.strConn);
                    }
                    File.Move(tmpDBFile, clsSQL.strConn);
                }
                // The connection is reopened in the catch as well, so both branches leave
                // clsSQL.ConnDB open on strConn.
                clsSQL.ConnDB = new OleDbConnection(clsSQL.OleDBProvider + clsSQL.strConn + clsSQL.DBPasswortDeclaration + clsSQL.DBPasswort);
                clsSQL.ConnDB.Open();
            }
            bolKomprimieren1 = false;
            bolKomprimieren2 = true;
            // Last report switches the label to its finished text.
            bgw_DBConvert.ReportProgress(1);
            // The only place that sets the result to true; it is reached after every phase,
            // including when compaction failed.
            e.Result = true;
            // Does not change the outcome: DoWork returns right after, and the completion handler
            // sees Cancelled false with Result true.
            bgw_DBConvert.CancelAsync();
        }
    }
}
