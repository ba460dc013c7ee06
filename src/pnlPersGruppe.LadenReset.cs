/*
 * Fills and resets a panel for editing the groups, ACLs and contact details of several contacts at
 * once. pnlPersGruppeLoad takes the caller's contact grid and adds each contact that can be found
 * and is not locked to dgvPers. For each of them it collects phone and mail values into the Del
 * and Standard combos and passes its Gruppen and AccessList strings to GruppenIstListe and
 * ACLIstListe. It then fills the suggestion combos from every tblNamen row. pnlPersGruppeReLoad
 * and pnlPersGruppeReset work on the rows already in dgvPers, which in this code only
 * pnlPersGruppeLoad adds, so Load must run first. Both also offer to delete newly created, unused
 * Gruppe3 records listed in pnlTab_pnlGrp_dgvGruppeAdd.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JRO;

namespace Cyvolor
{
    public partial class pnlPersGruppe : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Column 0 of Kontaktliste must hold a tblNamen_id. Contacts that cannot be found or are
        /// locked never get a row in dgvPers, so dgvPers can end up with fewer rows than
        /// Kontaktliste.
        /// </summary>
        internal void pnlPersGruppeLoad(DataGridView Kontaktliste)
        {
            // The label is visible only when Benutzer_Gruppe is exactly 1. Every other value hides
            // it, so the label's state is set fresh on each load.
            if (Basisform.Benutzer_Gruppe == 1)
            {
                lblDokuExport.Visible = true;
            }
            else
            {
                lblDokuExport.Visible = false;
            }
            string KontaktName;
            int DS_Nr = -1;
            string DS_Gruppen = "";
            string DS_ACL = "";

            // Keeps a reference to the caller's grid object, not a copy, because DataGridView is a
            // reference type.
            QuellDGV = Kontaktliste; // Die Kontakttabelle
            for (int i = 0; i < Kontaktliste.Rows.Count; i++)
            {
                // Convert.ToInt32 turns a null cell into 0 and throws on text that is not numeric,
                // so each row must carry a usable id.
                DS_Nr = Convert.ToInt32(Kontaktliste.Rows[i].Cells[0].Value);

                // The filter is built by appending the integer, for example "tblNamen_id = 42".
                // Only the first matching row, sResult[0], is read below.
                DataRow[] sResult = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + DS_Nr.ToString(), "", Basisform);
                if (sResult != null)
                {
                    if (sResult.Length > 0)
                    {
                        // The continue also skips GruppenIstListe, ACLIstListe and SelectionCheck
                        // at the bottom of the loop, so a locked contact adds nothing to the Ist
                        // lists.
                        if (Basisform.DS_Gesperrt(RevSuche.Kontakt, DS_Nr, false))
                        {
                            // DS gesperrt, Meldung und übergehen
                            string Name = Basisform.KontaktAnzeigeKurz(DS_Nr, false, false);
                            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz blockiert!", "Der Datensatz \"" + Name + "\" befindet sich in der Revisionsliste und kann daher zur Zeit nicht bearbeitet werden!");
                            continue; // Kann nicht bearbeitet werden! übergehen
                        }
                        DS_Gruppen = sResult[0]["Gruppen"].ToString(); // Gruppen
                        DS_ACL = sResult[0]["AccessList"].ToString(); // ACLs
                        KontaktName = Basisform.KontaktAnzeigeLang(null, DS_Nr, false);
                        // The checkbox column (cell 1) starts as true. ReLoad and Reset set it
                        // back to true the same way.
                        this.dgvPers.Rows.Add(new object[] { DS_Nr, true, KontaktName });
                        // Telefon1 holds comma-separated values. Splitting with RemoveEmptyEntries
                        // turns ",A,B," into A and B. Each value is added separately to the Del
                        // and the Standard combo, and each combo skips values it already holds.
                        if (sResult[0]["Telefon1"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Telefon1 auswerten
                        {
                            string[] iTel1 = sResult[0]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iT = 0; iT < iTel1.Length; iT++)
                            {
                                if (!this.pnlTab_pnlD_cboTelDel.Items.Contains(iTel1[iT].ToString()))
                                {
                                    this.pnlTab_pnlD_cboTelDel.Items.Add(iTel1[iT].ToString());
                                }
                                if (!this.pnlTab_pnlD_cboTelStandard.Items.Contains(iTel1[iT].ToString()))
                                {
                                    this.pnlTab_pnlD_cboTelStandard.Items.Add(iTel1[iT].ToString());
                                }
                            }
                        }
                        // Mail follows the same split-and-dedupe rule as Telefon1 and feeds the
                        // Mail Del and Standard combos.
                        if (sResult[0]["Mail"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Mail auswerten
                        {
                            string[] iMail = sResult[0]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iM = 0; iM < iMail.Length; iM++)
                            {
                                if (!this.pnlTab_pnlD_cboMailDel.Items.Contains(iMail[iM].ToString()))
                                {
                                    this.pnlTab_pnlD_cboMailDel.Items.Add(iMail[iM].ToString());
                                }
                                if (!this.pnlTab_pnlD_cboMailStandard.Items.Contains(iMail[iM].ToString()))
                                {
                                    this.pnlTab_pnlD_cboMailStandard.Items.Add(iMail[iM].ToString());
                                }
                            }
                        }
                    }
                }
                // Runs once per processed contact and passes -1 as the first argument. Reset
                // passes the contact's id instead.
                GruppenIstListe(-1, DS_Gruppen); // als "Ist"-Gruppen deklarieren
                ACLIstListe(-1, DS_ACL); // als "Ist"-ACLs deklarieren
                // SelectionCheck runs after every contact here, but ReLoad does not call it.
                SelectionCheck();
            }
            // The sort runs once, after all contacts are processed, and orders the group grid by
            // column 2 ascending.
            this.pnlTab_pnlGrp_dgvGruppeDel.Sort(this.pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

            // The empty filter returns every tblNamen row. The suggestion combos therefore offer
            // values from the whole table, not just from the selected contacts.
            DataRow[] dResult = clsDataSet.Suchen("tblNamen", "", "", Basisform);
            if (dResult != null)
            {
                if (dResult.Length > 0)
                {
                    for (int i = 0; i < dResult.Length; i++)
                    {
                        // Empty strings are skipped. Contains compares by string equality, so
                        // values that differ only in case become separate entries.
                        if ((dResult[i]["Firma"].ToString() != "") && (!this.pnlTab_pnlD_cboFa.Items.Contains(dResult[i]["Firma"].ToString())))
                        {
                            this.pnlTab_pnlD_cboFa.Items.Add(dResult[i]["Firma"].ToString());
                        }
                        if ((dResult[i]["Abteilung"].ToString() != "") && (!this.pnlTab_pnlD_cboAbt.Items.Contains(dResult[i]["Abteilung"].ToString())))
                        {
                            this.pnlTab_pnlD_cboAbt.Items.Add(dResult[i]["Abteilung"].ToString());
                        }
                        if ((dResult[i]["Strasse"].ToString() != "") && (!this.pnlTab_pnlD_cboStrasse.Items.Contains(dResult[i]["Strasse"].ToString())))
                        {
                            this.pnlTab_pnlD_cboStrasse.Items.Add(dResult[i]["Strasse"].ToString());
                        }
                        // PLZ is added as the raw column object here, so Contains compares with
                        // that object's Equals. ReLoad adds PLZ as a string instead.
                        if ((dResult[i]["PLZ"].ToString() != "") && (!this.pnlTab_pnlD_cboPLZ.Items.Contains(dResult[i]["PLZ"])))
                        {
                            this.pnlTab_pnlD_cboPLZ.Items.Add(dResult[i]["PLZ"]);
                        }
                        if ((dResult[i]["Ort"].ToString() != "") && (!this.pnlTab_pnlD_cboOrt.Items.Contains(dResult[i]["Ort"].ToString())))
                        {
                            this.pnlTab_pnlD_cboOrt.Items.Add(dResult[i]["Ort"].ToString());
                        }
                        if ((dResult[i]["Land"].ToString() != "") && (!this.pnlTab_pnlD_cboLand.Items.Contains(dResult[i]["Land"].ToString())))
                        {
                            this.pnlTab_pnlD_cboLand.Items.Add(dResult[i]["Land"].ToString());
                        }
                        // Phone numbers from all contacts go only to cboTelAdd, unlike the
                        // selected contacts' numbers, which fill Del and Standard.
                        if (dResult[i]["Telefon1"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Telefon1 auswerten
                        {
                            string[] iTel1 = dResult[i]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iT = 0; iT < iTel1.Length; iT++)
                            {
                                if (!this.pnlTab_pnlD_cboTelAdd.Items.Contains(iTel1[iT].ToString()))
                                {
                                    this.pnlTab_pnlD_cboTelAdd.Items.Add(iTel1[iT].ToString());
                                }
                            }
                        }
                        if (dResult[i]["Mail"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Mail auswerten
                        {
                            string[] iMail = dResult[i]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iM = 0; iM < iMail.Length; iM++)
                            {
                                if (!this.pnlTab_pnlD_cboMailAdd.Items.Contains(iMail[iM].ToString()))
                                {
                                    this.pnlTab_pnlD_cboMailAdd.Items.Add(iMail[iM].ToString());
                                }
                            }
                        }
                        if ((dResult[i]["Homepage"].ToString() != "") && (!this.pnlTab_pnlD_cboHomepage.Items.Contains(dResult[i]["Homepage"].ToString())))
                        {
                            this.pnlTab_pnlD_cboHomepage.Items.Add(dResult[i]["Homepage"].ToString());
                        }
                        if ((dResult[i]["Zusatz1"].ToString() != "") && (!this.pnlTab_pnlD_cboZusatz.Items.Contains(dResult[i]["Zusatz1"].ToString())))
                        {
                            this.pnlTab_pnlD_cboZusatz.Items.Add(dResult[i]["Zusatz1"].ToString());
                        }
                    }
                }
            }
            // Clearing the selection after sorting means no group row starts out selected.
            pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();
        }

        /// <summary>
        /// Rebuilds the panel for the contacts already in dgvPers. It does not add or remove
        /// contact rows and does not check locks again.
        /// </summary>
        internal void pnlPersGruppeReLoad()
        {
            // The group grid is emptied before the per-contact GruppenIstListe calls below, so
            // only the current data is shown afterward.
            this.pnlTab_pnlGrp_dgvGruppeDel.Rows.Clear(); // Gruppenliste

            // Neue, nicht zugeordnete Gruppe3 löschen
            for (int aL = this.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count - 1; aL > -1; aL--)
            {
                // Only rows whose column 2 text is exactly "neu" are offered for deletion. Other
                // rows are just removed from the grid at the end of the iteration.
                if (this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[aL].Cells[2].Value.ToString() == "neu")
                {
                    string Bez = this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[aL].Cells[1].Value.ToString();
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?", "Soll die neue, nicht verwendete Gruppe3 \"" +
                        Bez + "\" gelöscht werden?") == cyvolorResult.Yes) // Abfrage
                    {
                        int ID = Convert.ToInt32(this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[aL].Cells[0].Value);
                        // The commas in the LIKE pattern keep one id from matching inside another.
                        // For ID 1, '%,1,%' matches ",3,1,7," but not ",12,". This relies on
                        // Gruppen being stored with commas around every id.
                        DataRow[] Result = clsDataSet.Suchen("tblNamen", "Gruppen like '%," + ID.ToString() + ",%'", "", Basisform);
                        if (Result != null)
                        {
                            // A single contact that refers to the group is enough to refuse. The
                            // tblGruppen3 record is then kept.
                            if (Result.Length > 0)
                            {
                                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neu angelegte Gruppe3 \"" + Bez +
                                    "\" enthält bereits Kontakte und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                            }
                            else
                            {
                                try
                                {
                                    // If the delete fails, the error is logged as 14008 and shown
                                    // to the user, and the loop goes on with the next row.
                                    clsSQL.DS_Loeschen("tblGruppen3", ID, Basisform);
                                }
                                catch (Exception ex)
                                {
                                    clsErrorLog.Fehler(14008, Tabcontainer.Status, "pnlPersGruppeReLoad (neue Gruppe3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 14008!", "Fehler beim Löschen der neuen Gruppe3 \"" + Bez + "\".\r\nBitte löschen Sie die Gruppe über die Datenbankverwaltung!\r\n" + ex.Message);
                                }

                            }
                        }
                    }
                }
                // The removal sits outside the "neu" check, so every row of dgvGruppeAdd is
                // removed, whether it was declined, refused or deleted. Counting down keeps the
                // indices still to visit valid after each RemoveAt.
                this.pnlTab_pnlGrp_dgvGruppeAdd.Rows.RemoveAt(aL);
            }

            // Each combo's selection, text and items are cleared. Without Items.Clear, values from
            // before the reload would stay, because the refill below only avoids duplicates of
            // what is already listed.
            this.pnlTab_pnlD_cboFa.SelectedIndex = -1; this.pnlTab_pnlD_cboFa.Text = ""; this.pnlTab_pnlD_cboFa.Items.Clear();
            this.pnlTab_pnlD_cboAbt.SelectedIndex = -1; this.pnlTab_pnlD_cboAbt.Text = ""; this.pnlTab_pnlD_cboAbt.Items.Clear();
            this.pnlTab_pnlD_cboPLZ.SelectedIndex = -1; this.pnlTab_pnlD_cboPLZ.Text = ""; this.pnlTab_pnlD_cboPLZ.Items.Clear();
            this.pnlTab_pnlD_cboOrt.SelectedIndex = -1; this.pnlTab_pnlD_cboOrt.Text = ""; this.pnlTab_pnlD_cboOrt.Items.Clear();
            this.pnlTab_pnlD_cboLand.SelectedIndex = -1; this.pnlTab_pnlD_cboLand.Text = ""; this.pnlTab_pnlD_cboLand.Items.Clear();
            this.pnlTab_pnlD_cboStrasse.SelectedIndex = -1; this.pnlTab_pnlD_cboStrasse.Text = ""; this.pnlTab_pnlD_cboStrasse.Items.Clear();
            // Text boxes have no item list, so clearing their text is enough.
            this.pnlTab_pnlD_txtStrasseNr.Clear();
            this.pnlTab_pnlD_txtStrasseZusatz.Clear();
            this.pnlTab_pnlD_txtFax.Clear();
            this.pnlTab_pnlD_cboHomepage.SelectedIndex = -1; this.pnlTab_pnlD_cboHomepage.Text = ""; this.pnlTab_pnlD_cboHomepage.Items.Clear();
            this.pnlTab_pnlD_cboZusatz.SelectedIndex = -1; this.pnlTab_pnlD_cboZusatz.Text = ""; this.pnlTab_pnlD_cboZusatz.Items.Clear();

            // The mail and phone combos are emptied too, since the loops below fill them again
            // from scratch.
            this.pnlTab_pnlD_cboMailAdd.SelectedIndex = -1; this.pnlTab_pnlD_cboMailAdd.Text = ""; this.pnlTab_pnlD_cboMailAdd.Items.Clear();
            this.pnlTab_pnlD_cboMailDel.SelectedIndex = -1; this.pnlTab_pnlD_cboMailDel.Text = ""; this.pnlTab_pnlD_cboMailDel.Items.Clear();
            this.pnlTab_pnlD_cboMailStandard.SelectedIndex = -1; this.pnlTab_pnlD_cboMailStandard.Text = ""; this.pnlTab_pnlD_cboMailStandard.Items.Clear();
            this.pnlTab_pnlD_cboTelAdd.SelectedIndex = -1; this.pnlTab_pnlD_cboTelAdd.Text = ""; this.pnlTab_pnlD_cboTelAdd.Items.Clear();
            this.pnlTab_pnlD_cboTelDel.SelectedIndex = -1; this.pnlTab_pnlD_cboTelDel.Text = ""; this.pnlTab_pnlD_cboTelDel.Items.Clear();
            this.pnlTab_pnlD_cboTelStandard.SelectedIndex = -1; this.pnlTab_pnlD_cboTelStandard.Text = ""; this.pnlTab_pnlD_cboTelStandard.Items.Clear();

            string DS_Gruppen = "";
            string DS_ACL = "";

            // Alle Gruppenzugehörigkeiten auf undeklariert (-1)
            for (int i = 0; i < dgvPers.Rows.Count; i++)
            {
                // Resets the checkbox column of every contact row to true before its data is read
                // again.
                dgvPers.Rows[i].Cells[1].Value = true;
                // The id comes from dgvPers column 0. There is no DS_Gesperrt check here, so the
                // lock was checked only when the row was added.
                DataRow[] sResult = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value).ToString(), "", Basisform);
                if (sResult != null)
                {
                    if (sResult.Length > 0)
                    {
                        DS_Gruppen = sResult[0]["Gruppen"].ToString(); // Gruppen
                        DS_ACL = sResult[0]["AccessList"].ToString(); // ACLs
                        // Uses the same split-and-dedupe as Load, refilling the just-cleared Tel
                        // and Mail Del and Standard combos.
                        if (sResult[0]["Telefon1"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Telefon1 auswerten
                        {
                            string[] iTel1 = sResult[0]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iT = 0; iT < iTel1.Length; iT++)
                            {
                                if (!this.pnlTab_pnlD_cboTelDel.Items.Contains(iTel1[iT].ToString()))
                                {
                                    this.pnlTab_pnlD_cboTelDel.Items.Add(iTel1[iT].ToString());
                                }
                                if (!this.pnlTab_pnlD_cboTelStandard.Items.Contains(iTel1[iT].ToString()))
                                {
                                    this.pnlTab_pnlD_cboTelStandard.Items.Add(iTel1[iT].ToString());
                                }
                            }
                        }
                        if (sResult[0]["Mail"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Mail auswerten
                        {
                            string[] iMail = sResult[0]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iM = 0; iM < iMail.Length; iM++)
                            {
                                if (!this.pnlTab_pnlD_cboMailDel.Items.Contains(iMail[iM].ToString()))
                                {
                                    this.pnlTab_pnlD_cboMailDel.Items.Add(iMail[iM].ToString());
                                }
                                if (!this.pnlTab_pnlD_cboMailStandard.Items.Contains(iMail[iM].ToString()))
                                {
                                    this.pnlTab_pnlD_cboMailStandard.Items.Add(iMail[iM].ToString());
                                }
                            }
                        }
                    }
                }
                // Also passes -1, as Load does. SelectionCheck is not called in this method.
                GruppenIstListe(-1, DS_Gruppen); // als "Ist"-Gruppen deklarieren
                ACLIstListe(-1, DS_ACL); // als "Ist"-ACLs deklarieren
            }
            // Sorts once after all contacts have been processed again.
            this.pnlTab_pnlGrp_dgvGruppeDel.Sort(this.pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);

            // Refills the suggestion combos from every tblNamen row, as in Load.
            DataRow[] dResult = clsDataSet.Suchen("tblNamen", "", "", Basisform);
            if (dResult != null)
            {
                if (dResult.Length > 0)
                {
                    for (int i = 0; i < dResult.Length; i++)
                    {
                        if ((dResult[i]["Firma"].ToString() != "") && (!this.pnlTab_pnlD_cboFa.Items.Contains(dResult[i]["Firma"].ToString())))
                        {
                            this.pnlTab_pnlD_cboFa.Items.Add(dResult[i]["Firma"].ToString());
                        }
                        if ((dResult[i]["Abteilung"].ToString() != "") && (!this.pnlTab_pnlD_cboAbt.Items.Contains(dResult[i]["Abteilung"].ToString())))
                        {
                            this.pnlTab_pnlD_cboAbt.Items.Add(dResult[i]["Abteilung"].ToString());
                        }
                        if ((dResult[i]["Strasse"].ToString() != "") && (!this.pnlTab_pnlD_cboStrasse.Items.Contains(dResult[i]["Strasse"].ToString())))
                        {
                            this.pnlTab_pnlD_cboStrasse.Items.Add(dResult[i]["Strasse"].ToString());
                        }
                        // PLZ is compared and added as a string here.
                        if ((dResult[i]["PLZ"].ToString() != "") && (!this.pnlTab_pnlD_cboPLZ.Items.Contains(dResult[i]["PLZ"].ToString())))
                        {
                            this.pnlTab_pnlD_cboPLZ.Items.Add(dResult[i]["PLZ"].ToString());
                        }
                        if ((dResult[i]["Ort"].ToString() != "") && (!this.pnlTab_pnlD_cboOrt.Items.Contains(dResult[i]["Ort"].ToString())))
                        {
                            this.pnlTab_pnlD_cboOrt.Items.Add(dResult[i]["Ort"].ToString());
                        }
                        if ((dResult[i]["Land"].ToString() != "") && (!this.pnlTab_pnlD_cboLand.Items.Contains(dResult[i]["Land"].ToString())))
                        {
                            this.pnlTab_pnlD_cboLand.Items.Add(dResult[i]["Land"].ToString());
                        }
                        if (dResult[i]["Telefon1"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Telefon1 auswerten
                        {
                            string[] iTel1 = dResult[i]["Telefon1"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iT = 0; iT < iTel1.Length; iT++)
                            {
                                if (!this.pnlTab_pnlD_cboTelAdd.Items.Contains(iTel1[iT].ToString()))
                                {
                                    this.pnlTab_pnlD_cboTelAdd.Items.Add(iTel1[iT].ToString());
                                }
                            }
                        }
                        if (dResult[i]["Mail"].ToString() != ",") // Wenn nicht leer (nur Trennzeichen ","), Mail auswerten
                        {
                            string[] iMail = dResult[i]["Mail"].ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            for (int iM = 0; iM < iMail.Length; iM++)
                            {
                                if (!this.pnlTab_pnlD_cboMailAdd.Items.Contains(iMail[iM].ToString()))
                                {
                                    this.pnlTab_pnlD_cboMailAdd.Items.Add(iMail[iM].ToString());
                                }
                            }
                        }
                        if ((dResult[i]["Homepage"].ToString() != "") && (!this.pnlTab_pnlD_cboHomepage.Items.Contains(dResult[i]["Homepage"].ToString())))
                        {
                            this.pnlTab_pnlD_cboHomepage.Items.Add(dResult[i]["Homepage"].ToString());
                        }
                        if ((dResult[i]["Zusatz1"].ToString() != "") && (!this.pnlTab_pnlD_cboZusatz.Items.Contains(dResult[i]["Zusatz1"].ToString())))
                        {
                            this.pnlTab_pnlD_cboZusatz.Items.Add(dResult[i]["Zusatz1"].ToString());
                        }
                    }
                }
            }
            // Leaves no group row selected after the rebuild.
            pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();
        }

        /// <summary>
        /// Returns the panel to its starting state without reading the contacts again. The
        /// suggestion lists stay filled, only selections and typed text are cleared, and the delete
        /// marks in the group grid are reset.
        /// </summary>
        internal void pnlPersGruppeReset()
        {
            // Alle Gruppenzugehörigkeiten auf undeklariert (-1)
            for (int i = 0; i < dgvPers.Rows.Count; i++)
            {
                dgvPers.Rows[i].Cells[1].Value = true;
                // Passes the contact's id and an empty group string, unlike Load and ReLoad, which
                // pass -1 and the stored Gruppen value.
                GruppenIstListe(Convert.ToInt32(dgvPers.Rows[i].Cells[0].Value), "");
            }
            // Sorts and clears the selection right after the groups are declared again.
            this.pnlTab_pnlGrp_dgvGruppeDel.Sort(this.pnlTab_pnlGrp_dgvGruppeDel.Columns[2], System.ComponentModel.ListSortDirection.Ascending);
            pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();

            // Listfelder leeren
            this.pnlTab_pnlD_cboFa.SelectedIndex = -1; this.pnlTab_pnlD_cboFa.Text = "";
            // Only the selection and typed text are cleared here. The Items lists filled by Load
            // or ReLoad stay, so the suggestions remain available after a reset.
            this.pnlTab_pnlD_cboAbt.SelectedIndex = -1; this.pnlTab_pnlD_cboAbt.Text = "";
            this.pnlTab_pnlD_cboPLZ.SelectedIndex = -1; this.pnlTab_pnlD_cboPLZ.Text = "";
            this.pnlTab_pnlD_cboOrt.SelectedIndex = -1; this.pnlTab_pnlD_cboOrt.Text = "";
            this.pnlTab_pnlD_cboLand.SelectedIndex = -1; this.pnlTab_pnlD_cboLand.Text = "";
            this.pnlTab_pnlD_cboStrasse.SelectedIndex = -1; this.pnlTab_pnlD_cboStrasse.Text = "";
            // The street number, street addition and fax boxes are fully emptied, since they have
            // no suggestion list.
            this.pnlTab_pnlD_txtStrasseNr.Clear();
            this.pnlTab_pnlD_txtStrasseZusatz.Clear();
            this.pnlTab_pnlD_txtFax.Clear();
            this.pnlTab_pnlD_cboHomepage.SelectedIndex = -1; this.pnlTab_pnlD_cboHomepage.Text = "";
            this.pnlTab_pnlD_cboZusatz.SelectedIndex = -1; this.pnlTab_pnlD_cboZusatz.Text = "";

            // The mail and phone combos keep their items as well, so the Del and Standard lists
            // still show the contacts' values.
            this.pnlTab_pnlD_cboMailAdd.SelectedIndex = -1; this.pnlTab_pnlD_cboMailAdd.Text = "";
            this.pnlTab_pnlD_cboMailDel.SelectedIndex = -1; this.pnlTab_pnlD_cboMailDel.Text = "";
            this.pnlTab_pnlD_cboMailStandard.SelectedIndex = -1; this.pnlTab_pnlD_cboMailStandard.Text = "";
            this.pnlTab_pnlD_cboTelAdd.SelectedIndex = -1; this.pnlTab_pnlD_cboTelAdd.Text = "";
            this.pnlTab_pnlD_cboTelDel.SelectedIndex = -1; this.pnlTab_pnlD_cboTelDel.Text = "";
            this.pnlTab_pnlD_cboTelStandard.SelectedIndex = -1; this.pnlTab_pnlD_cboTelStandard.Text = "";

            // Neue, nicht zugeordnete Gruppe3 löschen
            DataTable Check = clsSQL.DS_Suchen("tblNamen", "Gruppen", "", null, null, Basisform, false);
            // Check is read once, before the loop, from the Gruppen column of tblNamen. Every new
            // group is tested against this one snapshot instead of querying once per group.
            bool go = true;
            // Counts down like ReLoad, but the rows are not removed here: only the tblGruppen3
            // record is deleted and the grid row stays.
            for (int i = this.pnlTab_pnlGrp_dgvGruppeAdd.Rows.Count - 1; i > -1; i--)
            {
                if (this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[i].Cells[2].Value.ToString() == "neu")
                {
                    string Bez = this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[i].Cells[1].Value.ToString();
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Gruppe löschen?", "Soll die neue, nicht verwendete Gruppe3 \"" + Bez + "\" gelöscht werden?") == cyvolorResult.Yes) // Abfrage
                    {
                        int ID = Convert.ToInt32(this.pnlTab_pnlGrp_dgvGruppeAdd.Rows[i].Cells[0].Value);

                        // go is set back to true for each confirmed group, so a refusal for one
                        // group does not block the next.
                        go = true;
                        // If Check has no rows, no contact can refer to the group, go stays true
                        // and the delete goes ahead.
                        if (Check.Rows.Count > 0)
                        {
                            for (int c = 0; c < Check.Rows.Count; c++)
                            {
                                // The comma-wrapped search works like ReLoad's LIKE pattern. ",5,"
                                // matches ",2,5," but not ",15,".
                                if (Check.Rows[c]["Gruppen"].ToString().Contains("," + ID.ToString() + ","))
                                {
                                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Löschen verweigert!", "Die neu angelegte Gruppe3 \"" + Bez +
                                        "\" enthält bereits Kontakte und muß über die Datenbankverwaltung gelöscht werden!\r\n");
                                    // Repaints the panel after the message box closes.
                                    this.Refresh();
                                    go = false;
                                    // One referring contact is enough, so the scan stops at the
                                    // first hit.
                                    break;
                                }
                            }
                        }
                        if (go)
                        {
                            try
                            {
                                // Deletes by id from tblGruppen3. The dgvGruppeAdd row stays in
                                // the grid.
                                clsSQL.DS_Loeschen("tblGruppen3", ID, Basisform);
                            }
                            catch (Exception ex)
                            {
                                // Error code 14002 is distinct from ReLoad's 14008, so the log
                                // shows which method failed.
                                clsErrorLog.Fehler(14002, Tabcontainer.Status, "pnlPersGruppeReset (neue Gruppe3 löschen)", ex.Message, Basisform.LogFile.ToString(), Basisform);
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 14002!", "Fehler beim Löschen der neuen Gruppe3 \"" + Bez + "\".\r\nBitte löschen Sie die Gruppe über die Datenbankverwaltung!\r\n" + ex.Message);
                            }

                        }
                    }
                }
            }

            // Löschmarkierung der Gruppenliste rücksetzen
            for (int i = 0; i < this.pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
            {
                // Column 1 of every group row is set to false, which clears all delete marks no
                // matter what was checked before.
                this.pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value = false;
            }
            // Ends the reset with no group row selected.
            pnlTab_pnlGrp_dgvGruppeDel.ClearSelection();
        }
    }
}
