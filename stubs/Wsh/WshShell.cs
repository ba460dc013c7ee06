// Stand-in für das Shell-Objekt des Windows Script Host (COM-Klasse "WScript.Shell", WshShell aus
// IWshRuntimeLibrary / wshom.ocx), das es außerhalb von Windows nicht gibt. Nur CreateShortcut ist
// vorhanden: es liefert ein Verknüpfungsobjekt (IWshShortcut), dessen Save() unter dem angegebenen Pfad
// eine echte Verknüpfungsdatei schreibt, einen freedesktop.org-Desktop-Eintrag (Text) mit dem Ziel, das
// Format der Linux-Desktops für Verknüpfungen; ein .exe-Ziel wird über mono gestartet.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        /// <summary>Liefert das Verknüpfungsobjekt für die Datei PathLink (wird erst mit Save geschrieben).</summary>
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string pfad;

        internal WshShortcut(string PathLink)
        {
            pfad = Path.GetFullPath(PathLink);
            TargetPath = "";
            WorkingDirectory = "";
        }

        public string FullName => pfad;
        public string TargetPath { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save()
        {
            // das Programm setzt Pfade mit "\\" zusammen: für den Eintrag in die Schreibweise dieses Systems
            string ziel = TargetPath.Replace('\\', Path.DirectorySeparatorChar);
            string exec = "\"" + ziel + "\"";
            if (ziel.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)) { exec = "mono " + exec; }
            StringBuilder sb = new StringBuilder();
            sb.Append("[Desktop Entry]\n");
            sb.Append("Type=Application\n");
            sb.Append("Name=" + Path.GetFileNameWithoutExtension(pfad) + "\n");
            sb.Append("Exec=" + exec + "\n");
            if (WorkingDirectory != "") { sb.Append("Path=" + WorkingDirectory + "\n"); }
            File.WriteAllText(pfad, sb.ToString(), new UTF8Encoding(false));
        }
    }
}
