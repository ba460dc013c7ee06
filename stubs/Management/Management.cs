// Stand-in für WMI (System.Management), das Mono nicht umsetzt (NotImplementedException).
// Ersetzt nur die Klassen und Mitglieder, die clsComputerInfoHash aufruft: ManagementScope,
// ObjectQuery, ManagementObjectSearcher, ManagementObjectCollection, ManagementObject,
// PropertyData. Die Eigenschaften von Win32_ComputerSystem und Win32_BaseBoard werden von
// diesem Rechner gelesen (Rechnername, DNS-/NIS-Domäne, /sys/class/dmi/id, /etc/passwd,
// /etc/machine-id), damit der Computer-Hash auf einem Rechner gleich bleibt und sich zwischen
// Rechnern unterscheidet. Wird wie stubs/OleDb in das Programm kompiliert (CS0436).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace System.Management
{
    public enum CimType { String = 8 }

    public class PropertyData
    {
        internal PropertyData(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
        public CimType Type => CimType.String;
    }

    public class PropertyDataCollection : List<PropertyData> { }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();

        public object this[string propertyName] =>
            Properties.FirstOrDefault(p => string.Equals(p.Name, propertyName, StringComparison.OrdinalIgnoreCase))?.Value;
    }

    public class ManagementObjectCollection : List<ManagementObject> { }

    public class ManagementScope
    {
        public ManagementScope(string path) { Path = path; }
        public string Path { get; }
        public bool IsConnected { get; private set; }
        public void Connect() { IsConnected = true; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string queryString) { QueryString = queryString; }
        public string QueryString { get; }
    }

    public class ManagementObjectSearcher
    {
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { this.query = query; }

        #region Abfrage beantworten
        /// <summary>
        /// Liefert die eine Instanz der in "SELECT ... FROM Klasse" genannten Klasse mit den Werten dieses Rechners.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            string klasse = Regex.Match(query.QueryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            ManagementObject mo = new ManagementObject();
            if (klasse.Equals("Win32_ComputerSystem", StringComparison.OrdinalIgnoreCase))
            {
                mo.Properties.Add(new PropertyData("Name", Environment.MachineName));
                mo.Properties.Add(new PropertyData("Workgroup", Lesen("/proc/sys/kernel/domainname") is string nis && nis != "(none)" ? nis : null));
                mo.Properties.Add(new PropertyData("Domain", DnsDomain()));
                mo.Properties.Add(new PropertyData("Manufacturer", Lesen("/sys/class/dmi/id/sys_vendor")));
                mo.Properties.Add(new PropertyData("Model", Lesen("/sys/class/dmi/id/product_name")));
                mo.Properties.Add(new PropertyData("PrimaryOwnerName", Besitzer()));
            }
            else if (klasse.Equals("Win32_BaseBoard", StringComparison.OrdinalIgnoreCase))
            {
                // board_serial ist meist nur für root lesbar; die machine-id ist für jeden Benutzer gleich.
                mo.Properties.Add(new PropertyData("SerialNumber", Lesen("/etc/machine-id") ?? Lesen("/var/lib/dbus/machine-id")));
            }
            else
                throw new NotSupportedException("WMI-Klasse nicht unterstützt: " + klasse);
            return new ManagementObjectCollection { mo };
        }
        #endregion

        #region Werte des Rechners
        private static string Lesen(string datei)
        {
            try { string s = File.ReadAllText(datei).Trim(); return s == "" ? null : s; }
            catch { return null; }
        }

        /// <summary>
        /// DNS-Domäne dieses Rechners (Teil des vollständigen Namens nach dem ersten Punkt).
        /// </summary>
        private static string DnsDomain()
        {
            try
            {
                string fqdn = Dns.GetHostEntry(Dns.GetHostName()).HostName;
                int i = fqdn.IndexOf('.');
                return i > 0 ? fqdn.Substring(i + 1) : null;
            }
            catch { return null; }
        }

        /// <summary>
        /// Eingetragener Besitzer: das erste reguläre Benutzerkonto (kleinste UID ab 1000) aus /etc/passwd,
        /// mit vollem Namen, falls eingetragen. Gilt für den Rechner, nicht für den angemeldeten Benutzer.
        /// </summary>
        private static string Besitzer()
        {
            try
            {
                return File.ReadAllLines("/etc/passwd").Select(z => z.Split(':')).Where(f => f.Length > 4 && int.TryParse(f[2], out int uid) && uid >= 1000 && uid < 65534)
                    .OrderBy(f => int.Parse(f[2])).Select(f => f[4].Split(',')[0] != "" ? f[4].Split(',')[0] : f[0]).FirstOrDefault();
            }
            catch { return null; }
        }
        #endregion
    }
}
