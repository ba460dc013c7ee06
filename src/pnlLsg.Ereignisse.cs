using System;
using System.Drawing;

namespace Cyvolor
{
    public partial class pnlLsg : System.Windows.Forms.UserControl
    {
        private void pBoxSplitter1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point mousePos = Tabcontainer.PointToClient(System.Windows.Forms.Control.MousePosition);
                if ((SplitPosition1.IsEmpty))
                {
                    SplitPosition1 = new Point((mousePos.X - pBoxSplitter1.Left), (mousePos.Y - pBoxSplitter1.Top));
                }
                int mTop = pBoxSplitter1.Location.Y;
                mTop = (mousePos.Y - SplitPosition1.Y);
                if (mTop > pBoxSplitter1.Top)
                {
                    //nach unten schieben
                    if ((Panel3.Height > Panel3.MinimumSize.Height))
                    {
                        //einfach nur unten verkleinern
                        Panel3.Height = (this.Height - (mTop + 15 + Panel2.Height));
                        Panel3.Top = (this.Height - Panel3.Height);
                        Panel2.Top = (Panel3.Top - Panel2.Height);
                        Panel1.Height = (Panel2.Top);
                        pBoxSplitter1.Top = (Panel2.Top - 15);
                        pBoxSplitter2.Top = (Panel3.Top + 5);
                        return;
                    }
                    else if ((Panel2.Height > Panel2.MinimumSize.Height))
                    {
                        //Panel 2 verkleinern
                        int restHeight = (mTop + 15);
                        Panel2.Height = (this.Height - (mTop + 15 + Panel3.Height));
                        Panel2.Top = restHeight;
                        Panel1.Height = (restHeight);
                    }
                    else
                    {
                        //Panel unten iast min
                        //Oben vershrinken
                        Panel2.Height = (Panel2.MinimumSize.Height);
                        Panel2.Top = (this.Height - (Panel2.Height + Panel3.Height));
                        Panel1.Height = (this.Height - (Panel2.Height + Panel3.Height));
                    }
                    pBoxSplitter1.Top = (Panel2.Top - 15);
                    
                }
                else if (pBoxSplitter1.Top > mTop)
                {
                    //nach oben schieben
                    if (((mTop + 15) < Panel1.MinimumSize.Height))
                    {
                        //alles unten mitschieben
                        Panel1.Height = (Panel1.MinimumSize.Height);
                    }
                    else
                    {
                        Panel1.Height = ((mTop + 15));
                    }
                    Panel2.Top = (Panel1.Height);
                    Panel2.Height = (this.Height - (Panel1.Height + Panel3.Height));
                    pBoxSplitter1.Top = (Panel2.Top - 15);
                    
                
                }
            }
            else if ((SplitPosition1.IsEmpty == false))
            {
                SplitPosition1 = new Point();
            }
        }

        private void pBoxSplitter2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point mousePos = this.Tabcontainer.PointToClient(System.Windows.Forms.Control.MousePosition);
                if ((SplitPosition2.IsEmpty))
                {
                    SplitPosition2 = new Point((mousePos.X - pBoxSplitter2.Left), (mousePos.Y - pBoxSplitter2.Top));
                }
                int mTop = pBoxSplitter2.Location.Y;
                mTop = (mousePos.Y - SplitPosition2.Y);
                if (mTop > pBoxSplitter2.Top)
                {
                    //nach unten schieben
                    if (((this.Height - (mTop - 5)) > Panel3.MinimumSize.Height))
                    {
                        //einfach nur unten verkleinern
                        int restHeight = mTop - 5 - Panel1.Height;
                        Panel3.Height = (this.Height - (Panel1.Height + restHeight));
                        Panel3.Top = (Panel2.Top + restHeight);
                        Panel2.Height = (restHeight);
                    }
                    else
                    {
                        //Panel unten iast min
                        //Oben vershrinken
                        Panel3.Height = (Panel3.MinimumSize.Height);
                        Panel3.Top = (this.Height - Panel3.Height);
                        Panel2.Height = (Panel3.Top - Panel1.Height);
                    }
                    pBoxSplitter2.Top = Panel3.Top + 5;
                }
                else if (pBoxSplitter2.Top > mTop - 5)
                {
                    //nach oben schieben
                    if ((Panel1.Height > Panel1.MinimumSize.Height))
                    {
                        Panel1.Height = (mTop - 5 - Panel2.Height);
                        Panel2.Top = Panel1.Height;
                        pBoxSplitter1.Top = Panel2.Top - 15;
                        Panel3.Top = (Panel1.Height + Panel2.Height);
                        Panel3.Height = (this.Height - Panel1.Height - Panel2.Height);
                    }
                    else
                    {
                        if ((Panel2.Height > Panel2.MinimumSize.Height))
                        {
                            Panel2.Height = (mTop - 5 - Panel1.Height);
                        }
                        else
                        {
                            Panel2.Height = (Panel2.MinimumSize.Height);
                        }
                        Panel3.Top = (Panel1.Height + Panel2.Height);
                        Panel3.Height = (this.Height - Panel1.Height - Panel2.Height);
                    }
                    pBoxSplitter2.Top = (Panel3.Top + 5);
                }
            }
            else if ((SplitPosition2.IsEmpty == false))
            {
                SplitPosition2 = new Point();
            }
        }

        private void dgvPersonen_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            for (int i = 0; i <= dgvPersonen.Rows.Count - 1; i++)
            {
                System.Windows.Forms.DataGridViewCell CellBearbeiter = dgvPersonen.Rows[i].Cells[2];
                System.Windows.Forms.DataGridViewCell CellOeffnen = dgvPersonen.Rows[i].Cells[3];
                System.Windows.Forms.DataGridViewLinkCell linkOeffnen;
                linkOeffnen = (System.Windows.Forms.DataGridViewLinkCell)CellOeffnen;

                CellBearbeiter.Style.BackColor = System.Drawing.Color.White;
                CellOeffnen.Style.BackColor = System.Drawing.Color.White;
                CellBearbeiter.Style.SelectionBackColor = System.Drawing.Color.White;
                CellOeffnen.Style.SelectionBackColor = System.Drawing.Color.White;
            }
            return;
        }

        private void dgvPersonen_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int id;

            if (e.ColumnIndex == 3)
            {
                //anzeigen in dgv
                if (Convert.ToBoolean(dgvPersonen.CurrentRow.Cells[0].Value) == false)
                {
                    //Kontakt
                    id = Convert.ToInt32(dgvPersonen.Rows[e.RowIndex].Cells[1].Value);
                    
                    var frpkp = new pnlPersDetail(Basisform, Tabcontainer);
                    frpkp.Location = new System.Drawing.Point(0, 0);
                    frpkp.Size = Tabcontainer.ClientSize;
                    Tabcontainer.Controls.Add(frpkp);

                    if (frpkp.KontaktSuche(null, id, false, false, false) == true)
                    {
                        frpkp.Show();
                        frpkp.BringToFront();

                        if (Tabcontainer.Status == "lsgA")
                        {
                            Tabcontainer.Status = "lsgA-perA";
                            Basisform.Toplabel(false, Tabcontainer, true);
                        }
                        else if (Tabcontainer.Status == "Revision-C-lsgA")
                        {
                            Tabcontainer.Status = "Revision-C-lsgA-perA";
                            Basisform.Toplabel(false, Tabcontainer, true);
                        }
                        else if (Tabcontainer.Status == "Revision-D-lsgA")
                        {
                            Tabcontainer.Status = "Revision-D-lsgA-perA";
                            Basisform.Toplabel(false, Tabcontainer, true);
                        }
                        else if (Tabcontainer.Status == "Revision-N-lsgA")
                        {
                            Tabcontainer.Status = "Revision-N-lsgA-perA";
                            Basisform.Toplabel(false, Tabcontainer, true);
                        }
                    }
                    else
                    {
                        frpkp.Dispose();
                    }
                }
                else
                {
                    //Gruppe
                    id = Convert.ToInt32(dgvPersonen.CurrentRow.Cells[1].Value);
                    
                    System.Data.DataRow[] result;
                    result = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + id, "", Basisform);
                    if (result == null)
                    {
                        return;
                    }
                    else if ((result.Length == 0))
                    {
                        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die Gruppe wurde nicht gefunden! Möglicherweise wurde sie gelöscht.");
                        return;
                    }

                    var frgap = new pnlGruppen(Basisform, Tabcontainer);
                    frgap.Location = new System.Drawing.Point(0, 0);
                    frgap.Size = Tabcontainer.ClientSize;
                    Tabcontainer.Controls.Add(frgap);

                    frgap.pnlGruppen_Suche3(id);

                    frgap.Show();
                    frgap.BringToFront();
                    if (Tabcontainer.Status == "lsgA")
                    {
                        Tabcontainer.Status = "lsgA-grpA";
                        Basisform.Toplabel(false, Tabcontainer, true);
                    }
                    if (Tabcontainer.Status == "Revision-C-lsgA")
                    {
                        Tabcontainer.Status = "Revision-C-lsgA-grpA";
                        Basisform.Toplabel(false, Tabcontainer, true);
                    }
                    else if (Tabcontainer.Status == "Revision-D-lsgA")
                    {
                        Tabcontainer.Status = "Revision-D-lsgA-grpA";
                        Basisform.Toplabel(false, Tabcontainer, true);
                    }
                    else if (Tabcontainer.Status == "Revision-N-lsgA")
                    {
                        Tabcontainer.Status = "Revision-N-lsgA-grpA";
                        Basisform.Toplabel(false, Tabcontainer, true);
                    }
                }
            }
            return;
        }

        private void dgvDateien_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                int DokuID = Convert.ToInt32(dgvDateien.Rows[e.RowIndex].Cells[0].Value);
                Basisform.DateiOeffnen(DokuID, false, true);
            }
            return;
        }

        private void dgvDateien_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            for (int i = 0; i <= dgvDateien.Rows.Count - 1; i++)
            {
                System.Windows.Forms.DataGridViewCell CellOeffnen = dgvDateien.Rows[i].Cells[1];
                System.Windows.Forms.DataGridViewCell CellPublic = dgvDateien.Rows[i].Cells[2];
                System.Windows.Forms.DataGridViewLinkCell linkPublic;
                linkPublic = (System.Windows.Forms.DataGridViewLinkCell)CellPublic;

                System.Windows.Forms.DataGridViewCell CellAktion = dgvDateien.Rows[i].Cells[3];

                CellOeffnen.Style.BackColor = System.Drawing.Color.White;
                CellPublic.Style.BackColor = System.Drawing.Color.White;
                CellAktion.Style.BackColor = System.Drawing.Color.White;

                CellOeffnen.Style.SelectionBackColor = System.Drawing.Color.White;
                CellPublic.Style.SelectionBackColor = System.Drawing.Color.White;
                CellAktion.Style.SelectionBackColor = System.Drawing.Color.White;
            }

            if (e.ColumnIndex == 3)
            {
                //Aktions-Kontext-Menü anzeigen
                cmsDateiAktionen.Tag = this;

                cmsDateiAktionen_SucheDS.Visible = false;
                cmsDateiAktionen_Sent.Visible = true;
                cmsDateiAktionen_SentAll.Visible = true;

                cmsDateiAktionen.Tag = true;
                short itemcount = 6;
                int itemHeihgt = 40;
                if (Basisform.Benutzer_UseCyvolorMail == true)
                {
                    //cyvolor-Mail-Nutzer
                    itemHeihgt  = itemHeihgt + 20;
                    cmsDateiAktionen.Text = "UseCyvolorMail";
                }
                else
                {
                    cmsDateiAktionen.Text = "";
                }

                Basisform.ToolstripSize(cmsDateiAktionen, itemcount, itemHeihgt);

                if (Basisform.Animation == true)
                {
                    Basisform.CMSAufStart(cmsDateiAktionen, 6);
                }
                else
                {
                    cmsDateiAktionen.Size = cmsDateiAktionen.MaximumSize;
                    foreach (System.Windows.Forms.ToolStripMenuItem item in cmsSuchOpt.Items)
                    {
                        item.Height = Basisform.SubmenueItemHeihgt;
                    }
                    cmsDateiAktionen.Show();
                    cmsDateiAktionen.BringToFront();
                }

                cmsDateiAktionen.Left = System.Windows.Forms.Control.MousePosition.X;
                cmsDateiAktionen.Top = System.Windows.Forms.Control.MousePosition.Y;
            }
            return;
        }

        private void Panel1_Resize(object sender, System.EventArgs e)
        {
            dgvThemen.Height = Panel1.ClientSize.Height - dgvThemen.Top;
            TabPanelKatIndex.Height = Panel1.ClientSize.Height - TabPanelKatIndex.Top;
            TabPanelKatIndex_dgvIndex.Height = TabPanelKatIndex.Height - 8;
            TabPanelKatIndex_dgvKat.Height = TabPanelKatIndex.Height - 8;
        }

        private void Panel2_Resize(object sender, System.EventArgs e)
        {
            int ph = Panel2.ClientSize.Height - 14;
            int pw = Panel2.ClientSize.Width - 120;
            pnlLsgBack.Height = ph;
            pnlDSInfo.Height = ph;
            pnlLsgBack.Width = pw;

            pnlDSInfo.Left = pw - pnlDSInfo.Width;
            rxtLsg.Height = ph - 9;
            rxtLsg.Width = pw - pnlDSInfo.Width - 4;

            z_lblLsgH.Top = pnlLsgBack.Top + pnlLsgBack.Height + 1;
            z_lblLsgH.Width = pnlLsgBack.Width - 4;
            z_lblLsgV.Left = pnlLsgBack.Left + pnlLsgBack.Width + 1;
            z_lblLsgV.Height = pnlLsgBack.Height - 5;

            rxtLsg.Refresh();
        }

        private void Panel3_Resize(object sender, System.EventArgs e)
        {
            dgvDateien.Height = Panel3.Height - 50;
            dgvPersonen.Height = Panel3.Height - 50;

            lblAlle.Left = Panel3.Width - lblAlle.Width;
            pBoxAlle.Left = lblAlle.Left - 20;

            lblChangeAutor.Left = Panel3.Width - lblChangeAutor.Width;
            pBoxChangeAutor.Left = lblChangeAutor.Left - 20;
            lblTermine.Width = pBoxChangeAutor.Left - lblTermine.Left;

            return;
        }

        private void trackBar1_ValueChanged(object sender, System.EventArgs e)
        {
            SetRtfZoom();
            return;
        }

        private void pBoxZoomIn_Click(object sender, System.EventArgs e)
        {
            if (trackBar1.Value <= 2)
            {
                trackBar1.Value += 1;
            }
            return;
        }

        private void pBoxZoomOut_Click(object sender, System.EventArgs e)
        {
            if (trackBar1.Value >= 1)
            {
                trackBar1.Value -= 1;
            }
            return;
        }

        private void pBox_Secure_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            if (Convert.ToBoolean(pBox_Secure.Tag) == true)
            {
                //Istnicht für alle Freigegebn
                if (DSUserGroups == "-1")
                {
                    Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatzberechtigungen", "Der Datensatz ist nur für Datenbank-Administratoren freigegeben.");
                    return;
                }

                var ugFrm = new frmUserGroups( Basisform, this);
                ugFrm.lblBeschreibung.Text = "Der Datensatz ist für folgende Benutzergruppen sichtbar:";
                ugFrm.tsiIGo.Visible = false;
                ugFrm.Location = new System.Drawing.Point((Basisform.Location.X + (Basisform.Width / 2)) - (ugFrm.MaximumSize.Width / 2), (Basisform.Location.Y + (Basisform.Height / 2)) - (ugFrm.MaximumSize.Height / 2));
                ugFrm.TopMost = Basisform.TopMost;

                System.Data.DataRow[] result;

                result = clsDataSet.Suchen("tblUsergroup", "tblUsergroup_id In (" + DSUserGroups + ")", "Gruppe ASC" , Basisform);
                if (result == null)
                {
                    return;
                }
                if ((result.Length == 0) == false)
                {
                    for (int i = 0; i <= result.Length - 1; i++)
                    {
                        ugFrm.chkListGroups.Items.Add(result[i]["Gruppe"].ToString(), true);
                    }
                    ugFrm.chkListGroups.SelectionMode = System.Windows.Forms.SelectionMode.None;
                    ugFrm.ShowDialog();
                    ugFrm.BringToFront();
                    ugFrm.Dispose();
                }
            }
            return;
        }

        private void pBox_Secure_MouseEnter(object sender, System.EventArgs e)
        {
            if (Convert.ToBoolean(pBox_Secure.Tag) == true)
            {
                //ist nicht für alle freigegeben
                Basisform.ToolTipShow(pBox_Secure, "Der Datensatz hat Freigabe-Beschränkungen", false);
            }
            else
            {
                //ist für alle freigegeben
                Basisform.ToolTipShow(pBox_Secure, "Der Datensatz hat keine Freigabe-Beschränkungen", false);
            }
        }

        private void pBox_Secure_MouseLeave(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
        }

        private void pnlSuchen_Button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (sender as System.Windows.Forms.ToolStripMenuItem).Tag = true;
            return;
        }

        private void pnlSuchen_Button_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (sender as System.Windows.Forms.ToolStripMenuItem).Tag = false;
            return;
        }

        private void lblAlle_VisibleChanged(object sender, System.EventArgs e)
        {
            pBoxAlle.Visible = lblAlle.Visible;
            return;
        }

        private void z_lblThemenH_VisibleChanged(object sender, System.EventArgs e)
        {
            if (z_lblThemenH.Visible == true)
            {
                var SizeF = System.Windows.Forms.TextRenderer.MeasureText(lblThemen2.Text, lblThemen2.Font);
                z_lblThemenH.Width = Convert.ToInt32(SizeF.Width);
                z_lblThemenH.Left = lblThemen2.Left + lblThemen2.Width - z_lblThemenH.Width;
            }
        }

        private void lblThemen2_DoubleClick(object sender, System.EventArgs e)
        {
            return;
        }

        private void z_lblDateienH_VisibleChanged(object sender, System.EventArgs e)
        {
            var SizeF = System.Windows.Forms.TextRenderer.MeasureText(lblDokus.Text, lblDokus.Font);
            z_lblDateienH.Width = Convert.ToInt32(SizeF.Width);
            z_lblDateienH.Left = lblDokus.Left + lblDokus.Width - z_lblDateienH.Width;
        }

        private void z_lblKontaktH_VisibleChanged(object sender, System.EventArgs e)
        {
            var SizeF = System.Windows.Forms.TextRenderer.MeasureText(lblKontakte.Text, lblKontakte.Font);
            z_lblKontaktH.Width = Convert.ToInt32(SizeF.Width);
            z_lblKontaktH.Left = lblKontakte.Left + lblKontakte.Width - z_lblKontaktH.Width;
        }

        private void pnlDSInfo_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            var fc = System.Drawing.Color.White;
            var Rec = new System.Drawing.Rectangle(0, 265, pnlDSInfo.Width, pnlDSInfo.Height);
            e.Graphics.FillRectangle(System.Drawing.Brushes.LightSteelBlue, Rec);

            Rec = new System.Drawing.Rectangle(0, 170, pnlDSInfo.Width, 100);
            var BackBrush = new System.Drawing.Drawing2D.LinearGradientBrush(Rec, fc, System.Drawing.Color.LightSteelBlue, 90f);
            e.Graphics.FillRectangle(BackBrush, Rec);
        }

        private void txtDSNr_Click(object sender, System.EventArgs e)
        {
            Basisform.ToolTipStop();
            System.Windows.Forms.Clipboard.SetText(txtDSNr.Text, System.Windows.Forms.TextDataFormat.Text);
            Basisform.MsgShow(msgTyp.Info, msgButton.None, "Kopiert!", "Die Datensatznummer befindet sich jetzt in der Zwischenablage.");
            return;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
