/*
 * Holds the Android application context and sets up every module the app uses, as a process-wide
 * singleton. SetContextAsync should run before SetModulesAsync, since push setup, map start-up and
 * the images and location modules read AppContext. SetModulesAsync first creates each module
 * through its singleton and links the connector and Yandex modules back to this state. It then
 * applies, in order, the stored language, push settings and server settings, fetches the init
 * configuration from the server, hands out map keys and starts MapKit. Both methods share one
 * semaphore, so a context change waits for a running setup.
 */
using Android.Content;
using Android.Gms.Extensions;
using AndroidX.Core.App;
using AppAndroidYandexMapLite.Files.Modules;
using Fenviza.AppCore;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    public class AndroidState : State
    {
        /// <summary>
        /// Passed to MapKit in SetYandexMapAsync. The geocoder and address finder instead receive
        /// keys from the server configuration.
        /// </summary>
        private const string YANDEX_APIKEY = "<YANDEX_MAPKIT_API_KEY>";

        #region SINGLETON

        private static readonly object _syncInstance = new object();
        private static AndroidState _instance = null;
        private AndroidState() { }

        public static AndroidState Instance
        {
            get
            {
                lock (_syncInstance)
                    return _instance ?? (_instance = new AndroidState());
            }
        }

        #endregion

        /// <summary>
        /// Set only through SetContextAsync and null until then, which IsSetContext reports.
        /// </summary>
        private Context _appContext;
        private readonly SemaphoreSlim _syncModules = new SemaphoreSlim(1, 1);

        public bool IsSetContext => _appContext != null;

        public Context AppContext => _appContext;

        /// <summary>
        /// Waits for the shared semaphore, so the context cannot change in the middle of module
        /// setup.
        /// </summary>
        public async Task SetContextAsync(Context context)
        {
            await _syncModules.WaitAsync();

            _appContext = context;

            _syncModules.Release();
        }

        public override async Task SetModulesAsync()
        {
            // The semaphore lets only one call set up modules; later calls return at once. If any
            // step throws, the flag stays unset and the semaphore is still released, so a later
            // call tries again.
            await _syncModules.WaitAsync();

            if (_isSetModules)
            {
                _syncModules.Release();
                return;
            }

            try
            {
                // Sentry starts first, so error capture is configured before the other modules
                // start.
                SentryModule = AndroidSentryModule.Instance.StartModule() as ISentryModule;

                ConnectorModule = RestConnectorModule.Instance.StartModule() as IConnectorModule;

                GeoCoderModule = YandexGeoCoderModule.Instance.StartModule() as IGeoCoderModule;

                AddressFinderModule = YandexAddressFinderModule.Instance.StartModule() as IAddressFinder;

                AppsFlyerModule = AndroidAppsFlyerModule.Instance.StartModule() as IAppsFlyerModule;

                FragmentModule = AndroidFragmentModule.Instance.StartModule() as IFragmentModule;

                ImagesModule = AndroidImagesModule.Instance.StartModule() as IImagesModule;

                LocationModule = AndroidLocationModule.Instance.StartModule() as ILocationModule;

                DataModule = AndroidDataModule.Instance.StartModule() as IDataModule;

                AppDeviceInfoModule = AndroidAppDeviceInfoModule.Instance.StartModule() as IAppDeviceInfoModule;

                BasketModule = Fenviza.AppCore.BasketModule.Instance.StartModule() as IBasketModule;

                AddressesModule = Fenviza.AppCore.AddressesModule.Instance.StartModule() as IAddressesModule;

                CloudPaymentsModule = AndroidCloudPaymentsModule.Instance.StartModule() as ICloudPaymentsModule;

                BankCardsModule = Fenviza.AppCore.BankCardsModule.Instance.StartModule() as IBankCardsModule;

                AccountInfoModule = Fenviza.AppCore.AccountInfoModule.Instance.StartModule() as IAccountInfoModule;

                FavoritesModule = Fenviza.AppCore.FavoritesModule.Instance.StartModule() as IFavoritesModule;

                StoryOrdersModule = Fenviza.AppCore.StoryOrdersModule.Instance.StartModule() as IStoryOrdersModule;

                SingleProductModule = Fenviza.AppCore.SingleProductModule.Instance.StartModule() as ISingleProductModule;

                ShopsModule = Fenviza.AppCore.ShopsModule.Instance.StartModule() as IShopsModule;

                RestaurantsModule = Fenviza.AppCore.RestaurantsModule.Instance.StartModule() as IRestaurantsModule;

                PromocodeModule = Fenviza.AppCore.PromocodeModule.Instance.StartModule() as IPromocodeModule;

                SupportChatModule = Fenviza.AppCore.SupportChatModule.Instance.StartModule() as ISupportChatModule;

                (ConnectorModule as RestConnectorModule).StateInstance = this;

                (GeoCoderModule as YandexGeoCoderModule).StateInstance = this;

                (AddressFinderModule as YandexAddressFinderModule).StateInstance = this;

                // These steps run in a fixed order. Language and push settings use DataModule, and
                // the configuration request runs after the connector has its server type, user
                // agent and token. Its keys then feed the geocoder and address finder.
                await SetLocalizeAsync();

                await SetPushesAsync();

                await SetConnectorModuleAsync();

                var appConfig = await ConnectorModule.GetInitConfigurationAsync();

                await SetGeoCoderModuleAsync(appConfig);

                await SetAddressFinderModuleAsync(appConfig);

                await SetYandexMapAsync();

                // Set only after every step above has succeeded.
                _isSetModules = true;
            }
            finally
            {
                _syncModules.Release();
            }
        }

        /// <summary>
        /// Stores Ru as the language when none is saved. A saved value that is not a LocalizeTypes
        /// name makes Enum.Parse throw, which fails the whole setup.
        /// </summary>
        private async Task SetLocalizeAsync()
        {
            var localizeTypeString = await DataModule.GetDataValueAsync(DataTypes.Localize);
            if (string.IsNullOrEmpty(localizeTypeString))
            {
                localizeTypeString = AppLocalize.LocalizeTypes.Ru.ToString();

                await DataModule.SetDataValueAsync(DataTypes.Localize, localizeTypeString);
            }

            AppLocalize.Localize.Instance.SetCurrentLanguage(Enum.Parse<AppLocalize.LocalizeTypes>(localizeTypeString));
        }

        private async Task SetPushesAsync()
        {
            // If the user has turned notifications off in the system, a stored Enable is changed to
            // Disable; a stored Disable is never changed to Enable.
            var isAccessPostNotifications = NotificationManagerCompat.From(AppContext).AreNotificationsEnabled();

            var pushStatus = await DataModule.GetDataValueAsync(DataTypes.PushStatus);
            if (string.IsNullOrEmpty(pushStatus))
            {
                pushStatus = isAccessPostNotifications ? PushStatusTypes.Enable.ToString() : PushStatusTypes.Disable.ToString();
                await DataModule.SetDataValueAsync(DataTypes.PushStatus, pushStatus);
            }
            else if (!isAccessPostNotifications && Enum.Parse<PushStatusTypes>(pushStatus) == PushStatusTypes.Enable)
            {
                pushStatus = PushStatusTypes.Disable.ToString();
                await DataModule.SetDataValueAsync(DataTypes.PushStatus, pushStatus);
            }

            // "-1" is stored as the push token when Google Play services are not available or when
            // fetching the Firebase token throws.
            var pushToken = "-1";
            try
            {
                var isGooglePlayServicesAvailable = Android.Gms.Common.GoogleApiAvailability.Instance?.IsGooglePlayServicesAvailable(AppContext);

                if (isGooglePlayServicesAvailable.HasValue && isGooglePlayServicesAvailable.Value == (int)Android.Gms.Common.ConnectionResult.Success)
                    pushToken =(await Firebase.Messaging.FirebaseMessaging.Instance?.GetToken()?.AsAsync<Java.Lang.String>())?.ToString();
            }
            catch
            {
                pushToken = "-1";
            }
            
            await DataModule.SetDataValueAsync(DataTypes.PushToken, pushToken.ToString());
        }

        /// <summary>
        /// Defaults the server to Production when none is stored. The connector then gets the
        /// server type, a user agent built from the platform and app version, and the saved token.
        /// </summary>
        private async Task SetConnectorModuleAsync()
        {
            var serverTypeString = await DataModule.GetDataValueAsync(DataTypes.Server);
            if (string.IsNullOrEmpty(serverTypeString))
            {
                serverTypeString = ServerTypes.Production.ToString();
                await DataModule.SetDataValueAsync(DataTypes.Server, serverTypeString);
            }
            // A saved value that is not a ServerTypes name throws here and fails the setup.
            var serverType = Enum.Parse<ServerTypes>(serverTypeString);

            var serverTokenString = await DataModule.GetDataValueAsync(DataTypes.Token);

            await ConnectorModule.SetServerTypeAsync(serverType);

            await ConnectorModule.SetUserAgentAsync(AppDeviceInfoModule.Platform.ToString(), AppDeviceInfoModule.AppVersion);

            if (!string.IsNullOrEmpty(serverTypeString))
            {
                await ConnectorModule.SetTokenAsync(serverTokenString);
            }
        }

        /// <summary>
        /// Runs synchronously and returns an already completed task.
        /// </summary>
        private Task SetGeoCoderModuleAsync(AppInitConfiguration appConfig)
        {
            // Any platform other than iOS gets the Android key. SetAddressFinderModuleAsync picks
            // the key the same way for the address finder.
            var mapToken = AppDeviceInfoModule.Platform switch
            {
                PlatformTypes.iOS => appConfig.YandexMapKeys.iOSKey,
                PlatformTypes.Android => appConfig.YandexMapKeys.AndroidKey,
                _ => appConfig.YandexMapKeys.AndroidKey,
            };

            GeoCoderModule.GeoCoderApiKey = mapToken;

            return Task.CompletedTask;
        }

        private Task SetAddressFinderModuleAsync(AppInitConfiguration appConfig)
        {
            var mapToken = AppDeviceInfoModule.Platform switch
            {
                PlatformTypes.iOS => appConfig.YandexMapKeys.iOSKey,
                PlatformTypes.Android => appConfig.YandexMapKeys.AndroidKey,
                _ => appConfig.YandexMapKeys.AndroidKey,
            };

            AddressFinderModule.GeoCoderApiKey = mapToken;

            return Task.CompletedTask;
        }

        /// <summary>
        /// The API key is set before Initialize, then OnStart is called on the shared MapKit
        /// instance.
        /// </summary>
        private Task SetYandexMapAsync()
        {
            Com.Yandex.Mapkit.MapKitFactory.SetApiKey(YANDEX_APIKEY);
            Com.Yandex.Mapkit.MapKitFactory.Initialize(AppContext);
            Com.Yandex.Mapkit.MapKitFactory.Instance.OnStart();

            return Task.CompletedTask;
        }
    }
}
