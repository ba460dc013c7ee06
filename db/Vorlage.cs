// Build-Schritt: trägt in die frisch aus schema.sql erzeugte Vorlage default.bin die verschlüsselten Startwerte der
// tblSpecial-Zeile (Revision ",") und deren Prüfsumme ein, mit den eigenen Klassen des Programms (clsAES mit den
// Schlüsseln aus frmBase, clsSQL.DS_Aendern, das die Prüfsumme über CreateCRCDB bildet).
// Aufruf: mono Vorlage.exe <Cyvolor.exe> <default.bin>
using System;
using System.Collections;
using System.Reflection;

static class Vorlage
{
    const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

    static int Main(string[] args)
    {
        Assembly exe = Assembly.LoadFrom(args[0]);
        Type frmBase = exe.GetType("Cyvolor.frmBase", true), clsAES = exe.GetType("Cyvolor.clsAES", true), clsSQL = exe.GetType("Cyvolor.clsSQL", true);
        Type param = exe.GetType("Cyvolor.MyOleDBParameter", true);

        // Schlüssel wie Program.Main sie zusammensetzt
        string key = Wert(frmBase, "AESKey1") + Wert(frmBase, "AESKey2") + Wert(frmBase, "AESKey3") + Wert(frmBase, "AESKey4");
        string iv = Wert(frmBase, "AESIV1") + Wert(frmBase, "AESIV2") + Wert(frmBase, "AESIV3");
        clsAES.GetMethod("GenerateKeys", Alle).Invoke(null, new object[] { key, iv });

        clsSQL.GetField("strConn", Alle).SetValue(null, args[1]);
        Aufruf(clsSQL, "ConnDBOpen", (object)null);
        IList liste = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(param));
        liste.Add(Activator.CreateInstance(param, "Revision", ","));
        Aufruf(clsSQL, "DS_Aendern", "tblSpecial", 1, liste, null);
        Aufruf(clsSQL, "ConnDBClose");
        return 0;
    }

    static string Wert(Type t, string name)
    {
        FieldInfo f = t.GetField(name, Alle);
        return (string)(f != null ? f.GetValue(null) : t.GetProperty(name, Alle).GetValue(null, null));
    }

    // ruft die statische Methode mit den ersten Argumenten auf; fehlende (optionale) bleiben bei ihrem Vorgabewert
    static object Aufruf(Type t, string name, params object[] werte)
    {
        foreach (MethodInfo m in t.GetMethods(Alle))
        {
            ParameterInfo[] p = m.GetParameters();
            if (m.Name != name || p.Length < werte.Length) { continue; }
            object[] a = new object[p.Length];
            for (int i = 0; i < p.Length; i++) { a[i] = i < werte.Length ? werte[i] : Type.Missing; }
            return m.Invoke(null, BindingFlags.OptionalParamBinding | Alle, null, a, null);
        }
        throw new MissingMethodException(t.Name, name);
    }
}
