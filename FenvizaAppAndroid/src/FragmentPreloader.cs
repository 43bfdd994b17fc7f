/*
 * Runs the startup splash: it shows an animated image and rotating localized captions while it
 * prefetches home-screen content and refreshes the local modules from the connector, then picks
 * the first real screen. CommitAsync starts the work at most once per instance, guarded by
 * CommitState, and OnCommitAsync runs it without being awaited. Content fetches fill
 * FragmentHome.Instance collections only while they are still null and warm the image cache. Each
 * Update method stores server data in its module and posts a UI-thread notification. After
 * IsUpdatedModules is set, routing goes to a forced update, a ban screen, the home screen or the
 * map, checked in that order.
 */
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Color = System.Drawing.Color;
using Console = System.Console;
using Task = System.Threading.Tasks.Task;

namespace Fenviza.AppAndroid
{
	public class FragmentPreloader : Fragment, IFragment
	{
		private static readonly object _syncInstance = new();
		/// <summary>
		/// How long each caption stays before the next replaces it; two delays give three captions.
		/// </summary>
		private const int DELAY_PRELOADER_TEXT_MS = 2500;

		private GrayFourPointAnimation _preloaderImageAnimation;

		private AppCompatImageView _preloaderImage;
		private AppCompatTextView _preloaderText;
		private AppCompatTextView _versionTextView;

		public FragmentsTypes FragmentType => FragmentsTypes.Preloader;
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

		private static FragmentPreloader _instance;

		public static FragmentPreloader Instance
		{
			get
			{
				lock (_syncInstance)
				{
					return _instance ?? (_instance = new FragmentPreloader());
				}
			}
		}

		private FragmentPreloader()
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Registers this fragment only when no instance exists yet, so an instance already
			// handed out by Instance stays the shared one.
			lock (_syncInstance)
            {
				if(_instance == null)
                    _instance = this;
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var fragment = inflater.Inflate(Resource.Layout.content_panel_preloader, container, false);

			return fragment;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			_preloaderImage = view?.FindViewById<AppCompatImageView>(Resource.Id.content_panel_preloader_image);
			_preloaderText = view?.FindViewById<AppCompatTextView>(Resource.Id.content_panel_preloader_textview);
			_versionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.content_panel_preloader_version_textview);

			// Captions start blank; PreloaderTextTimerAsync fills them only after the content
			// downloads finish.
			_preloaderText.Text         = string.Empty;
			_versionTextView.Text       = string.Empty;

			_preloaderImageAnimation = new GrayFourPointAnimation(_preloaderImage);

			FragmentCreateState = FragmentCreateStateTypes.Created;
		}

		public Task CommitAsync()
		{
			// CommitState is set only here, so any call after the first finds Committing and
			// returns at once, and the startup sequence starts once per instance.
			if (CommitState == CommitStateTypes.Committing)
				return Task.CompletedTask;

			CommitState = CommitStateTypes.Committing;
			// Not awaited: the returned task completes right away while the sequence continues on
			// its own.
			OnCommitAsync();

			return Task.CompletedTask;
		}

