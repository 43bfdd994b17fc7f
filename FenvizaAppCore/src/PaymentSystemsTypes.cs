namespace Fenviza.AppCore
{
    /// <summary>
    /// Card payment systems that GetCardPaymentSystemsType returns; None is value 0, the default.
    /// </summary>
    public enum PaymentSystemsTypes
    {
        None,
        Visa,
        MasterCard,
        Maestro,
        MIR
    }
}
