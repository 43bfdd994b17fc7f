namespace Fenviza.AppCore
{
    /// <summary>
    /// Delivery time choice; None is value 0, so it is the default.
    /// </summary>
    public enum TimeDelivery
    {
        None,
        Nearest,
        Selected
    }
}
