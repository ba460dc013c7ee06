/*
 * Reads .csv or .txt files for an import. CSVlesen returns every line with apostrophes, equals
 * signs and double quotes removed. CSVHeaderLesen and CSVHeaderLesen2 read only the first line and
 * split it into column names: the first picks the separator itself, the second uses the one the
 * caller gives. All three report problems through Basisform.MsgShow and return null on failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Cyvolor
{
    class clsCsvLesen
    {
        /// <summary>
        /// The extension test ignores case, so .CSV passes; any other file shows a warning and
        /// gives null. An exception while reading, such as a missing file, is caught, shown and
        /// also gives null. An empty file gives an empty list.
        /// </summary>
        public static List<string> CSVlesen(string dateiPfad, frmBase Basisform)
        {
            List<string> gezaehlt = new List<string>();
            try
            {
                if (dateiPfad.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) || dateiPfad.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
                {
                    StreamReader stmRdr = new StreamReader(dateiPfad, Encoding.Default);
                    string EineZeile = string.Empty;
                    while (!stmRdr.EndOfStream)
                    {
                        // The characters are removed anywhere in the line, not only around fields.
                        // Example: "x";='1' becomes x;1.
                        EineZeile = stmRdr.ReadLine().Replace("'", "").Replace("=", "").Replace("\"", "");
                        gezaehlt.Add(EineZeile);
                    }
                    stmRdr.Close();

                    return gezaehlt;
                }
                else
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falscher Dateityp", "Die gewählte Datei ist keine csv- oder txt-Datei!");
                }
            }
            catch (Exception Ex)
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", Ex.Message);
            }
            return null;
        }

        /// <summary>
        /// prüft die Header-Daten und extrapoliert den verwendeten Trennler. erlaubt werden entweder Semikolon (";") oder Komma (","), der Punkt wird als Unterstrich ("_") umgeschrieben.
        /// </summary>
        /// <param name="dateiPfad">vollständiger Dateipfad</param>
        /// <param name="trennzeichen">ermitteltes Trennzeichen</param>
        /// <param name="Basisform">Formularklasse, auf dem gearbeitet wird, zur Fehlerausgabe</param>
        /// <returns></returns>
        public static string[] CSVHeaderLesen(string dateiPfad, out char trennzeichen, frmBase Basisform)
        {
            // Semicolon is tried first. The out value becomes a comma only when the semicolon
            // split gives a single field, and it stays a comma even when that split fails too.
            trennzeichen = ';';
            if (dateiPfad.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) || dateiPfad.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
            {
                StreamReader stmRdr = null;
                try
                {
                    stmRdr = new StreamReader(dateiPfad, Encoding.Default);
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport!\r\n\r\n" + ex.Message);
                    return null;
                }

                // Tabs become semicolons, so tab-separated headers go through the semicolon split,
                // and an empty file reads as an empty header. Example: Kunde.Nr<TAB>Name becomes
                // Kunde_Nr;Name.
                string Header = (stmRdr.ReadLine() ?? "").Replace(".", "_").Replace("\t", ";");
                try
                {
                    string[] ar_Header = Header.Split(trennzeichen);
                    stmRdr.Close();
                    // At least two fields are required, so a header with one column counts as not
                    // split.
                    if (ar_Header.Length > 1)
                    {
                        return ar_Header;
                    }
                    else
                    {
                        //Splitung mit Semikolon hat nicht geklappt, also Versuch mit Komma
                        try
                        {
                            // Example: the header Name,Ort gives one field with ';' and two with
                            // ',', so trennzeichen comes back as ','.
                            trennzeichen = ',';
                            ar_Header = Header.Split(trennzeichen);
                            stmRdr.Close();
                            if (ar_Header.Length > 1)
                            {
                                return ar_Header;
                            }
                            else
                            {
                                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport, bitte überprüfen Sie die Dateistruktur!");
                            }
                        }
                        catch
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport, bitte überprüfen Sie die Dateistruktur!");
                        }
                    }
                }
                catch
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport, bitte überprüfen Sie die Dateistruktur!");
                }
            }
            else
            {
                Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falscher Dateityp", "Die Datei enthält Daten, die nicht durch Komma oder Semikolon getrennt sind!");
            }
            return null;

        }

        /// <summary>
        /// prüft die Header-Daten und trennt sie mit einem selbst angegebenen Trennzeichen. der Punkt wird als Unterstrich ("_") umgeschrieben.
        /// </summary>
        /// <param name="dateiPfad">vollständiger Dateipfad</param>
        /// <param name="Basisform">Formularklasse, auf dem gearbeitet wird, zur Fehlerausgabe</param>
        /// <param name="trennzeichen">angegebenes Trennzeichen</param>
        /// <param name="Meldung">gibt an, wenn noch nicht getrennt werden kann, soll eine Meldung ausgegeben werden oder nicht, 
        /// wenn diese Methode aus anderen Methoden heraus aufgerufen wird, soll nicht gemeldet werden.</param>
        /// <returns></returns>
        public static string[] CSVHeaderLesen2(string dateiPfad, char trennzeichen, frmBase Basisform, bool Meldung)
        {
            // A file that cannot be opened is always reported; the other failures show a message
            // only when Meldung is true.
            if (dateiPfad.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) || dateiPfad.EndsWith(".txt", StringComparison.OrdinalIgnoreCase))
            {
                StreamReader stmRdr = null;
                try
                {
                    stmRdr = new StreamReader(dateiPfad, Encoding.Default);
                }
                catch (Exception ex)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport!\r\n\r\n" + ex.Message);
                    return null;
                }

                // Unlike CSVHeaderLesen, tabs are not converted, so a tab separator has to be
                // passed as trennzeichen itself.
                string Header = (stmRdr.ReadLine() ?? "").Replace(".", "_");
                try
                {
                    string[] ar_Header = Header.Split(trennzeichen);
                    stmRdr.Close();
                    // Fewer than two fields means the given separator does not occur in the
                    // header, and null is returned.
                    if (ar_Header.Length > 1)
                    {
                        return ar_Header;
                    }
                    else
                    {
                        if (Meldung)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport, bitte überprüfen Sie das angegebene Trennzeichen oder die Dateistruktur!");
                        }
                       
                    }
                }
                catch
                {
                    if (Meldung)
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Import-Fehler", "Fehler beim Datenimport, bitte überprüfen Sie das angegebene Trennzeichen oder die Dateistruktur!");
                    }
                }
            }
            else
            {
                if (Meldung)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - falscher Dateityp", "Die Datei ist keine Textdatei (*.txt, *.csv)!");
                }
                
            }
            return null;
        }
    }
}
