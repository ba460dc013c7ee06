/*
 * Builds and maintains the in-memory DataSet held by the base form. Four InitDataSet methods each
 * copy a fixed group of tables from a temporary OleDb connection into Basisform.ds: they add the
 * source columns, AES-decrypt every string field, check MD5 checksums on selected tables and
 * report one progress step per row to their own background worker on the splash form.
 * UpdateDataset later replays change records from tblChangeInfo that lie past
 * Basisform.intLastChangeID. Suchen, Suchen2, New, Update and Delete query or change single rows
 * of Basisform.ds, log numbered errors and pause the base form timer around their error messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Holds only static methods. Everything they work on is passed in: the DataSet,
    /// intLastChangeID, the timer and the log file on the frmBase instance, and the four background
    /// workers on the splash form.
    /// </summary>
    class clsDataSet
    {
        #region "DataSet Initialisieren"

        // Init DataSet
        internal static bool InitDataSet1(frmBase Basisform, OleDbConnection ConnTempDB, frmSplashScreen Splash)
        {
            // Loads tblBenutzer, tblComputer, tblFavoriten and tblGruppen1 to tblGruppen3, in that
            // order, into Basisform.ds. Each target table must already exist in ds and must not
            // yet have columns with the source names, because Columns.Add raises a
            // DuplicateNameException for a name already present. Returns true after the last
            // table. Any exception cancels all four splash workers, logs error 1701 and returns
            // false, and the tables already filled stay as they are.
            string TableInfo = "";

            // TableInfo is set before each table is read, so the catch block can name the table
            // that was being loaded when the failure happened.
            try
            {

                // Heeheehee, DataSegments beginnt
                Basisform.frmBase_Timer.Stop();
                // Every progress report carries this fixed value of 1, so the splash form receives
                // one unit per source row; for example, 12 user rows produce 12 calls of
                // ReportProgress(1). The base form timer stopped just above is not started again
                // by this method, on either the success path or the error path.
                var myDataSegment = 1;
                // Heeheehee, DataSegments endet

                string Checksumme;
                // ds refers to the same DataSet object as Basisform.ds, because DataSet is a
                // reference type. Rows added below are therefore visible to the rest of the
                // program at once.
                DataSet ds = Basisform.ds;
                // spaltenname holds the name of the column being copied and is reused for all six
                // tables in this method.
                string spaltenname = "";

                // Tabelle tblBenutzer laden und einlesen, anschliessend Checksumme prüfen
                TableInfo = "tblBenutzer";
                // The indexer returns null when ds has no table of that name. The Columns.Add call
                // below then throws, and the method ends in the catch block with TableInfo naming
                // this table.
                DataTable myDataTbl = ds.Tables["tblBenutzer"];
                DataTable tdbTbl = new DataTable();
                OleDbCommand tdbCom1 = new OleDbCommand("Select * from tblBenutzer", ConnTempDB);
                OleDbDataReader tdbReader1 = tdbCom1.ExecuteReader();
                // The whole source table is loaded into tdbTbl before anything is written to the
                // target, so the reader can be closed right after Load.
                tdbTbl.Load(tdbReader1); tdbReader1.Close();
                // Copies each source column's name and type into the target table. Caption
                // defaults to the column name, so the target columns end up with the same names
                // the row copy below writes to.
                for (int i = 0; i < tdbTbl.Columns.Count; i++) { myDataTbl.Columns.Add(tdbTbl.Columns[i].Caption, tdbTbl.Columns[i].DataType); }
                // With zero source rows the target still gets its columns but no rows, and no
                // progress is reported for this table.
                if (tdbTbl.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl.Rows.Count; n++)
                    {
                        // NewRow creates a detached row with the target table's schema. The row
                        // only becomes part of the table when Rows.Add runs after the checksum
                        // test passes.
                        DataRow NewgRow1 = myDataTbl.NewRow();
                        for (int c = 0; c < tdbTbl.Columns.Count; c++)
                        {
                            // Each source value is converted by column type. Strings are
                            // Base64-decoded and AES-decrypted through clsAES, with the splash
                            // form passed along. Int16 and Int32 values both go through
                            // Convert.ToInt32, and DateTime values through Convert.ToDateTime;
                            // numbers and dates are skipped when NZ reports DBNull. Booleans go
                            // through Convert.ToBoolean without a DBNull check, so they must hold
                            // a value or the load fails in the catch block. Columns of any other
                            // type, such as Double or Decimal, are not copied and stay unset in
                            // the new row.
                            spaltenname = tdbTbl.Columns[c].Caption;
                            if (tdbTbl.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl.Rows[n][spaltenname]);
                        }
                        // Integrity check. Each listed field is turned into text with ToString,
                        // and the pieces are joined in the listed order with no separator. The MD5
                        // of that text must equal the stored Checksum text exactly. The values are
                        // taken after decryption and conversion, so a Boolean contributes "True"
                        // or "False" and an unset field contributes an empty string. The
                        // comparison is case-sensitive, so the stored value must use the same
                        // letter case as clsHash.getMd5Hash produces.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        // If the id is 3, the user name is "ab" and the remaining fields are empty
                        // except aktiv = True, the hash input is "3ab" followed by "True". If any
                        // field, or the order of the fields, differs from what produced the stored
                        // checksum, the row fails. A failing row is dropped, the user is warned
                        // with its id, and loading continues with the next row.
                        if (clsHash.getMd5Hash(
                            NewgRow1["id_Benutzer"].ToString() +
                            NewgRow1["benutzername"].ToString() +
                            NewgRow1["PCKonto"].ToString() +
                            NewgRow1["passwort"].ToString() +
                            NewgRow1["gruppe"].ToString() +
                            NewgRow1["aktiv"].ToString() +
                            NewgRow1["UserGroup"].ToString() +
                            NewgRow1["MessiGroup"].ToString()
                        ) == Checksumme)
                        {
                            // Fertige Zeile zur gExprDataset-Tabelle hinzufügen.
                            myDataTbl.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            // Meldung bei falsche Checksumme
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["id_Benutzer"].ToString() + " der Benutzer-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        // Progress is reported once per source row, whether the row was kept or
                        // dropped.
                        Splash.frmSplashscreen_bgwInitdataset1.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblComputer laden und einlesen, anschliessend Checksumme prüfen
                TableInfo = "tblComputer";
                // tblComputer goes through the same column copy, conversion and checksum steps as
                // tblBenutzer. Only the fields that feed the hash differ.
                DataTable myDataTbl1 = ds.Tables["tblComputer"];
                DataTable tdbTbl1 = new DataTable();
                OleDbCommand tdbCom2 = new OleDbCommand("Select * from tblComputer", ConnTempDB);
                OleDbDataReader tdbReader2 = tdbCom2.ExecuteReader();
                tdbTbl1.Load(tdbReader2); tdbReader2.Close();
                for (int i = 0; i < tdbTbl1.Columns.Count; i++) { myDataTbl1.Columns.Add(tdbTbl1.Columns[i].Caption, tdbTbl1.Columns[i].DataType); }
                if (tdbTbl1.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl1.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl1.NewRow();
                        for (int c = 0; c < tdbTbl1.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl1.Columns[c].Caption;
                            if (tdbTbl1.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl1.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl1.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl1.Rows[n][spaltenname]);
                        }
                        // The tblComputer hash covers tblComputer_id, Computer, Hash, Aktiv,
                        // Einmalpasswort and Kommentar, in that order. Swapping two of them
                        // changes the hash input, and every stored checksum would then fail.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (clsHash.getMd5Hash(
                            NewgRow1["tblComputer_id"].ToString() +
                            NewgRow1["Computer"].ToString() +
                            NewgRow1["Hash"].ToString() +
                            NewgRow1["Aktiv"].ToString() +
                            NewgRow1["Einmalpasswort"].ToString() +
                            NewgRow1["Kommentar"].ToString()
                        ) == Checksumme)
                        {
                            // Fertige Zeile zur gExprDataset-Tabelle hinzufügen.
                            myDataTbl1.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            // Meldung bei falsche Checksumme
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblComputer_id"].ToString() + " der Computer-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        // One progress step per tblComputer source row, counted on the first
                        // splash worker like the user rows.
                        Splash.frmSplashscreen_bgwInitdataset1.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblFavoriten laden und einlesen
                TableInfo = "tblFavoriten";
                // tblFavoriten has no checksum test, so every source row that converts without an
                // exception is added.
                DataTable myDataTbl2 = ds.Tables["tblFavoriten"];
                DataTable tdbTbl2 = new DataTable();
                OleDbCommand tdbCom3 = new OleDbCommand("Select * from tblFavoriten", ConnTempDB);
                OleDbDataReader tdbReader3 = tdbCom3.ExecuteReader();
                tdbTbl2.Load(tdbReader3); tdbReader3.Close();
                for (int i = 0; i < tdbTbl2.Columns.Count; i++) { myDataTbl2.Columns.Add(tdbTbl2.Columns[i].Caption, tdbTbl2.Columns[i].DataType); }
                if (tdbTbl2.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl2.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl2.NewRow();
                        for (int c = 0; c < tdbTbl2.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl2.Columns[c].Caption;
                            if (tdbTbl2.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl2.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl2.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl2.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl2.Rows[n][spaltenname]); }
                            else if (tdbTbl2.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl2.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl2.Rows[n][spaltenname]); }
                            else if (tdbTbl2.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl2.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl2.Rows[n][spaltenname]); }
                            else if (tdbTbl2.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl2.Rows[n][spaltenname]);
                        }
                        // Added unconditionally. A conversion error in any field still aborts the
                        // whole method through the catch block, and the tables after this one are
                        // then not loaded.
                        myDataTbl2.Rows.Add(NewgRow1);

                        Splash.frmSplashscreen_bgwInitdataset1.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblGruppen1 laden und einlesen 
                TableInfo = "tblGruppen1";
                // tblGruppen1 is loaded the same way as tblFavoriten, with decryption and type
                // conversion but no integrity test.
                DataTable myDataTbl3 = ds.Tables["tblGruppen1"];
                DataTable tdbTbl3 = new DataTable();
                OleDbCommand tdbCom4 = new OleDbCommand("Select * from tblGruppen1", ConnTempDB);
                OleDbDataReader tdbReader4 = tdbCom4.ExecuteReader();
                tdbTbl3.Load(tdbReader4); tdbReader4.Close();
                for (int i = 0; i < tdbTbl3.Columns.Count; i++) { myDataTbl3.Columns.Add(tdbTbl3.Columns[i].Caption, tdbTbl3.Columns[i].DataType); }
                if (tdbTbl3.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl3.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl3.NewRow();
                        for (int c = 0; c < tdbTbl3.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl3.Columns[c].Caption;
                            if (tdbTbl3.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl3.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl3.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl3.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl3.Rows[n][spaltenname]); }
                            else if (tdbTbl3.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl3.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl3.Rows[n][spaltenname]); }
                            else if (tdbTbl3.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl3.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl3.Rows[n][spaltenname]); }
                            else if (tdbTbl3.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl3.Rows[n][spaltenname]);
                        }
                        // Added without a checksum test, and progress follows immediately for
                        // every row.
                        myDataTbl3.Rows.Add(NewgRow1);
                        Splash.frmSplashscreen_bgwInitdataset1.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblGruppen2 laden und einlesen       
                TableInfo = "tblGruppen2";
                // tblGruppen2 follows the same unchecked path as tblGruppen1.
                DataTable myDataTbl4 = ds.Tables["tblGruppen2"];
                DataTable tdbTbl4 = new DataTable();
                OleDbCommand tdbCom5 = new OleDbCommand("Select * from tblGruppen2", ConnTempDB);
                OleDbDataReader tdbReader5 = tdbCom5.ExecuteReader();
                tdbTbl4.Load(tdbReader5); tdbReader5.Close();
                for (int i = 0; i < tdbTbl4.Columns.Count; i++) { myDataTbl4.Columns.Add(tdbTbl4.Columns[i].Caption, tdbTbl4.Columns[i].DataType); }
                if (tdbTbl4.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl4.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl4.NewRow();
                        for (int c = 0; c < tdbTbl4.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl4.Columns[c].Caption;
                            if (tdbTbl4.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl4.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl4.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl4.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl4.Rows[n][spaltenname]); }
                            else if (tdbTbl4.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl4.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl4.Rows[n][spaltenname]); }
                            else if (tdbTbl4.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl4.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl4.Rows[n][spaltenname]); }
                            else if (tdbTbl4.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl4.Rows[n][spaltenname]);
                        }
                        myDataTbl4.Rows.Add(NewgRow1);
                        Splash.frmSplashscreen_bgwInitdataset1.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblGruppen3 laden und einlesen 
                TableInfo = "tblGruppen3";
                // tblGruppen3 is the last table of this method and also follows the unchecked
                // path.
                DataTable myDataTbl5 = ds.Tables["tblGruppen3"];
                DataTable tdbTbl5 = new DataTable();
                OleDbCommand tdbCom6 = new OleDbCommand("Select * from tblGruppen3", ConnTempDB);
                OleDbDataReader tdbReader6 = tdbCom6.ExecuteReader();
                tdbTbl5.Load(tdbReader6); tdbReader6.Close();
                for (int i = 0; i < tdbTbl5.Columns.Count; i++) { myDataTbl5.Columns.Add(tdbTbl5.Columns[i].Caption, tdbTbl5.Columns[i].DataType); }
                if (tdbTbl5.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl5.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl5.NewRow();
                        for (int c = 0; c < tdbTbl5.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl5.Columns[c].Caption;
                            if (tdbTbl5.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl5.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl5.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl5.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl5.Rows[n][spaltenname]); }
                            else if (tdbTbl5.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl5.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl5.Rows[n][spaltenname]); }
                            else if (tdbTbl5.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl5.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl5.Rows[n][spaltenname]); }
                            else if (tdbTbl5.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl5.Rows[n][spaltenname]);
                        }
                        myDataTbl5.Rows.Add(NewgRow1);
                        Splash.frmSplashscreen_bgwInitdataset1.ReportProgress(myDataSegment);
                    }
                }

                // Once all six tables are done, CancelAsync sets CancellationPending on this
                // method's own worker only. The other three workers are left running.
                Splash.frmSplashscreen_bgwInitdataset1.CancelAsync();
                // true only means that no exception occurred. Rows dropped for a bad checksum do
                // not change the result.
                return true;
            }
            catch (Exception f)
            {
                // Any failure stops the whole load, so all four splash workers are asked to
                // cancel, not only the first.
                Splash.frmSplashscreen_bgwInitdataset1.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset2.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset3.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset4.CancelAsync();

                // Error code 1701 identifies this method. The log entry and the message both carry
                // TableInfo, so a failure inside the tblComputer block is logged as loading
                // tblComputer.
                clsErrorLog.Fehler(1701, "clsDataSet", "InitDataSet1 (Tabelle \"" + TableInfo + "\" Laden)", f.Message, Basisform.LogFile.ToString(), Basisform);
                // The message says the program will end, but this method itself only returns
                // false.
                Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1701!", "Fehler beim Laden der Tabelle \"" + TableInfo + "\"!\r\n" + f.Message + "\r\n\r\nCyvolor! wird beendet!");
                return false;
            }
        } // init DataSet
        /// <summary>
        /// Loads tblIndex, tblIndexAdd, tblKategorien1 to tblKategorien3, tblLinks, tblLinksP,
        /// tblLoginfehler, tblMessi, tblNotizen, tblSpecial and tblUsergroup, in that order, and
        /// reports progress to the second splash worker. The column copy, the type conversion and
        /// the preconditions on the target tables are the same as in InitDataSet1. Checksums are
        /// tested for tblLinks, tblLinksP, tblMessi, tblNotizen and tblSpecial. Any exception
        /// cancels all four workers, logs error 1702 and returns false.
        /// </summary>
        internal static bool InitDataSet2(frmBase Basisform, OleDbConnection ConnTempDB, frmSplashScreen Splash)
        {
            string TableInfo = "";
            try
            {

                // Heeheehee, DataSegments beginnt
                Basisform.frmBase_Timer.Stop();
                // The fixed progress value of 1 per row goes to frmSplashscreen_bgwInitdataset2
                // throughout this method.
                var myDataSegment = 1;
                // Heeheehee, DataSegments endet

                string Checksumme;
                DataSet ds = Basisform.ds;
                // spaltenname is shared by all twelve table blocks below.
                string spaltenname = "";

                // Tabelle tblIndex laden und einlesen
                TableInfo = "tblIndex";
                // tblIndex has no checksum test, so every converted row is added.
                DataTable myDataTbl = ds.Tables["tblIndex"];
                DataTable tdbTbl = new DataTable();
                OleDbCommand tdbCom1 = new OleDbCommand("Select * from tblIndex", ConnTempDB);
                OleDbDataReader tdbReader1 = tdbCom1.ExecuteReader();
                tdbTbl.Load(tdbReader1); tdbReader1.Close();
                for (int i = 0; i < tdbTbl.Columns.Count; i++) { myDataTbl.Columns.Add(tdbTbl.Columns[i].Caption, tdbTbl.Columns[i].DataType); }
                if (tdbTbl.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl.NewRow();
                        for (int c = 0; c < tdbTbl.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl.Columns[c].Caption;
                            if (tdbTbl.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl.Rows[n][spaltenname]);
                        }
                        // Fertige Zeile zur gExprDataset-Tabelle hinzufügen.
                        myDataTbl.Rows.Add(NewgRow1);

                        // Progress is reported to the second worker, not the first.
                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblIndexAdd laden und einlesen
                TableInfo = "tblIndexAdd";
                // The variable suffixes do not follow load order: tblIndexAdd uses myDataTbl10 and
                // tdbTbl10, while tblKategorien1 uses suffix 1. Check the table name string before
                // editing a block.
                DataTable myDataTbl10 = ds.Tables["tblIndexAdd"];
                DataTable tdbTbl10 = new DataTable();
                OleDbCommand tdbCom6 = new OleDbCommand("Select * from tblIndexAdd", ConnTempDB);
                OleDbDataReader tdbReader6 = tdbCom6.ExecuteReader();
                tdbTbl10.Load(tdbReader6); tdbReader6.Close();
                // The same column-copy precondition applies: tblIndexAdd in ds must not already
                // contain these column names.
                for (int i = 0; i < tdbTbl10.Columns.Count; i++) { myDataTbl10.Columns.Add(tdbTbl10.Columns[i].Caption, tdbTbl10.Columns[i].DataType); }
                if (tdbTbl10.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl10.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl10.NewRow();
                        for (int c = 0; c < tdbTbl10.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl10.Columns[c].Caption;
                            if (tdbTbl10.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl10.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl10.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl10.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl10.Rows[n][spaltenname]); }
                            else if (tdbTbl10.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl10.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl10.Rows[n][spaltenname]); }
                            else if (tdbTbl10.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl10.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl10.Rows[n][spaltenname]); }
                            else if (tdbTbl10.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl10.Rows[n][spaltenname]);
                        }
                        // Fertige Zeile zur gExprDataset-Tabelle hinzufügen.
                        myDataTbl10.Rows.Add(NewgRow1);

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblKategorien1 laden und einlesen
                TableInfo = "tblKategorien1";
                // tblKategorien1, tblKategorien2 and tblKategorien3 are copied without a checksum
                // test.
                DataTable myDataTbl1 = ds.Tables["tblKategorien1"];
                DataTable tdbTbl1 = new DataTable();
                OleDbCommand tdbCom7 = new OleDbCommand("Select * from tblKategorien1", ConnTempDB);
                OleDbDataReader tdbReader7 = tdbCom7.ExecuteReader();
                tdbTbl1.Load(tdbReader7); tdbReader7.Close();
                for (int i = 0; i < tdbTbl1.Columns.Count; i++) { myDataTbl1.Columns.Add(tdbTbl1.Columns[i].Caption, tdbTbl1.Columns[i].DataType); }
                if (tdbTbl1.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl1.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl1.NewRow();
                        for (int c = 0; c < tdbTbl1.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl1.Columns[c].Caption;
                            if (tdbTbl1.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl1.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl1.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl1.Rows[n][spaltenname]);
                        }
                        myDataTbl1.Rows.Add(NewgRow1);

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblKategorien2 laden und einlesen
                TableInfo = "tblKategorien2";
                // tblKategorien2 follows the same unchecked path as tblKategorien1.
                DataTable myDataTbl2 = ds.Tables["tblKategorien2"];
                DataTable tdbTbl2 = new DataTable();
                OleDbCommand tdbCom8 = new OleDbCommand("Select * from tblKategorien2", ConnTempDB);
                OleDbDataReader tdbReader8 = tdbCom8.ExecuteReader();
                tdbTbl2.Load(tdbReader8); tdbReader8.Close();
                for (int i = 0; i < tdbTbl2.Columns.Count; i++) { myDataTbl2.Columns.Add(tdbTbl2.Columns[i].Caption, tdbTbl2.Columns[i].DataType); }
                if (tdbTbl2.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl2.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl2.NewRow();
                        for (int c = 0; c < tdbTbl2.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl2.Columns[c].Caption;
                            if (tdbTbl2.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl2.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl2.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl2.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl2.Rows[n][spaltenname]); }
                            else if (tdbTbl2.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl2.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl2.Rows[n][spaltenname]); }
                            else if (tdbTbl2.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl2.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl2.Rows[n][spaltenname]); }
                            else if (tdbTbl2.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl2.Rows[n][spaltenname]);
                        }
                        myDataTbl2.Rows.Add(NewgRow1);

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblKategorien3 laden und einlesen
                TableInfo = "tblKategorien3";
                // tblKategorien3 follows the same unchecked path as tblKategorien1.
                DataTable myDataTbl3 = ds.Tables["tblKategorien3"];
                DataTable tdbTbl3 = new DataTable();
                OleDbCommand tdbCom9 = new OleDbCommand("Select * from tblKategorien3", ConnTempDB);
                OleDbDataReader tdbReader9 = tdbCom9.ExecuteReader();
                tdbTbl3.Load(tdbReader9); tdbReader9.Close();
                for (int i = 0; i < tdbTbl3.Columns.Count; i++) { myDataTbl3.Columns.Add(tdbTbl3.Columns[i].Caption, tdbTbl3.Columns[i].DataType); }
                if (tdbTbl3.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl3.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl3.NewRow();
                        for (int c = 0; c < tdbTbl3.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl3.Columns[c].Caption;
                            if (tdbTbl3.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl3.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl3.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl3.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl3.Rows[n][spaltenname]); }
                            else if (tdbTbl3.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl3.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl3.Rows[n][spaltenname]); }
                            else if (tdbTbl3.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl3.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl3.Rows[n][spaltenname]); }
                            else if (tdbTbl3.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl3.Rows[n][spaltenname]);
                        }
                        myDataTbl3.Rows.Add(NewgRow1);

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblLinks laden und einlesen
                TableInfo = "tblLinks";
                // tblLinks is the first table in this method with an integrity test.
                DataTable myDataTbl4 = ds.Tables["tblLinks"];
                DataTable tdbTbl4 = new DataTable();
                OleDbCommand tdbCom10 = new OleDbCommand("Select * from tblLinks", ConnTempDB);
                OleDbDataReader tdbReader10 = tdbCom10.ExecuteReader();
                tdbTbl4.Load(tdbReader10); tdbReader10.Close();
                for (int i = 0; i < tdbTbl4.Columns.Count; i++) { myDataTbl4.Columns.Add(tdbTbl4.Columns[i].Caption, tdbTbl4.Columns[i].DataType); }
                if (tdbTbl4.Rows.Count > 0)
                {

                    for (int n = 0; n < tdbTbl4.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl4.NewRow();
                        for (int c = 0; c < tdbTbl4.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl4.Columns[c].Caption;
                            if (tdbTbl4.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl4.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl4.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl4.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl4.Rows[n][spaltenname]); }
                            else if (tdbTbl4.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl4.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl4.Rows[n][spaltenname]); }
                            else if (tdbTbl4.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl4.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl4.Rows[n][spaltenname]); }
                            else if (tdbTbl4.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl4.Rows[n][spaltenname]);
                        }
                        // The tblLinks hash covers tblLinks_id, LinkDatei, Freigabe, CRC and
                        // AccessList, joined in that order without separators.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblLinks_id"].ToString() +
                                NewgRow1["LinkDatei"].ToString() +
                                NewgRow1["Freigabe"].ToString() +
                                NewgRow1["CRC"].ToString() +
                                NewgRow1["AccessList"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl4.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            // A dropped tblLinks row is reported to the user as a record of the
                            // document table, identified by its tblLinks_id.
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblLinks_id"].ToString() + " der Dokumenten-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }
                        // Progress is counted for kept and dropped rows alike.
                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblLinksP laden und einlesen
                TableInfo = "tblLinksP";
                // tblLinksP is checked like tblLinks, but over a different field set.
                DataTable myDataTbl5 = ds.Tables["tblLinksP"];
                DataTable tdbTbl5 = new DataTable();
                OleDbCommand tdbCom11 = new OleDbCommand("Select * from tblLinksP", ConnTempDB);
                OleDbDataReader tdbReader11 = tdbCom11.ExecuteReader();
                tdbTbl5.Load(tdbReader11); tdbReader11.Close();
                for (int i = 0; i < tdbTbl5.Columns.Count; i++) { myDataTbl5.Columns.Add(tdbTbl5.Columns[i].Caption, tdbTbl5.Columns[i].DataType); }
                if (tdbTbl5.Rows.Count > 0)
                {

                    for (int n = 0; n < tdbTbl5.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl5.NewRow();
                        for (int c = 0; c < tdbTbl5.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl5.Columns[c].Caption;
                            if (tdbTbl5.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl5.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl5.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl5.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl5.Rows[n][spaltenname]); }
                            else if (tdbTbl5.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl5.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl5.Rows[n][spaltenname]); }
                            else if (tdbTbl5.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl5.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl5.Rows[n][spaltenname]); }
                            else if (tdbTbl5.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl5.Rows[n][spaltenname]);
                        }
                        // The tblLinksP hash covers tblLinksP_id, LinkDatei, CRC, AccessList and
                        // AccessListNew. Unlike tblLinks, it includes AccessListNew and leaves out
                        // Freigabe.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblLinksP_id"].ToString() +
                                NewgRow1["LinkDatei"].ToString() +
                                NewgRow1["CRC"].ToString() +
                                NewgRow1["AccessList"].ToString() +
                                NewgRow1["AccessListNew"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl5.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblLinksP_id"].ToString() + " der Kontaktdokumenten-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblLoginfehler laden und einlesen 
                TableInfo = "tblLoginfehler";
                // tblLoginfehler has no checksum test. Unlike every other table in this method, it
                // also reports no progress, so its rows do not advance the second splash worker.
                DataTable myDataTbl6 = ds.Tables["tblLoginfehler"];
                DataTable tdbTbl6 = new DataTable();
                OleDbCommand tdbCom17 = new OleDbCommand("Select * from tblLoginfehler", ConnTempDB);
                OleDbDataReader tdbReader17 = tdbCom17.ExecuteReader();
                tdbTbl6.Load(tdbReader17); tdbReader17.Close();
                for (int i = 0; i < tdbTbl6.Columns.Count; i++) { myDataTbl6.Columns.Add(tdbTbl6.Columns[i].Caption, tdbTbl6.Columns[i].DataType); }
                if (tdbTbl6.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl6.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl6.NewRow();
                        for (int c = 0; c < tdbTbl6.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl6.Columns[c].Caption;
                            if (tdbTbl6.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl6.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl6.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl6.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl6.Rows[n][spaltenname]); }
                            else if (tdbTbl6.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl6.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl6.Rows[n][spaltenname]); }
                            else if (tdbTbl6.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl6.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl6.Rows[n][spaltenname]); }
                            else if (tdbTbl6.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl6.Rows[n][spaltenname]);
                        }
                        // Added unconditionally, with no ReportProgress call afterwards.
                        myDataTbl6.Rows.Add(NewgRow1);
                    }
                }

                // Tabelle tblMessi laden und einlesen 
                TableInfo = "tblMessi";
                // tblMessi is checked by checksum before its rows are kept.
                DataTable myDataTbl7 = ds.Tables["tblMessi"];
                DataTable tdbTbl7 = new DataTable();
                OleDbCommand tdbCom18 = new OleDbCommand("Select * from tblMessi", ConnTempDB);
                OleDbDataReader tdbReader18 = tdbCom18.ExecuteReader();
                tdbTbl7.Load(tdbReader18); tdbReader18.Close();
                for (int i = 0; i < tdbTbl7.Columns.Count; i++) { myDataTbl7.Columns.Add(tdbTbl7.Columns[i].Caption, tdbTbl7.Columns[i].DataType); }
                if (tdbTbl7.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl7.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl7.NewRow();
                        for (int c = 0; c < tdbTbl7.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl7.Columns[c].Caption;
                            if (tdbTbl7.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl7.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl7.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl7.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl7.Rows[n][spaltenname]); }
                            else if (tdbTbl7.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl7.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl7.Rows[n][spaltenname]); }
                            else if (tdbTbl7.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl7.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl7.Rows[n][spaltenname]); }
                            else if (tdbTbl7.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl7.Rows[n][spaltenname]);
                        }
                        // The tblMessi hash covers tblMessi_id, von_id, alle, an and MessageText,
                        // in that order.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblMessi_id"].ToString() +
                                NewgRow1["von_id"].ToString() +
                                NewgRow1["alle"].ToString() +
                                NewgRow1["an"].ToString() +
                                NewgRow1["MessageText"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl7.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            // A dropped tblMessi row is reported as a record of the messenger
                            // table, identified by its tblMessi_id.
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblMessi_id"].ToString() + " der Messenger-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblNotizen laden und einlesen 
                TableInfo = "tblNotizen";
                // tblNotizen is checked by checksum before its rows are kept.
                DataTable myDataTbl8 = ds.Tables["tblNotizen"];
                DataTable tdbTbl8 = new DataTable();
                OleDbCommand tdbCom19 = new OleDbCommand("Select * from tblNotizen", ConnTempDB);
                OleDbDataReader tdbReader19 = tdbCom19.ExecuteReader();
                tdbTbl8.Load(tdbReader19); tdbReader19.Close();
                for (int i = 0; i < tdbTbl8.Columns.Count; i++) { myDataTbl8.Columns.Add(tdbTbl8.Columns[i].Caption, tdbTbl8.Columns[i].DataType); }
                if (tdbTbl8.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl8.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl8.NewRow();
                        for (int c = 0; c < tdbTbl8.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl8.Columns[c].Caption;
                            if (tdbTbl8.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl8.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl8.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl8.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl8.Rows[n][spaltenname]); }
                            else if (tdbTbl8.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl8.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl8.Rows[n][spaltenname]); }
                            else if (tdbTbl8.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl8.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl8.Rows[n][spaltenname]); }
                            else if (tdbTbl8.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl8.Rows[n][spaltenname]);
                        }
                        // The tblNotizen hash covers tblNotizen_id, NotizUserID, NotizTitel and
                        // NotizText, in that order.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblNotizen_id"].ToString() +
                                NewgRow1["NotizUserID"].ToString() +
                                NewgRow1["NotizTitel"].ToString() +
                                NewgRow1["NotizText"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl8.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblNotizen_id"].ToString() + " der Notizen-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblSpecial laden und einlesen
                TableInfo = "tblSpecial";
                // tblSpecial is handled more strictly than the other checked tables: a checksum
                // mismatch here does more than drop one row.
                DataTable myDataTbl9 = ds.Tables["tblSpecial"];
                DataTable tdbTbl9 = new DataTable();
                OleDbCommand tdbCom20 = new OleDbCommand("Select * from tblSpecial", ConnTempDB);
                OleDbDataReader tdbReader20 = tdbCom20.ExecuteReader();
                tdbTbl9.Load(tdbReader20); tdbReader20.Close();
                for (int i = 0; i < tdbTbl9.Columns.Count; i++) { myDataTbl9.Columns.Add(tdbTbl9.Columns[i].Caption, tdbTbl9.Columns[i].DataType); }
                if (tdbTbl9.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl9.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl9.NewRow();
                        for (int c = 0; c < tdbTbl9.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl9.Columns[c].Caption;
                            if (tdbTbl9.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl9.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl9.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl9.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl9.Rows[n][spaltenname]); }
                            else if (tdbTbl9.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl9.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl9.Rows[n][spaltenname]); }
                            else if (tdbTbl9.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl9.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl9.Rows[n][spaltenname]); }
                            else if (tdbTbl9.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl9.Rows[n][spaltenname]);
                        }
                        // The tblSpecial hash covers idSpecial, NoExport, SingleUser, NoPCKonten,
                        // PrivatIntern, DBLocked and DBFolder, in that order. After conversion,
                        // Boolean fields contribute "True" or "False".
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["idSpecial"].ToString() +
                                NewgRow1["NoExport"].ToString() +
                                NewgRow1["SingleUser"].ToString() +
                                NewgRow1["NoPCKonten"].ToString() +
                                NewgRow1["PrivatIntern"].ToString() +
                                NewgRow1["DBLocked"].ToString() +
                                NewgRow1["DBFolder"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl9.Rows.Add(NewgRow1);

                            // Here progress is reported only for rows that pass, unlike the other
                            // tables, where failing rows are counted too.
                            Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                        }
                        else
                        {
                            // On a mismatch, all four workers are cancelled, a warning is shown
                            // and Application.Exit is called. Application.Exit returns to this
                            // method, so the loop continues with any remaining rows and the method
                            // goes on to load tblUsergroup and returns true. The failing row
                            // itself is not added.
                            Splash.frmSplashscreen_bgwInitdataset1.CancelAsync();
                            Splash.frmSplashscreen_bgwInitdataset2.CancelAsync();
                            Splash.frmSplashscreen_bgwInitdataset3.CancelAsync();
                            Splash.frmSplashscreen_bgwInitdataset4.CancelAsync();
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! wird beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Grundeinstellungen ist fehlgeschlagen.");
                            // Cyvolor Beenden
                            Application.Exit();
                        }
                    }
                }

                // Tabelle tblUsergroup laden und einlesen
                TableInfo = "tblUsergroup";
                // tblUsergroup is loaded without a checksum test and is the last table of this
                // method.
                DataTable myDataTbl10U = ds.Tables["tblUsergroup"];
                DataTable tdbTbl10U = new DataTable();
                OleDbCommand tdbCom21 = new OleDbCommand("Select * from tblUsergroup", ConnTempDB);
                OleDbDataReader tdbReader21 = tdbCom21.ExecuteReader();
                tdbTbl10U.Load(tdbReader21); tdbReader21.Close();
                for (int i = 0; i < tdbTbl10U.Columns.Count; i++) { myDataTbl10U.Columns.Add(tdbTbl10U.Columns[i].Caption, tdbTbl10U.Columns[i].DataType); }
                if (tdbTbl10U.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl10U.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl10U.NewRow();
                        for (int c = 0; c < tdbTbl10U.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl10U.Columns[c].Caption;
                            if (tdbTbl10U.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl10U.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl10U.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl10U.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl10U.Rows[n][spaltenname]); }
                            else if (tdbTbl10U.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl10U.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl10U.Rows[n][spaltenname]); }
                            else if (tdbTbl10U.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl10U.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl10U.Rows[n][spaltenname]); }
                            else if (tdbTbl10U.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl10U.Rows[n][spaltenname]);
                        }
                        myDataTbl10U.Rows.Add(NewgRow1);

                        // One progress step per tblUsergroup row, reported on the second worker.
                        Splash.frmSplashscreen_bgwInitdataset2.ReportProgress(myDataSegment);
                    }
                }

                // Jetzt wissen wir, dass alles fertig ist.
                Splash.frmSplashscreen_bgwInitdataset2.CancelAsync();
                // Reached after all twelve tables, including the case where a tblSpecial mismatch
                // has already called Application.Exit.
                return true;
            }
            catch (Exception f)
            {
                // As in every Init method, a failure cancels all four workers, not only the one
                // this method reports to.
                Splash.frmSplashscreen_bgwInitdataset1.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset2.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset3.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset4.CancelAsync();

                // Error code 1702 identifies this method, and TableInfo names the table that was
                // being loaded.
                clsErrorLog.Fehler(1702, "clsDataSet", "InitDataSet2 (Tabelle \"" + TableInfo + "\" Laden)", f.Message, Basisform.LogFile.ToString(), Basisform);
                Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1702!", "Fehler beim Laden der Tabelle \"" + TableInfo + "\"!\r\n" + f.Message + "\r\n\r\nCyvolor! wird beendet!");
                return false;
            }
        } // init DataSet
        /// <summary>
        /// Loads tblLoesungen and then tblLoesungenNeu into Basisform.ds, with a checksum test on
        /// both, and reports progress to the third splash worker. The column copy and conversion
        /// rules are the same as in InitDataSet1. Any exception cancels all four workers, logs
        /// error 1703 and returns false.
        /// </summary>
        internal static bool InitDataSet3(frmBase Basisform, OleDbConnection ConnTempDB, frmSplashScreen Splash)
        {
            string TableInfo = "";
            try
            {

                // Heeheehee, DataSegments beginnt
                Basisform.frmBase_Timer.Stop();
                // The fixed progress value of 1 per row goes to frmSplashscreen_bgwInitdataset3.
                var myDataSegment = 1;
                // Heeheehee, DataSegments endet

                string Checksumme;
                DataSet ds = Basisform.ds;
                string spaltenname = "";

                // Tabelle tblLoesungen laden und einlesen
                TableInfo = "tblLoesungen";
                // tblLoesungen in ds must exist and must not yet hold the source column names.
                DataTable myDataTbl = ds.Tables["tblLoesungen"];
                DataTable tdbTbl = new DataTable();
                OleDbCommand tdbCom1 = new OleDbCommand("Select * from tblLoesungen", ConnTempDB);
                OleDbDataReader tdbReader1 = tdbCom1.ExecuteReader();
                tdbTbl.Load(tdbReader1); tdbReader1.Close();
                for (int i = 0; i < tdbTbl.Columns.Count; i++) { myDataTbl.Columns.Add(tdbTbl.Columns[i].Caption, tdbTbl.Columns[i].DataType); }
                if (tdbTbl.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl.NewRow();
                        for (int c = 0; c < tdbTbl.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl.Columns[c].Caption;
                            if (tdbTbl.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl.Rows[n][spaltenname]);
                        }
                        // The tblLoesungen hash covers tblLoesungen_id, Stichwort, Loesung,
                        // Freigabe and AccessList, in that order.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblLoesungen_id"].ToString() +
                                NewgRow1["Stichwort"].ToString() +
                                NewgRow1["Loesung"].ToString() +
                                NewgRow1["Freigabe"].ToString() +
                                NewgRow1["AccessList"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            // A dropped tblLoesungen row is reported as a record of the solutions
                            // table, identified by its id.
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblLoesungen_id"].ToString() + " der Lösungs-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        Splash.frmSplashscreen_bgwInitdataset3.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblLoesungenNeu laden und einlesen 
                TableInfo = "tblLoesungenNeu";
                // tblLoesungenNeu is checked like tblLoesungen, but with a shorter field list.
                DataTable myDataTbl1 = ds.Tables["tblLoesungenNeu"];
                DataTable tdbTbl1 = new DataTable();
                OleDbCommand tdbCom2 = new OleDbCommand("Select * from tblLoesungenNeu", ConnTempDB);
                OleDbDataReader tdbReader2 = tdbCom2.ExecuteReader();
                tdbTbl1.Load(tdbReader2); tdbReader2.Close();
                for (int i = 0; i < tdbTbl1.Columns.Count; i++) { myDataTbl1.Columns.Add(tdbTbl1.Columns[i].Caption, tdbTbl1.Columns[i].DataType); }
                if (tdbTbl1.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl1.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl1.NewRow();
                        for (int c = 0; c < tdbTbl1.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl1.Columns[c].Caption;
                            if (tdbTbl1.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl1.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl1.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl1.Rows[n][spaltenname]);
                        }
                        // The tblLoesungenNeu hash covers tblLoesungenNeu_id, Stichwort, Loesung
                        // and AccessList. Freigabe is not part of it here.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblLoesungenNeu_id"].ToString() +
                                NewgRow1["Stichwort"].ToString() +
                                NewgRow1["Loesung"].ToString() +
                                NewgRow1["AccessList"].ToString()) == Checksumme
                            )
                        {
                            myDataTbl1.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblLoesungenNeu_id"].ToString() + " der Tabelle mit geänderten Lösungen ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        // Progress is counted for kept and dropped rows alike.
                        Splash.frmSplashscreen_bgwInitdataset3.ReportProgress(myDataSegment);
                    }
                }

                // Jetzt wissen wir, dass alles fertig ist.
                Splash.frmSplashscreen_bgwInitdataset3.CancelAsync();
                // true after both tables. Dropped rows do not affect the result.
                return true;
            }
            catch (Exception f)
            {
                Splash.frmSplashscreen_bgwInitdataset1.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset2.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset3.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset4.CancelAsync();

                // Error code 1703 identifies this method in the log and in the message.
                clsErrorLog.Fehler(1703, "clsDataSet", "InitDataSet3 (Tabelle \"" + TableInfo + "\" Laden)", f.Message, Basisform.LogFile.ToString(), Basisform);
                Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1703!", "Fehler beim Laden der Tabelle \"" + TableInfo + "\"!\r\n" + f.Message + "\r\n\r\nCyvolor! wird beendet!");
                return false;
            }
        } // init DataSet
        /// <summary>
        /// Loads tblNamen and then tblNamenNeu into Basisform.ds, with a checksum test on both, and
        /// reports progress to the fourth splash worker. The column copy and conversion rules are
        /// the same as in InitDataSet1. Any exception cancels all four workers, logs error 1704 and
        /// returns false.
        /// </summary>
        internal static bool InitDataSet4(frmBase Basisform, OleDbConnection ConnTempDB, frmSplashScreen Splash)
        {
            string TableInfo = "";
            try
            {

                // Heeheehee, DataSegments beginnt
                Basisform.frmBase_Timer.Stop();
                // The fixed progress value of 1 per row goes to frmSplashscreen_bgwInitdataset4.
                var myDataSegment = 1;
                // Heeheehee, DataSegments endet

                string Checksumme;
                DataSet ds = Basisform.ds;
                string spaltenname = "";

                // Tabelle tblNamen laden und einlesen
                TableInfo = "tblNamen";
                // tblNamen in ds must exist and must not yet hold the source column names.
                DataTable myDataTbl = ds.Tables["tblNamen"];
                DataTable tdbTbl = new DataTable();
                OleDbCommand tdbCom1 = new OleDbCommand("Select * from tblNamen", ConnTempDB);
                OleDbDataReader tdbReader1 = tdbCom1.ExecuteReader();
                tdbTbl.Load(tdbReader1); tdbReader1.Close();
                for (int i = 0; i < tdbTbl.Columns.Count; i++) { myDataTbl.Columns.Add(tdbTbl.Columns[i].Caption, tdbTbl.Columns[i].DataType); }
                if (tdbTbl.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl.NewRow();
                        for (int c = 0; c < tdbTbl.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl.Columns[c].Caption;
                            if (tdbTbl.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl.Rows[n][spaltenname]); }
                            else if (tdbTbl.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl.Rows[n][spaltenname]);
                        }
                        // The tblNamen hash covers twelve fields in this order: tblNamen_id, Name,
                        // Vorname, Telefon1, Telefon2, Mobil, MobilPrivat, Mail, Mail2, Strasse,
                        // StrassePrivat and AccessList. Empty fields add nothing to the joined
                        // text.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblNamen_id"].ToString() +
                                NewgRow1["Name"].ToString() +
                                NewgRow1["Vorname"].ToString() +
                                NewgRow1["Telefon1"].ToString() +
                                NewgRow1["Telefon2"].ToString() +
                                NewgRow1["Mobil"].ToString() +
                                NewgRow1["MobilPrivat"].ToString() +
                                NewgRow1["Mail"].ToString() +
                                NewgRow1["Mail2"].ToString() +
                                NewgRow1["Strasse"].ToString() +
                                NewgRow1["StrassePrivat"].ToString() +
                                NewgRow1["AccessList"].ToString()
                                ) == Checksumme
                            )
                        {
                            myDataTbl.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            // A dropped tblNamen row is reported as a record of the contacts
                            // table, identified by its tblNamen_id.
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblNamen_id"].ToString() + " der Kontakte-Tabelle ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        Splash.frmSplashscreen_bgwInitdataset4.ReportProgress(myDataSegment);
                    }
                }

                // Tabelle tblNamenNeu laden und einlesen 
                TableInfo = "tblNamenNeu";
                // tblNamenNeu is checked over the same eleven content fields as tblNamen.
                DataTable myDataTbl1 = ds.Tables["tblNamenNeu"];
                DataTable tdbTbl1 = new DataTable();
                OleDbCommand tdbCom2 = new OleDbCommand("Select * from tblNamenNeu", ConnTempDB);
                OleDbDataReader tdbReader2 = tdbCom2.ExecuteReader();
                tdbTbl1.Load(tdbReader2); tdbReader2.Close();
                for (int i = 0; i < tdbTbl1.Columns.Count; i++) { myDataTbl1.Columns.Add(tdbTbl1.Columns[i].Caption, tdbTbl1.Columns[i].DataType); }
                if (tdbTbl1.Rows.Count > 0)
                {
                    for (int n = 0; n < tdbTbl1.Rows.Count; n++)
                    {
                        DataRow NewgRow1 = myDataTbl1.NewRow();
                        for (int c = 0; c < tdbTbl1.Columns.Count; c++)
                        {
                            spaltenname = tdbTbl1.Columns[c].Caption;
                            if (tdbTbl1.Columns[c].DataType == typeof(string))
                                NewgRow1[spaltenname] = clsAES.AesDecryptFromBase64(tdbTbl1.Rows[n][spaltenname].ToString(), Splash);
                            else if (tdbTbl1.Columns[c].DataType == typeof(short))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(int))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(DateTime))
                            { if (NZ(tdbTbl1.Rows[n][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tdbTbl1.Rows[n][spaltenname]); }
                            else if (tdbTbl1.Columns[c].DataType == typeof(Boolean))
                                NewgRow1[spaltenname] = Convert.ToBoolean(tdbTbl1.Rows[n][spaltenname]);
                        }
                        // This is the same field list as for tblNamen, with tblNamenNeu_id in
                        // place of tblNamen_id at the front.
                        Checksumme = NewgRow1["Checksum"].ToString();
                        if (
                            clsHash.getMd5Hash(
                                NewgRow1["tblNamenNeu_id"].ToString() +
                                NewgRow1["Name"].ToString() +
                                NewgRow1["Vorname"].ToString() +
                                NewgRow1["Telefon1"].ToString() +
                                NewgRow1["Telefon2"].ToString() +
                                NewgRow1["Mobil"].ToString() +
                                NewgRow1["MobilPrivat"].ToString() +
                                NewgRow1["Mail"].ToString() +
                                NewgRow1["Mail2"].ToString() +
                                NewgRow1["Strasse"].ToString() +
                                NewgRow1["StrassePrivat"].ToString() +
                                NewgRow1["AccessList"].ToString()
                                ) == Checksumme
                            )
                        {
                            myDataTbl1.Rows.Add(NewgRow1);
                        }
                        else
                        {
                            Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Datensatzes Nr. " + NewgRow1["tblNamenNeu_id"].ToString() + " der Tabelle mit geänderten Kontakten ist fehlgeschlagen.\r\n\r\nDer Datensatz wird nicht mit ausgegeben!");
                        }

                        // Progress is counted for kept and dropped rows alike, on the fourth
                        // worker.
                        Splash.frmSplashscreen_bgwInitdataset4.ReportProgress(myDataSegment);
                    }
                }

                // Jetzt wissen wir, dass alles fertig ist.
                Splash.frmSplashscreen_bgwInitdataset4.CancelAsync();
                // true after both tables. Dropped rows do not affect the result.
                return true;
            }
            catch (Exception f)
            {
                Splash.frmSplashscreen_bgwInitdataset1.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset2.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset3.CancelAsync();
                Splash.frmSplashscreen_bgwInitdataset4.CancelAsync();

                // Error code 1704 identifies this method in the log and in the message.
                clsErrorLog.Fehler(1704, "clsDataSet", "InitDataSet4 (Tabelle \"" + TableInfo + "\" Laden)", f.Message, Basisform.LogFile.ToString(), Basisform);
                Splash.set_Messagebox(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler 1704!", "Fehler beim Laden der Tabelle \"" + TableInfo + "\"!\r\n" + f.Message + "\r\n\r\nCyvolor! wird beendet!");
                return false;
            }
        } // init DataSet
        #endregion

        /// <summary>
        /// Applies change records from tblChangeInfo to Basisform.ds. It reads every record whose
        /// id is above Basisform.intLastChangeID, in ascending id order. For each record it
        /// deletes, adds or refreshes one row of the named table, keyed by the column
        /// clsSQL.getPrimeKey returns. After each record it sets intLastChangeID to that record's
        /// id, so a later call starts after the last record handled. There is no try/catch here: an
        /// exception propagates to the caller, and intLastChangeID keeps the id of the last record
        /// finished before the failure.
        /// </summary>
        internal static void UpdateDataset(frmBase Basisform)
        {
            // Prüfen, ob es Änderungen gibt, die schon erledigt wurden
            string Sel4Update = "Select tblChangeInfo_id, Tabelle, Loeschen, Neu, Aendern from tblChangeInfo WHERE tblChangeInfo_id > " + Basisform.intLastChangeID.ToString() + " Order by tblChangeInfo_id ASC";
            OleDbDataReader tdbReader; DataTable tdbTbl;
            // Reads from the main connection clsSQL.ConnDB, not from the temporary connection the
            // Init methods use.
            OleDbCommand tdbCom = new OleDbCommand(Sel4Update, clsSQL.ConnDB);
            tdbReader = tdbCom.ExecuteReader();
            // All pending change records are buffered in tdbTbl before any of them is applied.
            tdbTbl = new DataTable(); tdbTbl.Load(tdbReader); tdbReader.Close();
            // Example: intLastChangeID is 40 and records 41, 42 and 43 are pending. All three are
            // applied in that order, and intLastChangeID ends at 43. With no pending records,
            // nothing changes.
            if (tdbTbl.Rows.Count > 0)
            {
                for (int i = 0; i < tdbTbl.Rows.Count; i++)
                {
                    // Daten auslesen
                    string DbTable = tdbTbl.Rows[i]["Tabelle"].ToString();
                    // The key column name comes from clsSQL.getPrimeKey for the table named in the
                    // record. The Select filters and parameters below are built from it.
                    string PK_Spalte = clsSQL.getPrimeKey(DbTable);
                    // -1 means no id has been picked yet. It is overwritten by whichever column is
                    // acted on.
                    int aktID = -1;

                    // Datenzeile löschen, wenn Spalte "Loeschen" nicht NULL (-1) ist
                    if (System.Convert.ToInt32(tdbTbl.Rows[i]["Loeschen"]) > -1)
                    {
                        // Loeschen takes precedence. Neu is only read when Loeschen is -1 or
                        // lower, and Aendern only when both are. Example: a record with Loeschen
                        // 17 and Neu 17 only deletes row 17.
                        aktID = System.Convert.ToInt32(tdbTbl.Rows[i]["Loeschen"]);
                        // Delete shows its own message on failure and returns false. The result is
                        // not checked here, so the record still counts as handled.
                        Delete(DbTable, PK_Spalte, aktID, Basisform);
                    }
                    else
                    {
                        // Datenzeile neu anhängen, wenn Spalte "Neu" nicht NULL (-1) ist
                        if (System.Convert.ToInt32(tdbTbl.Rows[i]["Neu"]) > -1)
                        {
                            // The new row is fetched by primary key through clsSQL.DS_Suchen,
                            // using a ? placeholder and the id in the parameter list. If nothing
                            // comes back, no row is added, but the record still counts as handled.
                            aktID = System.Convert.ToInt32(tdbTbl.Rows[i]["Neu"]);
                            List<MyOleDBParameter> tdbParameters = new List<MyOleDBParameter>();
                            tdbParameters.Add(new MyOleDBParameter(PK_Spalte, aktID));
                            DataTable tmpneu = clsSQL.DS_Suchen(DbTable, "*", PK_Spalte + " = ?", tdbParameters, null, Basisform, true);
                            if (tmpneu.Rows.Count > 0)
                            {
                                // Aktuelle Datentabelle kopieren
                                DataTable myDataTbl = Basisform.ds.Tables[DbTable];

                                // Neue DataRow erzeugen
                                DataRow NewgRow1 = myDataTbl.NewRow();

                                // Neue Werte in Zeile schreiben
                                string spName = "";
                                // The loop runs over the columns of the in-memory table, so each
                                // of them must exist in the fetched result. String values are
                                // taken as DS_Suchen returns them, without a clsAES call, unlike
                                // the Init methods. Numbers and dates are skipped when DBNull, and
                                // only the first fetched row is used.
                                for (int j = 0; j < myDataTbl.Columns.Count; j++)
                                {
                                    spName = myDataTbl.Columns[j].Caption;
                                    if (myDataTbl.Columns[j].DataType == typeof(string))
                                        NewgRow1[spName] = tmpneu.Rows[0][spName].ToString();
                                    else if (myDataTbl.Columns[j].DataType == typeof(short))
                                    { if (NZ(tmpneu.Rows[0][spName]) != "") NewgRow1[spName] = Convert.ToInt32(tmpneu.Rows[0][spName]); }
                                    else if (myDataTbl.Columns[j].DataType == typeof(int))
                                    { if (NZ(tmpneu.Rows[0][spName]) != "") NewgRow1[spName] = Convert.ToInt32(tmpneu.Rows[0][spName]); }
                                    else if (myDataTbl.Columns[j].DataType == typeof(DateTime))
                                    { if (NZ(tmpneu.Rows[0][spName]) != "") NewgRow1[spName] = Convert.ToDateTime(tmpneu.Rows[0][spName]); }
                                    else if (myDataTbl.Columns[j].DataType == typeof(Boolean))
                                        NewgRow1[spName] = Convert.ToBoolean(tmpneu.Rows[0][spName]);
                                }

                                // Fertige Zeile zur DataTable hinzufügen.
                                myDataTbl.Rows.Add(NewgRow1);
                            }
                        }
                        else
                        {
                            // Datenzeile ändern
                            if (System.Convert.ToInt32(tdbTbl.Rows[i]["Aendern"]) > -1)
                            {
                                // Aendern refreshes a row that is already in memory, using the
                                // current database values for that key.
                                aktID = System.Convert.ToInt32(tdbTbl.Rows[i]["Aendern"]);
                                List<MyOleDBParameter> tdbParameters = new List<MyOleDBParameter>();
                                tdbParameters.Add(new MyOleDBParameter(PK_Spalte, aktID));
                                DataTable tmpaend = clsSQL.DS_Suchen(DbTable, "*", PK_Spalte + " = ?", tdbParameters, null, Basisform, true);
                                if (tmpaend.Rows.Count > 0)
                                {
                                    // Suchen nach einem Datensatz mit diesem Suchkriterium
                                    DataTable myDataTbl = Basisform.ds.Tables[DbTable];
                                    // Finds the row with a Select filter built from the key column
                                    // and id, for example tblNamen_id=42. Only the first match is
                                    // changed, and nothing happens if the row is not in memory.
                                    var myRow = myDataTbl.Select(PK_Spalte + "=" + aktID.ToString()).FirstOrDefault();
                                    if (myRow != null)
                                    {
                                        string spName = "";
                                        // This loop runs over the fetched columns, not the
                                        // in-memory ones, so each fetched column must also exist
                                        // in the in-memory table, or the assignment throws.
                                        for (int j = 0; j < tmpaend.Columns.Count; j++)
                                        {
                                            spName = tmpaend.Columns[j].Caption;
                                            if (tmpaend.Columns[j].DataType == typeof(string))
                                                myRow[spName] = tmpaend.Rows[0][spName].ToString();
                                            else if (myDataTbl.Columns[j].DataType == typeof(short))
                                            { if (NZ(tmpaend.Rows[0][spName]) != "") myRow[spName] = Convert.ToInt32(tmpaend.Rows[0][spName]); }
                                            else if (tmpaend.Columns[j].DataType == typeof(int))
                                            { if (NZ(tmpaend.Rows[0][spName]) != "") myRow[spName] = Convert.ToInt32(tmpaend.Rows[0][spName]); }
                                            else if (tmpaend.Columns[j].DataType == typeof(DateTime))
                                            { if (NZ(tmpaend.Rows[0][spName]) != "") myRow[spName] = Convert.ToDateTime(tmpaend.Rows[0][spName]); }
                                            else if (tmpaend.Columns[j].DataType == typeof(Boolean))
                                                myRow[spName] = Convert.ToBoolean(tmpaend.Rows[0][spName]);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // intLastChangeID speichern und weitermachen
                    Basisform.intLastChangeID = Convert.ToInt32(tdbTbl.Rows[i]["tblChangeInfo_id"]);
                }
            }
        }

        #region "Main DataSet-Functions"
        // Suchen im DataSet
        internal static DataRow[] Suchen(string Tabelle, string Bedingungen, string Sort, frmBase Basisform)
        {
            // Searches one table of Basisform.ds with a DataTable.Select filter and sort
            // expression, and returns the matching rows, possibly an empty array. Any exception,
            // such as an invalid filter or an unknown table name, is logged as error 1705 and
            // shown to the user, and the method returns null. Callers must therefore treat null as
            // an error, not as an empty result.
            try
            {
                DataSet ds = Basisform.ds;
                // Select expressions quote literals with single quotes, so double quotes are
                // swapped. For example, Name = "Meier" becomes Name = 'Meier'. Every double quote
                // is replaced, including any inside the value itself.
                if (Bedingungen.Contains("\"")) Bedingungen = Bedingungen.Replace("\"", "'");
                // An empty Bedingungen matches every row. An unknown table name yields a null
                // table, and the call then ends in the catch block.
                return ds.Tables[Tabelle].Select(Bedingungen, Sort);
            }
            catch (Exception ex)
            {
                // The timer is paused while the error box is shown and started again afterwards,
                // even if it was stopped before this call.
                Basisform.frmBase_Timer.Stop();
                clsErrorLog.Fehler(1705, "clsDataSet", "Suchen", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler 1705!", "Es ist folgender Abfragefehler aufgetreten:\r\n" + ex.Message);
                Basisform.frmBase_Timer.Start();
                return null;
            }
        }
        /// <summary>
        /// Works like Suchen, but restricts the result to the current user's groups unless
        /// Benutzer_Adminsuche is set. With TriState set, an empty result is split in two: null
        /// means no row matches even without the group restriction, and an empty array means rows
        /// exist but the user's groups hide them. Errors are logged as 1706 and also return null.
        /// </summary>
        internal static DataRow[] Suchen2(string Tabelle, string Bedingungen, string Sort, frmBase Basisform, bool TriState = false)
        {
            try
            {
                DataSet ds = Basisform.ds;
                if (Bedingungen.Contains("\"")) Bedingungen = Bedingungen.Replace("\"", "'");
                // The filter before the group restriction is kept so that the TriState check can
                // test it alone.
                string OriBedingungen = Bedingungen;
                if (!Basisform.Benutzer_Adminsuche)
                {
                    // The group filter is appended with AND, or used alone when no condition was
                    // given. Example: "Name = 'X'" becomes "Name = 'X' AND " followed by
                    // Benutzer_UsergruppenSearchstring.
                    if (Bedingungen != "") Bedingungen = Bedingungen + " AND " + Basisform.Benutzer_UsergruppenSearchstring;
                    else Bedingungen = Basisform.Benutzer_UsergruppenSearchstring;
                }
                DataRow[] tmpResult = ds.Tables[Tabelle].Select(Bedingungen, Sort);
                if (tmpResult.Length == 0)
                {
                    // Example with TriState: if the restricted search finds nothing but the
                    // unrestricted one finds three rows, the empty array is returned. If both find
                    // nothing, null is returned. For an admin search, both filters are the same,
                    // so an empty result always becomes null.
                    if (TriState)
                    {
                        if (ds.Tables[Tabelle].Select(OriBedingungen, "").Length == 0)
                        {
                            return null;
                        }
                        else
                        {
                            return tmpResult;
                        }
                    }
                    else
                    {
                        // Without TriState, an empty result is always an empty array, never null.
                        return tmpResult;
                    }
                }
                else
                {
                    return tmpResult;
                }
            }
            catch (Exception ex)
            {
                // Same error handling as Suchen, with code 1706.
                Basisform.frmBase_Timer.Stop();
                clsErrorLog.Fehler(1706, "clsDataSet", "Suchen2", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler 1706!", "Es ist folgender Abfragefehler aufgetreten:\r\n" + ex.Message);
                Basisform.frmBase_Timer.Start();
                return null;
            }
        }

        // Funktionen (New / Update / Delete)
        internal static bool New(string Tabelle, string PrimeKey, int PrimaryKeyId, frmBase Basisform)
        {
            // Adds to Basisform.ds the row that the database holds for the given key. The row is
            // read through clsSQL.DS_Suchen with the id passed as a parameter. If no row comes
            // back, the user is told to restart, the method returns false and ds is unchanged. Any
            // exception is logged as 1707, shown to the user, and the method returns false.
            try
            {
                DataRow NewgRow1;
                List<MyOleDBParameter> tdbParameters = new List<MyOleDBParameter>();
                tdbParameters.Add(new MyOleDBParameter(PrimeKey, PrimaryKeyId));
                DataTable tmpneu = clsSQL.DS_Suchen(Tabelle, "*", PrimeKey + " = ?", tdbParameters, null, Basisform, true);
                if (tmpneu.Rows.Count == 0)
                {
                    Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler beim Aktualiseren des Datasets!", "Der neue Datensatz konnte nicht geladen werden. Bitte starten Sie Cyvolor! neu!");
                    return false;
                }
                else
                {
                    // Aktuelle Datentabelle auslesen
                    DataTable myDataTbl = Basisform.ds.Tables[Tabelle];

                    // Neue DataRow erzeugen
                    NewgRow1 = myDataTbl.NewRow();
                    // Neue Werte in den Datensatz schreiben
                    string spaltenname = "";
                    // The columns are taken from the in-memory table, so each must exist in the
                    // fetched result. Strings are copied as DS_Suchen returns them, without
                    // clsAES. Numbers and dates are skipped when DBNull, and Booleans are
                    // converted directly. Only the first fetched row is used.
                    for (int c = 0; c < myDataTbl.Columns.Count; c++)
                    {
                        spaltenname = myDataTbl.Columns[c].Caption;
                        if (myDataTbl.Columns[c].DataType == typeof(string))
                            NewgRow1[spaltenname] = tmpneu.Rows[0][spaltenname].ToString();
                        else if (myDataTbl.Columns[c].DataType == typeof(short))
                        { if (NZ(tmpneu.Rows[0][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tmpneu.Rows[0][spaltenname]); }
                        else if (myDataTbl.Columns[c].DataType == typeof(int))
                        { if (NZ(tmpneu.Rows[0][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToInt32(tmpneu.Rows[0][spaltenname]); }
                        else if (myDataTbl.Columns[c].DataType == typeof(DateTime))
                        { if (NZ(tmpneu.Rows[0][spaltenname]) != "") NewgRow1[spaltenname] = Convert.ToDateTime(tmpneu.Rows[0][spaltenname]); }
                        else if (myDataTbl.Columns[c].DataType == typeof(Boolean))
                            NewgRow1[spaltenname] = Convert.ToBoolean(tmpneu.Rows[0][spaltenname]);
                    }

                    // Fertige Zeile zur DataTable hinzufügen.
                    myDataTbl.Rows.Add(NewgRow1);
                    // The row is added in memory only; nothing is written to the database here.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Error code 1707 identifies New.
                Basisform.frmBase_Timer.Stop();
                clsErrorLog.Fehler(1707, "clsDataSet", "New", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler 1707!", "Es ist folgender DataSet-Fehler aufgetreten:\r\n" + ex.Message);
                Basisform.frmBase_Timer.Start();
                return false;
            }
        }
        /// <summary>
        /// Writes new values into the in-memory row whose key column equals PrimaryKeyId. It
        /// returns false without any message when that row is not in Basisform.ds. Only the
        /// in-memory row changes; nothing is written to the database here. Any exception is logged
        /// as 1708, shown to the user, and the method returns false.
        /// </summary>
        internal static bool Update(string Tabelle, string PrimeKey, int PrimaryKeyId, List<MyOleDBParameter> Parameters, frmBase Basisform)
        {
            try
            {
                // Builds a Select filter such as tblNotizen_id=7 and takes the first match.
                DataRow myRow = Basisform.ds.Tables[Tabelle].Select(PrimeKey + "=" + PrimaryKeyId.ToString()).FirstOrDefault();
                if (myRow == null) return false;

                // Neue Werte in den Datensatz schreiben
                foreach (MyOleDBParameter s in Parameters)
                {
                    // Parameters whose Typ is OleDbType.Empty are skipped. Every other parameter's
                    // Wert is stored in the column named by Spalte, and a value the column type
                    // cannot take ends in the catch block.
                    if (s.Typ != OleDbType.Empty)
                        myRow[s.Spalte] = s.Wert;
                }
                // true also when every parameter was skipped.
                return true;
            }
            catch (Exception ex)
            {
                Basisform.frmBase_Timer.Stop();
                // Error code 1708 identifies Update.
                clsErrorLog.Fehler(1708, "clsDataSet", "Update", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler 1708!", "Es ist folgender DataSet-Fehler aufgetreten:\r\n" + ex.Message);
                Basisform.frmBase_Timer.Start();
                return false;
            }
        }
        /// <summary>
        /// Removes the in-memory row whose key column equals PrimaryKeyId, and only the first
        /// match. UpdateDataset uses this for change records with a Loeschen id. Any exception is
        /// logged as 1709, shown to the user, and the method returns false.
        /// </summary>
        internal static bool Delete(string Tabelle, string PrimeKey, int PrimaryKeyId, frmBase Basisform)
        {
            try
            {
                DataRow myRow = Basisform.ds.Tables[Tabelle].Select(PrimeKey + "=" + PrimaryKeyId.ToString()).FirstOrDefault();
                // A row still in the Added state is detached at once. Otherwise it stays in the
                // table with RowState Deleted, and Select no longer returns it by default.
                if (myRow != null) myRow.Delete();
                // true also when no row matched, so true does not prove that a row was removed.
                return true;
            }
            catch (Exception ex)
            {
                Basisform.frmBase_Timer.Stop();
                // Error code 1709 identifies Delete.
                clsErrorLog.Fehler(1709, "clsDataSet", "Delete", ex.Message, Basisform.LogFile.ToString(), Basisform);
                Basisform.MsgShow(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler 1709!", "Es ist folgender DataSet-Fehler aufgetreten:\r\n" + ex.Message);
                Basisform.frmBase_Timer.Start();
                return false;
            }
        }
        #endregion

        #region "Private Functions"
        /// <summary>
        /// Turns a field value into text for the empty checks in the copy loops: DBNull gives "",
        /// and anything else gives its ToString(). An empty string field also gives "", so callers
        /// treat it like DBNull. A C# null is not DBNull and reaches ToString, which throws.
        /// </summary>
        private static string NZ(Object Wert)
        {
            if (Wert != System.DBNull.Value)
                return Wert.ToString();
            else
                return "";
        }

        /// <summary>
        /// Decodes Base64 text and reads the bytes as ASCII. For example, "SGk=" gives bytes 72 and
        /// 105, and so "Hi". Bytes above 127 come out as '?'. Empty or whitespace-only input
        /// returns "" without decoding. Input that is not valid Base64 raises a FormatException,
        /// which this method does not catch, and null input throws on Trim.
        /// </summary>
        public static string DecodeFrom64(string encodedData)
        {
            if (encodedData.Trim() != "")
            {
                byte[] encodedDataAsBytes = System.Convert.FromBase64String(encodedData);
                return System.Text.ASCIIEncoding.ASCII.GetString(encodedDataAsBytes);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Reverse of DecodeFrom64 for ASCII text. For example, "Hi" becomes bytes 72 and 105 and
        /// then "SGk=". Characters outside ASCII are encoded as '?' (byte 63), so they do not
        /// survive a round trip. Whitespace-only input returns "" rather than its encoding, so "  "
        /// is not preserved either.
        /// </summary>
        public static string EncodeTo64(string toEncode)
        {
            if (toEncode.Trim() != "")
            {
                byte[] toEncodeAsBytes = System.Text.ASCIIEncoding.ASCII.GetBytes(toEncode);
                return System.Convert.ToBase64String(toEncodeAsBytes);
            }
            else
            {
                return "";
            }
        }

        #endregion
    }
}
