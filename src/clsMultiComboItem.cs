/*
 * Holds one entry for an image-and-colour combo list. ToString returns Text so that list controls
 * display the entry's text.
 */
using System.Drawing;

class clsMultiComboItem
{
    public int ID;
    public Image Bild;
    public string Text;
    public SolidBrush Farbe;

    public override string ToString()
    {
        return Text;
    }

    #region Konstruktor

    public clsMultiComboItem(int id, Image bild, string text, SolidBrush farbe)
    {
        ID = id;
        Bild = bild;
        Text = text;
        Farbe = farbe;
    }

    #endregion Konstruktor
}
