using System.Collections.Generic;

namespace Fenviza.AppCore.RestApiResponses
{
    /// <summary>
    /// Reply of api/categories/{id} as RestConnectorModule.Catalogue.cs reads it: the category and its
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
    public class Product : Models.Product
    {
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
