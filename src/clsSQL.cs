/*
 * Runs inserts, updates, deletes and queries against an OLE DB database through one shared static
 * connection. DS_Neu and DS_Aendern bind column values from MyOleDBParameter lists and write the
 * row. For tables with a Checksum column, they then read the row back through CreateCRCDB, hash it
 * and store the encoded hash. DS_Suchen and DS_Suchen2 read rows, pass text columns through
 * clsAES.AesDecryptFromBase64 and can recompute that hash to drop rows that no longer match. When
 * a form is passed in multi-user mode, writes also log a row in tblChangeInfo and forward the
 * change to clsDataSet. ConnDBOpen has to run first, because every command is built on ConnDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Cyvolor
{
    /// <summary>
    /// Klasse: DB-Befehle
    /// </summary>
    class clsSQL
    {
        #region Felder

        /// <summary>
        /// Data source part of the connection string, placed between OleDBProvider and
        /// DBPasswortDeclaration by ConnDBOpen; it has to be set before ConnDBOpen is called.
        /// </summary>
        internal static string strConn = string.Empty;
        /// <summary>
        /// Password value appended last to the connection string; left empty, the password key is
        /// still written with no value after it.
        /// </summary>
        internal static string DBPasswort = string.Empty;
        /// <summary>
        /// Connection-string key for the database password; its leading semicolon separates it from
        /// the data source value that comes before it.
        /// </summary>
        internal static string DBPasswortDeclaration = ";Jet OLEDB:Database Password=";

        /// <summary>
        /// Provider key plus the opening of the Data Source key, so strConn is appended directly
        /// after it with no separator.
        /// </summary>
        internal static string OleDBProvider = "Provider=Microsoft.jet.OleDb.4.0;Data Source=";

        /// <summary>
        /// Single connection shared by every command in this class; it stays null until ConnDBOpen
        /// runs, and ConnDBClose disposes it.
        /// </summary>
        internal static OleDbConnection ConnDB = null;

        #endregion


        #region Voids

        /// <summary>
        /// Creates a new connection from the static fields and opens it, replacing whatever ConnDB
        /// held; the Basisform argument is not read.
        /// </summary>
        internal static void ConnDBOpen(frmBase Basisform = null)
        {
            // With strConn set to "db.mdb" and DBPasswort to "pw", the string becomes the provider
            // part, then "db.mdb", then ";Jet OLEDB:Database Password=pw".
            ConnDB = new OleDbConnection(OleDBProvider + strConn + DBPasswortDeclaration + DBPasswort);
            ConnDB.Open();
        }

        /// <summary>
        /// Closes and disposes ConnDB; ConnDBOpen must have run first, since a null ConnDB would
        /// throw here.
        /// </summary>
        internal static void ConnDBClose()
        {
            ConnDB.Close();
            ConnDB.Dispose();
            // Runs a full garbage collection, waits for pending finalizers to finish, then
            // collects again so objects released by those finalizers are reclaimed in the same
            // call.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Updates one row chosen by its primary key value with the non-Empty parameters, refreshes
        /// the stored checksum for tables that have one, and, with a form given, records the change
        /// for other users and the local dataset.
        /// </summary>
        internal static void DS_Aendern(string Tabelle, int PrimaryKeyId, List<MyOleDBParameter> Parameters, frmBase Basisform = null)
        {
            // The key column name comes from getPrimeKey; unknown tables give an empty name, so
            // the method warns and returns before any SQL runs.
            string TableId = getPrimeKey(Tabelle);
            if (TableId == "")
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 1068!", "Für die Tabelle \"" + Tabelle + "\" ist keine Primärschlüssel-Spalte angegeben!", Basisform);
                return;
            }

            // The SET list uses "?" placeholders, so each non-Empty parameter becomes one "column
            // = ?," entry in list order.
            string SQL = "Update " + Tabelle + " set ";

            foreach (MyOleDBParameter Parameter in Parameters)
            {
                // Parameters typed OleDbType.Empty are left out here and in the binding loop
                // below, which keeps placeholder count and bound values equal.
                if (Parameter.Typ != OleDbType.Empty)
                {
                    SQL = SQL + Parameter.Spalte + " = ?,";
                }
            }

            // Drops the trailing comma. For columns Name and Vorname, the text becomes "Update
            // tblNamen set Name = ?,Vorname = ?". At least one non-Empty parameter is expected;
            // with none, this cuts the space after "set" instead.
            SQL = SQL.Substring(0, SQL.Length - 1);
            // The key value is inserted as literal text, not bound, so the bound parameters cover
            // only the SET list.
            SQL = SQL + " where " + TableId + " = " + PrimaryKeyId.ToString();

            OleDbCommand cmd = new OleDbCommand(SQL, ConnDB);

            //Parameter
            foreach (MyOleDBParameter Parameter in Parameters)
            {
                // OLE DB binds by position, not by the "@" name, so parameters must be added in
                // the same order the loop above wrote the placeholders.
                if (Parameter.Typ != OleDbType.Empty)
                {
                    OleDbParameter Para = new OleDbParameter();
                    Para.ParameterName = "@" + Parameter.Spalte;
                    Para.OleDbType = Parameter.Typ;
                    // LongVarChar values are stored as the text returned by
                    // clsAES.AesEncrytToBase64, which is why the readers pass string columns back
                    // through clsAES.AesDecryptFromBase64.
                    if (Parameter.Typ == OleDbType.LongVarChar)
                    {
                        Para.Value = clsAES.AesEncrytToBase64(Parameter.Wert.ToString());
                    }
                    else
                    {
                        Para.Value = Parameter.Wert;
                    }
                    cmd.Parameters.Add(Para);
                }
            }
            // The row must be written before the checksum step, because CreateCRCDB reads the
            // stored values back from the database.
            cmd.ExecuteNonQuery();

            // Each listed table gets its Checksum column refreshed; other tables, such as
            // tblGruppen1 or tblChangeInfo, get no checksum written.
            string strCRC = "";
            if (Tabelle == "tblBenutzer")
            {
                // CreateCRCDB reads the row back with decoded text and returns its hash, or "" if
                // the row or table is not found.
                strCRC = CreateCRCDB("tblBenutzer", PrimaryKeyId, Basisform);
                // The hash is encoded like any other text column, so DS_Suchen decodes it before
                // comparing it with a hash freshly computed from the row.
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblBenutzer SET Checksum = '" + strCRC + "' WHERE id_Benutzer = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblComputer")
            {
                strCRC = CreateCRCDB("tblComputer", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblComputer SET Checksum = '" + strCRC + "' WHERE tblComputer_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLinks")
            {
                strCRC = CreateCRCDB("tblLinks", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLinks SET Checksum = '" + strCRC + "' WHERE tblLinks_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLinksP")
            {
                strCRC = CreateCRCDB("tblLinksP", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLinksP SET Checksum = '" + strCRC + "' WHERE tblLinksP_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLoesungen")
            {
                strCRC = CreateCRCDB("tblLoesungen", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLoesungen SET Checksum = '" + strCRC + "' WHERE tblLoesungen_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLoesungenNeu")
            {
                strCRC = CreateCRCDB("tblLoesungenNeu", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLoesungenNeu SET Checksum = '" + strCRC + "' WHERE tblLoesungenNeu_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblMessi")
            {
                strCRC = CreateCRCDB("tblMessi", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblMessi SET Checksum = '" + strCRC + "' WHERE tblMessi_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblNamen")
            {
                strCRC = CreateCRCDB("tblNamen", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblNamen SET Checksum = '" + strCRC + "' WHERE tblNamen_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblNamenNeu")
            {
                strCRC = CreateCRCDB("tblNamenNeu", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblNamenNeu SET Checksum = '" + strCRC + "' WHERE tblNamenNeu_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblNotizen")
            {
                strCRC = CreateCRCDB("tblNotizen", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblNotizen SET Checksum = '" + strCRC + "' WHERE tblNotizen_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblSpecial")
            {
                strCRC = CreateCRCDB("tblSpecial", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                // tblSpecial keys on idSpecial, which matches getPrimeKey; the other branches also
                // use that method's column names.
                new OleDbCommand("UPDATE tblSpecial SET Checksum = '" + strCRC + "' WHERE idSpecial = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }


            // Without a form, no change log entry or dataset update happens; only the database row
            // and its checksum change.
            if (Basisform != null)
            {
                // In single-user mode, the change log is skipped, but the local dataset is still
                // updated below.
                if (!Basisform.SingleUser)
                {
                    // Removes earlier update entries for this row so the log holds one entry per
                    // changed row. Entries for insert or delete of the same row are kept, unlike
                    // in DS_Neu and DS_Loeschen.
                    new OleDbCommand("Delete from tblChangeInfo WHERE Tabelle = '" + Tabelle + "' AND Aendern = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
                    // clsDataSet.UpdateDataset runs between removing old log entries and adding
                    // the new one, so it sees the log without the entry for this change.
                    clsDataSet.UpdateDataset(Basisform);
                    // Each log row sets exactly one of Loeschen, Neu and Aendern to the key and
                    // the other two to -1. Here Aendern = 5 marks an update of row 5.
                    new OleDbCommand("Insert into tblChangeInfo (Tabelle, Loeschen, Neu, Aendern) VALUES ('" + Tabelle + "', -1, -1, " + PrimaryKeyId.ToString() + ")", ConnDB).ExecuteNonQuery();

                    // @@IDENTITY returns the last identity value made on this connection, which is
                    // now the id of the tblChangeInfo row just inserted. The int cast needs a
                    // boxed Int32.
                    OleDbCommand cmdIdent = new OleDbCommand("SELECT @@IDENTITY", ConnDB);
                    Basisform.intLastChangeID = (int)cmdIdent.ExecuteScalar();
                }

                // Passes the same parameter list on to clsDataSet.Update, with the raw values, not
                // the encoded ones.
                clsDataSet.Update(Tabelle, TableId, PrimaryKeyId, Parameters, Basisform);
            }
        }

        /// <summary>
        /// Deletes one row by key and, with a form given, logs the deletion and removes the row
        /// from the local dataset. The table must be known to getPrimeKey; there is no empty-key
        /// guard here.
        /// </summary>
        internal static void DS_Loeschen(string Tabelle, int PrimaryKeyId, frmBase Basisform)
        {
            string TableId = getPrimeKey(Tabelle);
            // With an unknown table, TableId is "" and the WHERE clause has no column name, so the
            // command fails on execution.
            new OleDbCommand("Delete from " + Tabelle + " where " + TableId + " = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();

            if (Basisform != null)
            {
                if (!Basisform.SingleUser)
                {
                    // Clears every log entry that names this row in any role, because once the row
                    // is deleted, earlier insert or update entries refer to nothing.
                    new OleDbCommand("Delete from tblChangeInfo WHERE Tabelle = '" + Tabelle + "' AND (Loeschen = " + PrimaryKeyId.ToString() + " OR Neu = " + PrimaryKeyId.ToString() + " OR Aendern = " + PrimaryKeyId.ToString() + ")", ConnDB).ExecuteNonQuery();
                    clsDataSet.UpdateDataset(Basisform);
                    // Logs the delete with Loeschen set to the key and Neu and Aendern set to -1.
                    new OleDbCommand("Insert into tblChangeInfo (Tabelle, Loeschen, Neu, Aendern) VALUES ('" + Tabelle + "', " + PrimaryKeyId.ToString() + ", -1, -1)", ConnDB).ExecuteNonQuery();

                    OleDbCommand cmdIdent = new OleDbCommand("SELECT @@IDENTITY", ConnDB);
                    Basisform.intLastChangeID = (int)cmdIdent.ExecuteScalar();
                }

                // Runs in both single- and multi-user mode whenever a form is given.
                clsDataSet.Delete(Tabelle, TableId, PrimaryKeyId, Basisform);
            }
        }

        internal static int DS_Neu(string Tabelle, List<MyOleDBParameter> Parameters, frmBase Basisform = null)
        {
            // Stays -1 only until the identity read; a failing insert throws instead of returning
            // -1.
            int PrimaryKeyId = -1; // -1 = Fehler
            string strColumns = "";
            string strValues = "";

            string SQL = "Insert into " + Tabelle + " ";

            foreach (MyOleDBParameter Parameter in Parameters)
            {
                if (Parameter.Typ != OleDbType.Empty)
                {
                    // Column and placeholder lists are built in the same loop and in the same
                    // order, so the nth column pairs with the nth bound value.
                    strColumns = strColumns + Parameter.Spalte + ", ";
                    strValues = strValues + "@" + Parameter.Spalte + ", ";
                }
            }

            // Cuts the trailing ", " from each list. At least one non-Empty parameter is required;
            // with none, the empty string gives Substring a negative length and it throws.
            strColumns = strColumns.Substring(0, strColumns.Length - 2);
            strValues = strValues.Substring(0, strValues.Length - 2);

            // For columns Name and Vorname, this gives "Insert into tblNamen (Name, Vorname)
            // Values (@Name, @Vorname)".
            SQL = SQL + "(" + strColumns + ") Values (" + strValues + ")";

            OleDbCommand cmd = new OleDbCommand(SQL, ConnDB);

            //Parameter
            foreach (MyOleDBParameter Parameter in Parameters)
            {
                // Although the placeholders carry names, binding is positional in OLE DB, so this
                // loop has to keep the same filter and order as the column loop.
                if (Parameter.Typ != OleDbType.Empty)
                {
                    OleDbParameter Para = new OleDbParameter();
                    Para.ParameterName = "@" + Parameter.Spalte;
                    Para.OleDbType = Parameter.Typ;
                    if (Parameter.Typ == OleDbType.LongVarChar)
                    {
                        Para.Value = clsAES.AesEncrytToBase64(Parameter.Wert.ToString());
                    }
                    else
                    {
                        Para.Value = Parameter.Wert;
                    }
                    cmd.Parameters.Add(Para);
                }
            }

            cmd.ExecuteNonQuery();

            //PrimaryKeyId holen
            OleDbCommand cmdIdent = new OleDbCommand("SELECT @@IDENTITY", ConnDB);
            // Read right after the data insert and before any tblChangeInfo insert; reading it
            // later would return the log row's id instead of the new data row's key.
            PrimaryKeyId = (int)cmdIdent.ExecuteScalar();

            // Same checksum refresh as in DS_Aendern, keyed by the new id, so a row that was just
            // inserted already passes the check in DS_Suchen.
            string strCRC = "";
            if (Tabelle == "tblBenutzer")
            {
                strCRC = CreateCRCDB("tblBenutzer", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblBenutzer SET Checksum = '" + strCRC + "' WHERE id_Benutzer = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblComputer")
            {
                strCRC = CreateCRCDB("tblComputer", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblComputer SET Checksum = '" + strCRC + "' WHERE tblComputer_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLinks")
            {
                strCRC = CreateCRCDB("tblLinks", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLinks SET Checksum = '" + strCRC + "' WHERE tblLinks_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLinksP")
            {
                strCRC = CreateCRCDB("tblLinksP", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLinksP SET Checksum = '" + strCRC + "' WHERE tblLinksP_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLoesungen")
            {
                strCRC = CreateCRCDB("tblLoesungen", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLoesungen SET Checksum = '" + strCRC + "' WHERE tblLoesungen_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblLoesungenNeu")
            {
                strCRC = CreateCRCDB("tblLoesungenNeu", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblLoesungenNeu SET Checksum = '" + strCRC + "' WHERE tblLoesungenNeu_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblMessi")
            {
                strCRC = CreateCRCDB("tblMessi", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblMessi SET Checksum = '" + strCRC + "' WHERE tblMessi_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblNamen")
            {
                strCRC = CreateCRCDB("tblNamen", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblNamen SET Checksum = '" + strCRC + "' WHERE tblNamen_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblNamenNeu")
            {
                strCRC = CreateCRCDB("tblNamenNeu", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblNamenNeu SET Checksum = '" + strCRC + "' WHERE tblNamenNeu_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblNotizen")
            {
                strCRC = CreateCRCDB("tblNotizen", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblNotizen SET Checksum = '" + strCRC + "' WHERE tblNotizen_id = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }
            else if (Tabelle == "tblSpecial")
            {
                strCRC = CreateCRCDB("tblSpecial", PrimaryKeyId, Basisform);
                strCRC = clsAES.AesEncrytToBase64(strCRC);
                new OleDbCommand("UPDATE tblSpecial SET Checksum = '" + strCRC + "' WHERE idSpecial = " + PrimaryKeyId.ToString(), ConnDB).ExecuteNonQuery();
            }

            // Change logging mirrors DS_Aendern, except that old entries for the new key are
            // cleared in every role.
            if (Basisform != null)
            {
                if (!Basisform.SingleUser)
                {
                    // Clears any earlier entry that names this key in any role, for example a
                    // delete logged when the key was used before.
                    new OleDbCommand("Delete from tblChangeInfo WHERE Tabelle = '" + Tabelle + "' AND (Loeschen = " + PrimaryKeyId.ToString() + " OR Neu = " + PrimaryKeyId.ToString() + " OR Aendern = " + PrimaryKeyId.ToString() + ")", ConnDB).ExecuteNonQuery();
                    clsDataSet.UpdateDataset(Basisform);
                    // Logs the insert with Neu set to the new key.
                    new OleDbCommand("Insert into tblChangeInfo (Tabelle, Loeschen, Neu, Aendern) VALUES ('" + Tabelle + "', -1, " + PrimaryKeyId.ToString() + ", -1)", ConnDB).ExecuteNonQuery();

                    // This second identity read returns the log row id for intLastChangeID and
                    // leaves PrimaryKeyId unchanged.
                    OleDbCommand cmdIdent2 = new OleDbCommand("SELECT @@IDENTITY", ConnDB);
                    Basisform.intLastChangeID = (int)cmdIdent2.ExecuteScalar();
                }

                // The key column is looked up only here, because the INSERT itself does not need
                // it.
                string TableId = getPrimeKey(Tabelle);
                clsDataSet.New(Tabelle, TableId, PrimaryKeyId, Basisform);
            }

            // The caller gets the new data row's key, not the change-log id.
            return PrimaryKeyId;
        }

        /// <summary>
        /// Removes every row of the given table; a failure is shown as a warning and not thrown, so
        /// the caller cannot tell whether rows were removed.
        /// </summary>
        internal static void DS_LeereTabelle(string Tabelle, frmBase Basisform = null)
        {
            // "Delete * from" is the Access/Jet SQL form of deleting every row.
            OleDbCommand cmd = new OleDbCommand("Delete * from " + Tabelle, ConnDB);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  1072!", "Fehler beim Leeren der Tabelle:\r\n" + ex.Message, Basisform);
            }
        }

        /// <summary>
        /// Sets the autonumber column back to start at 1 with step 1. It only runs for tables known
        /// to getPrimeKey, although the key name itself is not used in the statement.
        /// </summary>
        internal static void DS_ResetAutowert(string Tabelle, string AutowertSpalte, frmBase Basisform = null)
        {
            //Primary Key ermitteln
            string Schluessel = getPrimeKey(Tabelle);
            if (Schluessel == "")
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Speicherfehler 1073!", "Für die Tabelle \"" + Tabelle + "\" ist keine Primärschlüssel-Spalte angegeben!", Basisform);
                return;
            }

            // COUNTER(1,1) defines the column as autonumber with seed 1 and increment 1. The
            // engine can refuse this, for example while rows still exist, and that lands in the
            // catch below.
            OleDbCommand cmd = new OleDbCommand("ALTER TABLE " + Tabelle + " ALTER COLUMN " + AutowertSpalte + " COUNTER(1,1)", ConnDB);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Fehler  1074!", "Fehler beim Zurücksetzen der Tabelle:\r\n" + ex.Message, Basisform);
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Runs a SELECT and returns a copy with text columns decoded. With Checksum set on a
        /// checksum table, rows whose recomputed hash differs from the stored one are left out. It
        /// returns the raw empty table when nothing matches, and null after a query error.
        /// </summary>
        internal static DataTable DS_Suchen(string Tabelle, string Felder, string Bedingungen, List<MyOleDBParameter> Parameters = null, string sort = null, frmBase Basisform = null, bool Checksum = false)
        {
            DataTable returnTabelle = new DataTable();
            DataTable Tabelle2 = new DataTable();

            string CRC = "";
            string CRCDB = "";
            string colname;

            // Checksum checking needs every hashed column and the Checksum column itself, so known
            // tables are forced to "*" whatever fields were requested.
            if (Checksum)
            {
                if (Tabelle == "tblBenutzer")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblComputer")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLinks")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLinksP")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLoesungen")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLoesungenNeu")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblMessi")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblNamen")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblNamenNeu")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblNotizen")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblSpecial")
                {
                    Felder = "*";
                }
                else
                {
                    // Tables with no known hash layout are read normally, with no check.
                    Checksum = false;
                }
            }

            // Felder, Bedingungen and sort are pasted in as text; only values in Parameters are
            // bound, and they must appear as "?" or placeholders in Bedingungen in the same order.
            string SQL = "Select " + Felder + " from " + Tabelle;
            if (Bedingungen != "")
            {
                SQL = SQL + " where " + Bedingungen;
            }

            // A null sort adds no ORDER BY; an empty string would still add one, with no column.
            if (sort != null)
            {
                SQL = SQL + " Order by " + sort;
            }

            OleDbCommand cmd = new OleDbCommand(SQL, ConnDB);

            // Parameters are optional here; a null list runs the command with no bound values.
            if (Parameters != null)
            {
                foreach (MyOleDBParameter Parameter in Parameters)
                {
                    if (Parameter.Typ != OleDbType.Empty)
                    {
                        OleDbParameter Para = new OleDbParameter();
                        Para.ParameterName = "@" + Parameter.Spalte;
                        Para.OleDbType = Parameter.Typ;
                        // Search values for LongVarChar columns are encoded before binding, so
                        // conditions compare against the stored encoded text.
                        if (Parameter.Typ == OleDbType.LongVarChar)
                        {
                            Para.Value = clsAES.AesEncrytToBase64(Parameter.Wert.ToString());
                        }
                        else
                        {
                            Para.Value = Parameter.Wert;
                        }
                        cmd.Parameters.Add(Para);
                    }
                }
            }

            try
            {
                OleDbDataReader rd = cmd.ExecuteReader();
                // The whole result is loaded into Tabelle2 first, then copied row by row into
                // returnTabelle with decoded values.
                Tabelle2.Load(rd);
                rd.Close();

                // An empty result returns the loaded table as is; with no rows there is nothing to
                // decode, and the column schema is still present.
                if (Tabelle2.Rows.Count == 0)
                {
                    return Tabelle2; // wenn kein Datensatz gefunden
                }


                // The copy has the same column names and types as the query result.
                for (int i = 0; i < Tabelle2.Columns.Count; i++)
                {
                    returnTabelle.Columns.Add(Tabelle2.Columns[i].Caption, Tabelle2.Columns[i].DataType);
                }

                // Only string, Int16, Int32, DateTime and bool columns are copied into the new
                // row; columns of any other type stay DBNull in the result.
                for (int j = 0; j < Tabelle2.Rows.Count; j++)
                {
                    DataRow newDR = returnTabelle.NewRow();

                    for (int k = 0; k < Tabelle2.Columns.Count; k++)
                    {
                        colname = Tabelle2.Columns[k].Caption;

                        if (Tabelle2.Columns[k].DataType == typeof(string))
                        {
                            // Every string column, including Checksum, is passed through
                            // clsAES.AesDecryptFromBase64 with a null second argument.
                            newDR[colname] = clsAES.AesDecryptFromBase64(Tabelle2.Rows[j][colname].ToString(), null);
                        }
                        else if (Tabelle2.Columns[k].DataType == typeof(Int16))
                        {
                            // NZ turns DBNull into "", so null numbers and dates are skipped and
                            // stay DBNull in the copy instead of failing in Convert.
                            if (NZ(Tabelle2.Rows[j][colname]) != "")
                            {
                                newDR[colname] = Convert.ToInt32(Tabelle2.Rows[j][colname]);
                            }
                        }
                        else if (Tabelle2.Columns[k].DataType == typeof(Int32))
                        {
                            if (NZ(Tabelle2.Rows[j][colname]) != "")
                            {
                                newDR[colname] = Convert.ToInt32(Tabelle2.Rows[j][colname]);
                            }
                        }
                        else if (Tabelle2.Columns[k].DataType == typeof(DateTime))
                        {
                            if (NZ(Tabelle2.Rows[j][colname]) != "")
                            {
                                newDR[colname] = Convert.ToDateTime(Tabelle2.Rows[j][colname]);
                            }
                        }
                        else if (Tabelle2.Columns[k].DataType == typeof(bool))
                        {
                            // Bool columns are converted without a DBNull check.
                            newDR[colname] = Convert.ToBoolean(Tabelle2.Rows[j][colname]);
                        }
                    }

                    // The hash is rebuilt from the decoded copy, the same form CreateCRCDB hashes
                    // when writing, so an unchanged row produces the same text on both sides.
                    if (Checksum)
                    {
                        // The stored checksum has already been decoded by the string branch above,
                        // so it is compared in plain form.
                        CRCDB = newDR["Checksum"].ToString();
                        if (Tabelle == "tblBenutzer")
                        {
                            // Field lists and their order must match CreateCRCDB exactly. For
                            // tblBenutzer with id 3, name "a", PCKonto "b" and so on, the text is
                            // "3ab..." with no separators, and it is then hashed.
                            CRC = newDR["id_Benutzer"].ToString() + newDR["benutzername"].ToString() + newDR["PCKonto"].ToString() + newDR["passwort"].ToString() + newDR["gruppe"].ToString() + newDR["aktiv"].ToString() + newDR["UserGroup"].ToString() + newDR["MessiGroup"].ToString();
                        }
                        else if (Tabelle == "tblComputer")
                        {
                            CRC = newDR["tblComputer_id"].ToString() + newDR["Computer"].ToString() + newDR["Hash"].ToString() + newDR["Aktiv"].ToString() + newDR["Einmalpasswort"].ToString() + newDR["Kommentar"].ToString();
                        }
                        else if (Tabelle == "tblLinks")
                        {
                            CRC = newDR["tblLinks_id"].ToString() + newDR["LinkDatei"].ToString() + newDR["Freigabe"].ToString() + newDR["CRC"].ToString() + newDR["AccessList"].ToString();
                        }
                        else if (Tabelle == "tblLinksP")
                        {
                            CRC = newDR["tblLinksP_id"].ToString() + newDR["LinkDatei"].ToString() + newDR["CRC"].ToString() + newDR["AccessList"].ToString() + newDR["AccessListNew"].ToString();
                        }
                        else if (Tabelle == "tblLoesungen")
                        {
                            CRC = newDR["tblLoesungen_id"].ToString() + newDR["Stichwort"].ToString() + newDR["Loesung"].ToString() + newDR["Freigabe"].ToString() + newDR["AccessList"].ToString();
                        }
                        else if (Tabelle == "tblLoesungenNeu")
                        {
                            CRC = newDR["tblLoesungenNeu_id"].ToString() + newDR["Stichwort"].ToString() + newDR["Loesung"].ToString() + newDR["AccessList"].ToString();
                        }
                        else if (Tabelle == "tblMessi")
                        {
                            CRC = newDR["tblMessi_id"].ToString() + newDR["von_id"].ToString() + newDR["alle"].ToString() + newDR["an"].ToString() + newDR["MessageText"].ToString();
                        }
                        else if (Tabelle == "tblNamen")
                        {
                            CRC = newDR["tblNamen_id"].ToString() + newDR["Name"].ToString() + newDR["Vorname"].ToString() + newDR["Telefon1"].ToString() + newDR["Telefon2"].ToString() + newDR["Mobil"].ToString() + newDR["MobilPrivat"].ToString() + newDR["Mail"].ToString() + newDR["Mail2"].ToString() + newDR["Strasse"].ToString() + newDR["StrassePrivat"].ToString() + newDR["AccessList"].ToString();
                        }
                        else if (Tabelle == "tblNamenNeu")
                        {
                            CRC = newDR["tblNamenNeu_id"].ToString() + newDR["Name"].ToString() + newDR["Vorname"].ToString() + newDR["Telefon1"].ToString() + newDR["Telefon2"].ToString() + newDR["Mobil"].ToString() + newDR["MobilPrivat"].ToString() + newDR["Mail"].ToString() + newDR["Mail2"].ToString() + newDR["Strasse"].ToString() + newDR["StrassePrivat"].ToString() + newDR["AccessList"].ToString();
                        }
                        else if (Tabelle == "tblNotizen")
                        {
                            CRC = newDR["tblNotizen_id"].ToString() + newDR["NotizUserID"].ToString() + newDR["NotizTitel"].ToString() + newDR["NotizText"].ToString();
                        }
                        else if (Tabelle == "tblSpecial")
                        {
                            CRC = newDR["idSpecial"].ToString() + newDR["NoExport"].ToString() + newDR["SingleUser"].ToString() + newDR["NoPCKonten"].ToString() + newDR["PrivatIntern"].ToString() + newDR["DBLocked"].ToString() + newDR["DBFolder"].ToString();
                        }
                        else
                        {
                            clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - CRC-Prüfung nicht möglich!", "Für die Tabelle \"" + Tabelle + "\" ist keine CRC-Prüfung vogesehen!", Basisform);
                            returnTabelle.Rows.Add(newDR);
                            continue;
                        }

                        // Hashing the concatenated text gives the value that CreateCRCDB stored,
                        // when no field has changed since the last write.
                        CRC = clsHash.getMd5Hash(CRC);

                        // Only rows whose hash matches are added; a mismatch never adds the row in
                        // any branch below.
                        if (CRC == CRCDB)
                        {
                            returnTabelle.Rows.Add(newDR);
                        }
                        else if (Tabelle == "tblSpecial")
                        {
                            if (Basisform != null)
                            {
                                // The form timer is stopped before the error dialog and is not
                                // restarted on this path.
                                Basisform.frmBase_Timer.Stop();
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! wird beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Grundeinstellungen ist fehlgeschlagen.", Basisform);
                            }
                            else
                            {
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! wird beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Grundeinstellungen ist fehlgeschlagen.", null);
                            }
                            // A tblSpecial mismatch asks the application to shut down; the loop
                            // still finishes and the method returns the remaining rows.
                            Application.Exit();
                        }
                        else if (Tabelle == "tblBenutzer")
                        {
                            if (Basisform != null)
                            {
                                // A tblBenutzer mismatch shows an error and drops that row, but
                                // the application keeps running and the timer stays stopped.
                                Basisform.frmBase_Timer.Stop();
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Benutzer-Datensatzes ist fehlgeschlagen.", Basisform);
                            }
                            else
                            {
                                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Benutzer-Datensatzes ist fehlgeschlagen.", null);
                            }
                        }
                        else
                        {
                            // Any other checksum table shows a warning per bad row and leaves the
                            // row out of the result.
                            clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "In der Tabelle \"" + Tabelle + "\" wurde ein ungültiger Datensatz erkannt! Dieser wird nicht mit ausgegeben!", Basisform);
                        }

                    }
                    else
                    {
                        // With checking off, every decoded row is returned.
                        returnTabelle.Rows.Add(newDR);
                    }

                }

                return returnTabelle; //Rückgabe als DataTable

            }
            catch (Exception ex)
            {
                // The timer is paused while the error dialog is open and started again afterwards,
                // so the form resumes its timed work once the error has been acknowledged.
                if (Basisform != null)
                {
                    Basisform.frmBase_Timer.Stop();
                }

                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Es ist folgender Abfragefehler aufgetreten:\r\n" + ex.Message, Basisform);

                if (Basisform != null)
                {
                    Basisform.frmBase_Timer.Start();
                }

                // Callers receive null on any query error, as opposed to an empty table when no
                // row matched.
                return null;
            }
        }

        /// <summary>
        /// Replaces the caller's table with a sorted copy made from its default view; strSort uses
        /// DataView sort syntax, such as "Name ASC".
        /// </summary>
        internal static void Sortieren(ref DataTable Tabelle, string strSort)
        {
            //Tabelle sortieren
            DataView tmpView = Tabelle.DefaultView;
            // This sort also stays set on the original table's DefaultView, which other code bound
            // to that view will see.
            tmpView.Sort = strSort;
            DataTable NewTable = tmpView.ToTable();
            // Because the parameter is ref, the caller's variable now points to the new table;
            // other references still point to the unsorted original.
            Tabelle = NewTable;
        }

        /// <summary>
        /// Works like DS_Suchen but also filters rows by the decoded AccessList column against the
        /// current user's groups. TriState decides whether an empty result is null or an empty
        /// table. Basisform is required, because its members are read for every row.
        /// </summary>
        internal static DataTable DS_Suchen2(string Tabelle, string Felder, string Bedingungen, List<MyOleDBParameter> Parameters, string sort, frmBase Basisform, bool TriState, bool Checksum)
        {
            DataTable ZweiteTabelle = new DataTable();
            DataTable returnTabelle = new DataTable();

            string crc = "";
            string crcdb = "";
            // Same column forcing as in DS_Suchen, so the hash fields, Checksum and AccessList are
            // all present in checksum mode.
            if (Checksum)
            {
                if (Tabelle == "tblBenutzer")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblComputer")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLinks")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLinksP")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLoesungen")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblLoesungenNeu")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblMessi")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblNamen")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblNamenNeu")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblNotizen")
                {
                    Felder = "*";
                }
                else if (Tabelle == "tblSpecial")
                {
                    Felder = "*";
                }
                else
                {
                    Checksum = false;
                }
            }

            string SQL = "Select " + Felder + " from " + Tabelle;
            string colname = "";

            if (Bedingungen != "")
            {
                SQL = SQL + " where " + Bedingungen;
            }

            if (sort != null)
            {
                SQL = SQL + " Order by " + sort;
            }

            OleDbCommand cmd = new OleDbCommand(SQL, ConnDB);

            if (Parameters != null)
            {
                foreach (MyOleDBParameter Parameter in Parameters)
                {
                    if (Parameter.Typ != OleDbType.Empty)
                    {
                        OleDbParameter Para = new OleDbParameter();
                        Para.ParameterName = "@" + Parameter.Spalte;
                        Para.OleDbType = Parameter.Typ;
                        if (Parameter.Typ == OleDbType.LongVarChar)
                        {
                            Para.Value = clsAES.AesEncrytToBase64(Parameter.Wert.ToString());
                        }
                        else
                        {
                            Para.Value = Parameter.Wert;
                        }
                        cmd.Parameters.Add(Para);
                    }
                }
            }

            try
            {
                OleDbDataReader rd = cmd.ExecuteReader();
                ZweiteTabelle.Load(rd);
                rd.Close();

                if (ZweiteTabelle.Rows.Count == 0)
                {
                    // With TriState set, the caller gets null both for no rows and for a query
                    // error; otherwise no rows gives an empty table.
                    if (TriState)
                    {
                        return null;
                    }
                    else
                    {
                        return ZweiteTabelle; // wenn kein Datensatz gefunden
                    }
                }

                // Holds the decoded AccessList text of the row being copied. It is set only when
                // the result has an AccessList column and is not cleared between rows.
                string AccessSting = "";
                bool vorhanden = false;

                for (int i = 0; i < ZweiteTabelle.Columns.Count; i++)
                {
                    returnTabelle.Columns.Add(ZweiteTabelle.Columns[i].Caption, ZweiteTabelle.Columns[i].DataType);
                }


                // A row is visible when its AccessList is exactly ",", when Benutzer_Adminsuche is
                // set, or, further below, when one of the user's groups appears in the list. Rows
                // that fail all three are dropped without a message.
                for (int j = 0; j < ZweiteTabelle.Rows.Count; j++)
                {
                    DataRow newDR = returnTabelle.NewRow();

                    for (int k = 0; k < ZweiteTabelle.Columns.Count; k++)
                    {
                        colname = ZweiteTabelle.Columns[k].Caption;

                        if (ZweiteTabelle.Columns[k].DataType == typeof(string))
                        {
                            newDR[colname] = clsAES.AesDecryptFromBase64(ZweiteTabelle.Rows[j][colname].ToString(), null);
                            // The access list is taken from the decoded value, so the comma checks
                            // below work on plain text.
                            if (colname == "AccessList")
                            {
                                AccessSting = newDR[colname].ToString();
                            }
                        }
                        else if (ZweiteTabelle.Columns[k].DataType == typeof(Int16))
                        {
                            if (NZ(ZweiteTabelle.Rows[j][colname]) != "")
                            {
                                newDR[colname] = Convert.ToInt32(ZweiteTabelle.Rows[j][colname]);
                            }
                        }
                        else if (ZweiteTabelle.Columns[k].DataType == typeof(Int32))
                        {
                            if (NZ(ZweiteTabelle.Rows[j][colname]) != "")
                            {
                                newDR[colname] = Convert.ToInt32(ZweiteTabelle.Rows[j][colname]);
                            }
                        }
                        else if (ZweiteTabelle.Columns[k].DataType == typeof(DateTime))
                        {
                            if (NZ(ZweiteTabelle.Rows[j][colname]) != "")
                            {
                                newDR[colname] = Convert.ToDateTime(ZweiteTabelle.Rows[j][colname]);
                            }
                        }
                        else if (ZweiteTabelle.Columns[k].DataType == typeof(bool))
                        {
                            newDR[colname] = Convert.ToBoolean(ZweiteTabelle.Rows[j][colname]);
                        }
                    }

                    //Ausgabe alle Datensätze bedingt
                    if (AccessSting == "," || Basisform.Benutzer_Adminsuche)
                    {
                        //Ausgabe
                        if (Checksum)
                        {
                            crcdb = newDR["Checksum"].ToString();
                            if (Tabelle == "tblBenutzer")
                            {
                                crc = newDR["id_Benutzer"].ToString() + newDR["benutzername"].ToString() + newDR["PCKonto"].ToString() + newDR["passwort"].ToString() + newDR["gruppe"].ToString() + newDR["aktiv"].ToString() + newDR["UserGroup"].ToString() + newDR["MessiGroup"].ToString();
                            }
                            else if (Tabelle == "tblComputer")
                            {
                                crc = newDR["tblComputer_id"].ToString() + newDR["Computer"].ToString() + newDR["Hash"].ToString() + newDR["Aktiv"].ToString() + newDR["Einmalpasswort"].ToString() + newDR["Kommentar"].ToString();
                            }
                            else if (Tabelle == "tblLinks")
                            {
                                crc = newDR["tblLinks_id"].ToString() + newDR["LinkDatei"].ToString() + newDR["Freigabe"].ToString() + newDR["CRC"].ToString() + newDR["AccessList"].ToString();
                            }
                            else if (Tabelle == "tblLinksP")
                            {
                                crc = newDR["tblLinksP_id"].ToString() + newDR["LinkDatei"].ToString() + newDR["CRC"].ToString() + newDR["AccessList"].ToString() + newDR["AccessListNew"].ToString();
                            }
                            else if (Tabelle == "tblLoesungen")
                            {
                                crc = newDR["tblLoesungen_id"].ToString() + newDR["Stichwort"].ToString() + newDR["Loesung"].ToString() + newDR["Freigabe"].ToString() + newDR["AccessList"].ToString();
                            }
                            else if (Tabelle == "tblLoesungenNeu")
                            {
                                crc = newDR["tblLoesungenNeu_id"].ToString() + newDR["Stichwort"].ToString() + newDR["Loesung"].ToString() + newDR["AccessList"].ToString();
                            }
                            else if (Tabelle == "tblMessi")
                            {
                                crc = newDR["tblMessi_id"].ToString() + newDR["von_id"].ToString() + newDR["alle"].ToString() + newDR["an"].ToString() + newDR["MessageText"].ToString();
                            }
                            else if (Tabelle == "tblNamen")
                            {
                                crc = newDR["tblNamen_id"].ToString() + newDR["Name"].ToString() + newDR["Vorname"].ToString() + newDR["Telefon1"].ToString() + newDR["Telefon2"].ToString() + newDR["Mobil"].ToString() + newDR["MobilPrivat"].ToString() + newDR["Mail"].ToString() + newDR["Mail2"].ToString() + newDR["Strasse"].ToString() + newDR["StrassePrivat"].ToString() + newDR["AccessList"].ToString();
                            }
                            else if (Tabelle == "tblNamenNeu")
                            {
                                crc = newDR["tblNamenNeu_id"].ToString() + newDR["Name"].ToString() + newDR["Vorname"].ToString() + newDR["Telefon1"].ToString() + newDR["Telefon2"].ToString() + newDR["Mobil"].ToString() + newDR["MobilPrivat"].ToString() + newDR["Mail"].ToString() + newDR["Mail2"].ToString() + newDR["Strasse"].ToString() + newDR["StrassePrivat"].ToString() + newDR["AccessList"].ToString();
                            }
                            else if (Tabelle == "tblNotizen")
                            {
                                crc = newDR["tblNotizen_id"].ToString() + newDR["NotizUserID"].ToString() + newDR["NotizTitel"].ToString() + newDR["NotizText"].ToString();
                            }
                            else if (Tabelle == "tblSpecial")
                            {
                                crc = newDR["idSpecial"].ToString() + newDR["NoExport"].ToString() + newDR["SingleUser"].ToString() + newDR["NoPCKonten"].ToString() + newDR["PrivatIntern"].ToString() + newDR["DBLocked"].ToString() + newDR["DBFolder"].ToString();
                            }
                            else
                            {
                                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - CRC-Prüfung nicht möglich!", "Für die Tabelle \"" + Tabelle + "\" ist keine CRC-Prüfung vogesehen!", Basisform);
                                returnTabelle.Rows.Add(newDR);
                                continue;
                            }

                            // Hash check for rows open to all or read in admin search, with the
                            // same field lists as in DS_Suchen.
                            crc = clsHash.getMd5Hash(crc);

                            if (crc == crcdb)
                            {
                                returnTabelle.Rows.Add(newDR);
                            }
                            else if (Tabelle == "tblSpecial")
                            {
                                if (Basisform != null)
                                {
                                    Basisform.frmBase_Timer.Stop();
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! wird beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Grundeinstellungen ist fehlgeschlagen.", Basisform);
                                }
                                else
                                {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! wird beendet!", "Die Integritätsprüfung der gespeicherten Cyvolor!-Grundeinstellungen ist fehlgeschlagen.", null);
                                }
                                // As in DS_Suchen, a tblSpecial mismatch requests application exit
                                // while the method still returns.
                                Application.Exit();
                            }
                            else if (Tabelle == "tblBenutzer")
                            {
                                if (Basisform != null)
                                {
                                    Basisform.frmBase_Timer.Stop();
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Benutzer-Datensatzes ist fehlgeschlagen.", Basisform);
                                }
                                else
                                {
                                    clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "Die Integritätsprüfung des Benutzer-Datensatzes ist fehlgeschlagen.", null);
                                }
                            }
                            else
                            {
                                // Rows that fail the check are reported and left out.
                                clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "In der Tabelle \"" + Tabelle + "\" wurde ein ungültiger Datensatz erkannt! Dieser wird nicht mit ausgegeben!", Basisform);
                            }

                        }
                        else
                        {
                            // Row allowed by the access rule and not checked for a checksum.
                            returnTabelle.Rows.Add(newDR);
                        }

                    }

                    else
                    {
                        // Reset per row, so one row's group match does not carry over to the next.
                        vorhanden = false;
                        // Benutzer_Usergruppen is iterated as ints; the first group found in the
                        // list ends the search.
                        foreach (int mygroup in Basisform.Benutzer_Usergruppen)
                        {
                            // Group ids are matched with commas on both sides, so with AccessList
                            // ",3,12," group 12 matches ",12," while group 1 does not match, since
                            // ",1," is not in the text.
                            if (AccessSting.Contains("," + mygroup.ToString() + ","))
                            {
                                vorhanden = true;
                                break;
                            }
                        }
                        // Rows with no matching group are skipped with no message.
                        if (vorhanden)
                        {
                            //Ausgabe
                            if (Checksum)
                            {
                                crcdb = newDR["Checksum"].ToString();
                                if (Tabelle == "tblBenutzer")
                                {
                                    crc = newDR["id_Benutzer"].ToString() + newDR["benutzername"].ToString() + newDR["PCKonto"].ToString() + newDR["passwort"].ToString() + newDR["gruppe"].ToString() + newDR["aktiv"].ToString() + newDR["UserGroup"].ToString() + newDR["MessiGroup"].ToString();
                                }
                                else if (Tabelle == "tblComputer")
                                {
                                    crc = newDR["tblComputer_id"].ToString() + newDR["Computer"].ToString() + newDR["Hash"].ToString() + newDR["Aktiv"].ToString() + newDR["Einmalpasswort"].ToString() + newDR["Kommentar"].ToString();
                                }
                                else if (Tabelle == "tblLinks")
                                {
                                    crc = newDR["tblLinks_id"].ToString() + newDR["LinkDatei"].ToString() + newDR["Freigabe"].ToString() + newDR["CRC"].ToString() + newDR["AccessList"].ToString();
                                }
                                else if (Tabelle == "tblLinksP")
                                {
                                    crc = newDR["tblLinksP_id"].ToString() + newDR["LinkDatei"].ToString() + newDR["CRC"].ToString() + newDR["AccessList"].ToString() + newDR["AccessListNew"].ToString();
                                }
                                else if (Tabelle == "tblLoesungen")
                                {
                                    crc = newDR["tblLoesungen_id"].ToString() + newDR["Stichwort"].ToString() + newDR["Loesung"].ToString() + newDR["Freigabe"].ToString() + newDR["AccessList"].ToString();
                                }
                                else if (Tabelle == "tblLoesungenNeu")
                                {
                                    crc = newDR["tblLoesungenNeu_id"].ToString() + newDR["Stichwort"].ToString() + newDR["Loesung"].ToString() + newDR["AccessList"].ToString();
                                }
                                else if (Tabelle == "tblMessi")
                                {
                                    crc = newDR["tblMessi_id"].ToString() + newDR["von_id"].ToString() + newDR["alle"].ToString() + newDR["an"].ToString() + newDR["MessageText"].ToString();
                                }
                                else if (Tabelle == "tblNamen")
                                {
                                    crc = newDR["tblNamen_id"].ToString() + newDR["Name"].ToString() + newDR["Vorname"].ToString() + newDR["Telefon1"].ToString() + newDR["Telefon2"].ToString() + newDR["Mobil"].ToString() + newDR["MobilPrivat"].ToString() + newDR["Mail"].ToString() + newDR["Mail2"].ToString() + newDR["Strasse"].ToString() + newDR["StrassePrivat"].ToString() + newDR["AccessList"].ToString();
                                }
                                else if (Tabelle == "tblNamenNeu")
                                {
                                    crc = newDR["tblNamenNeu_id"].ToString() + newDR["Name"].ToString() + newDR["Vorname"].ToString() + newDR["Telefon1"].ToString() + newDR["Telefon2"].ToString() + newDR["Mobil"].ToString() + newDR["MobilPrivat"].ToString() + newDR["Mail"].ToString() + newDR["Mail2"].ToString() + newDR["Strasse"].ToString() + newDR["StrassePrivat"].ToString() + newDR["AccessList"].ToString();
                                }
                                else if (Tabelle == "tblNotizen")
                                {
                                    crc = newDR["tblNotizen_id"].ToString() + newDR["NotizUserID"].ToString() + newDR["NotizTitel"].ToString() + newDR["NotizText"].ToString();
                                }
                                else if (Tabelle == "tblSpecial")
                                {
                                    crc = newDR["idSpecial"].ToString() + newDR["NoExport"].ToString() + newDR["SingleUser"].ToString() + newDR["NoPCKonten"].ToString() + newDR["PrivatIntern"].ToString() + newDR["DBLocked"].ToString() + newDR["DBFolder"].ToString();
                                }
                                else
                                {
                                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - CRC-Prüfung nicht möglich!", "Für die Tabelle \"" + Tabelle + "\" ist keine CRC-Prüfung vogesehen!", Basisform);
                                    returnTabelle.Rows.Add(newDR);
                                    continue;
                                }

                                crc = clsHash.getMd5Hash(crc);

                                if (crc == crcdb)
                                {
                                    returnTabelle.Rows.Add(newDR);
                                }
                                else
                                {
                                    // In this group-matched branch, every checksum mismatch,
                                    // including tblSpecial and tblBenutzer, only warns and drops
                                    // the row; there is no shutdown and the timer is not stopped.
                                    clsMsg.show(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz ungültig!", "In der Tabelle \"" + Tabelle + "\" wurde ein ungültiger Datensatz erkannt! Dieser wird nicht mit ausgegeben!", Basisform);
                                }

                            }
                            else
                            {
                                // Row allowed through a group match with no checksum check.
                                returnTabelle.Rows.Add(newDR);
                            }
                        }

                    }





                }

                // The result holds only rows that passed the access filter and, when enabled, the
                // checksum check; it can be empty even though the query found rows.
                return returnTabelle; //Rückgabe als DataTable

            }
            catch (Exception ex)
            {
                if (Basisform != null)
                {
                    Basisform.frmBase_Timer.Stop();
                }

                clsMsg.show(msgTyp.Error, msgButton.Ok, "Cyvolor! - Fehler!", "Es ist folgender Abfragefehler aufgetreten:\r\n" + ex.Message, Basisform);

                if (Basisform != null)
                {
                    Basisform.frmBase_Timer.Start();
                }

                // Same error handling as in DS_Suchen: a message with the timer paused, then null.
                return null;
            }
        }

        /// <summary>
        /// Returns the same moment cut to whole seconds; for example, 12:30:45.678 becomes
        /// 12:30:45.000. The result's Kind is Unspecified whatever the input Kind was.
        /// </summary>
        internal static DateTime MyOleDBDatetime(DateTime Zeit)
        {
            return new DateTime(Zeit.Year, Zeit.Month, Zeit.Day, Zeit.Hour, Zeit.Minute, Zeit.Second);
        }

        /// <summary>
        /// Maps a table name to its primary key column. Any name not listed returns "", which
        /// DS_Aendern and DS_ResetAutowert treat as a refusal, while DS_Loeschen and DS_Neu pass it
        /// on unchecked. Matching is exact and case-sensitive.
        /// </summary>
        internal static string getPrimeKey(string Tabelle)
        {
            if (Tabelle == "tblSpecial")
            {
                return "idSpecial";
            }
            else if (Tabelle == "tblComputer")
            {
                return "tblComputer_id";
            }
            else if (Tabelle == "tblBenutzer")
            {
                return "id_Benutzer";
            }
            else if (Tabelle == "tblGruppen1")
            {
                return "tblGruppen1_id";
            }
            else if (Tabelle == "tblGruppen2")
            {
                return "tblGruppen2_id";
            }
            else if (Tabelle == "tblGruppen3")
            {
                return "tblGruppen3_id";
            }
            else if (Tabelle == "tblIndex")
            {
                return "tblIndex_id";
            }
            else if (Tabelle == "tblIndexAdd")
            {
                return "tblIndexAdd_id";
            }
            else if (Tabelle == "tblKategorien1")
            {
                return "tblKategorien1_id";
            }
            else if (Tabelle == "tblKategorien2")
            {
                return "tblKategorien2_id";
            }
            else if (Tabelle == "tblKategorien3")
            {
                return "tblKategorien3_id";
            }
            else if (Tabelle == "tblLinks")
            {
                return "tblLinks_id";
            }
            else if (Tabelle == "tblLinksP")
            {
                return "tblLinksP_id";
            }
            else if (Tabelle == "tblLoesungen")
            {
                return "tblLoesungen_id";
            }
            else if (Tabelle == "tblLoesungenNeu")
            {
                return "tblLoesungenNeu_id";
            }
            else if (Tabelle == "tblNamen")
            {
                return "tblNamen_id";
            }
            else if (Tabelle == "tblNamenNeu")
            {
                return "tblNamenNeu_id";
            }
            else if (Tabelle == "tblFavoriten")
            {
                return "tblFavoriten_id";
            }
            else if (Tabelle == "tblLoginfehler")
            {
                // This key name does not follow the table-name-plus-"_id" pattern used by most
                // other entries, so it cannot be derived from the table name.
                return "Loginfehler_id";
            }
            else if (Tabelle == "tblTitel")
            {
                return "tblTitel_id";
            }
            else if (Tabelle == "tblNotizen")
            {
                return "tblNotizen_id";
            }
            else if (Tabelle == "tblMessi")
            {
                return "tblMessi_id";
            }
            else if (Tabelle == "tblUsergroup")
            {
                return "tblUsergroup_id";
            }
            else if (Tabelle == "tblChangeInfo")
            {
                return "tblChangeInfo_id";
            }
            else
            {
                // Empty means no key is known; callers that build SQL with it produce a WHERE
                // clause without a column name.
                return "";
            }

        }

        /// <summary>
        /// Reads one row by id with decoded text, joins a fixed list of its fields, and returns the
        /// hash of that text. DS_Aendern and DS_Neu encode the result and store it as the row's
        /// Checksum. It returns "" when the table has no layout or the row is missing.
        /// </summary>
        internal static string CreateCRCDB(string Tabelle, long ID, frmBase Basisform)
        {
            string Info = "";
            DataTable dt = null;

            switch (Tabelle)
            {
                case "tblBenutzer":
                    // DS_Suchen is called with Checksum false and no form, so the read does not
                    // check itself and text fields come back decoded, the same as in checked
                    // reads.
                    dt = DS_Suchen("tblBenutzer", "id_Benutzer, benutzername, PCKonto, passwort, gruppe, aktiv, UserGroup, MessiGroup", "id_Benutzer = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        // Field order here defines the hashed text and must match the lists in
                        // DS_Suchen and DS_Suchen2; reordering one side makes every row of the
                        // table fail the check.
                        Info = dt.Rows[0]["id_Benutzer"].ToString() + dt.Rows[0]["benutzername"].ToString() + dt.Rows[0]["PCKonto"].ToString() + dt.Rows[0]["passwort"].ToString() + dt.Rows[0]["gruppe"].ToString() + dt.Rows[0]["aktiv"].ToString() + dt.Rows[0]["UserGroup"].ToString() + dt.Rows[0]["MessiGroup"].ToString();
                    }
                    else
                    {
                        // This message is shown through Basisform, so the not-found and
                        // unknown-table paths need a non-null form.
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblComputer":
                    dt = DS_Suchen("tblComputer", "tblComputer_id, Computer, Hash, Aktiv, Einmalpasswort, Kommentar", "tblComputer_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblComputer_id"].ToString() + dt.Rows[0]["Computer"].ToString() + dt.Rows[0]["Hash"].ToString() + dt.Rows[0]["Aktiv"].ToString() + dt.Rows[0]["Einmalpasswort"].ToString() + dt.Rows[0]["Kommentar"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblLinks":
                    dt = DS_Suchen("tblLinks", "tblLinks_id, LinkDatei, Freigabe, CRC, AccessList", "tblLinks_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblLinks_id"].ToString() + dt.Rows[0]["LinkDatei"].ToString() + dt.Rows[0]["Freigabe"].ToString() + dt.Rows[0]["CRC"].ToString() + dt.Rows[0]["AccessList"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblLinksP":
                    dt = DS_Suchen("tblLinksP", "tblLinksP_id, LinkDatei, CRC, AccessList, AccessListNew", "tblLinksP_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblLinksP_id"].ToString() + dt.Rows[0]["LinkDatei"].ToString() + dt.Rows[0]["CRC"].ToString() + dt.Rows[0]["AccessList"].ToString() + dt.Rows[0]["AccessListNew"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblLoesungen":
                    dt = DS_Suchen("tblLoesungen", "tblLoesungen_id, Stichwort, Loesung, Freigabe, AccessList", "tblLoesungen_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblLoesungen_id"].ToString() + dt.Rows[0]["Stichwort"].ToString() + dt.Rows[0]["Loesung"].ToString() + dt.Rows[0]["Freigabe"].ToString() + dt.Rows[0]["AccessList"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblLoesungenNeu":
                    dt = DS_Suchen("tblLoesungenNeu", "tblLoesungenNeu_id, Stichwort, Loesung, AccessList", "tblLoesungenNeu_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblLoesungenNeu_id"].ToString() + dt.Rows[0]["Stichwort"].ToString() + dt.Rows[0]["Loesung"].ToString() + dt.Rows[0]["AccessList"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblMessi":
                    dt = DS_Suchen("tblMessi", "tblMessi_id, von_id, alle, an, MessageText", "tblMessi_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblMessi_id"].ToString() + dt.Rows[0]["von_id"].ToString() + dt.Rows[0]["alle"].ToString() + dt.Rows[0]["an"].ToString() + dt.Rows[0]["MessageText"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblNamen":
                    dt = DS_Suchen("tblNamen", "tblNamen_id, Name, Vorname, Telefon1, Telefon2, Mobil, MobilPrivat, Mail, Mail2, Strasse, StrassePrivat, AccessList", "tblNamen_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblNamen_id"].ToString() + dt.Rows[0]["Name"].ToString() + dt.Rows[0]["Vorname"].ToString() + dt.Rows[0]["Telefon1"].ToString() + dt.Rows[0]["Telefon2"].ToString() + dt.Rows[0]["Mobil"].ToString() + dt.Rows[0]["MobilPrivat"].ToString() + dt.Rows[0]["Mail"].ToString() + dt.Rows[0]["Mail2"].ToString() + dt.Rows[0]["Strasse"].ToString() + dt.Rows[0]["StrassePrivat"].ToString() + dt.Rows[0]["AccessList"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblNamenNeu":
                    dt = DS_Suchen("tblNamenNeu", "tblNamenNeu_id, Name, Vorname, Telefon1, Telefon2, Mobil, MobilPrivat, Mail, Mail2, Strasse, StrassePrivat, AccessList", "tblNamenNeu_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblNamenNeu_id"].ToString() + dt.Rows[0]["Name"].ToString() + dt.Rows[0]["Vorname"].ToString() + dt.Rows[0]["Telefon1"].ToString() + dt.Rows[0]["Telefon2"].ToString() + dt.Rows[0]["Mobil"].ToString() + dt.Rows[0]["MobilPrivat"].ToString() + dt.Rows[0]["Mail"].ToString() + dt.Rows[0]["Mail2"].ToString() + dt.Rows[0]["Strasse"].ToString() + dt.Rows[0]["StrassePrivat"].ToString() + dt.Rows[0]["AccessList"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblNotizen":
                    dt = DS_Suchen("tblNotizen", "tblNotizen_id, NotizUserID, NotizTitel, NotizText", "tblNotizen_id = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["tblNotizen_id"].ToString() + dt.Rows[0]["NotizUserID"].ToString() + dt.Rows[0]["NotizTitel"].ToString() + dt.Rows[0]["NotizText"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                case "tblSpecial":
                    // The tblSpecial layout includes DBFolder and the mode flags, so a change to
                    // any of them without a new checksum triggers the shutdown in DS_Suchen.
                    dt = DS_Suchen("tblSpecial", "idSpecial, NoExport, SingleUser, NoPCKonten, PrivatIntern, DBLocked, DBFolder", "idSpecial = " + ID.ToString(), null, null, null, false);
                    if (dt.Rows.Count > 0)
                    {
                        Info = dt.Rows[0]["idSpecial"].ToString() + dt.Rows[0]["NoExport"].ToString() + dt.Rows[0]["SingleUser"].ToString() + dt.Rows[0]["NoPCKonten"].ToString() + dt.Rows[0]["PrivatIntern"].ToString() + dt.Rows[0]["DBLocked"].ToString() + dt.Rows[0]["DBFolder"].ToString();
                    }
                    else
                    {
                        Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - Datensatz nicht gefunden!", "Fehler beim Überprüfen des Datensatzes!");
                        return "";
                    }
                    break;
                default:
                    // Tables not listed have no hash layout; the caller then encodes and stores
                    // the empty string that is returned.
                    Basisform.MsgShow(msgTyp.Warnung, msgButton.Ok, "Cyvolor! - CRC-Prüfung nicht möglich!", "Für die Tabelle \"" + Tabelle + "\" ist keine CRC-Prüfung vogesehen!");
                    return "";
            }

            // The value returned is the hash of the joined text; it is encoded by the caller, not
            // here.
            Info = clsHash.getMd5Hash(Info);
            return Info;
        }

        /// <summary>
        /// Converts a database value to text with DBNull treated as "", so callers can test for a
        /// missing value with a plain string comparison.
        /// </summary>
        private static string NZ(object Wert)
        {
            if (Wert != DBNull.Value)
            {
                // A whitespace-only value still counts as present, because only an exact "" is
                // treated as empty by the callers.
                return Wert.ToString();
            }
            return "";
        }
        #endregion
    }

}
