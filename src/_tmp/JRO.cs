namespace JRO { public class JetEngineClass {} }
