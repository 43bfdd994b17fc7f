namespace Fenviza.AppCore
{
    /// <summary>
    /// Two push states; Enable is value 0, so it is the default.
    /// </summary>
    public enum PushStatusTypes
    {
        Enable,
        Disable
    }
}
