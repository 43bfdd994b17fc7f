namespace Fenviza.AppCore
{
    /// <summary>
    /// Three product actions, named like the Add, Remove and Delete basket calls.
    /// </summary>
    public enum SetProductTypes
    {
        Add,
        Remove,
        Delete
    }
}
