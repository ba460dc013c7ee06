using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Cyvolor
{
    /// <summary>
    /// Verschlüsselung von Texten mit TripleDES; Schlüssel und IV werden aus dem Kennwort abgeleitet.
    /// Ergebnis ist Base64, so dass der Text in der Datenbank gespeichert werden kann.
    /// </summary>
    internal class clsKryptoString
    {
        #region Eigenschaften

        private readonly TripleDESCryptoServiceProvider TripleDes = new TripleDESCryptoServiceProvider();

        #endregion

        #region Konstruktor

        internal clsKryptoString(string key)
        {
            // 24 Byte Schlüssel und 8 Byte IV aus dem SHA1-Hash des Kennworts
            TripleDes.Key = TruncateHash(key, TripleDes.KeySize / 8);
            TripleDes.IV = TruncateHash("", TripleDes.BlockSize / 8);
        }

        /// <summary>
        /// SHA1-Hash des Kennworts, auf die gewünschte Länge gekürzt bzw. mit 0 aufgefüllt.
        /// </summary>
        internal static byte[] TruncateHash(string key, int length)
        {
            byte[] hash = new SHA1CryptoServiceProvider().ComputeHash(Encoding.Unicode.GetBytes(key));
            Array.Resize(ref hash, length);
            return hash;
        }

        #endregion

        #region Ver- und Entschlüsseln

        internal string EncryptData(string plaintext)
        {
            byte[] plaintextBytes = Encoding.Unicode.GetBytes(plaintext);
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream encStream = new CryptoStream(ms, TripleDes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    encStream.Write(plaintextBytes, 0, plaintextBytes.Length);
                    encStream.FlushFinalBlock();
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Entschlüsselt den Base64-Text; bei einem Fehler "" (mit Meldung, wenn Meldung = true).
        /// </summary>
        internal string DecryptData(string encryptedtext, bool Meldung, frmBase Basisform)
        {
            try
            {
                byte[] encryptedBytes = Convert.FromBase64String(encryptedtext);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream decStream = new CryptoStream(ms, TripleDes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        decStream.Write(encryptedBytes, 0, encryptedBytes.Length);
                        decStream.FlushFinalBlock();
                        return Encoding.Unicode.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                if (Meldung) { Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Entschlüsselungsfehler!", "Fehler beim Entschlüsseln der Daten!\r\n" + ex.Message); }
                return "";
            }
        }

        #endregion
    }
}
