/*
 * Hosts the current user's notes as pnlNotiz controls inside pnlNotizcontainer and keeps them in
 * step with the tblNotizen table. On the first Load, Notizen_Laden creates one control per stored
 * row and a matching Notiz snapshot in NotizListe, then SetNotizPos pulls notes that overhang the
 * container back inside. Notes and snapshots are paired by pnlNotizID and NotizID. Saves compare
 * the live control against its snapshot: EditiereNotiz runs from a note's focus loss, and
 * NotizenStatusSpeichern runs from pnlNotizen_Schliessen before the panel leaves the Tabcontainer.
 * NeueNotiz inserts a row before showing a note, and LoescheNotiz deletes the row before removing
 * the control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor {

    public partial class pnlNotizen : UserControl {

        private frmBase Basisform;
        private TabContainer Tabcontainer;
        private Boolean Initialisieren = true;
        internal Boolean SpeichernSoll;
        private Hashtable htNotizen = new Hashtable();
        /// <summary>
        /// Holds one Notiz per shown note with its last loaded or saved values, which the save
        /// methods compare against the live controls to decide what to write.
        /// </summary>
        internal ArrayList NotizListe = new ArrayList();

        public pnlNotizen(frmBase basisform, TabContainer tabcontainer) {
            InitializeComponent();
            Basisform = basisform;
            Tabcontainer = tabcontainer;
        }

        private void pnlNotizen_Load(object sender, EventArgs e) {
            // Loading only on the first Load keeps a repeated Load from adding every note a second
            // time.
            if(Initialisieren) {
                Notizen_Laden();
                Initialisieren = false;
            }//if
        }

        private void pnlNotizen_Resize(object sender, EventArgs e) {
            // Leaves a margin around the container; at the designer size of 1250 by 750, the
            // container becomes 1176 by 679.
            pnlNotizcontainer.Width = this.Width - 70 - 4;
            pnlNotizcontainer.Height = this.Height - 70 - 1;
        }

        internal void pnlNotizen_Schliessen() {
            // Saving runs before removal, while the note controls are still in the container and
            // report their positions and child indices.
            this.NotizenStatusSpeichern();
            Tabcontainer.Controls.Remove(this);
        }

        internal void NotizenStatusSpeichern() {
            // The container also holds the four border labels, so only pnlNotiz children are
            // processed.
            foreach(Control con in pnlNotizcontainer.Controls) {
                if(con is pnlNotiz) {
                    pnlNotiz myNotiz = (pnlNotiz)con;
                    int NotizID = myNotiz.pnlNotizID;

                    // Only changed columns are collected, so a note whose title, text, position,
                    // size and stacking index all match its snapshot causes no database write.
                    List<MyOleDBParameter> parameter = new List<MyOleDBParameter>();
                    foreach(Notiz n in NotizListe) {
                        if(n.NotizID == NotizID) {
                            Boolean feldAktualisiert = false;
                            if(n.NotizTitel != myNotiz.txtTitel.Text.Trim()) {
                                parameter.Add(new MyOleDBParameter("NotizTitel", myNotiz.txtTitel.Text.Trim()));
                                feldAktualisiert = true;
                            }
                            if(n.NotizText != myNotiz.txtText.Text.Trim()) {
                                parameter.Add(new MyOleDBParameter("NotizText", myNotiz.txtText.Text.Trim()));
                                feldAktualisiert = true;
                            }
                            if(n.NotizX != myNotiz.Left) {
                                parameter.Add(new MyOleDBParameter("NotizX", myNotiz.Left));
                                feldAktualisiert = true;
                            }
                            if(n.NotizY != myNotiz.Top) {
                                parameter.Add(new MyOleDBParameter("NotizY", myNotiz.Top));
                                feldAktualisiert = true;
                            }
                            if(n.NotizW != myNotiz.Width) {
                                parameter.Add(new MyOleDBParameter("NotizW", myNotiz.Width));
                                feldAktualisiert = true;
                            }
                            if(n.NotizH != myNotiz.Height) {
                                parameter.Add(new MyOleDBParameter("NotizH", myNotiz.Height));
                                feldAktualisiert = true;
                            }
                            // The stacking order is saved as the note's child index in the
                            // container, where index 0 is front-most; the border labels also count
                            // toward these indices.
                            if(n.NotizZorder != pnlNotizcontainer.Controls.GetChildIndex(myNotiz)) {
                                parameter.Add(new MyOleDBParameter("NotizZorder", pnlNotizcontainer.Controls.GetChildIndex(myNotiz)));
                                feldAktualisiert = true;
                            }

                            if(feldAktualisiert) {
                                try {
                                    // A failed save is logged and reported per note, and the loop
                                    // continues with the remaining notes.
                                    clsSQL.DS_Aendern("tblNotizen", myNotiz.pnlNotizID, parameter, Basisform);
                                }
                                catch(Exception ex) {
                                    clsErrorLog.Fehler(22004, Tabcontainer.Status, "pnlNotizen_Schliessen (Fensterstatus einer Notiz speichern)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                                    this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 22004!", "Fehler beim Speichern des Fensterstatus einer Notiz!\r\n" + ex.Message);
                                }//catch
                            }//if
                        }//if
                    }//foreach
                }//if
            }//foreach
        }//Methode

        internal void Notizen_Laden() {
            List<MyOleDBParameter> parameter=new List<MyOleDBParameter>();
            string LadeTabelle = "tblNotizen";
            // Only rows of the logged-in user are loaded, ordered by NotizZorder from highest to
            // lowest.
            string DSSuchref = "NotizUserID = " + Basisform.Benutzer_ID;
            DataRow[] rowsNotizen = clsDataSet.Suchen(LadeTabelle, DSSuchref, "NotizZorder DESC", Basisform);
            if(rowsNotizen != null && rowsNotizen.Length > 0) {
                for(int i = 0; i < rowsNotizen.Length; i++) {
                    pnlNotiz pNotiz = new pnlNotiz(Basisform, Tabcontainer, this);
                    Notiz n = new Notiz();
                    // Lifts the 350 by 180 designer cap so stored sizes larger than that are
                    // applied unchanged.
                    pNotiz.MaximumSize = new Size(0,0);

                    //Werte aus x Tabelle in die Notiz-Struktur übertragen & in die Notizliste einfügen
                    pNotiz.pnlNotizID = Convert.ToInt32(rowsNotizen[i]["tblNotizen_id"]);
                    n.NotizID = Convert.ToInt32(rowsNotizen[i]["tblNotizen_id"]);
                    // w and h hold the stored X and Y position, not a width and height.
                    int w = Convert.ToInt32(rowsNotizen[i]["NotizX"]);
                    int h = Convert.ToInt32(rowsNotizen[i]["NotizY"]);
                    pNotiz.Location = new Point(w,h);
                    n.NotizX = w;
                    n.NotizY = h;
                    pNotiz.txtTitel.Text = rowsNotizen[i]["NotizTitel"].ToString();
                    n.NotizTitel = rowsNotizen[i]["NotizTitel"].ToString();
                    pNotiz.txtText.Text = rowsNotizen[i]["NotizText"].ToString();
                    n.NotizText = rowsNotizen[i]["NotizText"].ToString();
                    pNotiz.Width = Convert.ToInt32(rowsNotizen[i]["NotizW"]);
                    n.NotizW = Convert.ToInt32(rowsNotizen[i]["NotizW"]);
                    pNotiz.Height = Convert.ToInt32(rowsNotizen[i]["NotizH"]);
                    n.NotizH = Convert.ToInt32(rowsNotizen[i]["NotizH"]);
                    pnlNotizcontainer.Controls.Add(pNotiz);
                    pNotiz.Show();
                    // Because rows arrive with the highest NotizZorder first and each is brought
                    // to the front, the last row, which has the lowest value, ends up front-most.
                    // Example: rows with 2, 1, 0 are added in that order, so 0 ends at child index
                    // 0, which matches how NotizenStatusSpeichern saves the order.
                    pNotiz.BringToFront();
                    n.NotizZorder = Convert.ToInt32(rowsNotizen[i]["NotizZorder"]);
                    NotizListe.Add(n);
                }//for
                // Runs after all notes are added, so a note saved in a larger layout is pulled
                // into the current container size.
                SetNotizPos();
            }//if
        }

        internal void NeueNotiz() {
            pnlNotiz pNotiz = new pnlNotiz(this.Basisform, this.Tabcontainer, this);
            // Centers the note in the container; at 950 by 421 with a 350 by 180 note, it lands at
            // (300, 120).
            pNotiz.Location = new Point(pnlNotizcontainer.Width / 2 - pNotiz.Width / 2, pnlNotizcontainer.Height / 2 - pNotiz.Height / 2);
            List<MyOleDBParameter> parameter = new List<MyOleDBParameter>();
            parameter.Add(new MyOleDBParameter("NotizUserID", Basisform.Benutzer_ID));
            parameter.Add(new MyOleDBParameter("NotizTitel", pNotiz.txtTitel.Text.Trim()));
            parameter.Add(new MyOleDBParameter("NotizText", ""));
            parameter.Add(new MyOleDBParameter("NotizX", pNotiz.Left));
            parameter.Add(new MyOleDBParameter("NotizY", pNotiz.Top));
            parameter.Add(new MyOleDBParameter("NotizW", pNotiz.Width));
            parameter.Add(new MyOleDBParameter("NotizH", pNotiz.Height));
            try {
                // The row is inserted before the note is shown, and the returned id links the
                // control to its row; if the insert throws, the catch logs the error and returns
                // without showing the note.
                int id = clsSQL.DS_Neu("tblNotizen", parameter, this.Basisform);
                pNotiz.pnlNotizID = id;
                Notiz n = new Notiz();
                n.NotizID = id;
                n.NotizTitel = pNotiz.txtTitel.Text.Trim();
                n.NotizText = pNotiz.txtText.Text.Trim();
                // This snapshot keeps -1 for position, size and stacking index, so the next
                // NotizenStatusSpeichern finds these values different and writes them.
                NotizListe.Add(n);
            }
            catch(Exception ex) {
                pnlNotizcontainer.Controls.Remove(pNotiz);
                clsErrorLog.Fehler(22001, Tabcontainer.Status, "NeueNotiz (neue Notiz anlegen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 22001!", "Fehler beim Speichern der neuen Notiz!\r\n" + ex.Message);
                return;
            }//catch
            if(Basisform.Animation) {
                Tabcontainer.ScrollPanel = pNotiz;
                // With animation on, the note starts at 7 by 7 pixels and is handed to
                // Tabcontainer as ScrollPanel; TimerPanelZu is stopped before TimerPanelAuf
                // starts, so the two timers do not run together.
                pNotiz.Width = 7;
                pNotiz.Height = 7;
                pnlNotizcontainer.Controls.Add(pNotiz);
                pNotiz.Show();
                pNotiz.BringToFront();
                Tabcontainer.TimerPanelZu.Enabled = false;
                Tabcontainer.TimerPanelAuf.Enabled = true;
            }
            else {
                //zentriert hinzufügen
                pnlNotizcontainer.Controls.Add(pNotiz);
                pNotiz.Show();
                pNotiz.BringToFront();
            }//else
        }

        internal void EditiereNotiz(pnlNotiz CurrNotiz) {
            int NotizID = CurrNotiz.pnlNotizID;
            foreach(Notiz n in NotizListe) {
                if(n.NotizID == NotizID) {
                    Boolean feldAktualisiert = false;
                    // Only a change in title or text triggers a save; a moved or resized note
                    // alone is written later by NotizenStatusSpeichern.
                    if(n.NotizTitel != CurrNotiz.txtTitel.Text.Trim() || n.NotizText != CurrNotiz.txtText.Text.Trim()) {
                        feldAktualisiert = true;
                    }
                    if(feldAktualisiert) {
                        // When a save happens, all seven fields are written, so position, size and
                        // stacking index are stored along with the text.
                        List<MyOleDBParameter> parameter = new List<MyOleDBParameter>();
                        parameter.Add(new MyOleDBParameter("NotizTitel", CurrNotiz.txtTitel.Text.Trim()));
                        parameter.Add(new MyOleDBParameter("NotizText", CurrNotiz.txtText.Text.Trim()));
                        parameter.Add(new MyOleDBParameter("NotizX", CurrNotiz.Left));
                        parameter.Add(new MyOleDBParameter("NotizY", CurrNotiz.Top));
                        parameter.Add(new MyOleDBParameter("NotizW", CurrNotiz.Width));
                        parameter.Add(new MyOleDBParameter("NotizH", CurrNotiz.Height));
                        parameter.Add(new MyOleDBParameter("NotizZorder", pnlNotizcontainer.Controls.GetChildIndex(CurrNotiz)));
                        try {
                            clsSQL.DS_Aendern("tblNotizen", NotizID, parameter, Basisform);
                            // The snapshot is refreshed only after the update succeeds, so after a
                            // failure the difference remains and the next focus loss tries again.
                            n.NotizTitel = CurrNotiz.txtTitel.Text.Trim();
                            n.NotizText = CurrNotiz.txtText.Text.Trim();
                            n.NotizH = CurrNotiz.Height;
                            n.NotizW = CurrNotiz.Width;
                            n.NotizX = CurrNotiz.Left;
                            n.NotizY = CurrNotiz.Top;
                            n.NotizZorder = pnlNotizcontainer.Controls.GetChildIndex(CurrNotiz);
                        }
                        catch(Exception ex) {
                            clsErrorLog.Fehler(22002, Tabcontainer.Status, "EditiereNotiz (geänderte Notiz speichern)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                            this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 22002!", "Fehler beim Speichern der geänderten Notiz!\r\n" + ex.Message);
                        }//catch
                    }//if
                }//if
            }//foreach
        }

        internal Boolean LoescheNotiz(pnlNotiz CurrNotiz) {
            // Nothing is deleted unless the user confirms; the method returns true only when the
            // row was deleted and the note removed.
            if(this.Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Notiz löschen?", "Soll die Notiz geschlossen werden?") == cyvolorResult.Yes) {
                int NotizID = CurrNotiz.pnlNotizID;
                try {
                    // The row is deleted first, so if the database call throws, the note stays
                    // visible and in NotizListe.
                    clsSQL.DS_Loeschen("tblNotizen", NotizID, Basisform);
                    pnlNotizcontainer.Controls.Remove(CurrNotiz);
                    foreach(Notiz n in NotizListe) {
                        if(n.NotizID == NotizID) {
                            NotizListe.Remove(n);
                            // Leaving the loop right after Remove avoids continuing to enumerate
                            // the ArrayList after it has been changed, which would throw.
                            break;
                        }//if
                    }//foreach
                    return true;
                }
                catch(Exception ex) {
                    clsErrorLog.Fehler(22003, Tabcontainer.Status, "LoescheNotiz (Notiz löschen)", ex.Message, this.Basisform.LogFile.ToString(), this.Basisform);
                    this.Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 22003!", "Fehler beim Speichern der geänderten Notiz!\r\n" + ex.Message);
                    return false;
                }//catch
            }//if MsgShow
            else {
                return false;
            }//else
        }//Methode

        internal void SetNotizPos() {
            foreach(Control con in pnlNotizcontainer.Controls) {
                if(con is pnlNotiz) {
                    pnlNotiz pNotiz = (pnlNotiz)(con);
                    int x;
                    int y;
                    // A note whose right edge reaches the container's width is moved left to leave
                    // a 20-pixel gap. Example: container 950, note at 800 with width 350: 1150 >=
                    // 950, so x = 950 - 370 = 580. If the note is wider than the container, x goes
                    // negative; it is then placed at 100 and narrowed to the container width minus
                    // 150.
                    if(pNotiz.Left + pNotiz.Width >= pnlNotizcontainer.Width) {
                        x = pnlNotizcontainer.Width - (pNotiz.Width + 20);
                        if(x < 0) {
                            x = 100;
                            pNotiz.Width = pnlNotizcontainer.Width - 150;
                        }//if
                        pNotiz.Left = x;
                    }//if
                    // The vertical check follows the same rule: the note is raised to leave a
                    // 20-pixel gap, and one taller than the container is placed at 100 with its
                    // height set to the container height minus 150.
                    if(pNotiz.Top + pNotiz.Height >= pnlNotizcontainer.Height) {
                        y = pnlNotizcontainer.Height - (pNotiz.Height + 20);
                        if(y < 0) {
                            y = 100;
                            pNotiz.Height = pnlNotizcontainer.Height - 150;
                        }//if
                        pNotiz.Top = y;
                    }//if
                }//if
            }//foreach
        }

    }//Klasse

    /// <summary>
    /// Plain record of one note's stored values; the -1 defaults are replaced when a row is loaded
    /// or inserted.
    /// </summary>
    public class Notiz {
        private int _ID = -1;
        public int NotizID {
            get { return this._ID; }
            set { this._ID = value; }
        }
        private string _Titel = "";
        public string NotizTitel {
            get { return this._Titel; }
            set { this._Titel = value; }
        }
        private string _Text = "";
        public string NotizText {
            get { return this._Text; }
            set { this._Text = value; }
        }
        private int _NotizX = -1;
        public int NotizX {
            get { return this._NotizX; }
            set { this._NotizX = value; }
        }
        private int _NotizY = -1;
        public int NotizY {
            get { return this._NotizY; }
            set { this._NotizY = value; }
        }
        private int _NotizW = -1;
        public int NotizW {
            get { return this._NotizW; }
            set { this._NotizW = value; }
        }
        private int _NotizH = -1;
        public int NotizH {
            get { return this._NotizH; }
            set { this._NotizH = value; }
        }
        private int _NotizZorder = -1;
        public int NotizZorder {
            get { return this._NotizZorder; }
            set { this._NotizZorder = value; }
        }
    }//Klasse

}//namespace
