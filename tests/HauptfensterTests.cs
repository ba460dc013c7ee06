/*
 * Tests the main window that TestUmgebung.Hauptfenster returns. One test checks the signed-in
 * user, the single row in the user table and that an active tab container exists. The other test
 * opens, closes and reopens the animated input menu. Each test closes the window in finally, so a
 * failed assertion does not leave it open.
 */
using System;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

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
                ContextMenuStrip Menue = Feld<ContextMenuStrip>(Basis, "cms_MenueEingabe");
                object Knopf = Feld<object>(Basis, "Menue_New");
                // Animation is switched on before the first click, so that opening and closing go
                // through the two timers checked at the end.
                Basis.Animation = true;

                // Eingabe öffnen, mit Escape schließen (die Schließanimation läuft), wieder öffnen
                Rufe(Basis, "Menue_New_Click", Knopf, EventArgs.Empty);
                Warten(50);
                Menue.Close(ToolStripDropDownCloseReason.Keyboard);
                Warten(50);
                Rufe(Basis, "Menue_New_Click", Knopf, EventArgs.Empty);
                Warten(50);

                // After reopening, the menu must be visible and both timers must have stopped.
                Assert.True(Menue.Visible);
                Assert.False(Basis.TimerCMSZu.Enabled);
                Assert.False(Basis.TimerCMSAuf.Enabled);
            }
            finally { Basis.Close(); }
        }
    }
}
