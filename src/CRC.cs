using System;
using System.IO;

namespace Cyvolor
{
    /// <summary>
    /// CRC-32 (IEEE 802.3, Polynom 0xEDB88320) über den Inhalt einer Datei
    /// </summary>
    internal class CRC
    {
        #region Tabelle

        private static readonly uint[] Tabelle = TabelleErstellen();

        private static uint[] TabelleErstellen()
        {
            uint[] tab = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint wert = i;
                for (int j = 0; j < 8; j++)
                {
                    wert = (wert & 1) != 0 ? (wert >> 1) ^ 0xEDB88320u : wert >> 1;
                }
                tab[i] = wert;
            }
            return tab;
        }

        #endregion

        #region GetCRC32

        /// <summary>
        /// Liefert die CRC-32 der Datei; bei einem Lesefehler wird eine Meldung gezeigt und 0 geliefert.
        /// </summary>
        internal uint GetCRC32(string Dateipfad, frmBase Basisform)
        {
            uint crc = 0xFFFFFFFFu;
            try
            {
                using (FileStream fs = new FileStream(Dateipfad, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] puffer = new byte[81920];
                    int gelesen;
                    while ((gelesen = fs.Read(puffer, 0, puffer.Length)) > 0)
                    {
                        for (int i = 0; i < gelesen; i++)
                        {
                            crc = Tabelle[(crc ^ puffer[i]) & 0xFF] ^ (crc >> 8);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string text = "Fehler bei der CRC-Prüfung der Datei \"" + Dateipfad + "\"!\r\n" + ex.Message;
                if (Basisform != null) { Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", text); }
                else { clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", text, null); }
                return 0;
            }
            return crc ^ 0xFFFFFFFFu;
        }

        #endregion
    }
}
