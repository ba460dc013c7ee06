using System.Security.Cryptography;
using System.Text;

namespace Cyvolor
{
    /// <summary>
    /// MD5-Prüfsummen für Kennwörter und Datensatz-Checksummen
    /// </summary>
    internal class clsHash
    {
        #region getMd5Hash

        /// <summary>
        /// Liefert den MD5-Hash des Textes als Hex-String (32 Zeichen, Kleinbuchstaben).
        /// </summary>
        internal static string getMd5Hash(string input)
        {
            //Byte-Array wird in Hex Wert konvertiert
            byte[] data = MD5.Create().ComputeHash(Encoding.Default.GetBytes(input));

            var result = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                result.Append(data[i].ToString("x2"));
            }
            return result.ToString();
        }

        #endregion
    }
}
