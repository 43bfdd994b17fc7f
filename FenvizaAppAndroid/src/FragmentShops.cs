/*
 * Shows the shop list as a two-column grid in a single shared fragment instance. OnViewCreated
 * sets up the list and the commit semaphore, and CommitAsync and OnShopsUpdate both need it to
 * have run first. CommitAsync shows twelve placeholder cells, waits briefly, then swaps in an
 * adapter built from the fetched shops and the server time. OnShopsUpdate rebuilds the same
 * adapter when the shops change. Both hold _syncCommit while they replace the adapter, so a commit
 * and an update never interleave.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System.Drawing;

namespace Fenviza.AppAndroid
{
    public class FragmentShops : AndroidX.Fragment.App.Fragment, IFragment, IShopsListener
    {
        /// <summary>
        /// Milliseconds the placeholder cells stay on screen before the shops are fetched.
        /// </summary>
        public const int DELAY_AFTER_EMPTY_FRAGMENT_DOWNLOAD_MS = 250;

        /// <summary>
        /// One-permit lock that CommitAsync and OnShopsUpdate take around adapter replacement; a
        /// new one is created in each OnViewCreated.
        /// </summary>
        private SemaphoreSlim _syncCommit;

        private RecyclerView _shopsRecyclerView;

        private static readonly object _syncInstance = new object();
        private static FragmentShops _instance;

        /// <summary>
        /// Creates the instance lazily on first access under _syncInstance, so concurrent callers
        /// get the same object.
        /// </summary>
        public static FragmentShops Instance
        {
            get
            {
                lock (_syncInstance)
                    return _instance ?? (_instance = new FragmentShops());
            }
        }

        public FragmentsTypes FragmentType => FragmentsTypes.Shops;

        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustPan;

        public ShowTypes ShowTopBar => ShowTypes.Hide;

        public ShowTypes ShowBottomBar => ShowTypes.Hide;

        public ShowTypes ShowBackButton => ShowTypes.Hide;

        public ShowTypes ShowSearchButton => ShowTypes.Hide;

        public ShowTypes ShowCallSupportButton => ShowTypes.Show;

        public ShowTypes ShowAddress => ShowTypes.Show;

        public ShowTypes ShowTopBarText => ShowTypes.Hide;

        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;

        public Color StatusBarColor => Color.White;

        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;

        public Color NavigationBarColor => Color.White;

        public CommitStateTypes CommitState { get; private set; }

        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        private FragmentShops() { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Adopts this fragment as the shared instance only when none exists yet; an existing
            // instance is kept.
            lock (_syncInstance)
                if (_instance == null)
                    _instance = this;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_shops, container, false);

            // Kept for OnViewCreated and the commit methods; stays null if the inflated layout has
            // no ShopsList view.
            _shopsRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.ShopsList);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Two columns, passed to both the spacing decoration and the grid layout manager so
            // they agree.
            int spanCount = 2;

            var itemDecoration = new DecorationGrid(20, spanCount);
            var layoutManager = new NonScrollGridLayoutManager(AndroidState.Instance.AppContext, spanCount);

            _shopsRecyclerView.AddItemDecoration(itemDecoration);
            _shopsRecyclerView.SetLayoutManager(layoutManager);

            _syncCommit = new SemaphoreSlim(1, 1);
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public async Task CommitAsync()
        {
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.Shops);

            // Runs on every call, before the state check, so the shops view is reported with the
            // account id even when the list is already filled.
            var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            AndroidState.Instance.AppsFlyerModule.ShopsView(accountInfo.Id);

            // A commit in progress or already done returns here; only NotCommitted goes on to fill
            // the list.
            switch (CommitState)
            {
                case CommitStateTypes.Committing:
                case CommitStateTypes.Committed:
                    return;
            }

            await _syncCommit.WaitAsync();

            try
            {
                CommitState = CommitStateTypes.Committing;

                // Twelve placeholder cells fill the grid while the shops load.
                _shopsRecyclerView.SetAdapter(new ShopsAdapterEmpty(12));

                await Task.Delay(DELAY_AFTER_EMPTY_FRAGMENT_DOWNLOAD_MS);

                var shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();

                // The server time is fetched for the current address and handed to the adapter
                // together with the shop list.
                var adapter = new ShopsAdapter(shops)
                {
                    DateTimeServer = await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(await SupportModules.GetCurrentAddressAsync())
                };

                // Sizes the view cache and the recycled pool for view type 0 to the shop count, so
                // every cell can be kept instead of rebound; with 30 shops both hold 30.
                _shopsRecyclerView.SetItemViewCacheSize(shops.Count);
                _shopsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, shops.Count);
                _shopsRecyclerView.SetAdapter(adapter);

                CommitState = CommitStateTypes.Committed;
            }
            catch
            {
                // A failed fill leaves the list uncommitted, so the next commit fills it.
                CommitState = CommitStateTypes.NotCommitted;
                throw;
            }
            finally
            {
                _syncCommit.Release();
            }
        }

        public async void OnShopsUpdate()
        {
            // Ignores updates that arrive before OnViewCreated has set up the list and the
            // semaphore.
            if (FragmentCreateState != FragmentCreateStateTypes.Created) return;

            // Refreshes whatever CommitState is, but first waits for any running commit to release
            // the lock.
            await _syncCommit.WaitAsync();

            try
            {
                var shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();

                var adapter = new ShopsAdapter(shops)
                {
                    DateTimeServer = await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(await SupportModules.GetCurrentAddressAsync())
                };

                _shopsRecyclerView.SetItemViewCacheSize(shops.Count);
                _shopsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, shops.Count);
                _shopsRecyclerView.SetAdapter(adapter);
            }
            finally
            {
                _syncCommit.Release();
            }
        }
    }
}
