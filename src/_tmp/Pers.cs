namespace Cyvolor { public class pnlPers : System.Windows.Forms.UserControl {} public class pnlPersImport : System.Windows.Forms.UserControl {} }
