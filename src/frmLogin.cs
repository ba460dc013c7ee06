/*
 * Login dialog that validates the entered name and password and, on success, leaves them in
 * internal fields for the caller to read after the form hides itself. A constructor flag selects
 * first-login mode, which shows a confirmation box and explanatory text and requires both
 * passwords to match. Load lays out the labels and textboxes from measured text widths and sizes
 * the borderless form through clsFormSize. Cancel empties the fields before hiding. The form is
 * dragged by pressing on it or on its title label, and in portable mode a link rewrites the config
 * and restarts the application.
 */
using System;
using System.Drawing;
using System.Xml;

using System.Windows.Forms;

namespace Cyvolor {
    public partial class frmLogin : System.Windows.Forms.Form {
        /// <summary>
        /// Set once by the constructor; it selects the first-login layout in Load and the
        /// password-match check in Anmelden.
        /// </summary>
        private bool                Erstanmeldung;
        /// <summary>
        /// Negated offset of the grab point, set on MouseDown and added to the screen cursor
        /// position on MouseMove so the grab point stays under the cursor.
        /// </summary>
        private System.Drawing.Point mouseposition;
        /// <summary>
        /// Benutzername and Kennwort stay empty unless Anmelden passes every check, and cancel
        /// resets both to empty.
        /// </summary>
        internal string              Benutzername = "";
        internal string              Kennwort     = "";
        /// <summary>
        /// Copy of the checkbox state, taken only on a successful login.
        /// </summary>
        internal bool                SafePW;
        /// <summary>
        /// Used only by the database-switch link to write the config entry.
        /// </summary>
        private  XmlDocument         xmlConfig;

        public frmLogin( bool erstAnmeldung, XmlDocument xmlConfigFile ) {
            InitializeComponent();
            Erstanmeldung = erstAnmeldung;
            xmlConfig     = xmlConfigFile;
        }
        private  void frmLogin_Load( object sender, EventArgs e ) {
            Icon = frmBase.AppIconAktiv;

            // Reset on every load; because the hint in CheckedChanged appears only when the box
            // becomes checked, this shows no message.
            pnlLogin_chkSafe.Checked    = false;
            pnlLogin_lblUserName.Height = pnlLogin_txtUserName.Height;
            pnlLogin_lblPasswort.Height = pnlLogin_txtPasswort.Height;
            pnlLogin_lblPasswort2.Height= pnlLogin_txtPasswort2.Height;

            // All three labels take the measured width of the username label so the textboxes line
            // up in one column. Example: a measured width of 110 puts each textbox 130 px right of
            // the label's left edge, with a width of the form width minus 210.
            pnlLogin_lblUserName.Width   = TextRenderer.MeasureText( pnlLogin_lblUserName.Text, pnlLogin_lblUserName.Font).Width;   
            pnlLogin_lblPasswort.Width   =                           pnlLogin_lblUserName.Width;
            pnlLogin_lblPasswort2.Width  =                           pnlLogin_lblUserName.Width;
            // die Texteingabefelder entsprechend dem Text der Anzeigefelder positionieren
            pnlLogin_txtUserName.Left   = pnlLogin_lblUserName.Left + pnlLogin_lblUserName.Width + 20;
            pnlLogin_txtUserName.Width  = this.Width - (pnlLogin_lblUserName.Width + 100);
            pnlLogin_txtPasswort.Left   = pnlLogin_lblUserName.Left + pnlLogin_lblUserName.Width + 20;
            pnlLogin_txtPasswort.Width  = this.Width - (pnlLogin_lblUserName.Width + 100);
            pnlLogin_txtPasswort2.Left  = pnlLogin_lblUserName.Left + pnlLogin_lblUserName.Width + 20;
            pnlLogin_txtPasswort2.Width = this.Width - (pnlLogin_lblUserName.Width + 100);

            // Right-aligns the link so that its measured text ends 45 px before the form's right
            // edge.
            pnlLogin_lblDBWechsel.Left  = this.Width - TextRenderer.MeasureText( pnlLogin_lblDBWechsel.Text, pnlLogin_lblDBWechsel.Font).Width - 45;   

            // Portable mode offers the database switch instead of saving the password.
            if( frmBase.Portabel ) {
                pnlLogin_lblDBWechsel.Visible = true;
                pnlLogin_chkSafe     .Visible = false;
            } else  {
                pnlLogin_lblDBWechsel.Visible = false;
                pnlLogin_chkSafe     .Visible = true;
            }
            // First login hides the link even in portable mode, and the form height follows the
            // bottom of the explanatory text.
            if( Erstanmeldung ) {
                pnlLogin_lblDBWechsel.Visible                   = false;
                Linie3                       .Visible       = false;
                Linie4                       .Visible       = false;
                int maxZeileLaenge;
                int zeilenZahl = clsZeilen.Zeilenzähler( pnlLogin_lblErstanmeldung.Text, pnlLogin_lblErstanmeldung.Width , pnlLogin_lblErstanmeldung.Font, out maxZeileLaenge);
                // The out value is used as the height of one line, plus one spare line: 5 lines at
                // 18 give a height of 108.
                pnlLogin_lblErstanmeldung.Height = (zeilenZahl +1)* maxZeileLaenge; 
                pnlLogin_lblErstanmeldung    .Visible       = true;
                pnlLogin_txtPasswort2        .Visible       = true;
                pnlLogin_lblPasswort2        .Visible       = true;
                Linie1         .Visible       = true;
                Linie2         .Visible       = true;
                clsFormSize.Anpassen( this, pnlLogin_lblErstanmeldung.Top + pnlLogin_lblErstanmeldung.Height, 400, true);
            } else     {
                // A normal login uses a fixed 240 by 400 size and moves the two rows down by 10
                // and 15 px to fill the space left by the hidden confirmation row.
                clsFormSize.Anpassen( this, 240 , 400, true );
                pnlLogin_lblUserName .Top += 10;
                pnlLogin_txtUserName .Top += 10;
                pnlLogin_lblPasswort .Top += 15;
                pnlLogin_txtPasswort .Top += 15;
            }
            msButtons.Renderer = new ButtonToolStripRendererMsg(); 
        }

