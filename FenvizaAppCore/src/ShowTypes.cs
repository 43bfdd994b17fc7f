namespace Fenviza.AppCore
{
    /// <summary>
    /// Chrome visibility for IFragment; Show is value 0, so it is the default.
    /// </summary>
    public enum ShowTypes
    {
        Show,
        Hide
    }
}
