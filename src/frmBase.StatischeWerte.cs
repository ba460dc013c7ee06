using System.Drawing;

namespace Cyvolor
{
    public partial class frmBase
    {
        #region Schlüssel und Kennwörter

        // Datenbankkennwort in drei Teilen (Program: clsSQL.DBPasswort = Pass + PassTeil1 + PassTeil2)
        internal const string Pass = "NImnGy";
        internal const string PassTeil1 = "6jj0m2";
        internal const string PassTeil2 = "IP2bPm";

        // dasselbe Datenbankkennwort für frmBase.DBPasswort (g + e + f), muss mit Pass + PassTeil1 + PassTeil2 übereinstimmen
        internal const string g = Pass;
        internal const string e = PassTeil1;
        internal const string f = PassTeil2;

        // Kennwort für Dateipfade (Program.DBPasswort)
        internal const string DateipfadPass1 = "2HCS5";
        internal const string DateipfadPass2 = "ckjwI";
        internal const string DateipfadPass3 = "MT1ED";
        internal const string DateipfadPass4 = "nNx1I";

        // AES-Schlüssel (Base64 von 32 Byte) und AES-IV (Base64 von 16 Byte) für clsAES.GenerateKeys
        internal const string AESKey1 = "50PgtSmWU5H";
        internal const string AESKey2 = "N5dio4Se2Tq";
        internal const string AESKey3 = "PJWXSULd2o3";
        internal const string AESKey4 = "QqqB36XgdI=";
        internal const string AESIV1 = "cLg+Ajhk";
        internal const string AESIV2 = "USU6D46C";
        internal const string AESIV3 = "nZ/FoQ==";

        // Schlüssel für clsKryptoString (Aktivierungsdaten) und die alten 3DES-Dateien (u + v + t + s)
        internal const string u = "VrTqx";
        internal const string v = "LA22j";
        internal const string t = "I7jA7";
        internal const string s = "Pg3d2";

        #endregion

        #region Programmvariante und Einstellungen

        // portable-Version (config.xml neben der exe statt Benutzereinstellungen)
        internal static bool Portabel = false;

        internal static CyvolorVersion ProgrammVersion = CyvolorVersion.Cyvolor;

        // Ordner auf dem Webserver mit update.xml und den Update-Dateien
        internal static string WebUpdateFolder = "http://127.0.0.1:8000";

        #endregion

        #region Aussehen

        // Programmsymbol der Dialoge
        internal static Icon AppIconAktiv => Properties.Resources.cyvolorAktiv;

        // Schriftfarbe beim Überfahren mit der Maus
        internal static Color ButtonSelect = Color.SaddleBrown;

        #endregion

        #region Delegaten für Aufrufe aus anderen Threads

        private delegate void delSEnde();
        private delegate void delSpeicherformClose();
        private delegate void delSpeicherformRefresh();

        #endregion
    }
}
