/*
 * A singleton fragment shows the user's favourite products in a two-column grid, with an info view
 * when the list is empty. OnViewCreated sets the texts, the grid and a one-slot semaphore.
 * CommitAsync loads favourites once and installs a ProductsGridAdapter. OnFavoritesUpdate rebuilds
 * that adapter from fresh data, and OnBasketUpdate rebinds the visible cells affected by the
 * basket. All three hold the semaphore while they load and touch the grid, so they never
 * interleave. The listener methods check the create or commit state first, because the semaphore
 * and views exist only after OnViewCreated.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AndroidX.AppCompat.Widget;
using Fragment = AndroidX.Fragment.App.Fragment;
using View = Android.Views.View;

namespace Fenviza.AppAndroid
{
    public class FragmentFavorites : Fragment, IFragment, IBasketListener, IFavoritesListener
    {
        #region Private vars

        /// <summary>
        /// Created in OnViewCreated with one slot; dereferenced with ! afterwards, so nothing may
        /// wait on it before the view exists.
        /// </summary>
        private SemaphoreSlim? _syncCommit;

        private ConstraintLayout? _infoView;
        private AppCompatTextView? _infoEmptyTextView;
        private AppCompatTextView? _infoAddTextView;

        private RecyclerView? _productsRecyclerView;

        #endregion


        #region Static vars

        /// <summary>
        /// Guards every read and write of _instance.
        /// </summary>
        private static readonly object _syncInstance = new object();
        private static FragmentFavorites? _instance;

        #endregion


        #region Properties

        public FragmentsTypes FragmentType => FragmentsTypes.Favorites;

        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;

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

        #endregion


        #region Static properties
        public static FragmentFavorites Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Creates the fragment lazily; the private constructor leaves this and the
                    // framework as the only creators.
                    return _instance ?? (_instance = new FragmentFavorites());
                }
            }
        }

        #endregion


        #region Constructors

        private FragmentFavorites()
        {

        }

        #endregion


        #region Events

        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                // A framework-created fragment becomes Instance only when none is cached yet; an
                // existing instance is kept.
                _instance ??= this;
            }
        }

        #endregion


        #region Public and private methods

        public override View? OnCreateView(LayoutInflater? inflater, ViewGroup? container, Bundle? savedInstanceState)
        {
            View? view = inflater?.Inflate(Resource.Layout.fragment_favorites, container, false);

            return view;
        }

        public override void OnViewCreated(View? view, Bundle? savedInstanceState)
        {
            _infoView = view?.FindViewById<ConstraintLayout>(Resource.Id.infoView);
            _infoEmptyTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.infoEmptyTextView);
            _infoAddTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.infoAddTextView);

            _productsRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.productsRecyclerView);

            _infoEmptyTextView!.Text = Localize.Instance.CurrentLanguage.Favorites_FavoritesAreEmpty;
            _infoAddTextView!.Text = Localize.Instance.CurrentLanguage.Favorites_YouCanAdd;

            _syncCommit = new SemaphoreSlim(1, 1);

            DecorationGrid decorationGrid = new DecorationGrid(20, 2);
            // A span count of 2 puts two products in each row.
            GridLayoutManager layoutManager = new GridLayoutManager(AndroidState.Instance.AppContext, 2);

            _productsRecyclerView!.AddItemDecoration(decorationGrid);
            _productsRecyclerView.SetLayoutManager(layoutManager);

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public async Task CommitAsync()
        {
            // The title is set on every call, even when the list is already loaded.
            MainActivity.Instance!.SetTopBarText(Localize.Instance.CurrentLanguage.Favorites);

            // Committing blocks a second commit while the first is still loading, so the
            // favourites are fetched only once.
            if (CommitState == CommitStateTypes.Committed || CommitState == CommitStateTypes.Committing)
            {
                return;
            }

            // Set before waiting on the semaphore, so a commit that arrives during this load
            // returns early.
            CommitState = CommitStateTypes.Committing;

            await _syncCommit!.WaitAsync();

            List<ProductItem> products = await AndroidState.Instance.FavoritesModule!.GetFavoritesAsync();

            ProductsGridAdapter adapter = new ProductsGridAdapter(products);

            // Both limits follow the list size, e.g. 12 favourites allow 12 cached views and 12
            // pooled view-type-0 holders; an empty list sets both to 0.
            _productsRecyclerView!.SetItemViewCacheSize(products.Count);
            _productsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, products.Count);
            _productsRecyclerView.SetAdapter(adapter);

            // The info view appears only for an empty list and hides the grid's empty state
            // otherwise.
            _infoView!.Visibility = products.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
            
            _syncCommit.Release();

            CommitState = CommitStateTypes.Committed;
        }

        /// <summary>
        /// Returns until OnViewCreated has run, since the semaphore and recycler are null before
        /// then. The adapter and its products are read after taking the semaphore, so they cannot
        /// be swapped halfway through.
        /// </summary>
        public async void OnBasketUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit!.WaitAsync();

            List<BasketRecyclerItem> basket = await AndroidState.Instance.BasketModule!.GetBasketAsync();

            List<(int, RecyclerView.Adapter, RecyclerView.ViewHolder)> dictionaryViewHolders
                    = new List<(int, RecyclerView.Adapter, RecyclerView.ViewHolder)>();

            ProductsGridAdapter? adapter = _productsRecyclerView!.GetAdapter() as ProductsGridAdapter;

            List<ProductItem>? products = adapter?.ProductItems;

            // The loop only collects positions on the calling context; rebinding happens
            // afterwards.
            Task task = new Task(() =>
            {
                if (adapter == null)
                {
                    return;
                }

                if (products == null)
                {
                    return;
                }

                if (products.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < products.Count; i++)
                {
                    // Off-screen positions have no holder and are skipped; they are bound normally
                    // when scrolled into view.
                    RecyclerView.ViewHolder? viewHolderProduct = _productsRecyclerView!.FindViewHolderForAdapterPosition(i);

                    if (viewHolderProduct == null)
                    {
                        continue;
                    }

                    // A cell is rebound if its product is in the basket or has a non-zero Amount.
                    // E.g. A (Amount 0) and B (Amount 2) with basket [A] rebinds both; with an
                    // empty basket only B.
                    if (basket.FirstOrDefault(x => x.Id == products[i].Id) == null && products[i].Amount == 0)
                    {
                        continue;
                    }

                    dictionaryViewHolders.Add((i, adapter, viewHolderProduct));
                }
            });
            // Runs on the current thread, so the awaited WhenAll below sees a task that has
            // already finished.
            task.RunSynchronously();

            await Task.WhenAll(new List<Task> { task });

            foreach ((int, RecyclerView.Adapter, RecyclerView.ViewHolder) viewHolders in dictionaryViewHolders)
            {
                // Calls the adapter's bind directly on the existing holder, refreshing the cell in
                // place without notifying the adapter of a change.
                viewHolders.Item2?.OnBindViewHolder(viewHolders.Item3, viewHolders.Item1);
            }

            _syncCommit.Release();
        }

        /// <summary>
        /// Before the first commit there is no list to refresh, and CommitAsync will load the
        /// latest favourites anyway. During Committing this call waits on the semaphore and reloads
        /// once the commit releases it.
        /// </summary>
        public async void OnFavoritesUpdate()
        {
            if (CommitState == CommitStateTypes.NotCommitted)
            {
                return;
            }

            await _syncCommit!.WaitAsync();

            List<ProductItem> products = await AndroidState.Instance.FavoritesModule!.GetFavoritesAsync();

            // A new adapter replaces the old one, so later basket updates work on this product
            // list.
            ProductsGridAdapter adapter = new ProductsGridAdapter(products);

            _productsRecyclerView!.SetItemViewCacheSize(products.Count);
            _productsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, products.Count);
            _productsRecyclerView.SetAdapter(adapter);

            _infoView!.Visibility = products.Count == 0 ? ViewStates.Visible : ViewStates.Gone;

            _syncCommit.Release();
        }

        #endregion
    }
}
