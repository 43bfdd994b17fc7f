namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Account state stored under DataTypes.State by its name; nothing is stored otherwise.
    /// </summary>
    public enum AccountStateTypes
    {
        Banned
    }
}
