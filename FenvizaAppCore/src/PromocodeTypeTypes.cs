namespace Fenviza.AppCore
{
    /// <summary>
    /// The promo numbers the basket applies per shop, as in PromocodeTypes: Percent is
    /// DiscountForAll, Product free delivery in the city, Free free delivery outside it.
    /// </summary>
    public enum PromocodeTypeTypes
    {
        Percent = 0,
        Product = 3,
        Free = 4
    }
}
