namespace Fenviza.AppCore
{
    /// <summary>
    /// Promo kind as the server numbers it (PromocodeItem.PromocodeType holds the number):
    /// 0 percent off item prices, 1 an amount off the order, 3 free delivery in the city,
    /// 4 free delivery outside the city. The check names the kinds it accepts Personal,
    /// Affiliate, GoodItem and Discount; the basket names them DiscountForAll and
    /// FreeShipping…, so each accepted name stands for one of the basket's numbers.
    /// The "С" in the FreeShipping…Cost names is the Cyrillic letter.
    /// </summary>
    public enum PromocodeTypes
    {
        DiscountForAll = 0,
        Discount = 1,
        FreeShippingСostInCity = 3,
        FreeShippingСostOutsideCity = 4,
        GoodItem = DiscountForAll,
        Personal = FreeShippingСostInCity,
        Affiliate = FreeShippingСostOutsideCity
    }
}
