using System;
using System.IO;
using System.Security.Cryptography;

namespace Cyvolor
{
    /// <summary>
    /// Ver- und Entschlüsseln der Dateianhänge: AES-256 mit den Programmschlüsseln aus clsAES,
    /// TripleDES nur noch zum Lesen der Dateien alter Datenbanken (Version 9).
    /// </summary>
    internal static class clsKryptoFile
    {
        #region AES

        /// <summary>
        /// Verschlüsselt die Quelldatei nach Ziel (ein vorhandenes Ziel wird überschrieben).
        /// </summary>
        internal static bool EncrpytFile_AES(string Quelle, string Ziel, frmBase Basisform, bool Meldung)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                return Umwandeln(Quelle, Ziel, aes.CreateEncryptor(clsAES.AESKey, clsAES.AESIV), Basisform, Meldung, "Verschlüsseln");
            }
        }

        /// <summary>
        /// Entschlüsselt die mit EncrpytFile_AES verschlüsselte Quelldatei nach Ziel.
        /// </summary>
        internal static bool DecryptFile_AES(string Quelle, string Ziel, frmBase Basisform, bool Meldung)
        {
            using (Aes aes = Aes.Create())
            {
                aes.KeySize = 256;
                return Umwandeln(Quelle, Ziel, aes.CreateDecryptor(clsAES.AESKey, clsAES.AESIV), Basisform, Meldung, "Entschlüsseln");
            }
        }

        #endregion

        #region 3DES

        /// <summary>
        /// Entschlüsselt eine mit TripleDES verschlüsselte Datei; Schlüssel und IV werden wie in
        /// clsKryptoString aus dem Kennwort abgeleitet.
        /// </summary>
        internal static bool DecryptFile_3DES(string Quelle, string Ziel, string Kennwort, frmBase Basisform, bool Meldung)
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                byte[] key = clsKryptoString.TruncateHash(Kennwort, des.KeySize / 8);
                byte[] iv = clsKryptoString.TruncateHash("", des.BlockSize / 8);
                return Umwandeln(Quelle, Ziel, des.CreateDecryptor(key, iv), Basisform, Meldung, "Entschlüsseln");
            }
        }

        #endregion

        #region Hilfsfunktionen

        /// <summary>
        /// Schreibt die Quelldatei durch die Transformation nach Ziel. Bei einem Fehler wird ein
        /// unvollständiges Ziel gelöscht, bei Meldung = true eine Meldung gezeigt und false geliefert.
        /// </summary>
        private static bool Umwandeln(string Quelle, string Ziel, ICryptoTransform transform, frmBase Basisform, bool Meldung, string Aktion)
        {
            bool zielAngelegt = false;
            try
            {
                using (transform)
                using (FileStream fsQuelle = new FileStream(Quelle, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (FileStream fsZiel = new FileStream(Ziel, FileMode.Create, FileAccess.Write))
                    {
                        zielAngelegt = true;
                        using (CryptoStream cs = new CryptoStream(fsZiel, transform, CryptoStreamMode.Write))
                        {
                            fsQuelle.CopyTo(cs);
                            cs.FlushFinalBlock();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (zielAngelegt)
                {
                    try { File.Delete(Ziel); } catch { }
                }
                if (Meldung)
                {
                    string text = "Fehler beim " + Aktion + " der Datei \"" + Path.GetFileName(Quelle) + "\"!\r\n" + ex.Message;
                    if (Basisform != null) { Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", text); }
                    else { clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Dateifehler!", text, null); }
                }
                return false;
            }
        }

        #endregion
    }
}
