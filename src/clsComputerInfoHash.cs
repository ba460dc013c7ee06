/*
 * Builds a fingerprint of the local machine. It concatenates WMI computer-system fields, every
 * baseboard serial number and the first address resolved for "Localhost". It then MD5-hashes the
 * ASCII bytes and returns the hash as hex text, which changes whenever any of those inputs
 * changes. AlleAuflisten shows a management object's properties one message box at a time.
 */
using System;
using System.Management;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

public class clsComputerInfoHash
{
    private static void AlleAuflisten(ManagementObject managagement_object)
    {
        foreach (PropertyData pd in managagement_object.Properties)
            MessageBox.Show(pd.Name + "; Description: " + pd.Type.ToString() + "; Wert: " + pd.Value);
    }

    public static string getComputerHash()
    {
        String strData = "";

        Byte[] arrbData;
        Byte[] arrbHashValue;

        ManagementScope Scope = new ManagementScope(@"\\" + Environment.MachineName + @"\root\cimv2");
        // There is no exception handling here, so a failed WMI connection or query propagates to
        // the caller.
        Scope.Connect();
        ObjectQuery objQuery = new ObjectQuery("SELECT * FROM Win32_ComputerSystem");
        ManagementObjectSearcher ObjSearcher = new ManagementObjectSearcher(Scope, objQuery);
        foreach (ManagementObject ComputerSystem in ObjSearcher.Get())
        {
            // Null property values are appended as empty text by string concatenation, so they
            // leave no trace in the data.
            strData += ComputerSystem["Name"];
            strData += ComputerSystem["Workgroup"];
            strData += ComputerSystem["Domain"];
            strData += ComputerSystem["Manufacturer"];
            strData += ComputerSystem["Model"];
            strData += ComputerSystem["PrimaryOwnerName"];
        }

        objQuery = new ObjectQuery("SELECT * FROM Win32_BaseBoard");
        ManagementObjectSearcher ObjSearcher2 = new ManagementObjectSearcher(Scope, objQuery);
        foreach (ManagementObject BaseBoard in ObjSearcher2.Get())
        {
            strData += BaseBoard["SerialNumber"];
        }

        // Only the first entry of the resolved address list is used.
        System.Net.IPAddress ipadr = Dns.GetHostEntry("Localhost").AddressList[0];
        strData += ipadr.ToString();

        // ASCII encoding replaces any non-ASCII character with '?', so names differing only in
        // such characters hash alike.
        arrbData = System.Text.Encoding.ASCII.GetBytes(strData);
        arrbHashValue = new MD5CryptoServiceProvider().ComputeHash(arrbData);

        System.Text.StringBuilder hash = new System.Text.StringBuilder(arrbHashValue.Length);
        for (int i = 0; i < arrbHashValue.Length; i++)
        {
            // "X2" gives two uppercase hex digits per byte, so 0x0A becomes "0A" and the 16-byte
            // MD5 becomes 32 characters.
            hash.Append(arrbHashValue[i].ToString("X2"));
        }
        return hash.ToString();
    }
}
