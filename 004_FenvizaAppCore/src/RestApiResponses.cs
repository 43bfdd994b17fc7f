using System.Collections.Generic;

namespace Fenviza.AppCore.RestApiResponses
{
    /// <summary>
    /// Reply of api/categories/{id} as RestConnectorModule.4.cs reads it: the category and its
    /// child categories.
    /// </summary>
    public class Category
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }

        public List<Category>? Children { get; set; }
    }

    /// <summary>
    /// Reply of api/products/{id}. InitialWeight is in grams; Galleries holds one list of image
    /// sizes per photo.
    /// </summary>
    public class Product
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? WeightString { get; set; }

        public double DiscountPrice { get; set; }

        public double Price { get; set; }

        public string? Photo { get; set; }

        public string? Details { get; set; }

        public string? Ingredients { get; set; }

        public string? WeightType { get; set; }

        public double InitialWeight { get; set; }

        public ProductGallery[][]? Galleries { get; set; }
    }

    public class ProductGallery
    {
        public GalleryImage? Gallery540x400 { get; set; }
    }

    public class GalleryImage
    {
        public string? Url { get; set; }
    }
}
