using System.Data;
using Xunit;

namespace Cyvolor.Tests
{
    public class StartTests
    {
        [Fact]
        public void VorlageHatVersion10UndGueltigeGrundeinstellungen()
        {
            TestUmgebung.NeueDatenbank();

            // Program.Main: Version der DB gegen die Hauptversion der exe
            DataTable DT = clsSQL.DS_Suchen("tblSpecial", "Version", "");
            Assert.Equal(10, System.Convert.ToInt16(DT.Rows[0]["Version"]));
            Assert.Equal(10, System.Diagnostics.FileVersionInfo.GetVersionInfo(typeof(frmBase).Assembly.Location).FileMajorPart);

            // Program.Main: Integritätsprüfung der Grundeinstellungen
            DT = clsSQL.DS_Suchen("tblSpecial", "DBLocked, DBLockedFrom, DBFolder", "", null, null, null, true);
            Assert.Single(DT.Rows);
            Assert.False((bool)DT.Rows[0]["DBLocked"]);
            Assert.Equal("", DT.Rows[0]["DBFolder"]);
        }
    }
}
