/*
 * Event handlers for the contact detail panel, all working through the shared Basisform for
 * tooltips, message boxes, dialogs and tabs. Several controls keep a Boolean in their Tag, read
 * with Convert.ToBoolean so that a null Tag counts as false: menu items use it as a hover flag,
 * and the paint handlers at the end draw a red frame around any control whose flag is true. The
 * document grid, group grid and topic grid handlers look up rows by id through clsDataSet and then
 * open dialogs, overlay panels or new tabs. The group handler also extends Tabcontainer.Status by
 * "-grpA" for each known navigation path. The history reload fills dgvHistorie from a
 * pipe-separated field and resets SpeichernSoll.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cyvolor
{
  public partial class pnlPersDetail : UserControl
  {
    /// <summary>
    /// Only for editor users: tracks whether the pointer is inside the rightmost 25 pixels of the
    /// menu item and keeps that state in Tag. Invalidate runs only when the state flips, not on
    /// every move. With an item width of 240 the zone is Rectangle(215, 0, 25, h), which contains x
    /// from 215 to 239.
    /// </summary>
    private void cmsDateiAktionen_Open_MouseMove(Object sender, MouseEventArgs e)
    {
      if (Basisform.Benutzer_Redakteur)
      {
        ToolStripMenuItem tsi = (sender as ToolStripMenuItem);
        Rectangle rec = new Rectangle(tsi.Width - 25, 0, 25, tsi.Height);
        Point p = new Point(e.X, e.Y);

        if (rec.Contains(p))
        {
          // A null Tag converts to false, so the first move into the zone sets the flag and
          // repaints.
          if (!Convert.ToBoolean(tsi.Tag))
          {
            tsi.Tag = true;
            tsi.Invalidate();
          }
        }
        else if (Convert.ToBoolean(tsi.Tag))
        {
          tsi.Tag = false;
          tsi.Invalidate();
        }
      }
    }

    /// <summary>
    /// Same hot-zone tracking as the Open handler, but with no editor check. It also sets the
    /// item's tooltip while the pointer is inside the zone.
    /// </summary>
    private void cmsDateiAktionen_MouseMove(Object sender, MouseEventArgs e)
    {
      ToolStripMenuItem tsi = (sender as ToolStripMenuItem);
      Rectangle rec = new Rectangle(tsi.Width - 25, 0, 25, tsi.Height);
      Point p = new Point(e.X, e.Y);

      if (rec.Contains(p))
      {
        if (!Convert.ToBoolean(tsi.Tag))
        {
          tsi.ToolTipText = "Cyvolor!-Kontakte suchen";
          tsi.Tag = true;
          tsi.Invalidate();
        }
      }
      else if (Convert.ToBoolean(tsi.Tag))
      {
        // The tooltip is cleared together with the flag, so it only appears while the pointer is
        // over the zone.
        tsi.ToolTipText = null;
        tsi.Tag = false;
        tsi.Invalidate();
      }
    }

    /// <summary>
    /// Shared MouseLeave handler for picture boxes; it ends whatever tooltip a MouseEnter handler
    /// started.
    /// </summary>
    private void pBox_MouseLeave(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
    }

    private void pnlTab_pnlP_pBoxMail_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "Mail senden", false);
    }

    private void pnlTab_pnlD_pBoxMail_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "Mail senden", false);
    }

    private void pBoxHistorieNew_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "neuer Eintrag", false);
    }

    private void pBoxHistorieSafe_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "Historie  speichern", false);
    }

    private void pBoxHistorieRefresh_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "Historie zurücksetzen", false);
    }

    private void pnlTab_pBox_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "kopieren", false);
    }

    /// <summary>
    /// The Tag holds the restriction flag. A null or false Tag gives the "no restrictions" text.
    /// </summary>
    private void pBox_Secure_MouseEnter(Object sender, EventArgs e)
    {
      if (Convert.ToBoolean(pBox_Secure.Tag) == true)
      {
        Basisform.ToolTipShow(pBox_Secure, "Der Kontakt hat Freigabe-Beschränkungen", false);
      }
      else
      {
        Basisform.ToolTipShow(pBox_Secure, "Der Kontakt hat keine Freigabe-Beschränkungen", false);
      }
    }

    /// <summary>
    /// Every click first repaints cells 1 to 3 of every row white, SelectionBackColor included, so
    /// no row keeps a highlight. Column 2 must hold link cells, because the cast in the loop throws
    /// otherwise.
    /// </summary>
    private void dgvDokus_CellClick(Object sender, DataGridViewCellEventArgs e)
    {
      for (Int32 i = 0; i <= dgvDokus.Rows.Count - 1; i++)
      {
        DataGridViewCell Blank2 = dgvDokus.Rows[i].Cells[1];
        DataGridViewCell Link2 = dgvDokus.Rows[i].Cells[2];
        DataGridViewLinkCell c3 = (DataGridViewLinkCell)Link2;
        DataGridViewCell Blank3 = dgvDokus.Rows[i].Cells[3];
        Blank2.Style.BackColor = Color.White;
        Link2.Style.BackColor = Color.White;
        Blank3.Style.BackColor = Color.White;
        Blank2.Style.SelectionBackColor = Color.White;
        Link2.Style.SelectionBackColor = Color.White;
        Blank3.Style.SelectionBackColor = Color.White;
      }

      // Column 5 is the action column. For a stored contact (KontaktID not -1) it opens the
      // file-actions menu. For a contact with id -1 it opens the new-file dialog instead.
      if (e.ColumnIndex == 5)
      {
        if (KontaktID != -1)
        {
          // The menu is 260 pixels wide when Benutzer_UseCyvolorMail is set and 240 otherwise. The
          // height is 160 in both cases, and MaximumSize is set too so the size holds.
          if (Basisform.Benutzer_UseCyvolorMail)
          {
            cmsDateiAktionen.MaximumSize = new Size(260, 160);
            cmsDateiAktionen.Width = 260;
            cmsDateiAktionen.Height = 160;
          }
          else
          {
            cmsDateiAktionen.MaximumSize = new Size(240, 160);
            cmsDateiAktionen.Width = 240;
            cmsDateiAktionen.Height = 160;
          }
          // Items are made 2 pixels narrower than the menu so they fit inside its border.
          foreach (ToolStripItem c in cmsDateiAktionen.Items)
            c.Width = cmsDateiAktionen.Width - 2;
          if (Basisform.Animation == true)
            Basisform.CMSAufStart(cmsDateiAktionen, 6);
          else
          {
            // Every item must be a ToolStripMenuItem, or this cast throws. The fixed 26-pixel
            // height applies only when there is no animation; otherwise CMSAufStart handles the
            // opening.
            foreach (ToolStripMenuItem tm in cmsDateiAktionen.Items)
              tm.Height = 26;

            cmsDateiAktionen.Show();
            cmsDateiAktionen.BringToFront();
          }
          // The menu is moved to the screen position of the mouse after it has been shown.
          cmsDateiAktionen.Left = Control.MousePosition.X;
          cmsDateiAktionen.Top = Control.MousePosition.Y;
        }
        else
        {
          // For an unsaved contact the dialog is opened with DateiID and KontaktID both -1 and
          // given the documents grid. Its go button is hidden and its exit button is
          // right-aligned.
          frmDateiInfo f = null;
          f = new frmDateiInfo(frmDateiInfo.Status.Neu_Anzeigen, true, Basisform, Tabcontainer);
          if (f != null)
          {
            f.DateiID = -1;
            f.DGV = dgvDokus;
            f.KontaktID = -1;
            f.tsiIGo.Visible = false;
            f.tsiIExit.Alignment = ToolStripItemAlignment.Right;
            // The dialog is centred on Basisform using its MaximumSize. For example, with
            // Basisform at X 100, width 1000 and a maximum width of 400, the left edge is 100 +
            // 500 - 200 = 400.
            f.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - f.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - f.MaximumSize.Height / 2);
            f.TopMost = Basisform.TopMost;
            // ShowDialog blocks until the dialog closes, so BringToFront only runs afterwards.
            f.ShowDialog();
            f.BringToFront();
          }
        }
      }
    }

    /// <summary>
    /// Reacts only to the link in column 2. Cell 0 holds a file id, and an id of -1 means the path
    /// in cell 3 is opened directly with Process.Start. An empty id cell converts to 0 and
    /// therefore still goes to DateiOeffnen.
    /// </summary>
    private void dgvDokus_CellContentClick(Object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 2)
      {
        Int32 z = Convert.ToInt32(dgvDokus.Rows[e.RowIndex].Cells[0].Value);
        if (z != -1)
          Basisform.DateiOeffnen(z, false, false);
        else
        {
          try
          {
            // A null path in cell 3 throws here as well. The catch turns any failure into a
            // warning that includes the exception text.
            Process.Start(dgvDokus.Rows[e.RowIndex].Cells[3].Value.ToString());
          }
          catch (Exception ex)
          {
            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datei!" + "\r\n" + ex.Message);
          }
        }
      }
    }

    /// <summary>
    /// Opens the bookmark dialog for this contact and passes KontaktID through the Tag of its text
    /// box. pBoxFavorit_Click does the same and also stops the tooltip first.
    /// </summary>
    private void pnlPersInfo_LlblFavorit_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
    {
      frmFavorit ff = new frmFavorit(Basisform);
      ff.pnlTop_lblTop.Text = "neues Kontakt-Lesezeichen";
      ff.txtText.Tag = KontaktID;
      // Centred on Basisform in the same way as the file dialog, using the dialog's MaximumSize.
      ff.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - ff.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - ff.MaximumSize.Height / 2);
      ff.TopMost = Basisform.TopMost;
      ff.ShowDialog();
      ff.BringToFront();
    }

    /// <summary>
    /// Reloads the history of the contact from tblNamen, which throws away unsaved edits in
    /// dgvHistorie.
    /// </summary>
    private void pBoxHistorieRefresh_Click(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
      DataRow[] Ro = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + KontaktID.ToString(), "", Basisform);
      // When the lookup returns null or no row, the grid is not cleared and the change flag is
      // left as it is.
      if (Ro != null)
      {
        if (Ro.Length > 0)
        {
          dgvHistorie.Rows.Clear();
          // The Historie field is split on '|' with empty pieces dropped. Pieces then alternate
          // between header row and text row. For "A|B||C", A is a header, B is text and C is a
          // header again, because the empty piece is skipped.
          String Hi = Ro[0]["Historie"].ToString().Trim();
          if (Hi != "")
          {
            Boolean Boo = true;
            foreach (String His in Hi.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
            {
              // Header rows get an underlined font, edit and delete icons, and Tag true. Text rows
              // carry only the text, have Tag false and get a 1-pixel divider below them.
              if (Boo == true)
              {
                dgvHistorie.Rows.Add(new Object[] { His, global::Cyvolor.Properties.Resources.Edit_11, global::Cyvolor.Properties.Resources.DeleteBlue_11 });
                Font f = new Font(dgvHistorie.DefaultCellStyle.Font, FontStyle.Underline);
                dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Cells[0].Style.Font = f;
                dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Tag = true;
                Boo = false;
              }
              else
              {
                dgvHistorie.Rows.Add(new Object[] { His });
                dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].Tag = false;
                dgvHistorie.Rows[dgvHistorie.Rows.Count - 1].DividerHeight = 1;
                Boo = true;
              }
            }
          }
          // After a reload the history counts as unchanged, so the change flag is cleared and the
          // changed marker hidden.
          SpeichernSoll = false;
          pBoxHistoryChanged.Visible = false;
        }
      }
    }

    /// <summary>
    /// Reads the id from CurrentRow rather than from e.RowIndex and looks it up in tblLoesungen
    /// through Suchen2. A null result is reported as a missing record, and an empty array as a
    /// record not released for the user's groups.
    /// </summary>
    private void dgvThemen_CellContentClick(Object sender, DataGridViewCellEventArgs e)
    {
      Int32 i = Convert.ToInt32(dgvThemen.CurrentRow.Cells[0].Value);
      DataRow[] Ro = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + i.ToString(), "", Basisform, true);
      if (Ro == null)
      {
        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz wurde nicht gefunden! Möglicherweise wurde er gelöscht.");
      }
      else if (Ro.Length == 0)
      {
        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz ist für Ihre Gruppe(n) nicht freigegeben.");
      }
      else
      {
        UserControl LsgPnl = null;
        // Opens a new solutions tab. Only if TabNew succeeds is the panel it returns cast to
        // pnlLsg and asked to show record i for this contact.
        Boolean B = Basisform.TabNew(Tabtyp.Loesungen, out LsgPnl);
        if (B)
          ((pnlLsg)LsgPnl).Suche_DatensatzID(i, Kontaktname);
      }
    }

    /// <summary>
    /// If SubPanelArray already holds a log panel opened with Aufruf "DSLog", that panel is brought
    /// forward and no new one is built.
    /// </summary>
    private void lblDSLog_Click(Object sender, EventArgs e)
    {
      foreach (UserControl ucPi in SubPanelArray)
      {
        if ((ucPi is pnlDS_Log) && ((pnlDS_Log)ucPi).Aufruf == "DSLog")
        {
          ucPi.BringToFront();
          return;
        }
      }

      DataRow[] Ro = null;
      // Bool_tblNamenNeu decides which table the change log is read from; the row id is the same
      // KontaktID in both cases.
      if (Bool_tblNamenNeu) Ro = clsDataSet.Suchen("tblNamenNeu", "tblNamenNeu_id = " + KontaktID.ToString(), "", Basisform);
      else Ro = clsDataSet.Suchen("tblNamen", "tblNamen_id = " + KontaktID.ToString(), "", Basisform);

      // A null result does nothing. An empty result shows a "not found" message.
      if (Ro != null)
      {
        if (Ro.Length > 0)
        {
          pnlDS_Log pnlDS_Log_Neu = new pnlDS_Log(Tabcontainer, Basisform, SubPanelArray);
          pnlDS_Log_Neu.txtLog.Text = Ro[0]["ChangeLog"].ToString();

          Basisform.pnlBase.Controls.Add(pnlDS_Log_Neu);
          // The panel is a child of pnlBase, so it is centred with Basisform's size alone and
          // without its screen location. For example, a width of 1000 and a maximum width of 600
          // give X = 500 - 300 = 200.
          pnlDS_Log_Neu.Location = new System.Drawing.Point(Basisform.Width / 2 - pnlDS_Log_Neu.MaximumSize.Width / 2, Basisform.Height / 2 - pnlDS_Log_Neu.MaximumSize.Height / 2);

          // In animated mode the panel starts at 7 by 7 pixels and is handed to Tabcontainer as
          // ScrollPanel. The closing timer is stopped before the opening timer is started.
          if (Basisform.Animation == true)
          {
            Tabcontainer.ScrollPanel = pnlDS_Log_Neu;
            pnlDS_Log_Neu.Width = 7;
            pnlDS_Log_Neu.Height = 7;
            pnlDS_Log_Neu.Visible = true;
            pnlDS_Log_Neu.BringToFront();
            Tabcontainer.TimerPanelZu.Enabled = false;
            Tabcontainer.TimerPanelAuf.Enabled = true;
          }
          else
          {
            pnlDS_Log_Neu.Visible = true;
            pnlDS_Log_Neu.BringToFront();
          }
          // The caret is put at the end of the log and scrolled into view, so the last entries are
          // visible.
          pnlDS_Log_Neu.txtLog.SelectionStart = pnlDS_Log_Neu.txtLog.Text.Length;
          pnlDS_Log_Neu.txtLog.ScrollToCaret();
        }
        else
        {
          Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Der Datensatz wurde nicht mehr gefunden! Möglicherweise wurde er gelöscht.");
        }
      }
    }
    
    /// <summary>
    /// Clears the topic selection, then looks up the group from the current row. A null lookup
    /// returns without a message.
    /// </summary>
    private void dgvGruppen_CellContentClick(Object sender, DataGridViewCellEventArgs e)
    {
      dgvThemen.ClearSelection();
      Int32 ThemaID = Convert.ToInt32(dgvGruppen.CurrentRow.Cells[0].Value);
      DataRow[] Ro = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id = " + ThemaID.ToString(), "", Basisform);
      if (Ro == null) return;
      if (Ro.Length == 0)
      {
        Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - kein Suchergebnis!", "Die Gruppe wurde nicht gefunden! Möglicherweise wurde sie gelöscht.");
      }
      else
      {
        // The group panel covers the whole client area of Tabcontainer and gets the tab's pnlPers
        // panel as PersPanel before it searches for the group.
        pnlGruppen pnlGrp = new pnlGruppen(Basisform, Tabcontainer);
        pnlGrp.PersPanel = (pnlPers)Tabcontainer.PanelRef("pnlPers");
        pnlGrp.Location = new Point(0, 0);
        pnlGrp.Size = Tabcontainer.ClientSize;
        Tabcontainer.Controls.Add(pnlGrp);
        pnlGrp.pnlGruppen_Suche3(ThemaID);
        pnlGrp.Show();
        pnlGrp.BringToFront();

        // Each known navigation status gets "-grpA" appended, and the top label is rebuilt. For
        // example, "lsgA-perA" becomes "lsgA-perA-grpA". A status not listed here stays unchanged
        // and Toplabel is not called, so a new navigation path needs its own branch.
        if (Tabcontainer.Status == "Favorit_grp3S-perA")
        {
          Tabcontainer.Status = "Favorit_grp3S-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Favorit_perS-perA")
        {
          Tabcontainer.Status = "Favorit_perS-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "grp2S-perA")
        {
          Tabcontainer.Status = "grp2S-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "grp3S-perA")
        {
          Tabcontainer.Status = "grp3S-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "lsgA-grpA-perA")
        {
          Tabcontainer.Status = "lsgA-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "lsgA-lsgC-grpA-perA")
        {
          Tabcontainer.Status = "lsgA-lsgC-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "lsgA-lsgC-perA")
        {
          Tabcontainer.Status = "lsgA-lsgC-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "lsgA-perA")
        {
          Tabcontainer.Status = "lsgA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "lsgN-grpA-perA")
        {
          Tabcontainer.Status = "lsgN-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "lsgN-perA")
        {
          Tabcontainer.Status = "lsgN-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "perS-perA")
        {
          Tabcontainer.Status = "perS-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-C-lsgA-grpA-perA")
        {
          Tabcontainer.Status = "Revision-C-lsgA-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-grpA-perA")
        {
          Tabcontainer.Status = "Revision-C-lsgA-lsgC-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-C-lsgA-lsgC-perA")
        {
          Tabcontainer.Status = "Revision-C-lsgA-lsgC-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-C-lsgA-perA")
        {
          Tabcontainer.Status = "Revision-C-lsgA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-D-lsgA-grpA-perA")
        {
          Tabcontainer.Status = "Revision-D-lsgA-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-D-lsgA-perA")
        {
          Tabcontainer.Status = "Revision-D-lsgA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-N-lsgA-grpA-perA")
        {
          Tabcontainer.Status = "Revision-N-lsgA-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-grpA-perA")
        {
          Tabcontainer.Status = "Revision-N-lsgA-lsgC-grpA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-N-lsgA-lsgC-perA")
        {
          Tabcontainer.Status = "Revision-N-lsgA-lsgC-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-N-lsgA-perA")
        {
          Tabcontainer.Status = "Revision-N-lsgA-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-P-perA")
        {
          Tabcontainer.Status = "Revision-P-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-X-perA")
        {
          Tabcontainer.Status = "Revision-X-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
        else if (Tabcontainer.Status == "Revision-Y-perA")
        {
          Tabcontainer.Status = "Revision-Y-perA-grpA";
          Basisform.Toplabel(false, Tabcontainer, true);
        }
      }
    }

    /// <summary>
    /// The combo boxes are owner-drawn, and the drawing is left to Basisform.cboDraw.
    /// </summary>
    private void cboDraw(Object sender, DrawItemEventArgs e)
    {
      ComboBox c = (sender as ComboBox);
      Basisform.cboDraw(c, e);
    }

    /// <summary>
    /// Only one frmPersonOriginal is kept as Basisform.SubForm. If one already exists it is brought
    /// forward instead of opening a second one.
    /// </summary>
    private void lblOriginal_Click(Object sender, EventArgs e)
    {
      if (Basisform.SubForm is frmPersonOriginal)
      {
        Basisform.SubForm.BringToFront();
        return;
      }

      frmPersonOriginal frmPersonOriginal_ = new frmPersonOriginal(Basisform);
      // Placed 250 pixels right and 200 pixels down from Basisform's corner, with the same TopMost
      // setting.
      frmPersonOriginal_.Location = new Point(Basisform.Location.X + 250, Basisform.Location.Y + 200);
      frmPersonOriginal_.TopMost = Basisform.TopMost;
      // The form is shown only if KontaktSuche finds OrigID. Otherwise it is disposed without ever
      // being shown.
      if (frmPersonOriginal_.KontaktSuche(OrigID))
      {
        frmPersonOriginal_.Show();
        frmPersonOriginal_.BringToFront();
        Basisform.Refresh();
      }
      else
        frmPersonOriginal_.Dispose();
    }

    /// <summary>
    /// A drag starts only while the left button is held and DragDropFile has been prepared.
    /// DoDragDrop blocks until the drop ends, so the file at DragDropFileFilename is deleted only
    /// after the drop.
    /// </summary>
    private void dgvDokus_MouseMove(Object sender, MouseEventArgs e)
    {
      if ((e.Button & MouseButtons.Left) == MouseButtons.Left && DragDropFile != null)
      {
        DoDragDrop(DragDropFile, DragDropEffects.Copy);
        FileInfo Fi = new FileInfo(DragDropFileFilename);
        // A failed delete is ignored. Either way both fields are reset, so the next mouse move
        // does not start the drag again.
        try
        {
          Fi.Delete();
        }
        catch
        {
          DragDropFile = null;
        }
        DragDropFile = null;
        DragDropFileFilename = "";
      }
    }

    /// <summary>
    /// The hand cursor marks a homepage that passes the URL test and can therefore be opened by a
    /// click.
    /// </summary>
    private void pnlTab_pnlD_txtHomepage_TextChanged(Object sender, EventArgs e)
    {
      if (clsRegex.UrlTest(pnlTab_pnlD_txtHomepage.Text.Trim(), false, Basisform))
      {
        pnlTab_pnlD_txtHomepage.Cursor = Cursors.Hand;
      }
      else
      {
        pnlTab_pnlD_txtHomepage.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// The cursor is set on the mail picture box, not on the combo box, so the icon looks clickable
    /// only for a valid address.
    /// </summary>
    private void pnlTab_pnlD_cboMail_TextChanged(Object sender, EventArgs e)
    {
      if (clsRegex.MailTest(pnlTab_pnlD_cboMail.Text.Trim(), false, Basisform))
      {
        pnlTab_pnlD_pBoxMail.Cursor = Cursors.Hand;
      }
      else
      {
        pnlTab_pnlD_pBoxMail.Cursor = Cursors.Default;
      }
    }

    private void pnlTab_pnlP_txtHomepage_TextChanged(Object sender, EventArgs e)
    {
      if (clsRegex.UrlTest(pnlTab_pnlP_txtHomepage.Text.Trim(), false, Basisform))
      {
        pnlTab_pnlP_txtHomepage.Cursor = Cursors.Hand;
      }
      else
      {
        pnlTab_pnlP_txtHomepage.Cursor = Cursors.Default;
      }
    }

    private void pnlTab_pnlP_cboMail_TextChanged(Object sender, EventArgs e)
    {
      if (clsRegex.MailTest(pnlTab_pnlP_cboMail.Text.Trim(), false, Basisform))
      {
        pnlTab_pnlP_pBoxMail.Cursor = Cursors.Hand;
      }
      else
      {
        pnlTab_pnlP_pBoxMail.Cursor = Cursors.Default;
      }
    }

    /// <summary>
    /// Opens the homepage only if it passes the same URL test that set the cursor. The wait cursor
    /// is reset on both the success path and the error path.
    /// </summary>
    private void pnlTab_pnlD_txtHomepage_Click(Object sender, EventArgs e)
    {
      if (clsRegex.UrlTest(pnlTab_pnlD_txtHomepage.Text.Trim(), false, Basisform))
      {
        try
        {
          Cursor = Cursors.WaitCursor;
          Process.Start(pnlTab_pnlD_txtHomepage.Text.Trim());
          Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
          Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Linkverfolgung!" + "\r\n" + ex.Message);
          Cursor = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Same as the other homepage handler, but for the box on the other tab.
    /// </summary>
    private void pnlTab_pnlP_txtHomepage_Click(Object sender, EventArgs e)
    {
      if (clsRegex.UrlTest(pnlTab_pnlP_txtHomepage.Text.Trim(), false, Basisform))
      {
        try
        {
          Cursor = Cursors.WaitCursor;
          Process.Start(pnlTab_pnlP_txtHomepage.Text.Trim());
          Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
          Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler bei der Linkverfolgung!" + "\r\n" + ex.Message);
          Cursor = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Stops the tooltip, then hands a mailto link to Process.Start only if the address passes
    /// MailTest. A failure is shown as an info message, not as a warning.
    /// </summary>
    private void pnlTab_pnlP_pBoxMail_Click(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
      if (clsRegex.MailTest(pnlTab_pnlP_cboMail.Text.Trim(), false, Basisform))
      {
        try
        {
          Process.Start("mailto: " + pnlTab_pnlP_cboMail.Text.Trim());
        }
        catch (Exception ex)
        {
          Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen der Mail:" + "\r\n\r\n" + ex.Message);
        }
      }
    }

    /// <summary>
    /// Same as the other mail handler, but reads the address from the other combo box.
    /// </summary>
    private void pnlTab_pnlD_pBoxMail_Click(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
      if (clsRegex.MailTest(pnlTab_pnlD_cboMail.Text.Trim(), false, Basisform))
      {
        try
        {
          Process.Start("mailto: " + pnlTab_pnlD_cboMail.Text.Trim());
        }
        catch (Exception ex)
        {
          Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Erstellen der Mail:" + "\r\n\r\n" + ex.Message);
        }
      }
    }

    /// <summary>
    /// Stops the tooltip, then opens the bookmark dialog for KontaktID, centred and modal.
    /// </summary>
    private void pBoxFavorit_Click(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
      frmFavorit ff = new frmFavorit(Basisform);
      ff.pnlTop_lblTop.Text = "neues Kontakt-Lesezeichen";
      ff.txtText.Tag = KontaktID;
      ff.Location = new Point(Basisform.Location.X + Basisform.Width / 2 - ff.MaximumSize.Width / 2, Basisform.Location.Y + Basisform.Height / 2 - ff.MaximumSize.Height / 2);
      ff.TopMost = Basisform.TopMost;
      ff.ShowDialog();
      ff.BringToFront();
    }

    /// <summary>
    /// This is the one tooltip call here that passes true as its third argument.
    /// </summary>
    private void pBoxFavorit_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "Lesezeichen anlegen", true);
    }

    private void pBoxFavorit_MouseLeave(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
    }

    private void pBoxHistorieLocked_MouseEnter(Object sender, EventArgs e)
    {
      Basisform.ToolTipShow(sender, "Revisionsliste, Historie gesperrt!", false);
    }

    private void pBoxHistorieLocked_MouseLeave(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
    }

    /// <summary>
    /// The locked-history icon only explains why the history cannot be edited; it opens nothing.
    /// </summary>
    private void pBoxHistorieLocked_Click(Object sender, EventArgs e)
    {
      Basisform.ToolTipStop();
      Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Historie gesperrt!", "Aufruf über die Revisionsliste, Historie ist gesperrt!");
    }

    private void lblLocked_Click(Object sender, EventArgs e)
    {
      Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datensatz gesperrt!", "Der Datensatz befindet sich in der Revisionsliste und kann nicht bearbeitet werden!");
    }

    /// <summary>
    /// Draws a red frame around dgvHistorie when its Tag is true. With the control at (10,10) and
    /// size 100 by 50, the rectangle is (9,9,101,51), so the lines fall on x 9 and 110, one pixel
    /// outside the control on each side.
    /// </summary>
    private void pnlTab2_pnlHst_Paint(Object sender, PaintEventArgs e)
    {
      Pen pen = new Pen(Brushes.Red);

      if (Convert.ToBoolean(dgvHistorie.Tag) == true)
      {
        Rectangle rec = new Rectangle(dgvHistorie.Location.X - 1, dgvHistorie.Location.Y - 1, dgvHistorie.Width + 1, dgvHistorie.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }
    }

    private void pnlTab2_pnlAllg_Paint(Object sender, PaintEventArgs e)
    {
      // Draws a horizontal separator through clsGrafik before the frames, so the frames are drawn
      // on top of it.
      clsGrafik.LinieH(new Point(19, 127), 470, e, true, true, Color.LightSlateGray);

      Pen pen = new Pen(Brushes.Red);

      // Each flagged control gets the same one-pixel frame outside its bounds, here the photo, the
      // documents grid and the text boxes for remarks, name, birthday and salutation.
      if (Convert.ToBoolean(pBoxFoto.Tag) == true)
      {
        Rectangle rec = new Rectangle(pBoxFoto.Location.X - 1, pBoxFoto.Location.Y - 1, pBoxFoto.Width + 1, pBoxFoto.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }

      if (Convert.ToBoolean(dgvDokus.Tag) == true)
      {
        Rectangle rec = new Rectangle(dgvDokus.Location.X - 1, dgvDokus.Location.Y - 1, dgvDokus.Width + 1, dgvDokus.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }

      if (Convert.ToBoolean(txtBemerkungen.Tag) == true)
      {
        Rectangle rec = new Rectangle(txtBemerkungen.Location.X - 1, txtBemerkungen.Location.Y - 1, txtBemerkungen.Width + 1, txtBemerkungen.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }

      if (Convert.ToBoolean(txtKontaktName.Tag) == true)
      {
        Rectangle rec = new Rectangle(txtKontaktName.Location.X - 1, txtKontaktName.Location.Y - 1, txtKontaktName.Width + 1, txtKontaktName.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }
      
      if (Convert.ToBoolean(txtGeburtstag.Tag) == true)
      {
        Rectangle rec = new Rectangle(txtGeburtstag.Location.X - 1, txtGeburtstag.Location.Y - 1, txtGeburtstag.Width + 1, txtGeburtstag.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }

      if (Convert.ToBoolean(txtKontaktAnrede.Tag) == true)
      {
        Rectangle rec = new Rectangle(txtKontaktAnrede.Location.X - 1, txtKontaktAnrede.Location.Y - 1, txtKontaktAnrede.Width + 1, txtKontaktAnrede.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }
    }

    /// <summary>
    /// Frames dgvGruppen in red when its Tag is true, in the same way as the other paint handlers.
    /// </summary>
    private void pnlTab2_pnlLst_Paint(Object sender, PaintEventArgs e)
    {
      Pen pen = new Pen(Brushes.Red);

      if (Convert.ToBoolean(dgvGruppen.Tag) == true)
      {
        Rectangle rec = new Rectangle(dgvGruppen.Location.X - 1, dgvGruppen.Location.Y - 1, dgvGruppen.Width + 1, dgvGruppen.Height + 1);
        e.Graphics.DrawRectangle(pen, rec);
      }
    }
  }
}
