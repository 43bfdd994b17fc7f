/*
 * Sends app events to the AppsFlyer SDK through a lazily created singleton. StartModule must run
 * before logging. It initialises the SDK with the dev key and a listener that ignores conversion
 * callbacks, then starts the SDK, both with the application context from AndroidState. Each event
 * method builds a parameter map with the account id plus event-specific ids, names or counts, then
 * calls LogEvent under a fixed event name. All methods except Purchase run this on a thread-pool
 * task and return at once, so callers do not see logging errors and events may run in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Com.Appsflyer;
using Fenviza.AppAndroid;
using IAppsFlyerConversionListener = Com.Appsflyer.IAppsFlyerConversionListener;


namespace Fenviza.AppCore
{
    public class AndroidAppsFlyerModule : IAppsFlyerModule
    {
        /// <summary>
        /// Dev key passed to both Init and Start.
        /// </summary>
        private const string APPSFLYER_KEY = "YOUR_APPSFLYER_DEV_KEY";

        private static readonly object _syncInstance = new object();

        private static IAppsFlyerModule _instance;

        private AndroidAppsFlyerModule()
        {
        }

        public static IAppsFlyerModule Instance
        {
            get
            {
                lock (_syncInstance) return _instance ?? (_instance = new AndroidAppsFlyerModule());
            }
        }

        public IModule StartModule()
        {
            // Init registers the key and the conversion listener, and Start then begins tracking
            // for this context.
            AppsFlyerLib.Instance.Init(APPSFLYER_KEY, new AppsFlyerConversionDelegate(), AndroidState.Instance.AppContext);
            AppsFlyerLib.Instance.Start(AndroidState.Instance.AppContext, APPSFLYER_KEY);
            return Instance;
        }

        public void ShopsView(int accountId)
        {
            Task.Run(() =>
            {
                // The int and string values convert implicitly to Java objects for the map the SDK
                // takes.
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_type", "stores" }
                };

                // ShopsView and RestaurantsView share the event name af_content_view and differ
                // only in af_content_type.
                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "af_content_view", parameters);
            });
        }

        public void RestaurantsView(int accountId)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_type", "restaurants" }
                };

                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "af_content_view", parameters);
            });
        }

        public void ShopView(int accountId, int shopId, string shopName)
        {
            Task.Run(() =>
            {
                // Here af_content_type carries the shop's name, not the fixed category used in
                // ShopsView.
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", shopId }, { "af_content_type", shopName }
                };

                // Custom event name, outside the af_ prefix of the SDK's predefined events.
                AppsFlyerLib.Instance.LogEvent(
                    AndroidState.Instance.AppContext,
                    "from_cart_to_specific_store",
                    parameters);
            });
        }

        public void RestaurantView(int accountId, int restaurantId, string restaurantName)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", restaurantId }, { "af_content_type", restaurantName }
                };

                AppsFlyerLib.Instance.LogEvent(
                    AndroidState.Instance.AppContext,
                    "from_cart_to_specific_rest",
                    parameters);
            });
        }

        /// <summary>
        /// The three cart events send the same parameters (account, product, count) and differ only
        /// in event name.
        /// </summary>
        public void SetFavoriteProductInCartFromWishList(int accountId, int productId, double count)
        {
            Task.Run(() =>
            {
                // count is a double, so fractional quantities are logged as given.
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", productId }, { "count", count }
                };

                AppsFlyerLib.Instance.LogEvent(
                    AndroidState.Instance.AppContext,
                    "set_favorite_product_in_cart_from_wishlist",
                    parameters);
            });
        }

        public void SetFavoriteProductInCart(int accountId, int productId, double count)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", productId }, { "count", count }
                };

                AppsFlyerLib.Instance.LogEvent(
                    AndroidState.Instance.AppContext,
                    "set_favorite_product_in_cart",
                    parameters);
            });
        }

        public void SetProductInCart(int accountId, int productId, double count)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", productId }, { "count", count }
                };

                AppsFlyerLib.Instance.LogEvent(
                    AndroidState.Instance.AppContext,
                    "set_product_in_cart",
                    parameters);
            });
        }

        public void AddToWishList(int accountId, int productId)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", productId }
                };

                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "af_add_to_wishlist", parameters);
            });
        }

        public void AddBankCard(int accountId)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId },
                };

                // Only the account id is sent with this event.
                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "af_add_payment_info", parameters);
            });
        }

        public void ClickBanner(int accountId, int bannerId)
        {
            Task.Run(() =>
            {
                // af_content_id carries the banner id.
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", bannerId }
                };

                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "click_banner", parameters);
            });
        }

        public void ClickPush(int accountId, int pushId)
        {
            Task.Run(() =>
            {
                // af_content_id carries the push id.
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }, { "af_content_id", pushId }
                };

                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "click_push", parameters);
            });
        }

        public void BasketView(int accountId)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }
                };

                // Cart views are logged under their own custom event name rather than
                // af_content_view.
                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "content_view_cart", parameters);
            });
        }

        public void Login(int accountId)
        {
            Task.Run(() =>
            {
                var parameters = new Dictionary<string, Java.Lang.Object>
                {
                    { "af_user_id", accountId }
                };

                AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "af_login", parameters);
            });
        }

        /// <summary>
        /// Unlike the other event methods, Purchase logs on the calling thread, so it blocks until
        /// LogEvent returns and any exception reaches the caller.
        /// </summary>
        public void Purchase(int accountId, double price)
        {
            // af_price carries the price exactly as passed in.
            var parameters = new Dictionary<string, Java.Lang.Object>
            {
                { "af_user_id", accountId }, { "af_price", price }
            };

            AppsFlyerLib.Instance.LogEvent(AndroidState.Instance.AppContext, "af_purchase", parameters);
        }

        /// <summary>
        /// Nothing is stopped or released, so the SDK keeps running after Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
