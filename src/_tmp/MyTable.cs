namespace Cyvolor { public class MyTable {} }
