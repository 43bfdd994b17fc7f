/*
 * A product with its partner id, name, weight text, regular and discount price, a main photo plus
 * PhotoList, details and ingredients, and the WeightType, StepAmount, Amount and IsFavorite
 * values.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class ProductItem
    {
        public int Id { get; set; }

        public int PartnerId { get; set; }

        public string? Name { get; set; }

        public string? Weight { get; set; }

        public double DiscountPrice { get; set; }

        public double Price { get; set; }

        public string? Photo { get; set; }

        public List<string>? PhotoList { get; set; }

        public string? Details { get; set; }

        public string? Ingredients { get; set; }

        public WeightTypes WeightType { get; set; }

        public double StepAmount { get; set; }

        /// <summary>
        /// Amount and StepAmount are doubles, so quantities need not be whole numbers.
        /// </summary>
        public double Amount { get; set; }

        public bool IsFavorite { get; set; }
    }
}
