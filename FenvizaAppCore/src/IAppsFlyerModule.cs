/*
 * Declares event-reporting calls, each returning void and taking the account id first. Where an
 * event needs more, the call adds ids, a shop or restaurant name, a count, or a price.
 */
namespace Fenviza.AppCore
{
    public interface IAppsFlyerModule : IModule
    {
        void ShopsView(int accountId);

        void RestaurantsView(int accountId);

        void ShopView(int accountId, int shopId, string shopName);

        void RestaurantView(int accountId, int restaurantId, string restaurantName);

        void SetFavoriteProductInCartFromWishList(int accountId, int productId, double count);

        void SetFavoriteProductInCart(int accountId, int productId, double count);

        /// <summary>
        /// The count here is a double rather than an int, as it is in both favorite-cart calls.
        /// </summary>
        void SetProductInCart(int accountId, int productId, double count); 
        
        void AddToWishList(int accountId, int productId);

        void AddBankCard(int accountId);

        void ClickBanner(int accountId, int bannerId);

        void ClickPush(int accountId, int pushId);

        void BasketView(int accountId);
        
        void Login(int accountId);

        void Purchase(int accountId, double price);
    }
}
