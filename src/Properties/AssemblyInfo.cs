using System.Reflection;
using System.Runtime.InteropServices;

// Allgemeine Informationen über die Assembly. Die Hauptversion muss der Datenbankversion entsprechen (Program.cs: FileMajorPart).
[assembly: AssemblyTitle("Cyvolor")]
[assembly: AssemblyDescription("Wissensdatenbank mit Kontakten, Dateien und Messenger")]
[assembly: AssemblyCompany("Cyvolor")]
[assembly: AssemblyProduct("Cyvolor")]
[assembly: AssemblyCopyright("Copyright © Cyvolor")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("10.0.0.0")]
[assembly: AssemblyFileVersion("10.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Cyvolor.Tests")]
