namespace Fenviza.AppCore
{
    /// <summary>
    /// Colour of the status bar icons.
    /// </summary>
    public enum StatusIconsColorTypes
    {
        White,
        Gray
    }
}
