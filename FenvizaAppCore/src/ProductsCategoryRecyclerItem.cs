/*
 * A flat list row that is either a category or a product; IsCategory decides whether CategoryName
 * or the product fields apply. The product fields match ProductItem's without PartnerId, PhotoList
 * and Ingredients.
 */
namespace Fenviza.AppCore
{
    public class ProductsCategoryRecyclerItem
    {
        public bool IsCategory { get; set; }

        public string? CategoryName { get; set; }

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
