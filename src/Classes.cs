/*
 * Small data holders for the forms: a grid cell position, combo-box entries that show their Text
 * while carrying an id and sometimes a flag, an id pair, and a four-flag answer record. They hold
 * no logic beyond constructors and ToString.
 */
using System.Windows.Forms;
using System.DirectoryServices.Protocols;
using System.DirectoryServices;

namespace Cyvolor
{
    public class FavKoord // Koordinaten des anzulegenden/modifizierenden Favoriten für LeerTabelle
    {
        public DataGridView DGV;
        public int Zeile, Spalte;
        /// <summary>
        /// Stores the grid together with the row and column, so the receiver needs nothing else to
        /// find the cell.
        /// </summary>
        public FavKoord(DataGridView dgv, int zeile, int spalte)
        {
            DGV = dgv;
            Zeile = zeile;
            Spalte = spalte;
        }
    }

    public class MyComboItem               // Handling ComboBox-Values
    {
        public string Text;
        public int ID;

        /// <summary>
        /// A ComboBox shows an item's ToString result when no display member is set, so the list
        /// shows Text while ID stays on the selected item.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

        public MyComboItem(string text, int id)
        {
            Text = text;
            ID = id;
        }

    }

    public class MyDuoItem // Handling ComboBox-Values
    {
        public string Text;
        public int ID2, ID3;

        /// <summary>
        /// Only the two ids are set, so Text stays null.
        /// </summary>
        public MyDuoItem(int id2, int id3)
        {
            ID2 = id2;
            ID3 = id3;
        }

    }

    public class MyTrioItem               // Handling ComboBox-Values
    {
        public string Text;
        public int ID;
        public bool TrueFalse;

        public override string ToString()
        {
            return Text;
        }

        public MyTrioItem(string text, int id, bool truefalse)
        {
            Text = text;
            ID = id;
            TrueFalse = truefalse;
        }

    }

    public class YesNoAllDone // Für Sync und Import geloggte User
    {
        public bool Yes, No, All, Done;

        /// <summary>
        /// The flags are independent, so any combination, including several true at once, can be
        /// built.
        /// </summary>
        public YesNoAllDone(bool yes, bool no, bool all, bool done)
        {
            Yes = yes;
            No = no;
            All = all;
            Done = done;
        }
    }
}
