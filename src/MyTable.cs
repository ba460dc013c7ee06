namespace Cyvolor
{
    /// <summary>
    /// Maße einer in die Lösung einzufügenden Tabelle: Anzahl der Zeilen und die Breiten der
    /// Spalten 1 bis 8 in Pixel (0 = Spalte nicht vorhanden)
    /// </summary>
    internal class MyTable
    {
        internal int Zeilen;
        internal int Spalte1, Spalte2, Spalte3, Spalte4, Spalte5, Spalte6, Spalte7, Spalte8;

        internal MyTable(int zeilen, int sp1, int sp2, int sp3, int sp4, int sp5, int sp6, int sp7, int sp8)
        {
            Zeilen = zeilen;
            Spalte1 = sp1; Spalte2 = sp2; Spalte3 = sp3; Spalte4 = sp4;
            Spalte5 = sp5; Spalte6 = sp6; Spalte7 = sp7; Spalte8 = sp8;
        }
    }
}
