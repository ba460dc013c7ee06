namespace Cyvolor { public class TabContainer : System.Windows.Forms.UserControl {} }
