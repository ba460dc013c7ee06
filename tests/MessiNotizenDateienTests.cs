using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cyvolor.Tests
{
    public class MessiNotizenDateienTests
    {
        // Legt in der offenen Datenbank einen Benutzer mit Messenger an (wie pnlAdminUser) und gibt seine id zurück.
        private static int Benutzer(string Name)
        {
            return clsSQL.DS_Neu("tblBenutzer", new List<MyOleDBParameter>
            {
                new MyOleDBParameter("benutzername", Name), new MyOleDBParameter("passwort", clsHash.getMd5Hash("geheim")),
                new MyOleDBParameter("gruppe", 1), new MyOleDBParameter("aktiv", true), new MyOleDBParameter("PCKonto", false),
                new MyOleDBParameter("login", true), new MyOleDBParameter("lastlogout", DateTime.Now), new MyOleDBParameter("lastlogin", DateTime.Now),
                new MyOleDBParameter("FrontendVersion", "10.0.0.0"), new MyOleDBParameter("mailinfo", false), new MyOleDBParameter("ungelesene", ","),
                new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("ChangeFrom", Name), new MyOleDBParameter("Webupdate", true),
                new MyOleDBParameter("mailinfoconfig", true), new MyOleDBParameter("Splitter", 180), new MyOleDBParameter("Startpanel", "Loesung"),
                new MyOleDBParameter("StartToTray", false), new MyOleDBParameter("MinToTray", false), new MyOleDBParameter("KreuzToMin", false),
                new MyOleDBParameter("KontaktAnzeige", "0,1,1,3,"), new MyOleDBParameter("Suche", 0), new MyOleDBParameter("KontaktDetailsPrivat", false),
                new MyOleDBParameter("useOhamail", true), new MyOleDBParameter("UserGroup", ","), new MyOleDBParameter("Messi", true), new MyOleDBParameter("MessiGroup", "")
            });
        }

        private static frmBase Anmelden(int Id)
        {
            frmBase Basis = new frmBase(Id, null, 0);
            using (new TestUmgebung.Meldungen(cyvolorResult.No))
            {
                Basis.Show();
                Warten();
            }
            return Basis;
        }

        private static void Warten(int n = 20)
        {
            for (int i = 0; i < n; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        private static object Rufe(object Ziel, string Methode, params object[] Argumente)
        {
            return Ziel.GetType().GetMethod(Methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Ziel, Argumente);
        }

        [Fact]
        public void NachrichtKommtNachDemAbgleichBeimAnderenAnUndWirdGelesen()
        {
            TestUmgebung.NeueDatenbank();
            clsSQL.DS_Aendern("tblSpecial", 1, new List<MyOleDBParameter> { new MyOleDBParameter("Messi", true) });
            int Id1 = Benutzer("anna"), Id2 = Benutzer("bernd");
            frmBase A = Anmelden(Id1), B = Anmelden(Id2);
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                pnlMessi MA = A.MessiPanel;
                A.TabChange(MA.Tabcontainer.TabName, true);
                DataGridViewRow Zeile = MA.dgvOnline.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[0].Value) == Id2);
                Zeile.Cells[1].Value = true;
                MA.rtxtEingabe.Text = "Hallo Bernd";
                MA.SentMessage();
                Assert.Contains(MA.pnlMessages.Controls.Cast<Control>(), c => c is msgOut);

                // Abgleich beim Empfänger wie alle 30 s
                Rufe(B, "frmBase_Timer_Tick", null, EventArgs.Empty);
                msgIn Eingang = B.MessiPanel.pnlMessages.Controls.OfType<msgIn>().Single();
                Assert.Contains("Hallo Bernd", Eingang.txtMsg.Text);
                Assert.True(B.MessiAlarm);

                Rufe(Eingang, "pBoxQuit_Click", null, EventArgs.Empty);
                DataTable Msg = clsSQL.DS_Suchen("tblMessi", "gelesen", "tblMessi_id = " + Eingang.MsgID);
                Assert.Equal("," + Id2 + ",", Msg.Rows[0]["gelesen"].ToString());
                Assert.False(B.MessiAlarm);
                Assert.Empty(M.Titel);
            }
            finally { A.Close(); B.Close(); }
        }
    
        [Fact]
        public void NotizWirdAngelegtVerschobenUndGeloescht()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
            try
            {
                Rufe(Basis, "Menue_Notizen_Click", null, EventArgs.Empty);
                pnlNotizen Tafel = (pnlNotizen)Basis.PanelRef("pnlNotizen");
                Tafel.NeueNotiz();
                pnlNotiz Notiz = Tafel.pnlNotizcontainer.Controls.OfType<pnlNotiz>().Single();
                Warten();
                Notiz.Location = new System.Drawing.Point(40, 30);
                // Schließen des Tabs speichert Lage und Größe
                Basis.TabClose(Basis.TabcontainerAktiv.TabName);
                DataTable Zeile = clsSQL.DS_Suchen("tblNotizen", "NotizX, NotizY, NotizTitel", "tblNotizen_id = " + Notiz.pnlNotizID);
                Assert.Equal(40, Convert.ToInt32(Zeile.Rows[0]["NotizX"]));
                Assert.Equal(30, Convert.ToInt32(Zeile.Rows[0]["NotizY"]));

                Rufe(Basis, "Menue_Notizen_Click", null, EventArgs.Empty);
                Tafel = (pnlNotizen)Basis.PanelRef("pnlNotizen");
                Notiz = Tafel.pnlNotizcontainer.Controls.OfType<pnlNotiz>().Single();
                Assert.Equal(new System.Drawing.Point(40, 30), Notiz.Location);
                Rufe(Notiz, "pBoxClose_Click", null, EventArgs.Empty);
                Assert.Empty(Tafel.pnlNotizcontainer.Controls.OfType<pnlNotiz>());
                Assert.Equal(0, clsSQL.DS_Suchen("tblNotizen", "tblNotizen_id", "tblNotizen_id = " + Notiz.pnlNotizID).Rows.Count);
                Assert.Equal(new[] { "Cyvolor! - Notiz löschen?" }, M.Titel);
            }
            finally { Basis.Close(); }
        }
    }
}
