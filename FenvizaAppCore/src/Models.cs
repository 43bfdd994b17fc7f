using System.Collections.Generic;

namespace Fenviza.AppCore.Models
{
    /// <summary>
    /// A product as the catalogue, promotion, favourite and search replies list it. InitialWeight
    /// is in grams; WeightType "weight" marks goods sold by weight.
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
    }

    public class ProductOfCategoryById : Product
    {
    }

    public class FavoriteProduct : Product
    {
    }

    /// <summary>
    /// Reply of api/categories/{id}/products.
    /// </summary>
    public class ProductsOfCategoryById
    {
        public List<ProductOfCategoryById>? Products { get; set; }
    }

    /// <summary>
    /// Reply of api/products/promotions and api/products/new.
    /// </summary>
    public class Products
    {
        public List<Product>? ListProducts { get; set; }
    }

    /// <summary>
    /// Reply of api/shop_banners. Link holds the category id among its digits.
    /// </summary>
    public class Banners
    {
        public List<Banner>? ListBanners { get; set; }
    }

    public class Banner
    {
        public string? Image { get; set; }

        public string? Link { get; set; }
    }

    /// <summary>
    /// Reply of api/categories/{id} as the banners read it: ParentId is 0 for a first-level
    /// category.
    /// </summary>
    public class Category
    {
        public int Id { get; set; }

        public int ParentId { get; set; }
    }

    /// <summary>
    /// Reply of api/shop_stories.
    /// </summary>
    public class Stories
    {
        public List<Story>? ListStories { get; set; }
    }

    public class Story
    {
        public string? PathPreview { get; set; }

        public List<Slide>? Slides { get; set; }
    }

    /// <summary>
    /// Reply of api/init/configuration: the MapKit keys per platform.
    /// </summary>
    public class InitConfigurationJson
    {
        public YandexMapKeyJson? YandexMapKey { get; set; }

        public class YandexMapKeyJson
        {
            public string? Android { get; set; }

            public string? Ios { get; set; }
        }
    }

    /// <summary>
    /// One hit of api/search; only hits of Type "product" are products.
    /// </summary>
    public class SearchProduct
    {
        public string? Type { get; set; }

        public int Id { get; set; }

        public int PartnerId { get; set; }

        public string? Name { get; set; }

        public double DiscountPrice { get; set; }

        public double Price { get; set; }

        public Product? Model { get; set; }
    }
}
