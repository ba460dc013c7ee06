using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Die Ressourcen (.resx als leere Platzhalter): jedes Formular und Panel mit Designer lässt sich
    /// ohne MissingManifestResourceException bauen, und jedes Bild/Icon aus Properties.Resources lädt.
    /// </summary>
    public class RessourcenTests
    {
        private static void Warten() { for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } }

        /// <summary>true, wenn e oder eine innere Ausnahme eine fehlende Ressource meldet</summary>
        private static bool RessourceFehlt(Exception e) =>
            e != null && (e is MissingManifestResourceException || RessourceFehlt(e.InnerException));

        [Fact]
        public void JedesFormularUndPanelMitDesignerLaesstSichBauen()
        {
            Warten();
            frmBase B = TestUmgebung.Hauptfenster();
            List<string> Fehler = new List<string>();
            List<Type> Gebaut = new List<Type> { typeof(frmBase), typeof(frmSplashScreen), typeof(pnlLsg) };
            try
            {
                TabContainer TC = B.TabcontainerAktiv;
                pnlLsg Lsg = (pnlLsg)TC.PanelRef("pnlLsg");
                // Panels, die weitere Formulare/Panels öffnen, wie im Programm der Reihe nach
                Dictionary<Type, Func<object>> Baue = new Dictionary<Type, Func<object>>();
                pnlLsgEdit Edit = null; pnlAdminUser AdmU = null; pnlAdminDB AdmDB = null; pnlMessi Messi = null; pnlSucheGruppen SucheGr = null; pnlNotizen Notizen = null; pnlGruppen Gruppen = null;
                Baue[typeof(pnlLsgEdit)] = () => Edit = new pnlLsgEdit(B, TC, -1, false, false);
                Baue[typeof(pnlAdminUser)] = () => AdmU = new pnlAdminUser(B, TC);
                Baue[typeof(pnlAdminDB)] = () => AdmDB = new pnlAdminDB(B, TC);
                Baue[typeof(pnlMessi)] = () => Messi = new pnlMessi(B, TC, B.Benutzer_ID);
                Baue[typeof(pnlSucheGruppen)] = () => SucheGr = new pnlSucheGruppen(TC, B, Lsg.SubPanelArray);
                Baue[typeof(pnlNotizen)] = () => Notizen = new pnlNotizen(B, TC);
                Baue[typeof(pnlGruppen)] = () => Gruppen = new pnlGruppen(B, TC);
                Baue[typeof(pnlAdminPC)] = () => new pnlAdminPC(B, TC);
                Baue[typeof(pnlAktivierung)] = () => new pnlAktivierung(B, TC);
                Baue[typeof(pnlConfig)] = () => new pnlConfig(B, TC);
                Baue[typeof(pnlPers)] = () => new pnlPers(B, TC);
                Baue[typeof(pnlPersDetail)] = () => new pnlPersDetail(B, TC);
                Baue[typeof(pnlPersEdit)] = () => new pnlPersEdit(B, TC);
                Baue[typeof(pnlPersGruppe)] = () => new pnlPersGruppe(B, TC);
                Baue[typeof(pnlLsgGruppe)] = () => new pnlLsgGruppe(B, TC, Lsg, SucheGr);
                Baue[typeof(pnlIndexSuche)] = () => new pnlIndexSuche(TC, B, Edit.SubPanelArray, Edit.dgvIndex, null);
                Baue[typeof(pnlDSAuswahl)] = () => new pnlDSAuswahl(TC, B, Edit, null, Edit.SubPanelArray);
                Baue[typeof(pnlDSAuswahlDel)] = () => new pnlDSAuswahlDel(TC, B, Lsg.SubPanelArray);
                Baue[typeof(pnlDS_Log)] = () => new pnlDS_Log(TC, B, Lsg.SubPanelArray);
                Baue[typeof(pnlSuchen)] = () => new pnlSuchen(TC, B, Lsg.SubPanelArray, new RichTextBox(), false);
                Baue[typeof(pnlKontaktFoto)] = () => new pnlKontaktFoto(TC, B, -1, Lsg.SubPanelArray);
                Baue[typeof(pnlNotiz)] = () => new pnlNotiz(B, TC, Notizen);
                Baue[typeof(pnlToolTip)] = () => new pnlToolTip(B);
                Baue[typeof(msgIn)] = () => new msgIn(B, new TableLayoutPanel(), Messi, -1, false);
                Baue[typeof(msgOut)] = () => new msgOut(B, Messi, -1, false);
                Baue[typeof(frmLogin)] = () => new frmLogin(false, B.xmlConfig);
                Baue[typeof(frmDBSuche)] = () => new frmDBSuche(null);
                Baue[typeof(Forms.frmKonvertDB)] = () => new Forms.frmKonvertDB();
                Baue[typeof(frmComputerkontoPasswort)] = () => new frmComputerkontoPasswort(12345, "12345");
                Baue[typeof(frmMessagebox)] = () => new frmMessagebox(msgTyp.Info, msgButton.Ok, "Titel", "Text", B, "", false);
                Baue[typeof(frmAboutBox)] = () => new frmAboutBox(B);
                Baue[typeof(frmAktivierungsstatus)] = () => new frmAktivierungsstatus(B);
                Baue[typeof(frmDBKomprimieren)] = () => new frmDBKomprimieren(B);
                Baue[typeof(frmFavorit)] = () => new frmFavorit(B);
                Baue[typeof(frmLoginFehler)] = () => new frmLoginFehler(B);
                Baue[typeof(frmPersonOriginal)] = () => new frmPersonOriginal(B);
                Baue[typeof(frmSpeichern)] = () => new frmSpeichern(B);
                Baue[typeof(frmPasswort)] = () => new frmPasswort(B, B.Benutzer_ID);
                Baue[typeof(frmUserGroups)] = () => new frmUserGroups(B, AdmU);
                Baue[typeof(frmUserGroupsAdm)] = () => new frmUserGroupsAdm(B, AdmU);
                Baue[typeof(frmDateiExport)] = () => new frmDateiExport(B, false, null, AdmDB);
                Baue[typeof(frmDateiInfo)] = () => new frmDateiInfo(frmDateiInfo.Status.Neu_Aufnehmen_DGV, false, B, TC);
                Baue[typeof(frmDateiAuswahl)] = () => new frmDateiAuswahl(TC, Edit.dgvDokus, B, null);
                Baue[typeof(frmPersAuswahl)] = () => new frmPersAuswahl(TC, Edit.dgvKontakte, B, null);
                Baue[typeof(frmDGVSpaltenauswahl)] = () => new frmDGVSpaltenauswahl(Gruppen.dgvGruppen, B, true);
                Baue[typeof(frmPersExport)] = () => new frmPersExport(B, Gruppen.dgvGruppen);
                Baue[typeof(frmKategorien)] = () => new frmKategorien(B, true, false, TC);
                Baue[typeof(frmLsg)] = () => new frmLsg(B, Lsg);
                Baue[typeof(frmLsgOriginal)] = () => new frmLsgOriginal(B, Lsg, "");
                Baue[typeof(frmOriginalLsgText)] = () => new frmOriginalLsgText(B, Lsg, TC, "");
                Baue[typeof(frmDrucken)] = () => new frmDrucken(B, new PrintDocument());
                Baue[typeof(frmMailversandt)] = () => new frmMailversandt(B, B.CyvolorMailadressen());

                using (new TestUmgebung.Meldungen(cyvolorResult.OK))
                {
                    foreach (KeyValuePair<Type, Func<object>> Eintrag in Baue)
                    {
                        try { ((IDisposable)Eintrag.Value()).Dispose(); }
                        catch (Exception e) { Fehler.Add(Eintrag.Key.Name + ": " + (RessourceFehlt(e) ? "Ressource fehlt: " : "") + e.GetBaseException().Message); }
                        Gebaut.Add(Eintrag.Key);
                    }
                }
            }
            finally { B.Close(); Warten(); }

            Assert.Empty(Fehler);
            // jede Klasse des Programms mit Designer ist oben dabei
            IEnumerable<string> MitDesigner = typeof(frmBase).Assembly.GetTypes()
                .Where(t => typeof(Control).IsAssignableFrom(t) && t.GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) != null)
                .Select(t => t.Name);
            Assert.Empty(MitDesigner.Except(Gebaut.Select(t => t.Name)));
        }

        [Fact]
        public void JedesBildUndIconAusPropertiesResourcesLaedt()
        {
            List<string> Fehlt = new List<string>();
            foreach (PropertyInfo P in typeof(Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(p => p.PropertyType != typeof(ResourceManager) && p.PropertyType != typeof(System.Globalization.CultureInfo)))
            {
                try { if (P.GetValue(null) == null) Fehlt.Add(P.Name); }
                catch (TargetInvocationException e) when (RessourceFehlt(e)) { Fehlt.Add(P.Name); }
            }
            Assert.Empty(Fehlt);
        }
    }
}
