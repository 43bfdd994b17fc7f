/*
 * A category id and name with the nullable list of products it contains.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class ProductsCategoryItem
    {
        public int Id { get; set; }

        public string? CategoryName { get; set; }

        public List<ProductItem>? Products { get; set; }
    }
}
