/*
 * Applies one change at a time to a whole set of selected contact records: joining or leaving
 * groups, adding, removing or setting the standard mail address or phone number, and replacing or
 * clearing company, department, postal code and city, country, street or fax. Each action button
 * checks its input, asks for a yes/no confirmation through Basisform.MsgShow, then packs a
 * Hashtable whose "ChangeDetail" key names the kind of change, with the new values under further
 * keys, and hands it to Speichern. Three tab labels switch between the detail, group and ACL
 * panels. The control registers its sub-panel list with Tabcontainer on first load. On close it
 * refreshes the other open panels that show the changed data if aktualisierenQuelle is set, then
 * unregisters and removes itself.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Net.Mail;
using System.Windows.Forms.VisualStyles;

namespace Cyvolor
{
    // ----------------------------------------------------------------------
    // Gruppenaktionen - Basis
    // ======================================================================
    public partial class pnlPersGruppe : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sub-panels owned by this control. The list is inserted at the front of
        /// Tabcontainer.SubPanelArrays on first load. On close each entry is removed from
        /// Basisform.pnlBase, so every entry must be a UserControl, because the foreach casts to
        /// it.
        /// </summary>
        internal ArrayList SubPanelArray = new ArrayList();
        private frmBase Basisform;
        private TabContainer Tabcontainer;
        private bool aktualisierenThis = false;
        /// <summary>
        /// Set to true when the other panels need a refresh at close. pnlPersGruppe_Schliessen
        /// reads it and reloads the group, person, list and detail panels only when it is true.
        /// </summary>
        internal bool aktualisierenQuelle = false;
        private ChangeDetail DSFeld_Safed = ChangeDetail.TelAdd;
        private DataGridView QuellDGV;

        /// <summary>
        /// Makes the hide-and-register step in pnlPersGruppe_Load run only once. Without it the
        /// same sub-panel list would be inserted into Tabcontainer.SubPanelArrays again on each
        /// later Load.
        /// </summary>
        private bool Initialisieren = true;

        // ----------------------------------------------------------------------
        // Konstruktor
        public pnlPersGruppe(frmBase basisform, TabContainer tabcontainer)
        {
            // InitializeComponent has to run first, because the Mono check below sets a property
            // on a grid column that InitializeComponent creates.
            InitializeComponent();
            // Mono ticks a check box cell on a click on the box itself even outside edit mode, also where
            // CellContentClick refuses the tick (grey groups), and keeps it when the cell is left; read-only there.
            if (Type.GetType("Mono.Runtime") != null) frmPersGruppe_dgvACLDel_colChk.ReadOnly = true;
            // Both references are kept for the lifetime of the control. Every action handler uses
            // Basisform for tooltips and prompts, and Tabcontainer is used for registration, panel
            // lookup and closing.
            this.Basisform = basisform;
            this.Tabcontainer = tabcontainer;
        }

        private void pnlPersGruppe_Load(object sender, EventArgs e)
        {
            // On first load, the top panel's sub-panels are hidden and this control's own list
            // goes to index 0, so Tabcontainer finds it ahead of the lists registered earlier.
            if (this.Initialisieren)
            {
                Tabcontainer.HideTopPanelSubPanels();
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);
                this.Initialisieren = false;
            }

            // The label caption is rebuilt on every Load and not only the first, so a changed
            // Basisform.ZusatzD shows up. A value "X" appears as "X:".
            this.pnlTab_pnlD_lblZusatz.Text = Basisform.ZusatzD + ":";
        }

        // ----------------------------------------------------------------------
        // Gruppenaktionen - Schliessen
        // ======================================================================
        internal void pnlPersGruppe_Schliessen()
        {
            // When no change has been flagged, the refresh block is skipped, and the control goes
            // straight to unregistering and removing itself.
            if (this.aktualisierenQuelle)
            {
                // Each panel is looked up by name and cast. A null result casts to null, and the
                // null checks below then skip the refresh for any panel PanelRef does not return.
                pnlGruppen panelGrp = (pnlGruppen)Tabcontainer.PanelRef("pnlGruppen");
                pnlLsg panelLsg = (pnlLsg)Tabcontainer.PanelRef("pnlLsg");
                pnlLsgEdit panelLsgEdit = (pnlLsgEdit)Tabcontainer.PanelRef("pnlLsgEdit");
                pnlPers panelPers = (pnlPers)Tabcontainer.PanelRef("pnlPers");
                pnlPersDetail panelPersDetail = (pnlPersDetail)Tabcontainer.PanelRef("pnlPersDetail");

                // The detail panel is reset first and then reloaded for its own current KontaktID,
                // so it shows the stored state after the bulk change.
                if (panelPersDetail != null)
                {
                    panelPersDetail.pnlPersDetail_Reset();
                    panelPersDetail.KontaktSuche(null, panelPersDetail.KontaktID, false, false, false);
                }

                if (panelGrp != null)
                {
                    panelGrp.dgvGruppen_Aktualisieren();
                }
                if (panelLsg != null) 
                { 
                    panelLsg.dgvPersonen_Aktualisieren();
                }
                if (panelLsgEdit != null)
                {
                    panelLsgEdit.dgvKontakte_Aktualisieren();
                }
                if (panelPers != null)
                {
                    // Tabcontainer.Status decides how the person list is refreshed. For
                    // "perS-grpC" the IDs are collected first, before the search fields are
                    // reloaded and dgvNamen is cleared, and are then passed to
                    // pnlPers_Suchen_Liste with -1. Any status other than the three tested here
                    // leaves the person panel as it is.
                    if(Tabcontainer.Status == "perS-grpC")
                    {
                        string ids = panelPers.pnlPers_IDSammeln();
                        panelPers.pnlPers_SuchfelderLaden(true);
                        panelPers.dgvNamen.Rows.Clear();
                        panelPers.pnlPers_Suchen_Liste(-1, ids, false);
                    }
                    else if (Tabcontainer.Status == "grp2S-grpC")
                    {
                        // "grp2S-grpC" and "grp3S-grpC" differ only in the flag passed to
                        // pnlPers_Grp_Aktualisieren, true for the first and false for the second.
                        panelPers.pnlPers_SuchfelderLaden(true);
                        panelPers.pnlPers_Grp_Aktualisieren(true);
                    }
                    else if (Tabcontainer.Status == "grp3S-grpC")
                    {
                        panelPers.pnlPers_SuchfelderLaden(true);
                        panelPers.pnlPers_Grp_Aktualisieren(false);
                    }
                }
            }

            // Cleanup runs whether or not a refresh happened. The sub-panels leave the base form's
            // panel, and then the list leaves Tabcontainer.SubPanelArrays, which undoes the insert
            // made in Load.
            foreach (UserControl panel in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(panel);
            }
            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);

            // Resets this control before it is taken out of Tabcontainer's controls.
            pnlPersGruppeReset();

            Tabcontainer.Controls.Remove(this);
        }

        // ----------------------------------------------------------------------
        // Grafiken
        // ======================================================================
        private void pnlTab_lblTabreiterD_Paint(object sender, PaintEventArgs e)
        {
            // The label's Tag holds its active flag. Convert.ToBoolean returns false for a null
            // Tag, so a label that was never tagged is drawn as an inactive tab.
            if (Convert.ToBoolean(pnlTab_lblTabreiterD.Tag))
            {
                Cyvolor.clsGrafik.Tabreiter(pnlTab_lblTabreiterD, Color.Gray, true, e);
            }
            else
            {
                Cyvolor.clsGrafik.Tabreiter(pnlTab_lblTabreiterD, Color.Gray, false, e);
            }
        }

        private void pnlTab_lblTabreiterGrp_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterGrp.Tag))
            {
                Cyvolor.clsGrafik.Tabreiter(pnlTab_lblTabreiterGrp, Color.Gray, true, e);
            }
            else
            {
                Cyvolor.clsGrafik.Tabreiter(pnlTab_lblTabreiterGrp, Color.Gray, false, e);
            }
        }

        /// <summary>
        /// Shared by the tab labels. It highlights the hovered label in frmBase.ButtonSelect, and
        /// MouseLeave below sets the colour back to Navy.
        /// </summary>
        private void pnlTabs_lblTabreiter_MouseEnter(object sender, System.EventArgs e)
        {
            Label label = sender as Label;
            label.ForeColor = frmBase.ButtonSelect;
        }
        private void pnlTabs_lblTabreiter_MouseLeave(object sender, System.EventArgs e)
        {
            Label label = sender as Label;
            label.ForeColor = Color.Navy;

        }
        private void pnlTab2_pnlAllg_Paint(object sender, PaintEventArgs e)
        {
            // Draws a white horizontal separator line across the general panel on each repaint.
            clsGrafik.LinieH(new Point(3, 118), 375, e, true, true, System.Drawing.Color.White);
        }

        // ----------------------------------------------------------------------
        // Tabs
        // ======================================================================
        private void pnlTab_lblTabreiterD_Click(object sender, EventArgs e)
        {
            // Acts only when this tab is not already active. It marks this tab active and the
            // other two inactive, so exactly one Tag is true afterwards. It invalidates all three
            // labels so their Paint handlers redraw them in the new state, and it shows only the
            // matching panel.
            if (!Convert.ToBoolean(pnlTab_lblTabreiterD.Tag))
            {
                pnlTab_lblTabreiterD.Tag = true;
                pnlTab_lblTabreiterGrp.Tag = false;
                pnlTab_lblTabreiterACL.Tag = false;

                pnlTab_lblTabreiterD.Invalidate();
                pnlTab_lblTabreiterGrp.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                pnlTab_pnlD.Visible = true;
                pnlTab_pnlGrp.Visible = false;
                pnlTab_pnlACL.Visible = false;
            }
        }

        private void pnlTab_lblTabreiterGrp_Click(object sender, EventArgs e)
        {
            // Same pattern as the detail tab, for the group tab.
            if (!Convert.ToBoolean(pnlTab_lblTabreiterGrp.Tag))
            {
                pnlTab_lblTabreiterGrp.Tag = true;
                pnlTab_lblTabreiterACL.Tag = false;
                pnlTab_lblTabreiterD.Tag = false;

                pnlTab_lblTabreiterD.Invalidate();
                pnlTab_lblTabreiterGrp.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                pnlTab_pnlGrp.Visible = true;
                pnlTab_pnlD.Visible = false;
                pnlTab_pnlACL.Visible = false;
            }
        }
        private void pnlTab_lblTabreiterACL_Paint(object sender, PaintEventArgs e)
        {
            if (Convert.ToBoolean(pnlTab_lblTabreiterACL.Tag))
            {
                Cyvolor.clsGrafik.Tabreiter(pnlTab_lblTabreiterACL, Color.Gray, true, e);
            }
            else
            {
                Cyvolor.clsGrafik.Tabreiter(pnlTab_lblTabreiterACL, Color.Gray, false, e);
            }
        }

        private void pnlTab_lblTabreiterACL_Click(object sender, EventArgs e)
        {
            // Same pattern again, for the ACL tab.
            if (!Convert.ToBoolean(pnlTab_lblTabreiterACL.Tag))
            {
                pnlTab_lblTabreiterACL.Tag = true;
                pnlTab_lblTabreiterGrp.Tag = false;
                pnlTab_lblTabreiterD.Tag = false;

                pnlTab_lblTabreiterD.Invalidate();
                pnlTab_lblTabreiterGrp.Invalidate();
                pnlTab_lblTabreiterACL.Invalidate();

                pnlTab_pnlACL.Visible = true;
                pnlTab_pnlGrp.Visible = false;
                pnlTab_pnlD.Visible = false;
            }
        }

        /// <summary>
        /// Internal, so other panels can open this control on the ACL tab. It has no already-active
        /// guard, so it always sets the tags, redraws all three labels and sets the panel
        /// visibility.
        /// </summary>
        internal void ACL_aktiv()
        {
            pnlTab_lblTabreiterACL.Tag = true;
            pnlTab_lblTabreiterGrp.Tag = false;
            pnlTab_lblTabreiterD.Tag = false;

            pnlTab_lblTabreiterD.Invalidate();
            pnlTab_lblTabreiterGrp.Invalidate();
            pnlTab_lblTabreiterACL.Invalidate();

            pnlTab_pnlACL.Visible = true;
            pnlTab_pnlGrp.Visible = false;
            pnlTab_pnlD.Visible = false;
        }

        // ----------------------------------------------------------------------
        // Gruppenaktionen
        // ======================================================================
        private void pnlTab_pnlGrp_pBoxGrpAddSafe_Click(object sender, EventArgs e)
        {
            // Every action handler stops the tooltip first. Adding to groups needs at least one
            // row in the add grid, and the handler does not check any tick boxes. "Wert" stays
            // empty because the chosen group is not passed in the Hashtable.
            Basisform.ToolTipStop();
            if (this.pnlTab_pnlGrp_dgvGruppeAdd.RowCount > 0)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - zu Gruppen hinzufügen?", "Sollen alle ausgewählten Datensätze diesen Gruppen hinzugefügt werden?") == cyvolorResult.Yes) 
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.GrpAdd);
                    TabControls.Add("Wert", "");
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlGrp_pBoxGrpDelSafe_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            bool haken = false;
            // Scans column 1 of the delete grid and stops at the first ticked row. A null cell
            // value converts to false, so an empty or unticked grid never raises the prompt.
            for (int i = 0; i < this.pnlTab_pnlGrp_dgvGruppeDel.Rows.Count; i++)
            {
                if (Convert.ToBoolean(this.pnlTab_pnlGrp_dgvGruppeDel.Rows[i].Cells[1].Value))
                {
                    haken = true;
                    break;
                }
            }
            if (haken)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - aus Gruppen entfernen?", "Sollen alle ausgewählten Datensätze aus diesen Gruppen entfernt werden?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.GrpDel);
                    TabControls.Add("Wert", "");
                    Speichern(TabControls);
                }
            }
        }

        // ----------------------------------------------------------------------
        // Detailaktionen
        // ======================================================================
        private void pnlTab_pnlD_pBoxMailAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Adding a mail address needs only non-blank trimmed text, so a typed address that is
            // not in the list is accepted. The trimmed text is stored under "Wert".
            if (this.pnlTab_pnlD_cboMailAdd.Text.Trim() != "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Mailadresse hinzufügen?", "Soll diese Mailadresse bei allen ausgewählten Datensätzen hinzugefügt werden?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.MailAdd);
                    TabControls.Add("Wert", this.pnlTab_pnlD_cboMailAdd.Text.Trim());
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlD_pBoxMailDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Deleting needs a list item to be selected (SelectedIndex > -1), and the value sent
            // is the combo's trimmed text.
            if (this.pnlTab_pnlD_cboMailDel.SelectedIndex > -1)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Mailadresse löschen?", "Soll diese Mailadresse von allen ausgewählten Datensätzen entfernt werden?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.MailDel);
                    TabControls.Add("Wert", this.pnlTab_pnlD_cboMailDel.Text.Trim());
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlD_pBoxMailStandard_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Setting the standard address has the same selection rule as deleting: without a
            // selected item, nothing happens.
            if (this.pnlTab_pnlD_cboMailStandard.SelectedIndex > -1)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Standard-Mailadresse ändern?", "Sollen alle ausgewählten Datensätze diese Standard-Mailadresse erhalten?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.MailStandard);
                    TabControls.Add("Wert", this.pnlTab_pnlD_cboMailStandard.Text.Trim());
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlD_pBoxTelAdd_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // The phone actions follow the same rules as the mail actions. Adding needs non-blank
            // text, while deleting and setting the standard need a selected list item.
            if (this.pnlTab_pnlD_cboTelAdd.Text.Trim() != "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Telefonnummer hinzufügen?", "Soll allen ausgewählten Datensätzen diese Telefonnummer hinzugefügt werden?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.TelAdd);
                    TabControls.Add("Wert", this.pnlTab_pnlD_cboTelAdd.Text.Trim());
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlD_pBoxTelDel_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.pnlTab_pnlD_cboTelDel.SelectedIndex > -1)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Telefonnummer löschen?", "Soll diese Telefonnummer bei allen ausgewählten Datensätzen gelöscht werden?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.TelDel);
                    TabControls.Add("Wert", this.pnlTab_pnlD_cboTelDel.Text.Trim());
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlD_pBoxTelStandard_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            if (this.pnlTab_pnlD_cboTelStandard.SelectedIndex > -1)
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Standard-Telefonnummer ändern?", "Sollen alle ausgewählten Datensätze diese Standard-Telefonnummer erhalten?") == cyvolorResult.Yes)
                {
                    Hashtable TabControls = new Hashtable();
                    TabControls.Add("ChangeDetail", ChangeDetail.TelStandard);
                    TabControls.Add("Wert", this.pnlTab_pnlD_cboTelStandard.Text.Trim());
                    Speichern(TabControls);
                }
            }
        }

        private void pnlTab_pnlD_pBoxFa_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Empty text is allowed and means the company is cleared. Only the wording of the
            // prompt changes. Answering No returns early, and the bare block below runs only after
            // Yes. The value goes under the key "Firma" instead of "Wert".
            if (this.pnlTab_pnlD_cboFa.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Firma löschen?", "Soll von allen ausgewählten Datensätzen die Firma entfernt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Firma ersetzen?", "Soll die Firma bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }

            {
                Hashtable TabControls = new Hashtable();
                TabControls.Add("ChangeDetail", ChangeDetail.Firma);
                TabControls.Add("Firma", this.pnlTab_pnlD_cboFa.Text.Trim());
                Speichern(TabControls);
            }
        }

        private void pnlTab_pnlD_pBoxAbt_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Same clear-or-replace flow as the company, stored under "Abteilung".
            if (this.pnlTab_pnlD_cboAbt.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Abteilung löschen?", "Soll von allen ausgewählten Datensätzen die Abteilung entfernt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Abteilung ersetzen?", "Soll die Abteilung bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }

            {
                Hashtable TabControls = new Hashtable();
                TabControls.Add("ChangeDetail", ChangeDetail.Abteilung);
                TabControls.Add("Abteilung", this.pnlTab_pnlD_cboAbt.Text.Trim());
                Speichern(TabControls);
            }
        }

        private void pnlTab_pnlD_pBoxOrt_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Four cases pick the warning. Both fields empty warns that both will be cleared. A
            // postal code with an empty city warns about clearing the city only, and an empty
            // postal code with a city warns about clearing the postal code. Both values are always
            // passed together, so an empty one overwrites the stored value.
            if (this.pnlTab_pnlD_cboPLZ.Text.Trim() == "" && this.pnlTab_pnlD_cboOrt.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - PLZ und Ort löschen?", "Die Felder für Postleitzahl und Ort sind leer und werden bei allen gewählten Datensätzen gelöscht!") == cyvolorResult.No)
                {
                    return;
                }
            }
            else if (this.pnlTab_pnlD_cboOrt.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Ort löschen?", "Das Feld für den Ort ist leer und wird bei allen gewählten Datensätzen gelöscht!") == cyvolorResult.No)
                {
                    return;
                }
            }
            else if (this.pnlTab_pnlD_cboPLZ.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - PLZ löschen?", "Das Feld für die Postleitzahl ist leer und wird bei allen gewählten Datensätzen gelöscht!") == cyvolorResult.No)
                {
                    return;
                }
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - PLZ/Ort ersetzen?", "Soll PLZ und Ort bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }

            {
                Hashtable TabControls = new Hashtable();
                TabControls.Add("ChangeDetail", ChangeDetail.PLZ_Ort);
                TabControls.Add("PLZ", this.pnlTab_pnlD_cboPLZ.Text.Trim());
                TabControls.Add("Ort", this.pnlTab_pnlD_cboOrt.Text.Trim());
                Speichern(TabControls);
            }
        }

        private void pnlTab_pnlD_pBoxLand_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Same clear-or-replace flow as the company, stored under "Land".
            if (this.pnlTab_pnlD_cboLand.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Land löschen?", "Soll bei allen ausgewählten Datensätzen das Land gelöscht werden?") == cyvolorResult.No)
                {
                    return;
                }
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Land ersetzen?", "Soll das Land bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }

            {
                Hashtable TabControls = new Hashtable();
                TabControls.Add("ChangeDetail", ChangeDetail.Land);
                TabControls.Add("Land", this.pnlTab_pnlD_cboLand.Text.Trim());
                Speichern(TabControls);
            }
        }

        private void pnlTab_pnlD_pBoxStr_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // An empty street takes the clear prompt. If the street is filled but the house number
            // or the suffix is empty, the user is warned that the empty field will be cleared too.
            // All three values are always sent, with the suffix stored under the key "Raum".
            if (this.pnlTab_pnlD_cboStrasse.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Strasse löschen?", "Soll bei allen ausgewählten Datensätzen die Strasse gelöscht werden?") == cyvolorResult.No)
                {
                    return;
                }
            }
            else if (this.pnlTab_pnlD_txtStrasseNr.Text.Trim() == "" || this.pnlTab_pnlD_txtStrasseZusatz.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Feld löschen?", "Das Feld für die Hausnummer und/oder den Zusatz ist leer und wird bei allen gewählten Datensätzen gelöscht!") == cyvolorResult.No)
                {
                    return;
                }
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Strasse ersetzen?", "Soll die Strasse bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }

            {
                Hashtable TabControls = new Hashtable();
                TabControls.Add("ChangeDetail", ChangeDetail.Strasse);
                TabControls.Add("Strasse", this.pnlTab_pnlD_cboStrasse.Text.Trim());
                TabControls.Add("StrasseNr", this.pnlTab_pnlD_txtStrasseNr.Text.Trim());
                TabControls.Add("Raum", this.pnlTab_pnlD_txtStrasseZusatz.Text.Trim());
                Speichern(TabControls);
            }
        }
        
        private void pnlTab_pnlD_pBoxFax_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            // Same clear-or-replace flow as the company, with the trimmed fax number stored under
            // "Fax".
            if (this.pnlTab_pnlD_txtFax.Text.Trim() == "")
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Faxnummer löschen?", "Soll bei allen ausgewählten Datensätzen die Faxnummer gelöscht werden?") == cyvolorResult.No)
                {
                    return;
                }
            }
            else
            {
                if (Basisform.MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Faxnummer ersetzen?", "Soll die Faxnummer bei allen ausgewählten Datensätzen ersetzt werden?") == cyvolorResult.No)
                {
                    return;
                }
            }

            {
                Hashtable TabControls = new Hashtable();
                TabControls.Add("ChangeDetail", ChangeDetail.Fax);
                TabControls.Add("Fax", this.pnlTab_pnlD_txtFax.Text.Trim());
                Speichern(TabControls);
            }
        }
    }
}
