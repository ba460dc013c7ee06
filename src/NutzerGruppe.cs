namespace Cyvolor
{
    /// <summary>
    /// Benutzergruppen (tblBenutzer.gruppe), siehe frmBase.User_Rechtevergabe
    /// </summary>
    internal static class NutzerGruppe
    {
        // Administrator
        internal const int A = 1;
    }
}
