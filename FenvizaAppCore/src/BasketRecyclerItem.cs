/*
 * One row of a flat basket list, which lets a single list hold both shops and products.
 * BasketRecyclerItemType says which kind the row is. The Shop* fields, the shipping fields,
 * ServiceFee and BasketPrice describe a shop; the fields from Id on describe a product.
 */
namespace Fenviza.AppCore
{
    public class BasketRecyclerItem
    {
        public BasketRecyclerItemTypes BasketRecyclerItemType { get; set; }

        public int ShopPartnerId { get; set; }

        public string? ShopName { get; set; }

        public string? ShopPhoto { get; set; }

        public double ShopMinOrder { get; set; }

        public double ShippingСostInCity { get; set; }

        public bool IsFreeShippingСostInCity { get; set; }

        public bool IsFreeShippingСostInCityPromocode { get; set; }

        public bool IsHaveShippingСostOutsideCity { get; set; }

        public double PriceForFreeShippingСostInCity { get; set; }

        public double ShippingСostOutsideCity { get; set; }

        public bool IsFreeShippingСostOutsideCityPromocode { get; set; }

        public double ServiceFee { get; set; }

        public double BasketPrice { get; set; }

        /// <summary>
        /// The fields from here on match ProductItem's, minus PartnerId, PhotoList and Ingredients.
        /// </summary>
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Weight { get; set; }

        public double DiscountPrice { get; set; }

        public double Price { get; set; }

        public string? Photo { get; set; }

        public string? Details { get; set; }

        public double Amount { get; set; }

        public bool IsFavorite { get; set; }

        public WeightTypes WeightType { get; set; }

        public double StepAmount { get; set; }
    }
}
