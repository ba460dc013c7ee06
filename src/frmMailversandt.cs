/*
 * Lets the user pick mail recipients from the address strings passed to the constructor, sort each
 * one into To, CC or BCC, and expose the checked addresses in three ArrayLists. Typing in
 * txtAdressen filters the candidates into lstAdressen through Mailadressen. Return or a double
 * click copies the chosen candidate into dgvAdressaten through Adressuebernahme. The grid's image
 * column opens cmsToCcBcc to change a row's type. Confirming reduces each row to the address
 * inside its parentheses, validates it and sorts it into AdresslisteTo, AdresslisteCC or
 * AdresslisteBCC, while Abbruch records whether the dialog was cancelled. When the base form's
 * Animation flag is set, two timers grow the borderless form on opening and shrink it on closing,
 * and the title strip drags the window.
 */
#region Imports

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Cyvolor.Properties;

#endregion

namespace Cyvolor
{
    public partial class frmMailversandt : Form
    {
        #region Objektdefinition
        /// <summary>
        /// Set to true by the abbrechen item and the close icon, and to false only after every grid
        /// row has passed validation in tsiISend_Click.
        /// </summary>
        internal bool Abbruch = false;
        int lstHight = 0;
        /// <summary>
        /// basisform may be null for opening and closing, which then run without animation. The
        /// invalid-address warning and the duplicate prompt are shown through Basisform.MsgShow, so
        /// those paths need a base form.
        /// </summary>
        public frmMailversandt(frmBase basisform, List<string> adressliste)
        {
            InitializeComponent();
            this.Basisform = basisform;
            // Stored by reference, not copied. Mailadressen matches entries of two comma-separated
            // parts (first name, mail) or three parts (first name, last name, mail).
            this.Adressliste = adressliste;
        }

        frmBase Basisform;
        /// <summary>
        /// Negative offset from the grab point to the form origin. It is set on MouseDown and added
        /// to the screen cursor position on every MouseMove.
        /// </summary>
        Point mouseposition;
        /// <summary>
        /// Filled in grid order by tsiISend_Click with the bare addresses. All three are cleared
        /// together when any row fails, so a failed attempt leaves no partial set.
        /// </summary>
        internal System.Collections.ArrayList AdresslisteTo = new System.Collections.ArrayList();
        internal System.Collections.ArrayList AdresslisteCC = new System.Collections.ArrayList();
        internal System.Collections.ArrayList AdresslisteBCC = new System.Collections.ArrayList();

        /// <summary>
        /// Placeholder that the constructor replaces with the caller's list.
        /// </summary>
        List<String> Adressliste = new List<string>();

        #endregion
        #region Formularprozeduren

