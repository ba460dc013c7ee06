/*
 * Loads one solution record into the edit panel and drives the rich-text formatting toolbar around
 * the text box rxtLsg. pnlLsgEdit_DSLoad reads the record from tblLoesungen or tblLoesungenNeu,
 * depending on tblLsgNeu. It then fills the text, zoom, category, index, contact, document and
 * access-group controls. It also stores the record's ChangeDate in LastSafeAltDS, which Aktuell_DS
 * later compares with the database so a newer save by someone else blocks this one. The toolbar
 * labels use DarkGray as "on" and LightSteelBlue as "off". Click handlers set those colours when
 * they change the selection, and rxtLsg_SelectionChanged re-syncs them from whatever the caret or
 * selection holds. The search and record-picker sub panels are looked up in SubPanelArray first,
 * so an open one is brought forward instead of a second one being created.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;

namespace Cyvolor
{
  public partial class pnlLsgEdit : UserControl
  {
    #region Keine Form-Events, keine Control-Events
//-----------------------------------------------------------------------------
    // wird von beliebiger anderer Stelle aufgerufen
    internal bool pnlLsgEdit_DSLoad(bool Adminsuche)
    //-----------------------------------------------------------------------------
    {
      // zuerst den TrackBar-Wert des zugrundeliegenden Panels holen
      AdminsucheOnLoad = Adminsuche;
      // Copies the zoom step from the pnlLsg panel when one is registered, so the edit view opens
      // at the same zoom as the list view; without one, trackBar1 keeps its current value.
      if (Basisform.PanelRef("pnlLsg") != null)
      {
        trackBar1.Value = ((pnlLsg) Basisform.PanelRef("pnlLsg")).trackBar1.Value;
      }

      // The three locals are filled step by step: the main record row, then the contact and group
      // ID lists cut out of its comma-delimited columns.
      DataTable TabelleGefunden = null;
      string namen = string.Empty;
      string gruppenKontakte = string.Empty;

      // DS lesen aus Live-DB
      if (tblLsgNeu)
      {
        List<MyOleDBParameter> prms2 = new List<MyOleDBParameter>();
        prms2.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));
        // Both branches read the same twelve columns and differ only in the table and key name, so
        // every later step can read TabelleGefunden.Rows[0] the same way for new and existing
        // records.
        TabelleGefunden = clsSQL.DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, ChangeDate, Stichwort, Loesung, Kategorie3_id, Von, Bis, Kurztext, Namen, Gruppen, Links, AccessList", "tblLoesungenNeu_id  = ?", prms2, null, Basisform, true);
      }
      else
      {
        List<MyOleDBParameter> prms = new List<MyOleDBParameter>();
        prms.Add(new MyOleDBParameter("tblLoesungen_id", DatensatzID));
        TabelleGefunden = clsSQL.DS_Suchen("tblLoesungen", "tblLoesungen_id, ChangeDate, Stichwort, Loesung, Kategorie3_id, Von, Bis, Kurztext, Namen, Gruppen, Links, AccessList", "tblLoesungen_id  = ?", prms, null, Basisform, true);
      }
      // A missing record ends the load before any control is touched, and the caller gets false;
      // the controls keep whatever they showed before.
      if (TabelleGefunden.Rows.Count == 0)
      {
        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der Datensatz wurde nicht gefunden!");
        return false;
      }

      // Änderungsdatum des Datensatzes als Variable abspeichern
      LastSafeAltDS = Convert.ToDateTime(TabelleGefunden.Rows[0]["ChangeDate"]);

      // From here on only row 0 is used, since the key lookup returns at most one record.
      txtThema.Text = TabelleGefunden.Rows[0]["Stichwort"].ToString();

      // Text that begins with an RTF header is loaded as formatted RTF; anything else is taken as
      // plain text, so older plain entries still display.
      if (TabelleGefunden.Rows[0]["Loesung"].ToString().StartsWith("{\\rtf"))
      {
        rxtLsg.Rtf = TabelleGefunden.Rows[0]["Loesung"].ToString();
      }
      else
      {
        rxtLsg.Text = TabelleGefunden.Rows[0]["Loesung"].ToString();
      }

      // Zoom-Faktor aus TrackBar des zugrundeliegenden Panels setzen - als Override
      if (trackBar1.Value == 0)
      {
        // Each step first assigns 1 and then the target factor. Trackbar steps 0 to 3 map to 0.75,
        // 1, 1.25 and 1.5; any other value leaves the zoom unchanged.
        rxtLsg.ZoomFactor = 1;
        rxtLsg.ZoomFactor = 0.75f;
      }
      else if (trackBar1.Value == 1)
      {
        rxtLsg.ZoomFactor = 1;
      }
      else if (trackBar1.Value == 2)
      {
        rxtLsg.ZoomFactor = 1;
        rxtLsg.ZoomFactor = 1.25f;
      }
      else if (trackBar1.Value == 3)
      {
        rxtLsg.ZoomFactor = 1;
        rxtLsg.ZoomFactor = 1.5f;
      }

      // Kategorie ermitteln
      if (TabelleGefunden.Rows[0]["Kategorie3_id"].ToString() != ",")
      {
        // Category IDs are stored as a comma-framed list such as ",5,7,", and a lone "," means
        // none. The two Substring calls drop the first and the last character, giving "5,7".
        string KategorieFilter = TabelleGefunden.Rows[0]["Kategorie3_id"].ToString();
        KategorieFilter = KategorieFilter.Substring(1, KategorieFilter.Length - 1);
        KategorieFilter = KategorieFilter.Substring(0, KategorieFilter.Length - 1);
        // IdFilter rebuilds the list from parsed integers only before it goes into the In clause.
        DataTable HilfsTabelle = clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id, Kategorie3, Kategorie2_id", "tblKategorien3_id In ("+IdFilter(KategorieFilter)+")", null, null, Basisform, false);
        if (HilfsTabelle.Rows.Count > 0)
        {
          string kategorieName = "";
          // For each level-3 category, the label is built upward through its level-2 and level-1
          // parents. For example, "Drucker" under "Hardware" under "IT" becomes "IT > Hardware >
          // Drucker". A missing parent simply stops the chain and leaves the shorter label.
          for (int i = 0; i < HilfsTabelle.Rows.Count; i++)
          {
            kategorieName = HilfsTabelle.Rows[i]["Kategorie3"].ToString();
            List<MyOleDBParameter> prms1 = new List<MyOleDBParameter>();
            prms1.Add(new MyOleDBParameter("tblKategorien2_id", Convert.ToInt32(HilfsTabelle.Rows[i]["Kategorie2_id"])));
            DataTable Kategorie2 = clsSQL.DS_Suchen("tblKategorien2", "Kategorie2, Kategorie1_id", "tblKategorien2_id = ?", prms1, null, Basisform, false);
            if (Kategorie2.Rows.Count > 0)
            {
              kategorieName = Kategorie2.Rows[0]["Kategorie2"].ToString() + " > " + kategorieName;
              List<MyOleDBParameter> prms2 = new List<MyOleDBParameter>();
              prms2.Add(new MyOleDBParameter("tblKategorien1_id", Convert.ToInt32(Kategorie2.Rows[0]["Kategorie1_id"])));
              DataTable Kategorie1 = clsSQL.DS_Suchen("tblKategorien1", "Kategorie1", "tblKategorien1_id = ?", prms2, null, Basisform, false);
              if (Kategorie1.Rows.Count > 0)
              {
                kategorieName = Kategorie1.Rows[0]["Kategorie1"].ToString() + " > " + kategorieName;
              }
            }
            // falls es eine Kategorie3 gibt
            dgvKategorien.Rows.Add(new object[] { Convert.ToInt32(HilfsTabelle.Rows[i]["tblKategorien3_id"]), kategorieName, "alt" });
            // The full path also goes into the tooltip, because the cell may be too narrow to show
            // it.
            dgvKategorien.Rows[dgvKategorien.RowCount - 1].Cells[1].ToolTipText = kategorieName;
          }
          // The sort runs once after all rows are added, alphabetically by the composed path in
          // column 1.
          dgvKategorien.Sort(dgvKategorien.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
        }
      }

      // gültig von/bis Termin
      try
      {
        // 01.01.1900 stands for "no validity period". Any other Von date turns the period on and
        // shows Von, Bis and the short text. Any conversion error, such as a DBNull date, falls
        // into the catch and leaves the period off.
        if (Convert.ToDateTime(TabelleGefunden.Rows[0]["Von"]) == Convert.ToDateTime("01.01.1900"))
        {
          chkTermin.Checked = false;
        }
        else
        {
          chkTermin.Checked = true;

          DateTime Datum = Convert.ToDateTime(TabelleGefunden.Rows[0]["Von"]);
          string vonDat = Datum.ToShortDateString();

          Datum = Convert.ToDateTime(TabelleGefunden.Rows[0]["Bis"]);
          string bisDat = Datum.ToShortDateString();

          string Kurztext = TabelleGefunden.Rows[0]["Kurztext"].ToString();

          pnlTerminDS_MtxtDatumVon.Text = vonDat;
          pnlTerminDS_MtxtDatumBis.Text = bisDat;
          txtTerminKurztext.Text = Kurztext;
        }
      }
      catch
      {
        chkTermin.Checked = false;
      }

      // Index
      if (!this.Revision)
      {
        // nur im Masterdatensatz kann Index über eine einfache Freigabe aufgebaut werden
        DataTable TabelleGefundenIndex = null;
        // Master record: every released index entry is loaded and kept only when its Ind_Lsg list
        // holds this record's ID.
        List<MyOleDBParameter> prms1 = new List<MyOleDBParameter>();
        prms1.Add(new MyOleDBParameter("Freigabe", true));
        TabelleGefundenIndex = clsSQL.DS_Suchen("tblIndex", "tblIndex_id, IndexText, Ind_Lsg", "Freigabe = ?", prms1, null, Basisform, false);
        if (TabelleGefundenIndex.Rows.Count > 0)
        {
          for (int i = 0; i < TabelleGefundenIndex.Rows.Count; i++)
          {
            // The commas around the ID make the match exact. With Ind_Lsg ",3,12,", ID 12 matches
            // through ",12,", while ID 2 does not, because ",12," does not contain ",2,".
            if (TabelleGefundenIndex.Rows[i]["Ind_Lsg"].ToString().Contains("," + DatensatzID.ToString() + ","))
            {
              dgvIndex.Rows.Add(new object[] { Convert.ToInt32(TabelleGefundenIndex.Rows[i]["tblIndex_id"]), TabelleGefundenIndex.Rows[i]["IndexText"].ToString() });
            }
          }
          dgvIndex.Sort(dgvIndex.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
          // Clearing the selection keeps the grid from showing the first row as selected after
          // loading.
          dgvIndex.ClearSelection();
        }
      }
      else
      {
        // im Revisions-Panel muss ich die Struktur tblIndexAdd nutzen

        // zunächst den Datensatz in einem dataview abelgen; dafür gibt es die Variable "DatensatzID"
        List<MyOleDBParameter> prms1 = new List<MyOleDBParameter>();
        prms1.Add(new MyOleDBParameter("tblLoesungenNeu_id", DatensatzID));
        // Revision: index entries come from tblIndexAdd rows tied to this tblLoesungenNeu record,
        // not from tblIndex.Ind_Lsg.
        DataTable IndexAdd = clsSQL.DS_Suchen("tblIndexAdd", "tblIndex_id, IndexText", "tblLoesungenNeu_id = ?", prms1, null, Basisform, false);

        if (IndexAdd.Rows.Count > 0)
        {
          // sortieren
          clsSQL.Sortieren(ref IndexAdd, "IndexText ASC");

          // Within this loop, tblIndex_id -1 marks an entry proposed in the revision that does not
          // yet exist in tblIndex; it is shown with its own text.
          int vtblIndex_id = -1;

          for (int i = 0; i < IndexAdd.Rows.Count; i++)
          {
            vtblIndex_id = Convert.ToInt32(IndexAdd.Rows[i]["tblIndex_id"]);
            if (vtblIndex_id == -1)
            {
              // es handelt sich um einen neuen Eintrag
              dgvIndex.Rows.Add(new object[] { vtblIndex_id, IndexAdd.Rows[i]["IndexText"].ToString() });
            }
            else
            {
              // Prüfung, ob es die id noch in tblIndex gibt
              List<MyOleDBParameter> prms2 = new List<MyOleDBParameter>();
              // Existing entries take their current text from tblIndex. An ID that no longer
              // exists there is skipped, so deleted index entries drop out of the grid.
              prms2.Add(new MyOleDBParameter("tblIndex_id", vtblIndex_id));
              DataTable Index = clsSQL.DS_Suchen("tblIndex", "IndexText", "tblIndex_id = ?", prms2, null, Basisform, false);
              if (Index.Rows.Count > 0)
              {
                dgvIndex.Rows.Add(new object[] { vtblIndex_id, Index.Rows[0]["IndexText"].ToString() });
              }
            }
          }
          // Sorted again by text in the grid, because the rows added from tblIndex can carry a
          // different text than the one used by the earlier table sort.
          dgvIndex.Sort(dgvIndex.Columns[1], System.ComponentModel.ListSortDirection.Ascending);
          dgvIndex.ClearSelection();
        }
      }

      // Kontaktnamen ermitteln
      if (TabelleGefunden.Rows[0]["Namen"].ToString() != ",")
      {
        // Same ",a,b," framing as the category list: the outer commas are removed, and the result
        // is filtered through IdFilter before it goes into the query.
        namen = TabelleGefunden.Rows[0]["Namen"].ToString();
        namen = namen.Substring(1, namen.Length - 1);
        namen = namen.Substring(0, namen.Length - 1);
        DataTable HilfsTabelle = null;
        // In a revision every listed contact is shown; otherwise only contacts with Freigabe set
        // are included.
        if (this.Revision)
        {
          HilfsTabelle = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id In (" + IdFilter(namen) + ")", null, null, Basisform, false, true);
        }
        else
        {
          List<MyOleDBParameter> prms1 = new List<MyOleDBParameter>();
          prms1.Add(new MyOleDBParameter("Freigabe", true));
          HilfsTabelle = clsSQL.DS_Suchen2("tblNamen", "tblNamen_id", "tblNamen_id In (" + IdFilter(namen) + ") AND Freigabe = ?", prms1, null, Basisform, false, true);
        }

        if (HilfsTabelle.Rows.Count > 0)
        {
          for (int i = 0; i < HilfsTabelle.Rows.Count; i++)
          {
            // Each person row gets the single-user icon and the long display text from Basisform;
            // group rows below use the multi-user icon in the same grid.
            string DSAnzeige = Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(HilfsTabelle.Rows[i]["tblNamen_id"]), false);
            dgvKontakte.Rows.Add(new object[] { Convert.ToInt32(HilfsTabelle.Rows[i]["tblNamen_id"]), Basisform.imgUser, DSAnzeige });
          }
        }
      }

      // Gruppennamen ermitteln
      if (TabelleGefunden.Rows[0]["Gruppen"].ToString() != ",")
      {
        // Group IDs go through the same framing strip and IdFilter as the contacts, with no
        // Freigabe condition.
        gruppenKontakte = TabelleGefunden.Rows[0]["Gruppen"].ToString();
        gruppenKontakte = gruppenKontakte.Substring(1, gruppenKontakte.Length - 1);
        gruppenKontakte = gruppenKontakte.Substring(0, gruppenKontakte.Length - 1);
        DataTable HilfsTabelle = clsSQL.DS_Suchen("tblGruppen3", "tblGruppen3_id, Gruppe3", "tblGruppen3_id In (" + IdFilter(gruppenKontakte) + ")", null, null, Basisform, false);

        if (HilfsTabelle.Rows.Count > 0)
        {
          for (int i = 0; i < HilfsTabelle.Rows.Count; i++)
          {
            dgvKontakte.Rows.Add(new object[] { Convert.ToInt32(HilfsTabelle.Rows[i]["tblGruppen3_id"]), Basisform.imgUsers, HilfsTabelle.Rows[i]["Gruppe3"].ToString() });
          }
        }
      }

      // Persons and groups are sorted together by display text in column 2, so they appear in one
      // alphabetical list.
      if (dgvKontakte.RowCount > 1)
        dgvKontakte.Sort(dgvKontakte.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
      
      // The contacts tab caption shows the grid's RowCount, whether or not any contact was found.
      pnlTab1_TabreiterKontakte.Text = "Kontakte (" + dgvKontakte.RowCount + ")";

      // falls Links vorhanden sind - Dokumente
      if(TabelleGefunden.Rows[0]["Links"].ToString() != ",")
      {
        DataTable HilfsTabelle = null;
        // Document links use the same ",a,b," framing and follow the same Revision/Freigabe rule
        // as the contacts.
        string LnkFilter = TabelleGefunden.Rows[0]["Links"].ToString();
        LnkFilter = LnkFilter.Substring(1, LnkFilter.Length - 1);
        LnkFilter = LnkFilter.Substring(0, LnkFilter.Length - 1);
        if (this.Revision)
        {
          HilfsTabelle = clsSQL.DS_Suchen2("tblLinks", "tblLinks_id, LinkName, Icon", "tblLinks_id In ("+IdFilter(LnkFilter)+")", null, null, Basisform, false, true);
        }
        else
        {
          List<MyOleDBParameter> prms3 = new List<MyOleDBParameter>();
          prms3.Add(new MyOleDBParameter("Freigabe", true));
          HilfsTabelle = clsSQL.DS_Suchen2("tblLinks", "tblLinks_id, LinkName, Icon", "tblLinks_id In (" + IdFilter(LnkFilter) + ") AND Freigabe = ?", prms3, null, Basisform, false, true);
        }
        if (HilfsTabelle.Rows.Count > 0)
        {
          string dokuname = "";
          for (int i = 0; i < HilfsTabelle.Rows.Count; i++)
          {
            // Each link gets an icon that Basisform picks from the link name and the stored Icon
            // value.
            Bitmap Icon = Basisform.IconFind(HilfsTabelle.Rows[i]["LinkName"].ToString(), HilfsTabelle.Rows[i]["Icon"].ToString());
            dokuname = HilfsTabelle.Rows[i]["LinkName"].ToString();
            dgvDokus.Rows.Add(new object[] { Convert.ToInt32(HilfsTabelle.Rows[i]["tblLinks_id"]), Icon, dokuname });
          }
        }
        if (dgvDokus.RowCount > 1)
        {
          dgvDokus.Sort(dgvDokus.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
        }
        // The files tab caption is only rewritten when the record has links; otherwise it keeps
        // its previous text.
        pnlTab1_TabreiterDateien.Text = "Dateien (" + dgvDokus.RowCount + ")";
      }

      // Zugriffsgruppen aus AccessList
      if (TabelleGefunden.Rows[0]["AccessList"].ToString() == ",")
      {
        // falls die AccessList leer ist - bisher keine Gruppe selektiert; "All" selektieren
        chkListGroupsADM.SetItemChecked(1, true);
      }
      else
      {
        // falls Gruppen selektiert sind
        chkListGroupsADM.SetItemChecked(1, false);
        // neu selektierte Gruppen
        string[] GruppenArray = TabelleGefunden.Rows[0]["AccessList"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

        // Zuordnungsschleife
        foreach (string strID in GruppenArray)
        {
          // Each stored group ID is compared with the ID of every item in chkListGroups; the break
          // after the first match assumes each ID appears at most once in the list.
          for (int j = 0; j < chkListGroups.Items.Count; j++)
          {
            if (((MyComboItem)chkListGroups.Items[j]).ID.ToString() == strID)
            {
              // bin ich Admin?
              if (Basisform.Benutzer_Gruppe != NutzerGruppe.A)
              {
                // Benutzer_UsergruppenDB is searched as a comma-framed list, like Ind_Lsg. A
                // non-admin who is not a member of a selected group sees it as Indeterminate
                // rather than checked; members and admins see it checked.
                if (!Basisform.Benutzer_UsergruppenDB.Contains("," + strID + ","))
                {
                  // ich bin keine Admin UND es ist nicht Admin-toleriert
                  chkListGroups.SetItemCheckState(j, CheckState.Indeterminate);
                }
                else
                {
                  // ich bin kein Admin UND es ist toleriert - ungraued/gecheckt setzen
                  chkListGroups.SetItemChecked(j, true);
                }
              }
              else
              {
                // ich bin Admin - einfach gecheckt setzen
                chkListGroups.SetItemChecked(j, true);
              }
              break;
            }
          }
        }
      }
      // Clearing the selection on both lists leaves only the check states visible, with no
      // highlighted row.
      chkListGroupsADM.ClearSelected();
      chkListGroups.ClearSelected();

      // aktualisiere gefundene Liste des Suchen-Panels
      foreach (UserControl ctrl in this.SubPanelArray)
      {
        // An open search panel refreshes its hit list against the newly loaded content.
        if (ctrl is pnlSuchen)
        {
          ((pnlSuchen)ctrl).SucheRefresh();
        }
      }

      // The save flag is cleared last, after every control has been filled, so the freshly loaded
      // state counts as unchanged.
      SpeichernSoll = false;

      // true tells the caller that the record was found and all controls are populated.
      return true;
    }

    // ------------------------------------------------------------
    // lässt in einer kommagetrennten ID-Liste nur ganze Zahlen zu
    private static string IdFilter(string liste)
    // ------------------------------------------------------------
    {
      // Keeps only the parts that parse as Int32 and joins them with commas again. For example,
      // "3, 12,abc,,-1" becomes "3,12,-1". An empty or all-invalid input yields "", and then the
      // In clause is empty.
      List<string> ids = new List<string>();
      foreach (string teil in liste.Split(','))
      {
        int id;
        if (Int32.TryParse(teil.Trim(), out id))
        {
          ids.Add(id.ToString());
        }
      }
      return string.Join(",", ids);
    }

    // ------------------------------------------------------------
    // wird von aussen - nämlich vom Kontaktpanel1 aufgerufen
    internal void KontaktNeu()
    // ------------------------------------------------------------
    {
      // Opens a new person editor over the whole client area of the tab container, with its
      // template controls visible.
      pnlPersEdit pnlPersEdit = new pnlPersEdit(Basisform, this.Tabcontainer);

      // pnlVorlage_lblVorlage sichtbar machen
      pnlPersEdit.pnlVorlage_lblVorlage.Visible = true;
      pnlPersEdit.pnlVorlage_cboVorlage.Visible = true;
      pnlPersEdit.pnlVorlage_pBoxVorlage.Visible = true;

      pnlPersEdit.Location = new Point(0, 0);
      pnlPersEdit.Size = this.Tabcontainer.ClientSize;
      this.Tabcontainer.Controls.Add(pnlPersEdit);

      pnlPersEdit.Show();
      pnlPersEdit.BringToFront();
      pnlPersEdit.cboAnrede.Focus();
      pnlPersEdit.Refresh();

      // The editor is loaded with true only after it is added and shown.
      pnlPersEdit.pnlPersEdit_Laden_Start(true);
      // Each of the four known tab states gets "-perN" appended, and the top label is redrawn. Any
      // other state leaves Status and the top label unchanged.
      if (this.Tabcontainer.Status == "lsgA-lsgC")
      {
        this.Tabcontainer.Status = "lsgA-lsgC-perN";
        Basisform.Toplabel(false, this.Tabcontainer, true);
      }
      else if (this.Tabcontainer.Status == "lsgN")
      {
        this.Tabcontainer.Status = "lsgN-perN";
        Basisform.Toplabel(false, this.Tabcontainer, true);
      }
      else if (this.Tabcontainer.Status == "Revision-C-lsgA-lsgC")
      {
        this.Tabcontainer.Status = "Revision-C-lsgA-lsgC-perN";
        Basisform.Toplabel(false, this.Tabcontainer, true);
      }
      else if (this.Tabcontainer.Status == "Revision-N-lsgA-lsgC")
      {
        this.Tabcontainer.Status = "Revision-N-lsgA-lsgC-perN";
        Basisform.Toplabel(false, this.Tabcontainer, true);
      }
    }
    #endregion Keine Form-Events

    // ------------------------------------------------------------------------
    private bool Aktuell_DS(string Tabelle, string PrimKey, int ID)
    // ------------------------------------------------------------------------
    {
        // Compares the stored change date with the one kept at load time in LastSafeAltDS.
        DateTime AltDS = Convert.ToDateTime("01.01.1900 00:00:00");

        List<MyOleDBParameter> prms = new List<MyOleDBParameter>();
        prms.Add(new MyOleDBParameter(PrimKey, ID));
        // Tabelle and PrimKey are given by the caller; only the ID value goes in as a parameter.
        DataTable TabelleGefunden = clsSQL.DS_Suchen(Tabelle, "ChangeDate, ChangeFrom", PrimKey + " = ?", prms, null, this.Basisform, false);

        if (TabelleGefunden.Rows.Count > 0)
        {
            AltDS = Convert.ToDateTime(TabelleGefunden.Rows[0]["ChangeDate"]);
            // A strictly newer date means someone else saved since this record was loaded, so the
            // caller must not save. For example, loaded at 10:00 and saved elsewhere at 10:05
            // gives false. Equal dates pass.
            if (AltDS > LastSafeAltDS)
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz nicht mehr aktuell!", "Der Datensatz wurde am " + AltDS.ToString() + " Uhr von  " + TabelleGefunden.Rows[0]["ChangeFrom"].ToString() + "  geändert und kann deshalb nicht gespeichert werden!  Bitte laden Sie den Datensatz über \"Reset\" erneut.");
                return false;
            }
        }
        else
        {
            // A deleted record also counts as not current, with its own message.
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Der zu ändernde Datensatz wurde nicht gefunden!");
            return false;
        }
        // true only when the row exists and its ChangeDate is not later than LastSafeAltDS.
        return true;
    }

    // ------------------------------------------------------------
    private void pnlFormat_Buttons_MouseDown(object sender, MouseEventArgs e)
    // ------------------------------------------------------------
    {
      (sender as Label).Tag = true;
      (sender as Label).Invalidate();
    }

    // ------------------------------------------------------------
    private void pnlFormat_Buttons_MouseUp(object sender, MouseEventArgs e)
    // ------------------------------------------------------------
    {
      (sender as Label).Tag = false;
      (sender as Label).Invalidate();
    }

    // ------------------------------------------------------------
    // einfach eine Methode wird sonst redundat in TasteDown und in Click beschrieben
    private void pnlFormat_lblFontF_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // Bold toggle. DarkGray on pnlFormat_lblFontF means bold is on, and the underline label's
      // colour decides which of the four standard fonts is used.
      Basisform.ToolTipStop();

      // Without a selection, only the font for newly typed text is switched. The underline state
      // is kept, and the label colour flips.
      if (this.rxtLsg.SelectionLength == 0)
      {
        if (this.pnlFormat_lblFontF.BackColor == Color.DarkGray)
        {
          if (this.pnlFormat_lblFontU.BackColor == Color.DarkGray)
          {
            this.rxtLsg.SelectionFont = Basisform.F_Standard_Unterstrichen;
          }
          else
          {
            rxtLsg.SelectionFont = Basisform.F_Standard;
          }
          this.pnlFormat_lblFontF.BackColor = Color.LightSteelBlue;
        }
        else
        {
          if (this.pnlFormat_lblFontU.BackColor == Color.DarkGray)
          {
            rxtLsg.SelectionFont = Basisform.F_Standard_Fett_Unterstrichen;
          }
          else
          {
            rxtLsg.SelectionFont = Basisform.F_Standard_Fett;
          }
          this.pnlFormat_lblFontF.BackColor = Color.DarkGray;
        }
      }
      else
      {
        // Prüfung ob der ausgewählte Text alles schon fett ist
        bool sel_Bold = true;
        // start and end are the selection start and length. The selection is restored from them
        // after the character-by-character pass.
        int start = rxtLsg.SelectionStart;
        int end = rxtLsg.SelectionLength;

        // Prüfung, ob der Text insgesamt Bold ist
        for (int i = start; i < start + end; i++)
        {
          // The text is inspected one character at a time, so mixed formatting within the
          // selection is detected.
          rxtLsg.Select(i, 1);
          Font font = rxtLsg.SelectionFont;

          
          // The scan stops at the first character that is not bold. For example, in "ab" with only
          // "a" bold, "b" ends the scan, and the whole selection is made bold.
          if (!rxtLsg.SelectionFont.Bold)
          {
            sel_Bold = false;
            break;
          }
        }

        // nicht alle fett, also alles fett setzen
        if (!sel_Bold)
        {
          for (int i = start; i < start + end; i++)
          {
            // Each character keeps its own underline state while its weight changes. Family and
            // size are replaced by Basisform's standard fonts.
            rxtLsg.Select(i, 1);
            if (rxtLsg.SelectionFont.Underline)
            {
              rxtLsg.SelectionFont = Basisform.F_Standard_Fett_Unterstrichen;
            }
            else
            {
              rxtLsg.SelectionFont = Basisform.F_Standard_Fett;
            }
          }
          // Reselecting the original range restores the selection the user made and sets the label
          // to match the applied state.
          rxtLsg.Select(start, end);
          this.pnlFormat_lblFontF.BackColor = Color.DarkGray;
        }
        // ansonsten alles auf normal
        else
        {
          // Every character was already bold, so all are set back to normal weight, again keeping
          // each character's underline.
          for (int i = start; i < start + end; i++)
          {
            rxtLsg.Select(i, 1);
            if (rxtLsg.SelectionFont.Underline)
            {
              rxtLsg.SelectionFont = Basisform.F_Standard_Unterstrichen;
            }
            else
            {
              rxtLsg.SelectionFont = Basisform.F_Standard;
            }
          }
          rxtLsg.Select(start, end);
          this.pnlFormat_lblFontF.BackColor = Color.LightSteelBlue;
        }
      }
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblFontU_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // Mirror of the bold toggle, with the roles of the two labels swapped: the bold label's
      // colour decides the weight, and pnlFormat_lblFontU tracks underline.
      Basisform.ToolTipStop();

      // With no selection, only the typing font changes, and the current bold state is kept.
      if (this.rxtLsg.SelectionLength == 0)
      {
        if (this.pnlFormat_lblFontU.BackColor == Color.DarkGray)
        {
          if (this.pnlFormat_lblFontF.BackColor == Color.DarkGray)
          {
            rxtLsg.SelectionFont = Basisform.F_Standard_Fett;
          }
          else
          {
            rxtLsg.SelectionFont = Basisform.F_Standard;
          }
          this.pnlFormat_lblFontU.BackColor = Color.LightSteelBlue;
        }
        else
        {
          if (this.pnlFormat_lblFontF.BackColor == Color.DarkGray)
          {
            this.rxtLsg.SelectionFont = Basisform.F_Standard_Fett_Unterstrichen;
          }
          else
          {
            this.rxtLsg.SelectionFont = Basisform.F_Standard_Unterstrichen;
          }
          this.pnlFormat_lblFontU.BackColor = Color.DarkGray;
        }
      }
      else
      {
        // Prüfung ob der ausgewählte Text alles schon unterstrichen ist
        bool sel_Underline = true;
        // start is the selection start, end its length; both are used to restore the selection
        // afterwards.
        int start = rxtLsg.SelectionStart;
        int end = rxtLsg.SelectionLength;

        // Prüfung, ob der Text insgesamt Underline ist
        for (int i = start; i < start + end; i++)
        {
          rxtLsg.Select(i, 1);
          Font font = rxtLsg.SelectionFont;


          // One character without underline is enough to switch the whole selection to underlined.
          if (!rxtLsg.SelectionFont.Underline)
          {
            sel_Underline = false;
            break;
          }
        }

        // nicht alle unterstrichen, also alles unterstrichen setzen
        if (!sel_Underline)
        {
          for (int i = start; i < start + end; i++)
          {
            // Each character keeps its own bold state while the underline is applied.
            rxtLsg.Select(i, 1);
            if (rxtLsg.SelectionFont.Bold)
            {
              rxtLsg.SelectionFont = Basisform.F_Standard_Fett_Unterstrichen;
            }
            else
            {
              rxtLsg.SelectionFont = Basisform.F_Standard_Unterstrichen;
            }
          }
          rxtLsg.Select(start, end);
          this.pnlFormat_lblFontU.BackColor = Color.DarkGray;
        }
        // ansonsten alles auf normal
        else
        {
          // All characters were underlined, so the underline is removed and each character's
          // weight is kept.
          for (int i = start; i < start + end; i++)
          {
            rxtLsg.Select(i, 1);
            if (rxtLsg.SelectionFont.Bold)
            {
              rxtLsg.SelectionFont = Basisform.F_Standard_Fett;
            }
            else
            {
              rxtLsg.SelectionFont = Basisform.F_Standard;
            }
          }
          rxtLsg.Select(start, end);
          this.pnlFormat_lblFontU.BackColor = Color.LightSteelBlue;
        }
      }
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblFontR_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();

      // Red and navy are the only two text colours the toolbar sets; their labels are switched so
      // that exactly one shows as active.
      this.rxtLsg.SelectionColor = Color.Red;
      this.pnlFormat_lblFontR.BackColor = Color.DarkGray;
      this.pnlFormat_lblFontB.BackColor = Color.LightSteelBlue;
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblFontB_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();

      // Navy is the normal text colour, the same one rxtLsg_setStandard applies.
      rxtLsg.SelectionColor = Color.Navy;
      pnlFormat_lblFontB.BackColor = Color.DarkGray;
      pnlFormat_lblFontR.BackColor = Color.LightSteelBlue;
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblStandard_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // Resets the current selection, or the typing position, to standard formatting.
      rxtLsg_setStandard();
    }

    // ------------------------------------------------------------
    private void rxtLsg_setStandard()
    // ------------------------------------------------------------
    {
      // Standard means the plain standard font, navy text and no bullet. All format labels are set
      // to match, with only the blue label active.
      rxtLsg.SelectionFont = Basisform.F_Standard;
      rxtLsg.SelectionColor = Color.Navy;

      // Aufzählungszeichen löschen
      rxtLsg.SelectionBullet = false;

      pnlFormat_lblFontB.BackColor = Color.DarkGray;
      pnlFormat_lblFontR.BackColor = Color.LightSteelBlue;
      pnlFormat_lblFontF.BackColor = Color.LightSteelBlue;
      pnlFormat_lblFontU.BackColor = Color.LightSteelBlue;
      pnlFormat_lblAufzaehlung.BackColor = Color.LightSteelBlue;
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblAufzaehlung_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      //hier steht der rtf.BullstIndent auf 15,25 zu schema Buchstabe d z.B »- 
      //ansonsten Standardeinstellung bullet 10,0 ·-

      Basisform.ToolTipStop();

      // A toggle on the selection's bullet state, with the label colour kept in step.
      if (rxtLsg.SelectionBullet == true)
      {
        rxtLsg.SelectionBullet = false;
        pnlFormat_lblAufzaehlung.BackColor = Color.LightSteelBlue;
      }
      else
      {
        // The bullet indent is set before the bullets are switched on, so new bullets use the
        // 15-pixel indent.
        rxtLsg.BulletIndent = 15;
        rxtLsg.SelectionBullet = true;
        pnlFormat_lblAufzaehlung.BackColor = Color.DarkGray;
      }
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblEinzugPlus_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();
      // Each click moves the selected paragraphs 15 pixels further right; the minus button below
      // moves them back by the same step.
      this.rxtLsg.SelectionIndent += 15;
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblEinzugMinus_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();
      this.rxtLsg.SelectionIndent -= 15;
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblTabInsert_MouseEnter(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // Shows the hover tooltip for the tab-insert button.
      Basisform.ToolTipShow(sender, "Tabstopp einfügen", true);
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblTabInsert_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // The selection collapses to its start before the tab is inserted, so selected text is kept
      // and the tab goes in front of it.
      this.rxtLsg.Select(this.rxtLsg.SelectionStart, 0);
      this.rxtLsg.SelectedText = "\t";
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblCyvolorLink_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();
      // Only one record-picker panel is kept: an existing one is brought forward, and the method
      // returns.
      foreach (UserControl ctrl in this.SubPanelArray)
      {
        if (ctrl is pnlDSAuswahl)
        {
          ctrl.BringToFront();
          return;
        }
      }

      // The picker gets this panel as its owner and the shared SubPanelArray, and builds its index
      // list before it is shown.
      pnlDSAuswahl pnlDSAuswahl = new pnlDSAuswahl(this.Tabcontainer, this.Basisform, this, null, this.SubPanelArray);
      pnlDSAuswahl.IndexListe();

      Basisform.pnlBase.Controls.Add(pnlDSAuswahl);
      pnlDSAuswahl.Location = new Point(400, 200);

      // With animation, the panel starts at 7×7 pixels as the tab container's ScrollPanel, the
      // closing timer is stopped and the opening timer is started; without it, the panel is simply
      // shown.
      if (Basisform.Animation)
      {
        this.Tabcontainer.ScrollPanel = pnlDSAuswahl;
        pnlDSAuswahl.Width = 7;
        pnlDSAuswahl.Height = 7;
        pnlDSAuswahl.Visible = true;
        pnlDSAuswahl.BringToFront();
        this.Tabcontainer.TimerPanelZu.Enabled = false;
        this.Tabcontainer.TimerPanelAuf.Enabled = true;
      }
      else
      {
        pnlDSAuswahl.Visible = true;
        pnlDSAuswahl.BringToFront();
      }
      // Focus goes to the number field, so a record number can be typed at once.
      pnlDSAuswahl.txtDSNr.Select();
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblTabelle_MouseEnter(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // Shows the hover tooltip for the table button.
      Basisform.ToolTipShow(sender, "Tabelle einfügen", true);
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblUndo_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();
      // Undo and Redo act on rxtLsg's own edit history.
      this.rxtLsg.Undo();
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblRedo_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();
      this.rxtLsg.Redo();
    }

    // ------------------------------------------------------------
    private void pnlFormat_lblSuchen_Click(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      Basisform.ToolTipStop();
      // The toolbar search button opens, or brings forward, the same search panel.
      Suchmaske();
    }
    // ------------------------
    private void Suchmaske()
    // ------------------------
    {
      // Like the record picker, only one search panel exists; a second call just brings it to the
      // front.
      foreach (UserControl ctrl in this.SubPanelArray)
      {
        if (ctrl is pnlSuchen)
        {
          ctrl.BringToFront();
          return;
        }
      }

      // The search panel receives rxtLsg, so its searches run over this editor's text.
      pnlSuchen pnlSuchen = new pnlSuchen(Tabcontainer, Basisform, this.SubPanelArray, rxtLsg, true);
      pnlSuchen.Top = 350;
      pnlSuchen.Left = 850;
      Basisform.pnlBase.Controls.Add(pnlSuchen);

      // The animated path grows the panel from 7×7 through the tab container's opening timer;
      // without animation, it opens at its maximum size straight away.
      if (Basisform.Animation)
      {
        this.Tabcontainer.ScrollPanel = pnlSuchen;
        pnlSuchen.Width = 7;
        pnlSuchen.Height = 7;
        pnlSuchen.Visible = true;
        pnlSuchen.BringToFront();
        this.Tabcontainer.TimerPanelZu.Enabled = false;
        this.Tabcontainer.TimerPanelAuf.Enabled = true;
      }
      else
      {
        pnlSuchen.Size = pnlSuchen.MaximumSize;
        pnlSuchen.Visible = true;
        pnlSuchen.BringToFront();
      }

      // Selected text is used as the search term; with no selection, the field stays as it is.
      if (rxtLsg.SelectionLength > 0)
      {
        pnlSuchen.txtText.Text = rxtLsg.SelectedText;
      }

      pnlSuchen.txtText.Focus();
    }

    // ------------------------------------------------------------
    private void rxtLsg_LinkClicked(object sender, LinkClickedEventArgs e)
    // ------------------------------------------------------------
    {
      string linktext = e.LinkText;

      // Internal record links start with a 24-character prefix. The digits that follow it, up to
      // the first non-digit, form the record ID. For example, a link ending in "Nr.123 x" yields
      // "123".
      if (linktext.StartsWith("\\\\Cyvolor!-Datensatz_Nr."))
      {
        int vtblLoesungen_id = -1;
        // ermiittelte ID
        string strLoesID = "";

        for (int i = 24; i < linktext.Length; i++)
        {
          string strIsInt = linktext.Substring(i, 1);
          // TryParse on each single character is only used as a digit test; its out value is not
          // the final ID.
          if (!Int32.TryParse(strIsInt, out vtblLoesungen_id))
          {
            break;
          }
          else
          {
            strLoesID += strIsInt;
          }
        }
        try
        {
          // An empty digit string makes the conversion throw, which leads to the not-found message
          // in the catch.
          vtblLoesungen_id = Convert.ToInt32(strLoesID);
          // null from the lookup means the search failed; an empty array means the record exists
          // but is hidden from the user's groups; any rows open it in a new solutions tab.
          DataRow[] HilfsRows = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + vtblLoesungen_id.ToString(), "", Basisform, true); //auch versteckte, wej die Prüfung weiter unten steht
          if (HilfsRows == null)
          {
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + vtblLoesungen_id.ToString() + " wurde nicht gefunden!");
          }
          else if (HilfsRows.Length != 0)
          {

            // neuer Request, Suche nach der DatenbankID
            UserControl ctrl = null;
            // The record is only searched when Basisform actually provides a new tab.
            if (Basisform.TabNew(Tabtyp.Loesungen, out ctrl))
            {
              ((pnlLsg)ctrl).Suche_DatensatzID(vtblLoesungen_id, "");
            }
          }
          else
          {
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz " + vtblLoesungen_id.ToString() + " ist nicht für Ihre Gruppe(n) freigegeben!");
          }
        }
        catch
        {
          Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Datensatz-Suche, der Datensatz " + vtblLoesungen_id.ToString() + " wurde nicht gefunden!");
        }
      }
      else
      {
        // Aufruf der Browseranwendung()
        try
        {
          this.Cursor = Cursors.WaitCursor;
          // Every other link text is passed to the operating system to open. The wait cursor is
          // shown during the call and is reset on both success and error.
          Process.Start(linktext);
          this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
          Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Linkverfolgung!\r\n" + ex.Message);
          this.Cursor = Cursors.Default;
        }
      }
    }

    // hier die Fettdarstellung usw. ein- und ausblenden
    // wird bei der Veränderung der Selektion aufgerufen
    // ------------------------------------------------------------
    private void rxtLsg_SelectionChanged(object sender, EventArgs e)
    // ------------------------------------------------------------
    {
      // Brings the toolbar in line with the current selection. When the selection holds several
      // colours, RichTextBox reports Color.Empty, and then neither colour label is shown as
      // active.
      if (rxtLsg.SelectionColor == Color.Red)
      {
        pnlFormat_lblFontR.BackColor = Color.DarkGray;
        pnlFormat_lblFontB.BackColor = Color.LightSteelBlue;
      }
      else if (rxtLsg.SelectionColor == Color.Navy)
      {
        pnlFormat_lblFontB.BackColor = Color.DarkGray;
        pnlFormat_lblFontR.BackColor = Color.LightSteelBlue;
      }
      else
      {
        pnlFormat_lblFontR.BackColor = Color.LightSteelBlue;
        pnlFormat_lblFontB.BackColor = Color.LightSteelBlue;
      }

      // SelectionFont is null when the selection mixes fonts; the bold and underline labels then
      // keep their previous colours.
      if (rxtLsg.SelectionFont != null)
      {
        if (rxtLsg.SelectionFont.Bold)
        {
          pnlFormat_lblFontF.BackColor = Color.DarkGray;
        }
        else
        {
          pnlFormat_lblFontF.BackColor = Color.LightSteelBlue;
        }

        if (rxtLsg.SelectionFont.Underline)
        {
          pnlFormat_lblFontU.BackColor = Color.DarkGray;
        }
        else
        {
          pnlFormat_lblFontU.BackColor = Color.LightSteelBlue;
        }
      }
      // The bullet label follows the paragraph's bullet state.
      if (rxtLsg.SelectionBullet)
      {
        pnlFormat_lblAufzaehlung.BackColor = Color.DarkGray;
      }
      else 
      {
        pnlFormat_lblAufzaehlung.BackColor = Color.LightSteelBlue;
      }

    }

    // ------------------------------------------------------------
    private bool DatumVon()
    // ------------------------------------------------------------
    {
      // Checks only that the Von field holds something that converts to a date; an empty or
      // unparsable field gives false.
      if (pnlTerminDS_MtxtDatumVon.Text.Trim() == "")
        return false;

      try
      {
        DateTime dtTest = Convert.ToDateTime(pnlTerminDS_MtxtDatumVon.Text.Trim());
        return true;
      }
      catch
      {
        return false;
      }
    }
  }
}
