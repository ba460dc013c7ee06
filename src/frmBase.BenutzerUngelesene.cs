using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmBase : Form
    {
        #region Felder

        /// <summary>
        /// Zeilenumbruch für Meldungstexte
        /// </summary>
        internal string n = "\r\n";
        /// <summary>
        /// Datei-Icons je Dateiendung (Großbuchstaben, mit Punkt)
        /// </summary>
        internal Dictionary<string, Bitmap> iconList = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Namensanfang der Update-Dateien (Cyvolor_&lt;Version&gt;.msp/.zip)
        /// </summary>
        internal string UpdateAnwendung = "Cyvolor_";
        internal int pnlTop_pnlLabelsHeight => pnlTop.Height;
        internal Image KontextmenueImage => Properties.Resources.Open_16;

        #endregion

        #region Benutzer

        /// <summary>
        /// Liest die Einstellungen des angemeldeten Benutzers aus tblBenutzer, füllt die
        /// Lesezeichen aus tblFavoriten und meldet den Benutzer an (login, lastlogin).
        /// Rückgabe: minimiert starten (StartToTray).
        /// </summary>
        internal bool User_Load()
        {
            DataRow dr = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Benutzer_ID, "", this)[0];

            Benutzer_Name = dr["benutzername"].ToString();
            lblLogin.Text = Benutzer_Name;
            Benutzer_Aktiv = Convert.ToBoolean(dr["aktiv"]);
            Benutzer_Gruppe = Convert.ToInt32(dr["gruppe"]);
            SetUsergroups(dr["UserGroup"].ToString());
            MessiUser = Convert.ToBoolean(dr["Messi"]);
            Benutzer_MessiGroup = dr["MessiGroup"].ToString();
            Benutzer_WebUpdate = Convert.ToBoolean(dr["Webupdate"]);
            Startpanel = dr["Startpanel"].ToString();
            MinToTray = Convert.ToBoolean(dr["MinToTray"]);
            CloseToMin = Convert.ToBoolean(dr["KreuzToMin"]);
            // Suche: 0 Index, 1 Kategorien, 2 Änderungsdatum/Autor, 3 Dateien, 4 Volltext (wie pnlConfig)
            Suchpanel[] suche = { Suchpanel.Index, Suchpanel.Kategorien, Suchpanel.AenderungsdatumAutor, Suchpanel.Dateien, Suchpanel.Volltext };
            Benutzer_SuchOption = suche[Convert.ToInt32(dr["Suche"])];
            Benutzer_KontaktAnzeige = dr["KontaktAnzeige"].ToString();
            Benutzer_KontaktDetailsPrivat = Convert.ToBoolean(dr["KontaktDetailsPrivat"]);
            Benutzer_UseCyvolorMail = Convert.ToBoolean(dr["useOhamail"]);
            Benutzer_NoAlloneName = Convert.ToBoolean(dr["NoAlloneKontakt"]);
            Benutzer_NoAlloneFile = Convert.ToBoolean(dr["NoAlloneFile"]);
            Benutzer_pnlPersKontaktliste = dr["KontaktFelder"].ToString();
            Benutzer_pnlGruppenKontaktliste = dr["GruppenlisteFelder"].ToString();
            SplitRight.SplitterDistance = Convert.ToInt32(dr["Splitter"]);
            // Administratorsuche nur für Administratoren
            chkAdminsuche.Visible = pBoxAdminsuche.Visible = Benutzer_Gruppe == 1;
            chkAdminsuche.Checked = Benutzer_Gruppe == 1 && Convert.ToBoolean(dr["AdminSuche"]);
            Animation = Convert.ToBoolean(clsConfigXML.Suchen("Animation", xmlConfig));

            // Lesezeichen: Datensätze (id, Anzeige, Datensatz), Kontakte/Gruppen (id, Anzeige, Person bzw. Gruppe, Gruppe?)
            SplitRight_dgvLsg.Rows.Clear();
            SplitRight_dgvPers.Rows.Clear();
            DataRow[] drFav = clsDataSet.Suchen("tblFavoriten", "Benutzer = " + Benutzer_ID, "Anzeige ASC", this);
            if (drFav != null)
            {
                foreach (DataRow f in drFav)
                {
                    int id = Convert.ToInt32(f["tblFavoriten_id"]);
                    if (Convert.ToInt32(f["Datensatz"]) != -1)
                        SplitRight_dgvLsg.Rows.Add(id, f["Anzeige"].ToString(), Convert.ToInt32(f["Datensatz"]));
                    else if (Convert.ToInt32(f["Person"]) != -1)
                        SplitRight_dgvPers.Rows.Add(id, f["Anzeige"].ToString(), Convert.ToInt32(f["Person"]), false);
                    else if (Convert.ToInt32(f["Gruppe"]) != -1)
                        SplitRight_dgvPers.Rows.Add(id, f["Anzeige"].ToString(), Convert.ToInt32(f["Gruppe"]), true);
                }
            }
            SplitRight_dgvLsg.ClearSelection();
            SplitRight_dgvPers.ClearSelection();

            // Benutzer anmelden (OnClosing meldet wieder ab)
            try
            {
                List<MyOleDBParameter> anmeldung = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("login", true),
                    new MyOleDBParameter("lastlogin", DateTime.Now)
                };
                clsSQL.DS_Aendern("tblBenutzer", Benutzer_ID, anmeldung, this);
                DBKompSafe = true; // angemeldet: beim Beenden sichern und abmelden (OnClosing)
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(1036, "User_Load", "User_Load (User anmelden)", ex.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1036!", "Fehler beim Anmelden in der Datenbank!" + n + ex.Message);
            }
            return Convert.ToBoolean(dr["StartToTray"]);
        }

        /// <summary>
        /// true, wenn die Zugriffsliste acl (",3,5,") frei ist oder eine ihrer Gruppen in den
        /// Benutzergruppen vorkommt. userId -1: userGroups verwenden, sonst die UserGroup dieses Benutzers.
        /// </summary>
        internal bool User_IsInGroups(string acl, int userId, string userGroups)
        {
            string[] gruppen = acl.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (gruppen.Length == 0) return true;
            if (userId != -1)
            {
                DataRow[] dr = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + userId, "", this);
                userGroups = dr != null && dr.Length > 0 ? dr[0]["UserGroup"].ToString() : ",";
            }
            foreach (string g in gruppen)
            {
                if (userGroups.Contains("," + g + ",")) return true;
            }
            return false;
        }

        #endregion

        #region Ungelesene

        /// <summary>
        /// Ein Eintrag "id-d" oder "id-c" fällt aus einer Ungelesen-Liste. Hält ihn danach kein
        /// anderer Benutzer mehr, wird der Info-Datensatz in tblLoesungenNeu gelöscht ("-d":
        /// Löschinfo mit tblLoesungenNeu_id, "-c": Änderungsprotokoll zu tblLoesungen_id).
        /// all: den Eintrag zuerst bei allen Benutzern entfernen.
        /// </summary>
        internal void Ungelesene_CheckInfoDSforDelete(string sInfo, bool all)
        {
            bool loeschinfo = sInfo.EndsWith("-d");
            if (!loeschinfo && !sInfo.EndsWith("-c")) return;
            int id = Convert.ToInt32(sInfo.Substring(0, sInfo.Length - 2));
            try
            {
                DataRow[] halter = clsDataSet.Suchen("tblBenutzer", "ungelesene like '%," + sInfo + ",%'", "", this);
                if (halter == null) return;
                if (all)
                {
                    foreach (DataRow dr in halter)
                    {
                        List<MyOleDBParameter> p = new List<MyOleDBParameter> { new MyOleDBParameter("ungelesene", dr["ungelesene"].ToString().Replace("," + sInfo + ",", ",")) };
                        clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(dr["id_Benutzer"]), p, this);
                    }
                }
                // der abgebende Benutzer hält den Eintrag beim Aufruf noch selbst
                else if (halter.Length > 1) return;

                string filter = loeschinfo ? "tblLoesungenNeu_id = " + id + " AND DSTyp = '" + ChangeInfo.DelInfo + "'"
                                           : "tblLoesungen_id = " + id + " AND DSTyp = '" + ChangeInfo.ChangeLog + "'";
                DataRow[] info = clsDataSet.Suchen("tblLoesungenNeu", filter, "", this);
                if (info == null) return;
                foreach (DataRow dr in info)
                    clsSQL.DS_Loeschen("tblLoesungenNeu", Convert.ToInt32(dr["tblLoesungenNeu_id"]), this);
            }
            catch (Exception ex)
            {
                clsErrorLog.Fehler(1037, "Ungelesene_CheckInfoDSforDelete", "Ungelesene_CheckInfoDSforDelete (" + sInfo + ")", ex.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1037!", "Fehler beim Aktualisieren der ungelesenen Datensätze." + n + ex.Message);
            }
        }

        /// <summary>
        /// Nach Einschränkung der Zugriffsliste eines Datensatzes: "dsId-n" und "dsId-c" bei den
        /// Benutzern entfernen, die ihn mit newAcl nicht mehr sehen. sStartText: Text der laufenden
        /// Infoanzeige, die danach wiederhergestellt wird ("" = keine Infoanzeige).
        /// </summary>
        internal void Ungelesene_CheckAfterDSChanged(int dsId, string newAcl, string sStartText)
        {
            if (sStartText != "") SStart("ungelesene Datensätze prüfen . . .");
            string[] eintraege = { dsId + "-n", dsId + "-c" };
            DataRow[] user = clsDataSet.Suchen("tblBenutzer", "ungelesene like '%," + eintraege[0] + ",%' OR ungelesene like '%," + eintraege[1] + ",%'", "", this);
            if (user != null)
            {
                foreach (DataRow dr in user)
                {
                    if (User_IsInGroups(newAcl, -1, dr["UserGroup"].ToString())) continue;
                    string ungelesene = dr["ungelesene"].ToString();
                    foreach (string e in eintraege)
                    {
                        if (!ungelesene.Contains("," + e + ",")) continue;
                        Ungelesene_CheckInfoDSforDelete(e, false);
                        ungelesene = ungelesene.Replace("," + e + ",", ",");
                    }
                    try
                    {
                        clsSQL.DS_Aendern("tblBenutzer", Convert.ToInt32(dr["id_Benutzer"]), new List<MyOleDBParameter> { new MyOleDBParameter("ungelesene", ungelesene) }, this);
                    }
                    catch (Exception ex)
                    {
                        clsErrorLog.Fehler(1060, "Ungelesene_CheckAfterDSChanged", " (neue Ungelesene-Liste speichern)", ex.Message, LogFile.ToString(), this);
                        MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1060!", "Fehler beim Aktualisieren der ungelesenen Datensätze." + n + ex.Message);
                    }
                }
            }
            if (sStartText != "") SStart(sStartText);
        }

        /// <summary>
        /// Gibt die Ungelesen-Liste eines Benutzers zurück, gekürzt auf die Einträge, die er mit
        /// den neuen Benutzergruppen noch sehen darf. Die Sichtbarkeit richtet sich nur nach den
        /// Gruppen, nicht nach der Rolle (gruppe). Nicht mehr vorhandene Datensätze bleiben
        /// stehen; die räumt User_NeuRevision ab.
        /// </summary>
        internal string Ungelesene_CheckAfterUserChanged(string ungelesene, int gruppe, string newUserGroups)
        {
            string ergebnis = ungelesene;
            foreach (string e in ungelesene.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (e.Length < 3) continue;
                string id = e.Substring(0, e.Length - 2);
                DataRow[] dr = e.EndsWith("-d")
                    ? clsDataSet.Suchen("tblLoesungenNeu", "tblLoesungenNeu_id = " + id, "", this)
                    : clsDataSet.Suchen("tblLoesungen", "tblLoesungen_id = " + id, "", this);
                if (dr == null || dr.Length == 0 || User_IsInGroups(dr[0]["AccessList"].ToString(), -1, newUserGroups)) continue;
                Ungelesene_CheckInfoDSforDelete(e, false);
                ergebnis = ergebnis.Replace("," + e + ",", ",");
            }
            return ergebnis;
        }

        #endregion
    }
}
