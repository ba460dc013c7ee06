using System.Text;
using System.Text.RegularExpressions;

namespace Cyvolor
{
    /// <summary>
    /// Prüfung von Eingaben (Mailadressen, Internetadressen, unzulässige Zeichen)
    /// </summary>
    internal static class clsRegex
    {
        #region Muster

        // name@domain.tld, ohne Leerzeichen, mit Top-Level-Domain aus mindestens 2 Buchstaben
        private static readonly Regex rxMail = new Regex(@"^[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+(\.[A-Za-z0-9!#$%&'*+/=?^_`{|}~-]+)*@([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z]{2,}$");

        // [http(s):// oder ftp://] domain.tld, IPv4-Adresse oder localhost [:port] [/pfad]
        private static readonly Regex rxUrl = new Regex(@"^((https?|ftp)://)?(([A-Za-z0-9]([A-Za-z0-9-]*[A-Za-z0-9])?\.)+[A-Za-z]{2,}|\d{1,3}(\.\d{1,3}){3}|localhost)(:\d{1,5})?(/[^\s]*)?$", RegexOptions.IgnoreCase);

        // Zeichen, die in Listenfeldern (Trennzeichen ",") und SQL-Texten nicht erlaubt sind
        private const string UnzulaessigeZeichen = ",;'\"\\%|";

        #endregion

        #region Tests

        /// <summary>
        /// true, wenn der Text eine gültige Mailadresse ist; sonst false.
        /// </summary>
        internal static bool MailTest(string Text, bool Meldung, frmBase Basisform)
        {
            return rxMail.IsMatch(Text.Trim());
        }

        /// <summary>
        /// true, wenn der Text eine gültige Internetadresse ist; sonst false.
        /// </summary>
        internal static bool UrlTest(string Text, bool Meldung, frmBase Basisform)
        {
            return rxUrl.IsMatch(Text.Trim());
        }

        /// <summary>
        /// Liefert die im Text enthaltenen unzulässigen Zeichen (jedes einmal, durch Leerzeichen getrennt),
        /// "" wenn der Text in Ordnung ist.
        /// </summary>
        internal static string SQLEscape(string Text)
        {
            StringBuilder gefunden = new StringBuilder();
            foreach (char c in Text)
            {
                if (UnzulaessigeZeichen.IndexOf(c) > -1 && gefunden.ToString().IndexOf(c) == -1)
                {
                    if (gefunden.Length > 0) { gefunden.Append(' '); }
                    gefunden.Append(c);
                }
            }
            return gefunden.ToString();
        }

        #endregion
    }
}
