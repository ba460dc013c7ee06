namespace Cyvolor
{
    /// <summary>
    /// Cyvolor is 0 and CyvolorPortabel is 1; keep the order if values are persisted.
    /// </summary>
    public enum CyvolorVersion
    {
        Cyvolor,
        CyvolorPortabel
    }
}
