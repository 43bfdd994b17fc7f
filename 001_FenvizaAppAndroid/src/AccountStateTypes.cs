namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Account state stored under DataTypes.State by its name. None means no state is stored.
    /// </summary>
    public enum AccountStateTypes
    {
        None,
        Banned
    }
}
