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
    }
}
