using System.IO;
using IWshRuntimeLibrary;

namespace Cyvolor
{
    /// <summary>
    /// Verknüpfungen (Shortcuts) über den Windows Script Host anlegen
    /// </summary>
    internal static class clsLink
    {
        #region Create

        /// <summary>
        /// Legt im Ordner die Verknüpfung "Verknuepfungsname.lnk" auf die Zieldatei an
        /// (Arbeitsverzeichnis = Ordner der Zieldatei). Fehler gehen an den Aufrufer.
        /// </summary>
        internal static void Create(string Ordner, string Ziel, string Verknuepfungsname, frmBase Basisform)
        {
            WshShell shell = new WshShell();
            IWshShortcut link = (IWshShortcut)shell.CreateShortcut(Path.Combine(Ordner, Verknuepfungsname + ".lnk"));
            link.TargetPath = Ziel;
            link.WorkingDirectory = Path.GetDirectoryName(Ziel);
            link.Save();
        }

        #endregion
    }
}
