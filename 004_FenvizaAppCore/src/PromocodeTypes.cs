namespace Fenviza.AppCore
{
    /// <summary>
    /// Promo kind as the server numbers it (PromocodeItem.PromocodeType holds the number):
    /// 0 percent off item prices, 1 an amount off the order, 3 free delivery in the city,
    /// 4 free delivery outside the city. The check accepts Personal, Affiliate, GoodItem and
    /// Discount only. The "С" in the FreeShipping…Cost names is the Cyrillic letter.
    /// </summary>
    public enum PromocodeTypes
    {
        DiscountForAll = 0,
        Discount = 1,
        GoodItem = 2,
        FreeShippingСostInCity = 3,
        FreeShippingСostOutsideCity = 4,
        Personal = 5,
        Affiliate = 6
    }
}
