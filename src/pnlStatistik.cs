/*
 * Shows a read-only two-column grid that lists a caption and a row count for each entry of
 * Zaehlungen, counting the named table in the base form's DataSet. The constructor builds and
 * styles the grid and hooks Load, so the counts are filled in once the control first loads. Suchen
 * can be called again to recount, since it rebuilds every row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cyvolor
{
    // ----------------------------------------------------------------------
    // Datenbank-Statistik (Status stat): Anzahl der Einträge aus dem DataSet
    // ======================================================================
    public class pnlStatistik : UserControl
    {
        /// <summary>
        /// Owner form whose DataSet ds is the only source of the counts.
        /// </summary>
        private frmBase Basisform;
        private TabContainer Tabcontainer;

        // Zeile der Statistik -> Tabellen des DataSets, deren Zeilen gezählt werden
        private static readonly string[,] Zaehlungen = {
            { "Datensätze", "tblLoesungen" }, { "Datensatzvorschläge", "tblLoesungenNeu" },
            { "Kontakte", "tblNamen" }, { "Kontaktvorschläge", "tblNamenNeu" },
            { "Dateien (Datensätze)", "tblLinks" }, { "Dateien (Kontakte)", "tblLinksP" },
            { "Benutzer", "tblBenutzer" }, { "Nachrichten", "tblMessi" }, { "Notizen", "tblNotizen" } };

        internal DataGridView dgvStatistik;

        public pnlStatistik(frmBase basisform, TabContainer tabcontainer)
        {
            Basisform = basisform;
            Tabcontainer = tabcontainer;

            dgvStatistik = new DataGridView();
            dgvStatistik.AllowUserToAddRows = false;
            dgvStatistik.AllowUserToDeleteRows = false;
            dgvStatistik.AllowUserToResizeRows = false;
            dgvStatistik.BackgroundColor = Color.LightSteelBlue;
            dgvStatistik.ColumnHeadersDefaultCellStyle.BackColor = Color.Gainsboro;
            dgvStatistik.DefaultCellStyle.ForeColor = Color.Navy;
            dgvStatistik.EnableHeadersVisualStyles = false;
            dgvStatistik.Location = new Point(40, 43);
            dgvStatistik.Name = "dgvStatistik";
            dgvStatistik.ReadOnly = true;
            dgvStatistik.RowHeadersVisible = false;
            dgvStatistik.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStatistik.Size = new Size(420, 300);
            // Suchen adds each row as caption first, then count, so it relies on this column
            // order.
            dgvStatistik.Columns.Add("dgvStatistik_colText", "Einträge");
            dgvStatistik.Columns.Add("dgvStatistik_colAnzahl", "Anzahl");
            dgvStatistik.Columns[0].Width = 260;
            dgvStatistik.Columns[1].Width = 120;
            dgvStatistik.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            Controls.Add(dgvStatistik);
            BackColor = Color.LightSteelBlue;
            Font = new Font("Calibri", 11.25F);
            ForeColor = Color.Navy;
            Name = "pnlStatistik";
            Size = new Size(1250, 750);
            Load += delegate { Suchen(); };
        } // pnlStatistik

        /// <summary>
        /// Zählt die aktuellen (nicht gelöschten) Zeilen der Tabellen des DataSets neu.
        /// </summary>
        internal void Suchen()
        {
            // Clearing first keeps repeated calls from appending a second set of rows.
            dgvStatistik.Rows.Clear();
            for (int i = 0; i < Zaehlungen.GetLength(0); i++)
            {
                // A table name missing from the DataSet yields null here and is shown with a count
                // of 0 rather than failing.
                DataTable tbl = Basisform.ds.Tables[Zaehlungen[i, 1]];
                // Select() without arguments returns only current rows, so rows that are marked
                // deleted but not yet accepted drop out, which Rows.Count would still include; for
                // example, 5 rows with one pending Delete() show 4.
                dgvStatistik.Rows.Add(Zaehlungen[i, 0], tbl == null ? 0 : tbl.Select().Length);
            }
            dgvStatistik.ClearSelection();
        } // Suchen

    } // pnlStatistik

} // Namespace
