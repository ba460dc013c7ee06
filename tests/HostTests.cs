/*
 * Calls the non-public static Program.PCkonto through reflection on a new database, with message
 * boxes answered OK. It then reads back the computer row for the lowercased machine name and
 * checks it against the hash computed on this machine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Windows-Dienste unter Mono: Computerkonto mit dem Computer-Hash (WMI) wie in Program.Main.
    /// </summary>
    public class HostTests
    {
        private static short PCkonto()
        {
            // Reflection is needed because the method is static and non-public; the cast to short
            // unboxes the result, so any other return type throws InvalidCastException.
            return (short)typeof(frmBase).Assembly.GetType("Cyvolor.Program").GetMethod("PCkonto", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        [Fact]
        public void ComputerkontoWirdMitDemHashDiesesRechnersAngelegtUndGefunden()
        {
            // A new database means the single-row assertion below cannot be met by a row left from
            // an earlier test.
            TestUmgebung.NeueDatenbank();
            using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.OK))
            {
                // A result of 0 and exactly one message with the account-created title mean the
                // account was written.
                Assert.Equal(0, PCkonto());
                Assert.Equal("Cyvolor! - Konto erstellt!", Assert.Single(M.Titel));
            }

            // Program.Main sucht das Konto beim nächsten Anmelden unter dem Rechnernamen und vergleicht den Hash
            List<MyOleDBParameter> P = new List<MyOleDBParameter> { new MyOleDBParameter("Computer", Environment.MachineName.ToLower()) };
            DataTable DT = clsSQL.DS_Suchen("tblComputer", "tblComputer_id, Aktiv, Hash, Einmalpasswort", "Computer = ?", P, null, null, true);
            Assert.Single(DT.Rows);
            Assert.True(Convert.ToBoolean(DT.Rows[0]["Aktiv"]));
            // The stored hash must equal the one computed now for this machine.
            Assert.Equal(clsComputerInfoHash.getComputerHash(), DT.Rows[0]["Hash"].ToString());
        }
    }
}
