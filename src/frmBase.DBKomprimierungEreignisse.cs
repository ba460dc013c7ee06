namespace Cyvolor;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public partial class frmBase : Form
{
    /// <summary>
    /// Compacts the Jet database by moving the file to tmp.dbx in the file cache and compacting it
    /// back under its original name. Returns true only when compaction itself succeeded. Timers and
    /// the shared connection are stopped meanwhile and restarted on every exit path after this
    /// point.
    /// </summary>
    private bool compactDB(string DbFilename, string Passwort)
    {
        string connection = string.Empty;
        string text = string.Empty;
        string text2 = string.Empty;
        bool flag = false;
        if (DateiCache.Exists)
        {
            text2 = DateiCache.FullName + "\\tmp.dbx";
        }
        else
        {
            try
            {
                DateiCache.Create();
                text2 = DateiCache.FullName + "\\tmp.dbx";
            }
            catch (Exception caughtException2)
            {
                clsErrorLog.Fehler(1028, "compactDB", "(Dateicacheerstellen)", caughtException2.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1028!", "Fehler beim Erstellen des Datei-Caches.\r\nDatenbank wurde nicht komprimiert!" + caughtException2.Message);
                return false;
            }
        }
        // A tmp.dbx left from an earlier run must go, because File.Move further down throws if the
        // target already exists.
        if (File.Exists(text2))
        {
            try
            {
                File.Delete(text2);
            }
            catch (Exception caughtException3)
            {
                SEnde();
                clsErrorLog.Fehler(1029, "compactDB", "(DB komprimieren -> schon vorhandene Temp-Datei löschen)", caughtException3.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - DB-Komprimierfehler 1029", "Fehler beim Komprimieren der Datenbank!\r\n\r\n" + caughtException3.Message);
                Refresh();
                return false;
            }
        }
        // This process must hold no handle on the database, otherwise the exclusive-open probe
        // below would fail on our own connection.
        frmBase_Timer.Enabled = false;
        TimerMessi.Enabled = false;
        clsSQL.ConnDBClose();
        try
        {
            // Opening with FileShare.None succeeds only when no other process has the file open.
            // It serves as the "nobody else connected" test; clsSQL.strConn is used as a file path
            // here.
            File.Open(clsSQL.strConn, FileMode.Open, FileAccess.Read, FileShare.None).Close();
        }
        catch
        {
            List<MyOleDBParameter> myDBp;
            // Only Benutzer_Gruppe 1 may lock other users out; everyone else gets the connection
            // and timers back and the method aborts.
            if (Benutzer_Gruppe != 1)
            {
                clsSQL.ConnDBOpen(this);
                frmBase_Timer.Start();
                if (Messi && MessiUser)
                {
                    TimerMessi.Start();
                }
                SEnde();
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Datenbank in Benutzung!", "Die Datenbank kann nicht exklusiv geöffnet werden, es sind noch Anwender mit ihr verbunden! Das Komprimieren wird abgebrochen.\r\n");
                return false;
            }
            if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - Datenbank in Benutzung!", "Die Datenbank kann nicht exklusiv geöffnet werden, es sind noch Anwender mit ihr verbunden! Soll die Datenbank für das Komprimieren gesperrt werden? Damit werden alle Anwender abgemeldet.") == cyvolorResult.No)
            {
                try
                {
                    clsSQL.ConnDBOpen(this);
                    frmBase_Timer.Start();
                    if (Messi && MessiUser)
                    {
                        TimerMessi.Start();
                    }
                    SEnde();
                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Komprimieren abgebrochen", "Damit wird das Komprimieren der Datenbank abgebrochen.");
                    return false;
                }
                catch (Exception caughtException4)
                {
                    SEnde();
                    MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank.\r\nBitte starten Sie Cyvolor! neu!" + caughtException4.Message);
                    return false;
                }
            }
            // Retry budget for the wait loop below. With one probe per second, 40 failures give up
            // after about 40 seconds, while the status line counts down 39 … 1.
            short num = 40;
            SStart("Datenbank sperren . . .");
            try
            {
                clsSQL.ConnDBOpen(this);
            }
            catch (Exception caughtException5)
            {
                SEnde();
                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank.\r\nBitte starten Sie Cyvolor! neu!" + caughtException5.Message);
                return false;
            }
            myDBp = new List<MyOleDBParameter>();
            myDBp.Add(new MyOleDBParameter("DBLockedFrom", Benutzer_Name));
            myDBp.Add(new MyOleDBParameter("DBLocked", true));
            try
            {
                clsSQL.DS_Aendern("tblSpecial", 1, myDBp, this);
                // flag records that this call wrote DBLocked = true, so only a lock set here is
                // cleared again later.
                flag = true;
                // Closed again right away so our own connection does not make the exclusive probe
                // fail.
                clsSQL.ConnDBClose();
            }
            catch (Exception caughtException6)
            {
                try
                {
                    clsSQL.ConnDBOpen(this);
                    frmBase_Timer.Start();
                    if (Messi && MessiUser)
                    {
                        TimerMessi.Start();
                    }
                    SEnde();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datenbank nicht gesperrt!", "Fehler beim Sperren der Datenbank, es wird nicht komprimiert!\r\n" + caughtException6.Message);
                    return false;
                }
                catch (Exception caughtException7)
                {
                    SEnde();
                    MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank.\r\nBitte starten Sie Cyvolor! neu!" + caughtException7.Message);
                    return false;
                }
            }
            string text3 = "Datenbank sperren . . .  ";
            while (true)
            {
                Thread.Sleep(1000);
                try
                {
                    File.Open(clsSQL.strConn, FileMode.Open, FileAccess.Read, FileShare.None).Close();
                    SStart("Datenbank komprimieren . . .");
                    break;
                }
                catch
                {
                    num--;
                    if (num > 0)
                    {
                        SStart(text3 + num.ToString());
                        continue;
                    }
                    SEnde();
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datenbank nicht gesperrt!", "Fehler beim Abmelden der Benutzer in der Datenbank, es wird nicht komprimiert!");
                    try
                    {
                        clsSQL.ConnDBOpen(this);
                        // Clears the lock only if this call set it; a failure here is reported but
                        // the method still returns false.
                        if (flag)
                        {
                            List<MyOleDBParameter> myDBp2 = new List<MyOleDBParameter>();
                            myDBp2.Add(new MyOleDBParameter("DBUnlockedFrom", Benutzer_Name));
                            myDBp2.Add(new MyOleDBParameter("DBLocked", false));
                            try
                            {
                                clsSQL.DS_Aendern("tblSpecial", 1, myDBp2, this);
                            }
                            catch
                            {
                                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Entsperren der Datenbank.\r\nBitte starten Sie Cyvolor! neu!");
                            }
                        }
                        frmBase_Timer.Start();
                        if (Messi && MessiUser)
                        {
                            TimerMessi.Start();
                        }
                        SEnde();
                        return false;
                    }
                    catch (Exception caughtException8)
                    {
                        SEnde();
                        MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank.\r\nBitte starten Sie Cyvolor! neu!" + caughtException8.Message);
                        return false;
                    }
                }
            }
        }
        try
        {
            // Runs on its own connection before the file is moved. Emptying tblChangeInfo and
            // reseeding its counter to 1 is paired with resetting lngLastChangeID to 0 so both
            // start over together.
            System.Data.OleDb.OleDbConnection oleDbConnection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.jet.OleDb.4.0;Data Source=" + clsSQL.strConn + DBPasswort);
            oleDbConnection.Open();
            try
            {
                new System.Data.OleDb.OleDbCommand("Delete * from tblChangeInfo", oleDbConnection).ExecuteNonQuery();
                new System.Data.OleDb.OleDbCommand("ALTER TABLE tblChangeInfo ALTER COLUMN tblChangeInfo_id COUNTER(1,1)", oleDbConnection).ExecuteNonQuery();
                oleDbConnection.Close();
                lngLastChangeID = 0L;
            }
            catch
            {
                MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Änderungsverfolgung nicht zurückgesetzt!", "Fehler beim Zurücksetzen der Änderungsverfolgung in der Datenbank!");
            }
            // CompactDatabase needs separate source and destination files, so the original is
            // moved aside first and the compacted copy is written to the original path. The temp
            // file is deleted only after compaction succeeded.
            File.Move(DbFilename, text2);
            // Source and destination use the same password and Encrypt Database=True, so the
            // compacted file keeps the password and stays encrypted.
            connection = clsSQL.OleDBProvider + text2 + " ;" + Passwort + ";User ID=Admin;jet OLEDB:Encrypt Database=True";
            text = clsSQL.OleDBProvider + DbFilename + " ;" + Passwort + ";User ID=Admin;jet OLEDB:Encrypt Database=True";
            new JRO.JetEngineClass().CompactDatabase(connection, text);
            File.Delete(text2);
        }
        catch (Exception caughtException9)
        {
            clsErrorLog.Fehler(1030, "compactDB", "(DB komprimieren -> Original zum Temp verschieben)", caughtException9.Message, LogFile.ToString(), this);
            SEnde();
            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - DB-Komprimierfehler 1030", "Fehler beim Komprimieren der Datenbank!\r\n\r\n" + caughtException9.Message);
            Refresh();
            // The original is moved back only if the earlier move had taken place.
            if (File.Exists(text2))
            {
                File.Move(text2, DbFilename);
            }
            try
            {
                clsSQL.ConnDBOpen(this);
                frmBase_Timer.Start();
                if (Messi && MessiUser)
                {
                    TimerMessi.Start();
                }
            }
            catch (Exception caughtException10)
            {
                MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank.\r\nBitte starten Sie Cyvolor! neu!" + caughtException10.Message);
            }
            return false;
        }
        // A failed reopen is reported, but the method still returns true because the compaction
        // itself succeeded.
        try
        {
            clsSQL.ConnDBOpen(this);
            frmBase_Timer.Start();
            if (Messi && MessiUser)
            {
                TimerMessi.Start();
            }
        }
        catch (Exception caughtException11)
        {
            SEnde();
            MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Fehler beim Öffnen der Datenbank.\r\nBitte starten Sie Cyvolor! neu!" + caughtException11.Message);
        }
        List<MyOleDBParameter> myDBp3 = new List<MyOleDBParameter>();
        // The compaction date is always written; unlock fields are added only when this call
        // locked the database.
        myDBp3.Add(new MyOleDBParameter("LastKomp", Convert.ToDateTime(DateTime.Now)));
        if (flag)
        {
            myDBp3.Add(new MyOleDBParameter("DBUnlockedFrom", Benutzer_Name));
            myDBp3.Add(new MyOleDBParameter("DBLocked", false));
        }
        try
        {
            clsSQL.DS_Aendern("tblSpecial", 1, myDBp3, this);
        }
        catch (Exception caughtException12)
        {
            SEnde();
            clsErrorLog.Fehler(1031, "compactDB", "(DB komprimieren -> nach erfolgreichem Komprimieren das Komprimierungs-Datum speichern)", caughtException12.Message, LogFile.ToString(), this);
            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1031!", "Fehler beim Aktualisieren des Komprimierungs-Datums!\r\n" + caughtException12.Message);
            Refresh();
        }
        return true;
    }

    /// <summary>
    /// Offers a backup only when today's backup file is missing in BackupPfad; the dialog sets
    /// Sichern. On consent, files in Dateien that no row in tblLinks or tblLinksP references are
    /// deleted, then BackupDB runs.
    /// </summary>
    private void DB_Sicherung()
    {
        bool sichern = false;
        string.Concat(Path.GetTempPath(), "tmp.dbx");
        FileInfo fileInfo = new FileInfo(clsSQL.strConn);
        // The backup file name is the current culture's weekday name, "_", the short date, "_" and
        // the database file name. The dialog therefore appears only as long as no backup with
        // today's name exists.
        string arg = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[(int)DateTime.Now.DayOfWeek].ToString() + "_" + DateTime.Now.ToShortDateString();
        FileInfo fileInfo2 = new FileInfo(BackupPfad + "\\" + arg + "_" + fileInfo.Name);
        if (!fileInfo2.Exists)
        {
            frmDBKomprimieren frmDBKomprimieren = new frmDBKomprimieren(this);
            frmDBKomprimieren.TopMost = true;
            // When the main window is minimized the dialog is centered on screen so it stays
            // visible.
            if (WindowState == FormWindowState.Minimized)
            {
                frmDBKomprimieren.StartPosition = FormStartPosition.CenterScreen;
            }
            frmDBKomprimieren.ShowDialog();
            sichern = frmDBKomprimieren.Sichern;
            frmDBKomprimieren.Dispose();
            Refresh();
        }
        // Also reached when today's backup already exists: sichern is still false then, so neither
        // cleanup nor backup runs.
        if (!sichern)
        {
            return;
        }
        DirectoryInfo directoryInfo = new DirectoryInfo(DBVerzeichnis + "\\Dateien\\");
        if (directoryInfo.Exists)
        {
            FileInfo[] files = directoryInfo.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                string datei = files[i].Name;
                List<MyOleDBParameter> myDBp = new List<MyOleDBParameter>();
                myDBp.Add(new MyOleDBParameter("LinkDatei", datei));
                DataTable dataTable = clsSQL.DS_Suchen("tblLinks", "tblLinks_id", "LinkDatei = ?", myDBp, null, this, false);
                // A file is kept if either table references it and deleted only when neither does.
                // Delete failures are ignored, so locked files simply stay.
                if (dataTable.Rows.Count != 0)
                {
                    continue;
                }
                List<MyOleDBParameter> myDBp2 = new List<MyOleDBParameter>();
                myDBp2.Add(new MyOleDBParameter("LinkDatei", datei));
                DataTable dataTable2 = clsSQL.DS_Suchen("tblLinksP", "tblLinksP_id", "LinkDatei = ?", myDBp2, null, this, false);
                if (dataTable2.Rows.Count == 0)
                {
                    string path = files[i].FullName;
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                    }
                }
            }
        }
        try
        {
            // Case-insensitive compare; no backup is written when the backup path is the database
            // directory itself.
            if (string.Compare(BackupPfad, DBVerzeichnis, true) != 0)
            {
                SStart("Datenbank sichern . . .");
                Cursor = Cursors.WaitCursor;
                BackupDB(fileInfo.ToString(), BackupPfad);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// The gradient spans the button and tab panels, plus SplitRight while pBoxLesezeichen is
    /// hidden. The lower half is painted again with the colors reversed, giving a mirrored band.
    /// </summary>
    private void Menueleiste_Paint(object sender, PaintEventArgs e)
    {
        int num = pnlButtons.Width + pnlTabs.Width;
        if (!pBoxLesezeichen.Visible)
        {
            num += SplitRight.Width;
        }
        Rectangle rect = new Rectangle(Menueleiste.Left, Menueleiste.Top, num, Menueleiste.Height);
        LinearGradientBrush pen = new LinearGradientBrush(rect, Color.LightSteelBlue, Color.SteelBlue, 90f);
        Rectangle rect2 = new Rectangle(Menueleiste.Left, Menueleiste.Top + Menueleiste.Height / 2, num, Menueleiste.Height / 2);
        LinearGradientBrush brush = new LinearGradientBrush(rect2, Color.SteelBlue, Color.LightSteelBlue, 90f);
        Pen pen2 = new Pen(Brushes.White, 1f);
        Pen pen3 = new Pen(Brushes.DimGray, 2f);
        e.Graphics.FillRectangle(pen, rect);
        e.Graphics.FillRectangle(brush, rect2);
        e.Graphics.DrawLine(pen2, 0, Menueleiste.Height - 3, Menueleiste.Width, Menueleiste.Height - 3);
        e.Graphics.DrawLine(pen3, 0, Menueleiste.Height - 1, Menueleiste.Width, Menueleiste.Height - 1);
    }

    private void pnlButtons_Paint(object sender, PaintEventArgs e)
    {
        Color color = Color.FromArgb(154, 183, 213);
        // The gradient covers a fixed height of 780 px; anything below that is not filled here.
        Rectangle rect = new Rectangle(0, 0, pnlButtons.Width, 780);
        LinearGradientBrush pen = new LinearGradientBrush(rect, color, Color.LightSteelBlue, 90f);
        e.Graphics.FillRectangle(pen, rect);
    }

    private void Tab_pnlBackground_Paint(object sender, PaintEventArgs e)
    {
        Pen pen = new Pen(Brushes.White, 1f);
        Pen pen2 = new Pen(Brushes.DimGray, 2f);
        e.Graphics.DrawLine(pen, 0, Tab_pnlBackground.Height - 3, Tab_pnlBackground.Width, Tab_pnlBackground.Height - 3);
        e.Graphics.DrawLine(pen2, 0, Tab_pnlBackground.Height - 1, Tab_pnlBackground.Width, Tab_pnlBackground.Height - 1);
    }

    private void SplitRight_Panel1_Resize(object sender, EventArgs e)
    {
        // 38 px of the panel stay free for the controls beside the grid.
        SplitRight_dgvPers.Height = SplitRight.Panel1.ClientSize.Height - 38;
        SplitRight_dgvPers.Width = SplitRight.Panel1.ClientSize.Width;
    }

    private void SplitRight_Panel2_Resize(object sender, EventArgs e)
    {
        SplitRight_dgvLsg.Height = SplitRight.Panel2.ClientSize.Height - 38;
        SplitRight_dgvLsg.Width = SplitRight.Panel2.ClientSize.Width;
    }

    private void chkAdminsuche_CheckedChanged(object sender, EventArgs e)
    {
        Benutzer_Adminsuche = chkAdminsuche.Checked;
        User_NeuRevision(false);
    }

    private void pBoxAdminsuche_Click(object sender, EventArgs e)
    {
        MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Administratorsuche", "Bei aktivierter Administratorsuche werden immer alle Daten angezeigt, unabhängig von eigenen Gruppenzugehörigkeiten.");
    }

    /// <summary>
    /// The label text itself is the state: "neue Datensätze: 0" means nothing to show, and the same
    /// literal is compared in the TextChanged and mouse handlers, so its wording must stay
    /// identical everywhere.
    /// </summary>
    private void lblNeueDS__Click(object sender, EventArgs e)
    {
        if (lblNeueDS.Text == "neue Datensätze: 0" || Cursor == Cursors.WaitCursor)
        {
            return;
        }
        DataRow[] array = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Benutzer_ID, "", this);
        // An "ungelesene" value of just "," means the user has no unread records; the label is
        // reset to 0.
        if (array != null && array.Length != 0 && array[0]["ungelesene"].ToString() == ",")
        {
            lblNeueDS.Text = "neue Datensätze: 0";
            MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - keine Daten!", "Es liegen keine neuen Datensätze mehr vor!");
            Refresh();
            return;
        }
        // No user row found: the count is unknown, shown as "?".
        if (array == null)
        {
            lblNeueDS.Text = "neue Datensätze: ?";
            Refresh();
            return;
        }
        TabContainer tabContainer = null;
        foreach (Control control in Tab_pnlBackground.Controls)
        {
            if (!(control.Name == "TabControl"))
            {
                continue;
            }
            TabControl tabControl = (TabControl)control;
            foreach (Control control2 in pnlTabs.Controls)
            {
                if (!(control2.Name == "TabContainer"))
                {
                    continue;
                }
                tabContainer = (TabContainer)control2;
                // Only a tab in state "lsgA" whose search is the revision list counts as a match.
                // It is brought to front only when its TabControl Tag is false; otherwise the
                // click ends here.
                if (!(tabContainer.TabName == tabControl.TabName) || !(tabContainer.Status == "lsgA") || !(((pnlLsg)tabContainer.PanelRef("pnlLsg")).SuchnameKurz == "Revisions-Datensätze  >>"))
                {
                    continue;
                }
                if (!Convert.ToBoolean(tabControl.Tag))
                {
                    TabChange(tabControl.TabName, true);
                }
                return;
            }
        }
        foreach (Control control3 in pnlTabs.Controls)
        {
            if (!(control3.Name == "TabContainer"))
            {
                continue;
            }
            tabContainer = (TabContainer)control3;
            // Reuses a visible result tab with no rows before opening a new one.
            if (tabContainer.Visible && tabContainer.Status == "lsgA" && ((pnlLsg)tabContainer.PanelRef("pnlLsg")).dgvThemen.RowCount == 0)
            {
                pnlLsg pnlLsg = (pnlLsg)tabContainer.PanelRef("pnlLsg");
                pnlLsg.pnlSuche_reset();
                pnlLsg.Suche_NeueDS();
                return;
            }
        }
        UserControl panel = null;
        if (TabNew(Tabtyp.Loesungen, out panel))
        {
            ((pnlLsg)panel).Suche_NeueDS();
        }
    }

    private void lblNeueDS_TextChanged(object sender, EventArgs e)
    {
        if (lblNeueDS.Text == "neue Datensätze: 0")
        {
            lblNeueDS.Font = F_LinkLabelInAktiv;
            lblNeueDS.ForeColor = Color.DimGray;
        }
        else
        {
            lblNeueDS.Font = F_LinkLabelAktiv;
            lblNeueDS.ForeColor = Color.Navy;
        }
    }

    private void lblRevisionsDS_Click(object sender, EventArgs e)
    {
        if (!(lblRevisionsDS.Text == "Revisionsdatensätze: 0") && !(Cursor == Cursors.WaitCursor))
        {
            RevisionenAnzeigen();
        }
    }

    private void lblRevisionsDS_TextChanged(object sender, EventArgs e)
    {
        if (lblRevisionsDS.Text == "Revisionsdatensätze: 0")
        {
            lblRevisionsDS.Font = F_LinkLabelInAktiv;
            lblRevisionsDS.ForeColor = Color.DimGray;
        }
        else
        {
            lblRevisionsDS.Font = F_LinkLabelAktiv;
            lblRevisionsDS.ForeColor = Color.Navy;
        }
    }

    private void lblNeueDS_MouseEnter(object sender, EventArgs e)
    {
        if (lblNeueDS.Text != "neue Datensätze: 0")
        {
            lblNeueDS.ForeColor = ButtonSelect;
        }
    }

    private void lblNeueDS_MouseLeave(object sender, EventArgs e)
    {
        if (lblNeueDS.Text != "neue Datensätze: 0")
        {
            lblNeueDS.ForeColor = Color.Navy;
        }
    }

    private void lblRevisionsDS_MouseEnter(object sender, EventArgs e)
    {
        if (lblRevisionsDS.Text != "Revisionsdatensätze: 0")
        {
            lblRevisionsDS.ForeColor = ButtonSelect;
        }
    }

    private void lblRevisionsDS_MouseLeave(object sender, EventArgs e)
    {
        if (lblRevisionsDS.Text != "Revisionsdatensätze: 0")
        {
            lblRevisionsDS.ForeColor = Color.Navy;
        }
    }

    private void SplitRight_lblTermine_DoubleClick(object sender, EventArgs e)
    {
        new frmComputerkontoPasswort(12345, "12345")
        {
            TopLevel = true
        }.ShowDialog();
    }

    private void msNotizen_tsiNotizen_Click(object sender, EventArgs e)
    {
        UserControl panel = null;
        // Opens a notes tab only when the active tab is not one and no notes tab is already open.
        if (!(TabcontainerAktiv.Status == "Notizen"))
        {
            if (!TabIsOpen(Tabtyp.Notizen) && TabNew(Tabtyp.Notizen, out panel))
            {
                TabcontainerAktiv.Status = "Notizen";
                Toplabel(false, TabcontainerAktiv, true);
            }
        }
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
