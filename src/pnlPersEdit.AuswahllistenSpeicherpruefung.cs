/*
 * Keeps the combo boxes of the contact edit panel in step with text the user typed into them, and
 * runs the checks that decide whether the current contact may be saved. pnlPersEdit_reloadCbo
 * turns typed text into list items and copies street, postcode, town and homepage entries between
 * the business (D) and private (P) boxes, so each pair offers the same choices.
 * pnlPersEdit_SpeicherTest runs its checks in a fixed order: group access, homepage and mail
 * formats, phone characters, mandatory fields, then duplicate names. It returns false at the first
 * failed check or at the first question the user answers with No.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlPersEdit : UserControl
    {

        /// <summary>
        /// Adds each combo box's typed text to its own item list when that text is not yet in the
        /// list, so the value can be picked later without retyping it. A box is only touched when
        /// SelectedIndex is -1 (nothing picked from the list) and its trimmed text is not empty.
        /// Stored and compared values are always the trimmed text.
        /// </summary>
        internal void pnlPersEdit_reloadCbo()
        {

            // The single & binds tighter than &&, so this reads as "nothing selected && (text not
            // empty & not yet listed)". The Contains lookup runs whenever SelectedIndex is -1.
            if (cboAnrede.SelectedIndex == -1 && cboAnrede.Text.Trim() != "" & !cboAnrede.Items.Contains(cboAnrede.Text.Trim()))
            {
                cboAnrede.Items.Add(cboAnrede.Text.Trim());
                // Setting Sorted after Add re-sorts the whole list, including the new entry, and
                // keeps later additions in order too.
                cboAnrede.Sorted = true;
                clsComboboxBreite.breiteAnpassen(cboAnrede);
            }

            // Street, postcode, town and homepage come in business/private pairs. Typed text from
            // either box is added to both lists, each guarded by its own Contains check, so a
            // value already present in one list is still added to the other.
            if (pnlTab_pnlD_cboStrasse.SelectedIndex == -1 && pnlTab_pnlD_cboStrasse.Text.Trim() != "")
            {
                if (!pnlTab_pnlD_cboStrasse.Items.Contains(pnlTab_pnlD_cboStrasse.Text.Trim()))
                {
                    pnlTab_pnlD_cboStrasse.Items.Add(pnlTab_pnlD_cboStrasse.Text.Trim());
                    pnlTab_pnlD_cboStrasse.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboStrasse);
                }
                if (!pnlTab_pnlP_cboStrasse.Items.Contains(pnlTab_pnlD_cboStrasse.Text.Trim()))
                {
                    pnlTab_pnlP_cboStrasse.Items.Add(pnlTab_pnlD_cboStrasse.Text.Trim());
                    pnlTab_pnlP_cboStrasse.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboStrasse);
                }
            }
            // Mirrors the block above in the other direction. If both boxes hold the same new
            // text, the second block finds it already listed in both and adds nothing.
            if (pnlTab_pnlP_cboStrasse.SelectedIndex == -1 && pnlTab_pnlP_cboStrasse.Text.Trim() != "")
            {
                if (!pnlTab_pnlP_cboStrasse.Items.Contains(pnlTab_pnlP_cboStrasse.Text.Trim()))
                {
                    pnlTab_pnlP_cboStrasse.Items.Add(pnlTab_pnlP_cboStrasse.Text.Trim());
                    pnlTab_pnlP_cboStrasse.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboStrasse);
                }
                if (!pnlTab_pnlD_cboStrasse.Items.Contains(pnlTab_pnlP_cboStrasse.Text.Trim()))
                {
                    pnlTab_pnlD_cboStrasse.Items.Add(pnlTab_pnlP_cboStrasse.Text.Trim());
                    pnlTab_pnlD_cboStrasse.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboStrasse);
                }
            }
            if (pnlTab_pnlD_cboPLZ.SelectedIndex == -1 && pnlTab_pnlD_cboPLZ.Text.Trim() != "")
            {
                if (!pnlTab_pnlD_cboPLZ.Items.Contains(pnlTab_pnlD_cboPLZ.Text.Trim()))
                {
                    pnlTab_pnlD_cboPLZ.Items.Add(pnlTab_pnlD_cboPLZ.Text.Trim());
                    pnlTab_pnlD_cboPLZ.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboPLZ);
                }
                if (!pnlTab_pnlP_cboPLZ.Items.Contains(pnlTab_pnlD_cboPLZ.Text.Trim()))
                {
                    pnlTab_pnlP_cboPLZ.Items.Add(pnlTab_pnlD_cboPLZ.Text.Trim());
                    pnlTab_pnlP_cboPLZ.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboPLZ);
                }
            }
            if (pnlTab_pnlP_cboPLZ.SelectedIndex == -1 && pnlTab_pnlP_cboPLZ.Text.Trim() != "")
            {
                if (!pnlTab_pnlP_cboPLZ.Items.Contains(pnlTab_pnlP_cboPLZ.Text.Trim()))
                {
                    pnlTab_pnlP_cboPLZ.Items.Add(pnlTab_pnlP_cboPLZ.Text.Trim());
                    pnlTab_pnlP_cboPLZ.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboPLZ);
                }
                if (!pnlTab_pnlD_cboPLZ.Items.Contains(pnlTab_pnlP_cboPLZ.Text.Trim()))
                {
                    pnlTab_pnlD_cboPLZ.Items.Add(pnlTab_pnlP_cboPLZ.Text.Trim());
                    pnlTab_pnlD_cboPLZ.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboPLZ);
                }
            }
            if (pnlTab_pnlD_cboOrt.SelectedIndex == -1 && pnlTab_pnlD_cboOrt.Text.Trim() != "")
            {
                if (!pnlTab_pnlD_cboOrt.Items.Contains(pnlTab_pnlD_cboOrt.Text.Trim()))
                {
                    pnlTab_pnlD_cboOrt.Items.Add(pnlTab_pnlD_cboOrt.Text.Trim());
                    pnlTab_pnlD_cboOrt.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboOrt);
                }
                if (!pnlTab_pnlP_cboOrt.Items.Contains(pnlTab_pnlD_cboOrt.Text.Trim()))
                {
                    pnlTab_pnlP_cboOrt.Items.Add(pnlTab_pnlD_cboOrt.Text.Trim());
                    pnlTab_pnlP_cboOrt.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboOrt);
                }
            }
            if (pnlTab_pnlP_cboOrt.SelectedIndex == -1 && pnlTab_pnlP_cboOrt.Text.Trim() != "")
            {
                if (!pnlTab_pnlP_cboOrt.Items.Contains(pnlTab_pnlP_cboOrt.Text.Trim()))
                {
                    pnlTab_pnlP_cboOrt.Items.Add(pnlTab_pnlP_cboOrt.Text.Trim());
                    pnlTab_pnlP_cboOrt.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboOrt);
                }
                if (!pnlTab_pnlD_cboOrt.Items.Contains(pnlTab_pnlP_cboOrt.Text.Trim()))
                {
                    pnlTab_pnlD_cboOrt.Items.Add(pnlTab_pnlP_cboOrt.Text.Trim());
                    pnlTab_pnlD_cboOrt.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboOrt);
                }
            }
            if (pnlTab_pnlD_cboHomepage.SelectedIndex == -1 && pnlTab_pnlD_cboHomepage.Text.Trim() != "")
            {
                if (!pnlTab_pnlD_cboHomepage.Items.Contains(pnlTab_pnlD_cboHomepage.Text.Trim()))
                {
                    pnlTab_pnlD_cboHomepage.Items.Add(pnlTab_pnlD_cboHomepage.Text.Trim());
                    pnlTab_pnlD_cboHomepage.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboHomepage);
                }
                if (!pnlTab_pnlP_cboHomepage.Items.Contains(pnlTab_pnlD_cboHomepage.Text.Trim()))
                {
                    pnlTab_pnlP_cboHomepage.Items.Add(pnlTab_pnlD_cboHomepage.Text.Trim());
                    pnlTab_pnlP_cboHomepage.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboHomepage);
                }
            }
            if (pnlTab_pnlP_cboHomepage.SelectedIndex == -1 && pnlTab_pnlP_cboHomepage.Text.Trim() != "")
            {
                if (!pnlTab_pnlP_cboHomepage.Items.Contains(pnlTab_pnlP_cboHomepage.Text.Trim()))
                {
                    pnlTab_pnlP_cboHomepage.Items.Add(pnlTab_pnlP_cboHomepage.Text.Trim());
                    pnlTab_pnlP_cboHomepage.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlP_cboHomepage);
                }
                if (!pnlTab_pnlD_cboHomepage.Items.Contains(pnlTab_pnlP_cboHomepage.Text.Trim()))
                {
                    pnlTab_pnlD_cboHomepage.Items.Add(pnlTab_pnlP_cboHomepage.Text.Trim());
                    pnlTab_pnlD_cboHomepage.Sorted = true;
                    clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboHomepage);
                }
            }
            // Company and department exist only on the business tab, so, like the salutation, they
            // are added to their own list and are not mirrored.
            if (pnlTab_pnlD_cboFa.SelectedIndex == -1 && pnlTab_pnlD_cboFa.Text.Trim() != "" & !pnlTab_pnlD_cboFa.Items.Contains(pnlTab_pnlD_cboFa.Text.Trim()))
            {
                pnlTab_pnlD_cboFa.Items.Add(pnlTab_pnlD_cboFa.Text.Trim());
                pnlTab_pnlD_cboFa.Sorted = true;
                clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboFa);
            }
            if (pnlTab_pnlD_cboAbt.SelectedIndex == -1 && pnlTab_pnlD_cboAbt.Text.Trim() != "" & !pnlTab_pnlD_cboAbt.Items.Contains(pnlTab_pnlD_cboAbt.Text.Trim()))
            {
                pnlTab_pnlD_cboAbt.Items.Add(pnlTab_pnlD_cboAbt.Text.Trim());
                pnlTab_pnlD_cboAbt.Sorted = true;
                clsComboboxBreite.breiteAnpassen(pnlTab_pnlD_cboAbt);
            }

        }

        /// <summary>
        /// Returns true only if every check passes or the user confirms each warning. KontaktID is
        /// passed to the stored-contact duplicate search. Change says whether an existing row in
        /// the open list grid is being edited, so that row is not reported as its own duplicate.
        /// Hard errors show a warning and return false at once. Soft issues ask Yes/No, and No
        /// returns false.
        /// </summary>
        private bool pnlPersEdit_SpeicherTest(int KontaktID, bool Change)
        {
            // Prüft, ob die angegebenen Daten aus der Kontaktmaske gültig sind.
            // 1. alle Pflichtfelder gefüllt
            // 2. gültige Email-, Homepage-, Telefonnummern- und Mobilfunknummerformate
            // 3. Abfrage, ob Kontakt tatsächlich zu keiner Gruppe gehört
            // 4. Duplikate in Kontakten

            // Test auf Zugehörigkeit zu Gruppen
            if (chkListGroups.CheckedItems.Count == 0 && chkListGroupsADM.GetItemChecked(1) == false)
            {
                // Reached when no ordinary group is checked and item 1 of chkListGroupsADM is
                // unchecked. If item 1 is checked, neither this question nor the group-match
                // question below is asked.
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", "Mit dem Speichern würde der Kontakt nur für Administratoren zugänglich sein. Kontakt trotzdem speichern?")
                    == cyvolorResult.No)
                {
                    return false;
                }
            }
            else if (chkListGroups.CheckedItems.Count > 0)
            {
                // Looks for at least one checked group whose ID is among the current user's
                // groups. The loop stops at the first hit. Example: checked IDs 4 and 7 with user
                // groups {7, 9} match on the second item.
                bool Match = false;
                for (int i = 0; i < chkListGroups.CheckedItems.Count; i++)
                {
                    // Items in chkListGroups are expected to be MyComboItem. Any other item type
                    // would make this cast throw.
                    if (Basisform.Benutzer_Usergruppen.Contains(((MyComboItem)chkListGroups.CheckedItems[i]).ID))
                    {
                        Match = true;
                        break;
                    }
                }
                // None of the checked groups belongs to the user, so saving would hide the contact
                // from them. The user decides whether to go on.
                if (!Match)
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Hinweis!", "Mit dem Speichern würde der Kontakt für keine Ihrer Gruppen und damit auch für Sie nicht zugänglich sein. Kontakt trotzdem speichern?")
                        == cyvolorResult.No)
                    {
                        return false;
                    }
                }
            }




            // Test auf Gültigkeit Mailadressen, Homepagelinks, Telefonnummern, sonstige Zeichen

            if (pnlTab_pnlD_cboHomepage.Text.Trim() != "" && !clsRegex.UrlTest(pnlTab_pnlD_cboHomepage.Text.Trim(), false, Basisform))
            {
                // Empty homepage boxes are skipped. Only non-empty text goes through
                // clsRegex.UrlTest, and a rejected value moves the focus to the box before
                // aborting.
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Die Adresse der dienstlichen Homepage ist nicht gültig!");
                pnlTab_pnlD_cboHomepage.Focus();
                return false;
            }
            if (pnlTab_pnlP_cboHomepage.Text.Trim() != "" && !clsRegex.UrlTest(pnlTab_pnlP_cboHomepage.Text.Trim(), false, Basisform))
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Die Adresse der privaten Homepage ist nicht gültig!");
                pnlTab_pnlP_cboHomepage.Focus();
                return false;
            }

            // Shared buffer for the trimmed text of the current grid cell in the mail and phone
            // loops below.
            string tempString = "";

            // dienstliche Mailadressen
            for (int i = 0; i <= dgvMailD.Rows.Count - 1; i++)
            {
                // Only the first column of each row is read. FormattedValue is the text as shown
                // in the grid, and blank cells are skipped. The first invalid address aborts and
                // is quoted in the message.
                tempString = dgvMailD.Rows[i].Cells[0].FormattedValue.ToString().Trim();
                if (tempString != "" && !clsRegex.MailTest(tempString, false, Basisform))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Die dienstliche Mailadresse\r\n\"" + tempString + "\"\r\nist nicht gültig!");
                    return false;
                }
            }

            // private Mailadressen
            for (int i = 0; i <= dgvMailP.Rows.Count - 1; i++)
            {
                tempString = dgvMailP.Rows[i].Cells[0].FormattedValue.ToString().Trim();
                if (tempString != "" && !clsRegex.MailTest(tempString, false, Basisform))
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Die private Mailadresse\r\n\"" + tempString + "\"\r\nist nicht gültig!");
                    return false;
                }
            }

            // Telefonnummern
            string ungueltigeZeichen = "";

            // The four phone grids (business, business mobile, private, private mobile) are
            // checked the same way. Only the message text differs, so the user can tell which grid
            // failed.
            for (int i = 0; i <= dgvTelD.Rows.Count - 1; i++)
            {
                tempString = dgvTelD.Rows[i].Cells[0].FormattedValue.ToString().Trim();
                if (tempString != "")
                {
                    // SQLEscape is used here as a finder of disallowed characters. A non-empty
                    // result is the list of offending characters and is shown to the user. An
                    // empty result means the number passes.
                    ungueltigeZeichen = clsRegex.SQLEscape(tempString);
                    if (ungueltigeZeichen != "")
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Eine der dienstlichen Telefonnummern enthält folgende ungültige Zeichen:\r\n" + ungueltigeZeichen);
                        return false;
                    }
                }
            }

            for (int i = 0; i <= dgvTelDM.Rows.Count - 1; i++)
            {
                tempString = dgvTelDM.Rows[i].Cells[0].FormattedValue.ToString().Trim();
                if (tempString != "")
                {
                    ungueltigeZeichen = clsRegex.SQLEscape(tempString);
                    if (ungueltigeZeichen != "")
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Eine der dienstlichen Mobilnummern enthält folgende ungültige Zeichen:\r\n" + ungueltigeZeichen);
                        return false;
                    }
                }
            }

            for (int i = 0; i <= dgvTelP.Rows.Count - 1; i++)
            {
                tempString = dgvTelP.Rows[i].Cells[0].FormattedValue.ToString().Trim();
                if (tempString != "")
                {
                    ungueltigeZeichen = clsRegex.SQLEscape(tempString);
                    if (ungueltigeZeichen != "")
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Eine der privaten Telefonnummern enthält folgende ungültige Zeichen:\r\n" + ungueltigeZeichen);
                        return false;
                    }
                }
            }

            for (int i = 0; i <= dgvTelPM.Rows.Count - 1; i++)
            {
                tempString = dgvTelPM.Rows[i].Cells[0].FormattedValue.ToString().Trim();
                if (tempString != "")
                {
                    ungueltigeZeichen = clsRegex.SQLEscape(tempString);
                    if (ungueltigeZeichen != "")
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Eine der privaten Mobilnummern enthält folgende ungültige Zeichen:\r\n" + ungueltigeZeichen);
                        return false;
                    }
                }
            }



            // anderweitige Pflicht- und Kannfelder

            if (cboAnrede.Text == "" && Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Anrede fehlt!",
                    "Für den Kontakt ist keine Anrede vorgesehen, Kontakt trotzdem speichern?") == cyvolorResult.No)
            {
                // An empty salutation only triggers a question, so a contact may still be saved
                // without one. Because of the short-circuit &&, the dialog is shown only when the
                // box is empty.
                return false;
            }

            // Collects every missing or invalid mandatory field as a "\r\n- ..." line. All
            // problems are then reported together in one warning instead of one dialog each.
            string tempString2 = "";
            if (txtName.Text == "")
            {
                tempString2 += "\r\n- Name";
            }
            // ".  ." is the text this masked box gives when no date is entered, so an untouched
            // birthday field is not checked at all.
            if (mtxtGeburtstag.Text.Trim() != ".  .")
            {
                try
                {
                    // Convert.ToDateTime parses with the current culture and throws on text it
                    // cannot read, such as a half-filled mask. The catch turns that into a
                    // missing-field entry.
                    Convert.ToDateTime(mtxtGeburtstag.Text.Trim());
                }
                catch
                {
                    tempString2 += "\r\n- korrekter Geburtstag";
                }
            }

            if (tempString2 != "")
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherabbruch!", "Folgende Pflicht-Datensatzdetails fehlen:" + tempString2);
                return false;
            }


            // Duplikattest


            string mldString2 = "In der Datenbank oder Kontaktliste gibt es bereits folgende Kontakte gleichen Namens:\r\n\r\n";

            // bereits gespeicherte Kontakte mit gleichlautendem Namen suchen 
            ArrayList alDuplikate = new ArrayList();

            // Each komp_ value ends up as the trimmed text, or "" if the box is blank. These three
            // values drive both the database search and the comparison with unsaved rows.
            string komp_Anrede = "";
            if (cboAnrede.Text.Trim() != "")
            {
                komp_Anrede = cboAnrede.Text.Trim();
            }

            string komp_Vorname = "";
            if (txtVorname.Text.Trim() != "")
            {
                komp_Vorname = txtVorname.Text.Trim();
            }

            string komp_Name = "";
            if (txtName.Text.Trim() != "")
            {
                komp_Name = txtName.Text.Trim();
            }

            // First collects duplicates already stored, via Basisform. KontaktID is handed over
            // with the name parts. The returned collection is cast to ArrayList, and matches from
            // the unsaved grid rows below are appended to it.
            alDuplikate = (ArrayList)Basisform.KontaktDuplikate(komp_Anrede, komp_Vorname, komp_Name, KontaktID);

            // temporär angelegt Kontakte mit gleichlautendem Namen suchen

            pnlLsgEdit tempLsgEditRef = (pnlLsgEdit)Tabcontainer.PanelRef("pnlLsgEdit");
            // PanelRef returns null for a panel that is not open. If neither list panel is open,
            // only stored duplicates are reported.
            pnlLsgGruppe tempLsgGruppeRef = (pnlLsgGruppe)Tabcontainer.PanelRef("pnlLsgGruppe");

            if (tempLsgEditRef != null || tempLsgGruppeRef != null)
            {
                int tempLsgEditRef_CurrentContact = -1;

                DataGridView tempKontakteDGVRef = null;
                if (tempLsgEditRef != null)
                {
                    tempKontakteDGVRef = tempLsgEditRef.dgvKontakte;
                }
                // If both panels are open, this assignment runs second and wins, so the group
                // panel's grid is the one searched.
                if (tempLsgGruppeRef != null)
                {
                    tempKontakteDGVRef = tempLsgGruppeRef.pnlTab_pnlKontakte_dgvNew;
                }



                // When editing, the grid's Tag holds the row index of the contact being edited.
                // That row is excluded so the contact is not reported as a duplicate of itself.
                if (Change)
                {
                    tempLsgEditRef_CurrentContact = Convert.ToInt32(tempKontakteDGVRef.Tag);
                }

                for (int i = 0; i <= tempKontakteDGVRef.Rows.Count - 1; i++)
                {
                    // Only rows whose first cell is -1 are compared here. The other rows are
                    // covered by the KontaktDuplikate call above.
                    if (Convert.ToInt32(tempKontakteDGVRef.Rows[i].Cells[0].Value) == -1)
                    {
                        if (!Change || i != tempLsgEditRef_CurrentContact)
                        {
                            bool Match = false;

                            string tempAnrede;
                            string tempName;
                            string tempVorname;

                            // Each row's Tag holds the contact's fields as Spalte/Wert pairs.
                            // Fields missing from the list stay "" and so take part in the
                            // comparison as empty strings.
                            List<MyOleDBParameter> comparisonList = (List<MyOleDBParameter>)tempKontakteDGVRef.Rows[i].Tag;
                            tempAnrede = "";
                            tempName = "";
                            tempVorname = "";

                            foreach (MyOleDBParameter compItem in comparisonList)
                            {
                                if (compItem.Spalte == "Anrede")
                                {
                                    tempAnrede = compItem.Wert.ToString();
                                }
                                else if (compItem.Spalte == "Name")
                                {
                                    tempName = compItem.Wert.ToString();
                                }

                                // This is a separate if rather than part of the else-if chain. The
                                // effect is the same, because each pair carries only one Spalte.
                                if (compItem.Spalte == "Vorname")
                                {
                                    tempVorname = compItem.Wert.ToString();
                                }
                            }


                            // The name is always compared. Salutation and first name are compared
                            // only when they are filled in on the form, so a blank form field acts
                            // as a wildcard. Example: form Anrede "" and Vorname "" with Name
                            // "Meier" matches every unsaved row named "Meier", whatever its
                            // salutation or first name.
                            if (komp_Anrede != "")
                            {
                                if (txtVorname.Text.Trim() != "")
                                {
                                    // The form side is trimmed but the stored row values are not.
                                    // Comparison is exact and case-sensitive, so "meier" does not
                                    // match "Meier".
                                    if (tempAnrede == komp_Anrede & tempVorname == txtVorname.Text.Trim() & tempName == txtName.Text.Trim())
                                    {
                                        Match = true;
                                    }
                                }
                                else
                                {
                                    if (tempAnrede == komp_Anrede & tempName == txtName.Text.Trim())
                                    {
                                        Match = true;
                                    }
                                }
                            }
                            else
                            {
                                if (txtVorname.Text.Trim() != "")
                                {
                                    if (tempVorname == txtVorname.Text.Trim() & tempName == txtName.Text.Trim())
                                    {
                                        Match = true;
                                    }
                                }
                                else
                                {
                                    if (tempName == txtName.Text.Trim())
                                    {
                                        Match = true;
                                    }
                                }
                            }



                            if (Match)
                            {
                                // KontaktAnzeigeLang builds the display text for the matched row's
                                // field list. That text becomes one line of the duplicate
                                // question.
                                alDuplikate.Add(Basisform.KontaktAnzeigeLang(comparisonList, -1, false));
                            }
                        }
                    }
                }
            }


            // Stored and unsaved matches are listed together, one per line, under the heading
            // built in mldString2. The user can still choose to save anyway.
            if (alDuplikate.Count > 0)
            {
                for (int i = 0; i <= alDuplikate.Count - 1; i++)
                {
                    mldString2 += alDuplikate[i].ToString() + "\r\n";
                }
                mldString2 += "\r\nWollen Sie den neuen Kontakt trotzdem speichern?";

                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Duplikat?", mldString2) == cyvolorResult.No)
                {
                    return false;
                }
            }

            // Reached only when every hard check passed and every question was either not asked or
            // answered with Yes.
            return true;
        }

    }
}