        private void frmMailversandt_Load(object sender, EventArgs e)
        {
            this.txtAdressen.Focus();
            clsFormSize.Anpassen(this,300, 550, true);

            this.msButtons.Renderer =new ButtonToolStripRendererDark();
            this.cmsToCcBcc.Renderer  = new CboRenderer();

            //ausgehend von der Schriftgröße (muss auch angegeben werden, wenn die seperate Listbox leer ist
            //weil sie beim ersten Anzeigevorgang sonst den Wert 0 liefert)
            Graphics d = lstAdressen.CreateGraphics();
            this.lstHight = Convert.ToInt32(d.MeasureString("OKL", lstAdressen.Font).Height);

            // With animation the form starts at 7x7 pixels, and TimerPanelAuf grows it toward
            // MaximumSize. The shrink timer is switched off first so the two timers never resize
            // at the same time.
            if (Basisform != null)
            {
                if (Basisform.Animation)
                {
                    this.Width = 7;
                    this.Height = 7;
                    this.TimerPanelZu.Enabled = false;
                    this.TimerPanelAuf.Enabled = true;
                }
            }
            this.txtAdressen.Focus();
        }
        //------------------------------------------------------------------
        private void frmMailversandt_Schliessen() //Schliessen des Formulars mit und ohne animation
        {
            //Schliessen des Formulars mit und ohne animation
            if (Basisform != null)
            {
                // With animation, closing is deferred: TimerPanelZu shrinks the form and calls
                // Close itself once both sides are under 7 pixels.
                if (Basisform.Animation)
                {
                    TimerPanelAuf.Enabled = false;
                    TimerPanelZu.Enabled = true;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }
        #endregion
        #region Buttons ToolStrip

        /// <summary>
        /// Cancels: marks Abbruch and closes, leaving the recipient lists as they are.
        /// </summary>
        private void tsiIExit_Click(object sender, EventArgs e)
        {
            Abbruch = true;
            //Formular schliessen
            frmMailversandt_Schliessen();
        }

        /// <summary>
        /// Checks every grid row that has text in the address column. The first invalid row stops
        /// the whole pass; otherwise each address goes into the list named by the row's type.
        /// </summary>
        private void tsiISend_Click(object sender, EventArgs e)
        {
            dgvAdressaten.Refresh();
            string TestText = "";
            int pos1, pos2;
            for (int i = 0; i < dgvAdressaten.RowCount; i++)
            {
                //jeweils nur solche Zeilen abfragen, in denen auch eine Mailadresse steht
                if (dgvAdressaten.Rows[i].Cells[2].Value != null && dgvAdressaten.Rows[i].Cells[2].Value.ToString().Trim() != "")
                {
                    TestText = dgvAdressaten.Rows[i].Cells[2].Value.ToString();
                    pos1 = TestText.IndexOf("(");
                    pos2 = TestText.IndexOf(")");

                    if (pos2 > -1)
                    {
                        TestText = TestText.Substring(0, pos2);
                    }
                    if (pos1 > -1)
                    {
                        TestText = TestText.Remove(0, pos1 + 1);
                    }
                    TestText = TestText.Trim();

                    // On failure nothing is kept: the lists are cleared, a warning is shown, the
                    // row's image cell is selected and the form stays open. Abbruch keeps its
                    // previous value.
                    if (!clsRegex.MailTest(TestText, false, Basisform))
                    {
                        AdresslisteTo.Clear();
                        AdresslisteCC.Clear();
                        AdresslisteBCC.Clear();
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - fehlerhafte Mailadresse!", "Eine oder mehrere der eingegebenen Mailadressen sind nicht korrekt!");
                        dgvAdressaten.Rows[i].Cells[1].Selected = true;
                        return;
                    }
                    else
                    {
                        //Recepienten in Array's sammeln 
                        if (dgvAdressaten.Rows[i].Cells[0].Value.ToString() == "An")
                        {
                            AdresslisteTo.Add(TestText);
                        }
                        else if (dgvAdressaten.Rows[i].Cells[0].Value.ToString() == "CC")
                        {
                            AdresslisteCC.Add(TestText);
                        }
                        else if (dgvAdressaten.Rows[i].Cells[0].Value.ToString() == "BCC")
                        {
                            AdresslisteBCC.Add(TestText);
                        }
                    }
                }
            }
            // Reached only when every non-empty row validated, so the caller can rely on the lists
            // being complete.
            Abbruch = false;
            //Formular schliessen
            frmMailversandt_Schliessen();
           
        }

        /// <summary>
        /// While a menu button is pressed, its Tag holds the bool true instead of the string set in
        /// the designer; MouseUp sets it back to false.
        /// </summary>
        private void tsi_MouseDown(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = true;
        }
        private void tsi_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as ToolStripMenuItem).Tag = false;
        }

        #endregion
        #region Titelzeile
        private void pBoxTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Example: grabbing pBoxTop (Left 0) at (10, 12) stores (-10, -12). Moving the cursor
            // to screen point (500, 300) then puts the form at (490, 288), so the grab point stays
            // under the cursor.
            mouseposition = new Point(-e.X - this.pBoxTop.Left, -e.Y - this.pBoxTop.Top);
        }

