namespace Fenviza.AppCore
{
    /// <summary>
    /// Colour of the status bar icons.
    /// </summary>
    public enum StatusIconsColorTypes
    {
        White,
        Gray,
        // Dark icons, for a light bar.
        Dark
    }
}
