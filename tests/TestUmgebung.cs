using System;
using System.IO;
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
    }
}
