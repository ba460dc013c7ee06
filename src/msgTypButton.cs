/*
 * String names for the message kinds and button sets that callers pass as the msgTyp and msgButton
 * arguments of clsMsg.show. Both classes hold only public static string fields, and their
 * constructors do nothing.
 */
using System.Windows.Forms;

namespace Cyvolor
{
    public class msgTyp
    {
        public msgTyp()
        {
        }


        public static string Info     = "Info";
        public static string Frage    = "Frage";
        public static string Warnung  = "Warnung";
        public static string Error    = "Error";
        public static string OK       = "OK";
        public static string Update   = "Update";

    }


    /// <summary>
    /// Each value names a set of dialog buttons.
    /// </summary>
    public class msgButton
    {
        public msgButton()
        {
        }

        public static string None           = "None";
        public static string Ok             = "Ok";
        public static string JaNein         = "JaNein";
        public static string JaNeinAlle     = "JaNeinAlle";
        public static string JaNeinAbbruch  = "JaNeinAbbruch";
        public static string UpdateCancel   = "UpdateCancel";
    }

}
