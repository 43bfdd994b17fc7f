/*
 * Lets the user pick a delivery address by panning a Yandex map. Each camera movement hides the
 * confirm button. When a movement finishes, the center point is checked for deliverability and
 * turned by the geocoder into the accepted street and coordinate fields. Confirming reads those
 * fields and checks the point again. It then stores the point as the temporary address, sets the
 * nearest stock, navigates, and reloads shops, restaurants and favorites. CommitAsync needs the
 * view to exist: it waits for the location-permission request, then centers the map on a point
 * handed over in AddressFromMapManually or else on the device location.
 */
using Android.Animation;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Com.Yandex.Mapkit.Geometry;
using Com.Yandex.Mapkit.Map;
using Com.Yandex.Mapkit.Mapview;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.FloatingActionButton;
using System.Globalization;
using Animation = Com.Yandex.Mapkit.Animation;
using Color = System.Drawing.Color;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// One shared instance serves as the map screen; the other screens reach it through Instance,
    /// for example to hand over AddressFromMapManually or set IsNewAddress before it is committed.
    /// </summary>
    public class FragmentMap : Fragment, IFragment, ICameraListener
    {
        /// <summary>
        /// Milliseconds between checks of the permission-request flag in CommitAsync.
        /// </summary>
        private const int DELAY_PERMISSIONS = 100;
        private static readonly object _syncInstance = new object();

        public FragmentsTypes FragmentType => FragmentsTypes.Map;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Show;
        public ShowTypes ShowBottomBar => ShowTypes.Show;
        public ShowTypes ShowBackButton => ShowTypes.Show;
        public ShowTypes ShowSearchButton => ShowTypes.Show;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Show;
        public ShowTypes ShowTopBarText => ShowTypes.Show;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// True when the stored temporary street is null or empty, meaning no address has been
        /// accepted yet. It decides whether the back button is shown and where AcceptAddressAsync
        /// navigates.
        /// </summary>
        private async Task<bool> IsFirstTempAddress()
        {
            return string.IsNullOrEmpty(await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempStreet));
        }

        private MapView _mapView;
        private TextView _addressTextView;
        private ConstraintLayout _doneButton;
        private ConstraintLayout _manuallyButton;
        private AppCompatTextView _doneTextView;
        private AppCompatTextView _manuallyTextView;
        private FloatingActionButton _backButton;
        private FloatingActionButton _locationFinderButton;

        /// <summary>
        /// Coordinates from the manual-entry screen. CommitAsync centers on them once and then sets
        /// this back to null.
        /// </summary>
        public GeoCoderAddressItem AddressFromMapManually { get; set; } = null;
        /// <summary>Set by the address list's "add address": the accepted point is then completed in the edit sheet.</summary>
        public bool IsNewAddress { get; set; }
        /// <summary>
        /// These hold the last deliverable, valid geocoder result at the map center.
        /// OnMoveFinishedAsync writes them; AcceptAddressAsync reads and clears them, and BackClick
        /// clears them. Empty strings mean there is nothing to accept.
        /// </summary>
        private string _acceptedStreet;
        private string _acceptedLatitude;
        private string _acceptedLongitude;

        /// <summary>
        /// Each semaphore has a single slot. They are created in OnViewCreated, so the click
        /// handlers and animations that use them can only run after the view exists.
        /// </summary>
        private SemaphoreSlim _syncView;
        private SemaphoreSlim _syncAcceptAddress;
        private SemaphoreSlim _syncLocationFinder;

        #region SINGLETON

        private static FragmentMap _instance;
        private FragmentMap() { }
        /// <summary>
        /// Creates the instance lazily under _syncInstance through the private constructor.
        /// OnCreate adopts an instance the system creates only when none exists yet.
        /// </summary>
        public static FragmentMap Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new FragmentMap());
                }
            }
        }

        #endregion

        #region ANDROID

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_map, null, false);
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _mapView = view.FindViewById(Resource.Id.map) as MapView;
            _addressTextView = view.FindViewById<TextView>(Resource.Id.addressTextView);
            _doneButton = view?.FindViewById<ConstraintLayout>(Resource.Id.doneButton);
            _manuallyButton = view?.FindViewById<ConstraintLayout>(Resource.Id.manuallyButton);
            _doneTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.doneTextView);
            _manuallyTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.manuallyTextView);
            _backButton = view?.FindViewById<FloatingActionButton>(Resource.Id.backButton);
            _locationFinderButton = view?.FindViewById<FloatingActionButton>(Resource.Id.locationFinderButton);

            _syncView = new SemaphoreSlim(1, 1);
            _syncAcceptAddress = new SemaphoreSlim(1, 1);
            _syncLocationFinder = new SemaphoreSlim(1, 1);

            _doneTextView.Text = Localize.Instance.CurrentLanguage.Map_YesThisIsMyAddress;
            _manuallyTextView.Text = Localize.Instance.CurrentLanguage.Map_EnterAddressManually;

            // The back button clears the pending point before leaving. The confirm and locate
            // handlers ignore taps while a previous run still holds their semaphore. The manual
            // button opens the manual-entry screen.
            _backButton.Click += async (s, e) => { await BackClick(); };
            _doneButton.Click += async (s, e) => { await AcceptAddressAsync(); };
            _manuallyButton.Click += async (s, e) => { await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.MapManually); };
            _locationFinderButton.Click += async (s, e) => { await FindLocationAsync(); };

            // The map view is started here, and this fragment is registered as camera listener.
            // Every camera move, including the one CommitAsync makes, then reaches
            // OnCameraPositionChanged.
            _mapView.OnStart();
            _mapView.Map.AddCameraListener(this);

            // Set last, after every view, semaphore and handler is in place.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        #endregion

        public async Task CommitAsync()
        {
            // With no stored temporary street, the back button is hidden, so a first-time user has
            // to pick an address here.
            _backButton.Visibility = await IsFirstTempAddress() ? ViewStates.Gone : ViewStates.Visible;

            // Polls every DELAY_PERMISSIONS ms until MainActivity reports the request finished;
            // there is no timeout, so the commit waits as long as the request stays open.
            MainActivity.Instance.RequestLocationPermissions();
            while (!MainActivity.Instance.IsFinishRequestLocationPermissions)
            {
                await Task.Delay(DELAY_PERMISSIONS);
            }

            bool isFromMapManually = AddressFromMapManually != null;
            Fenviza.AppCore.Location location = await AndroidState.Instance.LocationModule.GetCurrentLocationAsync();
            // Manual coordinates are parsed with the Russian culture, whose decimal separator is a
            // comma: "54,98" gives 54.98.
            double latitude = isFromMapManually ? double.Parse(AddressFromMapManually.Latitude, new CultureInfo("ru-ru")): location.Latitude;
            double longitude = isFromMapManually ? double.Parse(AddressFromMapManually.Longitude, new CultureInfo("ru-ru")) : location.Longitude; ;
            // Cleared right away, so the next commit falls back to the device location.
            AddressFromMapManually = null;

            // Zoom 17, azimuth 0, tilt 0, with a 0-second smooth animation, so the camera jumps at
            // once. The move ends in OnMoveFinishedAsync, which geocodes the new center.
            _mapView.Map.Move(new CameraPosition(new Point(latitude, longitude), 17.0f, 0.0f, 0.0f), new Animation(Animation.Type.Smooth, 0f), null);

            CommitState = CommitStateTypes.Committed;
        }

        /// <summary>
        /// Clears the pending point and the new-address flag, so a later visit to this screen
        /// starts with nothing to accept.
        /// </summary>
        private async Task BackClick()
        {
            _acceptedStreet = string.Empty;
            _acceptedLatitude = string.Empty;
            _acceptedLongitude = string.Empty;
            IsNewAddress = false;

            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        private async Task AcceptAddressAsync()
        {
            // A tap made while a run holds the semaphore returns at once instead of queuing behind
            // it.
            if (_syncAcceptAddress.CurrentCount == 0) { return; }
            await _syncAcceptAddress.WaitAsync();

            // Copied before any await, because camera moves can overwrite the fields while this
            // method runs.
            string acceptedStreet = _acceptedStreet;
            string acceptedLatitude = _acceptedLatitude;
            string acceptedLongitude = _acceptedLongitude;

            double latitude;
            double longitude;
            try
            {
                // Dots become commas to match the ru-ru decimal separator: "54.98" becomes "54,98"
                // and parses to 54.98. Empty fields throw here, which releases the semaphore and
                // ends the call.
                latitude = double.Parse(acceptedLatitude.Replace('.', ','), new CultureInfo("ru-ru"));
                longitude = double.Parse(acceptedLongitude.Replace('.', ','), new CultureInfo("ru-ru"));
            }
            catch
            {
                _syncAcceptAddress.Release();
                return;
            }
            // A zero latitude or longitude is treated as no point, and nothing is stored.
            if(latitude == 0d || longitude == 0d)
            {
                _syncAcceptAddress.Release();
                return;
            }

            try
            {
                // The accepted point is checked again right before it is stored. A point that
                // cannot be delivered to is dropped without any message.
                if (!await AndroidState.Instance.ConnectorModule.IsDeliverableAddressAsync(latitude, longitude))
                {
                    _syncAcceptAddress.Release();
                    return;
                }

                // Cleared before storing, so a repeated tap finds empty fields and stops at
                // parsing until the map moves again.
                _acceptedStreet = string.Empty;
                _acceptedLatitude = string.Empty;
                _acceptedLongitude = string.Empty;

                // Must be read before TempStreet is written below, or it would reflect the new
                // street instead of whether this is the first address.
                bool isFirstTempAddress = await IsFirstTempAddress();

                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempStreet, acceptedStreet);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempLatitude, acceptedLatitude);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempLongitude, acceptedLongitude);
                // Apartment, entrance, floor and intercom are reset, since they belonged to the
                // previous temporary address.
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempApartment, string.Empty);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempEntrance, string.Empty);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempFloor, string.Empty);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempIntercom, string.Empty);

                // The nearest stock is derived from the new address and saved before the shop,
                // restaurant and favorite lists are requested below.
                int nearestStock = await AndroidState.Instance.ConnectorModule.GetNearestStockIdAsync(new AddressItem { Street = acceptedStreet, Latitude = acceptedLatitude, Longitude = acceptedLongitude});
                await AndroidState.Instance.ConnectorModule.SetNearestStockIdAsync(nearestStock);

                // For the first address the app goes to Home; otherwise it returns to the previous
                // screen.
                if (isFirstTempAddress)
                    await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Home);
                else
                    await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Home);

                // Each list is fetched, stored, and its screens notified, in that order. A failure
                // in any step skips the rest and goes to the catch, which releases and rethrows.
                List<ShopItem> shops = await AndroidState.Instance.ConnectorModule.GetShopsAsync();
                await AndroidState.Instance.ShopsModule.SetShopsAsync(shops);
                AndroidState.Instance.FragmentModule.OnShopsUpdate();

                List<RestaurantItem> restaurants = await AndroidState.Instance.ConnectorModule.GetRestaurantsAsync();
                await AndroidState.Instance.RestaurantsModule.SetRestaurantsAsync(restaurants);
                AndroidState.Instance.FragmentModule.OnRestaurantsUpdate();

                List<ProductItem> favorites = await AndroidState.Instance.ConnectorModule.GetFavoritesProductsAsync();
                await AndroidState.Instance.FavoritesModule.SetFavoritesAsync(favorites);
                AndroidState.Instance.FragmentModule.OnFavoritesUpdate();

                // An address added from the address list is completed in the edit sheet: no saved
                // address has id 0, so it saves the stored street with the details entered.
                if (IsNewAddress)
                {
                    IsNewAddress = false;
                    FragmentAddressEdit.Instance.AddressItemId = 0;
                    await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.AddressEdit);
                }

            }
            catch
            {
                _syncAcceptAddress.Release();
                throw;
            }

            // This release happens once every awaited call above has succeeded. On an exception the
            // semaphore is released in the catch above before the exception is passed on.
            _syncAcceptAddress.Release();
        }

        /// <summary>
        /// Uses the same drop-if-busy guard as AcceptAddressAsync; each early exit releases the
        /// semaphore before returning.
        /// </summary>
        private async Task FindLocationAsync()
        {
            if (_syncLocationFinder.CurrentCount == 0) { return; }
            await _syncLocationFinder.WaitAsync();

            // Before Android 6.0 (API 23), permissions are granted at install, so no runtime check
            // is made. From 6.0 on, either fine or coarse location is enough.
            bool permissionsAccess = Build.VERSION.SdkInt < BuildVersionCodes.M ||
                AndroidState.Instance.AppContext.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) == Permission.Granted ||
                AndroidState.Instance.AppContext.CheckSelfPermission(Android.Manifest.Permission.AccessCoarseLocation) == Permission.Granted;
            if (!permissionsAccess)
            {
                // The positive button opens this app's system details page, addressed as
                // "package:" plus the package name, where the user can grant location access.
                new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.Map,
                    Message = Localize.Instance.CurrentLanguage.Map_LocationDescriptionAndroid,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Map_Ok,
                    PositiveButtonAction = () => { StartActivity(new Intent(global::Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + AndroidState.Instance.AppContext.PackageName))); },
                    IsSetNegativeButton = true,
                    NegativeButtonText = Localize.Instance.CurrentLanguage.Map_NoThanks
                }.Show(AndroidState.Instance.AppContext);

                _syncLocationFinder.Release();
                return;
            }

            // Location counts as switched on if either the GPS or the network provider is enabled.
            var locationManager = AndroidState.Instance.AppContext.GetSystemService(Context.LocationService) as LocationManager;
            if (!IsLocationEnabled(locationManager))
            {
                // The positive button opens the system location-source settings.
                new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.Map,
                    Message = Localize.Instance.CurrentLanguage.Map_LocationServiceDescriptionAndroid,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Map_Ok,
                    PositiveButtonAction = () => { StartActivity(new Intent(global::Android.Provider.Settings.ActionLocationSourceSettings)); },
                    IsSetNegativeButton = true,
                    NegativeButtonText = Localize.Instance.CurrentLanguage.Map_NoThanks
                }.Show(AndroidState.Instance.AppContext);

                _syncLocationFinder.Release();
                return;
            }

            // Seconds used both for the animation length and for the wait after it.
            int timeForSmooth = 1;
            // The permission and provider checks have passed, but a fix can still be missing; then
            // a message is shown and the camera stays put.
            Fenviza.AppCore.Location location = await AndroidState.Instance.LocationModule.GetCurrentLocationAsync();
            if (location.IsNotDetermine)
            {
                new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.Map,
                    Message = Localize.Instance.CurrentLanguage.Map_LocationIsNotDetermine,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Map_Ok
                }.Show(AndroidState.Instance.AppContext);

                _syncLocationFinder.Release();
                return;
            }

            _mapView.Map.Move(new CameraPosition(new Point(location.Latitude, location.Longitude), 17.0f, 0.0f, 0.0f), new Animation(Animation.Type.Smooth, timeForSmooth), null);
            // The semaphore is held for the animation length, 1 s or 1000 ms, so taps during the
            // move are ignored.
            await Task.Delay(timeForSmooth * 1000);

            _syncLocationFinder.Release();
        }

        /// <summary>
        /// The map calls this for each camera change, with isFinished true at the end of a
        /// movement. Every change shows the searching text and hides the confirm button, so the
        /// previous address can't be confirmed mid-move.
        /// </summary>
        public async void OnCameraPositionChanged(IMap map, CameraPosition cameraPosition, CameraUpdateReason cameraUpdateReason, bool isFinished)
        {
            _addressTextView.Text = Localize.Instance.CurrentLanguage.Map_LookingForYou;

            HideViewAsync(_doneButton);
            if (isFinished)
            {
                await OnMoveFinishedAsync();
            }
        }

        /// <summary>
        /// Reads the camera center. If the point is not deliverable, or the geocoder result is
        /// invalid, the not-delivering text is shown and the confirm button stays hidden. Only a
        /// valid, deliverable result replaces the accepted fields and shows the button.
        /// </summary>
        public async Task OnMoveFinishedAsync()
        {
            double nowLatitude = _mapView.Map.CameraPosition.Target.Latitude;
            double nowLongitude = _mapView.Map.CameraPosition.Target.Longitude;

            if (!await AndroidState.Instance.ConnectorModule.IsDeliverableAddressAsync(nowLatitude, nowLongitude))
            {
                _addressTextView.Text = Localize.Instance.CurrentLanguage.Map_DontDeliverHereYet;

                return;
            }

            GeoCoderAddressItem addressItem = await AndroidState.Instance.GeoCoderModule.GetAddressAsync(nowLatitude, nowLongitude);
            if (!addressItem.IsValid)
            {
                _addressTextView.Text = Localize.Instance.CurrentLanguage.Map_DontDeliverHereYet;
                return;
            }

            _acceptedStreet = addressItem.Address;
            _acceptedLatitude = addressItem.Latitude;
            _acceptedLongitude = addressItem.Longitude;

            _addressTextView.Text = _acceptedStreet;

            ShowViewAsync(_doneButton);
        }

        /// <summary>
        /// Waits for _syncView, which is released when the 50 ms scale-up ends. Queued show and
        /// hide calls therefore animate one after another; a null view releases at once.
        /// </summary>
        public async void ShowViewAsync(View view)
        {
            await _syncView.WaitAsync();

            if (view == null)
            {
                _syncView?.Release();
                return;
            }

            OnAnimatorListener listener = new OnAnimatorListener();
            listener.AnimationEnd = (x) =>
            {
                _syncView?.Release();
            };

            view.Visibility = ViewStates.Visible;
            view.Animate()?.SetDuration(50)?.ScaleX(1.0f)?.ScaleY(1.0f)?.SetListener(listener);
        }
        /// <summary>
        /// A view already Gone releases the semaphore at once. Otherwise it scales to zero over 50
        /// ms and is set to Gone in the end callback, which also releases _syncView.
        /// </summary>
        public async void HideViewAsync(View view)
        {
            await _syncView.WaitAsync();

            if (view == null)
            {
                _syncView?.Release();
                return;
            }
            if (view.Visibility == ViewStates.Gone)
            {
                _syncView?.Release();
                return;
            }

            OnAnimatorListener listener = new OnAnimatorListener();
            listener.AnimationEnd = (x) =>
            {
                view.Visibility = ViewStates.Gone;
                _syncView?.Release();
            };

            view.Animate()?.SetDuration(50)?.ScaleX(0.0f)?.ScaleY(0.0f)?.SetListener(listener);
        }

        private void DrawZone()
        {
            IMapObjectCollection mapObjects = _mapView.Map.MapObjects;

            Polygon polygonOut = new Polygon(new LinearRing(new List<Point> { new Point(55.012946, 73.342762), new Point(55.016577, 73.500723), new Point(54.918976, 73.518414), new Point(54.914062, 73.366456), new Point(55.012946, 73.342762) }), new List<LinearRing>());
            var polygonView = mapObjects.AddPolygon(polygonOut);
            polygonView.FillColor = Android.Graphics.Color.Argb(100, 164, 255, 164);
            polygonView.StrokeWidth = 3.0f;
            polygonView.StrokeColor = Android.Graphics.Color.Argb(100, 164, 255, 164);
        }

        /// <summary>
        /// True when either the GPS or the network location provider is enabled.
        /// </summary>
        private bool IsLocationEnabled(LocationManager locationManager)
        {
            return locationManager.IsProviderEnabled(LocationManager.GpsProvider) || locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
        }
    }
}
