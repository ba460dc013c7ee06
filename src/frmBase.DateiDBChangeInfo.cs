using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Management;
using System.Web;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Security.Cryptography;
using System.DirectoryServices.Protocols;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cyvolor
{
    public partial class frmBase : System.Windows.Forms.Form
    {

        #region "DB"

        //DB
        //die Existenz und Ordnerstruktur des Dokumentenverzeichnis wurde vorher geprüft!!!
        internal int DateiNeuDB(string Quelle, string DateiNameNeu, bool Freigeben, bool KontaktDoku, bool Duplikatpruefung, int KontaktID, string ACL)
        {
            // DateiPfad is used as a prefix, so it must already end with a path separator before
            // the generated name is appended.
            string Ziel = DateiPfad;
            string sDateiNameNeu = string.Empty;
            string Icon = "";
            int iID = -1;

            string sDateiTyp = "";

            DirectoryInfo diDokuOrdner = new DirectoryInfo(DBVerzeichnis + "\\Dateien");
            if (!diDokuOrdner.Exists)
            {
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - ungültiges Dokumentenverzeichnis!", "Speichern nicht möglich! Das angegebene Anwendungs-Dokumentenverzeichnis\r\n\"" + diDokuOrdner.ToString() + "\"\r\nexistiert nicht!");
                return -1;
            }

            //Dateiendung ermitteln
            try
            {
                FileInfo fiDatei = new FileInfo(Quelle);
                sDateiTyp = fiDatei.Extension.Trim().ToUpper();
            }
            catch (Exception errFileInfo)
            {
                clsErrorLog.Fehler(1021, "DokuNeu", "(neue Datei speichern -> Dateinamen extrahieren)", errFileInfo.Message, this.LogFile.ToString(), this);
                this.Refresh();
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1021 - Datei nicht gespeichert!", "Fehler beim Ermitteln des Dateinamens!\r\n" + errFileInfo.Message);
                return -1;
            }

            if (Duplikatpruefung)
            {
                if (KontaktDoku)
                {
                    //Duplikatprüfung Kontaktdokumente
                    if (DateiDuplikatKontakt(true, DateiNameNeu, -1, KontaktID, true))
                    {
                        return -1;
                    }
                }
                else
                {
                    //Duplikatprüfung Lösungsdateien
                    if (DateiDuplikatLsg(true, DateiNameNeu, -1, false))
                    {
                        return -1;
                    }
                }
            }

            //eDatei Name generieren
            try
            {
                // The only way out of this loop is a name found in neither table; a database error
                // ends it through the catch below.
                while (true)
                {
                    // A new Random is created on every pass. Next(1, 99999999) yields 1 to
                    // 99999998, and "D8" pads it to eight digits, so 42 becomes "00000042".
                    int iZufall = new Random().Next(1, 99999999);
                    sDateiNameNeu = iZufall.ToString("D8");
                    List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();

                    //prüfen, ob es den Dateinamen schon gibt
                    Parameters.Add(new MyOleDBParameter("LinkDatei", sDateiNameNeu));

                    // The encrypted name must be free in both tblLinks and tblLinksP, because
                    // solution files and contact files share one name space for their stored
                    // files.
                    if (clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkDatei = ?", Parameters, null, this, false).Rows.Count <= 0)
                    {
                        List<MyOleDBParameter> Params = new List<MyOleDBParameter>();
                        Params.Add(new MyOleDBParameter("LinkDatei", sDateiNameNeu));

                        if (clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "LinkDatei = ?", Params, null, this, false).Rows.Count <= 0)
                        {
                            break;
                        }
                    }
                }
                //datei jetzt darunter speichern mit neuem namen

                Ziel += sDateiNameNeu;
            }
            catch (Exception errName)
            {
                clsErrorLog.Fehler(1022, "DokuNeu", "(neue Datei speichern -> Zufallszahl für Namen der verschlüsselten Datei ermitteln)", errName.Message, this.LogFile.ToString(), this);
                SEnde();
                this.Refresh();
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1022 - Datei nicht gespeichert!", "Fehler beim Ermitteln des neuen Dateinamens der Datei\"" + DateiNameNeu + "\"!\r\n" + errName.Message);
                return -1;
            }
            //falls Programm -> Icon abspeichern

            //ICON
            if (string.Compare(sDateiTyp, ".exe", true) == 0)
            {
                try
                {
                    Icon FileIcon = clsIconLoader.GetIcon(Quelle, true);
                    MemoryStream strmIcon = new MemoryStream();
                    clsIconLoader.IconToAlphaBitmap(FileIcon).Save(strmIcon, System.Drawing.Imaging.ImageFormat.Png);
                    Icon = System.Convert.ToBase64String(strmIcon.ToArray());
                    strmIcon.Close();
                    strmIcon.Dispose();
                }
                catch (Exception errIcon)
                {
                    clsErrorLog.Fehler(1023, "DokuNeu", "(neue Datei speichern -> Datei-Icon extrahieren)", errIcon.Message, this.LogFile.ToString(), this);
                    SEnde();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1023 - Datei nicht gespeichert!", "Fehler beim Extrahieren des Dateiicons der Datei \"" + DateiNameNeu + "\"!\r\n" + errIcon.Message);
                    return -1;
                }
            }

            //Speichern der Datei im Applikationsverzeichnis
            string CRC = "";
            long Groesse = 0;

            // The file is encrypted before any row is written. If encryption fails, the method
            // returns -1 and no database entry points to a missing file.
            if (!clsKryptoFile.EncrpytFile_AES(Quelle, Ziel, this, false))
            {
                return -1;
            }
            else
            {
                //CRC Berechnen
                FileInfo fiZiel = new FileInfo(Ziel);
                if (fiZiel.Exists)
                {
                    Groesse = fiZiel.Length;
                    CRC = DateiCRCstring(Ziel);
                    // An empty CRC string counts as a failed check, and the file is not
                    // registered.
                    if (CRC == "")
                    {
                        SEnde();
                        this.Refresh();
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler bei der CRC-Prüfung der Datei \"" + DateiNameNeu + "\"!");
                        return -1;
                    }
                }
                else
                {
                    SEnde();
                    this.Refresh();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Datei \"" + DateiNameNeu + "\"!\r\nDie verschlüsselte Datei wurde nicht gefunden!");
                    return -1;
                }
            }

            //CREATE DB ENTRY
            //Historie
            //"19.06.2008    Admin\r\nDatei erstellt\r\n---\r\n19.06.2008    Admin\r\nDatei geändert\r\n---"
            string sHistory;
            // The history entry has the form "date - time  login", a line break, the action and
            // "---". Later entries follow the same block layout.
            sHistory = System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString() + "  " + this.lblLogin.Text + "\r\n";
            // Only editors create a file directly. Other users create a proposal, and the history
            // text records which one it was.
            if (this.Benutzer_Redakteur)
            {
                sHistory = sHistory + "Datei erstellt\r\n" + "---";
            }
            else
            {
                sHistory = sHistory + "Datei-Vorschlag erstellt\r\n" + "---";
            }
            try
            {
                List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();

                //bei neuer Doku Freigabedatum auf aktuelles Datum setzen
                if (KontaktDoku == false)
                {
                    Parameters.Add(new MyOleDBParameter("Freigabe", Freigeben));
                }
                Parameters.Add(new MyOleDBParameter("LinkName", DateiNameNeu));
                Parameters.Add(new MyOleDBParameter("LinkDatei", sDateiNameNeu));
                // At creation the "New" columns hold the same name and access list as the current
                // ones, so no change is pending yet.
                Parameters.Add(new MyOleDBParameter("LinkNameNew", DateiNameNeu));
                Parameters.Add(new MyOleDBParameter("AccessList", ACL));
                Parameters.Add(new MyOleDBParameter("AccessListNew", ACL));
                Parameters.Add(new MyOleDBParameter("Icon", Icon));
                Parameters.Add(new MyOleDBParameter("CRC", CRC));
                Parameters.Add(new MyOleDBParameter("CreateDate", System.DateTime.Now));
                Parameters.Add(new MyOleDBParameter("CreateFrom", this.lblLogin.Text));
                Parameters.Add(new MyOleDBParameter("ChangeDate", System.DateTime.Now));
                Parameters.Add(new MyOleDBParameter("ChangeFrom", this.lblLogin.Text));
                Parameters.Add(new MyOleDBParameter("History", sHistory));
                Parameters.Add(new MyOleDBParameter("Groesse", Groesse));

                // The row goes to the same table that the duplicate check above used for this kind
                // of file.
                if (KontaktDoku)
                {
                    iID = clsSQL.DS_Neu("tblLinksP", Parameters, this);
                }
                else
                {
                    iID = clsSQL.DS_Neu("tblLinks", Parameters, this);
                }
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(1024, "DateiNeu", "(neue Datei in der Datenbank speichern)", ex.Message, this.LogFile.ToString(), this);
                SEnde();
                this.Refresh();
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1024!", "Fehler beim Speichern der Datei \"" + DateiNameNeu + "\"!\r\n" + ex.Message);
                return -1;
            }
            // Returns the new record ID, or -1 on every failure path above.
            return iID;
        }

        internal void DateiRevisionEntfernen(int DateiID, bool KontaktDatei)
        {
            //falls doku vorher schon freigegeben war, wird Eintrag in tblSpecial entfernt!!!
            //neuen Text für Revision-Datei erstellen
            string sRevNeu = clsSQL.DS_Suchen("tblSpecial", "Revision", "", null, null, this, false).Rows[0]["Revision"].ToString();
            // Entries in the revision list look like ",ID-f," for solution files and ",ID-g," for
            // contact files. The leading comma stops ID 12 from matching inside ",112-f,".
            string sSuchname = "," + DateiID.ToString();
            if (KontaktDatei)
            {
                sSuchname = sSuchname + "-g,";
            }
            else
            {
                sSuchname = sSuchname + "-f,";
            }
            if (sRevNeu.Contains(sSuchname))
            {
                // Replacing with "," keeps the separator of the neighbouring entry: removing 12
                // from ",12-f,34-g," leaves ",34-g,". Every occurrence is removed.
                sRevNeu = sRevNeu.Replace(sSuchname, ",");

                //Eintrag Revision speichern
                List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();
                Parameters.Add(new MyOleDBParameter("Revision", sRevNeu));
                try
                {
                    // The revision list is always stored in the tblSpecial record with ID 1.
                    clsSQL.DS_Aendern("tblSpecial", 1, Parameters, this);
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(1081, "frmBase", "DateiRevisionEntfernen (Datei-ID aus Revisionsliste entfernen)", ex.Message, this.LogFile.ToString(), this);
                    SEnde();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1081!", "Fehler beim Entfernen der einer Datei aus der Revisionsliste!\r\n"+ ex.Message);
                    return;
                }
            }
        }

        #endregion "DB"
        #region "DBChangeInfo"
        /// <summary>
        /// Builds the parameters for a change-log record from the old and new state of a document.
        /// Each field holds the old value where something changed and "+N+" where nothing changed.
        /// Both hashtables need every key read below; a missing key throws on ToString or Convert.
        /// </summary>
        internal List<MyOleDBParameter> DS_ChangeInfo(Hashtable htAlt, Hashtable htNeu)
        {
            List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();

            //Werte aus ht extrahieren
            string s_Thema_alt = htAlt["Thema"].ToString();
            string s_Loesung_alt = htAlt["Loesung"].ToString();
            List<MyComboItem> Kategorien_aktuell = (List<MyComboItem>)htAlt["Kategorien"];
            List<MyComboItem> Namen_aktuell = (List<MyComboItem>)htAlt["Namen"];
            List<MyComboItem> Gruppen_aktuell = (List<MyComboItem>)htAlt["Gruppen"];
            List<MyComboItem> Dateien_aktuell = (List<MyComboItem>)htAlt["Dateien"];
            List<MyComboItem> Index_aktuell = (List<MyComboItem>)htAlt["Index"];
            string ACL_alt = htAlt["AccessList"].ToString();

            string s_Thema_neu = htNeu["Thema"].ToString();
            string s_Loesung_neu = htNeu["Loesung"].ToString();
            List<MyComboItem> Kategorien_neu = (List<MyComboItem>)htNeu["Kategorien"];
            List<MyComboItem> Namen_neu = (List<MyComboItem>)htNeu["Namen"];
            List<MyComboItem> Gruppen_neu = (List<MyComboItem>)htNeu["Gruppen"];
            List<MyComboItem> Dateien_neu = (List<MyComboItem>)htNeu["Dateien"];
            List<MyComboItem> Index_neu = (List<MyComboItem>)htNeu["Index"];
            string ACL_neu = htNeu["AccessList"].ToString();

            //Terminfelder
            Parameters.Add(new MyOleDBParameter("Von", System.Convert.ToDateTime(htAlt["TerminStart"])));
            Parameters.Add(new MyOleDBParameter("Bis", System.Convert.ToDateTime(htAlt["TerminEnde"])));
            Parameters.Add(new MyOleDBParameter("Kurztext", htAlt["TerminText"].ToString()));

            //Dokumentendaten
            //Thema
            if (s_Thema_alt != s_Thema_neu)
            {
                Parameters.Add(new MyOleDBParameter("Stichwort", s_Thema_alt));
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("Stichwort", "+N+"));
            }

            System.Windows.Forms.RichTextBox OldVorlage = new System.Windows.Forms.RichTextBox();

            //Lösungstext (umfangreicher, da RichText!!!)
            //Farbe auf Navy setzen (da Toolbar nicht auf Text gesetzt wurde)
            OldVorlage.ForeColor = System.Drawing.Color.Navy;
            OldVorlage.Font = this.F_Standard;

            //um denturn character und die formatierungen beim abgleich ausblenden zu können
            System.Windows.Forms.RichTextBox NewVorlage = new System.Windows.Forms.RichTextBox();

            // Old text stored as RTF is compared as RTF. Old plain text is compared with the plain
            // Text of the new RTF, so the formatting alone never counts as a change.
            if (s_Loesung_alt.StartsWith("{\\rtf"))
            {
                OldVorlage.Rtf = s_Loesung_alt;

                // Both sides are passed through a RichTextBox before comparing, so differences in
                // how the RTF was generated do not show up as changes.
                NewVorlage.Rtf = s_Loesung_neu;
                string sAlt = OldVorlage.Rtf;
                string sNeu = NewVorlage.Rtf;

                if (sAlt != sNeu)
                {
                    //Absatzzeichen zu viel herausfinden, damit aktuell erzeugt der rtf den
                    //Änderungsinhalt auch mit Formatierung
                    Parameters.Add(new MyOleDBParameter("Loesung", OldVorlage.Rtf.Trim()));
                }
                else
                {
                    Parameters.Add(new MyOleDBParameter("Loesung", "+N+"));
                }
            }
            else
            {
                string sAlt = s_Loesung_alt;
                NewVorlage.Rtf = s_Loesung_neu;
                string sNeu = NewVorlage.Text;

                if (sAlt != sNeu)
                {
                    // Plain old text is turned into RTF through OldVorlage, so the log always
                    // stores RTF in the Navy standard font set above.
                    OldVorlage.Text = sAlt;
                    Parameters.Add(new MyOleDBParameter("Loesung", OldVorlage.Rtf));
                }
                else
                {
                    Parameters.Add(new MyOleDBParameter("Loesung", "+N+"));
                }
            }

            //Kategorien
            //zugeordnet (aktuell)
            //zugeordnet (neu)
            List<string> KategorienAltEigen = new List<string>();
            List<string> KategorienNeuEigen = new List<string>();
            // Items are matched by ID only; a renamed item with the same ID is not reported. Text
            // is used only for display.
            foreach (MyComboItem Kategorie in Kategorien_aktuell)
            {
                bool Entfernt = true;
                int ID_akt = Kategorie.ID;
                // The loop keeps going after a match; the flag only moves from true to false.
                foreach (MyComboItem Kat in Kategorien_neu)
                {
                    int ID_neu = Kat.ID;
                    if (ID_akt == ID_neu)
                    {
                        Entfernt = false;
                    }
                }
                if (Entfernt)
                {
                    KategorienAltEigen.Add(Kategorie.Text);
                }
            }
            foreach (MyComboItem Kategorie in Kategorien_neu)
            {
                bool Hinzu = true;
                int ID_neu = Kategorie.ID;
                foreach (MyComboItem Kat in Kategorien_aktuell)
                {
                    int ID_akt = Kat.ID;
                    if (ID_akt == ID_neu)
                    {
                        Hinzu = false;
                    }
                }
                if (Hinzu)
                {
                    KategorienNeuEigen.Add(Kategorie.Text);
                }
            }

            string KategorienAlt = "";
            if (KategorienAltEigen.Count > 0)
            {
                KategorienAlt = "Kategorien entfernt:\r\n";
                foreach (string Kat in KategorienAltEigen)
                {
                    KategorienAlt = KategorienAlt + "- " + Kat + "\r\n";
                }
                // Strips the last "\r\n", so the block ends with no trailing line break. With one
                // removed and one added item the result is "Kategorien entfernt:\r\n-
                // A\r\n\r\nKategorien hinzugefügt:\r\n- B".
                KategorienAlt = KategorienAlt.Remove(KategorienAlt.Length - 2, 2);

                if (KategorienNeuEigen.Count > 0)
                {
                    KategorienAlt = KategorienAlt + "\r\n\r\n";
                    KategorienAlt = KategorienAlt + "Kategorien hinzugefügt:\r\n";
                    foreach (string Kat in KategorienNeuEigen)
                    {
                        KategorienAlt = KategorienAlt + "- " + Kat + "\r\n";
                    }
                    KategorienAlt = KategorienAlt.Remove(KategorienAlt.Length - 2, 2);
                }
            }
            else if (KategorienNeuEigen.Count > 0)
            {
                KategorienAlt = "Kategorien hinzugefügt:\r\n";
                foreach (string Kat in KategorienNeuEigen)
                {
                    KategorienAlt = KategorienAlt + "- " + Kat + "\r\n";
                }
                KategorienAlt = KategorienAlt.Remove(KategorienAlt.Length - 2, 2);
            }
            //nur abfüllen, wenn has value
            if (KategorienAlt.Trim() != "")
            {
                // The category difference is stored in the Kategorie3_id column as text, not as an
                // ID.
                Parameters.Add(new MyOleDBParameter("Kategorie3_id", KategorienAlt));
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("Kategorie3_id", "+N+"));
            }

            //Kontakte
            //zugeordnet (aktuell)
            //zugeordnet (neu)
            List<string> NamenAltEigen = new List<string>();
            List<string> NamenNeuEigen = new List<string>();
            foreach (MyComboItem Name in Namen_aktuell)
            {
                bool Entfernt = true;
                int ID_akt = Name.ID;
                foreach (MyComboItem Nam in Namen_neu)
                {
                    int ID_neu = Nam.ID;
                    if (ID_akt == ID_neu)
                    {
                        Entfernt = false;
                    }
                }
                if (Entfernt)
                {
                    NamenAltEigen.Add(Name.Text);
                }
            }
            foreach (MyComboItem Name in Namen_neu)
            {
                bool Hinzu = true;
                int ID_neu = Name.ID;
                foreach (MyComboItem Nam in Namen_aktuell)
                {
                    int ID_akt = Nam.ID;
                    if (ID_akt == ID_neu)
                    {
                        Hinzu = false;
                    }
                }
                if (Hinzu)
                {
                    NamenNeuEigen.Add(Name.Text);
                }
            }
            string NamenAlt = "";
            if (NamenAltEigen.Count > 0)
            {
                NamenAlt = "Kontakte entfernt:\r\n";
                foreach (string Name in NamenAltEigen)
                {
                    NamenAlt = NamenAlt + "- " + Name + "\r\n";
                }
                NamenAlt = NamenAlt.Remove(NamenAlt.Length - 2, 2);

                if (NamenNeuEigen.Count > 0)
                {
                    NamenAlt = NamenAlt + "\r\n\r\n";
                    NamenAlt = NamenAlt + "Kontakte hinzugefügt:\r\n";
                    foreach (string Name in NamenNeuEigen)
                    {
                        NamenAlt = NamenAlt + "- " + Name + "\r\n";
                    }
                    NamenAlt = NamenAlt.Remove(NamenAlt.Length - 2, 2);
                }
            }
            else if (NamenNeuEigen.Count > 0)
            {
                NamenAlt = "Kontakte hinzugefügt:\r\n";
                foreach (string Name in NamenNeuEigen)
                {
                    NamenAlt = NamenAlt + "- " + Name + "\r\n";
                }
                NamenAlt = NamenAlt.Remove(NamenAlt.Length - 2, 2);
            }
            //nur abfüllen, wenn has value
            if (NamenAlt.Trim() != "")
            {
                Parameters.Add(new MyOleDBParameter("Namen", NamenAlt));
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("Namen", "+N+"));
            }


            //Benutzergruppen
            //zugeordnet (aktuell)
            //zugeordnet (neu)
            List<string> GruppenAltEigen = new List<string>();
            List<string> GruppenNeuEigen = new List<string>();
            foreach (MyComboItem Gruppe in Gruppen_aktuell)
            {
                bool Entfernt = true;
                int ID_akt = Gruppe.ID;
                foreach (MyComboItem Grup in Gruppen_neu)
                {
                    int ID_neu = Grup.ID;
                    if (ID_akt == ID_neu)
                    {
                        Entfernt = false;
                    }
                }
                if (Entfernt)
                {
                    GruppenAltEigen.Add(Gruppe.Text);
                }
            }
            foreach (MyComboItem Gruppe in Gruppen_neu)
            {
                bool Hinzu = true;
                int ID_neu = Gruppe.ID;
                foreach (MyComboItem Grup in Gruppen_aktuell)
                {
                    int ID_akt = Grup.ID;
                    if (ID_akt == ID_neu)
                    {
                        Hinzu = false;
                    }
                }
                if (Hinzu)
                {
                    GruppenNeuEigen.Add(Gruppe.Text);
                }
            }
            string GruppenAlt = "";
            if (GruppenAltEigen.Count > 0)
            {
                GruppenAlt = "Gruppen entfernt:\r\n";
                foreach (string Gruppe in GruppenAltEigen)
                {
                    GruppenAlt = GruppenAlt + "- " + Gruppe + "\r\n";
                }
                GruppenAlt = GruppenAlt.Remove(GruppenAlt.Length - 2, 2);
                if (GruppenNeuEigen.Count > 0)
                {
                    GruppenAlt = GruppenAlt + "\r\n\r\nGruppen hinzugefügt:\r\n";
                    foreach (string Gruppe in GruppenNeuEigen)
                    {
                        GruppenAlt = GruppenAlt + "- " + Gruppe + "\r\n";
                    }
                    GruppenAlt = GruppenAlt.Remove(GruppenAlt.Length - 2, 2);
                }
            }
            else if (GruppenNeuEigen.Count > 0)
            {
                GruppenAlt = "Gruppen hinzugefügt:\r\n";
                foreach (string Gruppe in GruppenNeuEigen)
                {
                    GruppenAlt = GruppenAlt + "- " + Gruppe + "\r\n";
                }

                GruppenAlt = GruppenAlt.Remove(GruppenAlt.Length - 2, 2);
            }
            //nur abfüllen, wenn has value
            if (GruppenAlt.Trim() != "")
            {
                Parameters.Add(new MyOleDBParameter("Gruppen", GruppenAlt));
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("Gruppen", "+N+"));
            }



            //Dokumentendateien
            //zugeordnet (aktuell)
            //zugeordnet (neu)
            List<string> DateienAltEigen = new List<string>();
            List<string> DateienNeuEigen = new List<string>();
            foreach (MyComboItem Datei in Dateien_aktuell)
            {
                bool Entfernt = true;
                int ID_akt = Datei.ID;
                foreach (MyComboItem Dat in Dateien_neu)
                {
                    int ID_neu = Dat.ID;
                    if (ID_akt == ID_neu)
                    {
                        Entfernt = false;
                    }
                }
                if (Entfernt)
                {
                    DateienAltEigen.Add(Datei.Text);
                }
            }
            foreach (MyComboItem Datei in Dateien_neu)
            {
                bool Hinzu = true;
                int ID_neu = Datei.ID;
                foreach (MyComboItem Dat in Dateien_aktuell)
                {
                    int ID_akt = Dat.ID;
                    if (ID_akt == ID_neu)
                    {
                        Hinzu = false;
                    }
                }
                if (Hinzu)
                {
                    DateienNeuEigen.Add(Datei.Text);
                }
            }
            string DateienAlt = "";
            if (DateienAltEigen.Count > 0)
            {
                DateienAlt = "Dateien entfernt:\r\n";
                foreach (string Datei in DateienAltEigen)
                {
                    DateienAlt = DateienAlt + "- " + Datei + "\r\n";
                }
                DateienAlt = DateienAlt.Remove(DateienAlt.Length - 2, 2);
                if (DateienNeuEigen.Count > 0)
                {
                    DateienAlt = DateienAlt + "\r\n\r\nDateien hinzugefügt:\r\n";
                    foreach (string Datei in DateienNeuEigen)
                    {
                        DateienAlt = DateienAlt + "- " + Datei + "\r\n";
                    }
                    DateienAlt = DateienAlt.Remove(DateienAlt.Length - 2, 2);
                }
            }
            else if (DateienNeuEigen.Count > 0)
            {
                DateienAlt = "Dateien hinzugefügt:\r\n";
                foreach (string Datei in DateienNeuEigen)
                {
                    DateienAlt = DateienAlt + "- " + Datei + "\r\n";
                }
                DateienAlt = DateienAlt.Remove(DateienAlt.Length - 2, 2);
            }
            //nur abfüllen, wenn has value
            if (DateienAlt.Trim() != "")
            {
                // The file differences are stored in the Links column.
                Parameters.Add(new MyOleDBParameter("Links", DateienAlt));
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("Links", "+N+"));
            }


            //IndexÜberschriften
            //zugeordnet (aktuell)
            //zugeordnet (neu)
            List<string> IndexAltEigen = new List<string>();
            List<string> IndexNeuEigen = new List<string>();
            foreach (MyComboItem Index in Index_aktuell)
            {
                bool Entfernt = true;
                int ID_akt = Index.ID;
                foreach (MyComboItem Index2 in Index_neu)
                {
                    int ID_neu = Index2.ID;
                    if (ID_akt == ID_neu)
                    {
                        Entfernt = false;
                    }
                }
                if (Entfernt)
                {
                    IndexAltEigen.Add(Index.Text);
                }
            }
            foreach (MyComboItem Index in Index_neu)
            {
                bool Hinzu = true;
                int ID_neu = Index.ID;
                foreach (MyComboItem Index2 in Index_aktuell)
                {
                    int ID_akt = Index2.ID;
                    if (ID_akt == ID_neu)
                    {
                        Hinzu = false;
                    }
                }
                if (Hinzu)
                {
                    IndexNeuEigen.Add(Index.Text);
                }
            }
            string IndexAlt = "";
            if (IndexAltEigen.Count > 0)
            {
                IndexAlt = "Suchwörter entfernt:\r\n";
                foreach (string Index in IndexAltEigen)
                {
                    IndexAlt = IndexAlt + "- " + Index + "\r\n";
                }
                IndexAlt = IndexAlt.Remove(IndexAlt.Length - 2, 2);

                if (IndexNeuEigen.Count > 0)
                {
                    IndexAlt = IndexAlt + "\r\n\r\nSuchwörter hinzugefügt:\r\n";
                    foreach (string Index in IndexNeuEigen)
                    {
                        IndexAlt = IndexAlt + "- " + Index + "\r\n";
                    }
                    IndexAlt = IndexAlt.Remove(IndexAlt.Length - 2, 2);
                }
            }
            else if (IndexNeuEigen.Count > 0)
            {
                IndexAlt = "Suchwörter hinzugefügt:\r\n";
                foreach (string Index in IndexNeuEigen)
                {
                    IndexAlt = IndexAlt + "- " + Index + "\r\n";
                }
                IndexAlt = IndexAlt.Remove(IndexAlt.Length - 2, 2);
            }
            //nur abfüllen, wenn has value
            if (IndexAlt.Trim() != "")
            {
                // The search word differences are stored in the History column of the change
                // record.
                Parameters.Add(new MyOleDBParameter("History", IndexAlt));
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("History", "+N+"));
            }
            //AccessList
            if (ACL_alt != ACL_neu)
            {
                var info = ACL_Changed(ACL_alt, ACL_neu);
                if (Convert.ToBoolean(info["Changed"]))
                {
                    Parameters.Add(new MyOleDBParameter("AccessList", ACL_alt));
                }
            }
            else
            {
                Parameters.Add(new MyOleDBParameter("AccessList", "+N+"));
            }

            //Änderungsinformation
            //CreateDate, CreateFrom
            Parameters.Add(new MyOleDBParameter("CreateDate", System.Convert.ToDateTime("01.01.1900")));
            Parameters.Add(new MyOleDBParameter("CreateFrom", "CreateFrom"));

            //ChangeDate, ChangeFrom
            Parameters.Add(new MyOleDBParameter("ChangeDate", System.Convert.ToDateTime("01.01.1900")));
            Parameters.Add(new MyOleDBParameter("ChangeFrom", "ChangeFrom"));


            //Standarddaten
            Parameters.Add(new MyOleDBParameter("tblLoesungen_id", System.Convert.ToInt32(htAlt["IDalt"])));

            //nur ID im Change verwenden, da momentan keine benutzerbezogenen Änderungen zugelassen sind
            //(nur Doku-Änderungsvorschläge für alle User gemeinsam)
            Parameters.Add(new MyOleDBParameter("ChangeInfo", "ChangeInfo"));
            // DSTyp marks the record as a change log entry.
            Parameters.Add(new MyOleDBParameter("DSTyp", ChangeInfo.ChangeLog.ToString()));

            return Parameters;
        }

        #endregion "DBChangeInfo"
        #region "Datei-Verschlüsselung"
        #region "Dateiänderungen speichern"
        //Datei-Speichern
        internal void DateiOeffnen(int FileID, bool Ueberwachen, bool LoesungsDokument)
        {
            // While a file is still being opened, a second request is ignored without any message.
            if (!this.frmBase_bgwFileOpen.IsBusy)
            {
                Hashtable htDStateinfo = new Hashtable();
                htDStateinfo.Add("DateiID", FileID);
                htDStateinfo.Add("Ueberwachen", Ueberwachen);
                htDStateinfo.Add("LsgDoku", LoesungsDokument);

                frmSpeichern frmDateiSafe = new frmSpeichern(this);
                // The progress form is kept in frmBaseSpeicherform so the background worker can
                // reach it.
                this.frmBaseSpeicherform = frmDateiSafe;
                // With the main window minimized, a centred-on-parent dialog would not be visible,
                // so it is centred on the screen and kept on top.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    frmDateiSafe.StartPosition = FormStartPosition.CenterScreen;
                    frmDateiSafe.TopMost = true;
                }
                else
                {
                    frmDateiSafe.TopMost = this.TopMost;
                    frmDateiSafe.StartPosition = FormStartPosition.CenterParent;
                }
                frmDateiSafe.SetInfoLabelText("Datei öffnen . . .");
                frmDateiSafe.SetInfoProgbarVisible(false, 0);
                this.Refresh();
                // The worker is started before ShowDialog, because ShowDialog blocks this method
                // until the dialog is closed.
                this.frmBase_bgwFileOpen.RunWorkerAsync(htDStateinfo);

                frmDateiSafe.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as DateiOeffnen, but without the busy check. A call while
        /// frmBase_bgwFileSafe is running makes RunWorkerAsync throw.
        /// </summary>
        internal void DateiSpeichern(Hashtable htFileSafe)
        {
            frmSpeichern frmDateiSafe = new frmSpeichern(this);
            this.frmBaseSpeicherform = frmDateiSafe;
            if (this.WindowState == FormWindowState.Minimized)
            {
                frmDateiSafe.StartPosition = FormStartPosition.CenterScreen;
                frmDateiSafe.TopMost = true;
            }
            else
            {
                frmDateiSafe.TopMost = this.TopMost;
                frmDateiSafe.StartPosition = FormStartPosition.CenterParent;
            }
            frmDateiSafe.SetInfoLabelText("Datei speichern . . .");
            frmDateiSafe.SetInfoProgbarVisible(false, 0);
            this.frmBase_bgwFileSafe.RunWorkerAsync(htFileSafe);

            frmDateiSafe.ShowDialog();
        }

        internal void DateiSpeichernAlle(Hashtable htFileSafeAll, int Dateianzahl)
        {
            frmSpeichern frmDateiSafe = new frmSpeichern(this);
            this.frmBaseSpeicherform = frmDateiSafe;
            if (this.WindowState == FormWindowState.Minimized)
            {
                frmDateiSafe.StartPosition = FormStartPosition.CenterScreen;
                frmDateiSafe.TopMost = true;
            }
            else
            {
                frmDateiSafe.TopMost = this.TopMost;
                frmDateiSafe.StartPosition = FormStartPosition.CenterParent;
            }
            frmDateiSafe.SetInfoLabelText("Dateien speichern . . .");
            // Only saving several files shows a progress bar, and it is sized to Dateianzahl.
            frmDateiSafe.SetInfoProgbarVisible(true, Dateianzahl);
            this.frmBase_bgwFileSafeAll.RunWorkerAsync(htFileSafeAll);

            frmDateiSafe.ShowDialog();
        }

        #endregion "Dateiänderungen speichern"
        #endregion "Datei-Verschlüsselung"
        #region "Datei-Duplikat"
        //Datei-Duplikat
        internal bool DateiDuplikatLsg(bool Neu, string Dateiname, int DateiID, bool Meldung)
        {
            List<MyOleDBParameter> Parameters = new List<MyOleDBParameter>();

            Parameters.Add(new MyOleDBParameter("LinkName", Dateiname));

            if (Neu)
            {
                //neue Datei -> prüfen, ob der Dateiname schon belegt ist
                if (clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkName = ?", Parameters, null, this, false).Rows.Count > 0)
                {
                    if (Meldung)
                    {
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datei schon vorhanden!", "Eine Datei \"" + Dateiname + "\" gibt es bereits in der Datenbank!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
                        this.Refresh();
                    }
                    return true;
                }
            }
            else
            {
                //vorhandene Datei bearbeiten -> prüfen, ob der Dateiname bei einer anderen Datei schon belegt ist
                Parameters.Add(new MyOleDBParameter("tblLinks_id", DateiID));
                // While editing, the file's own row is excluded, so keeping its current name does
                // not count as a duplicate.
                if (clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkName = ? AND NOT tblLinks_id = ?", Parameters, null, this, false).Rows.Count > 0)
                {
                    if (Meldung)
                    {
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datei schon vorhanden!", "Eine Datei \"" + Dateiname + "\" gibt es bereits in der Datenbank!\r\nBenennen Sie die neue Datei gegebenenfalls um!");
                        this.Refresh();
                    }
                    return true;
                }
            }
            return false;
        }

        #endregion "Datei-Duplikat"

        /// <summary>
        /// Reminds the user to compact the database once KompIntervall days have passed since
        /// LastKomp. Example: last compaction on the 1st with an interval of 30 prompts from the
        /// 31st on.
        /// </summary>
        internal void DBCompCheck()
        {
            //SpecialAuslesen
            DataRow[] Row = clsDataSet.Suchen("tblSpecial", "", "", this);
            // Without a tblSpecial row there is no reminder at all.
            if ((Row != null && Row.Length != 0))
            {
                //letzte KOmprimierung abfragen
                int intervall = 0;
                // 01.01.1900 is only an initial value; it is overwritten or the catch takes over.
                DateTime letzteKomp = System.Convert.ToDateTime("01.01.1900");
                try
                {
                    intervall = System.Convert.ToInt32(Row[0]["KompIntervall"]);
                    letzteKomp = System.Convert.ToDateTime(Row[0]["LastKomp"]);
                    if (letzteKomp.AddDays(intervall) < System.DateTime.Now)
                    {
                        if (MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Datenbank komprimieren!", "Die Datenbank wurde seit " + intervall.ToString() + " Tagen nicht mehr komprimiert!\r\n\r\nMöchten Sie die Datenbank jetzt komprimieren?") == cyvolorResult.Yes)
                        {
                            //Komp
                            Menue_lblDB_pnlSub_lblKomp_C();
                        }
                        else
                        {
                            MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbank komprimieren!", "Bitte komprimieren Sie die Datenbank über \"Datenbank\" -> \"komprimieren\"!");
                        }

                    }
                }
                catch
                {
                    //nicht komprimiert worden
                    if (MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Datenbank komprimieren!", "Die Datenbank wurde seit längerem nicht mehr komprimiert!\r\n\r\nMöchten Sie die Datenbank jetzt komprimieren?") == cyvolorResult.Yes)
                    {
                        //Komp
                        Menue_lblDB_pnlSub_lblKomp_C();
                    }
                    else
                    {
                        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbank komprimieren!", "Bitte komprimieren Sie die Datenbank über \"Datenbank\" -> \"komprimieren\"!");
                    }
                }
            }
        }
    }
}
