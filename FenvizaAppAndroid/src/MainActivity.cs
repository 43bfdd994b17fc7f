/*
 * Hosts the app's single screen: a top bar with an address, a bottom bar of floating buttons, and
 * a container whose content is switched through the fragment module. OnCreate records the activity
 * as the static Instance, binds the views, wires each button to a fragment change and asks for the
 * first permissions. Once that permission dialog returns, OnRequestPermissionsResult sets up the
 * app state and modules and opens the preloader, so navigation depends on that step. Push taps
 * arrive through OnStart or OnNewIntent and are reported by SendClickPushAsync once modules are
 * ready. Other code drives the bars, button tints, status bar and basket total through the public
 * methods.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.View;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.FloatingActionButton;
using Java.Lang;
using Math = System.Math;

namespace Fenviza.AppAndroid
{
    [Activity(
        Label = "@string/app_name",
        Theme = "@style/Theme.Fenviza",
        MainLauncher = true,
        LaunchMode = LaunchMode.SingleTop,
        WindowSoftInputMode = SoftInput.AdjustResize,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : AppCompatActivity, IBasketListener
    {
        /// <summary>
        /// The two request codes let OnRequestPermissionsResult tell the startup request apart from
        /// the location request.
        /// </summary>
        private const int PERMISSIONS_REQUEST_FIRST_CODE = 1;
        private const int PERMISSIONS_REQUEST_LOCATION_CODE = 2;

        private static readonly object _syncInstance = new object();

        /// <summary>
        /// Set in OnCreate and read through Instance under the same lock; it holds the most
        /// recently created activity.
        /// </summary>
        private static MainActivity _instance;

        public FloatingActionButton HomeFloatingButton { get; private set; }
        public FloatingActionButton FavoriteFloatingButton { get; private set; }
        public FloatingActionButton AccountFloatingButton { get; private set; }
        public ExtendedFloatingActionButton BasketFloatingButton { get; private set; }
        public FloatingActionButton BackFloatingButton { get; private set; }
        public FloatingActionButton SearchFloatingButton { get; private set; }
        public FloatingActionButton CallSupportFloatingButton { get; private set; }
        public ConstraintLayout MainLayout { get; private set; }
        public ConstraintLayout TopBar { get; private set; }
        public ConstraintLayout BottomBar { get; private set; }
        public AppCompatTextView AddressTextView { get; private set; }
        public AppCompatImageView AddressChevron { get; private set; }
        public AppCompatTextView TopBarTextView { get; private set; }
        public View TopBarDropshadow { get; private set; }
        public View BottomBarDropshadow { get; private set; }

        /// <summary>
        /// A user counts as logged in when a non-empty token is stored; the account button uses
        /// this to open Account or Login.
        /// </summary>
        public async Task<bool> IsLoginAsync()
        {
            var compactData = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.Token);
            return !string.IsNullOrEmpty(compactData);
        }

        /// <summary>
        /// The answer comes back in OnRequestPermissionsResult with the location code, which sets
        /// IsFinishRequestLocationPermissions.
        /// </summary>
        public void RequestLocationPermissions()
        {
            ActivityCompat.RequestPermissions(this,
                GetLocationRequestedPermissions().ToArray(),
                PERMISSIONS_REQUEST_LOCATION_CODE);
        }

        public void SetAddressText(string text)
        {
            AddressTextView.Text = text;
            AddressTextView.RequestLayout();
        }

        public void SetTopBarText(string text)
        {
            TopBarTextView.Text = text;
        }

        /// <summary>
        /// Becomes true when the location dialog returns, whether permission was granted or denied,
        /// and is never reset.
        /// </summary>
        public bool IsFinishRequestLocationPermissions { get; private set; }

        /// <summary>
        /// Null until the first OnCreate has run.
        /// </summary>
        public static MainActivity Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance;
                }
            }
        }

        /// <summary>
        /// The views must be bound before the handlers and visibility changes below, since those
        /// use the properties directly.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            lock (_syncInstance)
            {
                _instance = this;
            }

            SetContentView(Resource.Layout.activity_main);

            // Both bars start with the inverse primary colour and dark icons; below Android 8
            // SetStatusBar and SetNavigationBar override this.
            SetStatusBar(StatusIconsColorTypes.Dark, new Color(ContextCompat.GetColor(this, Resource.Color.theme_primary_inverse)));
            SetNavigationBar(NavigationIconsColorTypes.Dark, new Color(ContextCompat.GetColor(this, Resource.Color.theme_primary_inverse)));

            HomeFloatingButton = FindViewById<FloatingActionButton>(Resource.Id.homeFloatingButton);
            FavoriteFloatingButton = FindViewById<FloatingActionButton>(Resource.Id.favoriteFloatingButton);
            AccountFloatingButton = FindViewById<FloatingActionButton>(Resource.Id.accountFloatingButton);
            BasketFloatingButton = FindViewById<ExtendedFloatingActionButton>(Resource.Id.basketFloatingButton);
            BackFloatingButton = FindViewById<FloatingActionButton>(Resource.Id.backFloatingButton);
            SearchFloatingButton = FindViewById<FloatingActionButton>(Resource.Id.searchFloatingButton);
            CallSupportFloatingButton = FindViewById<FloatingActionButton>(Resource.Id.callSupportFloatingButton);
            MainLayout = FindViewById<ConstraintLayout>(Resource.Id.mainLayout);
            TopBar = FindViewById<ConstraintLayout>(Resource.Id.topBar);
            BottomBar = FindViewById<ConstraintLayout>(Resource.Id.bottomBar);
            AddressTextView = FindViewById<AppCompatTextView>(Resource.Id.addressTextView);
            AddressChevron = FindViewById<AppCompatImageView>(Resource.Id.addressChevron);
            TopBarTextView = FindViewById<AppCompatTextView>(Resource.Id.topBarTextView);
            TopBarDropshadow = FindViewById<View>(Resource.Id.topBarDropshadow);
            BottomBarDropshadow = FindViewById<View>(Resource.Id.bottomBarDropshadow);

            // Search, call and back buttons and both bars start hidden; other code reveals them
            // through the visibility setters.
            SearchFloatingButton.Visibility = ViewStates.Gone;
            CallSupportFloatingButton.Visibility = ViewStates.Gone;
            BackFloatingButton.Visibility = ViewStates.Gone;

            TopBar.Visibility = ViewStates.Gone;
            BottomBar.Visibility = ViewStates.Gone;

            CallSupportFloatingButton.Click += (s, e) => CallSupport();

            FavoriteFloatingButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Favorites);
            };

            AccountFloatingButton.Click += async (s, e) =>
            {
                // Login is checked at click time, so the same button leads to Account or Login
                // depending on the stored token.
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(await IsLoginAsync() ? FragmentsTypes.Account : FragmentsTypes.Login);
            };

            BasketFloatingButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Basket);
            };

            SearchFloatingButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Search);
            };

            HomeFloatingButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Home);
            };

            BackFloatingButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
            };

            AddressTextView.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Addresses);
            };

            AddressChevron.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Addresses);
            };

            CallSupportFloatingButton.Focusable = false;
            FavoriteFloatingButton.Focusable = false;
            AccountFloatingButton.Focusable = false;
            BasketFloatingButton.Focusable = false;
            SearchFloatingButton.Focusable = false;
            HomeFloatingButton.Focusable = false;
            BackFloatingButton.Focusable = false;
            AddressTextView.Focusable = false;
            AddressChevron.Focusable = false;

            // An enabled callback takes over the system back action, so back goes through the
            // fragment module's history instead of closing the activity directly.
            OnBackPressedDispatcher.AddCallback(new BackPressedCallback(true) { BackPressed = async () => { await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync(); } });

            // Module setup and the preloader start only when this request's result arrives in
            // OnRequestPermissionsResult.
            ActivityCompat.RequestPermissions(this,
                GetFirstRequestedPermissions().ToArray(),
                PERMISSIONS_REQUEST_FIRST_CODE);
        }

        /// <summary>
        /// Nothing is written to outState and base is not called, so no view or fragment state is
        /// saved for re-creation.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {

        }

        /// <summary>
        /// Handles a push tap that launched or restarted the activity, using the extras set by
        /// FenvizaBroadcastReceiver.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            if (Intent?.Extras == null)
            {
                return;
            }

            string action = string.Empty;
            int id = -1;
            foreach (var key in Intent?.Extras?.KeySet())
            {
                switch (key)
                {
                    case "action":
                        action = Intent.Extras.GetString(key);
                        break;
                    case "id":
                        // The receiver stores the id as an int, so it is read with GetInt; -1
                        // stands for a missing id.
                        id = Intent.Extras.GetInt(key, -1);
                        break;
                }
            }

            if (action == "click_push")
            {
                // Overwriting the action means a later OnStart, such as returning from the
                // background, does not report the same tap again.
                Intent.PutExtra("action", "none");
                _ = Task.Run(async () => await SendClickPushAsync(id));
            }
        }

        /// <summary>
        /// With SingleTop, a push tap while this activity is on top arrives here instead of
        /// creating a new instance. The intent is not stored, so OnStart keeps reading the original
        /// one.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            if (intent?.Extras == null)
            {
                return;
            }

            string action = string.Empty;
            int id = -1;
            foreach (var key in intent?.Extras?.KeySet())
            {
                switch (key)
                {
                    case "action":
                        action = intent.Extras.GetString(key);
                        break;
                    case "id":
                        id = intent.Extras.GetInt(key, -1);
                        break;
                }
            }

            if (action == "click_push")
            {
                _ = Task.Run(async () => await SendClickPushAsync(id));
            }
        }

        /// <summary>
        /// Polls once a second for up to about 20 seconds until the state reports modules both set
        /// and updated, then reports the click once with the account id. For example, if modules
        /// become ready at 3.5 seconds, the fourth check reports it; if they are never ready, the
        /// loop ends silently.
        /// </summary>
        private async Task SendClickPushAsync(int pushId)
        {
            int delayMs = 1000;
            int maxDelayMs = 20000;
            DateTime startTime = DateTime.Now;

            while ((DateTime.Now - startTime).TotalMilliseconds < maxDelayMs)
            {
                await Task.Delay(delayMs);

                if (AndroidState.Instance.IsSetModules && AndroidState.Instance.IsUpdatedModules)
                {
                    var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                    AndroidState.Instance.AppsFlyerModule.ClickPush(accountInfo.Id, pushId);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs for both request codes; grant results are not inspected, so denial and approval
        /// take the same path.
        /// </summary>
        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum]  Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode == PERMISSIONS_REQUEST_LOCATION_CODE)
            {
                IsFinishRequestLocationPermissions = true;
            }

            if (requestCode == PERMISSIONS_REQUEST_FIRST_CODE)
            {
                // Order matters: the context is set first, then modules are created, and only then
                // is FragmentModule used to show the preloader.
                await AndroidState.Instance.SetContextAsync(this);
                await AndroidState.Instance.SetModulesAsync();
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Preloader);
            }
        }

        /// <summary>
        /// The drop shadow always follows its bar, so a hidden bar leaves no stray shadow.
        /// </summary>
        public void SetVisibilityTopBar(ViewStates viewState)
        {
            TopBar.Visibility = viewState;
            TopBarDropshadow.Visibility = viewState;
        }

        public void SetVisibilityBottomBar(ViewStates viewState)
        {
            BottomBar.Visibility = viewState;
            BottomBarDropshadow.Visibility = viewState;
        }

        /// <summary>
        /// Selected buttons are tinted theme_primary_info and unselected ones
        /// theme_primary_secondary; a null button is ignored.
        /// </summary>
        public void SetSelectedBottomButton(FloatingActionButton button)
        {
            if (button == null)
            {
                return;
            }

            button.ImageTintList = Android.Content.Res.ColorStateList.ValueOf(new Color(ContextCompat.GetColor(this, Resource.Color.theme_primary_info)));
        }

        public void SetUnSelectedBottomButton(FloatingActionButton button)
        {
            if (button == null)
            {
                return;
            }

            button.ImageTintList = Android.Content.Res.ColorStateList.ValueOf(new Color(ContextCompat.GetColor(this, Resource.Color.theme_primary_secondary)));
        }

        /// <summary>
        /// The extended basket button sets IconTint instead of ImageTintList because it shows text
        /// beside its icon.
        /// </summary>
        public void SetSelectedBottomExtendedButton(ExtendedFloatingActionButton button)
        {
            if (button == null)
            {
                return;
            }

            button.IconTint = Android.Content.Res.ColorStateList.ValueOf(new Color(ContextCompat.GetColor(this, Resource.Color.theme_primary_info)));
        }

        public void SetUnSelectedBottomExtendedButton(ExtendedFloatingActionButton button)
        {
            if (button == null)
            {
                return;
            }

            button.IconTint = Android.Content.Res.ColorStateList.ValueOf(new Color(ContextCompat.GetColor(this, Resource.Color.theme_primary_secondary)));
        }

        public IList<string> GetLocationRequestedPermissions()
        {
            return
            [
                Android.Manifest.Permission.AccessFineLocation,
                Android.Manifest.Permission.AccessCoarseLocation
            ];
        }

        /// <summary>
        /// Of these, only PostNotifications raises a dialog, and only on Android 13 and later; the
        /// others are granted at install.
        /// </summary>
        public IList<string> GetFirstRequestedPermissions()
        { 
            return 
            [
                Android.Manifest.Permission.Internet,
                Android.Manifest.Permission.AccessWifiState,
                Android.Manifest.Permission.PostNotifications,
                Android.Manifest.Permission.AccessNetworkState
            ];
        }

        /// <summary>
        /// Returns the permissions declared in the manifest, or null if the package manager or
        /// package info is unavailable. Android 13 and later use the overload taking
        /// PackageInfoFlags.Of.
        /// </summary>
        public IList<string> GetAllRequestedPermissions()
        {
            if (OperatingSystem.IsAndroidVersionAtLeast((int)BuildVersionCodes.Tiramisu))
            {
                return PackageManager?.GetPackageInfo(PackageName, PackageManager.PackageInfoFlags.Of((long)PackageInfoFlags.Permissions))?.RequestedPermissions;
            }

            return PackageManager?.GetPackageInfo(PackageName, PackageInfoFlags.Permissions)?.RequestedPermissions;
        }

        /// <summary>
        /// Below Android 8 the requested colours are ignored, and the bar is forced to the dark
        /// theme colour with white icons.
        /// </summary>
        public void SetStatusBar(StatusIconsColorTypes statusIconsColorType, Color statusBarColor)
        {
            if ((int)Build.VERSION.SdkInt < 26)
            {
                statusBarColor = new Color(ContextCompat.GetColor(this, Resource.Color.theme_dark));
                statusIconsColorType = StatusIconsColorTypes.White;
            }

            // Light appearance draws dark icons, so Dark maps to true for use on a light bar.
            WindowCompat.GetInsetsController(Window, Window.DecorView).AppearanceLightStatusBars = statusIconsColorType == StatusIconsColorTypes.Dark;
            Window.SetStatusBarColor(statusBarColor);
        }

        public void SetNavigationBar(NavigationIconsColorTypes navigationIconsColorType, Color navigationBarColor)
        {
            if ((int)Build.VERSION.SdkInt < 26)
            {
                navigationBarColor = new Color(ContextCompat.GetColor(this, Resource.Color.theme_dark));
                navigationIconsColorType = NavigationIconsColorTypes.White;
            }

            WindowCompat.GetInsetsController(Window, Window.DecorView).AppearanceLightNavigationBars = navigationIconsColorType == NavigationIconsColorTypes.Dark;
            Window.SetNavigationBarColor(navigationBarColor);
        }

        /// <summary>
        /// Sums the shops' total rows, then subtracts DiscountPercentage as a flat amount when
        /// PromocodeType is 1. The total is clamped at 0 and rounded half away from zero, so 10.005
        /// shows as 10.01.
        /// </summary>
        public async void OnBasketUpdate()
        {
            var basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            var allPrice = 0.0;
            
            foreach (var basketItem in basket)
            {
                // Only price rows count toward the total. For example, rows of 150.5 and 99.5 make
                // 250; a Discount promocode of 300 leaves -50, which is clamped to 0 and shown as
                // "0" with the ruble sign.
                if (basketItem.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketPrice)
                {
                    allPrice = allPrice + basketItem.BasketPrice;
                }
            }

            var promocodeItem = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            if (promocodeItem.PromocodeType == (int)PromocodeTypes.Discount)
            {
                allPrice -= promocodeItem.DiscountPercentage;
            }

            allPrice = allPrice < 0 ? 0 : allPrice;

            // Converting to decimal before rounding keeps the midpoint exact; ToString uses the
            // current culture, so the decimal separator may be a comma.
            string basketPrice = Math.Round((decimal)allPrice, 2, MidpointRounding.AwayFromZero).ToString();
            basketPrice = string.IsNullOrEmpty(basketPrice) ? "0" : basketPrice;
            // The narrow no-break space keeps the amount and the ruble sign together on one line.
            BasketFloatingButton.Text = basketPrice + "\u202F" + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;
        }

        /// <summary>
        /// ActionDial only opens the dialer with the number filled in, so no call permission is
        /// needed and the user places the call.
        /// </summary>
        public void CallSupport()
        {
            var callUri = Android.Net.Uri.FromParts("tel", "+70000000000", null);
            var callIntent = new Intent(Intent.ActionDial, callUri);
            StartActivity(callIntent);
        }

        /// <summary>
        /// Any value other than AdjustPan falls back to AdjustResize.
        /// </summary>
        public void SetSoftInputMode(SoftInputModeTypes softInputModeType)
        {
            SoftInput softInput = softInputModeType == SoftInputModeTypes.AdjustPan ? SoftInput.AdjustPan : SoftInput.AdjustResize;
            // This overrides the AdjustResize set on the activity attribute until it is called
            // again.
            Window.SetSoftInputMode(softInput);
        }
    }
}
