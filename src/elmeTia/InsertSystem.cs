namespace elmeTia
{
    /// <summary>
    /// System InsERT, z którym pracuje dodatek.
    /// </summary>
    public enum InsertSystem
    {
        Subiekt,
        Navireo,
        SubiektNavireo
    }
}
