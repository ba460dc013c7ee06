using Cyvolor.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class frmBase : Form
    {
        internal void User_NeuRevision(bool bolMessi = false)
        {
            var str = string.Empty;
            var num = 0; // neu
            var revisionen = 0; // RevisionsDS
            if (!bolMessi)
            {
                if (Messi & MessiUser && MessiPanel != null)
                    MessiPanel.LoadMessages();
                var dataRowArray = clsDataSet.Suchen2("tblLoesungen", "Von > '01.01.1900 00:00:00' AND Freigabe = true", "", this, false);
                if (dataRowArray.Length > 0)
                {
                    var date1 = DateTime.Now.Date;
                    var list1 = new List<int>();
                    var list2 = new List<int>();
                    var list3 = new List<int>();
                    var num2 = 0;
                    for (var index = dataRowArray.Length - 1; index > -1; index--)
                    {
                        try
                        {
                            DateTime dateTime1 = Convert.ToDateTime(dataRowArray[index]["Von"]);
                            DateTime dateTime2 = Convert.ToDateTime(dataRowArray[index]["Bis"]);
                            if (dateTime1 == date1 && dateTime2 == date1)
                            {
                                list1.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                num2++;
                            }
                            else if (dateTime1 <= date1 && dateTime2 >= date1)
                            {
                                list1.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                num2++;
                            }
                            else if (dateTime1 > date1)
                            {
                                list2.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                num2++;
                            }
                            else if (dateTime2 < date1)
                            {
                                if (Benutzer_Redakteur)
                                {
                                    if (dateTime2.AddDays(3.0) < date1)
                                    {
                                        if (bolDeleteTermindatensaetze)
                                        {
                                            if (!Aktuelles_Delete(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"])))
                                            {
                                                list3.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                                num2++;
                                            }
                                        }
                                        else
                                        {
                                            list3.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                            num2++;
                                        }
                                    }
                                    else
                                    {
                                        list3.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                        num2++;
                                    }
                                }
                                else
                                {
                                    list3.Add(Convert.ToInt32(dataRowArray[index]["tblLoesungen_id"]));
                                    num2++;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    SplitRight_lblTermine.Text = "Aktuelles (" + num2 + ")";
                    if (num2 == 0)
                    {
                        SplitRight_lblTermine.ForeColor = Color.Gray;
                        SplitRight_lblTermine.Font = new Font(SplitRight_lblTermine.Font, FontStyle.Regular);
                        SplitRight_lblTermine.Cursor = Cursors.Default;
                        Tab_pBoxFuture.Image = Resources.Aktuell_Grau;
                        Tab_pBoxNow.Image = Resources.Aktuell_Grau;
                        Tab_pBoxPast.Image = Resources.Aktuell_Grau;
                    }
                    else
                    {
                        SplitRight_lblTermine.ForeColor = Color.Black;
                        SplitRight_lblTermine.Font = new Font(SplitRight_lblTermine.Font, FontStyle.Underline);
                        SplitRight_lblTermine.Cursor = Cursors.Hand;
                        if (list1.Count > 0)
                            Tab_pBoxNow.Image = Resources.Aktuell_Rot;
                        else
                            Tab_pBoxNow.Image = Resources.Aktuell_Grau;
                        if (list2.Count > 0)
                            Tab_pBoxFuture.Image = Resources.Aktuell_Gelb;
                        else
                            Tab_pBoxFuture.Image = Resources.Aktuell_Grau;
                        if (list3.Count > 0)
                        {
                            Tab_pBoxPast.Image = Resources.Aktuell_Gruen;
                        }
                        else
                        {
                            Tab_pBoxPast.Image = Resources.Aktuell_Grau;
                        }
                    }
                }
                else
                {
                    SplitRight_lblTermine.Text = "Aktuelles (0)";
                    SplitRight_lblTermine.ForeColor = Color.Gray;
                    SplitRight_lblTermine.Cursor = Cursors.Default;
                    Tab_pBoxFuture.Image = Resources.Aktuell_Grau;
                    Tab_pBoxNow.Image = Resources.Aktuell_Grau;
                    Tab_pBoxPast.Image = Resources.Aktuell_Grau;
                    AktuellesMaxHoehe = 0;
                }

                if (Benutzer_Redakteur)
                    bolDeleteTermindatensaetze = false;
                if (Benutzer_nurLesen)
                    return;
                if (SingleUser)
                    return;
            }

            if (DSChangeInfo)
            {
                DataRow[] dataRowArray = null;
                for (var index1 = 0; index1 < 4; index1++)
                {
                    dataRowArray = clsDataSet.Suchen("tblBenutzer", "id_Benutzer = " + Benutzer_ID, "", this);
                    if (dataRowArray != null)
                    {
                        if (dataRowArray.Length != 0)
                        {
                            break;
                        }

                        if (index1 < 2)
                        {
                            index1++;
                            Thread.Sleep(500);
                        }
                        else
                        {
                            lblNeueDS.Text = "neue Datensätze: 0";
                            frmBase_notifyIcon1.Icon = Resources.cyvolorAktiv;
                            str = "Cyvolor! - Wissensdatenbank";
                            return;
                        }
                    }
                    else if (index1 < 2)
                    {
                        index1++;
                        Thread.Sleep(500);
                    }
                    else
                    {
                        lblNeueDS.Text = "neue Datensätze: 0";
                        frmBase_notifyIcon1.Icon = Resources.cyvolorAktiv;
                        str = "Cyvolor! - Wissensdatenbank";
                        return;
                    }
                }

                if (dataRowArray[0]["ungelesene"].ToString() == ",")
                {
                    lblNeueDS.Text = "neue Datensätze: 0";
                    frmBase_notifyIcon1.Icon = Resources.cyvolorAktiv;
                    str = "Cyvolor! - Wissensdatenbank";
                }
                else
                {
                    DataRow[] dataRowArray1 = null;
                    var ungelesene = dataRowArray[0]["ungelesene"].ToString();
                    var strArray = ungelesene.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    var flag = false;
                    var str3 = string.Empty;
                    var str4 = string.Empty;
                    for (var index1 = 0; index1 < strArray.Length; index1++)
                    {
                        str3 = strArray[index1].ToString();
                        str4 = strArray[index1].ToString();
                        if (str4.Substring(str4.Length - 2, 2) == "-d")
                        {
                            str4 = str4.Substring(0, str4.Length - 2);
                            dataRowArray1 = clsDataSet.Suchen2("tblLoesungenNeu", "tblLoesungenNeu_id = " + Convert.ToInt32(str4), "", this, false);
                        }
                        else if (str4.Substring(str4.Length - 2, 2) == "-n")
                        {
                            str4 = str4.Substring(0, str4.Length - 2);
                            dataRowArray1 = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + Convert.ToInt32(str4), "", this, false);
                        }
                        else if (str4.Substring(str4.Length - 2, 2) == "-c")
                        {
                            str4 = str4.Substring(0, str4.Length - 2);
                            dataRowArray1 = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + Convert.ToInt32(str4), "", this, false);
                        }
                        else
                        {
                            ungelesene = ungelesene.Replace("," + str3 + ",", ",");
                            flag = true;
                            continue;
                        }

                        if (dataRowArray1.Length == 0)
                        {
                            ungelesene = ungelesene.Replace("," + str3 + ",", ",");
                            flag = true;
                        }
                        else
                        {
                            ++num;
                        }
                    }

                    if (flag)
                    {
                        var dataBaseParameters = new List<MyOleDBParameter>();
                        dataBaseParameters.Add(new MyOleDBParameter("ungelesene", ungelesene));
                        try
                        {
                            clsSQL.DS_Aendern("tblBenutzer", Benutzer_ID, dataBaseParameters, this);
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(1061, "NeuRevision", " (ungültiger Ungelesener -> von Ungelesenen löschen)", ex.Message, LogFile.ToString(), this);
                        }
                    }

                    if (num == 0)
                    {
                        str = "Cyvolor! - Wissensdatenbank";
                    }
                    else if (num == 1)
                    {
                        str = "Cyvolor! - 1 neuer Datensatz";
                    }
                    else
                    {
                        str = "Cyvolor! - " + num + " neue Datensätze";
                    }
                }

                lblNeueDS.Text = "neue Datensätze: " + num;
            }

            if (Benutzer_Redakteur)
            {
                var str6 = string.Empty;
                DataRow[] table = null;
                for (var index1 = 0; index1 < 4; index1++)
                {
                    table = clsDataSet.Suchen("tblSpecial", "", "", this);
                    if (table != null)
                    {
                        if (table.Length != 0)
                        {
                            break;
                        }

                        if (index1 < 2)
                        {
                            index1++;
                            Thread.Sleep(500);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (index1 < 2)
                    {
                        index1++;
                        Thread.Sleep(500);
                    }
                    else
                    {
                        return;
                    }
                }

                if (table.Length != 0)
                {
                    DataRow[] dataRowArray2 = null;
                    var flag = false;
                    var str3 = table[0]["Revision"].ToString();
                    var str5 = table[0]["Revision"].ToString();
                    if (str5 == ",")
                        lblRevisionsDS.Text = "Revisionsdatensätze: 0";
                    var strArray = str5.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    new ArrayList();
                    var str7 = string.Empty;
                    var num2 = 0;
                    for (var index1 = 0; index1 < strArray.Length; index1++)
                    {
                        str7 = strArray[index1].ToString();
                        str6 = str7;
                        if (str7.Substring(str7.Length - 2, 2) == "-d")
                        {
                            num2 = 0;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-n")
                        {
                            num2 = 1;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblLoesungen", "tblLoesungen_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-c")
                        {
                            num2 = 2;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblLoesungenNeu", "tblLoesungenNeu_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-p")
                        {
                            num2 = 3;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblNamenNeu", "tblNamenNeu_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-x")
                        {
                            num2 = 4;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblNamen", "tblNamen_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-y")
                        {
                            num2 = 5;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblNamen", "tblNamen_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-f")
                        {
                            num2 = 6;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblLinks", "tblLinks_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else if (str7.Substring(str7.Length - 2, 2) == "-g")
                        {
                            num2 = 7;
                            str7 = str7.Substring(0, str7.Length - 2);
                            dataRowArray2 = clsDataSet.Suchen2("tblLinksP", "tblLinksP_id = " + Convert.ToInt32(str7), "", this, true);
                        }
                        else
                        {
                            flag = true;
                            str3 = str3.Replace("," + str6 + ",", ",");
                            continue;
                        }

                        if (dataRowArray2 == null)
                        {
                            flag = true;
                            str3 = str3.Replace("," + str6 + ",", ",");
                        }
                        else if (dataRowArray2.Length != 0)
                        {
                            if ((num2 == 0) || (num2 == 1) || (num2 == 2) || (num2 == 6))
                            {
                                if (num2 == 0)
                                {
                                    ++revisionen;
                                }
                                else if (num2 == 1)
                                {
                                    ++revisionen;
                                }
                                else if (num2 == 2)
                                {
                                    ++revisionen;
                                }
                                else if (num2 == 6)
                                {
                                    ++revisionen;
                                }
                            }
                            else if ((num2 == 3) || (num2 == 4) || (num2 == 5) || (num2 == 7))
                            {
                                if (num2 == 3)
                                {
                                    ++revisionen;
                                }
                                else if (num2 == 4)
                                {
                                    ++revisionen;
                                }
                                else if (num2 == 5)
                                {
                                    ++revisionen;
                                }
                                else if (num2 == 7)
                                {
                                    ++revisionen;
                                }
                            }
                        }
                    }

                    if (flag)
                    {
                        var dataBaseParameters = new List<MyOleDBParameter>();
                        dataBaseParameters.Add(new MyOleDBParameter("Revision", str3));
                        var gespeichert = false;
                        try
                        {
                            clsSQL.DS_Aendern("tblSpecial", 1, dataBaseParameters, this);
                            gespeichert = true;
                        }
                        catch (Exception ex)
                        {
                            clsErrorLog.Fehler(1003, "Revisionsdatensätze prüfen", "NeuRevision (nicht gefundener Revisionsdatensatz -> aus Revisionsliste löschen)", ex.Message, LogFile.ToString(), this);
                            MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1003!", "Fehler beim Entfernen des Änderungsvorschlages aus der Revisionsliste!\r\n" + ex.Message);
                            Refresh();
                        }

                        if (gespeichert)
                            User_NeuRevision(false);
                    }

                    foreach (Control cx in pnlTabs.Controls)
                    {
                        if (cx.Name == "TabContainer")
                        {
                            var tabContainer = (TabContainer)cx;
                            pnlLsg pnlLsg = null;
                            if (tabContainer.Status.StartsWith("Revision"))
                            {
                                foreach (Control control2 in tabContainer.Controls)
                                {
                                    if (control2.Name == "pnlLsg")
                                        pnlLsg = (pnlLsg)control2;
                                }

                                if (pnlLsg != null)
                                {
                                    var id = -1;
                                    var str8 = "";
                                    var str9 = "";
                                    var dataGridView = pnlLsg.dgvThemen;
                                    for (var index1 = dataGridView.Rows.Count - 1; index1 > -1; index1--)
                                    {
                                        var flag3 = true;
                                        id = Convert.ToInt32(dataGridView.Rows[index1].Cells[0].Value);
                                        str8 = dataGridView.Rows[index1].Cells[3].Value.ToString();
                                        str9 = id + "-" + str8;
                                        for (var index2 = 0; index2 < strArray.Length; index2++)
                                        {
                                            str7 = strArray[index2].ToString();
                                            if (str7 == str9)
                                            {
                                                flag3 = false;
                                                break;
                                            }
                                        }

                                        if (flag3)
                                        {
                                            dataGridView.Rows.RemoveAt(index1);
                                        }
                                    }

                                    pnlLsg.lblThemen.Text = "(" + pnlLsg.dgvThemen.RowCount + ")";
                                }
                            }
                        }
                    }
                }

                lblRevisionsDS.Text = "Revisionsdatensätze: " + revisionen;
            }

            if (MessiAlarm)
            {
                str = "Cyvolor! - neue Nachrichten";
            }
            else if (num > 0)
            {
                if (revisionen == 0)
                {
                    if (num == 1)
                        str = "Cyvolor! - 1 neuer Datensatz";
                    else
                        str = "Cyvolor! - " + num + " neue Datensätze";
                }
                else
                {
                    str = "Cyvolor! - " + (num + revisionen) + " neue Datensätze";
                }
            }
            else if (revisionen > 0)
            {
                if (revisionen == 1)
                    str = "Cyvolor! - 1 neuer Revisions-Datensatz";
                else
                    str = "Cyvolor! - " + revisionen + " Revisions-Datensätze";
            }
            else
            {
                str = "Cyvolor! - Wissensdatenbank";
            }

            frmBase_notifyIcon1.Text = str;

            if (MessiAlarm)
            {
                frmBase_notifyIcon1.Icon = Resources.Message;
                TimerNotify.Enabled = true;
            }
            else
            {
                TimerNotify.Enabled = false;
                Icon = Resources.cyvolorAktiv;
                if (num + revisionen > 0)
                    frmBase_notifyIcon1.Icon = Resources.cyvolorInfo;
                else
                    frmBase_notifyIcon1.Icon = Resources.cyvolorAktiv;
            }
        }

        internal void User_Rechtevergabe()
        {
            if (Benutzer_Gruppe == 1)
            {
                Benutzer_Intern = true;
                Benutzer_Redakteur = true;
                Benutzer_nurLesen = false;
            }
            else if (Benutzer_Gruppe == 2)
            {
            }
            else if (Benutzer_Gruppe == 3)
            {
                Benutzer_Intern = true;
                Benutzer_Redakteur = true;
                Benutzer_nurLesen = false;
            }
            else if (Benutzer_Gruppe == 4)
            {
                Benutzer_Intern = true;
                Benutzer_Redakteur = false;
                Benutzer_nurLesen = false;
            }
            else if (Benutzer_Gruppe == 5)
            {
            }
            else if (Benutzer_Gruppe == 6)
            {
                Benutzer_Intern = false;
                Benutzer_Redakteur = true;
                Benutzer_nurLesen = false;
            }
            else if (Benutzer_Gruppe == 7)
            {
                Benutzer_Intern = false;
                Benutzer_Redakteur = false;
                Benutzer_nurLesen = false;
            }
            else if (Benutzer_Gruppe == 8)
            {
                Benutzer_Intern = false;
                Benutzer_Redakteur = false;
                Benutzer_nurLesen = true;
            }

            lblDBRolle.Text = Benutzer_Gruppe == 1 ? "Administrator" : Benutzer_Gruppe == 3 || Benutzer_Gruppe == 6 ? "Redakteur" : "Benutzer";
            if (SingleUser)
            {
                lblNeueDS.Visible = false;
                lblNachrichten.Visible = false;
                lblRevisionsDS.Visible = false;
            }
            else
            {
                lblNeueDS.Visible = true;
                lblNachrichten.Visible = true;
                if (Benutzer_Redakteur)
                {
                    lblRevisionsDS.Visible = true;
                    lblRevisionsDS.Text = "Revisionsdatensätze: 0";
                }
                else
                    lblRevisionsDS.Visible = false;
                if (DSChangeInfo)
                {
                    if (Benutzer_nurLesen)
                        lblNeueDS.Visible = false;
                    else
                    {
                        lblNeueDS.Visible = true;
                        lblNeueDS.Text = "neue Datensätze: 0";
                    }
                }
                else
                    lblNeueDS.Visible = false;
            }
        }

        internal void SetUsergroups(string strUserGroups)
        {
            if (strUserGroups == Benutzer_UsergruppenDB)
                return;
            Benutzer_Usergruppen.Clear();
            Benutzer_UsergruppenSearchstring = " (AccessList = ','";
            var strArray = strUserGroups.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (strArray.Length != 0)
            {
                foreach (var str in strArray)
                {
                    Benutzer_Usergruppen.Add(Convert.ToInt32(str));
                    Benutzer_UsergruppenSearchstring = Benutzer_UsergruppenSearchstring + " OR AccessList like '%," + str + ",%'";
                }
            }

            Benutzer_UsergruppenSearchstring += ")";
            Benutzer_UsergruppenDB = strUserGroups;
        }

        internal void SStart(string InfoText)
        {
            frmBase_pnlInfo.Tag = InfoText;
            frmBase_pnlInfo.Width = TextRenderer.MeasureText(InfoText, new Font("Calibri", 14f, FontStyle.Bold)).Width + 70;
            frmBase_pnlInfo.Left = Width / 2 - frmBase_pnlInfo.Width / 2;
            frmBase_pnlInfo.Top = Height / 2 - frmBase_pnlInfo.Height / 2;
            frmBase_pnlInfo.Visible = true;
            frmBase_pnlInfo.BringToFront();
            Refresh();
        }

        internal void SEnde()
        {
            if (frmBase_pnlInfo.InvokeRequired)
            {
                delSEnde method = SEnde;
                var objArray = new object[0];
                Invoke(method, objArray);
            }
            else
                frmBase_pnlInfo.Visible = false;
        }

        internal void SpeicherformClose()
        {
            if (frmBaseSpeicherform != null)
            {
                // Gefragt wird die Basisform: das Statusformular hat vor ShowDialog noch kein Handle, ein schneller
                // Worker schlösse es sonst aus seinem Thread, bevor es gezeigt wird (ShowDialog: ObjectDisposedException).
                if (InvokeRequired)
                {
                    delSpeicherformClose method = SpeicherformClose;
                    var objArray = new object[0];
                    Invoke(method, objArray);
                    return;
                }

                frmBaseSpeicherform.Close();
                // Unter Mono setzt FormClosed des Statusformulars (frmBaseSpeicherform = null) schon in Close
                frmBaseSpeicherform?.Dispose();
            }
            else
                SEnde();
        }

        internal void SpeicherformRefresh()
        {
            if (frmBaseSpeicherform == null)
                return;
            if (frmBaseSpeicherform.InvokeRequired)
            {
                delSpeicherformRefresh method = SpeicherformRefresh;
                var objArray = new object[0];
                Invoke(method, objArray);
                return;
            }

            frmBaseSpeicherform.Refresh();
        }

        private void frmBase_pnlInfo_Paint(object sender, PaintEventArgs e)
        {
            var rect = new Rectangle(new Point(0, 0), new Size(frmBase_pnlInfo.Width, frmBase_pnlInfo.Height));
            var brush1 = new LinearGradientBrush(rect, Color.White, Color.LightSteelBlue, 85f);
            e.Graphics.FillRectangle(brush1, rect);
            var solidBrush = new SolidBrush(Color.DimGray);
            var pen1 = new Pen(solidBrush);
            var pen2 = new Pen(solidBrush, 3f);
            e.Graphics.DrawLine(pen1, 0, 0, frmBase_pnlInfo.Width, 0);
            e.Graphics.DrawLine(pen1, 0, 0, 0, frmBase_pnlInfo.Height);
            e.Graphics.DrawLine(pen2, 0, frmBase_pnlInfo.Height - 2, frmBase_pnlInfo.Width, frmBase_pnlInfo.Height - 2);
            e.Graphics.DrawLine(pen2, frmBase_pnlInfo.Width - 2, 0, frmBase_pnlInfo.Width - 2, frmBase_pnlInfo.Height);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            var font = new Font("Calibri", 14f, FontStyle.Bold);
            var size = TextRenderer.MeasureText(frmBase_pnlInfo.Tag.ToString(), font);
            e.Graphics.DrawString(frmBase_pnlInfo.Tag.ToString(), font, new SolidBrush(Color.Navy), 35f, frmBase_pnlInfo.Height / 2 - Convert.ToInt32(size.Height) / 2);
        }

        private void BackupDB(string DbFilename, string BackupOrdner)
        {
            var dirInfo = new DirectoryInfo(BackupOrdner);
            var name = new FileInfo(DbFilename).Name;
            if (!dirInfo.Exists)
            {
                if (MsgShow(msgTyp.Frage, msgButton.JaNein, "Cyvolor! - kein Sicherungsverzeichnis!", "Das angegebene Sicherungsverzeichnis:\r\n" + BackupOrdner + "\r\nexistiert nicht, soll es jetzt erstellt werden?") ==
                    cyvolorResult.No)
                {
                    SEnde();
                    Cursor = Cursors.Default;
                    MsgShow(msgTyp.Info, msgButton.Ok, "Cyvolor! - Abbruch!", "Es ist keine Datenbank-Sicherung erfolgt!");
                    Refresh();
                    return;
                }

                Refresh();
                dirInfo = new DirectoryInfo(DBVerzeichnis + @"\Backup\");
                try
                {
                    dirInfo.Create();
                    BackupPfad = DBVerzeichnis + @"\Backup\";
                }
                catch (Exception ex)
                {
                    clsErrorLog.Fehler(1032, "backupDB", "(DB sichern -> Sicherungsverzeichnis erstellen)", ex.Message, LogFile.ToString(), this);
                    SEnde();
                    Cursor = Cursors.Default;
                    MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Abbruch! Fehler 1032", "Das angegebene Sicherungsverzeichnis:\r\n" + BackupPfad + "\r\nkonnte nicht erstellt werden!\r\n\r\n" + ex.Message);
                    Refresh();
                    return;
                }
            }

            var dayName = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[(int)DateTime.Now.DayOfWeek];
            var str3 = name.Substring(name.Length - 4);
            var str4 = dayName + "_" + DateTime.Now.ToShortDateString() + "_" + name;
            var str5 = dayName + "*" + str3;
            var files = dirInfo.GetFiles(str5);
            if (files.Length != 0)
            {
                foreach (var fileInfo in files)
                {
                    fileInfo.Delete();
                }
            }

            var destFileName = BackupPfad + @"\" + str4;
            try
            {
                File.Copy(DbFilename, destFileName, true);
                var rowList = clsDataSet.Suchen("tblSpecial", "", "", this);
                if (rowList != null)
                {
                    if (rowList.Length != 0)
                    {
                        var str7 = rowList[0]["DBZusatz"].ToString();
                        var connection = new OleDbConnection(clsSQL.OleDBProvider + destFileName + DBPasswort);
                        try
                        {
                            str7 = str7 + " (Sicherung_" + DateTime.Now.ToString("dd.MM.yyyy") + ")";
                            connection.Open();
                            var command = new OleDbCommand("Update tblSpecial Set DBZusatz = ?", connection);
                            command.Parameters.AddWithValue("DBZusatz", str7);
                            command.ExecuteNonQuery();
                            connection.Close();
                        }
                        catch (Exception)
                        {
                            try
                            {
                                connection.Close();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    SEnde();
                    Cursor = Cursors.Default;
                    Refresh();
                }

                SEnde();
                Cursor = Cursors.Default;
                MsgShow(msgTyp.OK, msgButton.None, "Cyvolor! - Sicherung erfolgreich!", "Die Datenbank wurde erfolgreich gesichert!");
                Refresh();
            }
            catch (Exception ex)
            {
                SEnde();
                Cursor = Cursors.Default;
                clsErrorLog.Fehler(1034, "backupDB", "(DB sichern -> altes Backupfile löschen, neues kopieren)", ex.Message, LogFile.ToString(), this);
                MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Sicherung fehlgeschlagen - Fehler 1034!", "Fehler beim Sichern der Datei. Das Backup war nicht erfolgreich\r\n" + ex.Message);
                Refresh();
            }
        }
    }
}
