using Fenviza.AppCore.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
    {
        #region Задание констант Заголовков
        private const string X_SIGNATURE = "<X_SIGNATURE>";   //подпись для DataAccessLagerApi shopa
        #endregion

        #region Задание констант Uri
        // Each host is read from its environment variable first (FENVIZA_URI, FENVIZA_DEV_URI,
        // FENVIZA_API_URI, FENVIZA_API_DEV_URI); the host written here is the default.
        private static readonly string FENVIZA_URI = Environment.GetEnvironmentVariable("FENVIZA_URI") ?? "https://store.example/";
        private static readonly string FENVIZA_DEV_URI = Environment.GetEnvironmentVariable("FENVIZA_DEV_URI") ?? "https://dev.store.example/";
        private static readonly string FENVIZA_API_ZONES_URI = FENVIZA_URI + "api/zones/check";
        private static readonly string FENVIZA_API_PROD_HOST = Environment.GetEnvironmentVariable("FENVIZA_API_URI") ?? "https://api.store.example/";
        private static readonly string FENVIZA_API_DEV_HOST = Environment.GetEnvironmentVariable("FENVIZA_API_DEV_URI") ?? "https://api.store-dev.example/";
        private static readonly string FENVIZA_PUSH_TOKEN_PROD_URI = FENVIZA_API_PROD_HOST + "api/push/legacy-register";
        private static readonly string FENVIZA_PUSH_TOKEN_DEV_URI = FENVIZA_API_DEV_HOST + "api/push/legacy-register";
        private static readonly string FENVIZA_CANCEL_TOKEN_PROD_URI = FENVIZA_API_PROD_HOST + "api/push/legacy-unregister";
        private static readonly string FENVIZA_CANCEL_TOKEN_DEV_URI = FENVIZA_API_DEV_HOST + "api/push/legacy-unregister";
        private static readonly string FENVIZA_INIT_CONFIG_PROD_URI = FENVIZA_API_PROD_HOST + "api/init/configuration";
        private static readonly string FENVIZA_INIT_CONFIG_DEV_URI = FENVIZA_API_DEV_HOST + "api/init/configuration";
        private static readonly string FENVIZA_ORDER_INFO_PROD_URI = FENVIZA_API_PROD_HOST + "api/order/info";
        private static readonly string FENVIZA_ORDER_INFO_DEV_URI = FENVIZA_API_DEV_HOST + "api/order/info";
        #endregion

        #region Задание полей
        string _unauthCartId;   // ID неавторизованной корзины
        string _nearestStockId; // ID ближайшего магазина
        HttpClient _httpClient; // Клиент для работы с http-запросами
        ServerTypes _serverType;    //тип сервера для запросов
        #endregion

        #region Mutex
        SemaphoreSlim _syncBasket;  //контроллер доступа
        SemaphoreSlim _syncAddresses;   //контроллер доступа
        SemaphoreSlim _syncBankCards;   //контроллер доступа
        SemaphoreSlim _syncAccountInfo; //контроллер доступа
        SemaphoreSlim _syncSupportChat; //контроллер доступа
        #endregion
        #region Singleton
        static IConnectorModule _instance;
        static readonly object _syncInstance = new object();

        /// <summary>
        /// Конструктор
        /// </summary>
        RestConnectorModule()
        {
        }
        /// <summary>
        /// Позволяет обращаться к едиснтвенному экземпляру класса
        /// </summary>
        public static IConnectorModule Instance
        {
            // The lock makes the lazy creation run once even when several threads ask at the same
            // time. It does not call StartModule, so the instance's fields stay null until
            // StartModule runs.
            get
            {
                lock (_syncInstance)
                {
                    if (_instance == null)
                        _instance = new RestConnectorModule();
                    return _instance;
                }
            }
        }
        #endregion

        #region IModule
        /// <summary>
        /// Состояние 
        /// </summary>
        public State StateInstance { get; set; }

        /// <summary>
        /// Запускает экземпляр модуля
        /// </summary>
        /// <returns>Экземпляр модуля</returns>
        public IModule StartModule()
        {
            // Each lock allows one holder at a time (initial 1, max 1). All five are created here,
            // so code that waits on them fails with a null reference if StartModule has not been
            // called first.
            _syncBasket = new SemaphoreSlim(1, 1);
            _syncAddresses = new SemaphoreSlim(1, 1);
            _syncBankCards = new SemaphoreSlim(1, 1);
            _syncAccountInfo = new SemaphoreSlim(1, 1);
            _syncSupportChat = new SemaphoreSlim(1, 1);
            _httpClient = new HttpClient();
            // This returns the singleton rather than this object. Calling StartModule on the
            // instance keeps the two the same.
            return Instance;
        }

        /// <summary>
        /// Устанавливает тип сервера
        /// </summary>
        /// <param name="serverType">Тип сервера</param>
        public async Task SetServerTypeAsync(ServerTypes serverType)
        {
            _serverType = serverType;
            string fenvizaServerUri;
            switch (serverType)
            {
                case ServerTypes.Development:
                    fenvizaServerUri = FENVIZA_DEV_URI;
                    break;
                case ServerTypes.Production:
                    fenvizaServerUri = FENVIZA_URI;
                    break;
                default:
                    fenvizaServerUri = FENVIZA_URI;
                    break;
            }
            // Replacing the client drops every default header set before: the Authorization token,
            // Cookie and User-Agent. After switching the server, call SetTokenAsync,
            // SetUserAgentAsync and the cookie setters again.
            _httpClient?.Dispose();
            _httpClient = new HttpClient
            {
                BaseAddress = new Uri(fenvizaServerUri),
                MaxResponseContentBufferSize = int.MaxValue,
                Timeout = TimeSpan.FromMinutes(5.0)
            };
            await Task.Delay(200);
        }

        /// <summary>
        /// Возвращает тип сервера
        /// </summary>
        /// <returns>Тип сервера</returns>
        public Task<ServerTypes> GetServerTypeAsync()
        {
            return Task.FromResult(_serverType);
        }
        #endregion
        #region IConnectorModule
        #region Token
        /// <summary>
        /// Устанавливает токен
        /// </summary>
        /// <param name="token">Токен</param>
        public Task SetTokenAsync(string token)
        {
            // A null or empty token is ignored and the previous Authorization header stays in
            // place. Use DisableTokenAsync to clear it.
            if (string.IsNullOrEmpty(token))
                return Task.CompletedTask;
            // The header is removed before being added, because DefaultRequestHeaders.Add appends
            // a second value instead of replacing it.
            _httpClient.DefaultRequestHeaders.Remove("Authorization");
            _httpClient.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Отключает токен
        /// </summary>
        public Task DisableTokenAsync()
        {
            _httpClient.DefaultRequestHeaders.Remove("Authorization");
            return Task.CompletedTask;
        }
        #endregion

        #region StockID
        /// <summary>
        /// Устанавливает ID магазина
        /// </summary>
        /// <param name="id">ID магазина</param>
        public Task SetNearestStockIdAsync(int id)
        {
            // Storing the id as text lets SetCookie test it with IsNullOrEmpty. The number 0 is
            // still stored as "0" and is sent.
            _nearestStockId = id.ToString();
            SetCookie();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Отключает ID магазина
        /// </summary>
        public Task DisableNearestStockIdAsync()
        {
            _nearestStockId = string.Empty;
            SetCookie();
            return Task.CompletedTask;
        }
        #endregion

        #region UnauthCartId
        /// <summary>
        /// Устанавливает ID неавторизованной корзины
        /// </summary>
        /// <param name="unauthCartId">ID неавторизованной корзины</param>
        public Task SetUnauthCartId(string unauthCartId)
        {
            _unauthCartId = unauthCartId;
            SetCookie();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Отключает ID неавторизованной корзины
        /// </summary>
        public Task DisableUnauthCartId(string unauthCartId)
        {
            // The argument is not used; the cart id is always cleared.
            _unauthCartId = string.Empty;
            SetCookie();
            return Task.CompletedTask;
        }
        #endregion

        #region Cookie
        /// <summary>
        /// Задает cookie для запросов
        /// </summary>
        private Task SetCookie()
        {
            // The whole Cookie header is rebuilt from both fields each time, so setting one value
            // never loses the other. With neither set, no Cookie header is sent at all.
            _httpClient.DefaultRequestHeaders.Remove("Cookie");
            string cookie = string.Empty;
            if (!string.IsNullOrEmpty(_nearestStockId))
                cookie += "active_stock_uuid=" + _nearestStockId;
            if (!string.IsNullOrEmpty(_unauthCartId))
                cookie += (string.IsNullOrEmpty(cookie) ? "" : "; ") + "unauth_cart_id=" + _unauthCartId;
            if (!string.IsNullOrEmpty(cookie))
                _httpClient.DefaultRequestHeaders.Add("Cookie", cookie);
            return Task.CompletedTask;
        }
        #endregion
        #region User-Agent
        /// <summary>
        /// Устанавливает User-Agent в кодировке UTF
        /// </summary>
        /// <param name="platform">Имя платформы</param>
        /// <param name="version">Версия приложения</param>
        public Task SetUserAgentAsync(string platform, string version)
        {
            // For platform "Android" and version "2.1" this gives "Xamarin.Android-2.1".
            string userAgent = $"Xamarin.{platform}-{version}";
            // Add validates the value as a User-Agent product token, so a platform or version
            // containing characters it rejects throws here.
            _httpClient.DefaultRequestHeaders.Remove("User-Agent");
            _httpClient.DefaultRequestHeaders.Add("User-Agent", userAgent);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Отключает User-Agent
        /// </summary>
        public Task DisableUserAgentAsync()
        {
            _httpClient.DefaultRequestHeaders.Remove("User-Agent");
            return Task.CompletedTask;
        }
        #endregion

        #region Ресторан
#if MAIN_CATALOGUE_MODEL // Left out of the build: these copies use item constructors and list-shaped ProductsCategoryItem that this code base does not have. Built instead: GetRestaurantsAsync and GetShopsAsync in RestConnectorModule.OrdersAndPartners.cs, the three category lists in RestConnectorModule.Catalogue.cs.
        /// <summary>
        /// Получает список ресторанов
        /// </summary>
        /// <returns>Список ресторанов</returns>
        public async Task<List<RestaurantItem>> GetRestaurantsAsync()
        {
            return await Task.Run(async () =>
            {
                var outRestaurants = new List<RestaurantItem>();

                try
                {
                    // Any failure leaves the empty list. That covers a network error, a
                    // non-success status from GetStringAsync, bad JSON or a null ListShops.
                    // Callers cannot tell "no shops" from "request failed".
                    var shopsJson = JsonConvert.DeserializeObject<Shops>(await _httpClient.GetStringAsync("api/shops"));
                    outRestaurants.Capacity = shopsJson.ListShops.Count;
                    foreach (var shop in shopsJson.ListShops)
                        outRestaurants.Add(new RestaurantItem(shop.Id, shop.Name, shop.Logo, shop.Address, shop.Lat,
                            shop.Lon));
                }
                catch (Exception)
                {
                }

                return outRestaurants;
            });
        }



        /// <summary>
        /// Получает список категорий ресторана
        /// </summary>
        /// <returns>Список категорий ресторана</returns>
        public async Task<List<ProductsCategoryItem>> GetRestaurantProductsCategoryAsync(int restaurantId)
        {
            return await Task.Run(async () =>
            {
                var outRestaurantCategories = new List<ProductsCategoryItem>();
                try
                {
                    // The response body is parsed whatever the status code. An error body that
                    // does not match CategoryShopById throws and ends in the empty list.
                    var categoryShopsById = JsonConvert.DeserializeObject<CategoryShopById>(await (await _httpClient.PostAsync(
                        $"api/shops/{restaurantId}/categories?per_page=1000", null)).Content.ReadAsStringAsync());
                    outRestaurantCategories.Capacity = categoryShopsById.Categories.Count;
                    foreach (var category in categoryShopsById.Categories)
                    {
                        var productsCategoryItem = new ProductsCategoryItem(category.Id, category.Name);
                        // A new item is still empty, so this sets its capacity to zero.
                        productsCategoryItem.Capacity = productsCategoryItem.Count;
                        outRestaurantCategories.Add(productsCategoryItem);
                    }
                }

                catch (Exception)
                {
                }

                return outRestaurantCategories;
            });
        }

        /// <summary>
        /// Получает список магазинов
        /// </summary>
        /// <returns>Список магазинов</returns>
        public async Task<List<ShopItem>> GetShopsAsync()
        {
            return await Task.Run(async () =>
            {
                List<ShopItem> outShops = new List<ShopItem>();
                try
                {
                    // Unlike GetRestaurantsAsync, this fetches the same path with POST.
                    Shops shopsJson = JsonConvert.DeserializeObject<Shops>(await (await _httpClient.PostAsync("api/shops", null)).Content.ReadAsStringAsync());
                    outShops.Capacity = shopsJson.ListShops.Count;
                    foreach (Shop shop in shopsJson.ListShops)
                        outShops.Add(new ShopItem(shop.Id, shop.Name, shop.Logo, shop.Address, shop.Lat, shop.Lon));
                }
                catch (Exception) { }
                return outShops;
            });
        }

        /// <summary>
        /// Получает список глобальных категорий магазина
        /// </summary>
        /// <returns>Список глобальных категорий магазина</returns>
        public async Task<List<CategoryGlobalItem>> GetShopsGlobalCategoriesAsync(int shopId)
        {
            return await Task.Run(async () =>
            {
                List<CategoryGlobalItem> outCategories = new List<CategoryGlobalItem>();
                try
                {
                    CategoryShopById categoryShopsById = JsonConvert.DeserializeObject<CategoryShopById>(await (await _httpClient.PostAsync($"api/shops/{shopId}/categories?per_page=1000", null)).Content.ReadAsStringAsync());
                    // The extra slot is for the recommended group that is inserted at index 0 at
                    // the end.
                    outCategories.Capacity = categoryShopsById.Categories.Count + 1;
                    foreach (Category category in categoryShopsById.Categories)
                    {
                        List<ProductsCategoryItem> categories = new List<ProductsCategoryItem>();
                        categories.Capacity = category.ListSubcategories.Count;
                        foreach (Category subCategory in category.ListSubcategories)
                        {
                            ProductsCategoryItem productsCategoryItem = new ProductsCategoryItem(subCategory.Id, subCategory.Name);
                            try
                            {
                                // A failure while loading one subcategory's products is caught
                                // here. The subcategory is still added, empty or partly filled, so
                                // the other subcategories keep loading.
                                ProductsOfCategoryById productsOfCategoryById = JsonConvert.DeserializeObject<ProductsOfCategoryById>(await (await _httpClient.PostAsync($"api/categories/{subCategory.Id}/products?stock_id={shopId}&page=1&per_page=1000", null)).Content.ReadAsStringAsync());
                                productsCategoryItem.Capacity = productsOfCategoryById.Products.Count;
                                foreach (ProductOfCategoryById productOfCategoryById in productsOfCategoryById.Products)
                                {
                                    WeightTypes weightType = productOfCategoryById.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                                    // The product's step is counted in kilograms when its
                                    // InitialWeight is in grams. For example, an InitialWeight of
                                    // 250 gives a step of 0.25, and any non-"weight" type steps by
                                    // 1.0.
                                    double stepAmount = weightType == WeightTypes.Weight ? productOfCategoryById.InitialWeight / 1000.0 : 1.0;
                                    productsCategoryItem.Add(new ProductItem
                                    {
                                        Id = productOfCategoryById.Id,
                                        Name = productOfCategoryById.Name,
                                        Weight = productOfCategoryById.WeightString,
                                        DiscountPrice = productOfCategoryById.DiscountPrice,
                                        Price = productOfCategoryById.Price,
                                        Photo = productOfCategoryById.Photo,
                                        Details = productOfCategoryById.Details,
                                        Ingredients = productOfCategoryById.Ingredients,
                                        WeightType = weightType,
                                        StepAmount = stepAmount
                                    });
                                }
                            }
                            catch (Exception) { }
                            categories.Add(productsCategoryItem);
                        }
                        outCategories.Add(new CategoryGlobalItem(category.Id, category.Name, category.Image, categories));
                    }

                    ProductsCategoryItem recommendedProductsCategoryItem = new ProductsCategoryItem(-1, "");
                    try
                    {
                        CategoryShopById categoryShopsByIdRecommended = JsonConvert.DeserializeObject<CategoryShopById>(await (await _httpClient.PostAsync($"api/shops/{shopId}/recommended", null)).Content.ReadAsStringAsync());
                        recommendedProductsCategoryItem.Capacity = categoryShopsByIdRecommended.Products.Count;
                        foreach (Product product in categoryShopsByIdRecommended.Products)
                        {
                            WeightTypes weightType = product.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                            double stepAmount = weightType == WeightTypes.Weight ? product.InitialWeight / 1000.0 : 1.0;
                            recommendedProductsCategoryItem.Add(new ProductItem
                            {
                                Id = product.Id,
                                Name = product.Name,
                                Weight = product.WeightString,
                                DiscountPrice = product.DiscountPrice,
                                Price = product.Price,
                                Photo = product.Photo,
                                Details = product.Details,
                                Ingredients = product.Ingredients,
                                WeightType = weightType,
                                StepAmount = stepAmount
                            });
                        }
                    }
                    catch (Exception) { }
                    // The recommended group goes in front with id -1 and the "Рекомендуемые"
                    // title, after all real categories have been built. If the recommended request
                    // fails, it is still inserted with an empty product list.
                    outCategories.Insert(0, new CategoryGlobalItem(-1, "Рекомендуемые", "", new List<ProductsCategoryItem> { recommendedProductsCategoryItem } ));
                }
                catch (Exception) { }
                return outCategories;
            });
        }

        /// <summary>
        /// Получает список категорий магазина
        /// </summary>
        /// <returns>Список категорий магазина</returns>
        public async Task<List<ProductsCategoryItem>> GetShopsProductsCategoryAsync(int shopId)
        {
            return await Task.Run(async () =>
            {
                List<ProductsCategoryItem> outCategories = new List<ProductsCategoryItem>();
                try
                {
                    CategoryShopById categoryShopsById = JsonConvert.DeserializeObject<CategoryShopById>(await (await _httpClient.PostAsync($"api/shops/{shopId}/categories?per_page=1000", null)).Content.ReadAsStringAsync());
                    outCategories.Capacity = categoryShopsById.Categories.Count;
                    foreach (Category category in categoryShopsById.Categories)
                        outCategories.Add(new ProductsCategoryItem(category.Id, category.Name));
                    ProductsCategoryItem recommendedProductsCategoryItem = new ProductsCategoryItem(-1, "");
                    try
                    {
                        CategoryShopById categoryShopsByIdRecommended = JsonConvert.DeserializeObject<CategoryShopById>(await (await _httpClient.PostAsync($"api/shops/{shopId}/recommended", null)).Content.ReadAsStringAsync());
                        recommendedProductsCategoryItem.Capacity = categoryShopsByIdRecommended.Products.Count;
                        foreach (Product product in categoryShopsByIdRecommended.Products)
                        {
                            WeightTypes weightType = product.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                            double stepAmount = weightType == WeightTypes.Weight ? product.InitialWeight / 1000.0 : 1.0;
                            recommendedProductsCategoryItem.Add(new ProductItem
                            {
                                Id = product.Id,
                                Name = product.Name,
                                Weight = product.WeightString,
                                DiscountPrice = product.DiscountPrice,
                                Price = product.Price,
                                Photo = product.Photo,
                                Details = product.Details,
                                Ingredients = product.Ingredients,
                                WeightType = weightType,
                                StepAmount = stepAmount
                            });
                        }
                    }
                    catch (Exception) { }
                    // In this flat list the recommended group sits at index 0 with id -1 and an
                    // empty name. Real categories start at index 1.
                    outCategories.Insert(0, recommendedProductsCategoryItem );
                }
                catch (Exception) { }
                return outCategories;
            });
        }
#endif

        /// <summary>
        /// Получает список продуктов категории
        /// </summary>
        /// <returns>Список продуктов категории</returns>
        public async Task<List<ProductItem>> GetShopsProductsAsync(int categoryId)
        {
            return await Task.Run(async () =>
            {
                List<ProductItem> outProducts = new List<ProductItem>();
                try
                {
                    ProductsOfCategoryById productsOfCategoryById = JsonConvert.DeserializeObject<ProductsOfCategoryById>(await (await _httpClient.PostAsync($"api/categories/{categoryId}/products?page=1&per_page=1000", null)).Content.ReadAsStringAsync());
                    outProducts.Capacity = productsOfCategoryById.Products.Count;
                    foreach (ProductOfCategoryById productOfCategoryById in productsOfCategoryById.Products)
                    {
                        WeightTypes weightType = productOfCategoryById.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        double stepAmount = weightType == WeightTypes.Weight ? productOfCategoryById.InitialWeight / 1000.0 : 1.0;
                        outProducts.Add(new ProductItem
                        {
                            Id = productOfCategoryById.Id,
                            Name = productOfCategoryById.Name,
                            Weight = productOfCategoryById.WeightString,
                            DiscountPrice = productOfCategoryById.DiscountPrice,
                            Price = productOfCategoryById.Price,
                            Photo = productOfCategoryById.Photo,
                            Details = productOfCategoryById.Details,
                            Ingredients = productOfCategoryById.Ingredients,
                            WeightType = weightType,
                            StepAmount = stepAmount
                        });
                    }
                }
                catch (Exception) { }
                return outProducts;
            });
        }

        /// <summary>
        /// Получает список баннеров
        /// </summary>
        /// <returns>Список баннеров</returns>
        public async Task<List<BannerItem>> GetBannersAsync()
        {
            return await Task.Run(async () =>
            {
                List<BannerItem> outBanners = new List<BannerItem>();
                try
                {
                    Banners bannersJson = JsonConvert.DeserializeObject<Banners>(await _httpClient.GetStringAsync("api/shop_banners"));
                    outBanners.Capacity = bannersJson.ListBanners.Count;
                    foreach (Banner banner in bannersJson.ListBanners)
                    {
                        int idCategory = 0;
                        try
                        {
                            //пробуем вытащить категорию из ссылки
                            Int32.TryParse(Regex.Replace(banner.Link, "[^0-9]", ""), out int id);
                            Category category = JsonConvert.DeserializeObject<Category>(await _httpClient.GetStringAsync($"api/categories/{id}"));
                            // A top-level category has ParentId 0 and keeps its own id. A
                            // subcategory maps to its parent, so a banner always opens a
                            // first-level category.
                            idCategory = category.ParentId == 0 ? category.Id : category.ParentId;
                        }
                        catch (Exception)
                        {
                            // If the link cannot be resolved, the banner is kept with CategoryId 0
                            // rather than dropped.
                            idCategory = 0;
                        }
                        outBanners.Add(new BannerItem { Image = banner.Image, CategoryId = idCategory });
                    }
                }
                catch (Exception) { }
                return outBanners;
            });
        }


        /// <summary>
        /// Получает список акционных продуктов
        /// </summary>
        /// <returns>Список акционных продуктов</returns>
        public async Task<List<ProductItem>> GetPromotionsProductsAsync()
        {
            return await Task.Run(async () =>
            {
                List<ProductItem> outPromotions = new List<ProductItem>();
                try
                {
                    Products productsJson = JsonConvert.DeserializeObject<Products>(await (await _httpClient.PostAsync($"api/products/promotions", null)).Content.ReadAsStringAsync());
                    outPromotions.Capacity = productsJson.ListProducts.Count;
                    foreach (Product product in productsJson.ListProducts)
                    {
                        WeightTypes weightType = product.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        double stepAmount = weightType == WeightTypes.Weight ? product.InitialWeight / 1000.0 : 1.0;
                        outPromotions.Add(new ProductItem
                        {
                            Id = product.Id,
                            Name = product.Name,
                            Weight = product.WeightString,
                            DiscountPrice = product.DiscountPrice,
                            Price = product.Price,
                            Photo = product.Photo,
                            Details = product.Details,
                            Ingredients = product.Ingredients,
                            WeightType = weightType,
                            StepAmount = stepAmount
                        });
                    }
                }
                catch (Exception) { }
                return outPromotions;
            });
        }

        /// <summary>
        /// Получает список сторис
        /// </summary>
        /// <returns>Список сторис</returns>
        public async Task<List<StoryItem>> GetStoriesAsync()
        {
            return await Task.Run(async () =>
            {
                List<StoryItem> outStories = new List<StoryItem>();
                try
                {
                    Stories storiesJson = JsonConvert.DeserializeObject<Stories>(await _httpClient.GetStringAsync("api/shop_stories"));
                    outStories.Capacity = storiesJson.ListStories.Count;
                    foreach (Story story in storiesJson.ListStories)
                        outStories.Add(new StoryItem { PhotoPreview = story.PathPreview, Slides = story.Slides });
                }
                catch (Exception) { }
                return outStories;
            });
        }

        /// <summary>
        /// Получает список недавно добавленных продуктов
        /// </summary>
        /// <returns>Список недавно добавленных продуктов</returns>
        public async Task<List<ProductItem>> GetNewProductsAsync()
        {
            return await Task.Run(async () =>
            {
                List<ProductItem> outNewProducts = new List<ProductItem>();
                try
                {
                    Products productsJson = JsonConvert.DeserializeObject<Products>(await (await _httpClient.PostAsync($"api/products/new", null)).Content.ReadAsStringAsync());
                    outNewProducts.Capacity = productsJson.ListProducts.Count;
                    foreach (Product product in productsJson.ListProducts)
                    {
                        WeightTypes weightType = product.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        double stepAmount = weightType == WeightTypes.Weight ? product.InitialWeight / 1000.0 : 1.0;
                        outNewProducts.Add(new ProductItem
                        {
                            Id = product.Id,
                            Name = product.Name,
                            Weight = product.WeightString,
                            DiscountPrice = product.DiscountPrice,
                            Price = product.Price,
                            Photo = product.Photo,
                            Details = product.Details,
                            Ingredients = product.Ingredients,
                            WeightType = weightType,
                            StepAmount = stepAmount
                        });
                    }
                }
                catch (Exception) { }
                return outNewProducts;
            });
        }

        /// <summary>
        /// Получает список избранных продуктов
        /// </summary>
        /// <returns>Список избранных продуктов</returns>
        public async Task<List<ProductItem>> GetFavoritesProductsAsync()
        {
            return await Task.Run(async () =>
            {
                List<ProductItem> outFavorites = new List<ProductItem>();
                try
                {
                    // Every item from this endpoint is marked IsFavorite. Ingredients is not
                    // copied, unlike the catalogue lists.
                    List<FavoriteProduct> favoriteProducts = JsonConvert.DeserializeObject<List<FavoriteProduct>>(await _httpClient.GetStringAsync("api/user/favorites"));
                    outFavorites.Capacity = favoriteProducts.Count;
                    foreach (FavoriteProduct favoriteProduct in favoriteProducts)
                    {
                        WeightTypes weightType = favoriteProduct.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        double stepAmount = weightType == WeightTypes.Weight ? favoriteProduct.InitialWeight / 1000.0 : 1.0;
                        outFavorites.Add(new ProductItem
                        {
                            Id = favoriteProduct.Id,
                            Name = favoriteProduct.Name,
                            Weight = favoriteProduct.WeightString,
                            DiscountPrice = favoriteProduct.DiscountPrice,
                            Price = favoriteProduct.Price,
                            Photo = favoriteProduct.Photo,
                            Details = favoriteProduct.Details,
                            IsFavorite = true,
                            WeightType = weightType,
                            StepAmount = stepAmount
                        });
                    }
                }
                catch (Exception) { }
                return outFavorites;
            });
        }

        /// <summary>
        /// Добавляет любимый продукт
        /// </summary>
        /// <returns>Список избранных продуктов</returns>
        public async Task<List<ProductItem>> AddFavoriteProductAsync(int id)
        {
            return await Task.Run(async () =>
            {
                List<ProductItem> outFavorites = new List<ProductItem>();
                try
                {
                    List<FavoriteProduct> favoriteProducts = JsonConvert.DeserializeObject<List<FavoriteProduct>>(await (await _httpClient.PostAsync($"api/user/favorites/{id}", null)).Content.ReadAsStringAsync());
                    outFavorites.Capacity = favoriteProducts.Count;
                    foreach (FavoriteProduct favoriteProduct in favoriteProducts)
                    {
                        WeightTypes weightType = favoriteProduct.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        double stepAmount = weightType == WeightTypes.Weight ? favoriteProduct.InitialWeight / 1000.0 : 1.0;
                        outFavorites.Add(new ProductItem
                        {
                            Id = favoriteProduct.Id,
                            Name = favoriteProduct.Name,
                            Weight = favoriteProduct.WeightString,
                            DiscountPrice = favoriteProduct.DiscountPrice,
                            Price = favoriteProduct.Price,
                            Photo = favoriteProduct.Photo,
                            Details = favoriteProduct.Details,
                            IsFavorite = true,
                            WeightType = weightType,
                            StepAmount = stepAmount
                        });
                    }
                }
                catch (Exception) { }
                return outFavorites;
            });
        }

        /// <summary>
        /// Удаляет любимый продукт
        /// </summary>
        /// <returns>Список избранных продуктов</returns>
        public async Task<List<ProductItem>> RemoveFavoriteProductAsync(int id)
        {
            return await Task.Run(async () =>
            {
                List<ProductItem> outFavorites = new List<ProductItem>();
                try
                {
                    // This sends the same POST path as AddFavoriteProductAsync. The result depends
                    // entirely on how the server treats that request.
                    List<FavoriteProduct> favoriteProducts = JsonConvert.DeserializeObject<List<FavoriteProduct>>(await (await _httpClient.PostAsync($"api/user/favorites/{id}", null)).Content.ReadAsStringAsync());
                    outFavorites.Capacity = favoriteProducts.Count;
                    foreach (FavoriteProduct favoriteProduct in favoriteProducts)
                    {
                        WeightTypes weightType = favoriteProduct.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        double stepAmount = weightType == WeightTypes.Weight ? favoriteProduct.InitialWeight / 1000.0 : 1.0;
                        outFavorites.Add(new ProductItem
                        {
                            Id = favoriteProduct.Id,
                            Name = favoriteProduct.Name,
                            Weight = favoriteProduct.WeightString,
                            DiscountPrice = favoriteProduct.DiscountPrice,
                            Price = favoriteProduct.Price,
                            Photo = favoriteProduct.Photo,
                            Details = favoriteProduct.Details,
                            IsFavorite = true,
                            WeightType = weightType,
                            StepAmount = stepAmount
                        });
                    }
                }
                catch (Exception) { }
                return outFavorites;
            });
        }

        /// <summary>
        /// Получает ID ближайшего магазина
        /// </summary>
        /// <returns>ID магазина</returns>
        public async Task<int> GetNearestStockIdAsync(AddressItem address)
        {
            return await Task.Run(async () =>
            {
                int id = 0;
                try
                {
                    StringContent stringContent = new StringContent(
                        JsonConvert.SerializeObject(new { lat = address.Latitude, lng = address.Longitude }),
                        Encoding.UTF8, "application/json");
                    // The coordinates are sent as lat/lng JSON, and the method returns the stock
                    // id the server reports.
                    NearestStockJson nearestStockJson = JsonConvert.DeserializeObject<NearestStockJson>(await (await _httpClient.PostAsync($"api/user/get_nearest_stock", stringContent)).Content.ReadAsStringAsync());
                    id = nearestStockJson.Stock.Id;
                }
                catch (Exception)
                {
                    //ошибка при получении данных о ближайшем магазине
                    //ориентируемся в нэтив си на 0
                    id = 0;
                }
                return id;
            });
        }

#if MAIN_CATALOGUE_MODEL // Left out of the build: a stub returning null; GetProductAsync is built from RestConnectorModule.Catalogue.cs.
        /// <summary>
        /// Получает продукт
        /// </summary>
        /// <returns>Продукт</returns>
        public async Task<ProductItem> GetProductAsync(int id)
        {
            return await Task.Run( () =>
            {
                ProductItem product = null;
                return product;
            });
        }
#endif

        /// <summary>
        /// Отправляет FCM-токен
        /// </summary>
        /// <param name="deviceId">ID устройства</param>
        /// <param name="token">FCM-токен</param>
        /// <param name="platformType">Тип платформы устройства (iOS, Android)</param>
        public async Task SendFCMAsync(string deviceId, string token, PlatformTypes platformType, int customerId)
        {
            await Task.Run(async () =>
            {
                try
                {
                    string fenvizaServerUri;
                    switch (await GetServerTypeAsync())
                    {
                        case ServerTypes.Development:
                            fenvizaServerUri = FENVIZA_PUSH_TOKEN_DEV_URI;
                            break;
                        case ServerTypes.Production:
                            fenvizaServerUri = FENVIZA_PUSH_TOKEN_PROD_URI;
                            break;
                        default:
                            fenvizaServerUri = FENVIZA_PUSH_TOKEN_PROD_URI;
                            break;
                    }
                    // The server's os field takes 1 for iOS; every other platform is sent as 2.
                    int platform = platformType == PlatformTypes.iOS ? 1 : 2;
                    StringContent stringContent = new StringContent(
                        JsonConvert.SerializeObject(new { device_id = deviceId, fcm_token = token, os = platform, customer_id = customerId }),
                        Encoding.UTF8, "application/json");
                    // The response status is ignored and errors are swallowed, so registration is
                    // best effort and callers are never told when it fails.
                    _ = await _httpClient.PostAsync(fenvizaServerUri, stringContent);
                    return;
                }
                catch
                {
                }
                return;
            });
        }

        /// <summary>
        /// Отменяет FCM-токен
        /// </summary>
        /// <param name="deviceId">ID устройства</param>
        /// <param name="token">FCM-токен</param>
        /// <param name="platformType">Тип платформы устройства (iOS, Android)</param>
        public async Task CancelFCMAsync(string deviceId, string token, PlatformTypes platformType, int customerId)
        {
            await Task.Run(async () =>
            {
                try
                {
                    string fenvizaServerUri;
                    switch (await GetServerTypeAsync())
                    {
                        case ServerTypes.Development:
                            fenvizaServerUri = FENVIZA_CANCEL_TOKEN_DEV_URI;
                            break;
                        case ServerTypes.Production:
                            fenvizaServerUri = FENVIZA_CANCEL_TOKEN_PROD_URI;
                            break;
                        default:
                            fenvizaServerUri = FENVIZA_CANCEL_TOKEN_PROD_URI;
                            break;
                    }
                    int platform = platformType == PlatformTypes.iOS ? 1 : 2;
                    StringContent stringContent = new StringContent(
                        JsonConvert.SerializeObject(new { device_id = deviceId, fcm_token = token, os = platform, customer_id = customerId }),
                        Encoding.UTF8, "application/json");
                    // Unregistering is also best effort. The response is discarded and exceptions
                    // are swallowed.
                    _ = await _httpClient.PostAsync(fenvizaServerUri, stringContent);
                    return;
                }
                catch
                {
                }
                return;
            });
        }

        /// <summary>
        /// Получает конфигурации к инициализации приложения
        /// </summary>
        /// <returns>Конфигурации</returns>
        public async Task<AppInitConfiguration> GetInitConfigurationAsync()
        {
            return await Task.Run(async () =>
            {
                var appInitConfiguration = new AppInitConfiguration();
                appInitConfiguration.YandexMapKeys = new AppYandexMapKeys();
                try
                {
                    string fenvizaServerUri;
                    switch (await GetServerTypeAsync())
                    {
                        case ServerTypes.Development:
                            fenvizaServerUri = FENVIZA_INIT_CONFIG_DEV_URI;
                            break;
                        case ServerTypes.Production:
                            fenvizaServerUri = FENVIZA_INIT_CONFIG_PROD_URI;
                            break;
                        default:
                            fenvizaServerUri = FENVIZA_INIT_CONFIG_PROD_URI;
                            break;
                    }
                    // This is an absolute URI, so it is chosen by server type at call time rather
                    // than through BaseAddress.
                    string response = await _httpClient.GetStringAsync(fenvizaServerUri);
                    InitConfigurationJson initConfigurationJson = JsonConvert.DeserializeObject<InitConfigurationJson>(response);
                    appInitConfiguration.YandexMapKeys.AndroidKey = initConfigurationJson.YandexMapKey.Android;
                    appInitConfiguration.YandexMapKeys.iOSKey = initConfigurationJson.YandexMapKey.Ios;
                }
                catch (Exception)
                {
                    // On any failure, callers get an object with a non-null YandexMapKeys whose
                    // keys are left unset, never null keys or an exception.
                    appInitConfiguration = new AppInitConfiguration();
                    appInitConfiguration.YandexMapKeys = new AppYandexMapKeys();
                }
                return appInitConfiguration;
            });
        }

        /// <summary>
        /// Получает время на сервере
        /// </summary>
        /// <returns>Время на сервере</returns>
        public async Task<DateTime> GetServerTimeAsync(AddressItem address)
        {
            return await Task.Run(() =>
            {
                // This returns the device's local time, and the address is not used.
                return DateTime.Now;
            });
        }

        /// <summary>
        /// Получает поток изображения
        /// </summary>
        /// <param name="partOfUrl">Часть url-адреса</param>
        /// <returns>Поток изображения</returns>
        public async Task<Stream> GetImagesStreamAsync(string partOfUrl)
        {
            return await Task.Run(async () =>
            {
                Stream stream = null;
                try
                {
                    stream = await _httpClient.GetStreamAsync(partOfUrl);
                }
                catch (Exception) { }
                // The result is null when the request fails. The caller owns the returned stream
                // and must dispose it.
                return stream;
            });
        }

        /// <summary>
        /// Поиск продуктов по названию
        /// </summary>
        /// <param name="query">название продукта</param>
        /// <returns>список найденных продуктов</returns>
        public async Task<List<ProductItem>> SearchProductsAsync(string query)
        {
            return await Task.Run(async () =>
            {
                try
                {
                    StringContent stringContent = new StringContent(
                        JsonConvert.SerializeObject(new { query = query, limit = 50 }),
                        Encoding.UTF8, "application/json");
                    List<SearchProduct> searchProducts = JsonConvert.DeserializeObject<List<SearchProduct>>(await (await _httpClient.PostAsync($"api/search", stringContent)).Content.ReadAsStringAsync());
                    List<ProductItem> outSearchProducts = new List<ProductItem>(searchProducts.Count);
                    for (int i = 0; i < searchProducts.Count; i++)
                    {
                        // Only hits of type "product" are kept, so the result can be shorter than
                        // the response. Weight, photo and details come from the nested Model,
                        // while id, price and name come from the hit itself.
                        if (searchProducts[i].Type == "product")
                        {
                            WeightTypes weightType = searchProducts[i].Model.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                            double stepAmount = weightType == WeightTypes.Weight ? searchProducts[i].Model.InitialWeight / 1000.0 : 1.0;
                            outSearchProducts.Add(new ProductItem
                            {
                                Id = searchProducts[i].Id,
                                PartnerId = searchProducts[i].PartnerId,
                                Name = searchProducts[i].Name,
                                DiscountPrice = searchProducts[i].DiscountPrice,
                                Price = searchProducts[i].Price,
                                Weight = searchProducts[i].Model.WeightString,
                                Photo = searchProducts[i].Model.Photo,
                                Details = searchProducts[i].Model.Details,
                                WeightType = weightType,
                                StepAmount = stepAmount
                            });
                        }
                    }
                    return outSearchProducts;
                }
                catch
                {
                    // Any failure, including a null Model on a product hit, discards partial
                    // results and returns an empty list.
                    return new List<ProductItem>();
                }
            });
        }

        /// <summary>
        /// Получает минимальную версию приложения
        /// </summary>
        /// <returns>версия</returns>
        public async Task<string> GetMinimalVersionAsync()
        {
            return await Task.Run(() =>
            {
                // This is a fixed value; no request is made.
                string version = "4.0.0";
                try
                {
                    version = "4.0.0";
                }
                catch
                {
                }
                return version;
            });
        }
        #endregion
        #endregion
    }
}
