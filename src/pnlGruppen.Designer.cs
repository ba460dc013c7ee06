using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;

namespace Cyvolor
{
    public class pnlGruppen : UserControl
    {
        frmBase Basisform;
        TabContainer Tabcontainer;

        internal pnlPers PersPanel;
        internal ArrayList SubPanelArray = new ArrayList();

        internal string Gruppenname = "";
        internal int GruppenID = -1;

        #region Felder

        int dgvGruppenSpalte = -1;
        int dgvGruppenZeile = -1;

        bool Initialisieren = true;

        #endregion

        public pnlGruppen(frmBase basisform, TabContainer tabcontainer)
        {
            InitializeComponent();

            Basisform = basisform;
            Tabcontainer = tabcontainer;


        } // pnlGruppen

        private void pnlGruppen_Load(object sender, EventArgs e)
        {

            if (Initialisieren == true)
            {

                Tabcontainer.HideTopPanelSubPanels();
                Tabcontainer.SubPanelArrays.Insert(0, SubPanelArray);

                string fehler = "";
                if (!Basisform.dgvSpaltenEinrichten(dgvGruppen, Basisform.Benutzer_pnlGruppenKontaktliste, out fehler))
                {
                    clsErrorLog.Fehler(14009, Tabcontainer.Status, "pnlGruppen_Load (Spalten des Kontakte-DGV einrichten)", fehler, Basisform.LogFile.ToString(), Basisform);
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 14009", "Fehler beim Einrichten der Spalten der Kontakt-Liste!\r\n" + fehler);
                }

                dgvGruppenSpalte = -1;
                dgvGruppenZeile = -1;

                #region Context-Menu

                ContextMenuStrip Namensliste = new ContextMenuStrip();
                Namensliste.LayoutStyle = ToolStripLayoutStyle.Table;

                Namensliste.AutoSize = true;
                Namensliste.Font = Basisform.F_Standard;
                Namensliste.ShowCheckMargin = false;
                Namensliste.ShowImageMargin = false;
                Namensliste.RenderMode = ToolStripRenderMode.System;

                ToolStripMenuItem copy = new ToolStripMenuItem("kopieren", null, delegate (object y, EventArgs e1)
                {
                    Clipboard.SetText(dgvGruppen.Rows[dgvGruppenZeile].Cells[dgvGruppenSpalte].Value.ToString());
                });
                copy.DisplayStyle = ToolStripItemDisplayStyle.Text;
                copy.AutoSize = true;
                Namensliste.Items.Add(copy);

                Namensliste.Opening += new System.ComponentModel.CancelEventHandler(delegate (object y, System.ComponentModel.CancelEventArgs e1)
                {

                    if (dgvGruppenZeile < 0 || dgvGruppenSpalte < 0 || dgvGruppenZeile >= dgvGruppen.Rows.Count)
                    {
                        e1.Cancel = true;
                        return;
                    }

                    if (dgvGruppen.Rows[dgvGruppenZeile].Cells[dgvGruppenSpalte].Value != null)
                    {
                        if (dgvGruppen.Rows[dgvGruppenZeile].Cells[dgvGruppenSpalte].Value.ToString() == "")
                        {
                            copy.Enabled = false;
                        }
                        else
                        {
                            dgvGruppen.ResumeLayout(false);
                            dgvGruppen.Rows[dgvGruppenZeile].Selected = true;
                            dgvGruppen.Rows[dgvGruppenZeile].Cells[dgvGruppenSpalte].Style.SelectionBackColor = System.Drawing.Color.Navy;
                            copy.Enabled = true;
                        }
                    }
                    else
                    {
                        copy.Enabled = false;
                    }
                    dgvGruppen.ResumeLayout(true);

                });

                Namensliste.Closed += new ToolStripDropDownClosedEventHandler(delegate (object y, ToolStripDropDownClosedEventArgs e1)
                {
                    dgvGruppen.ResumeLayout(false);
                    dgvGruppen.Rows[dgvGruppenZeile].Cells[dgvGruppenSpalte].Style.SelectionBackColor = dgvGruppen.DefaultCellStyle.SelectionBackColor;
                    dgvGruppen.ResumeLayout(true);

                });

                dgvGruppen.ContextMenuStrip = Namensliste;

                #endregion

                Initialisieren = false;

                dgvGruppen.Columns[16].HeaderText = Basisform.ZusatzD;
                dgvGruppen.Columns[24].HeaderText = Basisform.ZusatzP;

                if (Basisform.DB_NoExport == true)
                {
                    lblExport.Visible = false;
                }
                else
                {
                    if (Basisform.Benutzer_Gruppe == 1) // Administrator
                    {
                        lblExport.Visible = true;
                    }
                    else
                    {
                        lblExport.Visible = false;
                    }
                }

                if (Basisform.Benutzer_Redakteur == false)
                {
                    lblAlle.Visible = false;
                }
                else
                {
                    if (Tabcontainer.Status == "")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Favorit_perS-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "grp2S")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "grp3S")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "lsgA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "lsgA-lsgC")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "lsgA-lsgC-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "lsgA-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "lsgN")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "lsgN-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "perS")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "perS-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-C-lsgA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-C-lsgA-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-D-lsgA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-D-lsgA-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-N-lsgA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-N-lsgA-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-P-perA")
                    { lblAlle.Visible = true; }
                    else if (Tabcontainer.Status == "Revision-Y-perA")
                    { lblAlle.Visible = true; }
                    else
                    { lblAlle.Visible = false; }
                }

            }

        } // pnlGruppen_Load

        internal void pnlGruppen_Schliessen()
        {

            foreach (UserControl Panel in SubPanelArray)
            {
                Basisform.pnlBase.Controls.Remove(Panel);
            }

            Tabcontainer.SubPanelArrays.Remove(SubPanelArray);
            Tabcontainer.Controls.Remove(this);

        } // pnlGruppen_Schliessen

        #region SuchMethoden

        internal bool pnlGruppen_Suche3(int Gruppe3)
        {

            GruppenID = Gruppe3;

            dgvGruppen.Columns[1].Visible = false;

            DataRow[] Row = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + Gruppe3.ToString(), "", Basisform);

            if (Row == null)
            {
                return false;
            }

            if (Row.Length > 0)
            {
                for (int i = 0; i < Row.Length; ++ i)
                {
                    Gruppenname = Row[0]["Gruppe3"].ToString();
                    pBoxFavorit.Tag = Gruppe3;
                }
            }
            else
            {
                Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Gruppe nicht gefunden!", "Die Gruppe wurde nicht gefunden!");
                return false;
            }

            // relevante Daten der Namen holen

            DataRow[] Rows = clsDataSet.Suchen2("tblNamen", "Gruppen like '%," + Gruppe3.ToString() + ",%' AND Freigabe = true", "Name ASC", Basisform, false);

            if (Rows != null)
            {

                if (Rows.Length > 0)
                {
                    if (Rows.Length > 10)
                    {
                        Basisform.SStart("Suche läuft ...");
                    }

                    string Anrede1 = "";
                    string Firma1 = "";
                    string Abteilung1 = "";
                    string Strasse1 = "";
                    string StrassePrivat1 = "";
                    string Telefon = "";
                    string Mobil = "";
                    string mailD = "";
                    string Telefon2 = "";
                    string MobilPrivat = "";
                    string mailP = "";

                    bool Foto = false;

                    for (int i = 0; i < Rows.Length; ++ i)
                    {
                        int zeile = -1;
                        Foto = false;

                        // Anrede zusammensetzen:
                        Anrede1 = Anrede1 = Rows[i]["Anrede"].ToString();
                        if (Rows[i]["Titel"].ToString() != "")
                        {
                            if (Anrede1 == "")
                            {
                                Anrede1 = Rows[i]["Titel"].ToString();
                            }
                            else
                            {
                                Anrede1 = Anrede1 + " " + Rows[i]["Titel"].ToString();
                            }
                        }

                        Firma1 = Rows[i]["Firma"].ToString();

                        Abteilung1 = Rows[i]["Abteilung"].ToString();

                        // Straße Dienstlich zusammensetzen:
                        Strasse1 = Rows[i]["Strasse"].ToString();
                        if (Strasse1 != "")
                        {
                            if (Rows[i]["StrasseNr"].ToString() != "")
                            {
                                Strasse1 = Strasse1 + " " + Rows[i]["StrasseNr"].ToString();
                            }
                            if (Rows[i]["Raum"].ToString() != "")
                            {
                                Strasse1 = Strasse1 + "; " + Rows[i]["Raum"].ToString();
                            }
                        }

                        // Straße Privat zusammensetzen:
                        StrassePrivat1 = Rows[i]["StrassePrivat"].ToString();
                        if (StrassePrivat1 != "")
                        {
                            if (Rows[i]["StrasseNrPrivat"].ToString() != "")
                            {
                                StrassePrivat1 = StrassePrivat1 + " " + Rows[i]["StrasseNrPrivat"].ToString();
                            }
                            if (Rows[i]["ZusatzStrassePrivat"].ToString() != "")
                            {
                                StrassePrivat1 = StrassePrivat1 + "; " + Rows[i]["ZusatzStrassePrivat"].ToString();
                            }
                        }

                        // einzelne Telefonnummern herauslösen
                        Telefon = Rows[i]["Telefon1"].ToString();
                        if (Telefon != ",")
                        {
                            string[] result = Telefon.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (result.Length > 0)
                            {
                                Telefon = result[0];
                            }

                        }
                        else
                        {
                            Telefon = "";
                        }

                        Mobil = Rows[i]["Mobil"].ToString();
                        if (Mobil != ",")
                        {
                            string[] result = Mobil.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (result.Length > 0)
                            {
                                Mobil = result[0];
                            }

                        }
                        else
                        {
                            Mobil = "";
                        }

                        mailD = Rows[i]["Mail"].ToString();
                        if (mailD != ",")
                        {
                            string[] result = mailD.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (result.Length > 0)
                            {
                                mailD = result[0];
                            }

                        }
                        else
                        {
                            mailD = "";
                        }

                        Telefon2 = Rows[i]["Telefon2"].ToString();
                        if (Telefon2 != ",")
                        {
                            string[] result = Telefon2.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (result.Length > 0)
                            {
                                Telefon2 = result[0];
                            }

                        }
                        else
                        {
                            Telefon2 = "";
                        }

                        MobilPrivat = Rows[i]["MobilPrivat"].ToString();
                        if (MobilPrivat != ",")
                        {
                            string[] result = MobilPrivat.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (result.Length > 0)
                            {
                                MobilPrivat = result[0];
                            }

                        }
                        else
                        {
                            MobilPrivat = "";
                        }

                        mailP = Rows[i]["Mail2"].ToString();
                        if (mailP != ",")
                        {
                            string[] result = mailP.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            if (result.Length > 0)
                            {
                                mailP = result[0];
                            }
                        }
                        else
                        {
                            mailP = "";
                        }

                        if (Rows[i]["Foto"].ToString() != "")
                        {
                            Foto = true;
                        }

                        dgvGruppen.Rows.Add();
                        zeile = dgvGruppen.Rows.Count - 1;
                        dgvGruppen.Rows[zeile].Cells[0].Value = Convert.ToInt32(Rows[i]["tblNamen_id"]);
                        dgvGruppen.Rows[zeile].Cells[1].Value = Gruppenname;

                        if (Foto != false)
                        {
                            dgvGruppen.Rows[zeile].Cells[2].Value = Cyvolor.Properties.Resources.UserFoto_14;
                            dgvGruppen.Rows[zeile].Cells[2].Tag = true;
                        }
                        else
                        {
                            dgvGruppen.Rows[zeile].Cells[2].Tag = false;
                        }

                        dgvGruppen.Rows[zeile].Cells[3].Value = Anrede1;
                        dgvGruppen.Rows[zeile].Cells[4].Value = Rows[i]["Name"].ToString();
                        dgvGruppen.Rows[zeile].Cells[5].Value = Rows[i]["Vorname"].ToString();
                        dgvGruppen.Rows[zeile].Cells[6].Value = Firma1;
                        dgvGruppen.Rows[zeile].Cells[7].Value = Abteilung1;
                        dgvGruppen.Rows[zeile].Cells[8].Value = Rows[i]["FaPosition"].ToString();
                        dgvGruppen.Rows[zeile].Cells[9].Value = Telefon;
                        dgvGruppen.Rows[zeile].Cells[10].Value = Mobil;
                        dgvGruppen.Rows[zeile].Cells[11].Value = Rows[i]["Fax"].ToString();
                        dgvGruppen.Rows[zeile].Cells[12].Value = mailD;
                        dgvGruppen.Rows[zeile].Cells[13].Value = Rows[i]["PLZ"].ToString();
                        dgvGruppen.Rows[zeile].Cells[14].Value = Rows[i]["Ort"].ToString();
                        dgvGruppen.Rows[zeile].Cells[15].Value = Strasse1;
                        dgvGruppen.Rows[zeile].Cells[16].Value = Rows[i]["Zusatz1"].ToString();
                        dgvGruppen.Rows[zeile].Cells[17].Value = Telefon2;
                        dgvGruppen.Rows[zeile].Cells[18].Value = MobilPrivat;
                        dgvGruppen.Rows[zeile].Cells[19].Value = Rows[i]["Fax2"].ToString();
                        dgvGruppen.Rows[zeile].Cells[20].Value = mailP;
                        dgvGruppen.Rows[zeile].Cells[21].Value = Rows[i]["PLZprivat"].ToString();
                        dgvGruppen.Rows[zeile].Cells[22].Value = Rows[i]["OrtPrivat"].ToString();
                        dgvGruppen.Rows[zeile].Cells[23].Value = StrassePrivat1;
                        dgvGruppen.Rows[zeile].Cells[24].Value = Rows[i]["Zusatz2"].ToString();

                        if (Convert.ToDateTime(Rows[i]["Geburtstag"]) > Convert.ToDateTime("01.01.1900"))
                        {
                            dgvGruppen.Rows[zeile].Cells[25].Value = Convert.ToDateTime(Rows[i]["Geburtstag"]).ToShortDateString();
                        }

                    } // for i

                    Basisform.SEnde();

                } // if Rows.Length > 0
                else
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Kontakte!", "Die gesuchte Gruppe enthält keine Kontakte!");
                }

            }

            dgvGruppen.ClearSelection();

            if (dgvGruppen.RowCount == 0)
            {
                return false;
            }
            else
            {
                if (dgvGruppen.RowCount > 1)
                {
                    lblAlle.Enabled = true;
                    lblExport.Enabled = true;
                }
                else
                {
                    lblAlle.Enabled = false;
                    lblExport.Enabled = false;
                }

                return true;
            }

        } // pnlGruppen_Suche3

        internal void pnlGruppen_KontaktSuche()
        {

            if (Tabcontainer.Status.Contains("-perA") || Tabcontainer.Status.Contains("perC") || Tabcontainer.Status.Contains("perN"))
            {
                return;
            }

            int KontaktID = -1;

            if (dgvGruppen.SelectedRows.Count > 0)
            {
                if (dgvGruppen.SelectedRows[0].Cells[0].Value == null)
                {
                    return;
                }
                KontaktID = Convert.ToInt32(dgvGruppen.SelectedRows[0].Cells[0].Value);
                if (KontaktID == -1)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            pnlPersDetail pnlKontaktDetail = new pnlPersDetail(Basisform, Tabcontainer);
            pnlKontaktDetail.Location = new Point(0, 0);
            pnlKontaktDetail.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlKontaktDetail);

            if (!pnlKontaktDetail.KontaktSuche(null, KontaktID, false, false, false))
            {
                pnlKontaktDetail.Dispose();
                return;
            }

            pnlKontaktDetail.Show();
            pnlKontaktDetail.BringToFront();

            if (Tabcontainer.Status == "Favorit_grp3S")
            {
                Tabcontainer.Status = "Favorit_grp3S-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "lsgA-grpA")
            {
                Tabcontainer.Status = "lsgA-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "lsgA-lsgC-grpA")
            {
                Tabcontainer.Status = "lsgA-lsgC-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "lsgN-grpA")
            {
                Tabcontainer.Status = "lsgN-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-C-lsgA-grpA")
            {
                Tabcontainer.Status = "Revision-C-lsgA-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-grpA")
            {
                Tabcontainer.Status = "Revision-C-lsgA-lsgC-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-D-lsgA-grpA")
            {
                Tabcontainer.Status = "Revision-D-lsgA-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-N-lsgA-grpA")
            {
                Tabcontainer.Status = "Revision-N-lsgA-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-grpA")
            {
                Tabcontainer.Status = "Revision-N-lsgA-lsgC-grpA-perA";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

        } // pnlGruppen_KontaktSuche

        internal bool pnlGruppen_KontaktDelete()
        {

            if (Tabcontainer.Status.Contains("-perA") || Tabcontainer.Status.Contains("perC") || Tabcontainer.Status.Contains("perN"))
            {
                return false;
            }

            bool gelöscht = false;
            int KontaktID = -1;

            if (dgvGruppen.SelectedRows.Count > 0)
            {
                KontaktID = Convert.ToInt32(dgvGruppen.SelectedRows[0].Cells[0].Value);
                if (KontaktID == -1)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            string fehler = "";
            if (Basisform.KontaktLoeschen(KontaktID, false, this, true, false, out fehler))
            {
                dgvGruppen.Rows.Remove(dgvGruppen.SelectedRows[0]);
                if (PersPanel != null)
                {
                    for (int i = PersPanel.dgvNamen.Rows.Count - 1; i > -1; -- i)
                    {
                        int tblNamenID = Convert.ToInt32(PersPanel.dgvNamen.Rows[i].Cells[0].Value);
                        if (tblNamenID == KontaktID)
                        {
                            PersPanel.dgvNamen.Rows.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
            return gelöscht;

        } // pnlGruppen_KontaktDelete

        internal void dgvGruppen_KontaktAktualisieren()
        {

            // den aktiven Kontakt nachladen

            if (dgvGruppen.SelectedRows.Count > 0)
            {

                int FKontakt = Convert.ToInt32(dgvGruppen.SelectedRows[0].Cells[0].Value);
                int Index = dgvGruppen.SelectedRows[0].Index;

                DataRow[] Rows = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + FKontakt.ToString(), "", Basisform);

                if (Rows == null)
                {
                    return;
                }

                if (Rows.Length > 0)
                {
                    if (!Rows[0]["Gruppen"].ToString().Contains("," + GruppenID.ToString() + ","))
                    {
                        dgvGruppen.Rows.Remove(dgvGruppen.Rows[Index]);
                        return;
                    }
                    string Anrede1 = "";
                    string Firma1 = "";
                    string Abteilung1 = "";
                    string Strasse1 = "";
                    string StrassePrivat1 = "";
                    string Telefon = "";
                    string Mobil = "";
                    string mailD = "";
                    string Telefon2 = "";
                    string MobilPrivat = "";
                    string mailP = "";

                    bool Foto = false;

                    Foto = false;
                    // Anrede zusammensetzen:
                    Anrede1 = Anrede1 = Rows[0]["Anrede"].ToString();
                    if (Rows[0]["Titel"].ToString() != "")
                    {
                        if (Anrede1 == "")
                        {
                            Anrede1 = Rows[0]["Titel"].ToString();
                        }
                        else
                        {
                            Anrede1 = Anrede1 + " " + Rows[0]["Titel"].ToString();
                        }
                    }

                    Firma1 = Rows[0]["Firma"].ToString();

                    Abteilung1 = Rows[0]["Abteilung"].ToString();

                    // Straße Dienstlich zusammensetzen:
                    Strasse1 = Rows[0]["Strasse"].ToString();
                    if (Strasse1 != "")
                    {
                        if (Rows[0]["StrasseNr"].ToString() != "")
                        {
                            Strasse1 = Strasse1 + " " + Rows[0]["StrasseNr"].ToString();
                        }
                        if (Rows[0]["Raum"].ToString() != "")
                        {
                            Strasse1 = Strasse1 + "; " + Rows[0]["Raum"].ToString();
                        }
                    }

                    // Straße Privat zusammensetzen:
                    StrassePrivat1 = Rows[0]["StrassePrivat"].ToString();
                    if (StrassePrivat1 != "")
                    {
                        if (Rows[0]["StrasseNrPrivat"].ToString() != "")
                        {
                            StrassePrivat1 = StrassePrivat1 + " " + Rows[0]["StrasseNrPrivat"].ToString();
                        }
                        if (Rows[0]["ZusatzStrassePrivat"].ToString() != "")
                        {
                            StrassePrivat1 = StrassePrivat1 + "; " + Rows[0]["ZusatzStrassePrivat"].ToString();
                        }
                    }

                    // einzelne Telefonnummern herauslösen
                    Telefon = Rows[0]["Telefon1"].ToString();
                    if (Telefon != ",")
                    {
                        string[] result = Telefon.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (result.Length > 0)
                        {
                            Telefon = result[0];
                        }

                    }
                    else
                    {
                        Telefon = "";
                    }

                    Mobil = Rows[0]["Mobil"].ToString();
                    if (Mobil != ",")
                    {
                        string[] result = Mobil.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (result.Length > 0)
                        {
                            Mobil = result[0];
                        }

                    }
                    else
                    {
                        Mobil = "";
                    }

                    mailD = Rows[0]["Mail"].ToString();
                    if (mailD != ",")
                    {
                        string[] result = mailD.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (result.Length > 0)
                        {
                            mailD = result[0];
                        }

                    }
                    else
                    {
                        mailD = "";
                    }

                    Telefon2 = Rows[0]["Telefon2"].ToString();
                    if (Telefon2 != ",")
                    {
                        string[] result = Telefon2.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (result.Length > 0)
                        {
                            Telefon2 = result[0];
                        }

                    }
                    else
                    {
                        Telefon2 = "";
                    }

                    MobilPrivat = Rows[0]["MobilPrivat"].ToString();
                    if (MobilPrivat != ",")
                    {
                        string[] result = MobilPrivat.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (result.Length > 0)
                        {
                            MobilPrivat = result[0];
                        }

                    }
                    else
                    {
                        MobilPrivat = "";
                    }

                    mailP = Rows[0]["Mail2"].ToString();
                    if (mailP != ",")
                    {
                        string[] result = mailP.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        if (result.Length > 0)
                        {
                            mailP = result[0];
                        }
                    }
                    else
                    {
                        mailP = "";
                    }

                    if (Rows[0]["Foto"].ToString() != "")
                    {
                        Foto = true;
                    }

                    dgvGruppen.Rows[Index].Cells[0].Value = Convert.ToInt32(Rows[0]["tblNamen_id"]);
                    dgvGruppen.Rows[Index].Cells[1].Value = Gruppenname;

                    if (Foto != false)
                    {
                        dgvGruppen.Rows[Index].Cells[2].Value = Cyvolor.Properties.Resources.UserFoto_14;
                        dgvGruppen.Rows[Index].Cells[2].Tag = true;
                    }
                    else
                    {
                        dgvGruppen.Rows[Index].Cells[2].Value = Cyvolor.Properties.Resources.UserFotoGrey_14;
                        dgvGruppen.Rows[Index].Cells[2].Tag = false;
                    }

                    dgvGruppen.Rows[Index].Cells[3].Value = Anrede1;
                    dgvGruppen.Rows[Index].Cells[4].Value = Rows[0]["Name"].ToString();
                    dgvGruppen.Rows[Index].Cells[5].Value = Rows[0]["Vorname"].ToString();
                    dgvGruppen.Rows[Index].Cells[6].Value = Firma1;
                    dgvGruppen.Rows[Index].Cells[7].Value = Abteilung1;
                    dgvGruppen.Rows[Index].Cells[8].Value = Rows[0]["FaPosition"].ToString();
                    dgvGruppen.Rows[Index].Cells[9].Value = Telefon;
                    dgvGruppen.Rows[Index].Cells[10].Value = Mobil;
                    dgvGruppen.Rows[Index].Cells[11].Value = Rows[0]["Fax"].ToString();
                    dgvGruppen.Rows[Index].Cells[12].Value = mailD;
                    dgvGruppen.Rows[Index].Cells[13].Value = Rows[0]["PLZ"].ToString();
                    dgvGruppen.Rows[Index].Cells[14].Value = Rows[0]["Ort"].ToString();
                    dgvGruppen.Rows[Index].Cells[15].Value = Strasse1;
                    dgvGruppen.Rows[Index].Cells[16].Value = Rows[0]["Zusatz1"].ToString();
                    dgvGruppen.Rows[Index].Cells[17].Value = Telefon2;
                    dgvGruppen.Rows[Index].Cells[18].Value = MobilPrivat;
                    dgvGruppen.Rows[Index].Cells[19].Value = Rows[0]["Fax2"].ToString();
                    dgvGruppen.Rows[Index].Cells[20].Value = mailP;
                    dgvGruppen.Rows[Index].Cells[21].Value = Rows[0]["PLZprivat"].ToString();
                    dgvGruppen.Rows[Index].Cells[22].Value = Rows[0]["OrtPrivat"].ToString();
                    dgvGruppen.Rows[Index].Cells[23].Value = StrassePrivat1;
                    dgvGruppen.Rows[Index].Cells[24].Value = Rows[0]["Zusatz2"].ToString();

                    if (Convert.ToDateTime(Rows[0]["Geburtstag"]) > Convert.ToDateTime("01.01.1900"))
                    {
                        dgvGruppen.Rows[Index].Cells[25].Value = Convert.ToDateTime(Rows[0]["Geburtstag"]).ToShortDateString();
                    }
                } // if Rows.Length > 0
            } // if selectedrows.item

        } // dgvGruppen_KontaktAktualisieren

        internal void dgvGruppen_Aktualisieren()
        {
            dgvGruppen.Rows.Clear();
            pnlGruppen_Suche3(GruppenID);
        } // dgvGruppen_Aktualisieren

        internal void pnlGruppen_KontaktNeu()
        {

            pnlPersEdit pnlKontaktEdit = new pnlPersEdit(Basisform, Tabcontainer);
            pnlKontaktEdit.pnlVorlage_lblVorlage.Visible = false;
            pnlKontaktEdit.pnlVorlage_cboVorlage.Visible = false;
            pnlKontaktEdit.pnlVorlage_pBoxVorlage.Visible = false;

            pnlKontaktEdit.Location = new Point(0, 0);
            pnlKontaktEdit.Size = Tabcontainer.ClientSize;
            Tabcontainer.Controls.Add(pnlKontaktEdit);
            pnlKontaktEdit.pnlPersEdit_LoadGruppe(Convert.ToInt32(pBoxFavorit.Tag));
            pnlKontaktEdit.Show();
            pnlKontaktEdit.BringToFront();
            pnlKontaktEdit.cboAnrede.Focus();
            pnlKontaktEdit.Refresh();
            pnlKontaktEdit.pnlPersEdit_Laden_Start(true);

            if (Tabcontainer.Status == "Favorit_grp3S")
            {
                Tabcontainer.Status = "Favorit_grp3S-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "lsgA-grpA")
            {
                Tabcontainer.Status = "lsgA-grpA-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "lsgA-lsgC-grpA")
            {
                Tabcontainer.Status = "lsgA-lsgC-grpA-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "lsgN-grpA")
            {
                Tabcontainer.Status = "lsgN-grpA-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-C-lsgA-grpA")
            {
                Tabcontainer.Status = "Revision-C-lsgA-grpA-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-D-lsgA-grpA")
            {
                Tabcontainer.Status = "Revision-D-lsgA-grpA-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

            if (Tabcontainer.Status == "Revision-N-lsgA-grpA")
            {
                Tabcontainer.Status = "Revision-N-lsgA-grpA-perN";
                Basisform.Toplabel(false, Tabcontainer, true);
                return;
            }

        } // pnlGruppen_KontaktNeu

        #endregion

        #region Control-Events

        private void pBoxSpalten_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmDGVSpaltenauswahl frmDGVAuswahl = new frmDGVSpaltenauswahl(dgvGruppen, Basisform, true);
            frmDGVAuswahl.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - frmDGVAuswahl.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - frmDGVAuswahl.MaximumSize.Height / 2);

            frmDGVAuswahl.TopMost = Basisform.TopMost;
            frmDGVAuswahl.ShowDialog();
            frmDGVAuswahl.BringToFront();

        } // pBoxSpalten_Click

        private void dgvGruppen_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {

            if (Initialisieren == false)
            {
                Basisform.Benutzer_pnlGruppenKontaktliste = Basisform.dgvSpaltenSpeichern(dgvGruppen);
            }

        } // dgvGruppen_ColumnWidthChanged

        private void pBoxFavorit_Click(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
            frmFavorit fFavorit = new frmFavorit(Basisform);
            fFavorit.pnlTop_lblTop.Text = "neues Gruppen-Lesezeichen";
            fFavorit.txtText.Tag = pBoxFavorit.Tag;
            fFavorit.txtText.Text = Gruppenname;
            fFavorit.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - fFavorit.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - fFavorit.MaximumSize.Height / 2);
            fFavorit.TopMost = Basisform.TopMost;
            fFavorit.ShowDialog();
            fFavorit.BringToFront();

        } // pBoxFavorit_Click

        private void dgvGruppen_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex == 12 || e.ColumnIndex == 20)
            {
                e.CellStyle.Font = new Font(dgvGruppen.DefaultCellStyle.Font, System.Drawing.FontStyle.Underline);
            }
        }

        private void dgvGruppen_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.ColumnIndex == 2)
                {
                    if (Convert.ToBoolean(dgvGruppen.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag) == true)
                    {
                        dgvGruppen.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    if (e.ColumnIndex == 12 || e.ColumnIndex == 20)
                    {
                        if (dgvGruppen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                        {
                            if (dgvGruppen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                            {
                                dgvGruppen.Cursor = Cursors.Hand;
                            }
                        }
                    }
                }
            }
        }

        private void dgvGruppen_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            dgvGruppen.Cursor = Cursors.Default;
        }

        private void dgvGruppen_DoubleClick(object sender, EventArgs e)
        {
            if (dgvGruppen.SelectedRows.Count > 0 && dgvGruppen.SelectedCells[0].ColumnIndex != 1)
            {
                // Gruppenname -> Kontakt-Detail
                pnlGruppen_KontaktSuche();
            }
        }

        private void dgvGruppen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == 2 && e.RowIndex > -1) // Foto-Spalte
            {
                if (Convert.ToBoolean(dgvGruppen.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag) == true) // Kontaktfoto anzeigen
                {
                    int KontaktID = Convert.ToInt32(dgvGruppen.Rows[e.RowIndex].Cells[0].Value);

                    foreach (UserControl Panel in SubPanelArray)
                    {
                        if (Panel is pnlKontaktFoto)
                        {
                            if ((Panel as pnlKontaktFoto).KontaktID == KontaktID)
                            {
                                Panel.BringToFront();
                                return;
                            }
                        }
                    }

                    pnlKontaktFoto pnlFoto = new pnlKontaktFoto(Tabcontainer, Basisform, KontaktID, SubPanelArray);
                    Basisform.pnlBase.Controls.Add(pnlFoto);
                    pnlFoto.Location = new Point(350, 300);

                    if (Basisform.Animation == true)
                    {
                        Tabcontainer.ScrollPanel = pnlFoto;
                        pnlFoto.Width = 7;
                        pnlFoto.Height = 7;
                        pnlFoto.Visible = true;
                        pnlFoto.BringToFront();
                        Tabcontainer.TimerPanelZu.Enabled = false;
                        Tabcontainer.TimerPanelAuf.Enabled = true;
                    }
                    else
                    {
                        pnlFoto.Visible = true;
                        pnlFoto.BringToFront();
                    }
                    return;
                }
            }
            else if (e.ColumnIndex == 12 || e.ColumnIndex == 20) // Mail-Spalten
            {
                if (e.RowIndex > -1)
                {
                    try
                    {
                        Process.Start("mailto: " + dgvGruppen.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    }
                    catch (Exception ex)
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen der Mail:\r\n\r\n" + ex.Message);
                    }
                }
            }

        } // dgvGruppen_CellContentClick

        private void dgvGruppen_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                dgvGruppenSpalte = e.ColumnIndex;
                dgvGruppenZeile = e.RowIndex;
            }
        } // dgvGruppen_CellMouseDown

        private void dgvGruppen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Gruppenname -> Kontakt-Detail
                if (dgvGruppen.SelectedRows.Count > 0 && dgvGruppen.SelectedCells[0].ColumnIndex != 1)
                {
                    pnlGruppen_KontaktSuche();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                pnlGruppen_KontaktDelete();
                e.Handled = true;
            }

        } // dgvGruppen_KeyDown

        private void lblAlle_Click(object sender, EventArgs e)
        {

            pnlPersGruppe pnlGruppe3 = new pnlPersGruppe(Basisform, Tabcontainer);
            pnlGruppe3.Location = new Point(0, 0);
            pnlGruppe3.Size = Tabcontainer.ClientSize;
            pnlGruppe3.pnlPersGruppeLoad(dgvGruppen);
            Tabcontainer.Controls.Add(pnlGruppe3);
            pnlGruppe3.Show();
            pnlGruppe3.BringToFront();
            pnlGruppe3.dgvPers.Focus();

            if (Tabcontainer.Status == "Favorit_grp3S")
                Tabcontainer.Status = "Favorit_grp3S-grpC";
            else if (Tabcontainer.Status == "Favorit_perS-perA-grpA")
                Tabcontainer.Status = "Favorit_perS-perA-grpA-grpC";
            else if (Tabcontainer.Status == "grp2S")
                Tabcontainer.Status = "grp2S-grpC";
            else if (Tabcontainer.Status == "grp3S")
                Tabcontainer.Status = "grp3S-grpC";
            else if (Tabcontainer.Status == "lsgA-grpA")
                Tabcontainer.Status = "lsgA-grpA-grpC";
            else if (Tabcontainer.Status == "lsgA-lsgC-grpA")
                Tabcontainer.Status = "lsgA-lsgC-grpA-grpC";
            else if (Tabcontainer.Status == "lsgA-lsgC-perA-grpA")
                Tabcontainer.Status = "lsgA-lsgC-perA-grpA-grpC";
            else if (Tabcontainer.Status == "lsgA-perA-grpA")
                Tabcontainer.Status = "lsgA-perA-grpA-grpC";
            else if (Tabcontainer.Status == "lsgN-grpA")
                Tabcontainer.Status = "lsgN-grpA-grpC";
            else if (Tabcontainer.Status == "lsgN-perA-grpA")
                Tabcontainer.Status = "lsgN-perA-grpA-grpC";
            else if (Tabcontainer.Status == "perS-perA-grpA")
                Tabcontainer.Status = "perS-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-C-lsgA-grpA")
                Tabcontainer.Status = "Revision-C-lsgA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-grpA")
                Tabcontainer.Status = "Revision-C-lsgA-lsgC-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perA-grpA")
                Tabcontainer.Status = "Revision-C-lsgA-lsgC-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-C-lsgA-perA-grpA")
                Tabcontainer.Status = "Revision-C-lsgA-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-D-lsgA-grpA")
                Tabcontainer.Status = "Revision-D-lsgA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-D-lsgA-perA-grpA")
                Tabcontainer.Status = "Revision-D-lsgA-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-N-lsgA-grpA")
                Tabcontainer.Status = "Revision-N-lsgA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-grpA")
                Tabcontainer.Status = "Revision-N-lsgA-lsgC-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-perA-grpA")
                Tabcontainer.Status = "Revision-N-lsgA-lsgC-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-N-lsgA-perA-grpA")
                Tabcontainer.Status = "Revision-N-lsgA-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-P-perA-grpA")
                Tabcontainer.Status = "Revision-P-perA-grpA-grpC";
            else if (Tabcontainer.Status == "Revision-Y-perA-grpA")
                Tabcontainer.Status = "Revision-Y-perA-grpA-grpC";

            Basisform.Toplabel(false, Tabcontainer, true);


        } // lblAlle_Click

        private void dgvGruppen_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (dgvGruppen.RowCount > 1)
            {
                lblAlle.Enabled = true;
                lblExport.Enabled = true;
            }
            else
            {
                lblAlle.Enabled = false;
                lblExport.Enabled = false;
            }

            lblAnzahl.Text = "Kontakte gesamt: " + dgvGruppen.RowCount.ToString();

        } // dgvGruppen_RowsAdded

        private void dgvGruppen_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if (dgvGruppen.RowCount > 1)
            {
                lblAlle.Enabled = true;
                lblExport.Enabled = true;
            }
            else
            {
                lblAlle.Enabled = false;
                lblExport.Enabled = false;
            }

            lblAnzahl.Text = "Kontakte gesamt: " + dgvGruppen.RowCount.ToString();

        } // dgvGruppen_RowsRemoved

        private void lblExport_Click(object sender, EventArgs e)
        {
            frmPersExport fExport = new frmPersExport(Basisform, dgvGruppen);
            fExport.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - fExport.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - fExport.MaximumSize.Height / 2);
            fExport.TopMost = Basisform.TopMost;
            fExport.ShowDialog();
            fExport.BringToFront();

        } // lblExport_Click

        #endregion

        #region Mouse-Enter/-Leave

        private void pBoxSpalten_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxFavorit_MouseLeave(object sender, EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pBoxSpalten_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Spaltenauswahl", false);
        }

        private void pBoxFavorit_MouseEnter(object sender, EventArgs e)
        {
            Basisform.ToolTipShow(sender, "Lesezeichen erstellen", false);
        }

        #endregion

        #region Layout

        private void lblAlle_VisibleChanged(object sender, EventArgs e)
        {
            pBoxAlle.Visible = lblAlle.Visible;
        }

        #endregion

        private void pnlGruppen_Resize(object sender, EventArgs e)
        {
            dgvGruppen.SuspendLayout();
            dgvGruppen.Height = Height - 84;
            dgvGruppen.Width = Width - 112;
            dgvGruppen.ResumeLayout();

        } // pnlGruppen_Resize

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pnlGruppen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pBoxSpalten = new System.Windows.Forms.PictureBox();
            this.pBoxFavorit = new System.Windows.Forms.PictureBox();
            this.dgvGruppen = new System.Windows.Forms.DataGridView();
            this.lblAlle = new System.Windows.Forms.Label();
            this.lblExport = new System.Windows.Forms.Label();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.pBoxAlle = new System.Windows.Forms.PictureBox();
            this.dgvNamen_colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colGruppe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colFoto = new System.Windows.Forms.DataGridViewImageColumn();
            this.dgvNamen_colAnrede = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colVorname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colFa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colAbt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colTel_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colMobil_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colFax_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colMail_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colPLZ_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colOrt_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colStrasse_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colZusatz_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colTel_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colMobil_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colFax_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colMail_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colPLZ_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colOrt_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colStrasse_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colZusatz_P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvNamen_colGeburtstag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSpalten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFavorit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxAlle)).BeginInit();
            this.SuspendLayout();
            // 
            // pBoxSpalten
            // 
            this.pBoxSpalten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxSpalten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxSpalten.Image = ((System.Drawing.Image)(resources.GetObject("pBoxSpalten.Image")));
            this.pBoxSpalten.Location = new System.Drawing.Point(1198, 63);
            this.pBoxSpalten.Name = "pBoxSpalten";
            this.pBoxSpalten.Size = new System.Drawing.Size(32, 32);
            this.pBoxSpalten.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxSpalten.TabIndex = 764;
            this.pBoxSpalten.TabStop = false;
            this.pBoxSpalten.Click += new System.EventHandler(this.pBoxSpalten_Click);
            this.pBoxSpalten.MouseEnter += new System.EventHandler(this.pBoxSpalten_MouseEnter);
            this.pBoxSpalten.MouseLeave += new System.EventHandler(this.pBoxSpalten_MouseLeave);
            // 
            // pBoxFavorit
            // 
            this.pBoxFavorit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pBoxFavorit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxFavorit.Image = global::Cyvolor.Properties.Resources.Favorit_16;
            this.pBoxFavorit.Location = new System.Drawing.Point(1198, 111);
            this.pBoxFavorit.Name = "pBoxFavorit";
            this.pBoxFavorit.Size = new System.Drawing.Size(32, 32);
            this.pBoxFavorit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxFavorit.TabIndex = 763;
            this.pBoxFavorit.TabStop = false;
            this.pBoxFavorit.Click += new System.EventHandler(this.pBoxFavorit_Click);
            this.pBoxFavorit.MouseEnter += new System.EventHandler(this.pBoxFavorit_MouseEnter);
            this.pBoxFavorit.MouseLeave += new System.EventHandler(this.pBoxFavorit_MouseLeave);
            // 
            // dgvGruppen
            // 
            this.dgvGruppen.AllowUserToAddRows = false;
            this.dgvGruppen.AllowUserToDeleteRows = false;
            this.dgvGruppen.AllowUserToResizeRows = false;
            this.dgvGruppen.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvGruppen.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvGruppen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGruppen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGruppen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGruppen.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvNamen_colID,
            this.dgvNamen_colGruppe,
            this.dgvNamen_colFoto,
            this.dgvNamen_colAnrede,
            this.dgvNamen_colName,
            this.dgvNamen_colVorname,
            this.dgvNamen_colFa,
            this.dgvNamen_colAbt,
            this.dgvNamen_colPosition,
            this.dgvNamen_colTel_D,
            this.dgvNamen_colMobil_D,
            this.dgvNamen_colFax_D,
            this.dgvNamen_colMail_D,
            this.dgvNamen_colPLZ_D,
            this.dgvNamen_colOrt_D,
            this.dgvNamen_colStrasse_D,
            this.dgvNamen_colZusatz_D,
            this.dgvNamen_colTel_P,
            this.dgvNamen_colMobil_P,
            this.dgvNamen_colFax_P,
            this.dgvNamen_colMail_P,
            this.dgvNamen_colPLZ_P,
            this.dgvNamen_colOrt_P,
            this.dgvNamen_colStrasse_P,
            this.dgvNamen_colZusatz_P,
            this.dgvNamen_colGeburtstag});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGruppen.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGruppen.EnableHeadersVisualStyles = false;
            this.dgvGruppen.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvGruppen.Location = new System.Drawing.Point(40, 43);
            this.dgvGruppen.MultiSelect = false;
            this.dgvGruppen.Name = "dgvGruppen";
            this.dgvGruppen.ReadOnly = true;
            this.dgvGruppen.RowHeadersVisible = false;
            this.dgvGruppen.RowHeadersWidth = 20;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvGruppen.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Navy;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvGruppen.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvGruppen.RowTemplate.Height = 18;
            this.dgvGruppen.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGruppen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGruppen.Size = new System.Drawing.Size(1140, 670);
            this.dgvGruppen.TabIndex = 739;
            this.dgvGruppen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGruppen_CellContentClick);
            this.dgvGruppen.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGruppen_CellMouseDown);
            this.dgvGruppen.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGruppen_CellMouseEnter);
            this.dgvGruppen.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGruppen_CellMouseLeave);
            this.dgvGruppen.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGruppen_CellPainting);
            this.dgvGruppen.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvGruppen_ColumnWidthChanged);
            this.dgvGruppen.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvGruppen_RowsAdded);
            this.dgvGruppen.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvGruppen_RowsRemoved);
            this.dgvGruppen.DoubleClick += new System.EventHandler(this.dgvGruppen_DoubleClick);
            this.dgvGruppen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGruppen_KeyDown);
            // 
            // lblAlle
            // 
            this.lblAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAlle.BackColor = System.Drawing.Color.Transparent;
            this.lblAlle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAlle.Enabled = false;
            this.lblAlle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlle.ForeColor = System.Drawing.Color.Navy;
            this.lblAlle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlle.Location = new System.Drawing.Point(104, 716);
            this.lblAlle.Name = "lblAlle";
            this.lblAlle.Size = new System.Drawing.Size(375, 30);
            this.lblAlle.TabIndex = 773;
            this.lblAlle.Text = "alle Datensätze bearbeiten ...";
            this.lblAlle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlle.VisibleChanged += new System.EventHandler(this.lblAlle_VisibleChanged);
            this.lblAlle.Click += new System.EventHandler(this.lblAlle_Click);
            // 
            // lblExport
            // 
            this.lblExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExport.BackColor = System.Drawing.Color.Transparent;
            this.lblExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExport.Enabled = false;
            this.lblExport.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExport.ForeColor = System.Drawing.Color.Navy;
            this.lblExport.Location = new System.Drawing.Point(881, 716);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(238, 30);
            this.lblExport.TabIndex = 774;
            this.lblExport.Text = "exportieren";
            this.lblExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExport.Click += new System.EventHandler(this.lblExport_Click);
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.BackColor = System.Drawing.Color.Transparent;
            this.lblAnzahl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnzahl.ForeColor = System.Drawing.Color.Navy;
            this.lblAnzahl.Location = new System.Drawing.Point(42, 13);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Size = new System.Drawing.Size(458, 30);
            this.lblAnzahl.TabIndex = 775;
            this.lblAnzahl.Text = "Kontakte gesamt:";
            this.lblAnzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pBoxAlle
            // 
            this.pBoxAlle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pBoxAlle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxAlle.Image = global::Cyvolor.Properties.Resources.FileCopyAll_16;
            this.pBoxAlle.Location = new System.Drawing.Point(78, 716);
            this.pBoxAlle.Name = "pBoxAlle";
            this.pBoxAlle.Size = new System.Drawing.Size(20, 30);
            this.pBoxAlle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxAlle.TabIndex = 776;
            this.pBoxAlle.TabStop = false;
            // 
            // dgvNamen_colID
            // 
            this.dgvNamen_colID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvNamen_colID.HeaderText = "";
            this.dgvNamen_colID.MinimumWidth = 2;
            this.dgvNamen_colID.Name = "dgvNamen_colID";
            this.dgvNamen_colID.ReadOnly = true;
            this.dgvNamen_colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNamen_colID.Visible = false;
            this.dgvNamen_colID.Width = 2;
            // 
            // dgvNamen_colGruppe
            // 
            this.dgvNamen_colGruppe.HeaderText = "Gruppe";
            this.dgvNamen_colGruppe.Name = "dgvNamen_colGruppe";
            this.dgvNamen_colGruppe.ReadOnly = true;
            this.dgvNamen_colGruppe.Width = 150;
            // 
            // dgvNamen_colFoto
            // 
            this.dgvNamen_colFoto.HeaderText = "Foto";
            this.dgvNamen_colFoto.Image = global::Cyvolor.Properties.Resources.UserFotoGrey_14;
            this.dgvNamen_colFoto.Name = "dgvNamen_colFoto";
            this.dgvNamen_colFoto.ReadOnly = true;
            this.dgvNamen_colFoto.Width = 35;
            // 
            // dgvNamen_colAnrede
            // 
            this.dgvNamen_colAnrede.HeaderText = "Anrede";
            this.dgvNamen_colAnrede.Name = "dgvNamen_colAnrede";
            this.dgvNamen_colAnrede.ReadOnly = true;
            this.dgvNamen_colAnrede.Width = 70;
            // 
            // dgvNamen_colName
            // 
            this.dgvNamen_colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgvNamen_colName.HeaderText = "Name";
            this.dgvNamen_colName.Name = "dgvNamen_colName";
            this.dgvNamen_colName.ReadOnly = true;
            this.dgvNamen_colName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNamen_colName.Width = 120;
            // 
            // dgvNamen_colVorname
            // 
            this.dgvNamen_colVorname.HeaderText = "Vorname";
            this.dgvNamen_colVorname.Name = "dgvNamen_colVorname";
            this.dgvNamen_colVorname.ReadOnly = true;
            this.dgvNamen_colVorname.Width = 120;
            // 
            // dgvNamen_colFa
            // 
            this.dgvNamen_colFa.HeaderText = "Firma";
            this.dgvNamen_colFa.Name = "dgvNamen_colFa";
            this.dgvNamen_colFa.ReadOnly = true;
            // 
            // dgvNamen_colAbt
            // 
            this.dgvNamen_colAbt.HeaderText = "Abteilung";
            this.dgvNamen_colAbt.Name = "dgvNamen_colAbt";
            this.dgvNamen_colAbt.ReadOnly = true;
            // 
            // dgvNamen_colPosition
            // 
            this.dgvNamen_colPosition.HeaderText = "Position";
            this.dgvNamen_colPosition.Name = "dgvNamen_colPosition";
            this.dgvNamen_colPosition.ReadOnly = true;
            // 
            // dgvNamen_colTel_D
            // 
            this.dgvNamen_colTel_D.FillWeight = 110F;
            this.dgvNamen_colTel_D.HeaderText = "Telefon(d)";
            this.dgvNamen_colTel_D.Name = "dgvNamen_colTel_D";
            this.dgvNamen_colTel_D.ReadOnly = true;
            // 
            // dgvNamen_colMobil_D
            // 
            this.dgvNamen_colMobil_D.HeaderText = "Mobil(d)";
            this.dgvNamen_colMobil_D.Name = "dgvNamen_colMobil_D";
            this.dgvNamen_colMobil_D.ReadOnly = true;
            // 
            // dgvNamen_colFax_D
            // 
            this.dgvNamen_colFax_D.HeaderText = "Fax(d)";
            this.dgvNamen_colFax_D.Name = "dgvNamen_colFax_D";
            this.dgvNamen_colFax_D.ReadOnly = true;
            // 
            // dgvNamen_colMail_D
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvNamen_colMail_D.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvNamen_colMail_D.HeaderText = "E-Mail(d)";
            this.dgvNamen_colMail_D.Name = "dgvNamen_colMail_D";
            this.dgvNamen_colMail_D.ReadOnly = true;
            this.dgvNamen_colMail_D.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvNamen_colPLZ_D
            // 
            this.dgvNamen_colPLZ_D.HeaderText = "PLZ(d)";
            this.dgvNamen_colPLZ_D.Name = "dgvNamen_colPLZ_D";
            this.dgvNamen_colPLZ_D.ReadOnly = true;
            this.dgvNamen_colPLZ_D.Width = 50;
            // 
            // dgvNamen_colOrt_D
            // 
            this.dgvNamen_colOrt_D.HeaderText = "Ort(d)";
            this.dgvNamen_colOrt_D.Name = "dgvNamen_colOrt_D";
            this.dgvNamen_colOrt_D.ReadOnly = true;
            // 
            // dgvNamen_colStrasse_D
            // 
            this.dgvNamen_colStrasse_D.HeaderText = "Straße/Nr.(d)";
            this.dgvNamen_colStrasse_D.Name = "dgvNamen_colStrasse_D";
            this.dgvNamen_colStrasse_D.ReadOnly = true;
            // 
            // dgvNamen_colZusatz_D
            // 
            this.dgvNamen_colZusatz_D.HeaderText = "Zusatz(d)";
            this.dgvNamen_colZusatz_D.Name = "dgvNamen_colZusatz_D";
            this.dgvNamen_colZusatz_D.ReadOnly = true;
            // 
            // dgvNamen_colTel_P
            // 
            this.dgvNamen_colTel_P.HeaderText = "Telefon(p)";
            this.dgvNamen_colTel_P.Name = "dgvNamen_colTel_P";
            this.dgvNamen_colTel_P.ReadOnly = true;
            // 
            // dgvNamen_colMobil_P
            // 
            this.dgvNamen_colMobil_P.HeaderText = "Mobil(p)";
            this.dgvNamen_colMobil_P.Name = "dgvNamen_colMobil_P";
            this.dgvNamen_colMobil_P.ReadOnly = true;
            // 
            // dgvNamen_colFax_P
            // 
            this.dgvNamen_colFax_P.HeaderText = "Fax(p)";
            this.dgvNamen_colFax_P.Name = "dgvNamen_colFax_P";
            this.dgvNamen_colFax_P.ReadOnly = true;
            // 
            // dgvNamen_colMail_P
            // 
            this.dgvNamen_colMail_P.HeaderText = "E-Mail(p)";
            this.dgvNamen_colMail_P.Name = "dgvNamen_colMail_P";
            this.dgvNamen_colMail_P.ReadOnly = true;
            this.dgvNamen_colMail_P.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dgvNamen_colPLZ_P
            // 
            this.dgvNamen_colPLZ_P.HeaderText = "PLZ(p)";
            this.dgvNamen_colPLZ_P.Name = "dgvNamen_colPLZ_P";
            this.dgvNamen_colPLZ_P.ReadOnly = true;
            // 
            // dgvNamen_colOrt_P
            // 
            this.dgvNamen_colOrt_P.HeaderText = "Ort(p)";
            this.dgvNamen_colOrt_P.Name = "dgvNamen_colOrt_P";
            this.dgvNamen_colOrt_P.ReadOnly = true;
            // 
            // dgvNamen_colStrasse_P
            // 
            this.dgvNamen_colStrasse_P.HeaderText = "Straße/Nr.(p)";
            this.dgvNamen_colStrasse_P.Name = "dgvNamen_colStrasse_P";
            this.dgvNamen_colStrasse_P.ReadOnly = true;
            // 
            // dgvNamen_colZusatz_P
            // 
            this.dgvNamen_colZusatz_P.HeaderText = "Zusatz(p)";
            this.dgvNamen_colZusatz_P.Name = "dgvNamen_colZusatz_P";
            this.dgvNamen_colZusatz_P.ReadOnly = true;
            // 
            // dgvNamen_colGeburtstag
            // 
            this.dgvNamen_colGeburtstag.HeaderText = "Geburtstag";
            this.dgvNamen_colGeburtstag.Name = "dgvNamen_colGeburtstag";
            this.dgvNamen_colGeburtstag.ReadOnly = true;
            // 
            // pnlGruppen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Controls.Add(this.pBoxAlle);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.lblAlle);
            this.Controls.Add(this.dgvGruppen);
            this.Controls.Add(this.pBoxSpalten);
            this.Controls.Add(this.pBoxFavorit);
            this.Controls.Add(this.lblAnzahl);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "pnlGruppen";
            this.Size = new System.Drawing.Size(1250, 750);
            this.Load += new System.EventHandler(this.pnlGruppen_Load);
            this.Resize += new System.EventHandler(this.pnlGruppen_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxSpalten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxFavorit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxAlle)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pBoxSpalten;
        internal System.Windows.Forms.PictureBox pBoxFavorit;
        internal System.Windows.Forms.DataGridView dgvGruppen;
        internal System.Windows.Forms.Label lblAlle;
        internal System.Windows.Forms.Label lblExport;
        internal System.Windows.Forms.Label lblAnzahl;
        internal System.Windows.Forms.PictureBox pBoxAlle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colGruppe;
        private System.Windows.Forms.DataGridViewImageColumn dgvNamen_colFoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colAnrede;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colVorname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colFa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colAbt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colTel_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colMobil_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colFax_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colMail_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colPLZ_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colOrt_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colStrasse_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colZusatz_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colTel_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colMobil_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colFax_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colMail_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colPLZ_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colOrt_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colStrasse_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colZusatz_P;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvNamen_colGeburtstag;

        #endregion

    } // pnlGruppen

} // Namespace
