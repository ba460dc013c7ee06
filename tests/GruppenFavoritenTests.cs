using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Cyvolor.Tests
{
    public class GruppenFavoritenTests
    {
        private static object Rufe(object Ziel, string Methode, params object[] Argumente)
        {
            return Ziel.GetType().GetMethod(Methode, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Ziel, Argumente);
        }

        private static T Feld<T>(object Ziel, string Name)
        {
            return (T)Ziel.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Ziel);
        }

        // Bedient einmal den nächsten modalen Dialog des Typs T, sobald er sichtbar ist.
        private static Timer Dialog<T>(Action<T> Bedienen) where T : Form
        {
            Timer Uhr = new Timer { Interval = 50 };
            Uhr.Tick += (s, e) =>
            {
                T Dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (Dlg == null) return;
                Uhr.Stop();
                Bedienen(Dlg);
            };
            Uhr.Start();
            return Uhr;
        }

        [Fact]
        public void DreiDatensaetzeBekommenKategorieUndSuchwortUndWerdenDarueberGefunden()
        {
            frmBase Basis = TestUmgebung.Hauptfenster();
            using (var M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            try
            {
                string Ids = ",";
                for (int i = 1; i <= 3; i++) Ids += MessiNotizenDateienTests.Datensatz(Basis, "Eintrag " + i) + ",";
                pnlLsg Lsg = (pnlLsg)Basis.PanelRef("pnlLsg");
                Lsg.Suche_NeuErstellte(Ids);
                Rufe(Lsg, "lblAlle_Click", null, EventArgs.Empty);
                pnlLsgGruppe Gruppe = (pnlLsgGruppe)Basis.PanelRef("pnlLsgGruppe");
                Assert.Equal(3, Feld<DataGridView>(Gruppe, "dgvDatensaetze").Rows.Count);

                // neue Kategorie im Kategorien-Dialog: erst ohne Namen (abgewiesen), dann mit drei Ebenen
                Dialog<frmKategorien>(K =>
                {
                    K.chkNeu.Checked = true;
                    Rufe(K, "tsiIGo_Click", null, EventArgs.Empty);
                    Feld<TextBox>(K, "txtNeu1").Text = "Technik";
                    Feld<TextBox>(K, "txtNeu2").Text = "Drucker";
                    Feld<TextBox>(K, "txtNeu3").Text = "Papierstau";
                    Rufe(K, "tsiIGo_Click", null, EventArgs.Empty);
                    Rufe(K, "frmKategorien_Schliessen");
                });
                Rufe(Gruppe, "pnlTab_pnlKat_pBoxAddNew_Click", null, EventArgs.Empty);
                Assert.Equal("Cyvolor! - fehlende neue Kategorie!", M.Titel.First());
                int Kat3 = Convert.ToInt32(clsSQL.DS_Suchen("tblKategorien3", "tblKategorien3_id", "").Rows[0][0]);
                Assert.Equal(Kat3, Convert.ToInt32(Gruppe.pnlTab_pnlKat_dgvNew.Rows[0].Cells[0].Value));
                Rufe(Gruppe, "pnlTab_pnlKat_MS_tsiGo_Click", null, EventArgs.Empty);
                MessiNotizenDateienTests.Warten();

                // neues Suchwort über die Indexauswahl
                Rufe(Gruppe, "pnlTab_pnlIndex_pBoxAddNew_Click", null, EventArgs.Empty);
                pnlIndexSuche Index = Basis.pnlBase.Controls.OfType<pnlIndexSuche>().Single();
                Index.cboIndex.Text = "Walze";
                Rufe(Index, "Uebernahme");
                Rufe(Index, "tsiGo_Click", null, EventArgs.Empty);
                Rufe(Gruppe, "pnlTab_pnlIndex_MS_tsiGo_Click", null, EventArgs.Empty);
                MessiNotizenDateienTests.Warten();

                // gefunden über Kategorie- und Indexsuche
                Lsg.Kat3_SuchID = Kat3;
                Assert.True(Lsg.Suche_Kategorien());
                Assert.Equal(3, Lsg.dgvThemen.Rows.Count);
                int Wort = Convert.ToInt32(clsSQL.DS_Suchen("tblIndex", "tblIndex_id", "").Rows[0][0]);
                Assert.True(Lsg.Suche_Index(Wort, -1, true));
                Assert.Equal(3, Lsg.dgvThemen.Rows.Count);
            }
            finally { MessiNotizenDateienTests.Ende(Basis); }
        }
    }
}
