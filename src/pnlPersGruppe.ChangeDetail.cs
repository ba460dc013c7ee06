/*
 * Declares, inside the partial user control, a nested internal enumeration of nineteen change
 * kinds with fixed integer values 0 through 18.
 */
using System.Windows.Forms;

namespace Cyvolor
{
    public partial class pnlPersGruppe : UserControl
    {
        /// <summary>
        /// Each value is explicit, so reordering members leaves their numbers unchanged.
        /// </summary>
        internal enum ChangeDetail : int
        {
            Firma = 00,
            Abteilung = 01,
            PLZ_Ort = 02,
            Land = 03,
            Strasse = 04,
            Fax = 05,
            Homepage = 06,
            Zusatz = 07,
            MailAdd = 08,
            MailDel = 09,
            MailStandard = 10,
            TelAdd = 11,
            TelDel = 12,
            TelStandard = 13,
            GrpAdd = 14,
            GrpDel = 15,
            ACLFreigeben = 16,
            ACLGrpAdd = 17,
            ACLGrpDel = 18
        }
    }
}
