/*
 * Builds the ordered list of named database parameters for one contact record from the values
 * currently shown in this edit panel. Multi-value grids (history, groups, phone numbers, mail
 * addresses, documents) are flattened into delimited strings. A panned photo is cropped, and any
 * photo is stored as Base64 PNG text. The access list comes from the group check lists. When
 * nurHashtable is false, new documents are first registered through Basisform.DateiNeuDB and
 * restricted link IDs are carried over from the stored record. For an existing record, a
 * change-log entry is assembled from the stored log and the text from pnlPersEdit_CreateLogFile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {
        /// <summary>
        /// neu switches on new-record handling (creation stamps, Freigabe rules, no overwrite when
        /// saving files), nurHashtable skips all database and file work, KontaktID is the row id,
        /// and tblNamenNeu picks the table whose LinksP is read. Entries appear in the order of the
        /// Add calls, but Freigabe, CreateDate, CreateFrom and DokuListe are added only in some
        /// cases. The method returns null when the change-log text for an existing record comes
        /// back empty.
        /// </summary>
        internal List<MyOleDBParameter> pnlPersEdit_CreateHashtable(bool neu, bool nurHashtable, int KontaktID, bool tblNamenNeu)
        {
            // Links_P and Gruppen start with a comma and every appended ID is followed by one, so
            // every ID is enclosed in commas: IDs 3 and 7 give ",3,7,", and an empty list stays
            // ",".
            string Links_P = ",";
            string Gruppen = ",";
            // Historie has no leading delimiter; each entry adds two fields, each ending in "|",
            // e.g. "A" and "x" then "B" and "y" give "A|x|B|y|".
            string Historie = "";
            ArrayList DokuListe = new ArrayList();
            List<MyOleDBParameter> Parameter = null;

            // Eintrittsdaten aus DGV in eine String schreiben
            for (int i = 0; i < dgvHistorie.Rows.Count; i++)
            {
                // A row whose Tag converts to true is paired with the next row; the pair is stored
                // only when the next row's displayed text is not blank.
                if (Convert.ToBoolean(dgvHistorie.Rows[i].Tag))
                {
                    if (dgvHistorie.Rows[i + 1].Cells[0].FormattedValue.ToString().Trim() != "")
                    {
                        string str = dgvHistorie.Rows[i + 1].Cells[0].Value.ToString().Trim();
                        // Only the second value has "|" stripped, since "|" separates fields:
                        // "x|y" becomes "xy". The first value is appended as it is.
                        str = str.Replace("|", "");

                        Historie = Historie + dgvHistorie.Rows[i].Cells[0].Value.ToString().Trim() + "|" + str + "|";
                    }
                }
            }

            // Gruppenliste aus DGV in einen String schreiben
            for (int i = 0; i < dgvGruppen.Rows.Count; i++)
            {
                // The first cell of each group row is appended without a null check or trimming;
                // group IDs 4 and 9 give ",4,9,".
                Gruppen = Gruppen + dgvGruppen.Rows[i].Cells[0].Value.ToString() + ",";
            }

            // Only this branch touches the database and file storage; the wait cursor and SStart
            // set here are reset by the Cursor assignment and SEnde at the end of the branch.
            if (nurHashtable == false)
            {
                //Prüfen ob neue Dokus aus DGV hinzugekommen sind -> in Tabelle schreiben

                this.Cursor = Cursors.WaitCursor;
                Basisform.SStart("Dateien speichern . . .");

                int DokuID = -1;

                for (int i = 0; i < dgvDokus.Rows.Count; i++)
                {
                    // A first-cell value of -1 marks a document that is not yet stored; any other
                    // ID is an existing document and is linked directly.
                    DokuID = Convert.ToInt32(dgvDokus.Rows[i].Cells[0].Value);

                    if (DokuID == -1)
                    {
                        string Path = dgvDokus.Rows[i].Cells[3].Value.ToString();
                        // Removes the six-character "_Neu: " prefix from the display name. frmDateiInfo
                        // adds it only when the contact has an ID, so it is removed under the same condition.
                        string File = dgvDokus.Rows[i].Cells[2].Value.ToString();
                        if (KontaktID != -1) File = File.Remove(0, 6); // remove "_Neu: "
                        string ACL = dgvDokus.Rows[i].Cells[4].Value.ToString();

                        // New contacts save files with Ueberschreiben false; existing contacts
                        // save them with it true.
                        bool Ueberschreiben = true;

                        if (neu)
                        {
                            Ueberschreiben = false;
                        }

                        // The two calls differ only in the third argument, which follows the
                        // user's Redakteur flag.
                        if (Basisform.Benutzer_Redakteur)
                        {
                            DokuID = Basisform.DateiNeuDB(Path, File, true, true, Ueberschreiben, KontaktID, ACL);
                        }
                        else
                        {
                            DokuID = Basisform.DateiNeuDB(Path, File, false, true, Ueberschreiben, KontaktID, ACL);
                        }
                    }

                    // Only IDs above -1 are linked, so a document whose DateiNeuDB call returns -1
                    // is left out of LinksP.
                    if (DokuID > -1)
                    {
                        Links_P = Links_P + DokuID.ToString() + ",";
                    }
                }

                // Reads the record's stored LinksP and appends every stored link whose AccessList
                // the User_IsInGroups check rejects for the current user, so those links remain
                // linked after saving.
                if (AdminsucheOnLoad == false)
                {
                    string LinkList = string.Empty;
                    DataTable Tabelle = null;

                    List<MyOleDBParameter> Param = new List<MyOleDBParameter>();
                    // tblNamenNeu picks both the table and its id column for the lookup.
                    if (tblNamenNeu == false)
                    {
                        Param.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                        Tabelle = clsSQL.DS_Suchen("tblNamen", "LinksP", "tblNamen_id = ?", Param, null, Basisform, true);
                    }
                    else
                    {
                        Param.Add(new MyOleDBParameter("tblNamenNeu_id", KontaktID));
                        Tabelle = clsSQL.DS_Suchen("tblNamenNeu", "LinksP", "tblNamenNeu_id = ?", Param, null, Basisform, true);
                    }

                    // If no row is found, LinkList stays empty and Links_P holds only the grid
                    // documents.
                    if (Tabelle.Rows.Count > 0)
                    {
                        string TestLinks;

                        TestLinks = Tabelle.Rows[0]["LinksP"].ToString();

                        // A stored value of "," is the empty list, so no link lookup is made.
                        if (TestLinks != ",")
                        {
                            string Ordnersuche = TestLinks;

                            // The two Substring calls drop the leading and trailing comma: ",3,7,"
                            // becomes "3,7".
                            Ordnersuche = Ordnersuche.Substring(1, Ordnersuche.Length - 1);
                            Ordnersuche = Ordnersuche.Substring(0, Ordnersuche.Length - 1);

                            List<string> IDs = new List<string>();
                            // Each part is parsed as an integer and only parseable parts are kept,
                            // so "3, x,7" becomes "3,7" before it is wrapped as "(3,7)" for the In
                            // condition.
                            foreach (string Teil in Ordnersuche.Split(','))
                            {
                                int ID;
                                if (int.TryParse(Teil.Trim(), out ID))
                                {
                                    IDs.Add(ID.ToString());
                                }
                            }
                            Ordnersuche = string.Join(",", IDs);

                            Ordnersuche = "(" + Ordnersuche + ")";

                            DataTable LinkDaten = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id, AccessList", "tblLinksP_id In " + Ordnersuche, null, null, Basisform, true);

                            if (LinkDaten.Rows.Count > 0)
                            {
                                for (int t = 0; t < LinkDaten.Rows.Count; t++)
                                {
                                    // Links whose AccessList is "," are skipped here, so only
                                    // group-restricted links can be appended.
                                    if (LinkDaten.Rows[t]["AccessList"].ToString() != ",")
                                    {
                                        if (Basisform.User_IsInGroups(LinkDaten.Rows[t]["AccessList"].ToString(), -1, Basisform.Benutzer_UsergruppenDB) == false)
                                        {
                                            LinkList = LinkList + LinkDaten.Rows[t]["tblLinksP_id"].ToString() + ",";
                                        }
                                    }
                                }
                            }
                        }

                        if (LinkList != string.Empty)
                        {
                            // LinkList already ends with a comma, so the comma form holds: ",12,"
                            // plus "5," gives ",12,5,".
                            Links_P = Links_P + LinkList;
                        }
                    }
                }

                this.Cursor = Cursors.Default;
                Basisform.SEnde();
            }
            else
            {
                // Without database work, each document row becomes a Hashtable of path, name and
                // ACL taken exactly as displayed, including any name prefix; the list is added as
                // the DokuListe parameter further down.
                for (int i = 0; i < dgvDokus.Rows.Count; i++)
                {
                    Hashtable Hash = new Hashtable();
                    Hash.Add("DateiPfad", dgvDokus.Rows[i].Cells[3].Value.ToString());
                    Hash.Add("DateiName", dgvDokus.Rows[i].Cells[2].Value.ToString());
                    Hash.Add("ACL", dgvDokus.Rows[i].Cells[4].Value.ToString());

                    DokuListe.Add(Hash);
                }
            }

            Parameter = new List<MyOleDBParameter>();

            //------------------------------------------------------------------------------------------------
            //
            // Wer? Wo?
            //

            //Freigabe
            if (neu == true)
            {
                // For a new record, a Redakteur gets Freigabe true except in the four listed
                // Tabcontainer.Status values; any other user gets false.
                if (Basisform.Benutzer_Redakteur)
                {
                    if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perN" || Tabcontainer.Status == "Revision-N-lsgA-lsgC-perN" || Tabcontainer.Status == "Revision-C-lsgA-lsgC-perA-perC" || Tabcontainer.Status == "Revision-N-lsgA-lsgC-perA-perC")
                    {
                        Parameter.Add(new MyOleDBParameter("Freigabe", false));
                    }
                    else
                    {
                        Parameter.Add(new MyOleDBParameter("Freigabe", true));
                    }
                }
                else
                {
                    Parameter.Add(new MyOleDBParameter("Freigabe", false));
                }
            }
            else
            {
                // When a Redakteur edits an existing record, no Freigabe entry is added, so the
                // list length and the positions of later entries differ from the other cases.
                if (Basisform.Benutzer_Redakteur == false)
                {
                    Parameter.Add(new MyOleDBParameter("Freigabe", false)); // wenn man auch noch Redakteur ist, das entsprechende Feld leer lassen
                }
            }

            //------------------------------------------------------------------------------------------------
            //
            // Wie erreicht man wen wann wo?
            //

            //Beruflich Telefon
            string Telefon1 = ",";
            // The six contact grids all use the comma form; rows whose first cell is null are
            // skipped, two numbers "a" and "b" give ",a,b,", and an empty grid gives ",".
            for (int i = 0; i < dgvTelD.Rows.Count; i++)
            {
                if (dgvTelD.Rows[i].Cells[0].Value != null)
                {
                    Telefon1 = Telefon1 + dgvTelD.Rows[i].Cells[0].Value.ToString().Trim() + ",";
                }
            }

            //Privat Telefon
            string Telefon2 = ",";
            for (int i = 0; i < dgvTelP.Rows.Count; i++)
            {
                if (dgvTelP.Rows[i].Cells[0].Value != null)
                {
                    Telefon2 = Telefon2 + dgvTelP.Rows[i].Cells[0].Value.ToString().Trim() + ",";
                }
            }

            //Beruflich Mobil
            string MobilBeruflich = ",";
            for (int i = 0; i < dgvTelDM.Rows.Count; i++)
            {
                if (dgvTelDM.Rows[i].Cells[0].Value != null)
                {
                    MobilBeruflich = MobilBeruflich + dgvTelDM.Rows[i].Cells[0].Value.ToString().Trim() + ",";
                }
            }

            //Privat Mobil
            string MobilPrivat = ",";
            for (int i = 0; i < dgvTelPM.Rows.Count; i++)
            {
                if (dgvTelPM.Rows[i].Cells[0].Value != null)
                {
                    MobilPrivat = MobilPrivat + dgvTelPM.Rows[i].Cells[0].Value.ToString().Trim() + ",";
                }
            }

            //Beruflich Mail
            string Mail1 = ",";
            for (int i = 0; i < dgvMailD.Rows.Count; i++)
            {
                if (dgvMailD.Rows[i].Cells[0].Value != null)
                {
                    Mail1 = Mail1 + dgvMailD.Rows[i].Cells[0].Value.ToString().Trim() + ",";
                }
            }

            //Privat Mail
            string Mail2 = ",";
            for (int i = 0; i < dgvMailP.Rows.Count; i++)
            {
                if (dgvMailP.Rows[i].Cells[0].Value != null)
                {
                    Mail2 = Mail2 + dgvMailP.Rows[i].Cells[0].Value.ToString().Trim() + ",";
                }
            }

            //------------------------------------------------------------------------------------------------
            //
            // Foto
            //

            string Foto = string.Empty;

            // Foto stays an empty string when the picture box has no image.
            if (pBoxFoto.Image != null)
            {
                // image ist mit bild --> override?
                if (FotoOriginal != pBoxFoto.Image)
                {
                    // --> speichere panned Foto
                    int X = 0;
                    int Y = 0;
                    int W = 0;
                    int H = 0;

                    // A panned photo sits in a picture box larger than the 76 by 96 frame with a
                    // negative location, so negating the location gives the crop offset. A box 120
                    // wide at X -20 crops from X 20 with width 76; a box 60 wide crops from X 0
                    // with width 60.
                    if (pBoxFoto.Width > 76)
                    {
                        X = pBoxFoto.Location.X * -1;
                        W = 76;
                    }
                    else
                    {
                        W = pBoxFoto.Width;
                    }

                    if (pBoxFoto.Height > 96)
                    {
                        Y = pBoxFoto.Location.Y * -1;
                        H = 96;
                    }
                    else
                    {
                        H = pBoxFoto.Height;
                    }

                    // The crop is taken from FotoCurrent, not from pBoxFoto.Image, then saved as
                    // PNG and Base64-encoded.
                    Bitmap neu_bmp = new Bitmap(clsGrafik.ImageZuschneiden((Bitmap)FotoCurrent, X, Y, W, H, System.Drawing.Imaging.ImageFormat.Png));

                    MemoryStream ms = new MemoryStream();
                    neu_bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                    Foto = Convert.ToBase64String(ms.ToArray());
                }
                else
                {
                    // --> speichere Foto
                    Bitmap bmp = (Bitmap)FotoCurrent;
                    // An image equal to FotoOriginal is stored uncropped from FotoCurrent.
                    MemoryStream ms = new MemoryStream();
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                    Foto = Convert.ToBase64String(ms.ToArray());
                }
            }

            //------------------------------------------------------------------------------------------------
            //
            // Rechtestuff
            //

            if (nurHashtable)
            {
                Parameter.Add(new MyOleDBParameter("DokuListe", DokuListe));
            }

            // The default ",-1," is kept when neither list changes it. Checking item 1 of
            // chkListGroupsADM gives ",", the form the link filter above treats as unrestricted.
            // Otherwise the checked groups 2 and 5 give ",2,5,".
            string AccessList = ",-1,";

            if (chkListGroupsADM.GetItemChecked(1))
            {
                AccessList = ",";
            }
            else
            {
                // With no groups checked, AccessList keeps the default ",-1,".
                if (chkListGroups.CheckedItems.Count > 0)
                {
                    int TestGroupID = -1;

                    AccessList = ",";
                    for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                    {
                        TestGroupID = ((MyComboItem)chkListGroups.CheckedItems[i]).ID;
                        AccessList = AccessList + TestGroupID.ToString() + ",";
                    }
                }
            }

            //------------------------------------------------------------------------------------------------
            //
            // Datensatz
            //

            Parameter.Add(new MyOleDBParameter("AccessList", AccessList));
            Parameter.Add(new MyOleDBParameter("Anrede", cboAnrede.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Name", txtName.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Vorname", txtVorname.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Firma", pnlTab_pnlD_cboFa.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Abteilung", pnlTab_pnlD_cboAbt.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Gruppen", Gruppen));
            Parameter.Add(new MyOleDBParameter("Telefon1", Telefon1));
            Parameter.Add(new MyOleDBParameter("Telefon2", Telefon2));
            Parameter.Add(new MyOleDBParameter("Fax", pnlTab_pnlD_txtFax.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Mail", Mail1));
            Parameter.Add(new MyOleDBParameter("Strasse", pnlTab_pnlD_cboStrasse.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Raum", pnlTab_pnlD_txtStrasseZusatz.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Bemerkung", txtBemerkungen.Text.Trim()));

            if (neu)
            {
                // CreateDate and CreateFrom are added only for new records; ChangeDate and
                // ChangeFrom are added every time, and each reads DateTime.Now separately.
                Parameter.Add(new MyOleDBParameter("CreateDate", DateTime.Now));
                Parameter.Add(new MyOleDBParameter("CreateFrom", Basisform.lblLogin.Text));
            }

            Parameter.Add(new MyOleDBParameter("ChangeDate", DateTime.Now));
            Parameter.Add(new MyOleDBParameter("ChangeFrom", Basisform.lblLogin.Text));
            Parameter.Add(new MyOleDBParameter("Mobil", MobilBeruflich));
            Parameter.Add(new MyOleDBParameter("Fax2", pnlTab_pnlP_txtFax.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Zusatz1", pnlTab_pnlD_txtZusatz.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Zusatz2", pnlTab_pnlP_txtZusatz.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("StrasseNr", pnlTab_pnlD_txtStrasseNr.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("PLZ", pnlTab_pnlD_cboPLZ.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Ort", pnlTab_pnlD_cboOrt.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Mail2", Mail2));
            Parameter.Add(new MyOleDBParameter("Homepage", pnlTab_pnlD_cboHomepage.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("LinksP", Links_P));
            Parameter.Add(new MyOleDBParameter("Titel", txtTitel.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Foto", Foto));
            Parameter.Add(new MyOleDBParameter("FaPosition", pnlTab_pnlD_txtPosition.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("Land", pnlTab_pnlD_txtLand.Text.Trim()));

            Parameter.Add(new MyOleDBParameter("PLZprivat", pnlTab_pnlP_cboPLZ.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("OrtPrivat", pnlTab_pnlP_cboOrt.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("LandPrivat", pnlTab_pnlP_txtLand.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("StrassePrivat", pnlTab_pnlP_cboStrasse.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("StrasseNrPrivat", pnlTab_pnlP_txtStrasseNr.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("ZusatzStrassePrivat", pnlTab_pnlP_txtStrasseZusatz.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("HomepagePrivat", pnlTab_pnlP_cboHomepage.Text.Trim()));
            Parameter.Add(new MyOleDBParameter("MobilPrivat", MobilPrivat));
            Parameter.Add(new MyOleDBParameter("Historie", Historie));

            DateTime Geburtstag = DateTime.Now;

            try
            {
                // Parsing uses the current culture; any failure, such as an empty or partly filled
                // mask, falls to the catch block.
                Geburtstag = Convert.ToDateTime(mtxtGeburtstag.Text.Trim());
            }
            catch
            {
                // The fallback date is parsed with the current culture as well.
                Geburtstag = Convert.ToDateTime("01.01.1900");
            }
            
            Parameter.Add(new MyOleDBParameter("Geburtstag", Geburtstag));



            //------------------------------------------------------------------------------------------------
            //
            // ChangeLog
            //

            if (neu)
            {
                // A new-record log is a single entry of date, time, login name, one line of text
                // and the "---" terminator; the text differs for Redakteur and other users.
                if (Basisform.Benutzer_Redakteur)
                {
                    Parameter.Add(new MyOleDBParameter("ChangeLog", DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatz erstellt\r\n---"));
                }
                else
                {
                    Parameter.Add(new MyOleDBParameter("ChangeLog", DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\nDatensatzvorschlag erstellt\r\n---"));
                }
            }
            else
            {
                //Diff erstellen
                DataTable Dat = null;
                string TestLog = "";

                // This status alone reads the existing log from tblNamenNeu; every other status
                // reads tblNamen, whatever the tblNamenNeu argument says.
                if (Tabcontainer.Status == "Revision-P-perA-perC")
                {
                    List<MyOleDBParameter> Param = new List<MyOleDBParameter>();
                    Param.Add(new MyOleDBParameter("tblNamenNeu_id", KontaktID));
                    Dat = clsSQL.DS_Suchen("tblNamenNeu", "ChangeLog", "tblNamenNeu_id = ?", Param, null, Basisform, false);
                }
                else
                {
                    List<MyOleDBParameter> Param = new List<MyOleDBParameter>();
                    Param.Add(new MyOleDBParameter("tblNamen_id", KontaktID));
                    Dat = clsSQL.DS_Suchen("tblNamen", "ChangeLog", "tblNamen_id = ?", Param, null, Basisform, false);
                }

                if (Dat.Rows.Count > 0)
                {
                    TestLog = Dat.Rows[0]["ChangeLog"].ToString();

                    // A non-empty stored log gets a blank line before the new entry is appended.
                    if (TestLog != "")
                    {
                        TestLog = TestLog + "\r\n\r\n";
                    }
                }

                // The entry header wording depends on the Redakteur flag and, for a Redakteur, on
                // the two listed statuses.
                if (Basisform.Benutzer_Redakteur)
                {
                    if (Tabcontainer.Status == "Revision-P-perA-perC" || Tabcontainer.Status == "Revision-Y-perA-perC")
                    {
                        TestLog = TestLog + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Datensatzvorschlag geändert:";
                    }
                    else
                    {
                        TestLog = TestLog + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Datensatz geändert:";
                    }
                }
                else
                {
                    TestLog = TestLog + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + Basisform.lblLogin.Text + "\r\n" + "Änderungsvorschlag erstellt:";
                }


                if (Tabcontainer.Status == "Revision-P-perA-perC")
                {
                    // pnlPersEdit_CreateLogFile receives the parameters built so far, without
                    // ChangeLog, and the table flag. An empty result makes the whole method return
                    // null; otherwise the method is called a second time and its text is appended.
                    if (pnlPersEdit_CreateLogFile(KontaktID, Parameter, true) == string.Empty)
                    {
                        return null;
                    }
                    TestLog = TestLog + pnlPersEdit_CreateLogFile(KontaktID, Parameter, true);
                }
                else
                {
                    if (pnlPersEdit_CreateLogFile(KontaktID, Parameter, false) == string.Empty)
                    {
                        return null;
                    }
                    TestLog = TestLog + pnlPersEdit_CreateLogFile(KontaktID, Parameter, false);
                }

                // Each edit entry ends with "---", the same terminator a new-record entry uses.
                TestLog = TestLog + "\r\n---";

                Parameter.Add(new MyOleDBParameter("ChangeLog", TestLog));
            }

            return Parameter;
        }
    }
}
