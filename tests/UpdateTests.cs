/*
 * Tests the web update in clsUpdate against a local python3 http.server that each test starts
 * through the nested Webserver. Webserver writes an update.xml and a patch file into a temp
 * folder. Each test opens a main window, targets the Updates folder beside the test database and
 * answers every prompt with a Meldungen script. The three cases are a successful download that
 * CheckForUpdate then finds, a CRC mismatch that discards the file, and a version range that
 * matches nothing so nothing is downloaded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Cyvolor.Tests.TestUmgebung;

namespace Cyvolor.Tests
{
    /// <summary>
    /// Web-Update (clsUpdate.WebUpdateDownload) gegen einen lokalen Webserver (python3 -m http.server) und die
    /// Suche nach dem heruntergeladenen Paket beim nächsten Start (clsUpdate.CheckForUpdate).
    /// </summary>
    public class UpdateTests
    {
        // Inhalt der Update-Datei und seine CRC-32 (Prüfwert von "123456789")
        private const string Inhalt = "123456789";
        /// <summary>
        /// Written into update.xml as the expected check value. The mismatch test passes a
        /// different value instead.
        /// </summary>
        private const string Crc = "3421780262";

        /// <summary>
        /// Ordner mit update.xml (Layout wie clsUpdate es liest, wie im README: Patch Cyvolor_99999 für die Programmversionen
        /// ab Von, standardmäßig alle, davor die Elemente aus Davor, dahinter der Teil der portablen Version) und
        /// patch/Cyvolor_99999.bin, bereitgestellt über http://127.0.0.1:port
        /// </summary>
        private sealed class Webserver : IDisposable
        {
            /// <summary>
            /// Base URL handed to WebUpdateDownload as the server address.
            /// </summary>
            internal readonly string Adresse;
            /// <summary>
            /// The python process serving the temp folder. Dispose kills it.
            /// </summary>
            private readonly Process Server;

            /// <summary>
            /// CrcInXml fills the CRC element, Von fills the lower bound of the version range, and
            /// Davor is raw XML inserted before the single Version element.
            /// </summary>
            internal Webserver(string CrcInXml, string Von = "0.0.0.0", string Davor = "")
            {
                string Ordner = Path.Combine(Path.GetTempPath(), "CyvolorWeb_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(Path.Combine(Ordner, "patch"));
                File.WriteAllText(Path.Combine(Ordner, "patch", "Cyvolor_99999.bin"), Inhalt);
                File.WriteAllText(Path.Combine(Ordner, "update.xml"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Update>\n" + Davor + " <Version version=\"99.9.9.9\" von=\"" + Von + "\" bis=\"99.9.9.9\">\n" +
                    "  <Datei Typ=\"Patch\"><Name>Cyvolor_99999.bin</Name><CRC>" + CrcInXml + "</CRC><Pfad>/patch</Pfad><LastWrite>14.12.2026</LastWrite></Datei>\n" +
                    "  <Portabel><DateiP Name=\"Cyvolor!.bin\"><CRCP>1</CRCP><PfadP>/portabel</PfadP></DateiP></Portabel>\n" +
                    " </Version>\n</Update>\n");

                // Binding to port 0 lets the operating system pick a free port. The listener is
                // stopped at once so that python can bind that port.
                TcpListener Frei = new TcpListener(IPAddress.Loopback, 0);
                Frei.Start();
                int Port = ((IPEndPoint)Frei.LocalEndpoint).Port;
                Frei.Stop();
                Adresse = "http://127.0.0.1:" + Port;
                Server = Process.Start(new ProcessStartInfo("python3", "-m http.server --bind 127.0.0.1 " + Port) { WorkingDirectory = Ordner, UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
                // Reading stderr asynchronously drains the request log that http.server writes
                // there, so the process cannot block on a full pipe.
                Server.ErrorDataReceived += (s, e) => { };
                Server.BeginErrorReadLine();
                // Tries to connect up to 100 times, 100 ms apart (about 10 seconds), and returns
                // on the first connection that succeeds.
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", Port)) { return; } }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                throw new TimeoutException("Webserver nicht erreichbar");
            }

            /// <summary>
            /// WaitForExit after Kill makes sure the port and the folder are no longer held when
            /// the test moves on.
            /// </summary>
            public void Dispose() { Server.Kill(); Server.WaitForExit(); }
        }

        [Fact]
        public void WebUpdateLaedtDasPaketUndDerNaechsteStartFindetEs()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                // The Updates subfolder that NeueDatenbank created next to Test.dbx.
                string Updates = new FileInfo(clsSQL.strConn).DirectoryName + "\\Updates";
                // An outdated package and an unrelated file are placed here so the final assertion
                // can show that CheckForUpdate removes them.
                File.WriteAllText(Updates + "/Cyvolor_1.msp", "veraltet");
                File.WriteAllText(Updates + "/fremd.txt", "kein Update");
                using (Webserver Web = new Webserver(Crc))
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    // wie frmBase_bgwWebupdate_DoWork
                    Assert.Equal(1, clsUpdate.WebUpdateDownload(Updates, Web.Adresse, Basis.UpdateAnwendung, true, null, Basis, out string SetupDir));
                    Assert.Equal(Inhalt, File.ReadAllText(Updates + "/Cyvolor_99999.msp"));
                }

                // nächster Start (Program.Main): das Paket wird gefunden, msiexec gibt es hier nicht → Fehlermeldung
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    // False because the package is found but the install step cannot run. The
                    // titles show the two messages in the order they were answered.
                    Assert.False(clsUpdate.CheckForUpdate(Updates, "Cyvolor_"));
                    Assert.Equal(new[] { "Cyvolor!-Wissensdatenbank", "Cyvolor! - Update fehlgeschlagen!" }, M.Titel);
                }
                // veraltete und fremde Dateien sind gelöscht, das neue Paket bleibt
                Assert.Equal(new[] { "Cyvolor_99999.msp" }, Array.ConvertAll(new DirectoryInfo(Updates).GetFiles(), F => F.Name));
            }
            finally { Basis.Close(); Application.DoEvents(); }
        }

        [Fact]
        public void WebUpdateVerwirftDieDateiBeiFalscherCrc()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                string Updates = new FileInfo(clsSQL.strConn).DirectoryName + "\\Updates";
                using (Webserver Web = new Webserver("12345"))
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes, cyvolorResult.OK, cyvolorResult.No))
                {
                    // The CRC in the XML does not match the served content, so the result is 0.
                    // The three answers are used in order, and a download failure message is among
                    // the recorded titles.
                    Assert.Equal(0, clsUpdate.WebUpdateDownload(Updates, Web.Adresse, Basis.UpdateAnwendung, true, null, Basis, out string SetupDir));
                    Assert.Contains("Cyvolor! - Download fehlgeschlagen!", M.Titel);
                }
                // The mismatched download is not left behind.
                Assert.Empty(Directory.GetFiles(Updates));
            }
            finally { Basis.Close(); Application.DoEvents(); }
        }

        [Fact]
        public void WebUpdateLaedtNichtsWennKeineVersionZurProgrammversionPasst()
        {
            frmBase Basis = Hauptfenster();
            try
            {
                string Updates = new FileInfo(clsSQL.strConn).DirectoryName + "\\Updates";
                // zwei Versionen nur für die Programmversion 99.9.9.9, die zweite mit dem Patch
                using (Webserver Web = new Webserver(Crc, "99.9.9.9", " <Version version=\"99.9.9.8\" von=\"99.9.9.9\" bis=\"99.9.9.9\"></Version>\n"))
                using (TestUmgebung.Meldungen M = new TestUmgebung.Meldungen(cyvolorResult.Yes))
                {
                    Assert.Equal(0, clsUpdate.WebUpdateDownload(Updates, Web.Adresse, Basis.UpdateAnwendung, true, null, Basis, out string SetupDir));
                    // No match means no prompt at all, so no titles are recorded and no file is
                    // written.
                    Assert.Empty(M.Titel);
                }
                Assert.Empty(Directory.GetFiles(Updates));
            }
            finally { Basis.Close(); Application.DoEvents(); }
        }
    }
}
