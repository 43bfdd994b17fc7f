namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares card helpers. One builds a cryptogram string from the card number, expiry, CVV and
    /// a public id, one picks the PaymentSystemsTypes value for a number, and three validate
    /// fields.
    /// </summary>
    public interface ICloudPaymentsModule : IModule
    {
        string GetCardCryptogram(string cardNumber, string cardExp, string cardCvv, string publicId);

        PaymentSystemsTypes GetCardPaymentSystemsType(string cardNumber);

        bool IsValidCardNumber(string cardNumber);

        bool IsValidMonthYear(string monthYear);

        bool IsValidCvc(string cvc);
    }
}
