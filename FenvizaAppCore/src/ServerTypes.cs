namespace Fenviza.AppCore
{
    /// <summary>
    /// Server choice for SetServerTypeAsync; None is value 0, the default.
    /// </summary>
    public enum ServerTypes
    {
        None,
        Development,
        Production
    }
}