		public async void OnCommitAsync()
		{
            // An Id above zero means a current address exists; that flag decides whether
            // promotions and new products are prefetched and whether routing ends at home or the
            // map.
            var isHaveAddress           = (await SupportModules.GetCurrentAddressAsync()).Id > 0;

			await DownloadStoriesAsync();
			if (isHaveAddress)
			{
				await DownloadPromotionsAsync();
				await DownloadNewProductsAsync();
			}
			await DownloadBannersAsync();

			PreloaderTextTimerAsync();

			// The account id goes to Login only when the profile is filled.
			if(AndroidState.Instance.AccountInfoModule.IsFilledProfile)
				AndroidState.Instance.AppsFlyerModule.Login((await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync()).Id);

			// These refreshes run one after another; UpdateSupportChatAsync and
			// UpdateFCMTokenAsync read the account that UpdateAccountInfoAsync stores, so they
			// must stay after it.
			await UpdateBasketAsync();
			await UpdateAddressesAsync();
			await UpdateBankCardsAsync();
			await UpdateAccountInfoAsync();
			await UpdateFavoritesAsync();
            await UpdateStoryOrdersAsync();
            await UpdateRestaurantsAsync();
            await UpdateShopsAsync();
            await UpdateSupportChatAsync();

            await UpdateFCMTokenAsync();
            AndroidState.Instance.IsUpdatedModules = true;

            // isNeedUpdateView is true when no hints value is stored; only then does the home
            // route below wait for the hints download.
            var isNeedUpdateView        = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PickUpPointsHints) == string.Empty;
            var isMustUpdate            = await IsMustUpdateAsync();
            var stateItem               = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.State);
            var banReasonItem           = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.BanReason);

            // A forced update outranks a ban, and a ban outranks the address-based choice between
            // home and map.
            if (isMustUpdate)
            {
                AndroidState.Instance.DataModule.IsNeedUpdateVersion = isMustUpdate;
                MainActivity.Instance.RunOnUiThread(() =>
                {
                    AndroidState.Instance.FragmentModule.CommitNewFragmentAsync(FragmentMustUpdate.Instance);
                });
            }
            else if (stateItem == AccountStateTypes.Banned.ToString())
            {
                // Ban markers are removed before the block screen shows; the reason was already
                // read above, so it is still passed to SetBanReason.
                AndroidState.Instance.DataModule.RemoveData(DataTypes.State);
                AndroidState.Instance.DataModule.RemoveData(DataTypes.BanReason);

                MainActivity.Instance.RunOnUiThread(() =>
                {
                    FragmentBlock.Instance.SetBanReason(banReasonItem);
                    AndroidState.Instance.FragmentModule.CommitNewFragmentAsync(FragmentBlock.Instance);
                });
            }
            else if (isHaveAddress)
            {
                // Polls by yielding until IsPickUpPointsHintsDownloaded becomes true; the home
                // screen is committed only after that.
                while (isNeedUpdateView && !AndroidState.Instance.DataModule.IsPickUpPointsHintsDownloaded)
                	await Task.Yield();

	            MainActivity.Instance.RunOnUiThread(() =>
	            {
		            AndroidState.Instance.FragmentModule.CommitNewFragmentAsync(FragmentHome.Instance);
	            });
            }
            else
            {
                MainActivity.Instance.RunOnUiThread(() =>
                {
                    AndroidState.Instance.FragmentModule.CommitNewFragmentAsync(FragmentMap.Instance);
                });
            }

        }

        /// <summary>
        /// Compares the installed version with the server minimum one part at a time, major, then
        /// minor, then patch, and the first differing part decides. Example: app 2.0.5 against
        /// minimum 1.9.9 gives 2 &gt; 1, so false. App 1.4.0 against 1.4.3 ties twice, then 0 &lt;
        /// 3 gives true. Equal versions and any fetch or parse failure fall through to false.
        /// </summary>
        private async Task<bool> IsMustUpdateAsync()
        {
	        try
	        {
		        var appVersion      = AndroidState.Instance.AppDeviceInfoModule.AppVersion;        //"1.6.1"
		        var minVersion      = await AndroidState.Instance.ConnectorModule.GetMinimalVersionAsync();     //"1.6.2"

		        // Each version needs at least three dot-separated numeric parts; otherwise the
		        // index or int.Parse throws and the empty catch leads to false.
		        var minAppVersionA      = int.Parse(appVersion.Split(".")[0]);
				var minAppVersionB      = int.Parse(appVersion.Split(".")[1]);
				var minAppVersionC      = int.Parse(appVersion.Split(".")[2]);

		        var minVersionA      = int.Parse(minVersion.Split(".")[0]);
				var minVersionB      = int.Parse(minVersion.Split(".")[1]);
				var minVersionC      = int.Parse(minVersion.Split(".")[2]);


				if (minAppVersionA < minVersionA)
					return true;
				else if (minAppVersionA > minVersionA)
					return false;

				if (minAppVersionB < minVersionB)
					return true;
				else if (minAppVersionB > minVersionB)
					return false;

				if (minAppVersionC < minVersionC)
					return true;
				else if (minAppVersionC > minVersionC)
					return false;

			}
	        catch { }

	        return false;
        }

		/// <summary>
		/// Shows the version label and the first caption, then swaps captions every
		/// DELAY_PRELOADER_TEXT_MS, ending on the third.
		/// </summary>
		private async void PreloaderTextTimerAsync()
		{
            _versionTextView.Text = Localize.Instance.CurrentLanguage.Preloader_AppVersion + " " + AndroidState.Instance.AppDeviceInfoModule.AppVersion;
			_preloaderText.Text = Localize.Instance.CurrentLanguage.Preloader_PickingRestaurants;
			await Task.Delay(DELAY_PRELOADER_TEXT_MS);
			_preloaderText.Text = Localize.Instance.CurrentLanguage.Preloader_DeliciousOffers;
			await Task.Delay(DELAY_PRELOADER_TEXT_MS);
			_preloaderText.Text = Localize.Instance.CurrentLanguage.Preloader_BestProducts;
		}

		/// <summary>
		/// Fetches stories only if FragmentHome does not hold them yet, then loads every preview
		/// image into the cache in parallel and waits for all of them.
		/// </summary>
		private async Task DownloadStoriesAsync()
		{
			if (FragmentHome.Instance.Stories == null)
				FragmentHome.Instance.Stories = await AndroidState.Instance.ConnectorModule.GetStoriesAsync();

			var tasks = new List<Task>();
			foreach (var story in FragmentHome.Instance.Stories)
				tasks.Add(Task.Run(async () => await AndroidState.Instance.ImagesModule.GetImageAsync(story.PhotoPreview, isCache: true)));

			await Task.WhenAll(tasks);
		}

		/// <summary>
		/// Same pattern as DownloadStoriesAsync, for banner images.
		/// </summary>
		private async Task DownloadBannersAsync()
		{
			if (FragmentHome.Instance.Banners == null)
				FragmentHome.Instance.Banners = await AndroidState.Instance.ConnectorModule.GetBannersAsync();

			var tasks = new List<Task>();
			foreach (var banner in FragmentHome.Instance.Banners)
				tasks.Add(Task.Run(async () => await AndroidState.Instance.ImagesModule.GetImageAsync(banner.Image, isCache: true)));

			await Task.WhenAll(tasks);
		}

		/// <summary>
		/// Fills promotions only when they are missing; no images are preloaded here.
		/// </summary>
		private async Task DownloadPromotionsAsync()
		{
			if (FragmentHome.Instance.Promotions == null)
				FragmentHome.Instance.Promotions = await AndroidState.Instance.ConnectorModule.GetPromotionsProductsAsync();
		}

		private async Task DownloadNewProductsAsync()
		{
			if (FragmentHome.Instance.NewProducts == null)
				FragmentHome.Instance.NewProducts = await AndroidState.Instance.ConnectorModule.GetNewProductsAsync();
		}

		/// <summary>
		/// The basket is fetched for the current address and the stored promocode, so both are read
		/// first.
		/// </summary>
		private async Task UpdateBasketAsync()
		{
			var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
			var basketItems = await AndroidState.Instance.ConnectorModule.GetBasketAsync(await SupportModules.GetCurrentAddressAsync(), promocode);
			await AndroidState.Instance.BasketModule.SetBasketAsync(basketItems);

			MainActivity.Instance.RunOnUiThread(() =>
			{
				AndroidState.Instance.FragmentModule.OnBasketUpdate();
			});
		}

		private async Task UpdateAddressesAsync()
		{
			var addresses = await AndroidState.Instance.ConnectorModule.GetAddressesAsync();
			await AndroidState.Instance.AddressesModule.SetAddressesAsync(addresses);

			MainActivity.Instance.RunOnUiThread(() =>
			{
				MainActivity.Instance.RunOnUiThread(() =>
				{
					AndroidState.Instance.FragmentModule.OnAddressesUpdate();
				});
			});
		}

		private async Task UpdateBankCardsAsync()
		{
			var bankCards = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();
			await AndroidState.Instance.BankCardsModule.SetBankCardsAsync(bankCards);

			MainActivity.Instance.RunOnUiThread(() =>
			{
				AndroidState.Instance.FragmentModule.OnBankCardsUpdate();
			});
		}

		private async Task UpdateAccountInfoAsync()
		{
			var accountInfo = await AndroidState.Instance.ConnectorModule.GetAccountInfoAsync();
			await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(accountInfo);

			MainActivity.Instance.RunOnUiThread(() =>
			{
				AndroidState.Instance.FragmentModule.OnAccountInfoUpdate();
			});
        }

		private async Task UpdateFavoritesAsync()
		{
			var favoritesItems = await AndroidState.Instance.ConnectorModule.GetFavoritesProductsAsync();
			await AndroidState.Instance.FavoritesModule.SetFavoritesAsync(favoritesItems);

			MainActivity.Instance.RunOnUiThread(() =>
			{
				AndroidState.Instance.FragmentModule.OnFavoritesUpdate();
			});
        }

        private async Task UpdateStoryOrdersAsync()
        {
            var orderItems = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
            await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orderItems);

            MainActivity.Instance.RunOnUiThread(() =>
            {
                AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
            });
        }
		
        private async Task UpdateRestaurantsAsync()
        {
            var restaurants = await AndroidState.Instance.ConnectorModule.GetRestaurantsAsync();
            await AndroidState.Instance.RestaurantsModule.SetRestaurantsAsync(restaurants);

            MainActivity.Instance.RunOnUiThread(() =>
            {
                AndroidState.Instance.FragmentModule.OnRestaurantsUpdate();
            });
        }
		
        private async Task UpdateShopsAsync()
        {
            var shops = await AndroidState.Instance.ConnectorModule.GetShopsAsync();
            await AndroidState.Instance.ShopsModule.SetShopsAsync(shops);

            MainActivity.Instance.RunOnUiThread(() =>
            {
                AndroidState.Instance.FragmentModule.OnShopsUpdate();
            });
        }

        /// <summary>
        /// Uses the stored account's Id, so it depends on UpdateAccountInfoAsync having run first.
        /// </summary>
        private async Task UpdateSupportChatAsync()
        {
            var accountInfoItem         = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            var items                   = await AndroidState.Instance.ConnectorModule.GetSupportChatAsync(accountInfoItem.Id);
            await AndroidState.Instance.SupportChatModule.SetSupportChatAsync(items);

            MainActivity.Instance.RunOnUiThread(() =>
            {
                AndroidState.Instance.FragmentModule.OnSupportChatUpdate();
            });
        }

        private async Task UpdateFCMTokenAsync()
        {
            var accountInfo             = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            var fcmToken                = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PushToken);

            // A missing or empty push token is sent as "-1", so the request still goes out with
            // the device UUID, platform and account id.
            if (string.IsNullOrEmpty(fcmToken))
                fcmToken = "-1";

            await AndroidState.Instance.ConnectorModule.SendFCMAsync(
                AndroidState.Instance.AppDeviceInfoModule.UUID,
                fcmToken,
                AndroidState.Instance.AppDeviceInfoModule.Platform,
                accountInfo.Id
            );
        }
	}
}