        /// <summary>
        /// The 24 by 24 icon at x 20 sits left of the title label, which starts at x 59.
        /// </summary>
        private void frmLogin_Paint( object sender, PaintEventArgs e ) {
            clsGrafik.FormDesign( this, e, true);
            e.Graphics.DrawImage( Cyvolor.Properties.Resources.OHAaktivPng, 20, 10, 24, 24);
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a warning, focuses the field and
        /// returns with the form still open. Input of only spaces counts as empty because it is
        /// trimmed.
        /// </summary>
        private void Anmelden() {
            if( pnlLogin_txtUserName.Text.Trim() == "")   {
                clsMsg.show( msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Benutzername fehlt!", "Bitte einen Benutzer angeben!", null);
                pnlLogin_txtUserName.Focus();
                return;
            }
            if( pnlLogin_txtPasswort.Text.Trim() == "") {
                clsMsg.show( msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Passwort fehlt!", "Bitte ein Passwort eingeben!", null);
                pnlLogin_txtPasswort.Focus();
                return;
            }
            // Compares trimmed values, and on a mismatch only the confirmation box is cleared.
            if( Erstanmeldung && pnlLogin_txtPasswort.Text.Trim() != pnlLogin_txtPasswort2.Text.Trim()) {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Passwortbestätigung falsch!", "Die beiden eingegebenen Passwörter stimmen nicht überein!", null);
                pnlLogin_txtPasswort2.Clear();
                pnlLogin_txtPasswort2.Focus();
                return;
            }
            Benutzername = pnlLogin_txtUserName.Text.Trim();
            Kennwort     = pnlLogin_txtPasswort.Text.Trim();
            SafePW       = pnlLogin_chkSafe.Checked;
            // The textbox is cleared before hiding, while Kennwort keeps the entered value.
            pnlLogin_txtPasswort.Clear();
            Hide(); 
        }
        ////*************** Formular und Textboxen ***************////////////////////////////////////////////
        private  void pnlLogin_chkSafe_CheckedChanged( object sender, EventArgs e ) {
            // Unchecking shows nothing.
            if( pnlLogin_chkSafe.Checked ) {
                clsMsg.show( msgTyp.Info, msgButton.Ok, "Cyvolor! - Hinweis!", "Trotz Verschlüsselung bieten gespeicherte Passwörter auch immer gewisse Angriffsmöglichkeiten!", null);
            }
        }
 
 ////////////////  Buttons  ///////////////////////////////////////////////////////////////////////// 

        // anmelden anklicken
        private  void tsiGo_Click( object sender, System.EventArgs e )           { Anmelden(); }
        // abbrechen anklicken
        private  void tsiExit_Click( object sender, System.EventArgs e )         { Benutzername = ""; Kennwort = ""; Hide(); }

 ////////////////////////// TextBoxen ///////////////////////////////////////////////////////////////
        // Leerzeichen im Passwort/Benutzernamen unterdrücken
        private  void pnlLogin_txtUserName_KeyPress( object sender, KeyPressEventArgs e ) { if(e.KeyChar == Convert.ToChar(" ")) { e.Handled = true; } }
        private  void pnlLogin_txtPasswort_KeyPress( object sender, KeyPressEventArgs e ) { if(e.KeyChar == Convert.ToChar(" ")) { e.Handled = true; } }
        /// <summary>
        /// Enter in the password box submits the same way as the button.
        /// </summary>
        private  void pnlLogin_txtPasswort_KeyDown( object sender, KeyEventArgs e )      { if( e.KeyCode == Keys.Return) { Anmelden(); } }
        private  void pnlLogin_txtPasswort2_KeyPress( object sender, KeyPressEventArgs e ) { if(e.KeyChar == Convert.ToChar(" ")) { e.Handled = true; } }
        private  void pnlLogin_txtUserName_KeyDown( object sender, KeyEventArgs e )      { if( e.KeyCode == Keys.Return) { Anmelden(); } }

        // Wechsel der Datenbank
        private  void pnlLogin_lblDBWechsel_Click( object sender, EventArgs e ) {
            // Answering No leaves the config untouched. Otherwise "restart" is stored under StrCon
            // before Application.Restart, so the next start reads it from the config.
            if( clsMsg.show( msgTyp.Frage, msgButton.JaNein, "Cyvolor! - neue Datenbank wählen?", "Sollen die bisherigen Startinformationen entfernt werden?", null) == cyvolorResult.No)
             { return; }
            string strCon = "restart";
            clsConfigXML.Schreiben("StrCon", strCon, xmlConfig);  
            Application.Restart();
        }

 
        ////////////// Mouse auf den Formular bzw den entsprechenden Labeln /////////////////////
        private  void frmLogin_MouseDown( object sender, MouseEventArgs e )  { mouseposition = new Point(-e.X,           -e.Y);}
        /// <summary>
        /// Moves only while the left button is held. Example: a press at (30,12) stores (-30,-12),
        /// and a cursor at screen (500,300) then puts the form at (470,288).
        /// </summary>
        private  void frmLogin_MouseMove( object sender, MouseEventArgs e )  { if (e.Button == MouseButtons.Left) {  Point p = Control.MousePosition;
                                                                                  p.Offset(mouseposition.X, mouseposition.Y);
                                                                                  Location = p; }}
        /// <summary>
        /// Event coordinates are relative to the label, so its position is added in: with the label
        /// at (59,9), a press at (10,5) stores (-69,-14).
        /// </summary>
        private  void label2_MouseDown( object sender, MouseEventArgs e )    { mouseposition = new Point(-e.X- label2.Left, -e.Y- label2.Top);}
        private  void label2_MouseMove( object sender, MouseEventArgs e )    { if (e.Button == MouseButtons.Left) {  Point p = Control.MousePosition;
                                                                                  p.Offset(mouseposition.X, mouseposition.Y);
                                                                                  Location = p; }}

        /// <summary>
        /// The designer sets Tag to the string "false"; after the first press it holds a boxed bool
        /// instead.
        /// </summary>
        private void tsiGo_MouseDown(object sender, MouseEventArgs e ) { tsiGo.Tag = true  ;}
        private void tsiGo_MouseUp(object sender, MouseEventArgs e )   { tsiGo.Tag = false ;}
        private void tsiExit_MouseDown(object sender, MouseEventArgs e ) { tsiExit.Tag = true  ;}
        private void tsiExit_MouseUp(object sender, MouseEventArgs e )   { tsiExit.Tag = false ;}

    }
}
