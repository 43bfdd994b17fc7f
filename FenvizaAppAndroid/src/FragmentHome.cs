/*
 * Drives the home screen as a process-wide singleton fragment. OnViewCreated wires up the views,
 * the toolbar fade and a banner auto-scroll timer. CommitAsync then starts OnCommitAsync, which
 * shows placeholder adapters while four lists download in parallel and then swaps in the real
 * adapters. The address, basket and favourites listeners later refresh parts of the screen. A
 * single-slot semaphore, created in OnViewCreated, keeps a commit from overlapping a basket or
 * favourite rebind, so OnViewCreated must run before any commit.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

using Java.Util.Concurrent;

using Android.Views;
using Android.OS;

using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;

using Google.Android.Material.AppBar;
using Google.Android.Material.Card;

using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    public class FragmentHome : Fragment, IFragment, IBasketListener, IAddressesListener, IFavoritesListener
    {
        #region Constants

        /// <summary>
        /// Pauses between successive adapter swaps, so the four lists are set up one at a time
        /// rather than all at once.
        /// </summary>
        public const Int32 DELAY_EMPTY_FRAGMENT_DOWNLOAD_MS = 25;

        public const Int32 DELAY_AFTER_EMPTY_FRAGMENT_DOWNLOAD_MS = 150;

        public const Int32 DELAY_FRAGMENT_DOWNLOAD_MS = 25;

        public const Int32 MAX_MS_FOR_COMMITING = 3000;

        #endregion Constants

        #region Fields

        /// <summary>
        /// Guards every read and write of _instance, both in Instance and in OnCreate.
        /// </summary>
        private static readonly Object _syncInstance = new();

        /// <summary>
        /// One-slot gate shared by OnCommitAsync, OnBasketUpdate and OnFavoritesUpdate, so their
        /// adapter swaps and rebinds never interleave.
        /// </summary>
        private SemaphoreSlim _syncCommit = null;

        private AppBarLayout _appBar = null;

        private CollapsingToolbarLayout _toolbar = null;

        private MaterialCardView _restaurantsButton = null;

        private MaterialCardView _shopsButton = null;

        private AppCompatTextView _restaurantsButtonName = null;

        private AppCompatTextView _shopsButtonName = null;

        private AppCompatTextView _promotionsText = null;

        private AppCompatTextView _newText = null;

        /// <summary>
        /// Cached downloads; OnCommitAsync fetches a list only while its field is null, so later
        /// commits reuse the earlier data.
        /// </summary>
        private List<BannerItem> _banners = null;

        private List<ProductItem> _promotions = null;

        private List<StoryItem> _stories = null;

        private List<ProductItem> _newProducts = null;

        private RecyclerView _bannerRecyclerView = null;

        private RecyclerView _promotionProductsRecyclerView = null;

        private RecyclerView _storiesRecyclerView = null;

        private RecyclerView _newProductsRecyclerView = null;

        /// <summary>
        /// Scheduler thread that calls UpdateBanners; it is replaced on each view creation and
        /// cleared in OnDestroyView.
        /// </summary>
        private ScheduledThreadPoolExecutor _bannerService = null;

        private static FragmentHome _instance = null;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Fixed IFragment answers: the home screen shows the top and bottom bars, search and
        /// address, hides back, support and title text, and uses dark icons on white bars.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.Home;

        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;

        public ShowTypes ShowTopBar => ShowTypes.Show;

        public ShowTypes ShowBottomBar => ShowTypes.Show;

        public ShowTypes ShowBackButton => ShowTypes.Hide;

        public ShowTypes ShowSearchButton => ShowTypes.Show;

        public ShowTypes ShowCallSupportButton => ShowTypes.Hide;

        public ShowTypes ShowAddress => ShowTypes.Show;

        public ShowTypes ShowTopBarText => ShowTypes.Hide;

        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;

        public System.Drawing.Color StatusBarColor => System.Drawing.Color.White;

        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;

        public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;

        /// <summary>
        /// Moves to Committing while OnCommitAsync runs, then to Committed on success or back to
        /// its earlier value if a download fails; CommitAsync skips the commit in both busy states.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }

        /// <summary>
        /// Set to Created at the end of OnViewCreated and left unchanged by OnDestroyView; the
        /// three listeners do nothing while it is NotCreated.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Setting one of these lists to null makes the next commit download it again.
        /// </summary>
        public List<BannerItem> Banners
        {
            get
            {
                return _banners;
            }

            set
            {
                _banners = value;
            }
        }

        public List<ProductItem> Promotions
        {
            get
            {
                return _promotions;
            }

            set
            {
                _promotions = value;
            }
        }

        public List<StoryItem> Stories
        {
            get
            {
                return _stories;
            }

            set
            {
                _stories = value;
            }
        }

        public List<ProductItem> NewProducts
        {
            get
            {
                return _newProducts;
            }

            set
            {
                _newProducts = value;
            }
        }

        #endregion Properties

        #region Special

        /// <summary>
        /// Private, so code outside the class reaches the fragment only through Instance.
        /// </summary>
        private FragmentHome()
        {
        }

        #endregion

        #region IFragment implementation

        public static FragmentHome Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Lazily creates the singleton on first access; later calls return the same
                    // object.
                    return _instance ?? (_instance = new FragmentHome());
                }
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                // A fragment created by another route adopts the singleton slot only when it is
                // still empty; an existing instance is never replaced.
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Not attached here; the fragment container attaches the returned view itself.
            return inflater.Inflate(Resource.Layout.main_layout, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _appBar = view?.FindViewById<AppBarLayout>(Resource.Id.app_bar);
            _toolbar = view?.FindViewById<CollapsingToolbarLayout>(Resource.Id.toolbar);

            _restaurantsButton = view?.FindViewById<MaterialCardView>(Resource.Id.restaurants_button);
            _shopsButton = view?.FindViewById<MaterialCardView>(Resource.Id.shops_button);
            _restaurantsButtonName = view?.FindViewById<AppCompatTextView>(Resource.Id.restaurants_button_name);
            _shopsButtonName = view?.FindViewById<AppCompatTextView>(Resource.Id.shops_button_name);
            _promotionsText = view?.FindViewById<AppCompatTextView>(Resource.Id.promotions_text);
            _newText = view?.FindViewById<AppCompatTextView>(Resource.Id.new_text);
            _bannerRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.banner_recycler_view);
            _promotionProductsRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.promotion_products_recycler_view);
            _storiesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.stories_recycler_view);
            _newProductsRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.new_products_recycler_view);

            // Each card switches the app to another fragment through the shared fragment module.
            _restaurantsButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Restaurants);
            };

            _shopsButton.Click += async (s, e) =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Shops);
            };

            _restaurantsButtonName.Text = Localize.Instance.CurrentLanguage.Restaurants;
            _shopsButtonName.Text = Localize.Instance.CurrentLanguage.Shops;
            _promotionsText.Text = Localize.Instance.CurrentLanguage.Home_PromotionProducts;
            _newText.Text = Localize.Instance.CurrentLanguage.Home_NewProducts;

            // Makes the banner list snap one full item at a time, so the first visible position
            // read in UpdateBanners is the banner on screen.
            PagerSnapHelper snapHelperBanners = new();
            snapHelperBanners.AttachToRecyclerView(_bannerRecyclerView);

            // Feeds collapse offsets of the app bar into OnOffsetChanged, which fades the toolbar.
            _appBar.AddOnOffsetChangedListener(new OnOffsetChangedListener()
            {
                OffsetChanged = OnOffsetChanged
            });

            // Created with one free slot on every view creation, so a recreated view starts with
            // an unlocked gate.
            _syncCommit = new(1, 1);

            // A new single-thread scheduler starts every time the view is created. It advances the
            // banners every 8 seconds, first after 8 seconds, and it is shut down when the view is destroyed.
            _bannerService = new(1);
            Java.Lang.IRunnable updateBanners = new Java.Lang.Runnable(() => UpdateBanners());
            _bannerService.ScheduleWithFixedDelay(updateBanners, 8, 8, TimeUnit.Seconds);

            // Set last, so the listeners proceed only once every view field and _syncCommit are in
            // place.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public override void OnDestroyView()
        {
            // Stops further periodic runs, so no banner tick reaches views that are being
            // destroyed.
            _bannerService?.Shutdown();
            _bannerService = null;

            base.OnDestroyView();
        }

        public async Task CommitAsync()
        {
            // The address text is refreshed on every call, even when the commit itself is skipped
            // below; the returned address must not be null.
            AddressItem address = await SupportModules.GetCurrentAddressAsync();
            MainActivity.Instance.SetAddressText(address.Street);

            switch (CommitState)
            {
                case CommitStateTypes.Committing:
                case CommitStateTypes.Committed:
                    return;
            }

            // Not awaited, so the task returned by CommitAsync completes as soon as the commit has
            // started, not when the lists are shown.
            OnCommitAsync();
        }

        /// <summary>
        /// Fire-and-forget: callers cannot await it. A failed download restores the previous state
        /// and releases _syncCommit, so a later commit retries. Any other exception stays unhandled
        /// and _syncCommit is never released, which blocks later basket and favourite updates.
        /// </summary>
        public async void OnCommitAsync()
        {
            // Waits if a basket or favourite rebind holds the gate, so those rebinds never see
            // half-swapped adapters.
            await _syncCommit.WaitAsync();

            // Kept so that a failed download restores whatever state the fragment had before this
            // attempt.
            CommitStateTypes previousState = CommitState;
            CommitState = CommitStateTypes.Committing;

            // Started at once so the downloads overlap the placeholder setup below; each task runs
            // on the thread pool and writes its result straight into its cached field.
            List<Task> tasks = new()
            {
                Task.Run(async () => { if(_promotions == null) { _promotions = await AndroidState.Instance.ConnectorModule.GetPromotionsProductsAsync(); } }),
                Task.Run(async () => { if(_newProducts == null) { _newProducts = await AndroidState.Instance.ConnectorModule.GetNewProductsAsync(); } }),
                Task.Run(async () => { if(_banners == null) { _banners = await AndroidState.Instance.ConnectorModule.GetBannersAsync(); } }),
                Task.Run(async () => { if(_stories == null) { _stories = await AndroidState.Instance.ConnectorModule.GetStoriesAsync(); } })
            };

            // Placeholder adapters whose arguments set how many empty cells appear, for example
            // two banner cells and three product cells, until the data arrives.
            BannerAdapterEmpty adapterBannerEmpty = new(2);
            ProductsHorizontalAdapterEmpty adapterPromotionsEmpty = new(3);
            StoryAdapterEmpty adapterStoriesEmpty = new(2);
            ProductsHorizontalAdapterEmpty adapterNewProductsEmpty = new(3);

            _bannerRecyclerView.SetAdapter(adapterBannerEmpty);
            // Placeholders are set one list at a time, 25 ms apart, about 100 ms in total while
            // the downloads continue.
            await Task.Delay(FragmentHome.DELAY_EMPTY_FRAGMENT_DOWNLOAD_MS);

            _promotionProductsRecyclerView.SetAdapter(adapterPromotionsEmpty);
            await Task.Delay(FragmentHome.DELAY_EMPTY_FRAGMENT_DOWNLOAD_MS);

            _storiesRecyclerView.SetAdapter(adapterStoriesEmpty);
            await Task.Delay(FragmentHome.DELAY_EMPTY_FRAGMENT_DOWNLOAD_MS);

            _newProductsRecyclerView.SetAdapter(adapterNewProductsEmpty);
            await Task.Delay(FragmentHome.DELAY_EMPTY_FRAGMENT_DOWNLOAD_MS);

            try
            {
                await Task.WhenAll(tasks);
            }
            catch
            {
                CommitState = previousState;
                _syncCommit.Release();
                return;
            }

            BannerAdapter adapterBanner = new(_banners);
            ProductsHorizontalAdapter adapterPromotions = new(_promotions);
            StoryAdapter adapterStories = new(_stories);
            ProductsHorizontalAdapter adapterNewProducts = new(_newProducts);

            // An empty list hides its RecyclerView, and for promotions and new products also its
            // heading, so no blank section is left on screen.
            Boolean isEmptyBanners = _banners.Count == 0;
            Boolean isEmptyPromotions = _promotions.Count == 0;
            Boolean isEmptyStories = _stories.Count == 0;
            Boolean isEmptyNewProducts = _newProducts.Count == 0;

            // Adds the page indicator drawn under the banner list.
            _bannerRecyclerView.AddItemDecoration(new LinePagerIndicatorDecoration());

            _promotionsText.Visibility = isEmptyPromotions ? ViewStates.Gone : ViewStates.Visible;
            _newText.Visibility = isEmptyNewProducts ? ViewStates.Gone : ViewStates.Visible;

            _bannerRecyclerView.Visibility = isEmptyBanners ? ViewStates.Gone : ViewStates.Visible;
            _promotionProductsRecyclerView.Visibility = isEmptyPromotions ? ViewStates.Gone : ViewStates.Visible;
            _storiesRecyclerView.Visibility = isEmptyStories ? ViewStates.Gone : ViewStates.Visible;
            _newProductsRecyclerView.Visibility = isEmptyNewProducts ? ViewStates.Gone : ViewStates.Visible;

            // Sizes the view cache and the pool for view type 0 to the item count; with 12
            // promotions, up to 12 item views are kept, so scrolling back rarely needs a fresh
            // bind.
            _promotionProductsRecyclerView.SetItemViewCacheSize(_promotions.Count);
            _promotionProductsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, _promotions.Count);

            _newProductsRecyclerView.SetItemViewCacheSize(_newProducts.Count);
            _newProductsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, _newProducts.Count);

            // Waits 150 ms after the layout changes above, then swaps in the real adapters 25 ms
            // apart, in the same order as the placeholders.
            await Task.Delay(FragmentHome.DELAY_AFTER_EMPTY_FRAGMENT_DOWNLOAD_MS);

            _bannerRecyclerView.SetAdapter(adapterBanner);
            await Task.Delay(FragmentHome.DELAY_FRAGMENT_DOWNLOAD_MS);

            _promotionProductsRecyclerView.SetAdapter(adapterPromotions);
            await Task.Delay(FragmentHome.DELAY_FRAGMENT_DOWNLOAD_MS);

            _storiesRecyclerView.SetAdapter(adapterStories);
            await Task.Delay(FragmentHome.DELAY_FRAGMENT_DOWNLOAD_MS);

            _newProductsRecyclerView.SetAdapter(adapterNewProducts);

            // Marked Committed before the gate is released, so a CommitAsync arriving afterwards
            // skips rather than repeats the work.
            CommitState = CommitStateTypes.Committed;

            _syncCommit.Release();
        }

        #endregion IFragment implementation

        #region Support

        /// <summary>
        /// Runs on the scheduler thread and posts the work to the UI thread, because RecyclerView
        /// may only be touched there.
        /// </summary>
        private void UpdateBanners()
        {
            MainActivity.Instance.RunOnUiThread(() =>
            {
                try
                {
                    // Returns -1 when no item is visible; the increment below turns that into
                    // position 0.
                    Int32 current = (_bannerRecyclerView.GetLayoutManager() as LinearLayoutManager).FindFirstVisibleItemPosition();
                    Int32 count = _bannerRecyclerView.GetAdapter().ItemCount;

                    // With zero or one banner there is nothing to rotate to.
                    if (count <= 1)
                    {
                        return;
                    }

                    current++;

                    // Wraps from the last banner to the first: with 3 banners, current 2 becomes
                    // 3, which equals count, so it resets to 0.
                    if (current == count)
                    {
                        current = 0;
                    }

                    _bannerRecyclerView.SmoothScrollToPosition(current);
                }
                catch { }
            });
        }

        /// <summary>
        /// Fades the collapsing toolbar in step with how far the app bar has scrolled up.
        /// </summary>
        private void OnOffsetChanged(AppBarLayout appBarLayout, Int32 verticalOffset)
        {
            if (_appBar == null)
            {
                return;
            }

            if (_toolbar == null)
            {
                return;
            }

            // verticalOffset is 0 when fully expanded and negative while collapsing; with height
            // 400 and offset -100, alpha is 1 - 100/400 = 0.75. The cast to Single avoids integer
            // division, which would give 0.
            Single alpha = 1f - ((Single)(-verticalOffset) / appBarLayout.Height);
            _toolbar.Alpha = alpha;
        }

        #endregion Support

        #region IAddressesListener implementation

        /// <summary>
        /// Unlike a commit, this always downloads fresh promotions and new products, replacing the
        /// cached lists, because those depend on the address; banners and stories stay as they are.
        /// It does not take _syncCommit.
        /// </summary>
        public async void OnAddressesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            AddressItem address = await SupportModules.GetCurrentAddressAsync();
            MainActivity.Instance.SetAddressText(address.Street);

            List<Task> tasks = new()
            {
                Task.Run(async () => _promotions = await AndroidState.Instance.ConnectorModule.GetPromotionsProductsAsync()),
                Task.Run(async () => _newProducts = await AndroidState.Instance.ConnectorModule.GetNewProductsAsync())
            };

            await Task.WhenAll(tasks);

            // Rebuilds both product sections with the same visibility and cache-size rules as
            // OnCommitAsync.
            ProductsHorizontalAdapter adapterPromotions = new(_promotions);
            ProductsHorizontalAdapter adapterNewProducts = new(_newProducts);

            Boolean isEmptyPromotions = _promotions.Count == 0;
            Boolean isEmptyNewProducts = _newProducts.Count == 0;

            _promotionsText.Visibility = isEmptyPromotions ? ViewStates.Gone : ViewStates.Visible;
            _newText.Visibility = isEmptyNewProducts ? ViewStates.Gone : ViewStates.Visible;

            _promotionProductsRecyclerView.Visibility = isEmptyPromotions ? ViewStates.Gone : ViewStates.Visible;
            _newProductsRecyclerView.Visibility = isEmptyNewProducts ? ViewStates.Gone : ViewStates.Visible;

            _promotionProductsRecyclerView.SetItemViewCacheSize(_promotions.Count);
            _promotionProductsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, _promotions.Count);

            _newProductsRecyclerView.SetItemViewCacheSize(_newProducts.Count);
            _newProductsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, _newProducts.Count);

            _promotionProductsRecyclerView.SetAdapter(adapterPromotions);
            _newProductsRecyclerView.SetAdapter(adapterNewProducts);
        }

        #endregion IAddressesListener implementation

        #region IBasketListener implementation

        /// <summary>
        /// Rebinds only the product cells whose basket display may have changed, instead of
        /// resetting whole adapters.
        /// </summary>
        public async void OnBasketUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            // Held until the rebinds finish, so a commit cannot swap adapters in the middle of
            // them.
            await _syncCommit.WaitAsync();

            List<BasketRecyclerItem> basket = await AndroidState.Instance.BasketModule.GetBasketAsync();

            List<(Int32 Position, RecyclerView.Adapter Adapter, RecyclerView.ViewHolder ViewHolder)> viewHoldersToBind = new();

            // While placeholders are shown these casts give null, and the task below then returns
            // without doing anything.
            ProductsHorizontalAdapter adapterPromotion = _promotionProductsRecyclerView.GetAdapter() as ProductsHorizontalAdapter;
            ProductsHorizontalAdapter adapterNew = _newProductsRecyclerView.GetAdapter() as ProductsHorizontalAdapter;

            List<ProductItem> productsPromotion = adapterPromotion?.ProductItems;
            List<ProductItem> productsNew = adapterNew?.ProductItems;

            // Created cold and started with RunSynchronously, so both scans run one after the
            // other on the calling thread and are complete before the WhenAll below.
            Task taskPromotion = new Task(() =>
            {
                if (adapterPromotion == null || productsPromotion == null || productsPromotion.Count == 0)
                {
                    return;
                }

                for (Int32 i = 0; i < productsPromotion.Count; i++)
                {
                    // Returns null for positions without a bound view, such as cells scrolled off
                    // screen; those are bound normally when they reappear.
                    RecyclerView.ViewHolder viewHolder = _promotionProductsRecyclerView.FindViewHolderForAdapterPosition(i);

                    if (viewHolder == null)
                    {
                        continue;
                    }

                    ProductItem productItem = productsPromotion[i];
                    BasketRecyclerItem inBasket = basket.FirstOrDefault(x => x.Id == productItem.Id);

                    // Rebinds a cell if its product is in the basket or still shows a non-zero
                    // amount, which also catches a product just removed from the basket.
                    if (inBasket != null || productItem.Amount != 0)
                    {
                        lock (viewHoldersToBind)
                        {
                            viewHoldersToBind.Add((i, adapterPromotion, viewHolder));
                        }
                    }
                }
            });

            Task taskNew = new Task(() =>
            {
                if (adapterNew == null || productsNew == null || productsNew.Count == 0)
                {
                    return;
                }

                for (Int32 i = 0; i < productsNew.Count; i++)
                {
                    RecyclerView.ViewHolder viewHolder = _newProductsRecyclerView.FindViewHolderForAdapterPosition(i);

                    if (viewHolder == null)
                    {
                        continue;
                    }

                    ProductItem productItem = productsNew[i];
                    BasketRecyclerItem inBasket = basket.FirstOrDefault(x => x.Id == productItem.Id);

                    if (inBasket != null || productItem.Amount != 0)
                    {
                        lock (viewHoldersToBind)
                        {
                            viewHoldersToBind.Add((i, adapterNew, viewHolder));
                        }
                    }
                }
            });

            taskPromotion.RunSynchronously();
            taskNew.RunSynchronously();

            await Task.WhenAll(new List<Task>() { taskNew, taskPromotion });

            // Calls the adapter's bind directly on the existing holder, so the visible cell
            // refreshes in place without a full adapter notification.
            foreach ((Int32 Position, RecyclerView.Adapter Adapter, RecyclerView.ViewHolder ViewHolder) item in viewHoldersToBind)
            {
                item.Adapter?.OnBindViewHolder(item.ViewHolder, item.Position);
            }

            _syncCommit.Release();
        }

        #endregion IBasketListener implementation

        #region IFavoritesListener implementation

        /// <summary>
        /// Same flow as OnBasketUpdate, but it first corrects IsFavorite on each visible product
        /// and rebinds only the cells whose flag changed.
        /// </summary>
        public async void OnFavoritesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();

            List<ProductItem> favorites = await AndroidState.Instance.FavoritesModule.GetFavoritesAsync();

            List<(Int32 Position, RecyclerView.Adapter Adapter, RecyclerView.ViewHolder ViewHolder)> viewHoldersToBind = new();

            ProductsHorizontalAdapter adapterPromotion = _promotionProductsRecyclerView.GetAdapter() as ProductsHorizontalAdapter;
            ProductsHorizontalAdapter adapterNew = _newProductsRecyclerView.GetAdapter() as ProductsHorizontalAdapter;

            List<ProductItem> productsPromotion = adapterPromotion?.ProductItems;
            List<ProductItem> productsNew = adapterNew?.ProductItems;

            Task taskPromotion = new Task(() =>
            {
                if (adapterPromotion == null || productsPromotion == null || productsPromotion.Count == 0)
                {
                    return;
                }

                for (Int32 i = 0; i < productsPromotion.Count; i++)
                {
                    RecyclerView.ViewHolder viewHolder = _promotionProductsRecyclerView.FindViewHolderForAdapterPosition(i);

                    if (viewHolder == null)
                    {
                        continue;
                    }

                    ProductItem productItem = productsPromotion[i];
                    ProductItem favorite = favorites.FirstOrDefault(x => x.Id == productItem.Id);

                    // A product marked favourite but missing from the favourites list is cleared;
                    // for example, an id removed from the favourites list turns its heart off
                    // here.
                    if (favorite == null && productItem.IsFavorite)
                    {
                        productItem.IsFavorite = false;

                        lock (viewHoldersToBind)
                        {
                            viewHoldersToBind.Add((i, adapterPromotion, viewHolder));
                        }
                    }
                    else if (favorite != null && favorite.IsFavorite != productItem.IsFavorite)
                    {
                        productItem.IsFavorite = favorite.IsFavorite;

                        lock (viewHoldersToBind)
                        {
                            viewHoldersToBind.Add((i, adapterPromotion, viewHolder));
                        }
                    }
                }
            });

            Task taskNew = new Task(() =>
            {
                if (adapterNew == null || productsNew == null || productsNew.Count == 0)
                {
                    return;
                }

                for (Int32 i = 0; i < productsNew.Count; i++)
                {
                    RecyclerView.ViewHolder viewHolder = _newProductsRecyclerView.FindViewHolderForAdapterPosition(i);

                    if (viewHolder == null)
                    {
                        continue;
                    }

                    ProductItem productItem = productsNew[i];
                    ProductItem favorite = favorites.FirstOrDefault(x => x.Id == productItem.Id);

                    if (favorite == null && productItem.IsFavorite)
                    {
                        productItem.IsFavorite = false;

                        lock (viewHoldersToBind)
                        {
                            viewHoldersToBind.Add((i, adapterNew, viewHolder));
                        }
                    }
                    else if (favorite != null && favorite.IsFavorite != productItem.IsFavorite)
                    {
                        productItem.IsFavorite = favorite.IsFavorite;

                        lock (viewHoldersToBind)
                        {
                            viewHoldersToBind.Add((i, adapterNew, viewHolder));
                        }
                    }
                }
            });

            taskPromotion.RunSynchronously();
            taskNew.RunSynchronously();

            await Task.WhenAll(new List<Task>() { taskNew, taskPromotion });

            foreach ((Int32 Position, RecyclerView.Adapter Adapter, RecyclerView.ViewHolder ViewHolder) item in viewHoldersToBind)
            {
                item.Adapter?.OnBindViewHolder(item.ViewHolder, item.Position);
            }

            // Released after the rebinds, letting a waiting commit or update proceed.
            _syncCommit.Release();
        }

        #endregion IFavoritesListener implementation
    }
}
