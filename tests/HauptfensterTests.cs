using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cyvolor.Tests
{
    public class HauptfensterTests
    {
        [Fact]
        public void NachDerAnmeldungOeffnetDasStarttabMitDenGeladenenDaten()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                Assert.Equal("admin", Basis.Benutzer_Name);
                Assert.Single(Basis.ds.Tables["tblBenutzer"].Rows);
                Assert.NotNull(Basis.TabcontainerAktiv);
            }
            finally { Basis.Close(); }
        }

        [Fact]
        public void AnimiertesMenueOeffnetNachDemSchliessenWieder()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            try
            {
                const BindingFlags Alle = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                ContextMenuStrip Menue = (ContextMenuStrip)typeof(frmBase).GetField("cms_MenueEingabe", Alle).GetValue(Basis);
                object Knopf = typeof(frmBase).GetField("Menue_New", Alle).GetValue(Basis);
                MethodInfo Klick = typeof(frmBase).GetMethod("Menue_New_Click", Alle);
                Action Warte = () => { for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); } };
                Basis.Animation = true;

                // Eingabe öffnen, mit Escape schließen (die Schließanimation läuft), wieder öffnen
                Klick.Invoke(Basis, new[] { Knopf, EventArgs.Empty });
                Warte();
                Menue.Close(ToolStripDropDownCloseReason.Keyboard);
                Warte();
                Klick.Invoke(Basis, new[] { Knopf, EventArgs.Empty });
                Warte();

                Assert.True(Menue.Visible);
                Assert.False(Basis.TimerCMSZu.Enabled);
                Assert.False(Basis.TimerCMSAuf.Enabled);
            }
            finally { Basis.Close(); }
        }
    }
}
