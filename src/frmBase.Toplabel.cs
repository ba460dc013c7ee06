/*
 * Turns a tab container's status string into the form's breadcrumb header and its four action
 * buttons. Toplabel runs one if/else chain on TC.Status that sets four header texts, four
 * Navy-or-Firebrick flags and four button captions. Group and contact names come from panels in
 * TC.Controls or from TC.PanelRef. With HT true it packs the texts and flags into a returned
 * Hashtable. With HT false it returns null and applies everything to the form: the Tabtyp of the
 * active tab, the button captions and visibility, the label texts and colours, and then
 * ToplabelPosition. Scroll makes that path zero the label panel's height first and enable
 * Timer_lblTop last.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmBase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Computes the header and button state for the status of TC. HT picks the mode. True
        /// returns a Hashtable with Text1 to Text4 (strings) and Color1 to Color4 (bools); these
        /// are the same flags that choose Firebrick over Navy in the other mode. False applies the
        /// state to this form and returns null. Scroll is read only when HT is false. TC must
        /// already hold the panels its status names, because the branches cast its children by
        /// position and a child of another type makes the cast throw InvalidCastException.
        /// </summary>
        internal Hashtable Toplabel(bool HT, TabContainer TC, bool Scroll)
        {
            // Every branch compares this string with ==, which is an exact, case-sensitive ordinal
            // match. A status that differs in spelling or case from all branches falls through the
            // whole chain. Statuses are segments joined by '-', for example "lsgA-grpA-perA", and
            // the deeper the chain, the more header labels are filled.
            string c = TC.Status;
            // Assigned only in Hashtable mode, so apply mode (HT false) returns null.
            Hashtable i = null;

            // m, y, _as and bc are the four header texts. They end up in pnlTop_lblTop1 to
            // pnlTop_lblTop4 and under the keys Text1 to Text4. Starting them empty means a status
            // that no branch matches produces four empty labels.
            string m = "";
            string y = "";
            string _as = "";
            string bc = "";
            // br, bs, bt and bu are the colour flags for those four texts, in the same order.
            // False leads to Color.Navy and true to Color.Firebrick when the labels are painted,
            // and the flags are stored as Color1 to Color4. An unmatched status leaves all four
            // false, so every label is Navy.
            bool br = false;
            bool bs = false;
            bool bt = false;
            bool bu = false;
            // bv, bw, bx and by become the captions of msButtons_Button1 to msButtons_Button4. An
            // empty caption later hides its button, so a branch shows fewer buttons simply by
            // leaving trailing captions empty. The '&' in each caption marks the next character as
            // the Windows Forms access key. For example, "Allgemei&nes" underlines n and is
            // triggered with Alt+N.
            string bv = "";
            string bw = "";
            string bx = "";
            string by = "";

            // The header font is reset only in apply mode, so Hashtable mode leaves the label font
            // alone. The admDB_ branches below still measure text with msButtons_Button4's font in
            // both modes.
            if (HT == false)
                this.pnlTop_pnlLabels.Font = F_TopLabel;
            // Branches are grouped by status prefix: admDB_, admPC, admU, akt, conf, Favorit_,
            // grp2S, grp3S, the lsg families, msgS, Notizen, the per families, Revision and stat.
            // Only the first equal string runs. Because each test is an exact comparison, the
            // order of these branches matters only if two literals were equal. The Tabtyp chain
            // near the end is different: its prefix and suffix tests depend on their order.
            if (c == "admDB_All")
            {
                // The four admDB_ top views (All, Grp, IndDat, Kat) share the first label,
                // all-Navy colours and the same captions, so only the second label tells them
                // apart. The first label ends in '  >>' because another label follows it, and the
                // last used label ends in ' -'. Most branches below use the same breadcrumb
                // convention.
                m = "- Datenbankverwaltung  >>";
                br = false;

                y = "Allgemeines -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                // The first three captions are fixed, with access keys n, i and G. Only the fourth
                // depends on the width test that follows.
                bv = "Allgemei&nes";
                bw = "Kategor&ien";
                bx = "&Gruppen";
                // TextRenderer.MeasureText returns the pixel size the sample string needs in the
                // button's font. If that width plus 10 exceeds the button width, the short caption
                // is used. With a measured width of 140 and a button 145 wide, 150 > 145 picks
                // "DB-&Pflege". With a button 160 wide, 150 > 160 is false and "Datenbank&pflege"
                // stays. The sample is longer than the long caption, so the long form is kept only
                // when there is spare room.
                if (TextRenderer.MeasureText("XXX_Datenbankpflege", this.msButtons_Button4.Font).Width + 10 > this.msButtons_Button4.Width)
                    by = "DB-&Pflege";
                else
                    by = "Datenbank&pflege";
            }
            else if (c == "admDB_Grp")
            {
                // Same header and buttons as admDB_All except for the second label. In apply mode
                // every admDB_ status gets Tabtyp.AdminDB, including the -grpC and -LsgC
                // sub-views, because StartsWith("admDB_") is tested first.
                m = "- Datenbankverwaltung  >>";
                br = false;

                y = "Kontakte-Gruppen verwalten -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Allgemei&nes";
                bw = "Kategor&ien";
                bx = "&Gruppen";
                // Copy of the width test from admDB_All. The four copies are independent, so a
                // change to the threshold or the sample string has to be made in each one to keep
                // the caption the same across the admDB_ views.
                if (TextRenderer.MeasureText("XXX_Datenbankpflege", this.msButtons_Button4.Font).Width + 10 > this.msButtons_Button4.Width)
                    by = "DB-&Pflege";
                else
                    by = "Datenbank&pflege";
            }
            else if (c == "admDB_IndDat")
            {
                // Third of the top views. Its sub-views admDB_IndDat-grpC and admDB_IndDat-LsgC
                // follow, and both keep "Datenbankpflege" as their second label.
                m = "- Datenbankverwaltung  >>";
                br = false;

                y = "Datenbankpflege -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Allgemei&nes";
                bw = "Kategor&ien";
                bx = "&Gruppen";
                if (TextRenderer.MeasureText("XXX_Datenbankpflege", this.msButtons_Button4.Font).Width + 10 > this.msButtons_Button4.Width)
                    by = "DB-&Pflege";
                else
                    by = "Datenbank&pflege";
            }
            else if (c == "admDB_IndDat-grpC")
            {
                // A sub-view of admDB_IndDat: the second label now ends in '  >>' and a third
                // label appears. In Hashtable mode it yields Text1 "- Datenbankverwaltung  >>",
                // Text2 "Datenbankpflege  >>", Text3 the edit label and Text4 "". Only Color3 is
                // true.
                m = "- Datenbankverwaltung  >>";
                br = false;

                y = "Datenbankpflege  >>";
                bs = false;

                _as = "Kontaktberechtigungen bearbeiten -";
                // The active third label is flagged, so in apply mode it is drawn Firebrick while
                // the two labels before it stay Navy.
                bt = true;

                bc = "";
                bu = false;

                // Only the first button keeps a caption. The three empty captions make the apply
                // step hide Button2 to Button4, leaving a single back button.
                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "admDB_IndDat-LsgC")
            {
                // Maps to Tabtyp.AdminDB in apply mode, not to LoesungEdit. StartsWith("admDB_")
                // matches first, and the capital L in LsgC would not satisfy the case-sensitive
                // EndsWith("-lsgC") test anyway.
                m = "- Datenbankverwaltung  >>";
                br = false;

                y = "Datenbankpflege  >>";
                bs = false;

                _as = "Datensatzberechtigungen bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "admDB_Kat")
            {
                // Last admDB_ top view, identical to admDB_All apart from the second label.
                m = "- Datenbankverwaltung  >>";
                br = false;

                y = "Kategorien verwalten -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Allgemei&nes";
                bw = "Kategor&ien";
                bx = "&Gruppen";
                // Fourth copy of the caption width test. It runs even in Hashtable mode, where the
                // caption is discarded.
                if (TextRenderer.MeasureText("XXX_Datenbankpflege", this.msButtons_Button4.Font).Width + 10 > this.msButtons_Button4.Width)
                    by = "DB-&Pflege";
                else
                    by = "Datenbank&pflege";
            }
            else if (c == "admPC")
            {
                // Top view with one header label and four visible buttons, since no caption is
                // empty. This status and both sub-statuses, admPCb and admPCn, map to
                // Tabtyp.AdminPC through StartsWith("admPC").
                m = "- Computerkonten verwalten -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                // The access keys here are t, n, h and s, one different letter per button. All
                // four buttons are on the form at the same time.
                bv = "bearbei&ten";
                bw = "&neu";
                bx = "lösc&hen";
                by = "aktuali&sieren";
            }
            else if (c == "admPCb")
            {
                // Edit state of an account. The second label is flagged and drawn Firebrick, and
                // the buttons become save, reset and cancel. Because by is empty, the fourth
                // button is hidden.
                m = "- Computerkonten verwalten  >>";
                br = false;

                y = "Computerkonto bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "abbrec&hen";
                by = "";
            }
            else if (c == "admPCn")
            {
                // Same as admPCb except for the second label, so editing and creating show the
                // same three buttons in the same slots.
                m = "- Computerkonten verwalten  >>";
                br = false;

                y = "neues Computerkonto -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "abbrec&hen";
                by = "";
            }
            else if (c == "admU")
            {
                // Three buttons, and Button4 is hidden because by stays empty. In apply mode this
                // status, admUB and admUN all get Tabtyp.AdminUser via StartsWith("admU").
                m = "- Benutzerverwaltung -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "bea&rbeiten";
                bw = "&neu";
                bx = "l&öschen";
                by = "";
            }
            else if (c == "admUB")
            {
                // Edit state of a user, with the same flagged second label and the same save,
                // reset and cancel layout as admPCb.
                m = "- Benutzerverwaltung  >>";
                br = false;

                y = "Benutzer bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "abbrec&hen";
                by = "";
            }
            else if (c == "admUN")
            {
                // Only two buttons: cancel moves to the second slot, and Button3 and Button4 are
                // hidden because their captions are empty.
                m = "- Benutzerverwaltung  >>";
                br = false;

                y = "neuer Benutzer -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "abbrec&hen";
                bx = "";
                by = "";
            }
            else if (c == "akt")
            {
                // All four buttons are shown. In apply mode "akt" is an exact match and yields
                // Tabtyp.Aktivierung.
                m = "- Cyvolor!-Datenbank aktivieren -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&Mail";
                bw = "dru&cken";
                bx = "&reset";
                by = "sc&hließen";
            }
            else if (c == "conf")
            {
                // Three buttons for save, reset and close. In apply mode "conf" yields
                // Tabtyp.Einstellungen.
                m = "- Einstellungen -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "s&chließen";
                by = "";
            }
            else if (c == "Favorit_grp3S")
            {
                // The group name comes from the first child of TC, which must be a pnlGruppen for
                // this one-segment status. This cast, and every similar one below, runs in both
                // modes, so Hashtable mode also needs the panels in place.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Lesezeichen Gruppe3";
                br = false;

                // The name is wrapped in escaped double quotes. A group named Team gives the
                // label: Gruppe "Team" -.
                y = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Detail&s";
                bw = "lös&chen";
                bx = "&neu";
                by = "";
            }
            else if (c == "Favorit_grp3S-grpC")
            {
                // With -grpC stacked on top, the group panel moves to Controls[1]. The casts in
                // this chain read children from the end of the status backwards: Controls[0]
                // belongs to the last segment, Controls[1] to the one before it, and Controls[2]
                // to the one before that.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Lesezeichen Gruppe3  >>";
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                // The third label is the active one, so it is flagged. In apply mode the status
                // ends in -grpC and maps to Tabtyp.PersonenGruppeEdit.
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Favorit_grp3S-perA")
            {
                // Controls[0] is the contact detail panel of the last segment. For a Kontaktname N
                // the second label reads "Kontaktdetails N -". The status ends in perA, so apply
                // mode assigns Tabtyp.PersonDetail.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Lesezeichen Gruppe3  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Favorit_grp3S-perA-grpA")
            {
                // Two casts by position. The detail panel is at Controls[1] because the group view
                // at Controls[0] was stacked after it. The contact name goes into the second label
                // and the group name into the third.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Lesezeichen Gruppe3  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "Favorit_grp3S-perA-perC")
            {
                // Edit state, with Controls[0] as the pnlPersEdit of the perC segment. Both the
                // second and third labels are flagged, so two labels turn Firebrick in apply mode.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Lesezeichen Gruppe3  >>";
                br = false;

                y = "Kontaktdetails  >>";
                bs = true;

                // For a Kontaktname N this gives "N bearbeiten -". A null Kontaktname is
                // concatenated as an empty string, giving " bearbeiten -".
                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Favorit_grp3S-perA-perC-grpA")
            {
                // Group view opened from the edit panel: pnlGruppen is at Controls[0] and the edit
                // panel at Controls[1]. Only the back button remains. Apply mode picks
                // Tabtyp.PersonenGruppe because the status ends in grpA, and that test comes
                // before the -perC test.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Lesezeichen Gruppe3  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "Favorit_grp3S-perN")
            {
                // New-contact view stacked on the bookmarked group list, so the group panel is
                // Controls[1]. Its name is built into the first label rather than a separate one.
                // Apply mode maps the status to Tabtyp.PersonNeu via EndsWith("perN").
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Lesezeichen Gruppe3 \"" + pnlG.Gruppenname + "\"  >>";
                br = false;

                y = "neuer Kontakt -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Favorit_grp3S-perN-grpA")
            {
                // Group view on top of a new contact. The group panel is Controls[0], and no panel
                // for the new contact is read.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Lesezeichen Gruppe3  >>";
                br = false;

                y = "neuer Kontakt  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "Favorit_perS-perA")
            {
                // A two-segment status whose detail panel is at Controls[0]. The header uses only
                // the first label, which carries the contact name. Three buttons are shown, and
                // the fourth is hidden.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Kontakt-Lesezeichen " + pnlD.Kontaktname + " -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&schließen";
                bw = "bearbeite&n";
                bx = "lösc&hen";
                by = "";
            }
            else if (c == "Favorit_perS-perA-grpA")
            {
                // The detail panel is Controls[1], below the group view at Controls[0]. The
                // contact name stays in the first label and the group name becomes the second.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Kontakt-Lesezeichen " + pnlD.Kontaktname + "  >>";
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "Favorit_perS-perA-grpA-grpC")
            {
                // Three panels deep: the group panel is at Controls[1] and the detail panel at
                // Controls[2], because the -grpC view occupies Controls[0]. Apply mode maps the
                // status to Tabtyp.PersonenGruppeEdit.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- Kontakt-Lesezeichen " + pnlD.Kontaktname + "  >>";
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Favorit_perS-perA-perC")
            {
                // Edit view. The first label drops the contact name, and the flagged second label
                // carries it instead, for example "N bearbeiten -".
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Kontakt-Lesezeichen  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Favorit_perS-perA-perC-grpA")
            {
                // Group view over the edit panel. Apply mode assigns Tabtyp.PersonenGruppe because
                // EndsWith("grpA") is tested before the perC suffix.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Kontakt-Lesezeichen  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "grp2S")
            {
                // Unlike the Favorit_ views, the group list here is a pnlPers, and its Gruppenname
                // is read from Controls[0]. In apply mode the exact match on "grp2S" maps it to
                // Tabtyp.PersonenGruppe.
                pnlPers pnlP = (pnlPers)TC.Controls[0];
                m = "- Gruppe2 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Detail&s";
                bw = "lös&chen";
                bx = "&reset";
                by = "";
            }
            else if (c == "grp2S-grpC")
            {
                // The pnlPers moves to Controls[1] once -grpC is stacked. The third label is
                // flagged and Button4 is hidden.
                pnlPers pnlP = (pnlPers)TC.Controls[1];
                m = "- Gruppe2 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "grp2S-perA")
            {
                // The contact detail is at Controls[0], above the group list at Controls[1]. The
                // group stays in the second label and the contact goes into the third.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlPers pnlP = (pnlPers)TC.Controls[1];
                m = "- Gruppe2 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "grp2S-perA-grpA")
            {
                // Group view opened from the contact detail: pnlGruppen is at Controls[0] and the
                // detail panel at Controls[1]. The grp2S list itself is not read, so the second
                // label names the contact rather than the list's group.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Gruppe2 suchen  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "grp2S-perA-perC")
            {
                // The edit panel is at Controls[0] and the pnlPers two places back, at
                // Controls[2]. The perA panel in between is not read, because the contact name
                // comes from the edit panel.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlPers pnlP = (pnlPers)TC.Controls[2];
                m = "- Gruppe2 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "grp2S-perA-perC-grpA")
            {
                // Back-only view. Apply mode gives Tabtyp.PersonenGruppe through EndsWith("grpA"),
                // even though the status begins with grp2S.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Gruppe2 suchen  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "grp3S")
            {
                // Same as grp2S but with a fourth caption, so all four buttons are visible. Apply
                // mode matches "grp3S" exactly and assigns Tabtyp.PersonenGruppe.
                pnlPers pnlP = (pnlPers)TC.Controls[0];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Detail&s";
                bw = "lös&chen";
                bx = "&neu";
                by = "&reset";
            }
            else if (c == "grp3S-grpC")
            {
                // Bulk-edit sub-view of grp3S. The list panel is at Controls[1], and the status
                // maps to Tabtyp.PersonenGruppeEdit.
                pnlPers pnlP = (pnlPers)TC.Controls[1];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "grp3S-perA")
            {
                // The detail panel is at Controls[0] and the list at Controls[1]. Apply mode gives
                // Tabtyp.PersonDetail through the perA suffix.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlPers pnlP = (pnlPers)TC.Controls[1];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "grp3S-perA-grpA")
            {
                // Group view over the contact detail. Both of its panels are read, but the grp3S
                // list is not, so the first label is the only trace of the list.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "grp3S-perA-perC")
            {
                // The list panel is two places back, at Controls[2]. Apply mode maps this status
                // to Tabtyp.PersonEdit through EndsWith("-perC").
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlPers pnlP = (pnlPers)TC.Controls[2];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "grp3S-perA-perC-grpA")
            {
                // Group view over the edit panel: pnlGruppen is at Controls[0] and pnlPersEdit at
                // Controls[1]. Only Button1 stays visible.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "grp3S-perN")
            {
                // New contact opened from the grp3S list. The pnlPers is at Controls[1], and the
                // flagged third label names the new contact. Apply mode assigns Tabtyp.PersonNeu.
                pnlPers pnlP = (pnlPers)TC.Controls[1];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "Gruppe \"" + pnlP.Gruppenname + "\"  >>";
                bs = false;

                _as = "neuer Kontakt -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "grp3S-perN-grpA")
            {
                // Group view over a new contact. Only pnlGruppen at Controls[0] is read, so the
                // new-contact panel at Controls[1] needs no particular type here.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Gruppe3 suchen  >>";
                br = false;

                y = "neuer Kontakt  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA")
            {
                // The lsgA branches find their pnlLsg through TC.PanelRef("pnlLsg") and cast the
                // result instead of indexing TC.Controls. This avoids computing an index, since
                // the lsgA segment sits at a different depth in each of these statuses. The bare
                // lsgA view shows Suchname; the deeper views below show SuchnameKurz.
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).Suchname;
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                // Four buttons. In apply mode EndsWith("lsgA") gives Tabtyp.Loesungen, but only
                // after the grpA and Revision tests have failed, which they do for this plain
                // status.
                bv = "bearbeite&n";
                bw = "ko&pieren";
                bx = "lösc&hen";
                by = "&reset";
            }
            else if (c == "lsgA-grpA")
            {
                // Group view over the search result, with pnlGruppen at Controls[0]. The same
                // button layout (back, details, delete, new) appears for lsgA-lsgC-grpA, lsgN-grpA
                // and the three Revision lsgA-grpA views.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "lös&chen";
                by = "&neu";
            }
            else if (c == "lsgA-grpA-grpC")
            {
                // Bulk edit of the group's contacts. The group moves to Controls[1], the third
                // label is flagged, and Button4 is hidden.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "lsgA-grpA-perA")
            {
                // The detail panel is at Controls[0] and the group at Controls[1]. The pnlLsg is
                // still reached by name, so its position does not have to be known here.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-grpA-perA-grpA")
            {
                // Second group view on top of a contact detail, with all four labels filled. In
                // Hashtable mode this yields Text1 = SuchnameKurz, Text2 = "Gruppe anzeigen  >>",
                // Text3 = "Kontaktdetails N  >>" and Text4 = the quoted group name ending in " -".
                // All four colour flags are false.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2], and the third
                // label is the flagged one. In apply mode no earlier suffix matches, so
                // EndsWith("-perC") gives Tabtyp.PersonEdit.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgA-grpA-perA-perC-grpA")
            {
                // Five segments but only four labels: the group name moves to the fourth label,
                // while the flagged edit label sits third.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-grpA-perN")
            {
                // New contact under the group of a search result. The group panel is at
                // Controls[1], and apply mode gives Tabtyp.PersonNeu.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgA-grpA-perN-grpA")
            {
                // Group view opened from that new contact, with pnlGruppen at Controls[0]. The
                // fourth label holds the group name, and only the back button remains.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgC")
            {
                // Edit of the search result itself. The flagged second label marks the edit, and
                // apply mode assigns Tabtyp.LoesungEdit through EndsWith("-lsgC").
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Datensatz bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgA-lsgC-grpA")
            {
                // In each nested lsgA-lsgC view the search name is replaced by a fixed first
                // label, and br is set true. As a result the first header label is Firebrick in
                // apply mode for all of these views.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "lös&chen";
                by = "&neu";
            }
            else if (c == "lsgA-lsgC-grpA-grpC")
            {
                // The group moves to Controls[1]. Both the first and third labels are flagged, so
                // two labels are Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "lsgA-lsgC-grpA-perA")
            {
                // The contact detail is at Controls[0] over the group at Controls[1]. Only the
                // first label is Firebrick.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-lsgC-grpA-perA-grpA")
            {
                // Four labels, with only the first one flagged. Apply mode gives
                // Tabtyp.PersonenGruppe, because the grpA suffix is tested before the lsgC suffix.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgC-grpA-perA-perC")
            {
                // The group is two places back, at Controls[2]. The first and third labels are
                // flagged, and the buttons switch to save, back and reset.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgA-lsgC-grpA-perA-perC-grpA")
            {
                // Group view over the contact edit; the group name fills the fourth label. The
                // first and third labels are Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgC-grpA-perN")
            {
                // The group panel is read at Controls[1], one place behind the perN segment. The
                // new-contact label is third and flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgA-lsgC-grpA-perN-grpA")
            {
                // Group view over a new contact. The first and third labels are flagged, and only
                // Button1 stays.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgC-perA")
            {
                // Contact opened straight from the record edit, without a group, with the detail
                // panel at Controls[0]. Apply mode gives Tabtyp.PersonDetail.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-lsgC-perA-grpA")
            {
                // Group view over that contact: the group is at Controls[0] and the detail panel
                // at Controls[1].
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-lsgC-perA-grpA-grpC")
            {
                // Three panels deep: the group is at Controls[1] and the detail panel at
                // Controls[2]. The first and fourth labels are flagged, so two labels are
                // Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = true;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "lsgA-lsgC-perA-perC")
            {
                // The edit panel is at Controls[0], and its Kontaktname goes into the flagged
                // second label.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = pnlD.Kontaktname + " bearbeiten -";
                bs = true;

                _as = "";
                bu = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgA-lsgC-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The first two
                // labels are Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgC-perN")
            {
                // No panel is read in this branch. The first and second labels are flagged.
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "neuer Kontakt -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgA-lsgC-perN-grpA")
            {
                // Group view over a new contact. Only pnlGruppen at Controls[0] is cast.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Datensatz bearbeiten  >>";
                br = true;

                y = "neuer Kontakt  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgG")
            {
                // Bulk edit of all records: a flagged second label and two buttons. Apply mode
                // gives Tabtyp.LoesungsGruppeEdit through EndsWith("-lsgG").
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "alle Datensätze bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-lsgG-perC")
            {
                // Contact edit from the bulk view, with the edit panel at Controls[0]. The second
                // and third labels are flagged, and apply mode gives Tabtyp.PersonEdit.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "alle Datensätze bearbeiten  >>";
                bs = true;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgA-lsgG-perC-grpA")
            {
                // The group panel is at Controls[0] and the edit panel at Controls[1]. The group
                // name fills the fourth label, which stays Navy.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "alle Datensätze bearbeiten  >>";
                bs = true;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-lsgG-perN")
            {
                // New contact from the bulk view. Apart from pnlLsg, which is found through
                // PanelRef, no panel is read.
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "alle Datensätze bearbeiten  >>";
                bs = true;

                _as = "neuer Kontakt -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgA-lsgG-perN-grpA")
            {
                // The group is at Controls[0] and its name fills the fourth label. Apply mode
                // gives Tabtyp.PersonenGruppe.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "alle Datensätze bearbeiten  >>";
                bs = true;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgA-perA")
            {
                // Contact detail opened directly from the search result, with the detail panel at
                // Controls[0]. Apply mode gives Tabtyp.PersonDetail.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-perA-grpA")
            {
                // Group view over that detail: the group is at Controls[0] and the detail panel at
                // Controls[1]. Every flag is false.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "lsgA-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. Only the fourth
                // label is flagged, and apply mode gives Tabtyp.PersonenGruppeEdit.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "lsgA-perA-perC")
            {
                // Contact edit from the search result, with the edit panel at Controls[0]. The
                // flagged second label carries the contact name.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = pnlD.Kontaktname + " bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgA-perA-perC-grpA")
            {
                // Group view over the edit panel. Only the second label is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = ((pnlLsg)TC.PanelRef("pnlLsg")).SuchnameKurz;
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgD")
            {
                // lsgD reads its pnlLsg by index, Controls[0], instead of through PanelRef, so
                // this single-segment status needs that panel first. Only the reset button is
                // shown. Apply mode maps "lsgD" exactly to Tabtyp.Loesungen.
                m = ((pnlLsg)TC.Controls[0]).Suchname;
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&reset";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "lsgN")
            {
                // New record: the only header label is flagged, so it is Firebrick. Apply mode
                // assigns Tabtyp.LoesungNeu via EndsWith("lsgN").
                m = "- neuer Datensatz -";
                br = true;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "abbre&chen";
                by = "";
            }
            else if (c == "lsgN-grpA")
            {
                // Group view inside the new record, with pnlGruppen at Controls[0]. The first
                // label stays flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "lös&chen";
                by = "&neu";
            }
            else if (c == "lsgN-grpA-grpC")
            {
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = false;

                y = pnlG.Gruppenname;
                bs = false;

                _as = "alle Kontakte bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "lsgN-grpA-perA")
            {
                // The detail panel is at Controls[0] and the group at Controls[1]. Only the first
                // label is Firebrick.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "lsgN-grpA-perA-grpA")
            {
                // Four labels over a new record, with only the first one flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgN-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2]. The first and
                // third labels are flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgN-grpA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The group name
                // fills the fourth label.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgN-grpA-perN")
            {
                // New contact under a group of the new record. The group is at Controls[1], and
                // the first and third labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bs = false;

                _as = "neuer Kontakt -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgN-grpA-perN-grpA")
            {
                // Group view over that new contact. The group panel at Controls[0] is the only one
                // read.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgN-perA")
            {
                // Contact detail in the new record. The detail panel is at Controls[0], and apply
                // mode gives Tabtyp.PersonDetail.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "lsgN-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Only the first
                // label is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "lsgN-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. The first and
                // fourth labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "lsgN-perA-perC")
            {
                // The edit panel is at Controls[0], and the first two labels are Firebrick.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- neuer Datensatz  >>";
                br = true;

                y = pnlD.Kontaktname + " bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "lsgN-perA-perC-grpA")
            {
                // Group view over that edit. Only Button1 stays visible.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- neuer Datensatz  >>";
                br = true;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "lsgN-perN")
            {
                // No panel is read. The status ends in perN, so apply mode assigns
                // Tabtyp.PersonNeu.
                m = "- neuer Datensatz  >>";
                br = true;

                y = "neuer Kontakt -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "lsgN-perN-grpA")
            {
                // Group view over a new contact in the new record. Only the group panel at
                // Controls[0] is read.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- neuer Datensatz  >>";
                br = true;

                y = "neuer Kontakt  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "msgS")
            {
                // Two buttons; in apply mode the exact match on "msgS" gives Tabtyp.Messi.
                m = "- Messenger -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "alle &gelesen";
                bw = "alle lös&chen";
                bx = "";
                by = "";
            }
            else if (c == "Notizen")
            {
                // Two buttons; the exact match on "Notizen" gives Tabtyp.Notizen.
                m = "- meine Notizen -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&neue Notiz";
                bw = "&schließen";
                bx = "";
                by = "";
            }
            else if (c == "perI")
            {
                // Import view with a single flagged label. In apply mode "perI" ends in neither
                // perA, perC nor perN, so it reaches the exact test for
                // Tabtyp.PersonenGruppeImport.
                m = "- Kontakte importieren -";
                br = true;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&importieren";
                bw = "&reset";
                bx = "&schließen";
                by = "";
            }
            else if (c == "perN")
            {
                // New contact without any context: a flagged first label and three buttons.
                // EndsWith("perN") gives Tabtyp.PersonNeu.
                m = "- neuer Kontakt -";
                br = true;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "s&chließen";
                by = "";
            }
            else if (c == "perN-grpA")
            {
                // Group view over a new contact. The first label stays flagged and only Button1 is
                // shown.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- neuer Kontakt  >>";
                br = true;

                y = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "perS")
            {
                // Contact search with four buttons. The exact match gives Tabtyp.Personen; "perS"
                // ends in none of the tested suffixes.
                m = "- Kontaktsuche -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "Detail&s";
                bw = "bearbeite&n";
                bx = "lösc&hen";
                by = "&reset";
            }
            else if (c == "perS-grpC")
            {
                // Bulk edit from the search, with a flagged second label and no panel read. Apply
                // mode gives Tabtyp.PersonenGruppeEdit.
                m = "- Kontaktsuche  >>";
                br = false;

                y = "alle Kontakte bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "perS-perA")
            {
                // Detail view from the search, with the detail panel at Controls[0] and three
                // buttons, including delete.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Kontaktsuche  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "lösc&hen";
                by = "";
            }
            else if (c == "perS-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Apply mode
                // gives Tabtyp.PersonenGruppe.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Kontaktsuche  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "perS-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. Only the fourth
                // label is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- Kontaktsuche  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "perS-perA-perC")
            {
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                _as = pnlD.Kontaktname + " bearbeiten -";
                m = "- Kontaktsuche  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "perS-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1], and only the
                // second label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Kontaktsuche  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "perS-perC")
            {
                // Direct edit from the search, without the detail step. The edit panel is at
                // Controls[0], and apply mode gives Tabtyp.PersonEdit.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Kontaktsuche  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten -";
                bs = true;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "perS-perC-grpA")
            {
                // Group view over that direct edit. The group name fills the third label.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Kontaktsuche  >>";
                br = false;

                y = pnlD.Kontaktname + " bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision")
            {
                // Top Revision list: one label and four buttons. In apply mode, every status that
                // starts with Revision and does not end in grpA gets Tabtyp.Revision, even when it
                // ends in perA, lsgA or -perC.
                m = "- Revisionsdatensätze -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "bearbeite&n";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-C-lsgA")
            {
                // Changed record. In apply mode this status also triggers Set_ms_ButtonsWarning on
                // the pnlLsg at Controls[0].
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "bearbeite&n";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-C-lsgA-grpA")
            {
                // Group view on a changed record, with pnlGruppen at Controls[0]. Apply mode gives
                // Tabtyp.PersonenGruppe, not Revision.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "lös&chen";
                by = "&neu";
            }
            else if (c == "Revision-C-lsgA-grpA-grpC")
            {
                // The group moves to Controls[1], and the fourth label is the flagged one.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-C-lsgA-grpA-perA")
            {
                // Four labels: the contact detail becomes the fourth label, with the detail panel
                // at Controls[0] and the group at Controls[1].
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-C-lsgA-grpA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Every flag is
                // false.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- geänderter Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2]. The edit label is
                // fourth and flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-C-lsgA-grpA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- geänderter Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-grpA-perN")
            {
                // New contact under a group of the changed record. The group is at Controls[1],
                // and the fourth label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "neuer Kontakt -";
                bu = true;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-C-lsgA-grpA-perN-grpA")
            {
                // Only the group panel at Controls[0] is read. Apply mode gives
                // Tabtyp.PersonenGruppe.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- geänderter Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC")
            {
                // Edit of the changed record, with a flagged third label and no panel read. Apply
                // mode gives Tabtyp.Revision, since the Revision test comes before -lsgC.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-grpA")
            {
                // Group view inside that edit. Only the back and details buttons are shown.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-grpA-grpC")
            {
                // The group is at Controls[1]. The second and fourth labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderten Datensatz bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-grpA-perA")
            {
                // The detail panel is at Controls[0] and the group at Controls[1]. Only the second
                // label is Firebrick.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderten Datensatz bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-grpA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Only the first
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- geänderten Revisionsdatensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2]. The second and
                // fourth labels are flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-grpA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The first and
                // third labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- geänderten Revisionsdatensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perA")
            {
                // The detail panel is at Controls[0]. The third label is flagged, and the detail
                // goes into the fourth.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";

                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. The second
                // label is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderten Datensatz bearbeiten  >>";
                bs = true;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";

                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. The first and
                // fourth labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- geänderten Revisionsdatensatz bearbeiten  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perA-perC")
            {
                // The edit panel is at Controls[0]. The third and fourth labels are flagged, and
                // there are three buttons.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The second and
                // third labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perN")
            {
                // New contact inside the record edit, with no panel read. The third and fourth
                // labels are flagged.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = "neuer Kontakt -";
                bu = true;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-C-lsgA-lsgC-perN-grpA")
            {
                // Group view over that new contact. The group panel at Controls[0] is the only one
                // read.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- geänderter Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-perA")
            {
                // Contact detail from the changed record, with the detail panel at Controls[0].
                // Apply mode gives Tabtyp.Revision rather than PersonDetail.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-C-lsgA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. The group name
                // fills the fourth label.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-C-lsgA-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. Only the fourth
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- geänderter Revisionsdatensatz  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-C-lsgA-perA-perC")
            {
                // The edit panel is at Controls[0], with a flagged third label and save, back and
                // reset buttons.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-C-lsgA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. Only the third
                // label is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Datensatz  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-D-lsgA")
            {
                // Deleted record. Unlike Revision-C-lsgA and Revision-N-lsgA, it gets no
                // Set_ms_ButtonsWarning call in apply mode.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "l&öschen";
                bw = "&verwerfen";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-D-lsgA-grpA")
            {
                // Group view on the deleted record, with pnlGruppen at Controls[0] and four
                // buttons.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "lös&chen";
                by = "&neu";
            }
            else if (c == "Revision-D-lsgA-grpA-grpC")
            {
                // The group is at Controls[1], and the fourth label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-D-lsgA-grpA-perA")
            {
                // The detail panel is at Controls[0] and the group at Controls[1]. The contact
                // fills the fourth label.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-D-lsgA-grpA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Every flag is
                // false.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- gelöschter Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-D-lsgA-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2]. The fourth label
                // is flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-D-lsgA-grpA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- gelöschter Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-D-lsgA-grpA-perN")
            {
                // The group is at Controls[1], and the fourth label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "neuer Kontakt -";
                bu = true;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-D-lsgA-grpA-perN-grpA")
            {
                // Only the group panel at Controls[0] is read, and only the back button is shown.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- gelöschter Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-D-lsgA-perA")
            {
                // The detail panel is at Controls[0], with two buttons. Apply mode gives
                // Tabtyp.Revision.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-D-lsgA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. The group name
                // fills the fourth label.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-D-lsgA-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. Only the fourth
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- gelöschter Revisionsdatensatz  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-D-lsgA-perA-perC")
            {
                // The edit panel is at Controls[0]. The third label is flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-D-lsgA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Datensatz  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-F")
            {
                // Revision-F and Revision-G read no panel and show four buttons. Both map to
                // Tabtyp.Revision.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderte Datensatz-Datei -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "Detail&s";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-G")
            {
                // Same layout as Revision-F, with a different second label.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderte Kontakt-Datei -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "Detail&s";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-N-lsgA")
            {
                // New record in the revision list. Like Revision-C-lsgA, it triggers
                // Set_ms_ButtonsWarning in apply mode.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "bearbeite&n";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-N-lsgA-grpA")
            {
                // Group view on the new record, with pnlGruppen at Controls[0].
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "lös&chen";
                by = "&neu";
            }
            else if (c == "Revision-N-lsgA-grpA-grpC")
            {
                // The group is at Controls[1], and only the fourth label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-N-lsgA-grpA-perA")
            {
                // The detail panel is at Controls[0] and the group at Controls[1]. The contact
                // fills the fourth label.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-N-lsgA-grpA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Every flag is
                // false.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2]. The fourth label
                // is flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-N-lsgA-grpA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-grpA-perN")
            {
                // The group is at Controls[1]. The new-contact label is fourth and flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "neuer Kontakt -";
                bu = true;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-N-lsgA-grpA-perN-grpA")
            {
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Gruppe anzeigen  >>";
                bt = false;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC")
            {
                // Edit of the new revision record, with no panel read and a flagged third label.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-grpA")
            {
                // The group is at Controls[0]. The third label is flagged, and two buttons are
                // shown.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück";
                bw = "Detail&s";
                bx = "";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-grpA-grpC")
            {
                // The group is at Controls[1]. The second and fourth labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-grpA-perA")
            {
                // The detail panel is at Controls[0] and the group at Controls[1]. The second
                // label is Firebrick.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-grpA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Only the first
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- neuen Revisionsdatensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-grpA-perA-perC")
            {
                // The edit panel is at Controls[0] and the group at Controls[2]. The second and
                // fourth labels are flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[2];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-grpA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The first and
                // third labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- neuen Revisionsdatensatz bearbeiten  >>";
                br = true;

                y = "Gruppe anzeigen  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perA")
            {
                // The detail panel is at Controls[0]. The third label is flagged, and the contact
                // is in the fourth.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. The second
                // label is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. The first and
                // fourth labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- neuen Revisionsdatensatz bearbeiten  >>";
                br = true;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perA-perC")
            {
                // The edit panel is at Controls[0]. The third and fourth labels are flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = pnlD.Kontaktname + " bearbeiten -";
                bu = true;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The second and
                // third labels are flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\"  -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perN")
            {
                // No panel is read. The third and fourth labels are flagged, and there are three
                // buttons.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Datensatz bearbeiten  >>";
                bt = true;

                bc = "neuer Kontakt -";
                bu = true;

                bv = "&speichern";
                bw = "&reset";
                bx = "&zurück";
                by = "";
            }
            else if (c == "Revision-N-lsgA-lsgC-perN-grpA")
            {
                // Only the group panel at Controls[0] is read. The second and third labels are
                // flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Datensatz bearbeiten  >>";
                bs = true;

                _as = "neuer Kontakt  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-perA")
            {
                // The detail panel is at Controls[0]. Apply mode gives Tabtyp.Revision despite the
                // perA suffix.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "";
                by = "";
            }
            else if (c == "Revision-N-lsgA-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. The group fills
                // the fourth label.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-N-lsgA-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. Only the fourth
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- neuer Revisionsdatensatz  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-N-lsgA-perA-perC")
            {
                // The edit panel is at Controls[0]. The third label is flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-N-lsgA-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Datensatz  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-P")
            {
                // Changed contact in the revision list, with four buttons and no panel read.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Kontakt -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "Detail&s";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-P-perA")
            {
                // The detail panel is at Controls[0], with three buttons and the release caption
                // in the third slot.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Kontakt  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "&freigeben";
                by = "";
            }
            else if (c == "Revision-P-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Apply mode
                // gives Tabtyp.PersonenGruppe.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Kontakt  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-P-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. Only the fourth
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = "- geänderter Revisions-Kontaktdatensatz  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-P-perA-perC")
            {
                // The edit panel is at Controls[0]. The third label is flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Kontakt  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-P-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "geänderter Kontakt  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-X")
            {
                // Deleted contact, with four buttons and no panel read.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Kontakt -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "lösc&hen";
                bw = "Detail&s";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-X-perA")
            {
                // The detail panel is at Controls[0], and only the back button is shown.
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Kontakt  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "";
                bx = "";
                by = "";
            }
            else if (c == "Revision-X-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. The group fills
                // the fourth label.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "gelöschter Kontakt  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-Y")
            {
                // New contact in the revision list, with four buttons and no panel read.
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Kontakt -";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&freigeben";
                bw = "Detail&s";
                bx = "&verwerfen";
                by = "&reset";
            }
            else if (c == "Revision-Y-perA")
            {
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Kontakt  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + " -";
                bt = false;

                bc = "";
                bu = false;

                bv = "&zurück";
                bw = "bearbeite&n";
                bx = "&freigeben";
            }
            else if (c == "Revision-Y-perA-grpA")
            {
                // The group is at Controls[0] and the detail panel at Controls[1]. Every flag is
                // false.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Kontakt  >>";
                bs = false;

                _as = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bt = false;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "Revision-Y-perA-grpA-grpC")
            {
                // The group is at Controls[1] and the detail panel at Controls[2]. The fourth
                // label is flagged.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[1];
                pnlPersDetail pnlD = (pnlPersDetail)TC.Controls[2];
                m = m = "- neuer Revisions-Kontaktdatensatz  >>";
                br = false;

                y = "Kontaktdetails " + pnlD.Kontaktname + "  >>";
                bs = false;

                _as = "Gruppe \"" + pnlG.Gruppenname + "\"  >>";
                bt = false;

                bc = "alle Kontakte bearbeiten -";
                bu = true;

                bv = "&zurück";
                bw = "&reset";
                bx = "lö&schen";
                by = "";
            }
            else if (c == "Revision-Y-perA-perC")
            {
                // The edit panel is at Controls[0]. The third label is flagged.
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[0];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Kontakt  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten -";
                bt = true;

                bc = "";
                bu = false;

                bv = "&speichern";
                bw = "&zurück";
                bx = "&reset";
                by = "";
            }
            else if (c == "Revision-Y-perA-perC-grpA")
            {
                // The group is at Controls[0] and the edit panel at Controls[1]. The third label
                // is Firebrick.
                pnlGruppen pnlG = (pnlGruppen)TC.Controls[0];
                pnlPersEdit pnlD = (pnlPersEdit)TC.Controls[1];
                m = "- Revisionsdatensätze  >>";
                br = false;

                y = "neuer Kontakt  >>";
                bs = false;

                _as = pnlD.Kontaktname + " bearbeiten  >>";
                bt = true;

                bc = "Gruppe \"" + pnlG.Gruppenname + "\" -";
                bu = false;

                bv = "&zurück"; bw = ""; bx = ""; by = "";
            }
            else if (c == "stat")
            {
                // Statistics view with two buttons. In apply mode the exact match gives
                // Tabtyp.Statistik.
                m = "- Statistik -";
                br = false;

                y = "";
                bs = false;

                _as = "";
                bt = false;

                bc = "";
                bu = false;

                bv = "&schließen";
                bw = "a&ktualisieren";
                bx = "";
                by = "";
            }

            // Hashtable mode keeps only the header: the four texts and four flags go in, and the
            // captions bv to by are dropped. Nothing on the form is changed in this mode.
            if (HT == true)
            {
                // Keys are compared as case-sensitive strings. Flags are stored as boxed bools, so
                // readers cast them back, for example (bool)i["Color2"]. For admPCb the entries
                // are Text1 "- Computerkonten verwalten  >>", Text2 "Computerkonto bearbeiten -",
                // Text3 and Text4 "", and only Color2 true.
                i = new Hashtable
                {
                    { "Text1", m },
                    { "Color1", br },
                    { "Text2", y },
                    { "Color2", bs },
                    { "Text3", _as },
                    { "Color3", bt },
                    { "Text4", bc },
                    { "Color4", bu }
                };
            }
            // Apply mode runs in this order: tab type, then buttons, then header labels, then
            // positioning and the optional timer.
            if (HT == false)
            {
                // Default for a status that none of the tests below matches, so an unknown status
                // marks the active tab as AdminDB.
                Tabtyp di = Tabtyp.AdminDB;
                // The tests mix prefixes, suffixes and exact matches, so their order decides the
                // result. A status ending in grpA is caught before the Revision and lsgA tests,
                // and the Revision prefix is caught before the lsgA, perA and perC suffixes.
                // StartsWith and EndsWith with a string argument compare culture-sensitively,
                // while == is ordinal.
                if (c.StartsWith("admDB_"))
                {
                    // Covers every admDB_ status, including admDB_IndDat-grpC, which would
                    // otherwise reach the -grpC test.
                    di = Tabtyp.AdminDB;
                }
                else if (c.StartsWith("admPC"))
                {
                    // Covers admPC, admPCb and admPCn.
                    di = Tabtyp.AdminPC;
                }
                else if (c.StartsWith("admU"))
                {
                    // Covers admU, admUB and admUN.
                    di = Tabtyp.AdminUser;
                }
                else if (c == "akt")
                {
                    // akt has no sub-statuses, so an exact match is enough.
                    di = Cyvolor.Tabtyp.Aktivierung;
                }
                else if (c == "conf")
                {
                    di = Cyvolor.Tabtyp.Einstellungen;
                }
                else if (c == "lsgD")
                {
                    // lsgD ends in none of the tested suffixes, so it needs its own exact match.
                    di = Cyvolor.Tabtyp.Loesungen;
                }
                else if (c.EndsWith("grpA") || c == "grp2S" || c == "grp3S" || c == "Favorit_grp3S")
                {
                    // Catches every status ending in grpA before its prefix or any other suffix
                    // applies, for example Revision-C-lsgA-grpA, lsgN-grpA or perS-perC-grpA. The
                    // three list statuses join by exact name. Their sub-views, such as grp2S-perA
                    // or Favorit_grp3S-grpC, fall through to later suffix tests.
                    di = Cyvolor.Tabtyp.PersonenGruppe;
                }
                else if (c.StartsWith("Revision"))
                {
                    // Any Revision status that did not end in grpA lands here whatever its last
                    // segment, for example Revision-P-perA or Revision-N-lsgA-lsgC-perN.
                    di = Cyvolor.Tabtyp.Revision;
                }
                else if (c.EndsWith("lsgA"))
                {
                    // At this point only lsgA itself still ends in lsgA, because the Revision lsgA
                    // statuses were taken by the test above.
                    di = Cyvolor.Tabtyp.Loesungen;
                }
                else if (c.EndsWith("-lsgC"))
                {
                    // The hyphen limits this to a stacked lsgC segment, as in lsgA-lsgC.
                    di = Cyvolor.Tabtyp.LoesungEdit;
                }
                else if (c.EndsWith("lsgN"))
                {
                    // Reached only by lsgN; the deeper lsgN statuses end in other segments.
                    di = Cyvolor.Tabtyp.LoesungNeu;
                }
                else if (c.EndsWith("-lsgG"))
                {
                    // Reached by lsgA-lsgG; its deeper statuses end in perC, perN or grpA.
                    di = Cyvolor.Tabtyp.LoesungsGruppeEdit;
                }
                else if (c == "msgS")
                {
                    di = Cyvolor.Tabtyp.Messi;
                }
                else if (c == "Notizen")
                {
                    di = Cyvolor.Tabtyp.Notizen;
                }
                else if (c == "perS")
                {
                    // perS ends in none of the suffixes tested below, so its place before them
                    // does not change the outcome.
                    di = Cyvolor.Tabtyp.Personen;
                }
                else if (c.EndsWith("perA"))
                {
                    // Examples: perS-perA, grp2S-perA, lsgN-perA and Favorit_perS-perA.
                    di = Cyvolor.Tabtyp.PersonDetail;
                }
                else if (c.EndsWith("-grpC"))
                {
                    // Examples: perS-grpC, grp3S-grpC and lsgA-grpA-grpC.
                    di = Cyvolor.Tabtyp.PersonenGruppeEdit;
                }
                else if (c.EndsWith("-perC"))
                {
                    // Examples: perS-perC, lsgA-lsgG-perC and Favorit_grp3S-perA-perC.
                    di = Cyvolor.Tabtyp.PersonEdit;
                }
                else if (c.EndsWith("perN"))
                {
                    // The test has no hyphen, so bare perN matches as well as grp3S-perN or
                    // lsgA-lsgC-perN.
                    di = Cyvolor.Tabtyp.PersonNeu;
                }
                else if (c == "perI")
                {
                    // perI ends in none of the earlier suffixes, so it reaches this exact test.
                    di = Cyvolor.Tabtyp.PersonenGruppeImport;
                }
                else if (c == "stat")
                {
                    di = Cyvolor.Tabtyp.Statistik;
                }

                // Walks the direct children of Tab_pnlBackground and updates every child named
                // TabControl whose TabName equals the active container's. There is no break, so
                // all such matches are updated. The comparison uses TabcontainerAktiv, not the TC
                // argument.
                foreach (Control ii in Tab_pnlBackground.Controls)
                {
                    // The name is checked before the cast, so only children named TabControl are
                    // cast. A child with that name but another type would make the cast throw.
                    if (ii.Name == "TabControl")
                    {
                        TabControl tc = (TabControl)ii;
                        if (tc.TabName == TabcontainerAktiv.TabName)
                        {
                            // Typ is assigned before pnl1.Refresh is called, so the refresh runs
                            // with the new value.
                            tc.Typ = di;
                            tc.pnl1.Refresh();
                        }
                    }
                }

                // All four images are cleared on every apply, so no image carries over from the
                // previous status.
                msButtons_Button1.Image = null;
                msButtons_Button2.Image = null;
                msButtons_Button3.Image = null;
                msButtons_Button4.Image = null;

                // Only these two revision views get the warning call, and it runs after the images
                // are cleared. Moving it above the four Image resets would let them clear any
                // image it assigns. The pnlLsg must be at Controls[0] here.
                if (c == "Revision-C-lsgA" || c == "Revision-N-lsgA")
                {
                    pnlLsg pnl = (pnlLsg)TC.Controls[0];
                    pnl.Set_ms_ButtonsWarning();
                }

                // Captions are assigned even when empty, so a button hidden below also loses its
                // old caption.
                msButtons_Button1.Text = bv;
                msButtons_Button2.Text = bw;
                msButtons_Button3.Text = bx;
                msButtons_Button4.Text = by;

                // Visibility follows the caption: empty hides the button and anything else shows
                // it. For admUN, which has two captions, Button1 and Button2 are shown and Button3
                // and Button4 are hidden.
                if (msButtons_Button1.Text == "")
                    msButtons_Button1.Visible = false;
                else
                    msButtons_Button1.Visible = true;

                if (msButtons_Button2.Text == "")
                    msButtons_Button2.Visible = false;
                else
                    msButtons_Button2.Visible = true;

                if (msButtons_Button3.Text == "")
                    msButtons_Button3.Visible = false;
                else
                    msButtons_Button3.Visible = true;

                if (msButtons_Button4.Text == "")
                    msButtons_Button4.Visible = false;
                else
                    msButtons_Button4.Visible = true;

                // GastAnpassen receives the buttons only after their captions and visibility are
                // final, so nothing later in this method overrides what it changes on them.
                GastAnpassen(msButtons_Button1, msButtons_Button2, msButtons_Button3, msButtons_Button4);

                // With Scroll, the label panel gets height 0 before the texts change. Enabling the
                // timer at the end is the only other Scroll step.
                if (Scroll == true)
                {
                    this.pnlTop_pnlLabels.Height = 0;
                }

                // Each label's colour is chosen from its flag right after its text is set. For
                // lsgN-perN, br and bs are true, so lblTop1 and lblTop2 are Firebrick, while
                // lblTop3 and lblTop4, both empty, are Navy.
                this.pnlTop_lblTop1.Text = m;
                if (br == false)
                    this.pnlTop_lblTop1.ForeColor = Color.Navy;
                else
                    this.pnlTop_lblTop1.ForeColor = Color.Firebrick;
                this.pnlTop_lblTop2.Text = y;
                if (bs == false)
                    this.pnlTop_lblTop2.ForeColor = Color.Navy;
                else
                    this.pnlTop_lblTop2.ForeColor = Color.Firebrick;
                this.pnlTop_lblTop3.Text = _as;
                if (bt == false)
                    this.pnlTop_lblTop3.ForeColor = Color.Navy;
                else
                    this.pnlTop_lblTop3.ForeColor = Color.Firebrick;
                this.pnlTop_lblTop4.Text = bc;
                if (bu == false)
                    this.pnlTop_lblTop4.ForeColor = Color.Navy;
                else
                    this.pnlTop_lblTop4.ForeColor = Color.Firebrick;

                // Called after all four texts and colours are set, so it works with the final
                // header for this status.
                ToplabelPosition();

                if (Scroll == true)
                {
                    // Enabled last, after ToplabelPosition, and only in apply mode with Scroll
                    // true. This method never disables it.
                    this.Timer_lblTop.Enabled = true;
                }
            }
            // null in apply mode, or the Hashtable in Hashtable mode.
            return i;
        }
    }
}
