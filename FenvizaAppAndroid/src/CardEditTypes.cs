namespace Fenviza.AppAndroid
{
    /// <summary>
    /// The three fields of the new bank card form.
    /// </summary>
    public enum CardEditTypes
    {
        CardNumber,
        MonthYear,
        Cvc
    }
}
