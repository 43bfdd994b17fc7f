namespace Fenviza.AppCore
{
    /// <summary>
    /// Colour of the system navigation bar icons.
    /// </summary>
    public enum NavigationIconsColorTypes
    {
        White,
        Gray,
        // Dark icons, for a light bar.
        Dark
    }
}
