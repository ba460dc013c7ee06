/*
 * Prints the selected record's solution over as many pages as needed, and also handles tooltips,
 * opening a record for copy or edit, and date picking in the search panel. BeginPrint resets
 * DruckSeite and DruckCheck. Each PrintPage call draws a header; page one adds the title, record
 * name and the sorted contact and file lists. It then passes the rich text to RichTextBoxPrintCtrl
 * from the saved character position and asks for more pages until the text is used up.
 * CopyDStoEdit and the date handlers steer the tab through its Status string and through
 * pnlDTP.Tag.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Cyvolor
{
  public partial class pnlLsg : UserControl
  {
    private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
    {
      string kontaktText = "";
      string dateiText = "";
      // PageBounds is the whole page; Mono's PageSettings.Bounds leaves out the margins.
      int Width = e.PageBounds.Width - printDocument1.DefaultPageSettings.Margins.Left;
      Font font1 = new Font("Calibri", 11.25f);
      Font font2 = new Font("Calibri", 22f, FontStyle.Regular);
      Font font3 = new Font("Calibri", 14.25f, FontStyle.Regular);
      Pen pen = new Pen(Color.Black, 1f);
      Graphics graphics = e.Graphics;
      // Mono's printer Graphics (not its preview) draws text in points but lines in its Display unit
      // (1/100 inch); there both are drawn in points, scaled to 1/100 inch.
      if (Type.GetType("Mono.Runtime") != null && !printDocument1.PrintController.IsPreview)
      {
        graphics.PageUnit = GraphicsUnit.Point;
        // 0.72 is points per 1/100 inch, so a coordinate of 100 is drawn at 72 points, one inch.
        graphics.ScaleTransform(0.72f, 0.72f);
      }
      StringFormat Format1 = new StringFormat();
      Format1.Alignment = StringAlignment.Center;
      Format1.LineAlignment = StringAlignment.Near;
      StringFormat Format2 = new StringFormat();
      Format2.Alignment = StringAlignment.Far;
      Format2.LineAlignment = StringAlignment.Near;
      StringFormat Format3 = new StringFormat();
      Format3.Alignment = StringAlignment.Near;
      Format3.LineAlignment = StringAlignment.Near;
      int x = e.MarginBounds.X;
      int top = e.MarginBounds.Y;
      // The contact and file lists are built only for page one; on later pages kontaktText and
      // dateiText stay empty and nothing from them is drawn.
      if (DruckSeite == 1)
      {
        ArrayList kontaktNamen = new ArrayList();
        // A list of just "," counts as no selection; otherwise its ids are put straight into the
        // In (...) filter.
        if (NamensListe != ",")
        {
          DataRow[] dataRowArray = clsDataSet.Suchen2("tblNamen", "tblNamen_id In (" + NamensListe + ")", "", Basisform, false);
          if (dataRowArray != null && dataRowArray.Length != 0)
          {
            for (int index = 0; index < dataRowArray.Length; ++index)
              kontaktNamen.Add(Basisform.KontaktAnzeigeLang(null, Convert.ToInt32(dataRowArray[index]["tblNamen_id"]), false));
          }
        }
        if (GruppenListe != ",")
        {
          DataRow[] dataRowArray = clsDataSet.Suchen("tblGruppen3", "tblGruppen3_id In (" + GruppenListe + ")", "", Basisform);
          if (dataRowArray != null && dataRowArray.Length != 0)
          {
            for (int index = 0; index < dataRowArray.Length; ++index)
              kontaktNamen.Add(dataRowArray[index]["Gruppe3"].ToString());
          }
        }
        // Names and group names are sorted together and joined with "; ", and the trailing
        // separator is cut, e.g. "A; B; " becomes "A; B".
        if (kontaktNamen.Count > 0)
        {
          kontaktNamen.Sort();
          foreach (string name in kontaktNamen)
            kontaktText = kontaktText + name + "; ";
          if (kontaktText.Length > 2)
            kontaktText = kontaktText.Substring(0, kontaktText.Length - 2);
        }
        ArrayList dateiNamen = new ArrayList();
        if (DateiListe != ",")
        {
          DataRow[] dataRowArray = null;
          // In the three revision statuses every linked file is listed; otherwise only links with
          // Freigabe = true.
          if (Tabcontainer.Status == "Revision-C-lsgA" || Tabcontainer.Status == "Revision-D-lsgA" || Tabcontainer.Status == "Revision-N-lsgA")
            dataRowArray = clsDataSet.Suchen2("tblLinks", "tblLinks_id In (" + DateiListe + ")", "LinkName ASC", Basisform, false);
          else
            dataRowArray = clsDataSet.Suchen2("tblLinks", "tblLinks_id In (" + DateiListe + ") AND Freigabe = true", "LinkName ASC", Basisform, false);
          if (dataRowArray != null && dataRowArray.Length != 0)
          {
            for (int index = 0; index < dataRowArray.Length; ++index)
              dateiNamen.Add(dataRowArray[index]["LinkName"].ToString());
          }
        }
        if (dateiNamen.Count > 0)
        {
          dateiNamen.Sort();
          foreach (string name in dateiNamen)
            dateiText = dateiText + name + "; ";
          if (dateiText.Length > 2)
            dateiText = dateiText.Substring(0, dateiText.Length - 2);
        }
      }
      // Needs at least one selected cell in dgvThemen; the record number comes from cell 0 of that
      // cell's row.
      string s = "Datensatz Nr. " + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value.ToString() + "  -  " + DateTime.Now.ToShortDateString() + "  -  Seite " + DruckSeite.ToString();
      SizeF sizeF = new SizeF(graphics.MeasureString(s, font1));
      int textWidth = (int) Math.Ceiling((double) sizeF.Width);
      e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      // Right-aligns the header by starting it at Width minus its measured width, 15 below the top
      // margin.
      graphics.DrawString(s, font1, Brushes.Black, (float) (Width - textWidth), (float) (top + 15));
      graphics.DrawLine(pen, printDocument1.DefaultPageSettings.Margins.Left, top + 35, Width, top + 35);
      // y tracks the next free vertical position and ends up as the top offset for the rich text.
      int y = top + 35;
      if (DruckSeite == 1)
      {
        // y - 35 equals top, so the title sits at the top left, level with the right-aligned
        // header line.
        graphics.DrawString(Basisform.Text, font2, Brushes.Black, (float) x, (float) (y - 35));
        y += 40;
        graphics.DrawString("Datensatz \"" + dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[2].Value.ToString() + "\"", font3, Brushes.Black, (float) x, (float) y);
        y += 60;
        graphics.DrawLine(pen, printDocument1.DefaultPageSettings.Margins.Left, y, Width, y);
        y += 20;
        if (dateiText == "" && kontaktText == "")
        {
          // With no contacts and no files, both labels share one line with dashes, and the block
          // takes 30 units.
          graphics.DrawString("Kontakte:  ---                                                               Dateien:  ---", new Font(rxtLsg.Font, FontStyle.Bold), Brushes.Black, (float) x, (float) y);
          y += 30;
        }
        else
        {
          int Zeilen = 0;
          int zeilenHoehe = 0;
          // The indent is the bold width of "Kontakte" plus 10, and it is reused for the shorter
          // "Dateien" so both lists line up.
          int einzug = TextRenderer.MeasureText("Kontakte", new Font(rxtLsg.Font, FontStyle.Bold)).Width + 10;
          graphics.DrawString("Kontakte:", new Font(rxtLsg.Font, FontStyle.Bold), Brushes.Black, (float) x, (float) y);
          if (kontaktText != "")
          {
            // The return value is used as the line height and the out value as the line count,
            // e.g. 3 lines of 18 give a 54-high box and y moves on by 74.
            zeilenHoehe = Zeilenzähler(kontaktText, Width - 150, rxtLsg.Font, out Zeilen);
            int width = Width - 125;
            Rectangle layoutRectangle = new Rectangle(x + einzug, y, width, Zeilen * zeilenHoehe);
            graphics.DrawString(kontaktText, rxtLsg.Font, Brushes.Black, (RectangleF) layoutRectangle);
            // An empty contact list only advances y by 30, so the "Dateien:" label still gets its
            // own line.
            y = y + Zeilen * zeilenHoehe + 20;
          }
          else
            y += 30;
          graphics.DrawString("Dateien:", new Font(rxtLsg.Font, FontStyle.Bold), Brushes.Black, (float) x, (float) y);
          if (dateiText != "")
          {
            zeilenHoehe = Zeilenzähler(dateiText, Width - 150, rxtLsg.Font, out Zeilen);
            int width = Width - 125;
            Rectangle layoutRectangle = new Rectangle(x + einzug, y, width, Zeilen * zeilenHoehe);
            graphics.DrawString(dateiText, rxtLsg.Font, Brushes.Black, (RectangleF) layoutRectangle);
            y = y + Zeilen * zeilenHoehe + 20;
          }
          else
          {
            y += 30;
          }
        }
        graphics.DrawLine(pen, printDocument1.DefaultPageSettings.Margins.Left, y, Width, y);
      }
      // A separate control gets a copy of the RTF with all text set to black on white, so the
      // on-screen colours of rxtLsg are left as they are.
      RichTextBoxPrintCtrl textBoxPrintCtrl = new RichTextBoxPrintCtrl();
      textBoxPrintCtrl.Rtf = rxtLsg.Rtf;
      textBoxPrintCtrl.SelectAll();
      textBoxPrintCtrl.SelectionColor = Color.Black;
      textBoxPrintCtrl.SelectionBackColor = Color.White;
      // DruckCheck is the character position to start from. The value returned is kept as the
      // start for the next page, and y keeps the rich text below the page-one block.
      DruckCheck = textBoxPrintCtrl.Print(DruckCheck, textBoxPrintCtrl.TextLength, y, 0, 0, 0, e);
      // Another page is requested until the position reaches TextLength; incrementing DruckSeite
      // changes the page number in the header and skips the page-one block.
      if (DruckCheck < textBoxPrintCtrl.TextLength)
      {
        e.HasMorePages = true;
        ++DruckSeite;
      }
      else
        e.HasMorePages = false;
    }

    private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
    {
      // Resetting here lets each new print or preview start at page one, character 0, instead of
      // where the last job stopped.
      DruckSeite = 1;
      DruckCheck = 0;
    }

    private void ToolTip_MouseLeave(object sender, EventArgs e) => Basisform.ToolTipStop();

    private void pBoxFavorit_MouseEnter(object sender, EventArgs e)
    {
      // Revision tabs use this icon to show the original record, so the tooltip text depends on
      // Status.
      if (Tabcontainer.Status.StartsWith("Revision"))
        Basisform.ToolTipShow(sender, "Originaldatensatz anzeigen", false);
      else
        Basisform.ToolTipShow(sender, "Lesezeichen anlegen", false);
    }

    private void pBoxLog_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Datensatz-Historie", false);

    private void lblPers2_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Kontakte anzeigen", true);

    private void pBoxNurLsg_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "nur Lösung anzeigen", false);

    private void pBoxNurLsg_MouseLeave(object sender, EventArgs e) => Basisform.ToolTipStop();

    private void pBoxPrint_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Lösung drucken", false);

    private void pnlSuche_Index_lblGo_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Datensätze suchen", false);

    private void pnlSuche_Dateien_lblDateiOpen_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Datei ...", false);

    private void pnlSuche_Kat_lblSuche_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Kategorie wählen", false);

    private void pBox_ChangeKat_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Kategorie- und Suchwortänderungen", false);

    private void pBox_ChangeTema_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "ursprüngliches Thema des Datensatzes", true);

    private void pBox_ChangeLsg_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "ursprünglicher Lösungstext", true);

    private void pBox_ChangeKontakte_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Kontakte-Änderungen", true);

    private void pBox_ChangeDokus_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "Änderungen der Dateianhänge", true);

    private void pBox_ChangeTermin_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "ursprüngliche Termin-Informationen", true);

    private void pBox_ChangeUserGroup_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "ursprüngliche Gruppen-Berechtigungen", false);

    private void txtDSNr_MouseEnter(object sender, EventArgs e) => Basisform.ToolTipShow(sender, "kopieren", false);

    private void txtDSNr_MouseLeave(object sender, EventArgs e) => Basisform.ToolTipStop();

    internal void CopyDStoEdit(bool Copy)
    {
      // Does nothing without a selected cell; the record id is read from cell 0 of its row.
      if (dgvThemen.SelectedCells.Count == 0)
        return;
      int ID = Convert.ToInt32(dgvThemen.Rows[dgvThemen.SelectedCells[0].RowIndex].Cells[0].Value);
      if (Copy)
      {
        UserControl UserControl;
        // Copy mode opens a new tab, and if TabNew fails nothing else happens.
        if (!Basisform.TabNew(Tabtyp.LoesungNeu, out UserControl))
          return;
        pnlLsgEdit pnlLsgEdit = (pnlLsgEdit) UserControl;
        pnlLsgEdit.DatensatzID = ID;
        if (!pnlLsgEdit.pnlLsgEdit_DSLoad(Basisform.Benutzer_Adminsuche))
        {
          // If loading fails, the new tab, now the active one, is closed again.
          Basisform.TabClose(Basisform.TabcontainerAktiv.TabName);
        }
        else
        {
          // A successful copy marks the new tab as "lsgN".
          Basisform.TabcontainerAktiv.Status = "lsgN";
          Basisform.Toplabel(false, Basisform.TabcontainerAktiv, true);
        }
      }
      else
      {
        // Edit mode stops if DS_Gesperrt reports the record as locked.
        if (Basisform.DS_Gesperrt(RevSuche.Loesung, ID, true))
          return;
        pnlLsgEdit pnlLsgEdit;
        // The current Status picks the two flags for the edit panel: "lsgA" gives false/false,
        // "Revision-C-lsgA" gives true/true and "Revision-N-lsgA" gives false/true.
        switch (Tabcontainer.Status)
        {
          case "lsgA":
            pnlLsgEdit = new pnlLsgEdit(Basisform, Tabcontainer, ID, false, false);
            break;
          case "Revision-C-lsgA":
            pnlLsgEdit = new pnlLsgEdit(Basisform, Tabcontainer, ID, true, true);
            break;
          case "Revision-N-lsgA":
            pnlLsgEdit = new pnlLsgEdit(Basisform, Tabcontainer, ID, false, true);
            break;
          default:
            pnlLsgEdit = null;
            break;
        }
        // The edit panel is laid over the whole client area of the same tab rather than opened in
        // a new one.
        pnlLsgEdit.Location = new Point(0, 0);
        pnlLsgEdit.Size = Tabcontainer.ClientSize;
        Tabcontainer.Controls.Add(pnlLsgEdit);
        if (!pnlLsgEdit.pnlLsgEdit_DSLoad(Basisform.Benutzer_Adminsuche))
        {
          // On a failed load the panel is disposed and Status stays unchanged.
          pnlLsgEdit.Dispose();
        }
        else
        {
          pnlLsgEdit.Show();
          pnlLsgEdit.BringToFront();
          pnlLsgEdit.txtThema.Focus();
          // On success "-lsgC" is appended to the matching status, and the top label is refreshed.
          if (Tabcontainer.Status == "lsgA")
          {
            Tabcontainer.Status = "lsgA-lsgC";
            Basisform.Toplabel(false, Tabcontainer, true);
          }
          else if (Tabcontainer.Status == "Revision-C-lsgA")
          {
            Tabcontainer.Status = "Revision-C-lsgA-lsgC";
            Basisform.Toplabel(false, Tabcontainer, true);
          }
          else if (Tabcontainer.Status == "Revision-N-lsgA")
          {
            Tabcontainer.Status = "Revision-N-lsgA-lsgC";
            Basisform.Toplabel(false, Tabcontainer, true);
          }
        }
      }
    }

    private void mclSuche_DateSelected(object sender, DateRangeEventArgs e)
    {
      // mclSuche.Tag says which field the calendar fills: "von" for the start date, "bis" for the
      // end date.
      if (mclSuche.Tag.ToString() == "von")
      {
        // The check only runs when DatumBis() returns true; a start date later than the end date
        // is rejected.
        if (DatumBis() && mclSuche.SelectionStart > Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumBis.Text.Trim()))
        {
          // Tag stays true while the message box is open, so mclSuche_MouseLeave does not close
          // the panel when the focus moves away. The cursor is then put back in the middle of the
          // panel.
          pnlDTP.Tag = true;
          Point screen = PointToScreen(pnlDTP.Location);
          Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsches Datum!", "Das Startdatum der Suche ist höher als das Enddatum!");
          Cursor.Position = new Point(screen.X + pnlDTP.Width / 2, screen.Y + pnlDTP.Height / 2);
          pnlDTP.Tag = false;
          return;
        }
        pnlSuche_DatumAutor_MtxtDatumVon.Text = mclSuche.SelectionStart.ToShortDateString();
      }
      else if (mclSuche.Tag.ToString() == "bis")
      {
        // The same check for the end date: it may not fall before a start date that passes
        // DatumVon().
        if (DatumVon() && mclSuche.SelectionStart < Convert.ToDateTime(pnlSuche_DatumAutor_MtxtDatumVon.Text.Trim()))
        {
          pnlDTP.Tag = true;
          Point screen = PointToScreen(pnlDTP.Location);
          Basisform.MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - falsches Datum!", "Das Startdatum der Suche ist höher als das Enddatum!");
          Cursor.Position = new Point(screen.X + pnlDTP.Width / 2, screen.Y + pnlDTP.Height / 2);
          pnlDTP.Tag = false;
          return;
        }
        pnlSuche_DatumAutor_MtxtDatumBis.Text = mclSuche.SelectionStart.ToShortDateString();
      }
      // With animation on, the panel is closed by the closing timer, with the opening timer
      // stopped first; otherwise it is hidden at once.
      if (Basisform.Animation)
      {
        TimerPanelAuf.Enabled = false;
        TimerPanelZu.Enabled = true;
      }
      else
        pnlDTP.Visible = false;
    }

    private void mclSuche_MouseLeave(object sender, EventArgs e)
    {
      // Ignores the mouse leaving while a date-error message is shown.
      if (Convert.ToBoolean(pnlDTP.Tag))
        return;
      if (Basisform.Animation)
      {
        TimerPanelAuf.Enabled = false;
        TimerPanelZu.Enabled = true;
      }
      else
        pnlDTP.Visible = false;
    }
  }
}
