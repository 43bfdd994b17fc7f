namespace Fenviza.AppCore
{
    /// <summary>
    /// Row kind of the basket list; BasketAdapter uses the value as the RecyclerView view type.
    /// Per shop the rows come in this order: shop, its products, shipping in the city, shipping
    /// outside the city (if any), service fee (if any), and the shop total.
    /// The "С" in the Shipping…Cost names is the Cyrillic letter, as in BasketRecyclerItem.
    /// </summary>
    public enum BasketRecyclerItemTypes
    {
        BasketShop,
        BasketProduct,
        BasketShippingСostInCity,
        BasketShippingСostOutsideCity,
        BasketServiceFee,
        BasketPrice
    }
}
