using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cyvolor;
using Xunit;

// Die Klassen des Programms arbeiten mit statischen Feldern (clsSQL.ConnDB, clsAES): nacheinander testen.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cyvolor.Tests
{
    /// <summary>
    /// Legt wie frmDBSuche "erstellen" eine Datenbank aus der Vorlage default.bin an und öffnet sie wie Program.Main.
    /// </summary>
    internal static class TestUmgebung
    {
        internal static string NeueDatenbank()
        {
            // Application.Exit beim Schließen eines früheren Hauptfensters hinterlässt unter Mono eine Quit-Nachricht,
            // die sonst den nächsten modalen Dialog sofort beendet
            Application.DoEvents();
            string Ordner = Path.Combine(Path.GetTempPath(), "CyvolorTest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
            foreach (string Sub in new[] { "Backup", "Dateien", "Updates" }) { Directory.CreateDirectory(Path.Combine(Ordner, Sub)); }
            string Datei = Path.Combine(Ordner, "Test.dbx");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "default.bin"), Datei);

            clsAES.GenerateKeys(frmBase.AESKey1 + frmBase.AESKey2 + frmBase.AESKey3 + frmBase.AESKey4, frmBase.AESIV1 + frmBase.AESIV2 + frmBase.AESIV3);
            clsSQL.DBPasswort = frmBase.Pass + frmBase.PassTeil1 + frmBase.PassTeil2;
            if (clsSQL.ConnDB != null) { try { clsSQL.ConnDBClose(); } catch { } }
            clsSQL.strConn = Datei;
            clsSQL.ConnDBOpen();
            return Datei;
        }

        /// <summary>
        /// Legt wie Program.Main auf einer leeren Datenbank den ersten Benutzer (Administrator) an und öffnet das
        /// Hauptfenster wie nach der Anmeldung (frmBase_Load lädt die Daten über frmSplashScreen). Meldungen beim
        /// Start (z. B. "komprimieren?") werden mit "nein" beantwortet. Wartet, bis das Starttab offen und die
        /// automatische Updateprüfung beim Start abgeschlossen ist. Hat ein vorheriger Test sein Hauptfenster
        /// geschlossen (OnClosing ruft Application.Exit), beendet das noch anstehende Quit den Splash dieses Starts: dann neu.
        /// </summary>
        internal static frmBase Hauptfenster(string Benutzer = "admin", string Passwort = "geheim")
        {
            for (int Versuch = 0; ; Versuch++)
            {
                NeueDatenbank();
                List<MyOleDBParameter> Werte = new List<MyOleDBParameter>
                {
                    new MyOleDBParameter("benutzername", Benutzer), new MyOleDBParameter("passwort", clsHash.getMd5Hash(Passwort)),
                    new MyOleDBParameter("gruppe", 1), new MyOleDBParameter("aktiv", true), new MyOleDBParameter("PCKonto", false),
                    new MyOleDBParameter("login", true), new MyOleDBParameter("lastlogout", DateTime.Now), new MyOleDBParameter("lastlogin", DateTime.Now),
                    new MyOleDBParameter("FrontendVersion", "10.0.0.0"), new MyOleDBParameter("mailinfo", false), new MyOleDBParameter("ungelesene", ","),
                    new MyOleDBParameter("ChangeDate", DateTime.Now), new MyOleDBParameter("ChangeFrom", Benutzer), new MyOleDBParameter("Webupdate", true),
                    new MyOleDBParameter("mailinfoconfig", true), new MyOleDBParameter("Splitter", 180), new MyOleDBParameter("Startpanel", "Loesung"),
                    new MyOleDBParameter("StartToTray", false), new MyOleDBParameter("MinToTray", false), new MyOleDBParameter("KreuzToMin", false),
                    new MyOleDBParameter("KontaktAnzeige", "0,1,1,3,"), new MyOleDBParameter("Suche", 0), new MyOleDBParameter("KontaktDetailsPrivat", false),
                    new MyOleDBParameter("useOhamail", true), new MyOleDBParameter("UserGroup", ",")
                };
                int Id = clsSQL.DS_Neu("tblBenutzer", Werte);
                frmBase Basis = new frmBase(Id, null, 0);
                using (new Meldungen(cyvolorResult.No))
                {
                    Basis.Show();
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                }
                for (int i = 0; i < 250 && Basis.TabcontainerAktiv == null; i++) Warten(1);
                while (Basis.frmBase_bgwWebupdate.IsBusy) Warten(1);
                if (Basis.TabcontainerAktiv != null || Versuch == 2) return Basis;
                Basis.Dispose();
            }
        }

        private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Ruft eine (auch nicht öffentliche oder statische) Methode des Ziels nach Name und Zahl der Argumente auf.</summary>
        internal static object Rufe(object Ziel, string Name, params object[] Args)
        {
            MethodInfo M = Ziel.GetType().GetMethods(Alle).First(m => m.Name == Name && m.GetParameters().Length == Args.Length);
            return M.Invoke(Ziel, Args);
        }

        /// <summary>Ein (auch nicht öffentliches) Feld des Objekts, z. B. ein Designer-Steuerelement.</summary>
        internal static T Feld<T>(object Ziel, string Name) => (T)Ziel.GetType().GetField(Name, Alle).GetValue(Ziel);

        /// <summary>Arbeitet die Nachrichten ab, auch das Beenden (Application.Exit) eines vorher geschlossenen Hauptfensters.</summary>
        internal static void Warten(int n = 20)
        {
            for (int i = 0; i < n; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>Wählt einen Menüpunkt des Hauptfensters über seine Methode.</summary>
        internal static void Menue(frmBase Basis, string Methode)
        {
            Rufe(Basis, Methode);
            Warten();
        }

        /// <summary>Schließt das Hauptfenster und lässt Monos Application.Exit ablaufen, bevor das nächste startet.</summary>
        internal static void Schliessen(frmBase Basis)
        {
            Basis.DBKompSafe = false; // ohne Sicherungsfrage beim Beenden
            Basis.Close();
            NachExit();
        }

        /// <summary>
        /// Application.Exit (frmBase.OnClosing, auch verschachtelt) hinterlässt unter Mono Beenden-Signale, die sonst die
        /// nächste modale Schleife (auch die eines folgenden Tests) sofort beenden.
        /// </summary>
        internal static void NachExit()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); }
        }

        /// <summary>
        /// Beantwortet jede Meldung (clsMsg.show → frmMessagebox, modal) mit der nächsten geplanten Antwort
        /// (danach mit der letzten) und merkt sich ihre Titel. Läuft in der Nachrichtenschleife des modalen Dialogs.
        /// </summary>
        internal sealed class Meldungen : IDisposable
        {
            internal readonly List<string> Titel = new List<string>();
            private readonly Queue<cyvolorResult> Antworten;
            private cyvolorResult Letzte;
            private readonly Timer Uhr = new Timer { Interval = 50 };

            internal Meldungen(params cyvolorResult[] antworten)
            {
                Antworten = new Queue<cyvolorResult>(antworten);
                Letzte = antworten.Length > 0 ? antworten[antworten.Length - 1] : cyvolorResult.OK;
                Uhr.Tick += (s, e) =>
                {
                    foreach (Form F in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    {
                        if (F is frmMessagebox Box && Box.Visible)
                        {
                            Titel.Add(Box.lblTitel.Text);
                            Box.msgResult = Antworten.Count > 0 ? Antworten.Dequeue() : Letzte;
                            Box.Close();
                        }
                    }
                };
                Uhr.Start();
            }

            public void Dispose() { Uhr.Stop(); Uhr.Dispose(); }
        }
    }
}
