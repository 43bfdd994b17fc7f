namespace Fenviza.AppCore
{
    /// <summary>
    /// How far a screen's CommitAsync has got. NotCommitted is the default value.
    /// </summary>
    public enum CommitStateTypes
    {
        NotCommitted,
        Committing,
        Committed
    }
}
