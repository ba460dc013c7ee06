/*
 * Makes the client area exactly the requested size by adding the client-size shortfall to the
 * outer size, keeping borders and title bar. For example, a client height of 300 with a request of
 * 400 adds 100 to Height.
 */
using System.Windows.Forms;

class clsFormSize
{
    public static void Anpassen(Control Formular, int ClientHeight, int ClientWidth, bool FixMaxSize = false)
    {
        int aktuelleFormularHoehe = Formular.ClientSize.Height;
        int aktuelleFormularBreite = Formular.ClientSize.Width;

        int BeschriftungenPlusUnimportant_Hoehe = ClientHeight - aktuelleFormularHoehe;
        int BeschriftungenPlusBreite = ClientWidth - aktuelleFormularBreite;

        if (FixMaxSize)
            Formular.MaximumSize = new System.Drawing.Size(Formular.Width + BeschriftungenPlusBreite, Formular.Height + BeschriftungenPlusUnimportant_Hoehe);

        Formular.Height = Formular.Height + BeschriftungenPlusUnimportant_Hoehe;
        Formular.Width = Formular.Width + BeschriftungenPlusBreite;
    }
}
