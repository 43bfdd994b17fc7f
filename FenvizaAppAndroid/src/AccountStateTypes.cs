namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Account state the preloader reads by its name from DataTypes.State.
    /// </summary>
    public enum AccountStateTypes
    {
        Banned
    }
}
