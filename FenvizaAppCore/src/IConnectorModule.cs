/*
 * Declares the app's server calls as async methods. They start with session settings (server type,
 * token, nearest stock id, user agent) and then cover catalog, favorites, push registration,
 * support chat, account, addresses, bank cards, basket and orders. The list types returned match
 * the Set methods of the store modules: IBasketModule.SetBasketAsync takes the basket rows,
 * IStoryOrdersModule the orders, ISupportChatModule the chat messages. Each Disable method pairs
 * with the Set method above it.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public interface IConnectorModule : IModule
    {
        Task SetServerTypeAsync(ServerTypes serverType);

        Task<ServerTypes> GetServerTypeAsync();

        Task SetTokenAsync(string token);

        Task DisableTokenAsync();

        Task SetNearestStockIdAsync(int id);

        Task DisableNearestStockIdAsync();

        Task SetUserAgentAsync(string platform, string version);

        Task DisableUserAgentAsync();

        //restaurant

        Task<List<RestaurantItem>> GetRestaurantsAsync();

        Task<List<ProductsCategoryItem>> GetRestaurantProductsCategoryAsync(int restaurantId);

        //shops

        Task<List<ShopItem>> GetShopsAsync();

        /// <summary>
        /// Takes a shop id and returns global categories, while the next call returns that shop's
        /// product categories; GetShopsProductsAsync then takes a category id, not a shop id.
        /// </summary>
        Task<List<CategoryGlobalItem>> GetShopsGlobalCategoriesAsync(int shopId);

        Task<List<ProductsCategoryItem>> GetShopsProductsCategoryAsync(int shopId);

        Task<List<ProductItem>> GetShopsProductsAsync(int categoryId);

        //shop and restaurant

        Task<List<BannerItem>> GetBannersAsync();

        Task<List<ProductItem>> GetPromotionsProductsAsync();

        Task<List<StoryItem>> GetStoriesAsync();

        Task<List<ProductItem>> GetNewProductsAsync();

        Task<List<ProductItem>> GetFavoritesProductsAsync();

        /// <summary>
        /// Adding or removing a favorite returns a whole List&lt;ProductItem&gt;, the type
        /// GetFavoritesProductsAsync returns and IFavoritesModule.SetFavoritesAsync takes.
        /// </summary>
        Task<List<ProductItem>> AddFavoriteProductAsync(int id);

        Task<List<ProductItem>> RemoveFavoriteProductAsync(int id);

        /// <summary>
        /// Maps an address to an int, the type SetNearestStockIdAsync accepts.
        /// </summary>
        Task<int> GetNearestStockIdAsync(AddressItem address);

        Task<ProductItem> GetProductAsync(int id);

        /// <summary>
        /// Takes device id, token, platform and customer id; CancelFCMAsync takes the same four.
        /// </summary>
        Task SendFCMAsync(string deviceId,string token, PlatformTypes platformType, int customerId);

        Task CancelFCMAsync(string deviceId, string token, PlatformTypes platformType, int customerId);

        Task<AppInitConfiguration> GetInitConfigurationAsync();

        Task<System.DateTime> GetServerTimeAsync(AddressItem address);

        Task<Stream> GetImagesStreamAsync(string partOfUrl);

        Task<List<ProductItem>> SearchProductsAsync(string query);

        /// <summary>
        /// IDataModule.IsNeedUpdateVersion is documented as set when the app version is below the
        /// version this returns.
        /// </summary>
        Task<string> GetMinimalVersionAsync();

        Task<CheckPromocodeResultItem> CheckPromocodeAsync(string promocode);

        Task<List<ChatMessageItem>> GetSupportChatAsync(int accountId);

        Task<List<ChatMessageItem>> SendMessageSupportChatAsync(int accountId, string message);

        /// <summary>
        /// Like the text call, this returns the updated message list, but the image goes as a
        /// single byte array.
        /// </summary>
        Task<List<ChatMessageItem>> SendImageSupportChatAsync(int accountId, byte[] files);
        

        //auth/account

        Task<RegisterPhoneInfoItem> RegisterPhoneAsync(string phone);

        /// <summary>
        /// Takes the phone again together with the code, so it is the second step after
        /// RegisterPhoneAsync.
        /// </summary>
        Task<RegisterCodeInfoItem> RegisterCodeAsync(string phone, string code);

        Task<AccountInfoItem> GetAccountInfoAsync();

        Task<AccountInfoItem> SetAccountInfoNameAsync(string name, string phone);

        Task DeleteAccountInfoAsync();

        Task<bool> IsDeletedAccountAsync();

        //addresses

        Task<List<AddressItem>> GetAddressesAsync();

        Task<AddressItem> AddAddressAsync(AddressItem addressItem);

        Task<AddressItem> EditAddressAsync(AddressItem addressItem);

        Task DeleteAddressAsync(AddressItem addressItem);

        Task<bool> IsDeliverableAddressAsync(double latitude, double longitude);

        //bank cards

        Task<List<BankCardItem>> GetBankCardsAsync();

        /// <summary>
        /// Takes a cryptogram string, the type ICloudPaymentsModule.GetCardCryptogram returns;
        /// VerifyThreeDSBankCardAsync returns the same result type.
        /// </summary>
        Task<AddBankCardResultItem> AddBankCardAsync(string cryptogram);

        Task<AddBankCardResultItem> VerifyThreeDSBankCardAsync(string paRes, string transactionId);

        Task DeleteBankCardAsync(BankCardItem bankCardItem);

        //basket        

        Task<List<BasketRecyclerItem>> GetBasketAsync(AddressItem address, PromocodeItem promocode);

        Task<List<BasketRecyclerItem>> AddProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode);

        Task<List<BasketRecyclerItem>> RemoveProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode);

        Task<List<BasketRecyclerItem>> DeleteProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode);

        Task<List<BasketRecyclerItem>> RepeatOrderAsync(int id, AddressItem address, PromocodeItem promocode);

        /// <summary>
        /// Here the balance is an int and the promocode a plain string, unlike the PromocodeItem
        /// the basket calls take.
        /// </summary>
        Task<CreateOrderResultItem> CreateOrderAsync(AddressItem addressItem, int bankCardId, string orderComment, int balance, System.DateTime dateTimeDelivery, string promocode);

        Task<List<OrderItem>> GetOrdersAsync();

        Task<OrderItem> GetOrderById(int orderId);

        /// <summary>
        /// Takes the customer id as well as the order id, unlike GetOrderById.
        /// </summary>
        Task<OrderInfoItem> GetOrderInfoAsync(int customerId, int orderId);
    }
}
