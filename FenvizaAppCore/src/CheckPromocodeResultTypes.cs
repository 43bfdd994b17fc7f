namespace Fenviza.AppCore
{
    /// <summary>
    /// Outcome of a promo code check: Access means the code was accepted, Error carries its reason
    /// in CheckPromocodeResultItem.Error.
    /// </summary>
    public enum CheckPromocodeResultTypes
    {
        Access,
        Error
    }
}