        private void pBoxTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousemoveposition = Control.MousePosition;
                mousemoveposition.Offset(mouseposition.X, mouseposition.Y);
                Location = mousemoveposition;
            }
        }
        private void lblTop_MouseDown(object sender, MouseEventArgs e)
        {
            // lblTop sits at Left 35, so grabbing it at x = 5 stores -40, which is the cursor's
            // distance from the strip's left edge.
            mouseposition = new Point(-e.X - this.lblTop.Left, -e.Y - this.lblTop.Top);
        }

        private void lblTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousemoveposition = Control.MousePosition;
                mousemoveposition.Offset(mouseposition.X, mouseposition.Y);
                Location = mousemoveposition;
            }
        }
        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // The panel handler uses pBoxTop's position. That box is docked at the panel's
            // top-left, so Left and Top are 0 and the offset reduces to (-e.X, -e.Y), the cursor
            // position within the panel.
            mouseposition = new Point(-e.X - this.pBoxTop.Left, -e.Y - this.pBoxTop.Top);
        }

        private void pnlTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousemoveposition = Control.MousePosition;
                mousemoveposition.Offset(mouseposition.X, mouseposition.Y);
                Location = mousemoveposition;
            }
        }
        /// <summary>
        /// Hovering shows the active close icon, and leaving restores the grey one.
        /// </summary>
        private void pBoxClose_MouseEnter(object sender, EventArgs e)
        {
            pBoxClose.Image = Resources.Delete_16;
        }
        private void pBoxClose_MouseLeave(object sender, EventArgs e)
        {
            pBoxClose.Image = Resources.Delete_LightGrey_16;
        }
        private void pBoxClose_Click(object sender, EventArgs e)
        {
            Abbruch = true;
            //Formular schliessen
            frmMailversandt_Schliessen();
        }
        #endregion;
        #region Animationsmodus

        /// <summary>
        /// Each tick moves every side one step toward MaximumSize. The step is 20 above 400 pixels,
        /// 15 above 200, otherwise 10. For 550x310 the width grows by 20 and the height by 15.
        /// </summary>
        private void TimerPanelAuf_Tick(object sender, EventArgs e)
        {
            int IncrementH = 10;
            int IncrementB = 10;
            int DiffH = 0;
            int DiffB = 0;
            int width = this.Width;//Hält die aktuelle Formularbreite
            int height = this.Height;//hält die aktuelle Formularhöhe
            int FormularBreite = this.MaximumSize.Width;//die gewünschte Formularbreite
            if (FormularBreite > 400)
            {
                IncrementB = 20;
            }
            else if (FormularBreite > 200)
            {
                IncrementB = 15;
            }
            int FormularHoehe = this.MaximumSize.Height;//die gewünschte Formularhöhe
            if (FormularHoehe > 400)
            {
                IncrementH = 20;
            }
            else if (FormularHoehe > 200)
            {
                IncrementH = 15;
            }
            // The last step adds only the remaining difference so the target is never overshot.
            // Example: from a height of 307, DiffH is 3, which is less than 15, so the height
            // becomes exactly 310.
            DiffH = FormularHoehe - height;
            if (DiffH >= IncrementH)
            {
                this.Height = this.Height + IncrementH;
            }
            else
            {
                this.Height = this.Height + DiffH;
            }

            DiffB = FormularBreite - width;
            if (DiffB >= IncrementB)
            {
                this.Width = this.Width + IncrementB;
            }
            else
            {
                this.Width = this.Width + DiffB;
            }

            // Tests the sizes from before this tick, so the timer stops on the tick after both
            // sides have reached the target.
            if (height >= FormularHoehe && width >= FormularBreite)
            {
                TimerPanelAuf.Enabled = false;
            }
        }

        /// <summary>
        /// Shrinks the form step by step toward zero. Here IncrementH is taken from the maximum
        /// width and shrinks the width, and IncrementB is taken from the maximum height and shrinks
        /// the height. For 550x310 each tick removes 20 from the width and 15 from the height.
        /// </summary>
        private void TimerPanelZu_Tick(object sender, EventArgs e)
        {
            int IncrementH = 10;
            int IncrementB = 10;
            int width = this.Width;//Hält die aktuelle Formularbreite
            int height = this.Height;//hält die aktuelle Formularhöhe
            int maxwidth = this.MaximumSize.Width;
            if (maxwidth > 400)
            {
                IncrementH = 20;
            }
            else if (maxwidth > 200)
            {
                IncrementH = 15;
            }
            int maxheight = this.MaximumSize.Height;
            if (maxheight > 400)
            {
                IncrementB = 20;
            }
            else if (maxheight > 200)
            {
                IncrementB = 15;
            }
            // A side smaller than its step is reduced by its own size, so the subtraction never
            // goes below zero.
            if (height >= IncrementB)
            {
                this.Height = this.Height - IncrementB;
            }
            else
            {
                this.Height = this.Height - height;
            }
            if (width >= IncrementH)
            {
                this.Width = this.Width - IncrementH;
            }
            else
            {
                this.Width = this.Width - width;
            }
            // Tested on the size before this tick. Both sides must already be under 7 pixels
            // before the form closes, so Load's 7x7 start is reached on the next open.
            if (height < 7 && width < 7)
            {
                TimerPanelZu.Enabled = false;
                this.Close();//Formular schließen (ein Dialog wird dabei nur verborgen), damit es beim nächsten Aufruf wieder groß und mit Animation wird.
            }
        }
        #endregion
        #region Mailversand

        private void pnlMail_Sendmail(string Betreff, string MailText, string datei)
        {
        }

        public void pnlMail_SendCompletedCallback(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

        #endregion
        #region Eingabesteuerung Mailadressen

        /// <summary>
        /// Clicking the background or the grid hides the suggestion list; its contents stay for the
        /// next time it is shown.
        /// </summary>
        private void pnlGround_Click(object sender, EventArgs e)
        {
            this.lstAdressen.Visible = false;
        }

        private void dgvAdressaten_Click(object sender, EventArgs e)
        {
            this.lstAdressen.Visible = false;
        }
        
        /// <summary>
        /// Shows the list from the last filter again, but only while the text box holds text.
        /// </summary>
        private void txtAdressen_MouseEnter(object sender, EventArgs e)
        {
            if (this.txtAdressen.Text.Trim() != "")
            {
                this.lstAdressen.Visible = true;
            }
        }

        

        private void Mailadressen(string SuchString)
        {
            //füllt die Auswahlliste mit allen Adressen, bei denen ein Namensteil oder die Mailadresse mit dem Suchstring beginnt
            string vname = "";
            string nname = "";
            string mailadr = "";

            //vorsichtshalber Liste  und Pannellhöhe löschen
            lstAdressen.Items.Clear();
            // Resetting the height to 0 means a search with no hits leaves a list of zero height,
            // even though the caller marks it visible.
            lstAdressen.Height = 0;
            if (SuchString != "")
            {
                string strElmnt = "";
                bool anzeigen = false;
                foreach (string thisentry in Adressliste)
                {

                    string[] arr = thisentry.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    if (arr.Length == 2)
                    {
                        vname = arr[0];
                        nname = "";
                        mailadr = arr[1];

                        if (arr[0].StartsWith(SuchString, true, null) == true)
                        {
                            anzeigen = true;
                        }
                        else if (arr[1].StartsWith(SuchString, true, null) == true)
                        {
                            anzeigen = true;
                        }
                        else
                        {
                            anzeigen = false;
                        }
                    }
                    else if (arr.Length == 3)
                    {
                        vname = arr[0];
                        nname = arr[1];
                        mailadr = arr[2];

                        if (arr[0].StartsWith(SuchString, true, null) == true)
                        {
                            anzeigen = true;
                        }
                        else if (arr[1].StartsWith(SuchString, true, null) == true)
                        {
                            anzeigen = true;
                        }
                        else if (arr[2].StartsWith(SuchString, true, null) == true)
                        {
                            anzeigen = true;
                        }
                        else
                        {
                            anzeigen = false;
                        }
                    }
                    // Display text is "first, last (mail)", "first (mail)", or the bare address
                    // when there is no name part. The same display text is added only once.
                    if (anzeigen == true)
                    {
                        if (vname != "")
                        {
                            if (nname != "")
                            {
                                strElmnt = vname + ", " + nname;
                            }
                            else
                            {
                                strElmnt = vname;
                            }
                        }
                        else if (nname != "")
                        {
                            strElmnt = nname;
                        }
                        if (strElmnt != "")
                        {
                            strElmnt = strElmnt + " (" + mailadr + ")";
                        }
                        else
                        {
                            strElmnt = mailadr;
                        }

                        if (lstAdressen.Items.Contains(strElmnt) == false)
                        {
                            lstAdressen.Items.Add(strElmnt);
                        }
                    }
                }

                //prüfen, ob Einträge gefunden wurden, wenn ja Höhe der Liste anpassen
                if (lstAdressen.Items.Count > 0)
                {
                    // Up to eight hits get room for one extra row; more hits are capped at nine
                    // rows and scroll. With ItemHeight 18, three hits give 72 pixels and twelve
                    // hits give 162.
                    if (lstAdressen.Items.Count <= 8)
                    {
                        lstAdressen.Height = (lstAdressen.ItemHeight * (lstAdressen.Items.Count + 1));
                    }
                    else
                    {
                        lstAdressen.Height = (lstAdressen.ItemHeight * 9);
                    }

                }
            }//if != ""
        }
        /// <summary>
        /// Copies the selected list entry into a new grid row. Callers check SelectedIndex &gt; -1
        /// first, because SelectedItem is read directly.
        /// </summary>
        private void Adressuebernahme()
        {
            string cbotype = "";
            string strTest = "";
            // A new row takes the type of the grid's last row, and "An" when the grid is empty.
            // Adding after a CC row therefore gives another CC row.
            if (dgvAdressaten.Rows.Count == 0)
            {
                cbotype = "An";

            }
            else
            {
                cbotype = dgvAdressaten.Rows[dgvAdressaten.RowCount - 1].Cells[0].Value.ToString();
            }

            strTest = lstAdressen.SelectedItem.ToString();



            // Duplicates are found by comparing the full display text, so the same address under a
            // different name is not caught. The user is asked once for every matching row, and
            // answering No to any of them cancels the add.
            for (int i = 0; i < dgvAdressaten.RowCount; i++)
            {//testen, ob es die Mailadresse schon gibt

                if (dgvAdressaten.Rows[i].Cells[2].Value != null)
                {//auch auf leere Cells testen, sonst Abbruch
                    if (dgvAdressaten.Rows[i].Cells[2].Value.ToString() == strTest)
                    {
                        if (Basisform.MsgShow(msgTyp.Info, msgButton.JaNein, "Cyvolor! - Duplikat!", "Die gewählte Adresse " + "\r\n" + "\"" + strTest + "\"" + "\r\n" + "ist bereits in der Empfängerliste. Soll sie trotzdem hinzugefügt werden?") == cyvolorResult.No)
                        {
                            return;
                        }
                    }
                }
            }
            // The values follow the column order: type text, dropdown image, display text. The
            // type cell is what tsiISend_Click later compares.
            dgvAdressaten.Rows.Add(new object[] { cbotype, Resources.dgvCombobox, strTest });
            dgvAdressaten.ClearSelection();
            // Hides the list but keeps the typed text, so hovering over or entering the box shows
            // the same hits again.
            lstAdressen.Visible = false;
        }
        #endregion
        //Code der Textboxsteuerung
        #region Textboxsteuerung

        private void txtAdressen_TextChanged(object sender, EventArgs e)
        {
            // Refilters on every change with the trimmed text. Clearing the box empties and hides
            // the list.
            if (this.txtAdressen.Text.Trim() != "")
            {
                this.Mailadressen(this.txtAdressen.Text.Trim());
                this.lstAdressen.Visible = true;
            }
            else
            {
                this.lstAdressen.Items.Clear();
                this.lstAdressen.Visible = false;
            }
        }

        private void txtAdressen_Enter(object sender, EventArgs e)
        {
            if (this.txtAdressen.Text.Trim() != "")
            {
                this.lstAdressen.Visible = true;
            }
        }

        private void lstAdressen_Leave(object sender, EventArgs e)
        {
            this.lstAdressen.ClearSelected();
        }

        private void txtAdressen_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab, Down or Return moves into the hit list and preselects its first entry, so a
            // second Return adds that entry. This happens only when there are hits.
            if (e.KeyCode == System.Windows.Forms.Keys.Tab || e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (lstAdressen.Items.Count > 0)
                {
                    lstAdressen.Focus();
                    lstAdressen.SelectedIndex = 0;
                }
            }
        }

        private void lstAdressen_KeyDown(object sender, KeyEventArgs e)
        {
            // Return adds the highlighted entry only when one is selected.
            if (lstAdressen.SelectedIndex > -1 && e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.Adressuebernahme();
            }
        }

        private void lstAdressen_DoubleClick(object sender, EventArgs e)
        {
            if (lstAdressen.SelectedIndex > -1)
            {
                Adressuebernahme();
            }
        }

        private void lstAdressen_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the list drops its selection, so Return or a double click cannot add an entry
            // that was highlighted earlier.
            if (lstAdressen.Visible == false)
            {
                lstAdressen.ClearSelected();
            }
        }
        #endregion

        //Code des Dateneinträge
        #region Datagridview Daten

        private void dgvAdressaten_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the image column opens the type menu, placed at the cursor. The menu items then
            // act on the grid's current row, which the click has made current.
            if (e.ColumnIndex == 1)
            {
                cmsToCcBcc.Visible = true;
                cmsToCcBcc.Left = Control.MousePosition.X;
                cmsToCcBcc.Top = Control.MousePosition.Y;
            }
        }

        private void cmsToCcBcc_tsiAn_Click(object sender, EventArgs e)
        {
            // Overwrites the type text that tsiISend_Click reads to choose the recipient list.
            this.dgvAdressaten.Rows[dgvAdressaten.CurrentRow.Index].Cells[0].Value = "An";
        }

        private void cmsToCcBcc_tsiCC_Click(object sender, EventArgs e)
        {
            this.dgvAdressaten.Rows[dgvAdressaten.CurrentRow.Index].Cells[0].Value = "CC";
        }

        private void cmsToCcBcc_tsiBCC_Click(object sender, EventArgs e)
        {
            this.dgvAdressaten.Rows[dgvAdressaten.CurrentRow.Index].Cells[0].Value = "BCC";
        }

        #endregion

        private void pnlTop_Paint(object sender, PaintEventArgs e)
        {
            // The title strip is drawn by clsGrafik on every paint of pnlTop.
            clsGrafik.DrawTitelleiste(pnlTop, e);
        }
    }


}
