/*
 * Handles the bulk edit, delete and file-export actions of a contact-group panel. Two click
 * handlers confirm the action with the user and pass a Hashtable to Speichern; the table names the
 * changed field and carries its new value. bgw_Safe_DoWork walks the checked rows of dgvPers and
 * reloads each contact from tblNamen. It then compares or merges the value, appends a change-log
 * entry, and writes only contacts that actually differ. bgwDel_DoWork deletes checked contacts and
 * returns their grid row indices, which bgwDel_RunWorkerCompleted removes from the grid.
 * bgwExport_DoWork decrypts each listed contact's linked files into a new folder per contact; the
 * save and delete workers stop frmBase_Timer and their completed handlers restart it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
  public partial class pnlPersGruppe : UserControl
  {
    /// <summary>
    /// An empty combo text means the homepage is cleared on every checked contact, so a different
    /// question is asked; a No answer in either case returns without saving anything.
    /// </summary>
    private void pnlTab_pnlD_pBoxHomepage_Click(object sender, EventArgs e)
    {
      // Hides the tooltip that the same picture box's enter handler may still be showing, before
      // the dialog opens.
      this.Basisform.ToolTipStop();
      if (this.pnlTab_pnlD_cboHomepage.Text.Trim() == "")
      {
        if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Homepage löschen?", "Soll bei allen ausgewählten Datensätzen die Homepage gelöscht werden?") == cyvolorResult.No)
          return;
      }
      else if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Homepage ersetzen?", "Soll die Homepage bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
        return;
      // These keys match what bgw_Safe_DoWork reads: "ChangeDetail" selects its Homepage branch
      // and "Homepage" carries the trimmed new value, which may be empty.
      Hashtable hashtable = new Hashtable();
      hashtable.Add("ChangeDetail", pnlPersGruppe.ChangeDetail.Homepage);
      hashtable.Add("Homepage", this.pnlTab_pnlD_cboHomepage.Text.Trim());
      this.Speichern(hashtable);
    }

    /// <summary>
    /// Follows the same flow as the homepage handler, but takes the user-visible field label from
    /// Basisform.ZusatzD, the same label the change log uses for this field.
    /// </summary>
    private void pnlTab_pnlD_pBoxZusatz_Click(object sender, EventArgs e)
    {
      this.Basisform.ToolTipStop();
      if (this.pnlTab_pnlD_cboZusatz.Text.Trim() == "")
      {
        if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + this.Basisform.ZusatzD + " löschen?", "Das Feld für " + this.Basisform.ZusatzD + " ist leer und wird bei allen gewählten Datensätzen gelöscht!") == cyvolorResult.No)
          return;
      }
      else if (this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - " + this.Basisform.ZusatzD + " ersetzen?", "Soll das Feld " + this.Basisform.ZusatzD + " bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
        return;
      Hashtable hashtable = new Hashtable();
      hashtable.Add("ChangeDetail", pnlPersGruppe.ChangeDetail.Zusatz);
      // The value is stored under the column name Zusatz1, the key the Zusatz branch of the save
      // worker looks up.
      hashtable.Add("Zusatz1", this.pnlTab_pnlD_cboZusatz.Text.Trim());
      this.Speichern(hashtable);
    }

    /// <summary>
    /// The Re and Li variants of each tooltip handler differ only in the boolean passed to
    /// ToolTipShow.
    /// </summary>
    private void pBox_MouseEnterSpeichernRe(object sender, EventArgs e) => this.Basisform.ToolTipShow(sender, "speichern", true);

    private void pBox_MouseEnterSpeichernLi(object sender, EventArgs e) => this.Basisform.ToolTipShow(sender, "speichern", false);

    /// <summary>
    /// Shared by the picture boxes to hide whatever tooltip the enter handlers showed.
    /// </summary>
    private void pBox_MouseLeave(object sender, EventArgs e) => this.Basisform.ToolTipStop();

    private void pBoxGrpAdd_MouseEnterLi(object sender, EventArgs e) => this.Basisform.ToolTipShow(sender, "Gruppe suchen", false);

    private void pBoxGrpDel_MouseEnterLi(object sender, EventArgs e) => this.Basisform.ToolTipShow(sender, "Gruppe entfernen", false);

    private void pBoxGrpAdd_MouseEnterRe(object sender, EventArgs e) => this.Basisform.ToolTipShow(sender, "Gruppe suchen", true);

    private void pBoxGrpDel_MouseEnterRe(object sender, EventArgs e) => this.Basisform.ToolTipShow(sender, "Gruppe entfernen", true);

    /// <summary>
    /// Updates checked contacts one by one on the save worker. It returns a Hashtable with
    /// "intKontakte" (contacts written) and "bolAbbruch" (whether the user stopped early), which
    /// bgw_Safe_RunWorkerCompleted reads. The timer stopped here is restarted only by that
    /// completed handler.
    /// </summary>
    private void bgw_Safe_DoWork(object sender, DoWorkEventArgs e)
    {
      this.Basisform.frmBase_Timer.Stop();
      // The argument table is modified in place below and then used only for lookups by column
      // name.
      Hashtable hashtable1 = (Hashtable) e.Argument;
      pnlPersGruppe.ChangeDetail changeDetail = (pnlPersGruppe.ChangeDetail) hashtable1["ChangeDetail"];
      // num1 counts contacts written so far and is reported on every exit path. During a GrpDel
      // run, num2 remembers a yes-to-all (1) or no-to-all (-1) answer from AlloneName; 0 means ask
      // again.
      int num1 = 0;
      short num2 = 0;
      Hashtable hashtable2 = new Hashtable();
      // "ChangeDetail" only chooses the branch and is not a column. ChangeDate and ChangeFrom
      // are written with every changed contact.
      hashtable1.Remove("ChangeDetail");
      // Taken once before the loop, so every contact in one run gets the same ChangeDate, while
      // the change-log text below reads the clock again for each contact.
      hashtable1.Add("ChangeDate", DateTime.Now);
      hashtable1.Add("ChangeFrom", this.Basisform.lblLogin.Text);
      // Becomes true after the first successful write; the block after the loop and the completed
      // handler both use it to decide whether to refresh.
      this.aktualisierenThis = false;
      int num3 = -1;
      DataTable dataTable = (DataTable) null;
      string str1 = "";
      string str2 = "";
      List<MyOleDBParameter> parameters = new List<MyOleDBParameter>();
      // Column 1 of dgvPers is the selection checkbox and column 0 the contact id. Unchecked rows
      // are skipped entirely and do not advance the progress bar.
      for (int index1 = 0; index1 < this.dgvPers.Rows.Count; ++index1)
      {
        bool flag = false;
        // The parameter list is reused across rows, so it is emptied first; otherwise one
        // contact's columns would be written to the next.
        parameters.Clear();
        if (Convert.ToBoolean(this.dgvPers.Rows[index1].Cells[1].Value))
        {
          num3 = Convert.ToInt32(this.dgvPers.Rows[index1].Cells[0].Value);
          List<MyOleDBParameter> filterParameters = new List<MyOleDBParameter>();
          filterParameters.Add(new MyOleDBParameter("tblNamen_id", num3));
          // The contact is re-read from the database rather than taken from the grid, so
          // comparisons use the stored values. If no row comes back, nothing is written, but the
          // progress bar still advances.
          dataTable = clsSQL.DS_Suchen("tblNamen", "*", "tblNamen_id = ?", filterParameters, (string) null, this.Basisform, true);
          if (dataTable.Rows.Count > 0)
          {
            // The new entry is appended to the existing ChangeLog with a blank line between
            // entries. For example, a log "X" becomes "X", a blank line, "<date> - <time>
            // <login>", then "Datensatz geändert:" followed by one line per change.
            string str3 = dataTable.Rows[0]["ChangeLog"].ToString();
            if (str3 != "")
              str3 += "\r\n\r\n";
            string str4 = str3 + DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString() + "  " + this.Basisform.lblLogin.Text + "\r\nDatensatz geändert:";
            if (changeDetail == pnlPersGruppe.ChangeDetail.Firma)
            {
              str1 = hashtable1["Firma"].ToString();
              str2 = dataTable.Rows[0]["Firma"].ToString();
              // Only a differing value is written. Old "" with new "A" logs "hinzugefügt", old "A"
              // with new "" logs "entfernt", and old "A" with new "B" logs "geändert"; every
              // single-value field below uses the same three-way choice.
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Firma", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Firma geändert" : str4 + "\r\n- Firma entfernt") : str4 + "\r\n- Firma hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.Abteilung)
            {
              str1 = hashtable1["Abteilung"].ToString();
              str2 = dataTable.Rows[0]["Abteilung"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Abteilung", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Abteilung geändert" : str4 + "\r\n- Abteilung entfernt") : str4 + "\r\n- Abteilung hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.PLZ_Ort)
            {
              // PLZ and Ort are compared independently, so a change in only one of them writes and
              // logs only that column.
              str1 = hashtable1["PLZ"].ToString();
              str2 = dataTable.Rows[0]["PLZ"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("PLZ", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Postleitzahl(D) geändert" : str4 + "\r\n- Postleitzahl(D) entfernt") : str4 + "\r\n- Postleitzahl(D) hinzugefügt";
                flag = true;
              }
              str1 = hashtable1["Ort"].ToString();
              str2 = dataTable.Rows[0]["Ort"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Ort", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Ort(D) geändert" : str4 + "\r\n- Ort(D) entfernt") : str4 + "\r\n- Ort(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.Land)
            {
              str1 = hashtable1["Land"].ToString();
              str2 = dataTable.Rows[0]["Land"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Land", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Land(D) geändert" : str4 + "\r\n- Land(D) entfernt") : str4 + "\r\n- Land(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.Strasse)
            {
              // Street, house number and Raum are each compared, written and logged on their own,
              // like the PLZ/Ort pair.
              str1 = hashtable1["Strasse"].ToString();
              str2 = dataTable.Rows[0]["Strasse"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Strasse", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Straße(D) geändert" : str4 + "\r\n- Straße(D) entfernt") : str4 + "\r\n- Straße(D) hinzugefügt";
                flag = true;
              }
              str1 = hashtable1["StrasseNr"].ToString();
              str2 = dataTable.Rows[0]["StrasseNr"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("StrasseNr", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Hausnummer(D) geändert" : str4 + "\r\n- Hausnummer(D) entfernt") : str4 + "\r\n- Hausnummer(D) hinzugefügt";
                flag = true;
              }
              str1 = hashtable1["Raum"].ToString();
              str2 = dataTable.Rows[0]["Raum"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Raum", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Straße-Zusatz(D) geändert" : str4 + "\r\n- Straße-Zusatz(D) entfernt") : str4 + "\r\n- Straße-Zusatz(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.Fax)
            {
              str1 = hashtable1["Fax"].ToString();
              str2 = dataTable.Rows[0]["Fax"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Fax", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Fax(D) geändert" : str4 + "\r\n- Fax(D) entfernt") : str4 + "\r\n- Fax(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.Homepage)
            {
              str1 = hashtable1["Homepage"].ToString();
              str2 = dataTable.Rows[0]["Homepage"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Homepage", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- Homepage(D) geändert" : str4 + "\r\n- Homepage(D) entfernt") : str4 + "\r\n- Homepage(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.Zusatz)
            {
              str1 = hashtable1["Zusatz1"].ToString();
              str2 = dataTable.Rows[0]["Zusatz1"].ToString();
              if (str2 != str1)
              {
                parameters.Add(new MyOleDBParameter("Zusatz1", str1));
                str4 = !(str2 == "") || !(str1 != "") ? (!(str2 != "") || !(str1 == "") ? str4 + "\r\n- " + this.Basisform.ZusatzD + " geändert" : str4 + "\r\n- " + this.Basisform.ZusatzD + " entfernt") : str4 + "\r\n- " + this.Basisform.ZusatzD + " hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.MailAdd)
            {
              // Mail holds a comma-delimited list with a comma at both ends, such as ",a,b,".
              // Wrapping the value in commas therefore matches whole entries only. Adding appends
              // the value plus a comma after the existing trailing comma, and an entry already
              // present is not added twice.
              str2 = dataTable.Rows[0]["Mail"].ToString();
              str1 = hashtable1["Wert"].ToString();
              if (!str2.Contains("," + str1 + ","))
              {
                parameters.Add(new MyOleDBParameter("Mail", str2 + str1 + ","));
                str4 += "\r\n- Mailadresse(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.MailDel)
            {
              // Removal replaces ",value," with a single comma, so the list keeps its delimiters;
              // for example ",a,b," minus "a" gives ",b,".
              str2 = dataTable.Rows[0]["Mail"].ToString();
              str1 = hashtable1["Wert"].ToString();
              if (str2.Contains("," + str1 + ","))
              {
                parameters.Add(new MyOleDBParameter("Mail", str2.Replace("," + str1 + ",", ",")));
                str4 += "\r\n- Mailadresse(D) entfernt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.MailStandard)
            {
              // Moves the chosen entry to the front of the list, which StartsWith treats as the
              // standard position. For example, ",b,a," with value "a" first becomes ",b," and
              // then ",a,b,". A value not yet in the list is simply prepended, which also adds it.
              str2 = dataTable.Rows[0]["Mail"].ToString();
              str1 = hashtable1["Wert"].ToString();
              if (!str2.StartsWith("," + str1 + ","))
              {
                string str5 = str2.Replace("," + str1 + ",", ",");
                string str6 = "," + str1 + str5;
                parameters.Add(new MyOleDBParameter("Mail", str6));
                str4 += "\r\n- Mailadressen(D) geändert";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.TelAdd)
            {
              // Telefon1 uses the same comma-delimited list format as Mail, and the add, remove
              // and standard branches mirror the mail ones.
              str2 = dataTable.Rows[0]["Telefon1"].ToString();
              str1 = hashtable1["Wert"].ToString();
              if (!str2.Contains("," + str1 + ","))
              {
                string str7 = str2 + str1 + ",";
                parameters.Add(new MyOleDBParameter("Telefon1", str7));
                str4 += "\r\n- Telefonnummer(D) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.TelDel)
            {
              str2 = dataTable.Rows[0]["Telefon1"].ToString();
              str1 = hashtable1["Wert"].ToString();
              if (str2.Contains("," + str1 + ","))
              {
                string str8 = str2.Replace("," + str1 + ",", ",");
                parameters.Add(new MyOleDBParameter("Telefon1", str8));
                str4 += "\r\n- Telefonnummer(D) entfernt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.TelStandard)
            {
              str2 = dataTable.Rows[0]["Telefon1"].ToString();
              str1 = hashtable1["Wert"].ToString();
              if (!str2.StartsWith("," + str1 + ","))
              {
                string str9 = str2.Replace("," + str1 + ",", ",");
                string str10 = "," + str1 + str9;
                parameters.Add(new MyOleDBParameter("Telefon1", str10));
                str4 += "\r\n- Telefonnummern(D) geändert";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.GrpAdd)
            {
              // Every row of the add grid is merged, not only checked ones, and ids already
              // present are skipped. num4 counts the new ids so the log says "Gruppe" for one and
              // "Gruppen" for more.
              str2 = dataTable.Rows[0]["Gruppen"].ToString();
              short num4 = 0;
              for (int index2 = 0; index2 < this.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count; ++index2)
              {
                string str11 = "," + this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[index2].Cells[0].Value.ToString() + ",";
                if (!str2.Contains(str11))
                {
                  str2 = str2 + this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[index2].Cells[0].Value.ToString() + ",";
                  ++num4;
                }
              }
              if ((int) num4 > 0)
              {
                parameters.Add(new MyOleDBParameter("Gruppen", str2));
                str4 = (int) num4 != 1 ? str4 + "\r\n- Gruppen hinzugefügt" : str4 + "\r\n- Gruppe hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.GrpDel)
            {
              // Unlike the add grid, the delete grid has a checkbox in column 1. Only checked
              // group ids are removed, each by collapsing ",id," to ",".
              str2 = dataTable.Rows[0]["Gruppen"].ToString();
              short num5 = 0;
              for (int index3 = 0; index3 < this.pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; ++index3)
              {
                if (Convert.ToBoolean(this.pnlTab_pnlGrp_dgvGruppeDel.Rows[index3].Cells[1].Value))
                {
                  string str12 = "," + this.pnlTab_pnlGrp_dgvGruppeDel.Rows[index3].Cells[0].Value.ToString() + ",";
                  if (str2.Contains(str12))
                  {
                    str2 = str2.Replace("," + this.pnlTab_pnlGrp_dgvGruppeDel.Rows[index3].Cells[0].Value.ToString() + ",", ",");
                    ++num5;
                  }
                }
              }
              if ((int) num5 > 0)
              {
                parameters.Add(new MyOleDBParameter("Gruppen", str2));
                str4 = (int) num5 != 1 ? str4 + "\r\n- Gruppen entfernt" : str4 + "\r\n- Gruppe entfernt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.ACLFreigeben)
            {
              // An AccessList of a single comma means no group restriction, so releasing writes
              // ","; contacts that are already unrestricted are left untouched.
              str2 = dataTable.Rows[0]["AccessList"].ToString();
              if (str2 != ",")
              {
                parameters.Add(new MyOleDBParameter("AccessList", ","));
                str4 += "\r\n- Datensatz für alle Gruppen freigegeben";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.ACLGrpAdd)
            {
              str2 = dataTable.Rows[0]["AccessList"].ToString();
              // Restricting a contact that was open to all needs a per-contact confirmation. Abort
              // ends the whole run with the count so far, No skips to the next row via continue,
              // and Yes falls through to append the groups to ",".
              if (str2 == ",")
              {
                cyvolorResult answer = this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAbbruch, "Cyvolor! - Datensatzzugriff einschränken?", "Folgender Kontakt war bisher für alle Gruppen freigegeben:\r\n" + "\"" + this.Basisform.KontaktAnzeigeLang(null, num3, false) + "\"\r\n" + "Soll der Datensatz jetzt nur noch für die angegebenen Gruppen zugänglich sein?");
                if (answer == cyvolorResult.Abort)
                {
                  hashtable2.Add("intKontakte", num1);
                  hashtable2.Add("bolAbbruch", true);
                  e.Result = hashtable2;
                  this.Basisform.bgwStop(this.bgw_Safe);
                  return;
                }
                if (answer == cyvolorResult.No)
                  continue;
              }
              else if (str2 == ",-1,")
                str2 = ",";
              short num6 = 0;
              // As with GrpAdd, every row of the ACL add grid is merged and ids already in the
              // list are skipped.
              for (int index4 = 0; index4 < this.pnlTab_pnlACL_dgvACLAdd.Rows.Count; ++index4)
              {
                string str13 = "," + this.pnlTab_pnlACL_dgvACLAdd.Rows[index4].Cells[0].Value.ToString() + ",";
                if (!str2.Contains(str13))
                {
                  str2 = str2 + this.pnlTab_pnlACL_dgvACLAdd.Rows[index4].Cells[0].Value.ToString() + ",";
                  ++num6;
                }
              }
              if ((int) num6 > 0)
              {
                parameters.Add(new MyOleDBParameter("AccessList", str2));
                str4 += "\r\n- berechtigte Benutzergruppe(n) hinzugefügt";
                flag = true;
              }
            }
            else if (changeDetail == pnlPersGruppe.ChangeDetail.ACLGrpDel)
            {
              str2 = dataTable.Rows[0]["AccessList"].ToString();
              // An unrestricted (",") or marker-only (",-1,") list has no group ids to remove, so
              // this branch writes nothing for such contacts.
              if (str2 != "," && str2 != ",-1,")
              {
                short num7 = 0;
                for (int index5 = 0; index5 < this.pnlTab_pnlACL_dgvACLDel.Rows.Count; ++index5)
                {
                  if (Convert.ToBoolean(this.pnlTab_pnlACL_dgvACLDel.Rows[index5].Cells[1].Value))
                  {
                    string str14 = "," + this.pnlTab_pnlACL_dgvACLDel.Rows[index5].Cells[0].Value.ToString() + ",";
                    if (str2.Contains(str14))
                    {
                      str2 = str2.Replace("," + this.pnlTab_pnlACL_dgvACLDel.Rows[index5].Cells[0].Value.ToString() + ",", ",");
                      ++num7;
                    }
                  }
                }
                if ((int) num7 > 0)
                {
                  // Removing every group leaves ",", which means open to everyone, so the user
                  // decides. Abort stops the run, No stores ",-1," instead, and Yes keeps "," and
                  // logs a release for all groups. For example, ",3," with group 3 checked reaches
                  // this point as ",".
                  if (str2 == ",")
                  {
                    cyvolorResult cyvolorResult = this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNeinAbbruch, "Cyvolor! - Kontakt komplett freigeben?", "Folgender Kontakt war bisher nur für bestimmte Gruppen " + "zugänglich. Alle diese Gruppen werden jetzt entfernt:\r\n" + "\"" + this.Basisform.KontaktAnzeigeLang(null, num3, false) + "\"\r\n" + "Damit wäre der Kontakt nur noch für Administratoren zugänglich? " + "Soll der Kontakt für alle Benutzer freigegeben werden?");
                    if (cyvolorResult == cyvolorResult.Abort)
                    {
                      hashtable2.Add("intKontakte", num1);
                      hashtable2.Add("bolAbbruch", true);
                      e.Result = hashtable2;
                      this.Basisform.bgwStop(this.bgw_Safe);
                      return;
                    }
                    if (cyvolorResult == cyvolorResult.No)
                    {
                      str2 = ",-1,";
                      parameters.Add(new MyOleDBParameter("AccessList", str2));
                      str4 += "\r\n- berechtigte Benutzergruppe(n) entfernt";
                      flag = true;
                    }
                    else if (cyvolorResult == cyvolorResult.Yes)
                    {
                      parameters.Add(new MyOleDBParameter("AccessList", str2));
                      str4 += "\r\n- Datensatz für alle Gruppen freigegeben";
                      flag = true;
                    }
                  }
                  else
                  {
                    // Some groups remain, so the reduced list is written as it is.
                    parameters.Add(new MyOleDBParameter("AccessList", str2));
                    str4 += "\r\n- berechtigte Benutzergruppe(n) entfernt";
                    flag = true;
                  }
                }
              }
            }
            // flag is true only when a branch found a real difference, so contacts whose stored
            // values already match get neither an update nor a log entry.
            if (flag)
            {
              // The "---" line closes the entry; ChangeDate and ChangeFrom come from the values
              // added to the argument table before the loop.
              string str15 = str4 + "\r\n---";
              parameters.Add(new MyOleDBParameter("ChangeLog", str15));
              parameters.Add(new MyOleDBParameter("ChangeDate", (DateTime) hashtable1["ChangeDate"]));
              parameters.Add(new MyOleDBParameter("ChangeFrom", (string) hashtable1["ChangeFrom"]));
              try
              {
                // The id is read again from column 0 of the same row, so it matches num3.
                clsSQL.DS_Aendern("tblNamen", Convert.ToInt32(this.dgvPers.Rows[index1].Cells[0].Value), parameters, this.Basisform);
                ++num1;
                this.aktualisierenThis = true;
                if (changeDetail == pnlPersGruppe.ChangeDetail.GrpDel)
                {
                  // After a group removal, AlloneName is consulted for each written contact unless
                  // Benutzer_NoAlloneName is set. The first call passes true flags; if the dialog
                  // returns an "all" answer, num2 stores it. A value of 1 makes later contacts use
                  // the call with false flags, and -1 stops further calls.
                  if (!this.Basisform.Benutzer_NoAlloneName)
                  {
                    YesNoAllDone yesNoAllDone = (YesNoAllDone) null;
                    if ((int) num2 != -1)
                    {
                      if ((int) num2 == 0)
                      {
                        yesNoAllDone = this.Basisform.AlloneName(num3.ToString(), (UserControl) this, true, true, true);
                        if (yesNoAllDone.All)
                        {
                          if (yesNoAllDone.Yes)
                            num2 = (short) 1;
                          else if (yesNoAllDone.No)
                            num2 = (short) -1;
                        }
                      }
                      else
                        yesNoAllDone = this.Basisform.AlloneName(num3.ToString(), (UserControl) this, false, false, true);
                    }
                  }
                }
                else if (changeDetail == pnlPersGruppe.ChangeDetail.GrpAdd && num1 < 1)
                {
                  for (int index6 = 0; index6 < this.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count; ++index6)
                    this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[index6].Cells[2].Value = "alt";
                }
              }
              catch (Exception ex)
              {
                // A failed write is logged and the user chooses: Yes ends the run and reports the
                // contacts written so far, No continues with the next row.
                clsErrorLog.Fehler(14004, this.Tabcontainer.Status, "bgw_Safe_DoWork (Kontakt ändern)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                if (this.Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Fehler 14003!", "Fehler beim Aktualisieren eines Kontaktes! Speichern abbrechen?" + ex.Message) == cyvolorResult.Yes)
                {
                  hashtable2.Add("intKontakte", num1);
                  hashtable2.Add("bolAbbruch", true);
                  e.Result = hashtable2;
                  this.Basisform.bgwStop(this.bgw_Safe);
                  return;
                }
              }
            }
          }
          // Advanced once for each checked row whose loop reaches this point, whether or not the
          // contact was written.
          this.Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
        }
      }
      // aktualisierenQuelle and DSFeld_Safed are set only when at least one contact was written,
      // recording which kind of field changed.
      if (this.aktualisierenThis)
      {
        this.aktualisierenQuelle = true;
        this.DSFeld_Safed = changeDetail;
      }
      hashtable2.Add("intKontakte", num1);
      hashtable2.Add("bolAbbruch", false);
      e.Result = hashtable2;
      this.Basisform.bgwStop(this.bgw_Safe);
    }

    /// <summary>
    /// Runs after the save worker. The panel is refreshed before the error check so that contacts
    /// written before a failure still show.
    /// </summary>
    private void bgw_Safe_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (this.aktualisierenThis)
      {
        this.pnlPersGruppeRefresh();
        this.aktualisierenThis = false;
      }
      if (e.Error != null)
      {
        // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
        this.Basisform.SpeicherformClose();
        this.Basisform.frmBase_Timer.Start();
        this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler!", "Fehler beim Speichern der Kontakte!\r\n" + e.Error.Message);
        return;
      }
      // Reached only without an error, so Result holds the Hashtable built by bgw_Safe_DoWork.
      Hashtable result = (Hashtable) e.Result;
      int num = (int) result["intKontakte"];
      // An abort and a normal finish differ only in message type and wording; both report
      // intKontakte.
      if ((bool) result["bolAbbruch"])
        this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern abgebrochen!", "Speichern abgebrochen, es wurden " + num.ToString() + " Kontakte aktualisiert!");
      else
        this.Basisform.MsgShow(msgTyp.OK, msgButton.Ok, "Cyvolor! - Speichern beendet!", "Speichern beendet, es wurden " + num.ToString() + " Kontakte aktualisiert!");
      this.Basisform.frmBase_Timer.Start();
    }

    /// <summary>
    /// Deletes checked contacts through Basisform.KontaktLoeschen and collects the dgvPers row
    /// indices of those deleted, in ascending order, as the worker result. The grid itself is
    /// changed only in bgwDel_RunWorkerCompleted.
    /// </summary>
    private void bgwDel_DoWork(object sender, DoWorkEventArgs e)
    {
      this.Basisform.frmBase_Timer.Stop();
      ArrayList arrayList = new ArrayList();
      for (int index = 0; index < this.dgvPers.Rows.Count; ++index)
      {
        if (Convert.ToBoolean(this.dgvPers.Rows[index].Cells[1].Value))
        {
          string Fehler;
          if (this.Basisform.KontaktLoeschen(Convert.ToInt32(this.dgvPers.Rows[index].Cells[0].Value), false, (UserControl) this, false, true, out Fehler))
          {
            arrayList.Add(index);
            this.Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
          }
          else
          {
            // Column 2 supplies the contact text for the error message; a No answer lets the loop
            // go on after advancing the progress bar.
            string text = this.dgvPers.Rows[index].Cells[2].Value.ToString();
            if (this.Basisform.MsgShow(msgTyp.Warnung, msgButton.JaNein, "Cyvolor! - Fehler!", "Fehler beim Löschen des Kontaktes " + text + "!\r\nSoll das Löschen abgebrochen werden?") == cyvolorResult.Yes)
            {
              this.Basisform.SpeicherformClose();
              // The abort message picks its wording by count: none, one, or the number deleted so
              // far.
              if (arrayList.Count == 0)
                this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen abgebrochen!", "Es wurde kein Kontakt gelöscht.");
              else if (arrayList.Count == 1)
                this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen abgebrochen!", "Es wurde ein Kontakt gelöscht.");
              else
                this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen abgebrochen!", "Es wurden " + arrayList.Count.ToString() + " Kontakte gelöscht.");
              e.Result = arrayList;
              this.Basisform.bgwStop(this.bgwDel);
              return;
            }
            this.Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
          }
        }
      }
      e.Result = arrayList;
      // The final message uses the plural wording with the number for every count, including zero
      // and one.
      this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Kontakte gelöscht!", "Es wurden " + arrayList.Count.ToString() + " Kontakte gelöscht.");
      this.Basisform.bgwStop(this.bgwDel);
    }

    private void bgwDel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // Restarts the timer first, so it runs again on both the error and the normal path.
      this.Basisform.frmBase_Timer.Start();
      if (e.Error != null)
      {
        // Das Speicherformular schließt sonst nur das Ende der Arbeitsmethode
        this.Basisform.SpeicherformClose();
        this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Löschen der Kontakte!\r\n" + e.Error.Message);
        return;
      }
      ArrayList result = (ArrayList) e.Result;
      if (result.Count <= 0)
        return;
      // Rows are removed from the highest index down so that earlier indices stay valid; for
      // indices 1 and 3, row 3 is removed first, then row 1.
      for (int index = result.Count - 1; index > -1; --index)
        this.dgvPers.Rows.RemoveAt(Convert.ToInt32(result[index]));
      // The grid and its data source are reloaded only when at least one contact was deleted,
      // because an empty result returns above.
      this.aktualisierenQuelle = true;
      this.pnlPersGruppeReLoad();
    }

    /// <summary>
    /// Exports the files linked to each contact in arNamen. For every contact with links, it
    /// creates a fresh folder under sZiel and decrypts each linked file whose CRC check passes into
    /// that folder under its LinkName. val1 counts decrypted files across all contacts and selects
    /// the closing message.
    /// </summary>
    private void bgwExport_DoWork(object sender, DoWorkEventArgs e)
    {
      string path1 = this.Basisform.DBVerzeichnis + "\\Dateien\\";
      Hashtable argument = (Hashtable) e.Argument;
      ArrayList arrayList = (ArrayList) argument["arNamen"];
      string path2 = argument["sZiel"].ToString() + "\\";
      int num1 = Convert.ToInt32(argument["intDateien"]);
      int val1 = 0;
      string str1 = "";
      foreach (MyComboItem myComboItem in arrayList)
      {
        this.Basisform.frmBaseSpeicherform.SetInfoLabelText(myComboItem.Text);
        // The contact row is looked up by id; a contact without a row is skipped.
        DataRow[] dataRowArray = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + myComboItem.ID.ToString(), "", this.Basisform);
        if (dataRowArray != null && dataRowArray.Length != 0)
        {
          string filterString = dataRowArray[0]["LinksP"].ToString();
          // LinksP uses the same comma-wrapped list format, so "," means the contact has no linked
          // files.
          if (filterString != ",")
          {
            // Stripping the first and last character turns ",12,15," into "12,15". Each part that
            // parses as an integer is re-formatted and joined back, so only numeric ids reach the
            // In clause.
            string str2 = filterString.Substring(1, filterString.Length - 1);
            List<string> ids = new List<string>();
            foreach (string id in str2.Substring(0, str2.Length - 1).Split(','))
            {
              int value;
              if (int.TryParse(id.Trim(), out value))
                ids.Add(value.ToString());
            }
            string filter = string.Join(",", ids);
            // Only the display name, the stored file name and the checksum are needed per link.
            DataTable dataTable = clsSQL.DS_Suchen2("tblLinksP", "LinkName, LinkDatei, CRC", "tblLinksP_id In (" + filter + ")", (List<MyOleDBParameter>) null, (string) null, this.Basisform, false, true);
            if (dataTable.Rows.Count > 0)
            {
              try
              {
                // The folder is named from KontaktAnzeigeKurz, and a "(n)" suffix is tried until a
                // free name is found. If "Name" and "Name(1)" exist, num2 reaches 2 and "Name(2)"
                // is created.
                short num2 = 1;
                string str3 = this.Basisform.KontaktAnzeigeKurz(myComboItem.ID, false, true);
                DirectoryInfo directoryInfo;
                for (directoryInfo = new DirectoryInfo(path2 + str3); directoryInfo.Exists; ++num2)
                  directoryInfo = new DirectoryInfo(path2 + str3 + "(" + num2.ToString() + ")");
                directoryInfo.Create();
                // str1 keeps the full path of this contact's folder as the target for its files.
                str1 = directoryInfo.FullName;
              }
              catch (Exception ex)
              {
                // A folder that cannot be created ends the export. The message depends on val1,
                // the files saved for earlier contacts, and offers to open the target folder in
                // Explorer when there are any.
                this.Basisform.SpeicherformClose();
                if (val1 == 0)
                  this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Export-Abbruch!", "Fehler beim Erstellen des Export-Verzeichnisses für:\r\n" + myComboItem.Text + "\r\nEs wurde keine Datei gespeichert!\r\n" + ex.Message);
                else if (val1 == 1)
                {
                  if (this.Basisform.MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Export-Abbruch!", "Fehler beim Erstellen des Export-Verzeichnisses für:\r\n" + myComboItem.Text + "\r\nEs wurde eine Datei gespeichert! Soll der Zielordner geöffnet werden?") == cyvolorResult.Yes)
                    Process.Start("explorer.exe", " /e, \"" + path2 + "\"");
                }
                else if (this.Basisform.MsgShow(msgTyp.Error, msgButton.JaNein, "Cyvolor! - Export-Abbruch!", "Fehler beim Erstellen des Export-Verzeichnisses für:\r\n" + myComboItem.Text + "\r\nEs wurden " + val1.ToString() + " Dateien gespeichert! Soll der Zielordner geöffnet werden?") == cyvolorResult.Yes)
                  Process.Start("explorer.exe", " /e, \"" + path2 + "\"");
                // Returns right after requesting cancellation, so no later contact is processed.
                this.bgwExport.CancelAsync();
                return;
              }
              for (int index = 0; index < dataTable.Rows.Count; ++index)
              {
                // Cancellation is checked before each file, and the worker leaves as soon as it is
                // pending.
                if (this.bgwExport.CancellationPending)
                  return;
                new FileInfo(path1 + dataTable.Rows[index]["LinkDatei"].ToString());
                // The encrypted source lies in the Dateien folder under DBVerzeichnis under its
                // stored name; the decrypted copy is written to the contact folder under LinkName.
                string path1_1 = path1 + dataTable.Rows[index]["LinkDatei"].ToString();
                string path2_1 = str1 + "\\" + dataTable.Rows[index]["LinkName"].ToString();
                // Only a CRC result of 1 leads to decryption; other results skip the file without
                // a progress step. val1 grows only when DecryptFile_AES reports success.
                if (this.Basisform.DateiCRCtest(path1_1, dataTable.Rows[index]["CRC"].ToString()) == 1)
                {
                  if (clsKryptoFile.DecryptFile_AES(path1_1, path2_1, this.Basisform, true))
                    ++val1;
                  this.Basisform.frmBaseSpeicherform.InfoProgbarPerformStep();
                }
              }
            }
          }
        }
      }
      // The summary wording follows val1 (none, one, or many), and for one or more files the user
      // may open the target folder in Explorer.
      this.Basisform.SpeicherformClose();
      if (val1 == 0)
        this.Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Speichern beendet!", "Es wurde keine Datei gespeichert!");
      else if (val1 == 1)
      {
        if (this.Basisform.MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Speichern beendet!", "Es wurde eine Datei gespeichert! Soll der Zielordner geöffnet werden?") == cyvolorResult.Yes)
          Process.Start("explorer.exe", " /e, \"" + path2 + "\"");
      }
      else if (this.Basisform.MsgShow(msgTyp.OK, msgButton.JaNein, "Cyvolor! - Speichern beendet!", "Es wurden " + val1.ToString() + " Dateien gespeichert! Soll der Zielordner geöffnet werden?") == cyvolorResult.Yes)
        Process.Start("explorer.exe", " /e, \"" + path2 + "\"");
      // Cancellation is also requested at the normal end of the export, after the summary.
      this.bgwExport.CancelAsync();
    }
  }
}
