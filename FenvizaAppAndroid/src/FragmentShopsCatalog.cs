/*
 * Shows one shop's catalog: global categories, each followed by its categories, fetched from the
 * connector module by ShopId. Callers set ShopId and ShopName on the shared Instance, then call
 * CommitAsync. That sets the top bar text, logs a shop view and starts the load without awaiting
 * it. The load runs under a one-slot semaphore and shows 12 placeholder rows until the fetched
 * list replaces them. It then records the shop as mounted, so a repeat commit for the same shop
 * skips reloading. An address change clears the mounted shop so the next commit reloads.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;
using Color = System.Drawing.Color;
using AndroidX.Core.Content;
using System.Threading;


namespace Fenviza.AppAndroid
{
    public class FragmentShopsCatalog : AndroidX.Fragment.App.Fragment, IFragment, IAddressesListener
    {
        private static FragmentShopsCatalog _instance;
        private static readonly object _syncInstance = new();
        private FragmentShopsCatalog() { }

        public static FragmentShopsCatalog Instance
        {
            get
            {
                // Creates the instance lazily under a lock, so concurrent first reads get the same
                // object.
                lock (_syncInstance) { return _instance ?? (_instance = new FragmentShopsCatalog()); }
            }
        } 

        public FragmentsTypes FragmentType { get { return FragmentsTypes.ShopsCatalog; } }
        public SoftInputModeTypes SoftInputMode { get { return SoftInputModeTypes.AdjustResize; } }
        public ShowTypes ShowBackButton { get { return ShowTypes.Hide; } }
        public ShowTypes ShowSearchButton { get { return ShowTypes.Hide; } }
        public ShowTypes ShowCallSupportButton { get { return ShowTypes.Show; } }

        public ShowTypes ShowAddress { get { return ShowTypes.Show; } }
        public ShowTypes ShowTopBar { get { return ShowTypes.Hide; } }
        public ShowTypes ShowBottomBar { get { return ShowTypes.Hide; } } 
        public ShowTypes ShowTopBarText { get { return ShowTypes.Hide; } }
        public StatusIconsColorTypes StatusIconsColorType { get { return StatusIconsColorTypes.Dark; } }
        public Color StatusBarColor { get { return Color.White; } }
        public NavigationIconsColorTypes NavigationIconsColorType { get { return NavigationIconsColorTypes.Dark; } }
        public Color NavigationBarColor { get { return Color.White; } }
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }


        /// <summary>
        /// Serializes loads, so overlapping commits never swap adapters in parallel. A waiting
        /// commit then sees the _mountedShopId set by the earlier one.
        /// </summary>
        private readonly SemaphoreSlim _syncCommit = new(1, 1);

        private RecyclerView _categoriesGlobalRecyclerView;  //RecyclerCategoriesGlobal
        public int ShopId;
        public string ShopName;
        /// <summary>
        /// 0 means nothing is mounted, and OnAddressesUpdate resets to it to force a reload. A
        /// ShopId of 0 therefore counts as already mounted.
        /// </summary>
        private int _mountedShopId;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Registers this object as the shared instance only if none exists yet. An existing
            // instance is never replaced.
            lock (_syncInstance) { if (_instance == null) { _instance = this; } }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return inflater.Inflate(Resource.Layout.fragment_shops_catalog, container, false); }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _categoriesGlobalRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.RecyclerCategoriesGlobal);
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public async Task CommitAsync()
        {
            MainActivity.Instance.SetTopBarText(ShopName);

            // The top bar text is set first. Loading starts only after the account info has been
            // awaited and the view logged.
            var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            AndroidState.Instance.AppsFlyerModule.ShopView(accountInfo.Id, ShopId, ShopName);

            // Not awaited: CommitAsync returns before loading finishes, and CommitState becomes
            // Committed later.
            OnCommitAsync();
        }

        private async void OnCommitAsync()
        {
            await _syncCommit.WaitAsync();

            try
            {
                // Same shop already shown: nothing is loaded.
                if (_mountedShopId == ShopId) { CommitState = CommitStateTypes.Committed; return; }

                SetEmptyFragment();
                // The id is copied before the await, so a ShopId changed during the fetch cannot
                // alter which shop is recorded as mounted.
                var shopId = ShopId;
                var globalCategories = await AndroidState.Instance.ConnectorModule.GetShopsGlobalCategoriesAsync(shopId);
                SetFragment(globalCategories);
                _mountedShopId = shopId;
                CommitState = CommitStateTypes.Committed;
            }
            finally
            {
                _syncCommit.Release();
            }
        }

        private void SetEmptyFragment()
        {
            // 12 placeholder rows stand in for the list until the fetch returns.
            var categoriesAdapterEmpty = new CategoriesGlobalAdapterEmpty(12);
            _categoriesGlobalRecyclerView?.SetAdapter(categoriesAdapterEmpty);
        }

        private void SetFragment(List<CategoryGlobalItem> globalCategories)
        {
            // Flattens the tree in order. For example, global A with categories a1 and a2, then
            // global B with b1, gives the five rows A, a1, a2, B, b1.
            List<CategoryGlobalRecyclerItem> recyclerCategoryItems = new();
            foreach (var globalCategory in globalCategories)
            {
                recyclerCategoryItems.Add(new CategoryGlobalRecyclerItem
                {
                    IsGlobalCategory = true,
                    GlobalName = globalCategory.Name,
                    GlobalId = globalCategory.Id,
                    GlobalPhoto = globalCategory.Photo
                });
                foreach (var category in globalCategory.CategoryItems)
                {
                    recyclerCategoryItems.Add(new CategoryGlobalRecyclerItem
                    {
                        IsGlobalCategory = false,
                        Name = category.Name,
                        Id = category.Id,
                        Photo = category.Photo
                    });
                }
            }
            var CategoriesAdapter = new CategoriesGlobalAdapter(recyclerCategoryItems);

            // The view cache size and the pool limit for view type 0 (header rows) are both set to
            // the row count, 5 in the example above.
            _categoriesGlobalRecyclerView.SetItemViewCacheSize(recyclerCategoryItems.Count);
            _categoriesGlobalRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, recyclerCategoryItems.Count);
            _categoriesGlobalRecyclerView.SetAdapter(CategoriesAdapter);
        }

        public void OnAddressesUpdate()
        {
            // Ignored until the view has been created. Afterwards the next commit reloads even for
            // the same shop.
            if(FragmentCreateState == FragmentCreateStateTypes.NotCreated) { return; }
            _mountedShopId = 0;
        }
    }
}
