/*
 * Appends error records to a text log file and trims the oldest records from it. Each record
 * written by Fehler ends with a separator line, and CleanLogFile counts those separators to find
 * record boundaries. Trimming reads the whole file into memory, deletes it, cuts the leading
 * records from the text and writes the remainder to a new file. Failures are not rethrown but
 * shown as a warning dialog, through the given form or, in Fehler only, through clsMsg when no
 * form is passed.
 */
using System;
using System.IO;

namespace Cyvolor
{
    /// <summary>
    /// Protokollierung aller auftretenden Fehler
    /// Zugriffsberechtigtigung durch Einstellung des Zugriffsmodus für die Protokolldatei
    /// im Controlpanel unter Eigenschaften des Ordners
    /// </summary>
    class clsErrorLog
    {
        #region Statische Eigenschaften

        // Trennzeile zwischen den Datensätzen der Protokolldatei
        private static String Datensatztrennung = "------------------";

        #endregion Statische Eigenschaften

        #region Methoden

        #region Fehler

        /// <summary>
        /// Schreibt übergebene Fehlermeldung in die übergebene Protokolldatei.
        /// </summary>
        public static void Fehler(Int16 Fehlernummer, String Status, String Aktion, String Fehler, String Logfile, frmBase Basisform)
        {
            try
            {
                // Opening in append mode creates the file if it is missing and otherwise adds to
                // its end, so records accumulate across calls.
                StreamWriter objWriter = new StreamWriter(Logfile, true);

                // Date and time formats follow the current culture, so records from different
                // machines may look different.
                objWriter.Write(DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToShortTimeString() + " Uhr\r\n");
                objWriter.Write("Fehler: " + Fehlernummer.ToString() + ", Status: " + Status + "\r\n");
                objWriter.Write("Prozedur: " + Aktion + "\r\n----\r\n");
                // The separator closing each record is the boundary CleanLogFile searches for;
                // records written with a different separator could no longer be trimmed.
                objWriter.Write(Fehler + "\r\n" + Datensatztrennung + "\r\n\r\n");

                objWriter.Close();
            }
            catch (Exception e)
            {                
                //Wenn config.ini noch nicht gelesen, tritt IO-Exception auf, deshalb eigener Messagedialog!
                if (Basisform != null)
                {
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Protokollierung fehlgeschlagen!", "Fehler beim Schreiben des Logfiles:\r\n" + e.Message);
                }
                else
                {
                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Protokollierung fehlgeschlagen!", "Fehler beim Schreiben des Logfiles:\r\n" + e.Message, null);
                }
            }

        }

        /// <summary>
        /// Datensaetze is the number of oldest records removed, not kept: with five records and
        /// Datensaetze 2, records three to five remain. Zero or a negative value rewrites the file
        /// unchanged.
        /// </summary>
        public static void CleanLogFile(string Logfile, Int16 Datensaetze, frmBase Basisform)
        {
            FileInfo dieLogfile = new FileInfo(Logfile);
            // A missing log file is simply left alone.
            if (dieLogfile.Exists)
            {
                String sLog;

                //Datei einlesen
                try
                {
                    StreamReader objReader = new StreamReader(Logfile);
                    sLog = objReader.ReadToEnd();
                    objReader.Close();

                    //EINLESEN OK - Datei löschen
                    try
                    {
                        dieLogfile.Delete();

                        //erstelle die Log-Datei neu.
                        int n = -1;
                        // Each pass cuts through the first remaining separator, so the search
                        // always starts at 0. With fewer separators than Datensaetze the loop
                        // stops early, and a message text containing the separator would count as
                        // an extra boundary.
                        for (Int16 i = 0; i < Datensaetze; i++)
                        {
                            //Datensatzende finden
                            n = sLog.IndexOf(Datensatztrennung, 0);
                            if (n < 0)
                            {
                                break;
                            }

                            //Datensatz kürzen..
                            n = n + Datensatztrennung.Length;   //Datensatzende + Länge der Trennung
                            // The kept text begins with the blank lines that followed the removed
                            // separator.
                            sLog = sLog.Substring(n, sLog.Length - n);

                        }//for


                        //aktuelle Datensätze wieder anfügen
                        try
                        {
                            // The old file was deleted, so append mode here creates a fresh file
                            // holding only the kept records.
                            StreamWriter objWriter = new StreamWriter(Logfile, true);
                            objWriter.Write(sLog);
                            objWriter.Close();
                        }
                        catch (Exception ef)
                        {
                            Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Protokollierung fehlgeschlagen!", "Fehler beim Schreiben des Logfiles:\r\n" + ef.Message);
                        }

                    }//try remove old file
                    catch (Exception ex)
                    {
                         Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Löschen der Protokolldatei fehlgeschlagen!", "Fehler beim Löschen des Logfiles:\r\n" + ex.Message);
                         // Returning here skips the rewrite; the file is left as it was.
                         return;
                    }
                  
                }//try getText
                catch (Exception e)
                {
                     // A read failure leaves the file untouched.
                     Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Bearbeiten der Protokolldatei fehlgeschlagen!", "Fehler beim Lesen des Logfiles:\r\n" + e.Message); 
                }
            }//if

        }//CleanLog
        #endregion Fehler


        #endregion Methoden

    }//Klasse
}
