/*
 * Turns a path on a mapped network drive into its UNC form by asking WNetGetConnection in mpr.dll
 * which remote share the drive name stands for.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Cyvolor
{
    internal class clsUNCPfad
    {
        [DllImport("mpr.dll", EntryPoint = "WNetGetConnection", CharSet = CharSet.Auto)]
        public static extern int WNetGetConnection(string localName, StringBuilder remoteName, ref int remoteSize);
        public static string toUNC(string Pfad)
        {
            string strReturn = "";
            try
            {
                StringBuilder strUNCPath = new StringBuilder(300);
                StringBuilder sbResult = new StringBuilder();

                string tmpPath = Pfad.ToString();
                sbResult.Append(Pfad);

                int remoteLength = strUNCPath.Capacity;

                // The text before the first backslash is the local name queried. For example, "X:"
                // is taken from "X:\Daten\a.txt"; if X: maps to \\server\share, the result becomes
                // \\server\share\Daten\a.txt.
                string[] splitPath = tmpPath.Split("\\".ToCharArray());
                WNetGetConnection(splitPath[0], strUNCPath, ref remoteLength);
                // The API's return code is not checked; when no remote name is written into the
                // buffer, the path comes back unchanged.
                if (strUNCPath.ToString() != "")
                {
                    sbResult.Replace(splitPath[0], strUNCPath.ToString());
                }
                strReturn = sbResult.ToString();
            }
            catch
            { }
            // A thrown exception, for example from a null Pfad, skips the assignment, so an empty
            // string is returned instead of the path.
            return strReturn;
        }
    }
}
