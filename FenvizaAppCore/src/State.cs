/*
 * Abstract holder for the app's module references, meant to be subclassed. A subclass implements
 * SetModulesAsync and fills the modules through their protected setters; other code reads them
 * through the public getters. Each of the 22 modules has its own backing field and its own lock
 * object, so reading or replacing one module never waits on another. The locks cover only the
 * reference read or swap, not calls made on a module afterwards. GetCoreVersion reports the
 * version of this assembly.
 */
using System;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public abstract class State
    {
        /// <summary>
        /// The constructor is protected, so only subclasses can create a State.
        /// </summary>
        protected State() { }

        /// <summary>
        /// Starts false, and only a subclass can change it; IsSetModules exposes it read-only.
        /// </summary>
        protected bool _isSetModules = false;

        /// <summary>
        /// One backing field per module. Each starts null and stays null until a subclass assigns
        /// the matching property, so a getter can return null before then.
        /// </summary>
        private IConnectorModule _connectorModule;
        private IFragmentModule _fragmentModule;
        private IGeoCoderModule _geoCoderModule;
        private IAddressFinder _addressFinderModule;
        private ILocationModule _locationModule;
        private IDataModule _dataModule;
        private IImagesModule _imagesModule;
        private IAppDeviceInfoModule _appDeviceInfoModule;
        private IBasketModule _basketModule;
        private IAddressesModule _addressesModule;
        private ICloudPaymentsModule _cloudPaymentsModule;
        private IBankCardsModule _bankCardsModule;
        private IAccountInfoModule _accountInfoModule;
        private IFavoritesModule _favoritesModule;
        private IStoryOrdersModule _storyOrdersModule;
        private ISingleProductModule _singleProductModule;
        private IShopsModule _shopsModule;
        private IRestaurantsModule _restaurantsModule;
        private ISentryModule _sentryModule;
        private IAppsFlyerModule _appsFlyerModule;
        private IPromocodeModule _promocodeModule;
        private ISupportChatModule _supportChatModule;

        /// <summary>
        /// One lock object per module, each used only by its matching property. A read of one
        /// module therefore never blocks access to another. Being readonly keeps each lock's
        /// identity fixed.
        /// </summary>
        private readonly object _syncConnectorModule = new object();
        private readonly object _syncFragmentModule = new object();
        private readonly object _syncGeoCoderModule = new object();
        private readonly object _syncAddressFinderModule = new object();
        private readonly object _syncLocationModule = new object();
        private readonly object _syncDataModule = new object();
        private readonly object _syncImagesModule = new object();
        private readonly object _syncAppDeviceInfoModule = new object();
        private readonly object _syncBasketModule = new object();
        private readonly object _syncAddressesModule = new object();
        private readonly object _syncCloudPaymentsModule = new object();
        private readonly object _syncBankCardsModule = new object();
        private readonly object _syncAccountInfoModule = new object();
        private readonly object _syncFavoritesModule = new object();
        private readonly object _syncStoryOrdersModule = new object();
        private readonly object _syncSingleProductModule = new object();
        private readonly object _syncShopsModule = new object();
        private readonly object _syncRestaurantsModule = new object();
        private readonly object _syncSentryModule = new object();
        private readonly object _syncAppsFlyerModule = new object();
        private readonly object _syncPromocodeModule = new object();
        private readonly object _syncSupportChatModule = new object();

        /// <summary>
        /// Subclasses implement this to create and assign the modules; nothing in this class calls
        /// it or sets the flags.
        /// </summary>
        public abstract Task SetModulesAsync();

        /// <summary>
        /// Has no setter, so outside code can only read it, while subclasses change the field
        /// behind it.
        /// </summary>
        public bool IsSetModules => _isSetModules;

        /// <summary>
        /// A plain flag with no logic behind it; any caller can set or clear it.
        /// </summary>
        public bool IsUpdatedModules { get; set; }

        /// <summary>
        /// Builds a Major.Minor.Build string from the version of the assembly that contains State,
        /// dropping the revision.
        /// </summary>
        public string GetCoreVersion()
        {
            Version assemblyVersion = typeof(State).Assembly.GetName().Version;

            return $"{assemblyVersion.Major}.{assemblyVersion.Minor}.{assemblyVersion.Build}";
        }

        /// <summary>
        /// Sets the pattern every module property below follows: the getter and the setter lock the
        /// same object, so a thread reading after a write sees the newly assigned reference. The
        /// setter is protected, so only subclasses can replace a module.
        /// </summary>
        public IConnectorModule ConnectorModule
        {
            get
            {
                lock (_syncConnectorModule)
                {
                    return _connectorModule;
                }
            }
            // Assigning null is accepted; later reads then return null.
            protected set
            {
                lock (_syncConnectorModule)
                {
                    _connectorModule = value;
                }
            }
        }

        /// <summary>
        /// Same locking as ConnectorModule, with _syncFragmentModule guarding the IFragmentModule
        /// reference.
        /// </summary>
        public IFragmentModule FragmentModule
        {
            get
            {
                lock (_syncFragmentModule)
                {
                    return _fragmentModule;
                }
            }
            protected set
            {
                lock (_syncFragmentModule)
                {
                    _fragmentModule = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes _geoCoderModule only while holding _syncGeoCoderModule.
        /// </summary>
        public IGeoCoderModule GeoCoderModule
        {
            get
            {
                lock (_syncGeoCoderModule)
                {
                    return _geoCoderModule;
                }
            }
            protected set
            {
                lock (_syncGeoCoderModule)
                {
                    _geoCoderModule = value;
                }
            }
        }

        /// <summary>
        /// Typed as IAddressFinder rather than a ...Module interface, but locked and set the same
        /// way through _syncAddressFinderModule.
        /// </summary>
        public IAddressFinder AddressFinderModule
        {
            get
            {
                lock (_syncAddressFinderModule)
                {
                    return _addressFinderModule;
                }
            }
            protected set
            {
                lock (_syncAddressFinderModule)
                {
                    _addressFinderModule = value;
                }
            }
        }

        /// <summary>
        /// Null until a subclass assigns it; _syncLocationModule guards each read and write.
        /// </summary>
        public ILocationModule LocationModule
        {
            get
            {
                lock (_syncLocationModule)
                {
                    return _locationModule;
                }
            }
            protected set
            {
                lock (_syncLocationModule)
                {
                    _locationModule = value;
                }
            }
        }

        /// <summary>
        /// The reference is read and swapped under _syncDataModule; the lock does not extend to
        /// calls made on the returned module.
        /// </summary>
        public IDataModule DataModule
        {
            get
            {
                lock (_syncDataModule)
                {
                    return _dataModule;
                }
            }
            protected set
            {
                lock (_syncDataModule)
                {
                    _dataModule = value;
                }
            }
        }

        /// <summary>
        /// Follows the shared pattern with _syncImagesModule, so reading it never waits on other
        /// modules' locks.
        /// </summary>
        public IImagesModule ImagesModule
        {
            get
            {
                lock (_syncImagesModule)
                {
                    return _imagesModule;
                }
            }
            protected set
            {
                lock (_syncImagesModule)
                {
                    _imagesModule = value;
                }
            }
        }

        /// <summary>
        /// Guards the IAppDeviceInfoModule reference with _syncAppDeviceInfoModule; only subclasses
        /// can assign it.
        /// </summary>
        public IAppDeviceInfoModule AppDeviceInfoModule
        {
            get
            {
                lock (_syncAppDeviceInfoModule)
                {
                    return _appDeviceInfoModule;
                }
            }
            protected set
            {
                lock (_syncAppDeviceInfoModule)
                {
                    _appDeviceInfoModule = value;
                }
            }
        }

        /// <summary>
        /// Both the getter and the protected setter lock _syncBasketModule.
        /// </summary>
        public IBasketModule BasketModule
        {
            get
            {
                lock (_syncBasketModule)
                {
                    return _basketModule;
                }
            }
            protected set
            {
                lock (_syncBasketModule)
                {
                    _basketModule = value;
                }
            }
        }

        /// <summary>
        /// The addresses module reference, read and replaced under _syncAddressesModule.
        /// </summary>
        public IAddressesModule AddressesModule
        {
            get
            {
                lock (_syncAddressesModule)
                {
                    return _addressesModule;
                }
            }
            protected set
            {
                lock (_syncAddressesModule)
                {
                    _addressesModule = value;
                }
            }
        }

        /// <summary>
        /// Uses its own lock, _syncCloudPaymentsModule, separate from the one for BankCardsModule.
        /// </summary>
        public ICloudPaymentsModule CloudPaymentsModule
        {
            get
            {
                lock (_syncCloudPaymentsModule)
                {
                    return _cloudPaymentsModule;
                }
            }
            protected set
            {
                lock (_syncCloudPaymentsModule)
                {
                    _cloudPaymentsModule = value;
                }
            }
        }

        /// <summary>
        /// Locks _syncBankCardsModule, so a read here never waits on a CloudPaymentsModule write.
        /// </summary>
        public IBankCardsModule BankCardsModule
        {
            get
            {
                lock (_syncBankCardsModule)
                {
                    return _bankCardsModule;
                }
            }
            protected set
            {
                lock (_syncBankCardsModule)
                {
                    _bankCardsModule = value;
                }
            }
        }

        /// <summary>
        /// Null until a subclass sets it; _syncAccountInfoModule guards the reference.
        /// </summary>
        public IAccountInfoModule AccountInfoModule
        {
            get
            {
                lock (_syncAccountInfoModule)
                {
                    return _accountInfoModule;
                }
            }
            protected set
            {
                lock (_syncAccountInfoModule)
                {
                    _accountInfoModule = value;
                }
            }
        }

        /// <summary>
        /// Protected setter, with every access locked on _syncFavoritesModule.
        /// </summary>
        public IFavoritesModule FavoritesModule
        {
            get
            {
                lock (_syncFavoritesModule)
                {
                    return _favoritesModule;
                }
            }
            protected set
            {
                lock (_syncFavoritesModule)
                {
                    _favoritesModule = value;
                }
            }
        }

        /// <summary>
        /// Holds whatever IStoryOrdersModule a subclass assigns, which can be
        /// StoryOrdersModule.Instance; _syncStoryOrdersModule guards it.
        /// </summary>
        public IStoryOrdersModule StoryOrdersModule
        {
            get
            {
                lock (_syncStoryOrdersModule)
                {
                    return _storyOrdersModule;
                }
            }
            protected set
            {
                lock (_syncStoryOrdersModule)
                {
                    _storyOrdersModule = value;
                }
            }
        }

        /// <summary>
        /// Locks _syncSingleProductModule around each read and write.
        /// </summary>
        public ISingleProductModule SingleProductModule
        {
            get
            {
                lock (_syncSingleProductModule)
                {
                    return _singleProductModule;
                }
            }
            protected set
            {
                lock (_syncSingleProductModule)
                {
                    _singleProductModule = value;
                }
            }
        }

        /// <summary>
        /// ShopsModule and RestaurantsModule have separate locks; this one uses _syncShopsModule.
        /// </summary>
        public IShopsModule ShopsModule
        {
            get
            {
                lock (_syncShopsModule)
                {
                    return _shopsModule;
                }
            }
            protected set
            {
                lock (_syncShopsModule)
                {
                    _shopsModule = value;
                }
            }
        }

        /// <summary>
        /// The reference is guarded by _syncRestaurantsModule, and only subclasses can set it.
        /// </summary>
        public IRestaurantsModule RestaurantsModule
        {
            get
            {
                lock (_syncRestaurantsModule)
                {
                    return _restaurantsModule;
                }
            }
            protected set
            {
                lock (_syncRestaurantsModule)
                {
                    _restaurantsModule = value;
                }
            }
        }

        /// <summary>
        /// Follows the same per-module lock pattern, with _syncSentryModule.
        /// </summary>
        public ISentryModule SentryModule
        {
            get
            {
                lock (_syncSentryModule)
                {
                    return _sentryModule;
                }
            }
            protected set
            {
                lock (_syncSentryModule)
                {
                    _sentryModule = value;
                }
            }
        }

        /// <summary>
        /// Null until a subclass sets it; all access runs under _syncAppsFlyerModule.
        /// </summary>
        public IAppsFlyerModule AppsFlyerModule
        {
            get
            {
                lock (_syncAppsFlyerModule)
                {
                    return _appsFlyerModule;
                }
            }
            protected set
            {
                lock (_syncAppsFlyerModule)
                {
                    _appsFlyerModule = value;
                }
            }
        }

        /// <summary>
        /// Reads and writes run under _syncPromocodeModule.
        /// </summary>
        public IPromocodeModule PromocodeModule
        {
            get
            {
                lock (_syncPromocodeModule)
                {
                    return _promocodeModule;
                }
            }
            protected set
            {
                lock (_syncPromocodeModule)
                {
                    _promocodeModule = value;
                }
            }
        }

        /// <summary>
        /// Accepts any ISupportChatModule, which can be SupportChatModule.Instance;
        /// _syncSupportChatModule guards the reference.
        /// </summary>
        public ISupportChatModule SupportChatModule
        {
            get
            {
                lock (_syncSupportChatModule)
                {
                    return _supportChatModule;
                }
            }
            protected set
            {
                lock (_syncSupportChatModule)
                {
                    _supportChatModule = value;
                }
            }
        }
    }
}
