/*
 * Runs the start-up sequence of a WinForms desktop client that works on an OLE DB database file.
 * It prepares the secrets and AES keys and stops a second instance. It then finds a usable
 * database file and upgrades its schema one step at a time. Finally it logs in a user and checks
 * this computer before starting the main form frmBase. One outer do-while loop owns the choice of
 * database file, and every path that picks another file continues that loop so all checks run
 * again on the new file; the login phase runs only after that loop breaks and uses the static
 * connection kept by clsSQL. Loginfehler records refused logins and PCkonto creates computer
 * accounts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.Net.Sockets;

using Cyvolor.Forms;

namespace Cyvolor {
    /// <summary>
    /// Holds the entry point and two helpers; all database work goes through the static connection
    /// state of clsSQL that Main sets up.
    /// </summary>
    internal static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() {

            // Ends up true only when the exclusive open below succeeds, that is when no other
            // process holds the file; it then decides whether tblChangeInfo is reset or read.
            bool boReadOnly;
            // strConn holds the path of the database file, since it is passed to File.Exists and
            // FileInfo; strUpdatePath is derived from that file's folder once a connection works,
            // and strUpdateFileName is the prefix handed to clsUpdate.CheckForUpdate.
            string strUpdatePath = string.Empty,
                    strUpdateFileName = "Cyvolor_",
                    strConn = "",
                    DBPasswort = "";
            // DT is reused for several one-off queries; tblBenutzer and tblComputer keep the rows
            // of the user and computer lookups made during login.
            DataTable DT = null,
                      tblBenutzer = null,
                      tblComputer = null;
            // Change id taken from tblChangeInfo for schema 10 and later, or 0 after a reset or on
            // an empty table; it is passed to frmBase on every path that starts the main form.
            long lngChangeIDLetzter = 0;
            // Stays null unless the portable flag is set, and the null value is still passed to
            // every clsConfigXML, frmLogin and frmBase call below.
            XmlDocument XMLConfig = null;

            #region frontend starten

            // Both settings must be made before the first window or message box is created;
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // The database password is assembled from three frmBase parts in this fixed order and
            // set on clsSQL before any connection is opened.
            clsSQL.DBPasswort = frmBase.Pass + frmBase.PassTeil1 + frmBase.PassTeil2;
                    
            // A second secret built from four frmBase parts; in the code shown it is only passed
            // to clsKryptoString during the version 9 login.
            DBPasswort = frmBase.DateipfadPass1 + frmBase.DateipfadPass2 + frmBase.DateipfadPass3 + frmBase.DateipfadPass4;

            #region eventuell portable-Version

            // In portable mode all stored settings come from an XML document read here.
            if(frmBase.Portabel) {
                XMLConfig = clsConfigXML.XMLConfigEinlesen();
                // Without that document no later lookup can work, so Main returns without a
                // message of its own.
                if(XMLConfig == null) { return; }
            }

            #endregion

            #region initialisieren

            // Key and IV are set once here, before the stored password is decrypted during login
            // and before it is encrypted again at the end; both clsAES calls depend on this.
            clsAES.GenerateKeys(frmBase.AESKey1 + frmBase.AESKey2 + frmBase.AESKey3 + frmBase.AESKey4, frmBase.AESIV1 + frmBase.AESIV2 + frmBase.AESIV3);

            #endregion

            #region doppelt gestartet?

            // GetProcessesByName also counts this process, so a count above 1 means another
            // instance with that name is already running.
            if(Process.GetProcessesByName("Cyvolor!").Length > 1) {
                clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Programmabbruch!", "Die Cyvolor!-Wissensdatenbank ist bereits gestartet!");
                // Kill ends this process at once, so no code after it in Main runs and nothing is
                // saved.
                Process.GetCurrentProcess().Kill();
            }

            #endregion

            #region ApplicationVersion kontrollieren

            Version aV = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string aktuelleVersion = aV.ToString();

            // When the stored text differs from the running version, the settings are migrated
            // with Settings.Upgrade and the new version saved, so later starts of the same build
            // skip this block.
            if(Convert.ToString(clsConfigXML.Suchen("ApplicationVersion", XMLConfig)) != aV.ToString()) {
                // The edition is tested through ProgrammVersion here, not through the Portabel
                // flag used elsewhere.
                if(frmBase.ProgrammVersion != CyvolorVersion.CyvolorPortabel) {
                    Cyvolor.Properties.Settings.Default.Upgrade();
                    Cyvolor.Properties.Settings.Default.ApplicationVersion = aktuelleVersion;
                    Cyvolor.Properties.Settings.Default.Save();
                }
            }

            #endregion

            #region DB-Verbindung aufbauen

            //Datenbankpfad einlesen
            strConn = Convert.ToString(clsConfigXML.Suchen("StrCon", XMLConfig));

            // The value restart is a marker: it is cleared in the stored settings and the search
            // dialog opens without a question. An empty value asks first, and a path to a missing
            // file offers another choice; No in either case ends start-up.
            if(strConn == "restart") {
                // Writing the empty value makes the marker act only once, even if the dialog below
                // is cancelled.
                clsConfigXML.Schreiben("StrCon", "", XMLConfig);
                strConn = "";
            }
            else if(strConn == "") {
                //show message box ... DB wählen? Abbruch oder ok
                if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor - Datenbank wählen", "Es ist noch keine Standard-Datenbank festgelegt. Möchten Sie jetzt eine Datenbank wählen?")
                    == cyvolorResult.No) { return; }
            }
            else if(!File.Exists(strConn)) {
                //show message box ... DB wählen? Abbruch oder ok
                if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbank nicht verwendbar!", "Die Datenbank-Datei existiert nicht:\r\n\r\n"
                    + "\"" + strConn + "\"" + "\r\n\r\nMöchten Sie jetzt eine neue Datenbank wählen?") == cyvolorResult.No) { return; }
                else { strConn = ""; }
            }

            // wenn noch kein strConn da ist, dann DB-Suche öffnen
            if(strConn == "") {
                // The dialog is shown again until it returns an existing, writable file or an
                // empty strConn, which is its cancel result; one form instance serves all tries.
                frmDBSuche frmDBSuche = new frmDBSuche(null);
                do {
                    frmDBSuche.ShowDialog();
                    // Cancel disposes the form itself because the return skips the Dispose after
                    // the loop.
                    if(frmDBSuche.strConn == "") { //Abbruch im frmDBSuche
                        frmDBSuche.Dispose();
                        return;
                    } // Ende Abbruch im frmDBSuche
                    else {  // DB gewählt
                        strConn = frmDBSuche.strConn;
                        // A missing file and a file with the ReadOnly attribute are both refused;
                        // the attribute is tested with a mask because GetAttributes returns
                        // combined flags, e.g. ReadOnly plus Archive.
                        if(!File.Exists(strConn)) {
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verwendbar!", "Die Datei \"" + strConn + "\" existiert nicht!");
                        }
                        else if((File.GetAttributes(strConn) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) { // db nicht schreibbar
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verwendbar!", "Die Datei " + strConn + " ist schreibgeschützt und daher nicht verwendbar!");
                        }
                        else { break; } // db wird verwendet, aus der do-while-schleife rausgehen   
                    } // Ende DB gewählt     
                } while(true);
                // Reached only through the break for an accepted file.
                frmDBSuche.Dispose();
            } //Ende noch kein DB-Pfad vorhanden

            // Stays false when the exclusive open below throws for any reason.
            boReadOnly = false;
            // -1 until the version row is read; it is only compared after a successful read in the
            // same pass.
            short TMPVersion = -1;

            // open db to prüfen nur lesend, sonst sind alle DBs write-locked
            try {
                // FileShare.None makes the open fail while any other process has the file open;
                // the stream is closed at once so the connection opened next can use the file.
                FileStream testOpen = File.Open(strConn, FileMode.Open, FileAccess.Read, FileShare.None);
                testOpen.Close();
                boReadOnly = true;
            }
            catch {
            }

            // Both are filled from tblSpecial at the end of each pass and used after the loop when
            // a user logs in.
            bool boDBGesperrt = false;  // Wartungsmodus der Datenbank
            string strWer = "";         // wer hat die Datenbank gesperrt

            #region DB-Verbindung 
            // Each pass opens strConn, reads the schema version, upgrades one step if needed and
            // checks the recorded folder; continue starts a new pass after an upgrade or a change
            // of file, and only a passing folder check breaks out.
            do { // abfragen der DB-Version und und evtl. DB-Update 

                #region Verbindung zur DB überprüfen

                try {
                    // The path is set on clsSQL before opening, and the static connection stays
                    // open for every later query in Main.
                    clsSQL.strConn = strConn;
                    clsSQL.ConnDBOpen();
                    //Konvertmodul! - Pfad für die Arbeitskopie festlegen 
                    strUpdatePath = new FileInfo(clsSQL.strConn).DirectoryName + "\\Updates";

                    #region DB-Version vergleichen 
                    // The first row of tblSpecial holds the schema version; a file without such a
                    // row lacks the expected structure and start-up ends.
                    DT = clsSQL.DS_Suchen("tblSpecial", "Version", "");
                    if(DT.Rows.Count == 0) {
                        clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verwendbar!", "Die von Ihnen angegebene Datenbank hat nicht die erwartete Datenbankstruktur. Cyvolor! wird beendet!");
                        return;
                    }

                    // A value that cannot be converted throws and lands in the catch below, which
                    // offers another file.
                    TMPVersion = Convert.ToInt16(DT.Rows[0]["Version"]);
                    // tblChangeInfo is used from schema 10 on.
                    if(TMPVersion >= 10) {
                        // Änderungsinformationen der Datenbank holen bzw. zurücksetzen
                        if(boReadOnly) {
                            // With the file held by no one else, tblChangeInfo goes through
                            // DS_LeereTabelle and DS_ResetAutowert and the change id restarts at
                            // 0.
                            clsSQL.DS_LeereTabelle("tblChangeInfo");
                            clsSQL.DS_ResetAutowert("tblChangeInfo", "tblChangeInfo_id");
                            lngChangeIDLetzter = 0;
                        }
                        else {
                            // While other clients use the file, the id in the first row returned
                            // for tblChangeInfo becomes the last change id.
                            DataTable dtTmpChangInfo = clsSQL.DS_Suchen("tblChangeInfo", "tblChangeInfo_id", "");
                            // An empty table gives 0, the same as after a reset.
                            if(dtTmpChangInfo.Rows.Count > 0) { lngChangeIDLetzter = Convert.ToInt64(dtTmpChangInfo.Rows[0]["tblChangeInfo_id"]); }
                            else { lngChangeIDLetzter = 0; }
                        }
                    }
                    #endregion DB-Version
                }
                catch {
                    // evtl. war der Speicherort verschoben
                    if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor - Verbindungsfehler!", "Fehler beim Lesen der Datenbank - Informationen. Möchten Sie jetzt eine andere Datenbank wählen?") 
                       == cyvolorResult.No) { return; }
                    // db suchen nehmen:
                    frmDBSuche frmDBSuche;
                    // Any failure while opening or reading the version lets the user pick another
                    // file; cancel in the dialog ends start-up.
                    do {
                        frmDBSuche = new frmDBSuche(null);
                        frmDBSuche.ShowDialog();
                        // An empty strConn is the dialog's cancel result.
                        if(frmDBSuche.strConn == "") {
                            // Abbruch im frmDBSuche
                            frmDBSuche.Dispose();
                            return;
                        } // Ende Abbruch im frmDBSuche
                        else //  DB gewählt
                        {
                            strConn = frmDBSuche.strConn;
                            // Only the ReadOnly attribute is tested before the file is accepted
                            // here.
                            if((File.GetAttributes(strConn) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                                //db nicht schreibbar
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verwendbar!", "Die Datei " + strConn + " ist schreibgeschützt und daher nicht verwendbar!");
                            }
                            else {
                                // db wird verwendet, aus der do-while-schleife rausgehen   
                                break;
                            }
                        } // Ende DB gewählt     
                    } while(true);
                    frmDBSuche.Dispose();
                    // Starts a new pass so the newly chosen file is opened and checked from the
                    // beginning.
                    continue; // zum anfang der Datenbankoperstionsschliefe
                }
                #endregion // clsSQL.ConnDBOpen

                #region Datenbank Frontend vergleichen (DBVersion > Frontend: Fehlerausstieg)
                // Reset on each pass so values from a file rejected earlier do not carry over.
                boDBGesperrt = false;
                strWer = "";

                int iMajorPart = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileMajorPart;
                // A schema newer than this program: outside portable mode an update found by
                // CheckForUpdate ends Main; otherwise the user is told the needed major version
                // and start-up ends.
                if(TMPVersion > iMajorPart) {
                    if(frmBase.Portabel == false) {
                        // ggf. Updateabfrage-Check
                        if(clsUpdate.CheckForUpdate(strUpdatePath, strUpdateFileName)) { return; }
                    }
                    // The message names the schema version the program would need, e.g. 11 . x . x
                    // . x, and the running major version.
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - falsche Datenbankversion!", "Die von Ihnen angegebene Datenbank ist nur mit den Programmversionen  " + TMPVersion.ToString() +  " . x . x . x verwendbar. Diese Programmversion: " + iMajorPart.ToString());
                    return;
                }
                // An older schema is raised one step per pass, 7 to 8, 8 to 9 and 9 to 10, and the
                // continue at the end of this block re-reads the version. An older version outside
                // 7 to 9 falls through to the folder check unchanged.
                if(TMPVersion < iMajorPart) {
                    // A new list is built on every pass, so only the commands of the single step
                    // run in this pass end up in it.
                    ArrayList aOleBefehle = new ArrayList();
                    OleDbCommand oleNeuerBefehl = new OleDbCommand();
                    // Version 7 to 8 runs only after the user agrees; No ends start-up because
                    // this schema cannot be used as is.
                    if(TMPVersion == 7) {
                        if(clsMsg.show(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Datenbankanpassung erforderlich",
                            "Eine Datenbankanpassung ist erforderlich. Cyvolor! legt eine Sicherungskopie der aktuellen Datenbank im Datenbankverzeichnis an, die Sie auch weiterhin mit der bisherigen Cyvolor!-Version öffnen können.\r\n\r\nDatenbank anpassen?")
                            == cyvolorResult.No) {
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Ohne Datenbankanpassung kann die gewählte Datenbank nicht geöffnet werden!");
                            return;
                        }
                        //DBsichern nur .mdb
                        FileInfo FIDatenbank = new FileInfo(strConn);
                        // The folder path gets a trailing backslash so the backup name can be
                        // appended directly.
                        string strDBPath = FIDatenbank.DirectoryName + "\\";
                        // The backup name is the version plus the file name, e.g. kb.mdb at
                        // version 7 becomes V7_kb.mdb in the same folder.
                        string strDBBackupName = "V" + TMPVersion.ToString() + "_" + FIDatenbank.Name;

                        //DBSicherung in den gleichen Ordner
                        try {
                            // The third argument lets the copy overwrite an older backup of the
                            // same name; on success the folder is opened in explorer.exe.
                            File.Copy(strConn, strDBPath + strDBBackupName, true);
                            clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbank gesichert!", "Die aktuelle Datenbank wurde mit der bisherigen Versionsnummer gesichert:\r\n\"" + strDBPath + strDBBackupName + "\"\r\n\r\nSie können sie weiterhin mit den bisherigen Cyvolor!-Versionen  " + TMPVersion.ToString() + ".x.x.x  öffnen.");
                            Process.Start("explorer.exe", " /e, " + strDBPath);
                        }
                        catch(Exception ex) {
                            // A failed copy leaves the choice to the user: convert without a
                            // backup or end start-up.
                            if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbanksicherung fehlgeschlagen!", "Beim Sichern der Datenbank-Datei ist ein Fehler aufgetreten.\r\n" + ex.Message
                                + "\r\nSoll das Konvertieren trotzdem fortgesetzt werden?")
                                == cyvolorResult.No) {
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Ohne Datenbankanpassung kann die gewählte Datenbank nicht geöffnet werden!");
                                return;
                            }
                        }

                        // The commands run in list order; the version number is set in the second
                        // command, between the two column changes.
                        aOleBefehle.Add(new OleDbCommand("Alter Table tblBenutzer ADD Column online Date"));
                        aOleBefehle.Add(new OleDbCommand("Update tblSpecial Set Version = 8"));
                        aOleBefehle.Add(new OleDbCommand("Alter Table tblBenutzer ADD Column FrontendVersion Text (20)"));

                        if(aOleBefehle.Count > 0) {
                            // Each error is swallowed so one failing command does not stop the
                            // rest, e.g. a column that already exists.
                            for(int i = 0; i < aOleBefehle.Count; i++) {
                                try {
                                    oleNeuerBefehl = (OleDbCommand)aOleBefehle[(i)];
                                    // Each command is bound to the open static connection of
                                    // clsSQL before it runs.
                                    oleNeuerBefehl.Connection = clsSQL.ConnDB;
                                    oleNeuerBefehl.ExecuteNonQuery();
                                }
                                catch {
                                }
                            }
                        }
                    }

                    // Version 8 to 9 repeats the agreement and the single-file backup with a V8_
                    // prefix, then rewrites stored RTF text and finally runs the schema commands.
                    if(TMPVersion == 8) {
                        string sdsds = "Die verwendete Datenbank der Version 8 muss vor der Verwendung auf Version 9 aktualisiert werden. ";
                        sdsds += "Danach kann die Datenbank nur noch mit Cyvolor!-Frontendversionen 9.x geöffnet werden.\r\n\r\n";
                        sdsds += "Cyvolor! legt eine Sicherungskopie der aktuellen Datenbank im Datenbankverzeichnis an, ";
                        sdsds += "die Sie auch weiterhin mit der bisherigen Cyvolor!-Version öffnen können.\r\n\r\nDatenbank anpassen?";
                        if(clsMsg.show(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Datenbankanpassung erforderlich", sdsds)
                            == cyvolorResult.No) {
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Ohne Datenbankanpassung kann die gewählte Datenbank nicht geöffnet werden!");
                            return;
                        }
                        //DBsichern nur .mdb
                        FileInfo FIDatenbank = new FileInfo(strConn);
                        string strDBPath = FIDatenbank.DirectoryName + "\\";
                        string strDBBackupName = "V" + TMPVersion.ToString() + "_" + FIDatenbank.Name;

                        //DBSicherung in den gleichen Ordner
                        try {
                            File.Copy(strConn, strDBPath + strDBBackupName, true);
                            clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbank gesichert!", "Die aktuelle Datenbank wurde mit der bisherigen Versionsnummer gesichert:\r\n\"" + strDBPath + strDBBackupName + "\"\r\n\r\nSie können sie weiterhin mit den bisherigen Cyvolor!-Versionen  " + TMPVersion.ToString() + ".x.x.x  öffnen.");
                            Process.Start("explorer.exe", " /e, " + strDBPath);
                        }
                        catch(Exception ex) {
                            if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbanksicherung fehlgeschlagen!", "Beim Sichern der Datenbank-Datei ist ein Fehler aufgetreten.\r\n" + ex.Message
                                + "\r\nSoll das Konvertieren trotzdem fortgesetzt werden?")
                                == cyvolorResult.No) {
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Ohne Datenbankanpassung kann die gewählte Datenbank nicht geöffnet werden!");
                                return;
                            }
                        }

                        //neue Schriftart mitteilen
                        string sTmp = "Die neue Cyvolor!-Version verwendet eine andere Standard-Schriftart (\"Calibri 11\" statt \"SegUI 10\").\r\n\r\n";
                        // The user is only informed here; the rewrite itself cannot be declined.
                        sTmp += "Alle bereits vorhandenen Datensätze werden jetzt entsprechend formatiert.";
                        clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbankanpassung", sTmp);
                        int iAnzDatensaetze = 0;
                        int iAnzVorschlaege = 0;

                        //Datensätze formatieren
                        DataTable dtLoesungen = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id,Loesung", "");
                        // Walks all rows of tblLoesungen; only values that begin with the RTF
                        // header are changed, and plain text is left alone.
                        for(int iNr = 0; iNr < dtLoesungen.Rows.Count; iNr++) {
                            int i_tblLoesungen_id = Convert.ToInt32(dtLoesungen.Rows[iNr]["tblLoesungen_id"]);
                            string s_Loesung = dtLoesungen.Rows[iNr]["Loesung"].ToString();
                            //zur Vorsicht: nur bei rtf weitermachen:
                            if(s_Loesung.StartsWith("{\\rtf")) {
                                // Two font names become the new one, and RTF font sizes, which
                                // count half-points, go from fs16, fs17 and fs18 (8, 8.5 and 9
                                // points) to fs23 (11.5 points).
                                s_Loesung = s_Loesung.Replace("Segoe UI", "Calibri");
                                s_Loesung = s_Loesung.Replace("Arial", "Calibri");
                                s_Loesung = s_Loesung.Replace("fs16", "fs23"); // 8 Punkt
                                s_Loesung = s_Loesung.Replace("fs17", "fs23"); // 8 Punkt
                                s_Loesung = s_Loesung.Replace("fs18", "fs23"); // 9 Punkt

                                // Only the Loesung column of this row id is written back.
                                List<MyOleDBParameter> lstOleDbParameters = new List<MyOleDBParameter>();
                                lstOleDbParameters.Add(new MyOleDBParameter("Loesung", s_Loesung));  //Informations-Text 
                                try {
                                    // A failing write shows the row id and the loop goes on with
                                    // the next row; only successful writes are counted.
                                    clsSQL.DS_Aendern("tblLoesungen", i_tblLoesungen_id, lstOleDbParameters);
                                    iAnzDatensaetze++;
                                }
                                catch(System.Exception ex) {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok,
                                              "Cyvolor! - Speicherfehler!",
                                              "Fehler beim Aktualisieren des Datensatzes Nr. " + i_tblLoesungen_id.ToString()
                                              + ".\r\n" + ex.Message
                                              );

                                }
                            }
                        }
                        // tblLoesungenNeu
                        dtLoesungen = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id,Loesung", "");
                        // The same rewrite for tblLoesungenNeu, counted separately as suggestions.
                        for(int iNr = 0; iNr < dtLoesungen.Rows.Count; iNr++) {
                            int i_tblLoesungen_id = Convert.ToInt32(dtLoesungen.Rows[iNr]["tblLoesungenNeu_id"]);
                            string s_Loesung = dtLoesungen.Rows[iNr]["Loesung"].ToString();
                            //zur Vorsicht: nur bei rtf weitermachen:
                            if(s_Loesung.StartsWith("{\\rtf")) {
                                s_Loesung = s_Loesung.Replace("Segoe UI", "Calibri");
                                s_Loesung = s_Loesung.Replace("Arial", "Calibri");
                                s_Loesung = s_Loesung.Replace("fs16", "fs23"); // 8 Punkt
                                s_Loesung = s_Loesung.Replace("fs17", "fs23"); // 8 Punkt
                                s_Loesung = s_Loesung.Replace("fs18", "fs23"); // 9 Punkt

                                List<MyOleDBParameter> lstOleDbParameters = new List<MyOleDBParameter>();
                                lstOleDbParameters.Add(new MyOleDBParameter("Loesung", s_Loesung));  //Informations-Text 
                                try {
                                    clsSQL.DS_Aendern("tblLoesungenNeu", i_tblLoesungen_id, lstOleDbParameters);
                                    iAnzVorschlaege++;
                                }
                                catch(System.Exception ex) {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok,
                                              "Cyvolor! - Speicherfehler!",
                                              "Fehler beim Aktualisieren des Datensatz-Vorschlages Nr. " + i_tblLoesungen_id.ToString()
                                              + ".\r\n" + ex.Message
                                              );

                                }
                            }
                        }


                        // The column is added again for databases that did not get it in the
                        // version 7 step; if it exists the error is swallowed and the version is
                        // still set to 9.
                        aOleBefehle.Add(new OleDbCommand("Alter Table tblBenutzer ADD Column FrontendVersion Text (20)"));
                        aOleBefehle.Add(new OleDbCommand("Update tblSpecial Set Version = 9"));

                        // Errors are swallowed per command, as in the version 7 step.
                        for(int i = 0; i < aOleBefehle.Count; i++) {
                            try {
                                oleNeuerBefehl = (OleDbCommand)aOleBefehle[(i)];
                                oleNeuerBefehl.Connection = clsSQL.ConnDB;
                                oleNeuerBefehl.ExecuteNonQuery();
                            }
                            catch {
                            }
                        }
                        // The summary uses singular words for exactly one, e.g. counts 1 and 3
                        // give one record and 3 suggestions, while 0 gives 0 records.
                        string sTmp2 = "";
                        if(iAnzDatensaetze == 1) {
                            sTmp2 = "Es wurden ein Datensatz ";
                        }
                        else {
                            sTmp2 = "Es wurden " + iAnzDatensaetze.ToString() + " Datensätze ";
                        }
                        if(iAnzVorschlaege == 1) {
                            sTmp2 = sTmp2 + "und ein Datensatzvorschlag aktualisiert.";
                        }
                        else {
                            sTmp2 = sTmp2 + "und " + iAnzVorschlaege.ToString() + " Datensatzvorschläge aktualisiert.";
                        }

                        // Shown after all writes; no row count is checked against the rows read.
                        clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbankanpassung erfolgt", sTmp2);


                    }

                    // Version 9 to 10 may only be run by a user of group 1; a non-admin can pick
                    // another file instead, which restarts the outer loop through boAndereDB.
                    if(TMPVersion == 9) {
                        bool boAndereDB = false;

                        //schnelle Prüfung der Benutzerinformationen zur Geschwindigkeitssteigerung
                        if(clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "").Rows.Count > 0) {

                            // This login only runs when tblBenutzer has rows; with an empty table
                            // the conversion below starts without any login.
                            string SQL = ""; string BenutzerName; string BenutzerKennwort; string BenutzerKennwortMD5 = ""; bool boGespeicherteAnmeldungV9 = false;

                            #region Benutzername und -kennwort aus Cyvolor!.ini holen
                            // Name and key come from the same stored settings that the normal
                            // login uses further down.
                            BenutzerName = Convert.ToString(clsConfigXML.Suchen("UserName", XMLConfig));
                            BenutzerKennwort = Convert.ToString(clsConfigXML.Suchen("UserKey", XMLConfig));
                            // Saved credentials are used only outside portable mode and only when
                            // both name and key are stored.
                            if(BenutzerName != "" && BenutzerKennwort != "" && frmBase.Portabel == false) {   //nicht im portable modus
                                clsKryptoString Kr = new clsKryptoString(DBPasswort);
                                // A key that decrypts to an empty string leaves the flag false, so
                                // the dialog is shown instead.
                                BenutzerKennwort = clsAES.AesDecryptFromBase64(BenutzerKennwort);
                                if(BenutzerKennwort != "") {
                                    BenutzerName = Convert.ToString(clsConfigXML.Suchen("UserName", XMLConfig));
                                    // Passwords are compared as MD5 hash strings, the form in
                                    // which the passwort column is compared below.
                                    BenutzerKennwortMD5 = clsHash.getMd5Hash(BenutzerKennwort);
                                    boGespeicherteAnmeldungV9 = true;
                                }
                            }
                            #endregion

                            // Anmeldung
                            while(true) {
                                // Saved credentials are tried on the first pass only; the flag is
                                // cleared right after, so any refusal shows the dialog. The
                                // connection is closed while the dialog is open and reopened
                                // afterwards.
                                if(!boGespeicherteAnmeldungV9) {
                                    // verlassen von Abbruch möglich
                                    clsSQL.ConnDBClose();
                                    // The dialog is prefilled with the last name used.
                                    frmLogin frmLogin_TMP = new frmLogin(false, XMLConfig);
                                    frmLogin_TMP.pnlLogin_txtUserName.Text = BenutzerName;
                                    frmLogin_TMP.TopMost = true;
                                    frmLogin_TMP.ShowDialog();
                                    // Both fields empty is the dialog's cancel result and ends
                                    // start-up.
                                    if(frmLogin_TMP.Benutzername == "" && frmLogin_TMP.Kennwort == "") { return; }
                                    BenutzerName = frmLogin_TMP.Benutzername;
                                    BenutzerKennwort = frmLogin_TMP.Kennwort;
                                    BenutzerKennwortMD5 = clsHash.getMd5Hash(BenutzerKennwort);
                                    frmLogin_TMP.Dispose();
                                    try {
                                        clsSQL.ConnDBOpen();
                                    }
                                    catch(Exception ex) {
                                        clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank. Bitte starten Sie Cyvolor! neu!" + ex.Message);
                                        return;
                                    }
                                }
                                // Cleared after the first pass so a refused saved login falls back
                                // to the dialog.
                                boGespeicherteAnmeldungV9 = false;

                                #region strSQL = "Select *  From tblBenutzer" 
                                // Looks the user up by name through a positional OLE DB parameter;
                                // the null-coalescing operator turns a null name into an empty
                                // string.
                                SQL = "Select id_Benutzer, benutzername, passwort, gruppe, aktiv from tblBenutzer WHERE benutzername = ?";
                                DataTable dtTmpBenutzer = new DataTable();
                                OleDbCommand cmdTmpBenutzer = new OleDbCommand(SQL, clsSQL.ConnDB);
                                cmdTmpBenutzer.Parameters.AddWithValue("benutzername", BenutzerName ?? "");
                                // The reader is opened on the static connection, which the dialog
                                // branch has just reopened.
                                OleDbDataReader dtreaTmpBenutzer = cmdTmpBenutzer.ExecuteReader();
                                string sTmpBPW;
                                int iBGru;
                                bool bBAktiv;

                                // Load copies all rows before the reader is closed; only the first
                                // matching row is evaluated below.
                                dtTmpBenutzer.Load(dtreaTmpBenutzer);
                                dtreaTmpBenutzer.Close();
                                #endregion
                                #region Daten verarbeiten
                                // An unknown name, a wrong hash and an inactive account each show
                                // a message and return to the dialog; nothing is written to
                                // tblLoginfehler in this check.
                                if(dtTmpBenutzer.Rows.Count == 0) {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1035", "Anmeldung verweigert, bitte Überprüfen Sie Benutzername und Kennwort!");
                                    //Loginfehler
                                    continue;
                                }

                                // The stored value is the MD5 hash string compared below.
                                sTmpBPW = (dtTmpBenutzer.Rows[0]["passwort"]).ToString();
                                iBGru = Convert.ToInt32(dtTmpBenutzer.Rows[0]["gruppe"]);
                                bBAktiv = Convert.ToBoolean(dtTmpBenutzer.Rows[0]["aktiv"]);
                                #endregion
                                #region Ablehnungsfälle
                                // The hash of the entered password must equal the stored value
                                // exactly.
                                if(BenutzerKennwortMD5 != sTmpBPW) {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1055", "Anmeldung verweigert, bitte Überprüfen Sie Benutzername und Kennwort!");
                                    //Loginfehler
                                    continue;
                                }

                                // The active flag is tested after the password here.
                                if(bBAktiv == false) {
                                    //Loginfehler
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1045", "Anmeldung verweigert, das Konto ist deaktiviert!");
                                    continue;
                                }
                                #endregion
                                #region nur Administratoren dürfen konvertieren
                                // Group 1 is the only group allowed to convert.
                                if(iBGru != 1) {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - nicht berechtigt!", "Die verwendete Datenbank der Version 9 muss vor der Verwendung auf Version 10 aktualisiert werden. Die Konvertierung kann aber nur durch einen Datenbank-Administrator erfolgen!");
                                    // Declining to pick another file returns to the login dialog,
                                    // so another user can log in.
                                    if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - andere Datenbank wählen?", "Möchten Sie eine andere Datenbank wählen?") != cyvolorResult.Yes) {
                                        continue;
                                    }
                                    // Same selection loop as at start-up; cancel ends start-up and
                                    // an accepted file sets boAndereDB.
                                    frmDBSuche frmDBSucheV9 = new frmDBSuche(null);
                                    do {
                                        frmDBSucheV9.ShowDialog();
                                        if(frmDBSucheV9.strConn == "") { //Abbruch im frmDBSuche
                                            frmDBSucheV9.Dispose();
                                            return;
                                        } // Ende Abbruch im frmDBSuche
                                        else {  // DB gewählt
                                            strConn = frmDBSucheV9.strConn;
                                            if((File.GetAttributes(strConn) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) { // db nicht schreibbar
                                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verwendbar!", "Die Datei " + strConn + " ist schreibgeschützt und daher nicht verwendbar!");
                                            }
                                            else { break; } // db wird verwendet, aus der do-while-schleife rausgehen   
                                        } // Ende DB gewählt     
                                    } while(true);
                                    frmDBSucheV9.Dispose();
                                    // Tells the code after the login loop to skip the conversion
                                    // and start a new pass on the new file.
                                    boAndereDB = true;
                                }
                                #endregion
                                // Reached after an admin login or after another file was chosen.
                                break;
                            }// ende while
                        }

                        // Another file was chosen, so the outer loop starts again without
                        // converting this one.
                        if(boAndereDB) { continue; } // zum anfang der Datenbankoperstionsschliefe

                        #region Datenbank von Version 9 auf Version 10 konvertieren
                        // The user must agree, since afterwards only version 10 of the program can
                        // open the file.
                        string sKonvert = "Die verwendete Datenbank der Version 9 muss vor der Verwendung auf Version 10 aktualisiert werden. ";
                        sKonvert += "Danach kann die Datenbank nur noch mit Cyvolor!-Frontendversionen 10.x geöffnet werden.\r\n\r\n";
                        sKonvert += "Cyvolor! legt eine Sicherungskopie der aktuellen Datenbank im Datenbankverzeichnis an, ";
                        sKonvert += "die Sie auch weiterhin mit der bisherigen Cyvolor!-Version öffnen können.\r\n\r\nDatenbank anpassen?";
                        if(clsMsg.show(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Datenbankanpassung erforderlich", sKonvert)
                            == cyvolorResult.No) {
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Ohne Datenbankanpassung kann die gewählte Datenbank nicht geöffnet werden!");
                            return;
                        }

                        // Sicherung: ganzes Datenbankverzeichnis
                        FileInfo FIDatenbank = new FileInfo(strConn);
                        DirectoryInfo diDBOrdner = new DirectoryInfo(FIDatenbank.DirectoryName);
                        // The whole database folder is backed up next to itself with a suffix,
                        // e.g. C:\Data\KB becomes C:\Data\KB_V9.
                        DirectoryInfo diSicherung = new DirectoryInfo(FIDatenbank.DirectoryName + "_V" + TMPVersion.ToString());
                        // An existing backup folder is never overwritten: its parent is opened in
                        // explorer.exe and start-up ends until the user removes or renames it.
                        if(Directory.Exists(diSicherung.FullName)) {
                            Process.Start("explorer.exe", " /e, " + diDBOrdner.Parent.FullName);
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Abbruch!", "Das Sicherungsverzeichnis:\r\n\r\n\"" + diSicherung.FullName + "\"\r\n\r\nexistiert bereits. Bitte löschen Sie zunächst dieses Verzeichnis oder benennen es um!");
                            return;
                        }

                        // Both lists are filled by frmBase.DirTree from the database folder.
                        List<DirectoryInfo> lstOrdner = new List<DirectoryInfo>();
                        List<FileInfo> lstDateien = new List<FileInfo>();
                        // The file count from DirTree becomes the maximum of the backup progress
                        // bar.
                        frmBase.DirTree(FIDatenbank.DirectoryName, lstOrdner, lstDateien);
                        int iAnzahl = 0;
                        string strOrdnerAktuell = diDBOrdner.FullName;
                        string strOrdnerSicherung = diSicherung.FullName;

                        // frmKonvertDB receives the current folder, the backup folder and the file
                        // name; the result is read from KonvertOk after the dialog closes.
                        frmKonvertDB frmKonvert = new frmKonvertDB();
                        frmKonvert.TopMost = true;
                        frmKonvert.DBFolderCurr = strOrdnerAktuell;
                        frmKonvert.DBFolderBackup = strOrdnerSicherung;
                        frmKonvert.DBName = FIDatenbank.Name;
                        // Each progress bar maximum is set from a count before the dialog is
                        // shown.
                        frmKonvert.progressBar_Sicherung.Maximum = lstDateien.Count;

                        // Anzahl der Datensätze für die Fortschrittsanzeigen
                        DataTable dtAnzahl = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id", "");
                        // Each maximum is the row count of the table, or the sum for the tables,
                        // that the bar stands for, e.g. tblLinks plus tblLinksP for the file bar.
                        frmKonvert.progressBar_DS.Maximum = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblNamen", "tblNamen_id", "");
                        frmKonvert.progressBar_Kontakte.Maximum = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblIndex", "tblIndex_id", "");
                        frmKonvert.progressBar_Index.Maximum = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "");
                        iAnzahl = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        frmKonvert.progressBar_Dateien.Maximum = iAnzahl;
                        dtAnzahl = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "");
                        iAnzahl = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblComputer", "tblComputer_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblFavoriten", "tblFavoriten_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblGruppen1", "tblGruppen1_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblGruppen2", "tblGruppen2_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblGruppen3", "tblGruppen3_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblKategorien1", "tblKategorien1_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblKategorien2", "tblKategorien2_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "");
                        iAnzahl = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "");
                        iAnzahl = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblLoginfehler", "Loginfehler_id", "");
                        iAnzahl = dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblMessi", "tblMessi_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        dtAnzahl = clsSQL.DS_Suchen("tblNotizen", "tblNotizen_id", "");
                        iAnzahl += dtAnzahl.Rows.Count;
                        frmKonvert.progressBar_Sonstiges.Maximum = iAnzahl;

                        // Modal; the code continues only when the dialog is closed.
                        frmKonvert.ShowDialog();
                        frmKonvert.BringToFront();
                        // On success the backup folder is opened and the continue below re-reads
                        // the version of the converted file.
                        if(frmKonvert.KonvertOk) {
                            clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbankanpassung erfolgreich!", "Die aktuelle Datenbank wurde in folgendem Verzeichnis gesichert:\r\n\"" + strOrdnerSicherung + "\"\r\n\r\nSie können sie weiterhin mit den bisherigen Cyvolor!-Versionen  " + TMPVersion.ToString() + ".x.x.x  öffnen.");
                            Process.Start("explorer.exe", " /e, " + strOrdnerSicherung);
                        }
                        else {
                            // On failure the user is pointed to the backup folder and start-up
                            // ends.
                            clsMsg.show(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbankanpassung fehlgeschlagen!", "Sie können weiterhin die im Verzeichnis :\r\n\"" + strOrdnerSicherung + "\"\r\n\r\ngesicherte Datenbank verwenden.");
                            Process.Start("explorer.exe", " /e, " + strOrdnerSicherung);
                            return;
                        }
                        #endregion
                    }
                    // Forces a new pass after each of the three upgrade steps; the version read
                    // next decides the next step or lets the checks pass.
                    if(TMPVersion >= 7 && TMPVersion <= 9) { continue; } // Version erneut prüfen und ggf. weiter anpassen
                }
                #endregion

                #region Sperrung und Datenbankverzeichnis prüfen
                // Reads the lock flag, who set it and the folder recorded for this database.
                DataTable dtSpecial = clsSQL.DS_Suchen("tblSpecial", "DBLocked, DBLockedFrom, DBFolder", "", null, null, null, true);
                // An empty result ends start-up; the existing comment says a message has already
                // been shown.
                if(dtSpecial.Rows.Count == 0) { return; } // Integritätsprüfung fehlgeschlagen (Meldung kam schon): beenden
                // Kept past the loop for the maintenance check during login.
                boDBGesperrt = Convert.ToBoolean(dtSpecial.Rows[0]["DBLocked"]);
                strWer = dtSpecial.Rows[0]["DBLockedFrom"].ToString();
                // Trim makes a stored value of spaces count as empty.
                string strDBFolder = dtSpecial.Rows[0]["DBFolder"].ToString().Trim();
                // The folder of the current file is compared case-insensitively with the stored
                // one, e.g. C:\Data and c:\data match; a match or an empty stored folder leaves
                // the outer loop.
                string strDateiPfadDB = new FileInfo(strConn).DirectoryName;

                //Testen ob der Pfad noch aktuell ist
                if(strDBFolder == "" || strDateiPfadDB.ToLower() == strDBFolder.ToLower()) { break; }

                // A different folder means the file is not at its recorded place; the user either
                // picks another file, which starts a new pass, or start-up ends.
                if(clsMsg.show(msgTyp.Error, msgButton.JaNein, "Cyvolor - Zugriff verweigert!", "Auf die Datei kann nicht zugegriffen werden! Möchten Sie eine andere Datenbank wählen?") != cyvolorResult.Yes) {
                    return;
                }
                // Same selection loop as at start-up; after it the outer loop runs again on the
                // new file.
                frmDBSuche frmDBSucheX = new frmDBSuche(null);
                do {
                    frmDBSucheX.ShowDialog();
                    if(frmDBSucheX.strConn == "") { //Abbruch im frmDBSuche
                        frmDBSucheX.Dispose();
                        return;
                    } // Ende Abbruch im frmDBSuche
                    else {  // DB gewählt
                        strConn = frmDBSucheX.strConn;
                        if((File.GetAttributes(strConn) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) { // db nicht schreibbar
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datenbank nicht verwendbar!", "Die Datei " + strConn + " ist schreibgeschützt und daher nicht verwendbar!");
                        }
                        else { break; } // db wird verwendet, aus der do-while-schleife rausgehen   
                    } // Ende DB gewählt     
                } while(true);
                frmDBSucheX.Dispose();
                #endregion
            } while(true);
            #endregion // DB-Verbindung

            #endregion // DB-Verbindung aufbauen

            #region Anmeldung
            // doUserChange marks credentials typed into the dialog, boPasswortSafe the dialog's
            // choice to store the password, and iPersonenindex the user id handed to frmBase.
            string strBenutzerName = "";
            string strBenutzerKennwortMD5 = "";
            bool boPasswortSafe = false;
            bool doUserChange = false;
            int iPersonenindex = -1;

            #region erster Benutzer der Datenbank
            // An empty user table means a new database: the first user becomes an active group 1
            // account and the main form starts without the lock and computer checks below.
            if(clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer", "").Rows.Count == 0) {
                frmLogin frmErsterBenutzer = new frmLogin(true, XMLConfig);
                // The option to store the password is hidden in this mode, and the height is set
                // to fit the form in this mode.
                frmErsterBenutzer.pnlLogin_chkSafe.Visible = false;
                frmErsterBenutzer.Height = 365;
                frmErsterBenutzer.TopMost = true;
                do {
                    frmErsterBenutzer.ShowDialog();
                    if(frmErsterBenutzer.Benutzername == "" && frmErsterBenutzer.Kennwort == "") {
                        return;
                    }
                    strBenutzerName = frmErsterBenutzer.Benutzername;
                    // The password is stored as its MD5 hash, the form the normal login compares
                    // against.
                    strBenutzerKennwortMD5 = clsHash.getMd5Hash(frmErsterBenutzer.Kennwort);

                    List<MyOleDBParameter> lstOleNeuerBenutzer = new List<MyOleDBParameter>();
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("benutzername", strBenutzerName));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("passwort", strBenutzerKennwortMD5));
                    // Group 1 is the admin group that the later checks test for.
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("gruppe", 1));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("aktiv", true));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("PCKonto", false));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("login", true));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("lastlogout", DateTime.Now));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("lastlogin", DateTime.Now));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("FrontendVersion", FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("mailinfo", false));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("ungelesene", ","));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("ChangeFrom", strBenutzerName));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("Webupdate", true));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("mailinfoconfig", true));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("Splitter", 180));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("Startpanel", "Loesung"));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("StartToTray", false));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("MinToTray", false));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("KreuzToMin", false));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("KontaktAnzeige", "0,1,1,3,"));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("Suche", 0));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("KontaktDetailsPrivat", false));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("useOhamail", true));
                    lstOleNeuerBenutzer.Add(new MyOleDBParameter("UserGroup", ","));
                    // A return of -1 is treated as a failed insert.
                    iPersonenindex = clsSQL.DS_Neu("tblBenutzer", lstOleNeuerBenutzer);
                    // On failure the message is shown and the dialog opens again, until an insert
                    // works or the user cancels.
                    if(iPersonenindex != -1) { break; }
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1015", "Anlegen des ersten Users gescheitert!");
                } while(true);
                // Disposed only after a successful insert; the cancel branch returns without it.
                frmErsterBenutzer.Dispose();

                clsMsg.show(msgTyp.OK, msgButton.Ok, "Cyvolor! - Anmeldung erfolgreich", "Bitte vervollständigen Sie unter \"ADMINISTRATION\" -> \"BENUTZER\" Ihre Benutzerdaten und aktivieren Sie ggf. die neue Datenbank.\r\n\r\nEs wird empfohlen, sicherheitshalber mindestens einen weiteren Benutzer mit Administrator-Berechtigungen anzulegen! \r\n");
                // PCkonto returns 0 on success, so any positive code adds this error; answering No
                // skips the account.
                if(clsMsg.show(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Computerkonto erstellen?", "Soll für diesen Computer jetzt ein Computerkonto erstellt werden?") == cyvolorResult.Yes
                    && PCkonto() > 0) {
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1025", "Anlegen des ersten Computerkontos gescheitert!");
                }
                // Saves the path so the next start opens the same file.
                clsConfigXML.Schreiben("StrCon", clsSQL.strConn, XMLConfig);
                // The update check is skipped in portable mode on this path; a true result ends
                // Main.
                if(!frmBase.Portabel && clsUpdate.CheckForUpdate(strUpdatePath, strUpdateFileName)) { return; }
                // Application.Run blocks until the main form closes, after which Main returns.
                System.Windows.Forms.Application.Run(new frmBase(iPersonenindex, XMLConfig, lngChangeIDLetzter));
                return;
            }
            #endregion

            // iLevelGruAnm holds the user's group, where 1 opens the admin choices below;
            // liPCSatzID and the strings hold the computer account row found for this machine.
            int iLevelGruAnm = -1;
            bool boPCAktiv = false;
            int liPCSatzID = -1;
            string strPasswortDB = "";
            string strPCEinmalpasswort = "";
            string strPCCompHashSave = "";
            // Hash of this computer from clsComputerInfoHash, compared with the one stored in
            // tblComputer.
            string strCompHash = clsComputerInfoHash.getComputerHash();
            bool boNoPCKonten = false;
            bool boPC = true;
            bool boGespeicherteAnmeldung = false;

            #region Benutzername und -kennwort aus Cyvolor!.ini holen
            // The user name is read even when no key is stored, so it can prefill the dialog.
            strBenutzerName = Convert.ToString(clsConfigXML.Suchen("UserName", XMLConfig));
            string strBenutzerKennwort = Convert.ToString(clsConfigXML.Suchen("UserKey", XMLConfig));
            // Saved credentials are tried once outside portable mode; doUserChange stays false for
            // them, so they are not written back at the end.
            if(strBenutzerName != "" && strBenutzerKennwort != "" && frmBase.Portabel == false) {   //nicht im portable modus
                // Decryption needs the key set by GenerateKeys at start-up.
                strBenutzerKennwort = clsAES.AesDecryptFromBase64(strBenutzerKennwort);
                strBenutzerName = Convert.ToString(clsConfigXML.Suchen("UserName", XMLConfig));
                strBenutzerKennwortMD5 = clsHash.getMd5Hash(strBenutzerKennwort);
                boGespeicherteAnmeldung = true;
            }
            #endregion

            // Each pass is one login attempt: continue returns to the dialog, return ends
            // start-up, and the break after the computer check accepts the login.
            while(true) {
                // Only the first pass may use saved credentials; the connection is closed during
                // the dialog and reopened afterwards.
                if(!boGespeicherteAnmeldung) {
                    clsSQL.ConnDBClose();
                    frmLogin frmLoginDialog = new frmLogin(false, XMLConfig);
                    frmLoginDialog.pnlLogin_txtUserName.Text = strBenutzerName;
                    frmLoginDialog.TopMost = true;
                    frmLoginDialog.ShowDialog();
                    if(frmLoginDialog.Benutzername == "" && frmLoginDialog.Kennwort == "") {
                        return;
                    }
                    strBenutzerName = frmLoginDialog.Benutzername;
                    strBenutzerKennwort = frmLoginDialog.Kennwort;
                    strBenutzerKennwortMD5 = clsHash.getMd5Hash(frmLoginDialog.Kennwort);
                    // Typed credentials are written back to the stored settings after a successful
                    // login.
                    doUserChange = true;
                    // Read before Dispose, while the form still exists.
                    boPasswortSafe = frmLoginDialog.SafePW;
                    frmLoginDialog.Dispose();

                    // Reopens the connection closed before the dialog; a failure ends start-up.
                    try { clsSQL.ConnDBOpen(); }
                    catch(Exception ex) {
                        clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank. Bitte starten Sie Cyvolor! neu!" + ex.Message);
                        return;
                    }
                }
                // Cleared so a refused saved login shows the dialog on the next pass.
                boGespeicherteAnmeldung = false;

                #region Variablen setzen und Computerdaten via DB holen
                // RegID und NoPCKonten
                DT = clsSQL.DS_Suchen("tblSpecial", "RegID, NoPCKonten", "", null, null, null, true);
                // NoPCKonten turns the whole computer check off; without a row the earlier value,
                // false at first, is kept.
                if(DT.Rows.Count > 0) { boNoPCKonten = Convert.ToBoolean(DT.Rows[0]["NoPCKonten"]); }

                // Benutzer-Konto prüfen
                List<MyOleDBParameter> lstOleBenutzer = new List<MyOleDBParameter>();
                lstOleBenutzer.Add(new MyOleDBParameter("benutzername", strBenutzerName));

                // Unlike the version 9 login, each refusal below also writes a row through
                // Loginfehler.
                tblBenutzer = clsSQL.DS_Suchen("tblBenutzer", "id_Benutzer, benutzername, passwort, vorname, nachname, gruppe, aktiv", "benutzername = ?", lstOleBenutzer, null, null, true);
                // An unknown name gets the same message as a wrong password.
                if(tblBenutzer.Rows.Count == 0) {
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1035", "Anmeldung verweigert, bitte Überprüfen Sie Benutzername und Kennwort!");
                    //Loginfehler
                    Loginfehler();
                    continue;
                }
                // The id is stored before the checks; it only leaves Main through frmBase after
                // every check passes.
                iPersonenindex = Convert.ToInt32(tblBenutzer.Rows[0]["id_Benutzer"]);
                strPasswortDB = tblBenutzer.Rows[0]["passwort"].ToString();
                iLevelGruAnm = Convert.ToInt32(tblBenutzer.Rows[0]["gruppe"]);
                #endregion


                #region Daten verarbeiten
                // The active flag is tested before the password here, so an inactive account is
                // reported as such whatever password was typed.
                if(Convert.ToBoolean(tblBenutzer.Rows[0]["aktiv"]) == false) {
                    //Loginfehler
                    Loginfehler();
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1045", "Anmeldung verweigert, das Konto ist deaktiviert!");
                    continue;
                }

                // Compares the MD5 hash of the typed or decrypted password with the stored hash
                // string.
                if(strBenutzerKennwortMD5 != strPasswortDB) {
                    //Loginfehler
                    Loginfehler();
                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1055", "Anmeldung verweigert, bitte Überprüfen Sie Benutzername und Kennwort!");
                    continue;
                }
                #endregion

                #region wartet DB oder nicht
                // A locked database admits only group 1; other users see who set the lock and
                // start-up ends.
                if(boDBGesperrt == true) {
                    if(iLevelGruAnm != 1) {
                        clsMsg.show(msgTyp.Info, msgButton.Ok, 
                            "Cyvolor! - Datenbank gesperrt!", 
                            "Die Datenbank wurde von  " + strWer + "  in den Wartungsmodus versetzt. Cyvolor! wird beendet.");
                        return; 
                    }  else {
                        // An admin may lift the lock; declining ends start-up.
                        if(clsMsg.show(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Datenbank gesperrt!",
                                "Die Datenbank wurde von  " + strWer + "  in den Wartungsmodus versetzt. Soll der Wartungsmodus für Ihre Anmeldung aufgehoben werden?\r\n ")
                            == cyvolorResult.Yes) {
                            // The display name is first and last name joined by a space.
                            string strAnzeige = (tblBenutzer.Rows[0]["vorname"]).ToString() + " " + (tblBenutzer.Rows[0]["nachname"]).ToString();
                            // If that text is blank the user name is used, e.g. an empty first and
                            // last name give a single space, which trims to empty.
                            if(strAnzeige.Trim() != "") { strAnzeige = strAnzeige.Trim() ; }
                            else { strAnzeige = (tblBenutzer.Rows[0]["benutzername"]).ToString(); }
                            
                            //Eintrag in der DB löschen
                            List<MyOleDBParameter> lstOleDbParameters = new List<MyOleDBParameter>();
                            // Records who lifted the lock and clears the lock flag.
                            lstOleDbParameters.Add(new MyOleDBParameter("DBUnLockedFrom", strAnzeige));
                            lstOleDbParameters.Add(new MyOleDBParameter("DBLocked", false));
                            try {
                                // Written to the tblSpecial row with id 1.
                                clsSQL.DS_Aendern("tblSpecial", 1, lstOleDbParameters);
                            }
                            catch(System.Exception ex) {
                                // If the lock cannot be lifted, start-up ends.
                                clsMsg.show(msgTyp.Warnung, msgButton.Ok,
                                    "Cyvolor! - Sperre nicht aufgehoben!", 
                                    "Fehler bei der Aufhebung der Datenbank-Sperrung!\r\n" + ex.Message);
                                return;
                            }
                        }  else {
                            return;
                        }
                    }
                }
                #endregion



                #region Computerdaten prüfen
                // Runs unless NoPCKonten is set; boPC starts as true.
                if(boPC && !boNoPCKonten) {
                    List<MyOleDBParameter> lstOleDbParametersPC = new List<MyOleDBParameter>();
                    // The account is looked up by the lower-cased machine name, the same form
                    // PCkonto stores.
                    lstOleDbParametersPC.Add(new MyOleDBParameter("Computer", Environment.MachineName.ToLower()));

                    // Datenbank nach der PC-Kennung abfragen
                    tblComputer = clsSQL.DS_Suchen("tblComputer", "tblComputer_id, Aktiv, Hash, Einmalpasswort", "Computer = ?", lstOleDbParametersPC, null, null, true);
                    // Computer-Konto vorhanden
                    if(tblComputer.Rows.Count > 0) {
                        // Takes id, active flag, stored hash and one-time password from the first
                        // matching row.
                        liPCSatzID = Convert.ToInt32(tblComputer.Rows[0]["tblComputer_id"]);
                        boPCAktiv = Convert.ToBoolean(tblComputer.Rows[0]["Aktiv"]);
                        strPCCompHashSave = tblComputer.Rows[0]["Hash"].ToString();
                        strPCEinmalpasswort = tblComputer.Rows[0]["Einmalpasswort"].ToString();

                        // An inactive account sends a non-admin back to the dialog; an admin may
                        // reactivate it, which also stores the current hash and clears the
                        // one-time password, and No ends start-up.
                        if(boPCAktiv == false) {
                            if(iLevelGruAnm != 1) {
                                //Loginfehler (pc)
                                Loginfehler();
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1085", "Anmeldung an diesem Computer verweigert!");
                                continue;
                            }  else {
                                if(clsMsg.show(msgTyp.Frage, msgButton.JaNein,
                                        "Cyvolor! - Computerkonto aktivieren?",
                                        "Dieses Computerkonto ist deaktiviert, soll es jetzt aktiviert werden?")
                                    == cyvolorResult.No) {
                                    //Loginfehler (pc) und abbruch
                                    Loginfehler();
                                    return;
                                }  else {
                                    List<MyOleDBParameter> lstOleDbParametersAktivieren = new List<MyOleDBParameter>();
                                    lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Aktiv", true));
                                    lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Hash", strCompHash));
                                    lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Einmalpasswort", ""));

                                    //aktivieren
                                    try {
                                        // A failed reactivation returns to the dialog.
                                        clsSQL.DS_Aendern("tblComputer", liPCSatzID, lstOleDbParametersAktivieren);
                                    }
                                    catch(Exception ex) {
                                        //Loginfehler (pc)
                                        clsMsg.show(msgTyp.Error, msgButton.Ok,
                                                       "Cyvolor! - Anmeldefehler 1085",
                                                       "Aktivierung des Computerkontos gescheitert!\r\n" + ex.Message);
                                        continue;
                                    }
                                }
                            }
                        }
                        // Hash prüfen
                        if(strPCCompHashSave != "") 
                        {
                            // The hash is computed again and compared with the value read before
                            // any reactivation above.
                            strCompHash = clsComputerInfoHash.getComputerHash();
                            // A mismatch ends start-up for a non-admin; an admin may overwrite the
                            // stored hash or end start-up.
                            if(strCompHash != strPCCompHashSave)  { 
                                if(iLevelGruAnm != 1) {
                                    //Loginfehler (pc)
                                    Loginfehler();
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1095", "Anmeldung an diesem Computer verweigert!");
                                    return;
                                }  
                                else 
                                {
                                    if(clsMsg.show(msgTyp.Frage,msgButton.JaNein,
                                        "Cyvolor! - falsche Computerdaten",
                                        "Dieses Computerkonto ist nicht korrekt, soll es jetzt korrigiert werden?")
                                        == cyvolorResult.No)
                                    {
                                        //Loginfehler (pc) und abbruch
                                        clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1095", "Anmeldung an diesem Computer verweigert!");
                                        return;
                                    }   
                                    else 
                                    {
                                        // aktivieren ua
                                        List<MyOleDBParameter> lstOleDbParametersAktivieren = new List<MyOleDBParameter>();
                                        // The same three fields as the reactivation: active, the
                                        // current hash and an empty one-time password.
                                        lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Aktiv", true));
                                        lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Hash", strCompHash));
                                        lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Einmalpasswort", ""));
                                        try 
                                        {
                                            clsSQL.DS_Aendern("tblComputer", liPCSatzID, lstOleDbParametersAktivieren);
                                        }
                                        catch(Exception ex) 
                                        {
                                            //Loginfehler (pc)
                                            clsMsg.show(msgTyp.Error,msgButton.Ok,
                                                "Cyvolor! - Anmeldefehler 1145",
                                                "Korrektur des Computerkontos gescheitert!\r\n" + ex.Message);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        // noch kein CompHash => Hash übertragen bzw passwort abfragen
                        else {
                            // With no stored hash, a non-admin must enter the account's one-time
                            // password, and without one start-up ends; an admin stores the current
                            // hash and activates the account.
                            if(iLevelGruAnm != 1) {
                                // Einmalpasswort?
                                if(strPCEinmalpasswort == "") {
                                    // Loginfehler (pc)
                                    Loginfehler();
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1105", "Anmeldung an diesem Computer verweigert!");
                                    return;
                                }
                                else {
                                    // frmComputerkontoPasswort gets the row id and the expected
                                    // one-time password.
                                    frmComputerkontoPasswort PC = new frmComputerkontoPasswort(liPCSatzID, strPCEinmalpasswort);
                                    PC.TopLevel = true;
                                    PC.ShowDialog();

                                    // The login continues only when the dialog set OK; anything
                                    // else ends start-up.
                                    if(PC.OK == true) { PC.Dispose(); }
                                    else {
                                        PC.Dispose();
                                        return;
                                    }
                                }

                            }
                            else {
                                //aktivieren
                                List<MyOleDBParameter> lstOleDbParametersAktivieren = new List<MyOleDBParameter>();
                                lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Aktiv", true));
                                lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Hash", strCompHash));
                                lstOleDbParametersAktivieren.Add(new MyOleDBParameter("Einmalpasswort", ""));
                                try {
                                    clsSQL.DS_Aendern("tblComputer", liPCSatzID, lstOleDbParametersAktivieren);
                                }
                                catch(Exception ex) {
                                    //Loginfehler (pc)
                                    clsMsg.show(msgTyp.Error, msgButton.Ok,
                                            "Cyvolor! - Anmeldefehler 1135",
                                            "Aktivierung des Computerkontos gescheitert!\r\n" + ex.Message);
                                    return;
                                }
                            }
                        }
                    }
                    // Computer-Konto nicht vorhanden
                    else {
                        // No account for this machine: non-admins are refused and start-up ends.
                        if(iLevelGruAnm != 1) {
                            //Loginfehler (pc)
                            Loginfehler();
                            clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Anmeldefehler 1065", "Anmeldung an diesem Computer verweigert!");
                            return;
                        }
                        else {
                            // An admin chooses Yes to create an account, No to go on without one,
                            // or Abort to end start-up.
                            cyvolorResult iMsg = clsMsg.show(msgTyp.Frage, msgButton.JaNeinAbbruch,
                                "Cyvolor! - Computerkonto erstellen?",
                                "Für diesen Computer gibt es in der Datenbank noch kein Konto. Soll jetzt ein Computerkonto erstellt werden?");

                            // No falls through both checks and the login goes on without an
                            // account.
                            if(iMsg == cyvolorResult.Abort)  { //Abbruch
                                return;
                            } 
                            if(iMsg == cyvolorResult.Yes)  {  //PC-Konto
                                // A failure only adds a message; the login still goes on.
                                if(PCkonto() > 0) {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, 
                                        "Cyvolor! - Anmeldefehler 1075",
                                        "Anlegen des neuen Computerkontos gescheitert!");
                                }
                            }
                        }
                    }
                }//Ende PC-Prüfung
                #endregion

                // All checks passed, so the login loop ends.
                break;
            }
            #endregion // Anmeldung

            #region Benutzerdaten in der Cyvolor!.ini sichern
            // Only typed credentials are written back: the name always, and the password only if
            // the store option was chosen.
            if(doUserChange) {
                clsConfigXML.Schreiben("UserName", strBenutzerName, XMLConfig);
                if(boPasswortSafe) {
                    // The password is AES-encrypted and stored as Base64, the form read back at
                    // the next start.
                    string tmpCrypt = clsAES.AesEncrytToBase64(strBenutzerKennwort);
                    clsConfigXML.Schreiben("UserKey", tmpCrypt, XMLConfig);
                }  else {
                    // Without the store option, null is written for the key.
                    clsConfigXML.Schreiben("UserKey", null, XMLConfig);
                }
            } // end if(doUserChange) {
            // else nichts zuändern

            // DBpath in  Cyvolor.ini Sichern ..........
            clsConfigXML.Schreiben("StrCon", clsSQL.strConn, XMLConfig);
            #endregion

            // This update check also runs in portable mode; a true result ends Main before the
            // main form starts.
            if(clsUpdate.CheckForUpdate(strUpdatePath, strUpdateFileName)) { return; }

            // Starts the message loop with the user id, the config document and the change id.
            System.Windows.Forms.Application.Run(new frmBase(iPersonenindex, XMLConfig, lngChangeIDLetzter));

            #endregion frontend starten
        }


        /// <summary>
        /// Adds a row to tblLoginfehler with the time, the operating-system user name, an IPv4
        /// address and the machine name. Every error, including a failed DNS lookup, is swallowed,
        /// so logging never stops the login flow.
        /// </summary>
        private static void Loginfehler() {
            //tblLoginfehler
            try {
                string strIP = string.Empty;

                // All addresses of this host are read through a DNS lookup of its own name.
                IPAddress[] ipAddress = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
                for(int i = 0; i < ipAddress.Length; i++) {
                    if(ipAddress[i].AddressFamily == AddressFamily.InterNetwork) {
                        // Later IPv4 addresses overwrite earlier ones, so the last one in
                        // AddressList is stored; with none, the empty string is stored.
                        strIP = ipAddress[i].ToString();
                    }
                }
                List<MyOleDBParameter> lstOleDbParameters = new List<MyOleDBParameter>();
                lstOleDbParameters.Add(new MyOleDBParameter("Datum", DateTime.Now));
                // Environment.UserName is the signed-in operating-system account, not the name
                // typed into the login dialog.
                lstOleDbParameters.Add(new MyOleDBParameter("Benutzername", Environment.UserName));
                lstOleDbParameters.Add(new MyOleDBParameter("IPAdresse", strIP));
                lstOleDbParameters.Add(new MyOleDBParameter("PCName", Environment.MachineName));
                // The return value of DS_Neu is not checked here.
                clsSQL.DS_Neu("tblLoginfehler", lstOleDbParameters);

            }
            catch {  }
        }

    /// <summary>
    /// Creates an account for this computer in tblComputer and returns 0 on success, 2 when the
    /// hash cannot be computed and 3 when the insert throws; callers treat any value above 0 as
    /// failure. Each failure is logged through Loginfehler and shown to the user.
    /// </summary>
    private static short PCkonto() {
	       // PC-Konto erstellen
	       string CompHash = "";
	       // The creation time as text goes into Kommentar and into the success message, so the
	       // new entry can be found in the list.
	       string MyTime = DateTime.Now.ToString();

	       // Hash des Computers erstellen
			try {
				CompHash = clsComputerInfoHash.getComputerHash();
			}
           catch(Exception ex) {
               // Loginfehler is wrapped again so a failure in it cannot hide the message below.
               try { Loginfehler(); }
               catch {  }
				clsMsg.show(msgTyp.Error, msgButton.Ok,
					"Cyvolor! - Fehler!",
					"Fehler beim Ermitteln der Computers-Informationen, Konto wurde nicht erstellt!\r\n"  + ex.Message);
               // 2 marks a failure before anything was written.
               return 2;
			}

			List<MyOleDBParameter> lstOleDbParameters = new List<MyOleDBParameter>();
               // Lower-cased to match the lookup made during login.
               lstOleDbParameters.Add(new MyOleDBParameter("Computer", Environment.MachineName.ToLower()));
               lstOleDbParameters.Add(new MyOleDBParameter("Hash", CompHash));
               lstOleDbParameters.Add(new MyOleDBParameter("Aktiv", true));
               // The time text is the only comment stored for the new account.
               lstOleDbParameters.Add(new MyOleDBParameter("Kommentar", MyTime));
           try {
			   // The return value of DS_Neu is not checked; only an exception counts as failure
			   // here.
			   clsSQL.DS_Neu("tblComputer", lstOleDbParameters);

               clsMsg.show(msgTyp.OK, msgButton.Ok,
                   "Cyvolor! - Konto erstellt!",
                   "Erstellen des Computerkontos erfolgreich! Sie finden ihn in der Computerkonten-Liste mit dem Zusatz '" + MyTime  + "'");
               // 0 tells both callers that no error message is needed.
               return 0;
           }
           catch(Exception ex) {
               try { Loginfehler(); }
               catch {  }
               clsMsg.show(msgTyp.Error, msgButton.Ok,
                   "Cyvolor! - Fehler!",
                   "Fehler beim Anlegen des Computerkontos.\r\n" + ex.Message );
               // 3 marks a failed insert after the hash was computed.
               return 3;
           }
		}
	}
}
