/*
 * Shows one category's products in a two-column grid. It loads the products through the connector
 * module when committed and refreshes visible cells when the basket or favorites change.
 * CategoryId and CategoryName must be set before CommitAsync, and OnViewCreated must run first,
 * because it creates the recycler setup and the semaphore that the commit and both listener
 * updates wait on. _mountedCategoryId records which category the grid holds, so committing the
 * same category again skips the reload; OnAddressesUpdate clears it so the next commit reloads.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid;

/// <summary>
/// Besides the fragment contract it listens for basket, favorites and address changes; the display
/// properties below are fixed answers for this screen.
/// </summary>
public class FragmentShopsProducts : AndroidX.Fragment.App.Fragment, IFragment, IBasketListener, IFavoritesListener, IAddressesListener
{
    /// <summary>
    /// Guards _instance in both the Instance getter and OnCreate.
    /// </summary>
    private static readonly object _syncInstance = new();
    public int CategoryId;
    public string CategoryName;
    /// <summary>
    /// Zero means no category is mounted; it is set only after a load completes.
    /// </summary>
    private int _mountedCategoryId = 0;
    /// <summary>
    /// Created in OnViewCreated with a single slot, so a load and a cell refresh never swap or
    /// rebind the adapter at the same time.
    /// </summary>
    private System.Threading.SemaphoreSlim _syncCommit;
    private RecyclerView _productsRecyclerView;
    private static FragmentShopsProducts _instance;
    
    public FragmentsTypes FragmentType { get { return FragmentsTypes.ShopsProducts; } }
    public SoftInputModeTypes SoftInputMode
    {
        get
        {
            return SoftInputModeTypes.AdjustResize;
        }
    }
    public ShowTypes ShowTopBar { get { return ShowTypes.Show; } }
    public ShowTypes ShowBottomBar { get { return ShowTypes.Show; } }
    public ShowTypes ShowBackButton { get { return ShowTypes.Show; } }
    public ShowTypes ShowSearchButton { get { return ShowTypes.Show; } }
    public ShowTypes ShowCallSupportButton { get { return ShowTypes.Hide; } }
    public ShowTypes ShowAddress { get { return ShowTypes.Hide; } }
    public ShowTypes ShowTopBarText { get { return ShowTypes.Show; } }
    public StatusIconsColorTypes StatusIconsColorType { get { return StatusIconsColorTypes.Dark; } }
    public System.Drawing.Color StatusBarColor { get { return System.Drawing.Color.White; } }
    public NavigationIconsColorTypes NavigationIconsColorType { get { return NavigationIconsColorTypes.Dark; } }
    public System.Drawing.Color NavigationBarColor { get { return System.Drawing.Color.White; } }
    public CommitStateTypes CommitState { get; private set; }
    public FragmentCreateStateTypes FragmentCreateState { get; private set; } = FragmentCreateStateTypes.NotCreated;
    private FragmentShopsProducts() { }
    /// <summary>
    /// Creates the single instance lazily under the lock through the private constructor.
    /// </summary>
    public static FragmentShopsProducts Instance
    {
        get
        {
            lock (_syncInstance)
                return _instance ??= new();
        }
    }
    
    public override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);
        lock (_syncInstance)
        {
            // A fragment created by the system becomes the instance only when none was created
            // through Instance first.
            _instance ??= this;
        }
    }
    
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        return inflater.Inflate(Resource.Layout.fragment_shops_products, container, false);
    }
    
    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
        _productsRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.products_recycler_view);
        var decorationGrid = new DecorationGrid(20, 2);

        var layoutMnager = new GridLayoutManager(AndroidState.Instance.AppContext, 2);
        
        _productsRecyclerView.AddItemDecoration(decorationGrid);
        _productsRecyclerView.SetLayoutManager(layoutMnager);
        
        // Must exist before any commit or listener update, since all of them wait on it.
        _syncCommit = new System.Threading.SemaphoreSlim(1, 1);
        // Until this is set, OnBasketUpdate, OnFavoritesUpdate and OnAddressesUpdate return at
        // once.
        FragmentCreateState = FragmentCreateStateTypes.Created;
    }
    
    /// <summary>
    /// The load starts without being awaited, so the returned task completes before the products
    /// arrive; CommitState shows the progress.
    /// </summary>
    public Task CommitAsync()
    {
        MainActivity.Instance.SetTopBarText(CategoryName);
        OnCommitAsync();
        return Task.CompletedTask;
    }

    public async void OnCommitAsync()
    {
        await _syncCommit.WaitAsync();
        try
        {
            CommitState = CommitStateTypes.Committing;
        
            // The same category is already in the grid, so the current adapter and scroll position
            // are kept.
            if (_mountedCategoryId == CategoryId)
            {
                CommitState = CommitStateTypes.Committed;
                return;
            }
            // A placeholder adapter fills the grid while the request runs.
            SetEmptyFragment();
            // Captured before the await, so the mounted id records the category that was requested
            // even if CategoryId changes during the load.
            var mountedCategoryId = CategoryId;
            var products = await AndroidState.Instance.ConnectorModule.GetShopsProductsAsync(CategoryId);
            SetFragment(products);
            _mountedCategoryId = mountedCategoryId;
        
            CommitState = CommitStateTypes.Committed;
        }
        finally
        {
            _syncCommit.Release();
        }
    }

    private void SetEmptyFragment()
    {
        ProductsGridAdapterEmpty productCategoryRecyclerAdapter = new(12);

        _productsRecyclerView.SetAdapter(productCategoryRecyclerAdapter);
    }
    
    private void SetFragment(List<ProductItem> products)
    {
        ProductsGridAdapter productCategoryRecyclerAdapter = new(products);
        
        // Sizes the cache and the recycled pool for view type 0 to the product count; with 30
        // products up to 30 views can be kept, so fewer rows are rebound.
        _productsRecyclerView.SetItemViewCacheSize(products.Count);
        _productsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, products.Count);
        _productsRecyclerView.SetAdapter(productCategoryRecyclerAdapter);
    }
    
    /// <summary>
    /// Rebinds only visible rows whose product is in the basket or still has a non-zero Amount. The
    /// second test catches a row whose product has just left the basket.
    /// </summary>
    public async void OnBasketUpdate()
    {
        if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;
        await _syncCommit.WaitAsync();
        
        var basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
        List<(int, RecyclerView.Adapter, RecyclerView.ViewHolder)> dictionaryViewHolders = new();
        // While the placeholder adapter is shown the cast gives null, and nothing is rebound.
        var adapter = _productsRecyclerView.GetAdapter() as ProductsGridAdapter;
        var products = adapter?.ProductItems;

        Task task1 = new Task(() =>
        {
            if(adapter is null) return;
            if (products is null) return;
            if (products.Count == 0) return;

            for (int i = 0; i < products.Count; i++)
            {
                var viewHolder = _productsRecyclerView.FindViewHolderForAdapterPosition(i);
                if (viewHolder != null)
                {
                    if(basket.FirstOrDefault(x => x.Id == products[i].Id) != null || products[i].Amount != 0)
                        dictionaryViewHolders.Add((i, adapter, viewHolder));
                }
            }
        });
        // The scan runs on the calling thread before execution continues, so the WhenAll below is
        // already complete.
        task1.RunSynchronously();
        // The collected holders are re-bound after the scan, on the same context.
        await Task.WhenAll(new List<Task>() { task1 });

        foreach ((int position, RecyclerView.Adapter itemAdapter, RecyclerView.ViewHolder viewHolder) in dictionaryViewHolders)
        {
            itemAdapter?.OnBindViewHolder(viewHolder, position);
        }
        
        _syncCommit.Release();
    }

    /// <summary>
    /// Unlike the basket refresh, this writes the new IsFavorite onto the item itself, and only
    /// rows whose flag changed are rebound.
    /// </summary>
    public async void OnFavoritesUpdate()
    {
        if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;
        await _syncCommit.WaitAsync();
        
        var favorites = await AndroidState.Instance.FavoritesModule.GetFavoritesAsync();
        List<(int, RecyclerView.Adapter, RecyclerView.ViewHolder)> dictionaryViewHolders = new();
        var adapter = _productsRecyclerView.GetAdapter() as ProductsGridAdapter;
        var products = adapter?.ProductItems;

        Task task1 = new Task(() =>
        {
            if (adapter is null) return;
            if (products is null) return;
            if (products.Count == 0) return;

            for (int i = 0; i < products.Count; i++)
            {
                var viewHolder = _productsRecyclerView.FindViewHolderForAdapterPosition(i);
                if (viewHolder != null)
                {
                    var favorite = favorites.FirstOrDefault(x => x.Id == products[i].Id);
                    // A product marked favorite locally but missing from the favorites list is
                    // cleared.
                    if (favorite is null && products[i].IsFavorite)
                    {
                        products[i].IsFavorite = false;
                        dictionaryViewHolders.Add((i, adapter, viewHolder));
                    }
                    else if (favorite is not null && favorite.IsFavorite != products[i].IsFavorite)
                    {
                        products[i].IsFavorite = favorite.IsFavorite;
                        dictionaryViewHolders.Add((i, adapter, viewHolder));
                    }
                }
            }
        });
        task1.RunSynchronously();
        await Task.WhenAll(new List<Task>() { task1 });

        foreach ((int position, RecyclerView.Adapter itemAdapter, RecyclerView.ViewHolder viewHolder) in dictionaryViewHolders)
        {
            itemAdapter?.OnBindViewHolder(viewHolder, position);
        }
        
        _syncCommit.Release();
    }
    
    public void OnAddressesUpdate()
    {
        if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;
        // Forces the next CommitAsync to reload, even for the same category.
        _mountedCategoryId = 0;
    }
}
