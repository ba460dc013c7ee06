/*
 * Compares the stored copy of the record being edited with the current state of the editor
 * controls, and turns each difference it finds into a German line of a change log.
 * pnlLsgEdit_DatensatzLog reads the stored row once and sets one boolean per kind of change. It
 * works through the topic, text, appointment, access list, categories, keywords, contacts, groups
 * and files, and only at the end builds the text from those flags in a fixed order. Stored id
 * lists pass through pnlLsgEdit_NurZahlen before they are placed into IN clauses. The remaining
 * handlers show and stop tooltips through Basisform, and one click handler prepares the panel for
 * inserting a table with three default columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using JRO;
using System.Drawing;

namespace Cyvolor
{
    public partial class pnlLsgEdit : UserControl
    {
        /// <summary>
        /// Keeps only the comma-separated pieces that parse as an int after trimming, and joins
        /// them again with commas, so the result holds nothing but integers and commas. Example: "
        /// 4, x ,12" yields "4,12". An input with no numeric piece, including an empty string,
        /// yields an empty string because the list stays empty.
        /// </summary>
        private static string pnlLsgEdit_NurZahlen(string IDListe)
        {
            List<string> Zahlen = new List<string>();
            foreach (string Teil in IDListe.Split(','))
            {
                int Wert;
                if (int.TryParse(Teil.Trim(), out Wert))
                    Zahlen.Add(Wert.ToString());
            }
            return string.Join(",", Zahlen);
        }

        /// <summary>
        /// Returns one line per kind of change, each starting with "\r\n- ", so a non-empty result
        /// begins with a line break and an unchanged record gives "". If the stored row can no
        /// longer be found, an error sentence is returned instead. The order in which the checks
        /// below run does not matter for the output; only the final block decides the order of the
        /// lines.
        /// </summary>
        private string pnlLsgEdit_DatensatzLog()
        {
            // Only used in the non-revision keyword check, to find index rows that reference this
            // record.
            int ID = this.DatensatzID;
            string DSLog = "";
            bool Arr_Thema = false;
            bool Arr_RTF = false;
            bool Arr_Termin_Daten = false;
            bool Arr_Add_Kat = false;
            bool Arr_Add_Index = false;
            bool Arr_Add_Kont = false;
            bool Arr_Add_Gruppe = false;
            bool Arr_Add_Link = false;
            bool Arr_Rem_Kat = false;
            bool Arr_Rem_Index = false;
            bool Arr_Rem_Kont = false;
            bool Arr_Rem_Gruppe = false;
            bool Arr_Rem_Link = false;
            bool Arr_Termin = false;
            bool Arr_Termin_Rem = false;
            bool Arr_ACL_all = false;
            bool Arr_ACL_Ausser = false;
            bool Arr_ACL_Add = false;
            bool Arr_ACL_Rem = false;
            // These lists collect the stored ids that still exist in their tables. The "added"
            // loops afterwards look each grid id up in them, so each must be filled before its
            // matching loop runs.
            List<int> IDListNamen = new List<int>();
            List<int> IDListGruppen = new List<int>();
            List<int> IDListLinks = new List<int>();
            List<int> IDListKateg = new List<int>();
            DataTable OTabelle = null;

            // tblLsgNeu decides which table holds the original row. Both queries read the same
            // columns, filtered by the record id, so the code below can address the columns by the
            // same names.
            if (tblLsgNeu)
                OTabelle = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, Von, Bis, Kurztext, Stichwort, Loesung, AccessList, Kategorie3_id, Namen, Gruppen, Links", "tblLoesungenNeu_id  = ?", new List<MyOleDBParameter>() { { new MyOleDBParameter("tblLoesungenNeu_id", this.DatensatzID) } }, null, this.Basisform, false);
            else
                OTabelle = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, Von, Bis, Kurztext, Stichwort, Loesung, AccessList, Kategorie3_id, Namen, Gruppen, Links", "tblLoesungen_id  = ?", new List<MyOleDBParameter>() { { new MyOleDBParameter("tblLoesungen_id", this.DatensatzID) } }, null, this.Basisform, false);
            // Everything below reads Rows[0] without checking, so the method must stop here when
            // the row is missing.
            if (OTabelle.Rows.Count == 0)
                return "Fehler bei der Änderungsprotokollierung! Der Originaldatensatz wurde nicht mehr gefunden!";

            // 01.01.1900 serves as the "no appointment" value. Test keeps it when Von cannot be
            // converted, for example when the column holds DBNull, because the empty catch
            // swallows the conversion error.
            var Test = System.Convert.ToDateTime("01.01.1900");
            try
            {
                Test = System.Convert.ToDateTime(OTabelle.Rows[0]["Von"]);
            }
            catch { }
            // There are three cases. A stored date with the appointment box now cleared counts as
            // removal. No stored date with the box ticked counts as newly marked. A date on both
            // sides leads to a field-by-field comparison of start, end and short text. A stored
            // date earlier than 1900 matches none of the cases and sets no flag.
            if (Test > System.Convert.ToDateTime("01.01.1900") && !this.chkTermin.Checked)
                Arr_Termin_Rem = true;
            else if (Test == System.Convert.ToDateTime("01.01.1900") && this.chkTermin.Checked)
                Arr_Termin = true;
            else if (Test > System.Convert.ToDateTime("01.01.1900") && this.chkTermin.Checked)
            {
                DateTime Von = System.Convert.ToDateTime(OTabelle.Rows[0]["Von"]);
                DateTime Bis = System.Convert.ToDateTime(OTabelle.Rows[0]["Bis"]);
                string Kurztext = OTabelle.Rows[0]["Kurztext"].ToString();
                // The editor's date fields are parsed with Convert.ToDateTime, which throws if
                // their text is not a valid date in the current culture.
                DateTime TerminVon = System.Convert.ToDateTime(this.pnlTerminDS_MtxtDatumVon.Text);
                DateTime TerminBis = System.Convert.ToDateTime(this.pnlTerminDS_MtxtDatumBis.Text);
                // Only the editor text is trimmed here, not the stored one, so leading or trailing
                // spaces in the stored short text show up as a change.
                string TerminKurztext = this.txtTerminKurztext.Text.Trim();
                if (Von != System.Convert.ToDateTime(TerminVon))
                    Arr_Termin_Daten = true;
                if (Bis != System.Convert.ToDateTime(TerminBis))
                    Arr_Termin_Daten = true;
                if (Kurztext != TerminKurztext)
                    Arr_Termin_Daten = true;
            }
            //check Changes
            if (OTabelle.Rows[0]["Stichwort"].ToString() != this.txtThema.Text.Trim())
            {
                Arr_Thema = true;
            }
            // Stored text that starts with an RTF header is compared as RTF. Anything else is
            // compared as plain text.
            if (OTabelle.Rows[0]["Loesung"].ToString().StartsWith("{\\rtf"))
            {
                string OldRTF = "";
                // Both the old and the new RTF are loaded into fresh RichTextBox controls and read
                // back. This way both strings come out of the same RichTextBox serialization
                // before the comparison, and they differ only when the content the control
                // produces differs.
                System.Windows.Forms.RichTextBox ORT1 = new System.Windows.Forms.RichTextBox();
                ORT1.Rtf = OTabelle.Rows[0]["Loesung"].ToString();
                OldRTF = ORT1.Rtf;
                string NewRTF = "";
                System.Windows.Forms.RichTextBox ORT2 = new System.Windows.Forms.RichTextBox();
                ORT2.Rtf = this.rxtLsg.Rtf.Trim();
                NewRTF = ORT2.Rtf;
                if (OldRTF != NewRTF)
                {
                    Arr_RTF = true;
                }
            }
            else
            {
                // For plain stored text, the editor's Text property is used, which carries no
                // formatting. Adding formatting alone to such a record therefore leaves this flag
                // unset.
                string OldRTF = "";
                OldRTF = OTabelle.Rows[0]["Loesung"].ToString();
                string NewRTF = "";
                NewRTF = this.rxtLsg.Text;
                if (OldRTF != NewRTF)
                {
                    Arr_RTF = true;
                }
            }



            //ACL-Rechte
            string OldACL = OTabelle.Rows[0]["AccessList"].ToString();
            // Access lists are comma-framed id strings. The list is ",-1," when no group is
            // selected, "," when the item at index 1 of chkListGroupsADM is checked, and otherwise
            // the checked group ids. The admin check wins over any checked groups.
            string NewACL = ",-1,";
            if (this.chkListGroupsADM.GetItemChecked(1))
                NewACL = ",";
            else if (this.chkListGroups.CheckedItems.Count > 0)
            {
                NewACL = ",";
                int GroupID = -1;
                // Ids are appended in the order of the checked items. Example: ticking groups 3
                // and 8 yields ",3,8,". The same groups in a different order therefore produce a
                // different string.
                for (int I = 0; I < this.chkListGroups.CheckedItems.Count; I++)
                {
                    GroupID = ((MyComboItem)this.chkListGroups.CheckedItems[I]).ID;
                    NewACL += GroupID.ToString() + ",";
                }
            }

            //Auswerten
            if (OldACL != NewACL)
            {
                // Only a changed list is classified. A change to ",-1," counts as removing all
                // authorized groups, and a change to "," counts as releasing the record to all
                // groups. Every other change goes to Basisform.ACL_Changed, whose Hashtable
                // supplies separate "Removed" and "Add" values, so one edit can set both flags.
                if (OldACL != ",-1," && NewACL == ",-1,")
                {
                    Arr_ACL_Ausser = true;
                }
                else if (OldACL != "," && NewACL == ",")
                {
                    Arr_ACL_all = true;
                }
                else
                {
                    Hashtable CompareACL = this.Basisform.ACL_Changed(OldACL, NewACL);
                    bool Remove = System.Convert.ToBoolean(CompareACL["Removed"]);
                    bool Add = System.Convert.ToBoolean(CompareACL["Add"]);
                    Arr_ACL_Rem = Remove;
                    Arr_ACL_Add = Add;
                }//else
            }//if

            //Kategorien auswerten
            if (OTabelle.Rows[0]["Kategorie3_id"].ToString() != ",")
            {
                DataTable OKat = null;
                // Strips the leading and trailing comma, so ",4,9," becomes "4,9," and then "4,9".
                // pnlLsgEdit_NurZahlen then reduces that to numeric pieces before it is placed
                // into the IN clause.
                string NewStr = OTabelle.Rows[0]["Kategorie3_id"].ToString();
                NewStr = NewStr.Substring(1, NewStr.Length - 1);
                NewStr = NewStr.Substring(0, NewStr.Length - 1);
                NewStr = pnlLsgEdit_NurZahlen(NewStr);
                // Only ids that still exist in tblKategorien3 come back. A stored category that
                // was deleted in the meantime is neither reported as removed nor added to
                // IDListKateg.
                OKat = clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "tblKategorien3_id In (" + NewStr + ")", null, null, this.Basisform, false);
                if (OKat.Rows.Count > 0)
                {
                    // For each stored category, Find stays true unless some grid row has the same
                    // id in column 0, and a true Find marks a removal. The loop does not stop at
                    // the first removal, so every found id still reaches IDListKateg for the
                    // additions check.
                    bool Find = true;
                    for (int I = 0; I < OKat.Rows.Count; I++)
                    {
                        IDListKateg.Add(System.Convert.ToInt32(OKat.Rows[I]["tblKategorien3_id"]));
                        Find = true;
                        for (int J = 0; J < dgvKategorien.Rows.Count; J++)
                        {
                            if (System.Convert.ToInt32(this.dgvKategorien.Rows[J].Cells[0].Value) == System.Convert.ToInt32(OKat.Rows[I]["tblKategorien3_id"]))
                            {
                                Find = false;
                                break;
                            }
                        }
                        if (Find)
                        {
                            Arr_Rem_Kat = true;
                        }
                    }
                }
            }
            // Any grid category whose id is not among the stored ones means an addition. One is
            // enough, hence the break.
            for (int I = 0; I < this.dgvKategorien.Rows.Count; I++)
            {
                if (!IDListKateg.Contains(System.Convert.ToInt32(this.dgvKategorien.Rows[I].Cells[0].Value)))
                {
                    Arr_Add_Kat = true;
                    break;
                }
            }

            //Indexe auswerten
            if (!this.Revision)
            {
                // Outside revision mode, keyword links live in tblIndex. Each released row keeps
                // in Ind_Lsg a comma-framed list of record ids, so every released row is loaded
                // and filtered in memory.
                List<int> IDList = new List<int>();
                List<MyOleDBParameter> PL = new List<MyOleDBParameter>();
                PL.Add(new MyOleDBParameter("Freigabe", true));

                DataTable OIndex = null;
                OIndex = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, Ind_Lsg", "Freigabe = ?", PL, null, this.Basisform, false);
                if (OIndex.Rows.Count > 0)
                {
                    bool Find = true;
                    for (int I = 0; I < OIndex.Rows.Count; I++)
                    {
                        // Searching with commas on both sides keeps id 12 from matching ",112,".
                        // Rows that do not reference this record are ignored and never enter
                        // IDList.
                        if (OIndex.Rows[I]["Ind_Lsg"].ToString().Contains("," + ID.ToString() + ","))
                        {
                            IDList.Add(System.Convert.ToInt32(OIndex.Rows[I]["tblIndex_id"]));
                            Find = true;
                            for (int J = 0; J < this.dgvIndex.Rows.Count; J++)
                            {
                                if (Convert.ToInt32(dgvIndex.Rows[J].Cells[0].Value) == Convert.ToInt32(OIndex.Rows[I]["tblIndex_id"]))
                                {
                                    Find = false;
                                    break;
                                }
                            }
                            if (Find)
                            {
                                Arr_Rem_Index = true;
                            }
                        }
                    }
                }

                for (int I = 0; I < this.dgvIndex.Rows.Count; I++)
                {
                    // A grid row with id -1 has no tblIndex row yet and always counts as an
                    // addition. Otherwise its id must be among the keywords found above.
                    if (Convert.ToInt32(dgvIndex.Rows[I].Cells[0].Value) == -1)
                    {
                        Arr_Add_Index = true;
                        break;
                    }
                    else if (!IDList.Contains(System.Convert.ToInt32(dgvIndex.Rows[I].Cells[0].Value)))
                    {
                        Arr_Add_Index = true;
                        break;
                    }
                }

            }
            else
            {
                // In revision mode, keywords come from tblIndexAdd for this record and are
                // compared by the text in grid column 1 instead of by id. Entries with tblIndex_id
                // -1 carry their own IndexText and have no id to compare.
                List<string> IndexCompareList = new List<string>();
                bool Find;

                List<MyOleDBParameter> IX = new List<MyOleDBParameter>();
                IX.Add(new MyOleDBParameter("tblLoesungenNeu_id", this.DatensatzID));

                DataTable OIndex = clsSQL.DS_Suchen("tblIndexAdd", "tblIndex_id, IndexText", "tblLoesungenNeu_id = ?", IX, null, this.Basisform, false);
                if (OIndex.Rows.Count > 0)
                {
                    int IndexID = -1;
                    for (int I = 0; I < OIndex.Rows.Count; I++)
                    {
                        IndexID = System.Convert.ToInt32(OIndex.Rows[I]["tblIndex_id"]);
                        if (IndexID == -1)
                        {
                            IndexCompareList.Add(OIndex.Rows[I]["IndexText"].ToString());
                        }
                        else
                        {
                            List<MyOleDBParameter> IX2 = new List<MyOleDBParameter>();
                            IX2.Add(new MyOleDBParameter("tblIndex_id", IndexID));

                            // Existing keywords get their text from tblIndex. An id with no row
                            // there is left out of the comparison list, so it can count neither as
                            // kept nor as removed.
                            DataTable IndexFindText = clsSQL.DS_Suchen("tblIndex", "IndexText", "tblIndex_id = ?", IX2, null, this.Basisform, false);
                            if (IndexFindText.Rows.Count > 0)
                            {
                                IndexCompareList.Add(IndexFindText.Rows[0]["IndexText"].ToString());
                            }
                        }
                    }
                }

                // A stored keyword text that no grid row shows marks a removal. The first one is
                // enough, hence the break.
                foreach (string Item in IndexCompareList)
                {
                    Find = true;
                    for (int J = 0; J < this.dgvIndex.Rows.Count; J++)
                    {
                        if (dgvIndex.Rows[J].Cells[1].Value.ToString() == Item)
                        {
                            Find = false;
                            break;
                        }
                    }
                    if (Find)
                    {
                        Arr_Rem_Index = true;
                        break;
                    }
                }


                // A grid keyword text missing from the stored texts marks an addition.
                for (int I = 0; I < this.dgvIndex.Rows.Count; I++)
                {
                    if (!IndexCompareList.Contains(this.dgvIndex.Rows[I].Cells[1].Value.ToString()))
                    {
                        Arr_Add_Index = true;
                        break;
                    }
                }
            }


            //Kontakte auswerten
            if (OTabelle.Rows[0]["Namen"].ToString() != ",")
            {
                // dgvKontakte holds both contacts and groups. A row counts as a contact when its
                // column 1 holds Basisform.imgUser, and as a group when it holds
                // Basisform.imgUsers, so these checks depend on that image marking.
                DataTable ONamen = null;
                string ONText = OTabelle.Rows[0]["Namen"].ToString();
                ONText = ONText.Substring(1, ONText.Length - 1);
                ONText = ONText.Substring(0, ONText.Length - 1);
                ONText = pnlLsgEdit_NurZahlen(ONText);
                ONamen = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id In (" + ONText + ")", null, null, this.Basisform, false, true);
                if (ONamen.Rows.Count > 0)
                {
                    bool Find = true;
                    for (int I = 0; I < ONamen.Rows.Count; I++)
                    {
                        IDListNamen.Add(Convert.ToInt32(ONamen.Rows[I]["tblNamen_id"]));
                        Find = true;
                        for (int J = 0; J < this.dgvKontakte.Rows.Count; J++)
                        {
                            // Value is typed object, so == compares references here. The cell must
                            // hold the very same image object as Basisform.imgUser, not just an
                            // equal-looking image.
                            if (this.dgvKontakte.Rows[J].Cells[1].Value == this.Basisform.imgUser)
                            {
                                if (Convert.ToInt32(this.dgvKontakte.Rows[J].Cells[0].Value) == Convert.ToInt32(ONamen.Rows[I]["tblNamen_id"]))
                                {
                                    Find = false;
                                    break;
                                }
                            }
                        }
                        if (Find)
                        {
                            Arr_Rem_Kont = true;
                        }
                    }
                }
            }
            // Only contact rows are checked for additions here. Group rows are skipped and handled
            // in the groups block below.
            for (int I = 0; I < this.dgvKontakte.Rows.Count; I++)
            {
                if (this.dgvKontakte.Rows[I].Cells[1].Value == this.Basisform.imgUser)
                {
                    if (!IDListNamen.Contains(System.Convert.ToInt32(this.dgvKontakte.Rows[I].Cells[0].Value)))
                    {
                        Arr_Add_Kont = true;
                        break;
                    }
                }
            }

            //Gruppen auswerten
            if (OTabelle.Rows[0]["Gruppen"].ToString() != ",")
            {
                // Groups follow the same strip, filter and lookup steps as contacts, against
                // tblGruppen3 and the rows marked with Basisform.imgUsers.
                DataTable OGruppen = null;
                string OGText = OTabelle.Rows[0]["Gruppen"].ToString();
                OGText = OGText.Substring(1, OGText.Length - 1);
                OGText = OGText.Substring(0, OGText.Length - 1);
                OGText = pnlLsgEdit_NurZahlen(OGText);
                OGruppen = clsSQL.DS_Suchen("tblGruppen3", "tblGruppen3_id", "tblGruppen3_id In (" + OGText + ")", null, null, this.Basisform, false);
                if (OGruppen.Rows.Count > 0)
                {
                    bool Find = true;
                    for (int I = 0; I < OGruppen.Rows.Count; I++)
                    {
                        Find = true;
                        IDListGruppen.Add(Convert.ToInt32(OGruppen.Rows[I]["tblGruppen3_id"]));
                        for (int J = 0; J < this.dgvKontakte.Rows.Count; J++)
                        {
                            if (this.dgvKontakte.Rows[J].Cells[1].Value == this.Basisform.imgUsers)
                            {
                                if (Convert.ToInt32(this.dgvKontakte.Rows[J].Cells[0].Value) == Convert.ToInt32(OGruppen.Rows[I]["tblGruppen3_id"]))
                                {
                                    Find = false;
                                    break;
                                }
                            }
                        }
                        if (Find)
                        {
                            Arr_Rem_Gruppe = true;
                        }
                    }
                }
            }
            // A group row whose id is not among the stored groups counts as an addition.
            for (int I = 0; I < this.dgvKontakte.Rows.Count; I++)
            {
                if (this.dgvKontakte.Rows[I].Cells[1].Value == this.Basisform.imgUsers)
                {
                    if (!IDListGruppen.Contains(Convert.ToInt32(this.dgvKontakte.Rows[I].Cells[0].Value)))
                    {
                        Arr_Add_Gruppe = true;
                        break;
                    }
                }
            }

            //Links auswerten
            if (OTabelle.Rows[0]["Links"].ToString() != ",")
            {
                // File links go through the same steps, using tblLinks and the ids in column 0 of
                // dgvDokus.
                DataTable OLink = null;
                String OLinkText = OTabelle.Rows[0]["Links"].ToString();
                OLinkText = OLinkText.Substring(1, OLinkText.Length - 1);
                OLinkText = OLinkText.Substring(0, OLinkText.Length - 1);
                OLinkText = pnlLsgEdit_NurZahlen(OLinkText);
                OLink = clsSQL.DS_Suchen2("tblLinks", "tblLinks_id", "tblLinks_id In (" + OLinkText + ")", null, null, this.Basisform, false, true);
                if (OLink.Rows.Count > 0)
                {
                    bool Find = true;
                    for (int I = 0; I < OLink.Rows.Count; I++)
                    {
                        IDListLinks.Add(System.Convert.ToInt32(OLink.Rows[I]["tblLinks_id"]));
                        Find = true;
                        for (int J = 0; J < this.dgvDokus.Rows.Count; J++)
                        {
                            if (System.Convert.ToInt32(dgvDokus.Rows[J].Cells[0].Value) == System.Convert.ToInt32(OLink.Rows[I]["tblLinks_id"]))
                            {
                                Find = false;
                                break;
                            }
                        }
                        if (Find)
                        {
                            Arr_Rem_Link = true;
                        }
                    }
                }
            }

            for (int I = 0; I < this.dgvDokus.Rows.Count; I++)
            {
                // Id -1 marks a file that is not stored yet, so it counts as added just like a new
                // keyword.
                if (System.Convert.ToInt32(dgvDokus.Rows[I].Cells[0].Value) == -1)
                {
                    Arr_Add_Link = true;
                    break;
                }
                else if (!IDListLinks.Contains(System.Convert.ToInt32(dgvDokus.Rows[I].Cells[0].Value)))
                {
                    Arr_Add_Link = true;
                    break;
                }
            }

            // The flags become log lines in this fixed order, no matter in which order they were
            // detected. Example: a changed topic plus a new category gives "\r\n- Thema
            // geändert\r\n- Kategorie(n) hinzugefügt".
            if (Arr_Thema)
                DSLog += "\r\n- Thema geändert";
            if (Arr_RTF)
                DSLog += "\r\n- Datensatztext geändert";
            if (Arr_Add_Kat)
                DSLog += "\r\n- Kategorie(n) hinzugefügt";
            if (Arr_Rem_Kat)
                DSLog += "\r\n- Kategorie(n) entfernt";
            if (Arr_Add_Index)
                DSLog += "\r\n- Keywörter hinzugefügt";
            if (Arr_Rem_Index)
                DSLog += "\r\n- Keywörter entfernt";
            if (Arr_Add_Kont)
                DSLog += "\r\n- Kontakt(e) hinzugefügt";
            if (Arr_Rem_Kont)
                DSLog += "\r\n- Kontakt(e) entfernt";
            if (Arr_Add_Gruppe)
                DSLog += "\r\n- Gruppe(n) hinzugefügt";
            if (Arr_Rem_Gruppe)
                DSLog += "\r\n- Gruppe(n) entfernt";
            if (Arr_Add_Link)
                DSLog += "\r\n- Datei(en) hinzugefügt";
            if (Arr_Rem_Link)
                DSLog += "\r\n- Datei(en) entfernt";
            if (Arr_Termin)
                DSLog += "\r\n- als Termindatensatz markiert";
            if (Arr_Termin_Rem)
                DSLog += "\r\n- Termindatensatz-Informationen entfernt";
            if (Arr_Termin_Daten)
                DSLog += "\r\n- Termindatensatz-Daten geändert";
            if (Arr_ACL_all)
                DSLog += "\r\n- Datensatz für alle Gruppen freigegeben";
            if (Arr_ACL_Ausser)
                DSLog += "\r\n- alle berechtigten Gruppen entfernt";
            if (Arr_ACL_Add)
                DSLog += "\r\n- berechtigte Benutzergruppe(n) hinzugefügt";
            if (Arr_ACL_Rem)
                DSLog += "\r\n- berechtigte Benutzergruppe(n) entfernt";
            return DSLog;
        }
        #region ToolTips
        /// <summary>
        /// Shared leave handler that stops whatever tooltip the enter handlers below have shown.
        /// </summary>
        private void MouseLeave_ToolTip(object sender, EventArgs e)
        {
            this.Basisform.ToolTipStop();
        }
        /// <summary>
        /// Each enter handler passes the hovered control and a fixed German text to
        /// Basisform.ToolTipShow. Some handlers pass an extra true, whose effect is decided inside
        /// Basisform.
        /// </summary>
        private void pnlKontakte_pBoxAdd_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Kontakt/Gruppe hinzufügen");
        }
        private void pnlKontakte_pBoxShow_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Details anzeigen");
        }
        private void pnlKontakte_pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Kontakt entfernen");
        }
        private void pnlIndex_pBoxAdd_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Index hinzufügen");
        }
        private void pnlIndex_pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Index entfernen");
        }
        private void pnlDateien_pBoxAdd_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Datei hinzufügen");
        }
        private void pnlDateien_pBoxShow_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Datei öffnen");
        }
        private void pnlDateien_pBoxProperties_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Datei-Eigenschaften");
        }
        private void pnlDateien_pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Datei entfernen", true);
        }
        private void pnlKategorien_pBoxAdd_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Kategorie hinzufügen");
        }
        private void pnlKategorien_pBoxDel_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Kategorie entfernen");
        }
        private void pBoxTerminBeginn_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Kalender");
        }
        private void pBoxTerminEnde_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Kalender");
        }
        private void pnlFormat_lblFontF_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Format Fett", true);
        }
        private void pnlFormat_lblFontU_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Format unterstrichen", true);
        }
        private void pnlFormat_lblFontR_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Format Rot", true);
        }
        private void pnlFormat_lblFontB_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Format Blau", true);
        }
        private void pnlFormat_lblAufzaehlung_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Aufzählung", true);
        }
        private void pnlFormat_lblEinzugPlus_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Einzug vergößern", true);
        }
        private void pnlFormat_lblEinzugMinus_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Einzug verkleinern", true);
        }
        private void pnlFormat_lblCyvolorLink_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Cyvolor!-Datensatz verlinken");
        }
        private void pnlFormat_lblWebLink_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Leerzeichen aus dem gewählten Hyperlink entfernen");
        }
        private void pnlFormat_lblUndo_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Rückgängig");
        }
        private void pnlFormat_lblRedo_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Wiederholen");
        }
        private void pnlFormat_lblSuchen_MouseEnter(object sender, EventArgs e)
        {
            this.Basisform.ToolTipShow(sender, "Suchen/Ersetzen");
        }
        /// <summary>
        /// Does the same as MouseLeave_ToolTip, bound to the search label.
        /// </summary>
        private void pnlFormat_lblSuchen_MouseLeave(object sender, EventArgs e)
        {
            this.Basisform.ToolTipStop();
        }
        #endregion ToolTips

        /// <summary>
        /// Swaps the formatting toolbar for the table-insert panel and resets that panel to a
        /// three-column table. Each visible column box is prefilled with the width 266 and sized to
        /// it, and boxes four to eight are hidden.
        /// </summary>
        private void pnlFormat_lblTabelle_Click(object sender, EventArgs e)
        {
            int DefaultWidth = 266;
            string TWidth = DefaultWidth.ToString();
            pnlFormat.Visible = false;
            pnlTabelle.Visible = true;
            // Right-aligns the right sub-panel 10 pixels inside pnlLsgBack, 5 pixels from the top.
            // Example: with pnlLsgBack 800 wide and the sub-panel 200 wide, x = 800 - 210 = 590.
            this.pnlTabelle_pnlRight.Location = new System.Drawing.Point(pnlLsgBack.Width - (this.pnlTabelle_pnlRight.Width + 10), 5);
            this.pnlTabelle_pnlRight.Visible = true;
            this.pnlTabelle_txtSpalte1.Text = TWidth;
            this.pnlTabelle_txtSpalte1.Width = DefaultWidth;
            this.pnlTabelle_txtSpalte1.Visible = true;
            this.pnlTabelle_txtSpalte2.Text = TWidth;
            this.pnlTabelle_txtSpalte2.Width = DefaultWidth;
            this.pnlTabelle_txtSpalte2.Visible = true;
            this.pnlTabelle_txtSpalte3.Text = TWidth;
            this.pnlTabelle_txtSpalte3.Width = DefaultWidth;
            this.pnlTabelle_txtSpalte3.Visible = true;
            this.pnlTabelle_txtSpalte4.Visible = false;
            this.pnlTabelle_txtSpalte5.Visible = false;
            this.pnlTabelle_txtSpalte6.Visible = false;
            this.pnlTabelle_txtSpalte7.Visible = false;
            this.pnlTabelle_txtSpalte8.Visible = false;
            // The column count in this label matches the three column boxes made visible above.
            this.pnlTabelle_lblColsRows.Text = "Tabelle einfügen: Spalten: 3 / Zeilen: 3";
        }
    }
}
