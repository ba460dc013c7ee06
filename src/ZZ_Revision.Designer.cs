using System.ComponentModel;

namespace Cyvolor
{
    partial class ZZ_Revision
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;
    }
}
