/*
 * Handles the activation page of the user control: it shows saved billing and activation data and
 * checks an entered activation code. DatenLaden decrypts the RegHash column of the first
 * tblSpecial row into the text boxes. GeneriereDatenstring builds and encrypts the same
 * pipe-separated record for DatenSpeichern and for activation. tsiAktivieren_Click derives the
 * expected code from the form fields with SHA-1 and MD5. On a match it writes RegHash and RegID
 * and refreshes the host form. Mail and Druck each validate through CheckData and save first, then
 * hand the data to a mailto URL or to a print preview.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace Cyvolor
{
    public partial class pnlAktivierung : UserControl
    {
        /// <summary>
        /// Host form, set by the constructor. It supplies the encryption password, the message
        /// boxes, the tooltips and the menu refresh after activation.
        /// </summary>
        private frmBase Basisform;
        /// <summary>
        /// Container that holds this control. Its SubPanelArrays list receives SubPanelArray on
        /// load and loses it again in pnlAktivierung_Schliessen.
        /// </summary>
        private TabContainer Tabcontainer;

        internal bool SpeichernSoll;

        /// <summary>
        /// Sub-panels opened from this page. pnlAktivierung_Schliessen removes each of them from
        /// Basisform.pnlBase before the page itself is removed.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();

        /// <summary>
        /// One-shot guard so the Load handler sets everything up only on the first Load event, even
        /// if the event fires again.
        /// </summary>
        bool Initialisieren = true;

        #region INITIALISIEREN

        /// <summary>
        /// InitializeComponent must run first, because the Load handler and every other method use
        /// the controls it creates.
        /// </summary>
        public pnlAktivierung(frmBase basisform, TabContainer tabcontainer)
        {
            InitializeComponent();

            Basisform = basisform;
            Tabcontainer = tabcontainer;
        }
        private void pnlAktivierung_Load(object sender, EventArgs e)
        {
            // Clearing the flag first means a second Load leaves the list entry, renderers and
            // margins alone. Without it, SubPanelArray would be inserted into the container's list
            // twice.
            if (Initialisieren)
            {
                Initialisieren = false;

                Tabcontainer.HideTopPanelSubPanels();
                // Inserted at index 0, so this page's sub-panel list comes first in the container.
                // pnlAktivierung_Schliessen removes this same instance.
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);

                // Rendern Toolstrip:
                msButtons.Renderer = new ButtonToolStripRendererStandard();
                msButtons2.Renderer = new ButtonToolStripRendererStandard();

                // PageSettings margins are in hundredths of an inch, and the double is a
                // centimetre value converted to that unit. Example: 3 cm / 2.54 * 100 = 118.11,
                // which Convert.ToInt32 rounds to 118. The 2 cm value becomes 79 and the 1 cm
                // value becomes 39.
                printRegistration.DefaultPageSettings.Margins.Left = Convert.ToInt32(118.11023622047244); // 3 cm
                printRegistration.DefaultPageSettings.Margins.Right = Convert.ToInt32(78.74015748031496); // 2 cm
                printRegistration.DefaultPageSettings.Margins.Top = Convert.ToInt32(39.37007874015748); // 1 cm
                printRegistration.DefaultPageSettings.Margins.Bottom = Convert.ToInt32(78.74015748031496); // 2 cm

                // The caption label is widened to its measured text width plus 20 pixels so the
                // full caption fits.
                lblDaten.Width = TextRenderer.MeasureText(lblDaten.Text, lblDaten.Font).Width + 20;
                
                DatenLaden();

                // An activated database is recognised by a non-empty RegID in the first tblSpecial
                // row. In that case the delete button is hidden and the "already activated" label
                // and icon are shown. A null or empty result leaves the designer defaults: button
                // visible, indicators hidden.
                DataRow[] Zeile = clsDataSet.Suchen("tblSpecial", "", "", Basisform);
                if (Zeile != null && Zeile.Length != 0 && Zeile[0]["RegID"].ToString() != "")
                {
                    msButtons2.Visible = false;
                    lblDBAktiviert.Visible = true;
                    pBoxDBAktiviert.Visible = true;
                }
            }
        }
        internal void pnlAktivierung_Schliessen()
        {
            // alle Unterpanels schliessen
            foreach (UserControl tmppnl in SubPanelArray)
            {
                // Each sub-panel lives on the host form's base panel, not inside this control, so
                // it has to be removed there explicitly.
                Basisform.pnlBase.Controls.Remove(tmppnl);
            }

            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);

            // ganzen Panel schlissen
            Tabcontainer.Controls.Remove(this);
        }

        // Daten anzeigen:
        private void DatenLaden()
        {
            // Does nothing when there is no row or RegHash is empty, so the text boxes keep
            // whatever they hold. After Reset or deletion that means they stay blank.
            DataRow[] Zeile = clsDataSet.Suchen("tblSpecial", "", "", Basisform);
            if (Zeile != null && Zeile.Length != 0 && Zeile[0]["RegHash"].ToString() != "")
            {
                clsKryptoString Krypt = new clsKryptoString(Basisform.KryptoPasswort);

                // Decrypts with the same password GeneriereDatenstring uses and splits on '|'. The
                // indexes follow the field order written by GeneriereDatenstring. A '|' typed into
                // a field adds an extra part and shifts every later field on reload.
                string[] Daten = Krypt.DecryptData(Zeile[0]["RegHash"].ToString(), true, Basisform).Split("|".ToCharArray());

                // Each assignment has its own try block, so a record with fewer parts fills the
                // leading fields. Boxes whose index is missing keep their previous text.
                try { txtAnrede.Text = Daten[0]; } catch { }
                try { txtTitel.Text = Daten[1]; } catch { }
                try { txtNachname.Text = Daten[2]; } catch { }
                try { txtVorname.Text = Daten[3]; } catch { }
                try { txtFirma.Text = Daten[4]; } catch { }
                try { txtStrasse.Text = Daten[5]; } catch { }
                try { txtPLZ.Text = Daten[6]; } catch { }
                try { txtOrt.Text = Daten[7]; } catch { }
                try { txtFax.Text = Daten[8]; } catch { }
                try { txtMail.Text = Daten[9]; } catch { }
                try
                {
                    // Stored as the literal "ja" or "nein". Any other value, including a missing
                    // part, unchecks the box, except that a missing index leaves it unchanged
                    // through the catch.
                    if (Daten[10] == "ja")
                        chkMailinfo.Checked = true;
                    else
                        chkMailinfo.Checked = false;
                }
                catch { }
                try
                {
                    txtKundennummer.Text = Daten[11];
                }
                catch { }
            }
        }
        private void PanelPaint(object sender, PaintEventArgs e)
        {
            clsGrafik.Rahmen((sender as Panel), Color.LightSlateGray, e);
        }

        #endregion


        /// <summary>
        /// Draws separator lines inside pnlDaten. The coordinates are pixels of that panel and must
        /// be moved by hand when the designer layout changes. Example: the vertical line at x=620
        /// sits between the address fields, which end at x=562, and the code column, which starts
        /// at x=623.
        /// </summary>
        private void pnlDaten_Paint(object sender, PaintEventArgs e)
        {
            clsGrafik.LinieH(new Point(54, 130), 445, e, true, true, Color.LightSlateGray);
            clsGrafik.LinieV(new Point(620, 35), 300, e, true, true, Color.LightSlateGray);
            clsGrafik.LinieH(new Point(54, 355), 935, e, true, true, Color.LightSlateGray);
        }

        private void tsiAktivieren_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only code is rejected before any hashing.
            if (txtActCode.Text.Trim() == "")
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Aktivierungsschlüssel fehlt!", "Es ist kein Aktivierungsschlüssel eingegeben!");
                return;
            }

            string Basishash = string.Empty;
            // A fixed prefix comes before the eleven trimmed fields, concatenated without
            // separators. The mail-info checkbox is not included, so toggling it never changes the
            // expected code. Any change to the prefix, the field order or the trimming changes
            // every valid code.
            string Datenstring = "qEhbTy47" + txtAnrede.Text.Trim() + txtTitel.Text.Trim() + txtNachname.Text.Trim() + txtVorname.Text.Trim() + txtFirma.Text.Trim() + txtStrasse.Text.Trim() + txtPLZ.Text.Trim() + txtOrt.Text.Trim() + txtFax.Text.Trim() + txtMail.Text.Trim() + txtKundennummer.Text.Trim();
            // The SHA-1 hex string (40 characters) is hashed again with MD5, giving 32 lowercase
            // hex characters. SHA1StringHash encodes its input as ASCII, so characters outside
            // ASCII become '?' before hashing. For example, 'ä' and 'ö' in the same position give
            // the same code.
            Basishash = getMd5Hash(SHA1StringHash(Datenstring));
            // Turns the 32 hex characters into 32 ASCII bytes, one per character, not 16 decoded
            // bytes.
            byte[] BinHash = StringToByteArray(Basishash);

            byte[] newBinHash = new byte[BinHash.Length / 2];
            int j = 0;
            // The loop steps by two and keeps the characters at even positions 0, 2, …, 30. That
            // gives 16 characters, which fill newBinHash exactly.
            for (int i = 0; i < BinHash.Length; i++, i++)
            {
                newBinHash[j] = BinHash[i];
                j += 1;
            }

            string strHash = ByteArrayToString(newBinHash);
            List<string> lstString = new List<string>();

            var strTmp = string.Empty;
            // Cuts the 16-character string into groups of four, adding a group whenever i reaches
            // 4, 8, 12 or 16. This yields four groups and leaves nothing behind.
            for (int i = 1; i <= strHash.Length; i++)
            {
                strTmp += strHash.Substring(i - 1, 1);
                if (i % 4 == 0) { lstString.Add(strTmp); strTmp = string.Empty; }
            }
            var strActCode = string.Empty;
            foreach (var item in lstString)
            {
                strActCode += item + "-";
            }
            // Joining the four groups with '-' leaves a trailing dash, which is removed here, so
            // "abcd-efgh-ijkl-mnop-" becomes the 19-character "abcd-efgh-ijkl-mnop".
            strActCode = strActCode.Remove(strActCode.Length - 1);
            string ActVersion = "00";
            // The last two hash characters are replaced by the version digits. The final form is
            // "xxxx-xxxx-xxxx-xx00", compared case-sensitively with the trimmed input.
            strActCode = strActCode.Remove(strActCode.Length - 2) + ActVersion;

            if (strActCode != txtActCode.Text.Trim())
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Aktivierungsschlüssel ungültig!", "Der eingegebene Aktivierungsschlüssel ist ungültig oder passt\r\nnicht zu den Aktivierungsdaten!");
                return;
            }

            List<MyOleDBParameter> Liste = new List<MyOleDBParameter>();
            // On success both columns are written together: the encrypted data record and the
            // entered code. The non-empty RegID is what the Load handler and DatenSpeichern use to
            // recognise an activated database.
            Liste.Add(new MyOleDBParameter("RegHash", GeneriereDatenstring()));
            Liste.Add(new MyOleDBParameter("RegID", txtActCode.Text.Trim()));

            try
            {
                clsSQL.DS_Aendern("tblSpecial", 1, Liste, Basisform);

                lblDBAktiviert.Visible = true;
                pBoxDBAktiviert.Visible = true;

                // After the database row changes, the host reloads the special-table data and then
                // reapplies rights and menus in this order, so the activated state takes effect
                // without a restart.
                Basisform.tblSpecialDaten();
                // auf aktivierte Software anpassen:
                Basisform.User_Rechtevergabe();
                Basisform.MenueAnpassen();
                Basisform.MenueEndePos();

                Basisform.MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Datenbank aktiviert!", "Die Datenbank wurde mit Ihren Aktivierungsdaten aktiviert!");
            }
            catch (Exception Fehler)
            {
                // Database failures are logged under number 5002 and shown as a warning. The
                // activation indicators are set only after DS_Aendern returns, so they stay hidden
                // on failure.
                clsErrorLog.Fehler(5002, Tabcontainer.Status, "tsiAktivieren_Click (Datenbank aktivieren)", Fehler.Message, Basisform.LogFile.ToString(), Basisform);

                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 5002!", "Fehler beim Aktivieren der Datenbank!");
            }
        }
        private void lblTitel2_Click(object sender, EventArgs e)
        {
            // Stops the hover tooltip first so it does not stay on screen over the message box.
            Basisform.ToolTipStop();
            Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Testversion", 
                "In einer nicht aktivierten Datenbank können nur bis zu 10 Kontakte und 10 Datensätze eingegeben werden.\r\n\r\n" +
                "Der Import von Kontaktlisten ist ebenfalls nicht möglich.\r\n\r\n" +
                "Es können auch nur bis zu vier Benutzer- und PC-Konten angelegt werden.");
        }
        private void lblTitel2_MouseEnter(object sender, EventArgs e)
        {
            // Shows a tooltip with a web address while the mouse is over the limits link.
            // MouseLeave and Click stop it again.
            Basisform.ToolTipShow(sender, "https://www.softwarehaus.example/cyvolor.html", false);
        }
        private void lblTitel2_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }
        /// <summary>
        /// Shared by all text boxes through the designer. A read-only box turns grey and an
        /// editable one white, so the state is visible.
        /// </summary>
        private void txt_ReadOnlyChanged(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (txt.ReadOnly)
                txt.BackColor = Color.Gainsboro;
            else
                txt.BackColor = Color.White;
        }


        /// <summary>
        /// Returns true only when the data is complete enough to send or print. Callers stop on
        /// false.
        /// </summary>
        private bool CheckData()
        {
            // A non-empty mail address is checked first. An invalid one ends the check at once
            // with its own message and focus on the field, before any other gaps are reported.
            if (!string.IsNullOrEmpty(txtMail.Text.Trim()))
            {
                if (clsRegex.MailTest(txtMail.Text, false, Basisform) == false)
                {
                    Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - inkorrekte Mailadresse!", "\"" + txtMail.Text.Trim() + " ist keine gültige Mailadresse");
                    txtMail.Focus();

                    return false;
                }
            }

            // All remaining gaps are collected into one message. Example: Anrede filled, Nachname
            // and Firma empty, and everything else filled gives one line, "Anrede und Name
            // und/oder Name der Firma".
            string Fehler = "";

            // A person needs both Anrede and Nachname, unless Firma is filled, which alone is
            // enough.
            if ((txtAnrede.Text.Trim() == "" || txtNachname.Text.Trim() == "") && txtFirma.Text.Trim() == "")
                Fehler += "\r\n- Anrede und Name und/oder Name der Firma";
            
            if (txtPLZ.Text.Trim() == "" || txtOrt.Text.Trim() == "" || txtStrasse.Text.Trim() == "")
                Fehler += "\r\n- Rechnungsadresse";

            // Asking for update mails requires an address. Separately, at least one of fax or mail
            // must be present.
            if (chkMailinfo.Checked == true && txtMail.Text.Trim() == "")
                Fehler += "\r\n- Mailadresse für Update-Informationen";
            
            if (txtFax.Text.Trim() == "" && txtMail.Text.Trim() == "")
                Fehler += "\r\n- Faxnummer oder Mailadresse";

            if (Fehler == "")
                return true;

            Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - fehlende Angaben!", "Bitte ergänzen Sie folgende Angaben:\r\n" + Fehler);

            return false;
        }
        internal void Mail()
        {
            // Validation comes first so nothing is saved or sent for incomplete data.
            if (CheckData() == false)
                return;

            //wenn noch nicht gespeichert soll gespeichert werden.
            DatenSpeichern(false);

            string smailinfo = "nein";
            if (chkMailinfo.Checked)
                smailinfo = "ja";

            // With a customer number it is sent as is. Otherwise a new order number is made on
            // each call from "B_", six date digits, "_" and a four-digit random value from 1 to
            // 9998. Example: 42 gives "…_0042". Druck draws its own number independently.
            string idnr = "%0aKundennummer:" + txtKundennummer.Text.Trim();
            if (string.IsNullOrEmpty(txtKundennummer.Text.Trim()))
            {
                Random rand = new Random();
                int number = rand.Next(1, 9999);
                string sNumber = number.ToString("D4");
                sNumber = DateTime.Now.ToString("yyMMdd") + "_" + sNumber;
                sNumber = "B_" + sNumber.Replace(".", "");
                idnr = "%0aBestellnummer:" + sNumber;
            }

            // The body uses "%0a" as a URL-encoded line break, because the text goes into a mailto
            // URL and not into a mail client API.
            string sMail = "Cyvolor!-Wissensdatenbank - Aktivierungsdaten";
            sMail += "%0a%0aDurch die Aktivierung werden die Einschränkungen der Testversion aufgehoben.";
            sMail += "%0aDie übermittelten Daten werden ausschließlich für die Zwecke des";
            sMail += "%0aProgrammsupports verwendet und nicht an Dritte weitergegeben.";
            sMail += "%0a%0aÜbermittelte Cyvolor!-Aktivierungsdaten:";
            sMail += "%0a%0a";
            sMail += "Anrede:" + txtAnrede.Text.Trim() + "%0a";
            sMail += "Titel:" + txtTitel.Text.Trim() + "%0a"; ;
            sMail += "Vorname:" + txtVorname.Text.Trim() + "%0a";
            sMail += "Nachname:" + txtNachname.Text.Trim() + "%0a";
            sMail += "Firma:" + txtFirma.Text.Trim() + "%0a";
            sMail += "Adresse:" + txtStrasse.Text.Trim() + "%0a";
            sMail += "PLZ:" + txtPLZ.Text.Trim() + "%0a";
            sMail += "Ort:" + txtOrt.Text.Trim() + "%0a";
            sMail += "Fax:" + txtFax.Text.Trim() + "%0a";
            sMail += "Mail:" + txtMail.Text.Trim() + "%0a";
            sMail += "Updateinfo:" + smailinfo + idnr;
            sMail += "%0a%0a________________________________________________";
            sMail += "%0aNORMETO im Netz: https://www.softwarehaus.example";

            // für die Benutzung des &-Zeichens muss dieses für die Mail-URL-Parameter ersetzt werden
            sMail = sMail.Replace("&", "%26");

            // Opening a mailto URL hands the prepared subject and body to the default mail
            // program. The method does not wait for the mail to be sent.
            System.Diagnostics.Process.Start("mailto:cyvolor@softwarehaus.example?subject=Aktivierungsformular für Cyvolor!Wissendatenbank&body=" + sMail);
        }

        internal void Druck()
        {
            // Same order as Mail: validate, offer to save, then output.
            if (CheckData() == false)
                return;

            //wenn noch nicht gespeichert soll gespeichert werden.
            DatenSpeichern(false);

            printRegistration.DefaultPageSettings.Landscape = false;
            printPreviewDialog1.ClientSize = new Size(800, 800);
            printPreviewDialog1.Document = printRegistration;
            // Print runs only when the preview dialog returns OK. Closing the preview in any other
            // way prints nothing.
            DialogResult result = printPreviewDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                printRegistration.Print();
            }
        }
        internal void Reset()
        { 
            // aktuelle Eingaben löschen:  
            txtAnrede.Text = "";
            // All inputs, including the activation code, are cleared before reloading. DatenLaden
            // refills only the stored fields, so the code box stays empty. Any unsaved edits are
            // lost.
            txtTitel.Text = "";
            txtNachname.Text = "";
            txtVorname.Text = "";
            txtFirma.Text = "";
            txtStrasse.Text = "";
            txtPLZ.Text = "";
            txtOrt.Text = "";
            txtFax.Text = "";
            txtMail.Text = "";
            chkMailinfo.Checked = false;
            txtKundennummer.Text = "";
            txtActCode.Text = "";

            // oder gespeicherte Daten laden: 
            DatenLaden();
        }
        /// <summary>
        /// Builds the record that DatenLaden reads back. It has twelve parts separated by '|', in
        /// this order: Anrede, Titel, Nachname, Vorname, Firma, Strasse, PLZ, Ort, Fax, Mail,
        /// "ja"/"nein", Kundennummer.
        /// </summary>
        private string GeneriereDatenstring()
        {
            string smailinfo = "nein";
            if (chkMailinfo.Checked)
                smailinfo = "ja";

            string sInfo =
                txtAnrede.Text.Trim() + "|" +
                txtTitel.Text.Trim() + "|" +
                txtNachname.Text.Trim() + "|" +
                txtVorname.Text.Trim() + "|" +
                txtFirma.Text.Trim() + "|" +
                txtStrasse.Text.Trim() + "|" +
                txtPLZ.Text.Trim() + "|" +
                txtOrt.Text.Trim() + "|" +
                txtFax.Text.Trim() + "|" +
                txtMail.Text.Trim() + "|" +
                smailinfo + "|" +
                txtKundennummer.Text.Trim();

            // Encrypted with the host form's password. DatenLaden needs the same password to read
            // the record again.
            clsKryptoString Krypt = new clsKryptoString(Basisform.KryptoPasswort);

            return Krypt.EncryptData(sInfo);
        }
        private void DatenSpeichern(bool Loeschen)
        {
            List<MyOleDBParameter> Liste = new List<MyOleDBParameter>();

            // Deleting only blanks RegHash. RegID, and therefore the activation, is untouched.
            if (Loeschen)
            {
                Liste.Add(new MyOleDBParameter("RegHash", ""));
            }
            else
            {
                // Before activation, which means the row exists and RegID is empty, the user is
                // asked first, and answering No skips saving. Once activated, or when no row is
                // found, the data is saved without asking.
                DataRow[] Zeile = clsDataSet.Suchen("tblSpecial", "", "", Basisform);
                if (Zeile != null && Zeile.Length != 0 && Zeile[0]["RegID"].ToString() == "")
                {
                    if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Aktivierungsdaten speichern?", "Sollen die aktuellen Aktivierungsdaten gespeichert werden? Damit müssen sie beim nächsten Aufruf des Registrierungsformulars für die Aktivierung nicht erneut eingetragen werden.") == cyvolorResult.No)
                        return;
                }

                Liste.Add(new MyOleDBParameter("RegHash", GeneriereDatenstring()));
            }

            try
            {
                // Writes to the same tblSpecial row argument as activation.
                clsSQL.DS_Aendern("tblSpecial", 1, Liste, Basisform);
                
            }
            catch (Exception Fehler)
            {
                // Errors are logged under number 5001 and shown, but not rethrown. Mail and Druck
                // therefore continue even when saving failed.
                clsErrorLog.Fehler(5001, Tabcontainer.Status, "DatenSpeichern (Registrierungsdaten speichern)", Fehler.Message, Basisform.LogFile.ToString(), Basisform);

                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 5001!", "Fehler beim Speichern der Registrierungsdaten!");
            }
        }

        private void printRegistration_PrintPage(object sender, PrintPageEventArgs e)
        {
            Pen p = new Pen(Color.Black, 0.25f);

            Graphics g = e.Graphics;
            // From here on, coordinates and the pen width are in millimetres. Font sizes stay in
            // points.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;

            Font f = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
            Font fk = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            Font fbl = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            Font fu = new Font("Microsoft Sans Serif", 14, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;

            // Running vertical position in millimetres, moved down before each printed line.
            // Example: it starts at 10, reaches 26 at the header rule, 150 at the first field row
            // and 210 at Updateinfo.
            int lineoffset = 0 + 10;
            int pixoffset = 20;
            int topoffset = 10;

            string fullAnschrift = "";
            // The address line uses Firma if it is filled, otherwise "Vorname Nachname" with the
            // blank only when both exist. Strasse, PLZ and Ort are then appended as "<name>,
            // <Strasse>, <PLZ> <Ort>". If Firma and both names are empty, the line starts with ",
            // ".
            if (txtFirma.Text.Trim() != "")
            {
                fullAnschrift = txtFirma.Text.Trim();
            }
            else 
            {
                if (txtVorname.Text.Trim() != "")
                    fullAnschrift = txtVorname.Text.Trim();
                if (txtNachname.Text.Trim() != "")
                {
                    if (fullAnschrift != "")
                        fullAnschrift = fullAnschrift + " " + txtNachname.Text.Trim();
                    else
                        fullAnschrift = txtNachname.Text.Trim();
                }
            }
            if (txtStrasse.Text.Trim() != "")
                fullAnschrift = fullAnschrift + ", " + txtStrasse.Text.Trim();
            if (txtPLZ.Text.Trim() != "")
                fullAnschrift = fullAnschrift + ", " + txtPLZ.Text.Trim();
            if (txtOrt.Text.Trim() != "")
                fullAnschrift = fullAnschrift + " " + txtOrt.Text.Trim();

            // Label column at 30 mm and value column at 70 mm from the left edge.
            int xpos = pixoffset + topoffset;
            int xpos2 = pixoffset + 50;

            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.DrawImage(Properties.Resources.NORMETO, 100 + pixoffset, lineoffset);
            lineoffset = lineoffset + 1;
            g.DrawString("Computer", fbl, Brushes.Black, 130 + pixoffset, lineoffset);
            lineoffset = lineoffset + 5;
            g.DrawString("Netzwerke", fbl, Brushes.Black, 130 + pixoffset, lineoffset);
            lineoffset = lineoffset + 5;
            g.DrawString("Informationstechnik", fbl, Brushes.Black, 130 + pixoffset, lineoffset);
            lineoffset = lineoffset + 5;
            g.DrawLine(p, pixoffset, lineoffset, 145, lineoffset);

            lineoffset = lineoffset + 19;
            g.DrawString(fullAnschrift, fk, Brushes.Black, pixoffset, lineoffset);
            lineoffset = lineoffset + 12;
            g.DrawString("NORMETO Musterstadt", fbl, Brushes.Black, pixoffset, lineoffset);
            lineoffset = lineoffset + 5;
            g.DrawString("Max Mustermann", fbl, Brushes.Black, pixoffset, lineoffset);
            lineoffset = lineoffset + 5;
            g.DrawString("Musterstraße 1", fbl, Brushes.Black, pixoffset, lineoffset);
            lineoffset = lineoffset + 10;
            g.DrawString("12345 Musterstadt", fbl, Brushes.Black, pixoffset, lineoffset);

            // überschrift:
            lineoffset = lineoffset + 20;
            g.DrawString("Cyvolor!-Wissensdatenbank - Aktivierungsdaten", fu, Brushes.Black, pixoffset, lineoffset);

            lineoffset = lineoffset + 20;
            g.DrawString("Durch die Aktivierung werden die Einschränkungen der Testversion aufgehoben.", fbl, Brushes.Black, pixoffset, lineoffset);
            lineoffset = lineoffset + 4;
            g.DrawString("Die übermittelten Daten werden ausschließlich für die Zwecke des", fbl, Brushes.Black, pixoffset, lineoffset);
            lineoffset = lineoffset + 4;
            g.DrawString("Programmsupports verwendet und nicht an Dritte weitergegeben.", fbl, Brushes.Black, pixoffset, lineoffset);
            
            lineoffset = lineoffset + 15;
            g.DrawString("Übermittelte Cyvolor!-Aktivierungsdaten:", fbl, Brushes.Black, pixoffset, lineoffset);
            
            lineoffset = lineoffset + 10;
            // Each field row sits 6 mm below the previous one, so the eleven rows from Anrede to
            // Updateinfo span 60 mm.
            int additionOffset = 6;

            g.DrawString("Anrede:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtAnrede.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Titel:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtTitel.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Vorname:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtVorname.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Nachname:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtNachname.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Firma:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtFirma.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Adresse:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtStrasse.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("PLZ:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtPLZ.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Ort:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtOrt.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Fax:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtFax.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Mail:", fbl, Brushes.Black, xpos, lineoffset);
            g.DrawString(txtMail.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset;
            g.DrawString("Updateinfo:", fbl, Brushes.Black, xpos, lineoffset);
            if (chkMailinfo.Checked)
                g.DrawString("ja", fbl, Brushes.Black, xpos2, lineoffset);
            else
                g.DrawString("nein", fbl, Brushes.Black, xpos2, lineoffset);

            lineoffset = lineoffset + additionOffset + 3;
            // The same order-number scheme as Mail, drawn fresh here. Mail and print of the same
            // data therefore show different numbers.
            if (txtKundennummer.Text.Trim() == "")
            {
                Random rand = new Random();
                int number = rand.Next(1, 9999);
                string sNumber = number.ToString("D4");
                sNumber = DateTime.Now.ToString("yyMMdd") + "_" + sNumber;
                sNumber = "B_" + sNumber.Replace(".", "");
                g.DrawString("Bestellnummer:", fbl, Brushes.Black, xpos, lineoffset);
                g.DrawString(sNumber, fbl, Brushes.Black, xpos2, lineoffset);
            }
            else
            {
                g.DrawString("Kundennummer:", fbl, Brushes.Black, xpos, lineoffset);
                g.DrawString(txtKundennummer.Text.Trim(), fbl, Brushes.Black, xpos2, lineoffset);
            }


            lineoffset = lineoffset + 15;
            
            lineoffset = lineoffset + 25;
            
            // The short rule is drawn 4 mm below the footer text position, to the left of where
            // the footer text starts.
            g.DrawLine(p, pixoffset, lineoffset + 4, pixoffset + 60, lineoffset + 4);
            g.DrawString("NORMETO im Netz: https://www.softwarehaus.example; Mail: cyvolor@softwarehaus.example", f, Brushes.Black, 0 + pixoffset + 60, lineoffset);
            
            lineoffset = lineoffset + 4;
            g.DrawString(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + " Uhr", fk, Brushes.Black, pixoffset, lineoffset);            
        }

        /// <summary>
        /// Parses a hexadecimal string such as "ff" into 255. Any parse failure, including null,
        /// invalid digits or overflow, returns 0 instead of throwing.
        /// </summary>
        public static int HexToDec(string hexValue)
        {
            try { return int.Parse(hexValue, System.Globalization.NumberStyles.HexNumber); }
            catch { return 0; }
        }
        /// <summary>
        /// Formats as lowercase hex without padding, for example 255 as "ff". A negative value
        /// gives its two's-complement form, so -1 becomes "ffffffff".
        /// </summary>
        public static string DecToHex(int decValue)
        {
            try { return String.Format("{0:x}", decValue); }
            catch { return "0"; }
        }
        string SHA1StringHash(string strString)
        {
            SHA1CryptoServiceProvider x = new SHA1CryptoServiceProvider();
            byte[] bytes;
            string strHex = string.Empty;
            string strByte = string.Empty;

            // ASCII encoding maps every character above 127 to '?'. The hash therefore depends
            // only on the ASCII form of the input.
            bytes = System.Text.Encoding.ASCII.GetBytes(strString);
            byte[] array = x.ComputeHash(bytes);

            for (int i = 0; i <= array.Length - 1; i++)
            {
                // Each of the 20 hash bytes becomes two lowercase hex digits. A single-digit
                // result is padded with '0', so the result is always 40 characters.
                strByte = Convert.ToString(array[i], 16);
                if (strByte.Length == 1) { strByte = "0" + strByte; }
                strHex = strHex + strByte;
            }

            return strHex;
        }
        private static string getMd5Hash(string input)
        {
            //Byte-Array wird in Hex Wert konvertiert 
            byte[] data = MD5.Create().ComputeHash(Encoding.Default.GetBytes(input));
            
            var result = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" pads each of the 16 bytes to two lowercase hex digits, giving 32
                // characters.
                result.Append(data[i].ToString("x2"));
            }
            return result.ToString();
        }
        private byte[] StringToByteArray(string str)
        {
            // Gives one byte per character with no hex decoding, so "3f" becomes the two bytes for
            // '3' and 'f'.
            return new System.Text.ASCIIEncoding().GetBytes(str);
        }
        private string ByteArrayToString(byte[] arr)
        {
            return new System.Text.ASCIIEncoding().GetString(arr);
        }

        private void tsiDelData_Click(object sender, EventArgs e)
        {
            // Answering No leaves the stored data alone.
            if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Aktivierungsdaten löschen?", "Sollen die Aktivierungsdaten gelöscht werden? Damit können sie beim nächsten Aufruf des Registrierungsformulars nicht mehr automatisch eingetragen werden.") == cyvolorResult.No)
                return;

            // Blanks the stored record first. Reset then clears the boxes and, finding RegHash
            // empty, leaves them empty.
            DatenSpeichern(true);
            Reset();
        }
    }
}
