/*
 * Shows one restaurant's menu as a horizontal category strip above a two-column product grid with
 * full-width category titles. CommitAsync sets the top bar text and starts a load that _syncCommit
 * serializes. If that restaurant is already mounted, nothing is fetched; otherwise placeholders
 * are shown, the categories are fetched and flattened into title and product rows. Scrolling the
 * grid highlights the category whose title is first visible, and tapping a category scrolls the
 * grid to it. Basket and favorites callbacks take the same semaphore and rebind only the visible
 * rows, while an address change clears the mounted id so the next commit reloads.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;

namespace Fenviza.AppAndroid;

public class FragmentRestaurantsProductsCategories : Fragment, IFragment, IBasketListener, IFavoritesListener, IAddressesListener
{
    /// <summary>
    /// Идентификатор ресторана.
    /// </summary>
    public int RestaurantId = 0;

    /// <summary>
    /// Название ресторана.
    /// </summary>
    public string RestaurantName = null!;

    /// <summary>
    /// Идентификатор ресторана для последнего монтирования.
    /// </summary>
    public int _mountedRestaurantId = 0;

    /// <summary>
    /// Синхронизация фиксации.
    /// </summary>
    private SemaphoreSlim _syncCommit = null!;

    private View _categoriesSeparator = null!;
    private RecyclerView _categoriesRecyclerView = null!;
    private RecyclerView _productsCategoriesRecyclerView = null!;

    /// <summary>
    /// Guards _instance for the Instance getter and OnCreate.
    /// </summary>
    private static readonly object _syncInstance = new();
    /// <summary>
    /// Unlike the promocode sheet, this is never reset to null.
    /// </summary>
    private static FragmentRestaurantsProductsCategories? _instance;

    public FragmentsTypes FragmentType => FragmentsTypes.RestaurantsProductsCategories;

    public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;

    public ShowTypes ShowTopBar => ShowTypes.Hide;
    public ShowTypes ShowBottomBar => ShowTypes.Hide;
    public ShowTypes ShowBackButton => ShowTypes.Hide;
    public ShowTypes ShowSearchButton => ShowTypes.Hide;
    public ShowTypes ShowCallSupportButton => ShowTypes.Show;
    public ShowTypes ShowAddress => ShowTypes.Show;
    public ShowTypes ShowTopBarText => ShowTypes.Hide;
    public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
    public System.Drawing.Color StatusBarColor => System.Drawing.Color.White;
    public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
    public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;

    /// <summary>
    /// Выполнение фиксации фрагмента.
    /// </summary>
    public CommitStateTypes CommitState { get; private set; }
    
    /// <summary>
    /// Состояние создания фрагмента.
    /// </summary>
    public FragmentCreateStateTypes FragmentCreateState { get; private set; }
    
    /// <summary>
    /// Пустой конструктор.
    /// </summary>
    private FragmentRestaurantsProductsCategories()
    {
    }

    /// <summary>
    /// Экземпляр фрагмента.
    /// </summary>
    public static FragmentRestaurantsProductsCategories Instance
    {
        get
        {
            lock (_syncInstance)
            {
                // Returns the same object on each call once it is set.
                return _instance ?? (_instance = new FragmentRestaurantsProductsCategories());
            }
        }
    }

    public override void OnCreate(Bundle? savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        lock (_syncInstance)
        {
            // The ??= keeps an existing instance, so a fragment made later by the system does not
            // replace one the getter already created.
            _instance ??= this;
        }
    }

    public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
    {
        var view = inflater.Inflate(Resource.Layout.activity_fragment_restaurants_product_categories, container, false);

        return view;
    }

    public override void OnViewCreated(View view, Bundle? savedInstanceState)
    {
        _categoriesSeparator = view?.FindViewById<View>(Resource.Id.restaurants_product_categories_fragment_separator_css)!;
        _categoriesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.restaurants_product_categories_fragment_relative_caregories)!;
        _productsCategoriesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.restaurants_product_categories_fragment_recycler_view)!;

        var titleDecoration = new TitleDecorationGrid(10);
        var horizontalDecoration = new DecorationHorizontal(20);

        // Two columns; title rows span both through the span lookup installed in SetFragment.
        var layoutProducts = new TitleGridLayoutManager(AndroidState.Instance.AppContext!, 2);
        var categoriesLayout = new CategoriesLinearLayoutManager(AndroidState.Instance.AppContext!, (int)Android.Widget.Orientation.Horizontal, false);

        _productsCategoriesRecyclerView.AddItemDecoration(titleDecoration);
        _categoriesRecyclerView.AddItemDecoration(horizontalDecoration);

        _productsCategoriesRecyclerView.SetLayoutManager(layoutProducts);
        _categoriesRecyclerView.SetLayoutManager(categoriesLayout);

        // The semaphore exists only after the view is created, which is why the basket and
        // favorites callbacks check FragmentCreateState before waiting on it.
        _syncCommit = new SemaphoreSlim(1, 1);

        FragmentCreateState = FragmentCreateStateTypes.Created;
    }

    public Task CommitAsync()
    {
        ((MainActivity)MainActivity.Instance!).SetTopBarText(RestaurantName);

        // Not awaited: CommitAsync returns before the data loads, and CommitState goes from
        // Committing to Committed as the load runs.
        OnCommitAsync();

        return Task.CompletedTask;
    }

    private async void OnCommitAsync()
    {
        // Keeps two loads, or a load and a basket or favorites rebind, from working on the
        // adapters at the same time.
        await _syncCommit.WaitAsync();

        try
        {
            CommitState = CommitStateTypes.Committing;

            // Committing the restaurant that is already mounted keeps the current adapters and
            // scroll position and makes no request.
            if (_mountedRestaurantId == RestaurantId)
            {
                CommitState = CommitStateTypes.Committed;
                return;
            }

            var account = await AndroidState.Instance.AccountInfoModule!.GetAccountInfoAsync();

            // *AppsFlyer
            AndroidState.Instance.AppsFlyerModule!.RestaurantView(account.Id, RestaurantId, RestaurantName);

            // Placeholders fill the grid during the fetch, with every cell spanning one column.
            SetEmptyFragment();

            // Copied before the await, so the id recorded as mounted is the one actually fetched
            // even if RestaurantId changes meanwhile.
            var restaurantId = RestaurantId;

            var productsCategory = await AndroidState.Instance.ConnectorModule!.GetRestaurantProductsCategoryAsync(restaurantId);

            SetFragment(productsCategory);

            // Set only after SetFragment; if the fetch throws, the finally block still releases
            // the semaphore and the mounted id stays as it was, so the next commit tries again.
            _mountedRestaurantId = restaurantId;
            CommitState = CommitStateTypes.Committed;
        }
        finally
        {
            _syncCommit.Release();
        }
    }

    private void SetEmptyFragment()
    {
        _categoriesRecyclerView.Visibility = ViewStates.Gone;
        _categoriesSeparator.Visibility = ViewStates.Gone;

        var adapter = new ProductsGridAdapterEmpty(12);

        (_productsCategoriesRecyclerView.GetLayoutManager() as TitleGridLayoutManager)?.SetTitleSpanSizeLookup(x => 1);

        _productsCategoriesRecyclerView.SetAdapter(adapter);
    }

    private void SetFragment(List<ProductsCategoryItem> productsCategory)
    {
        // Rows are flattened in order: a title row when the name is non-empty, then that
        // category's products. For example, "Soups" with 2 products and an unnamed category with 1
        // product give 4 rows: the title, then 3 products.
        var productsCategoryRecycler = new List<ProductsCategoryRecyclerItem>();
        var categories = new List<string>();

        foreach (var category in productsCategory)
        {
            if (!string.IsNullOrEmpty(category.CategoryName))
                productsCategoryRecycler.Add(new ProductsCategoryRecyclerItem { CategoryName = category.CategoryName, IsCategory = true });

            foreach (var product in category.Products)
                productsCategoryRecycler.Add(new ProductsCategoryRecyclerItem
                {
                    IsCategory = false,
                    Id = product.Id,
                    Name = product.Name,
                    Weight = product.Weight,
                    DiscountPrice = product.DiscountPrice,
                    Price = product.Price,
                    Photo = product.Photo,
                    Details = product.Details,
                    WeightType = product.WeightType,
                    StepAmount = product.StepAmount,
                    Amount = product.Amount
                });
        }

        // Empty names are kept too, so the strip adapter gets one entry per fetched category, in
        // fetch order.
        foreach (var category in productsCategory) categories.Add(category.CategoryName);

        var adapterProductsCategory = new ProductsCategoryRecyclerAdapter(productsCategoryRecycler);
        var adapterCategories = new CategoriesAdapter(categories);

        // The strip and its separator appear only if at least one category has a non-empty name.
        _categoriesSeparator.Visibility = categories.Count(x => !string.IsNullOrEmpty(x)) > 0 ? ViewStates.Visible : ViewStates.Gone;
        _categoriesRecyclerView.Visibility = categories.Count(x => !string.IsNullOrEmpty(x)) > 0 ? ViewStates.Visible : ViewStates.Gone;

        adapterCategories.OnCategoryClicked = category =>
        {
            var manager = (_productsCategoriesRecyclerView?.GetLayoutManager() as LinearLayoutManager)!;

            // Product rows never set CategoryName, so the first match is the title row; offset 0
            // puts that title at the top of the grid.
            var index = productsCategoryRecycler.FindIndex(x => x.CategoryName == category);

            manager.ScrollToPositionWithOffset(index, 0);
        };

        _categoriesRecyclerView.SetAdapter(adapterCategories);

        // A new semaphore is made per mount, so overlapping scroll callbacks of this list run one
        // at a time.
        var syncScroll = new SemaphoreSlim(1, 1);
        var manager = (_productsCategoriesRecyclerView?.GetLayoutManager() as LinearLayoutManager)!;

        (_productsCategoriesRecyclerView.GetLayoutManager() as TitleGridLayoutManager)?.SetTitleSpanSizeLookup(position => productsCategoryRecycler[position].IsCategory ? 2 : 1);

        // Listeners from an earlier mount would still index the old row list, so they are removed
        // before adding the new one.
        _productsCategoriesRecyclerView.ClearOnScrollListeners();

        _productsCategoriesRecyclerView.AddOnScrollListener(new ScrollListener
        {
            Scrolled = async (recyclerView, _, _) =>
            {
                // https://github.com/xamarin/AndroidX/issues/63

                await syncScroll.WaitAsync();

                try
                {
                    // A position with no row, such as -1 for an empty list, makes the list access
                    // below throw, and the catch handles it.
                    var position = manager.FindFirstVisibleItemPosition();

                    if (position > productsCategoryRecycler.Count - 1)
                    {
                        syncScroll.Release();
                        return;
                    }

                    var category = productsCategoryRecycler[position];

                    // The highlight changes only when a title row is first visible; while product
                    // rows are at the top, the last highlight stays.
                    if (!category.IsCategory)
                    {
                        syncScroll.Release();
                        return;
                    }

                    // Because categories holds every name, this index matches the strip adapter's
                    // order: for ["", "Soups"], "Soups" is at position 1.
                    var categoryPosition = categories.IndexOf(category.CategoryName);

                    adapterCategories.SelectedCategory = category.CategoryName;

                    adapterCategories.NotifyDataSetChanged();

                    _categoriesRecyclerView.SmoothScrollToPosition(categoryPosition);
                }
                catch
                {
                    // ignored
                }

                // Each path releases the semaphore exactly once: the early returns release it
                // themselves because they skip this line.
                syncScroll.Release();
            }
        });

        // The cache size and the pool limit for view type 0 both equal the row count, for example
        // 40 rows allow 40 kept views.
        _productsCategoriesRecyclerView.SetItemViewCacheSize(productsCategoryRecycler.Count);

        _productsCategoriesRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, productsCategoryRecycler.Count);

        _productsCategoriesRecyclerView.SetAdapter(adapterProductsCategory);
	}

    public async void OnBasketUpdate()
    {
        // Before OnViewCreated runs there are no views and no semaphore to wait on.
        if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;

        // Waiting here makes any running mount finish first, so the adapter read below is the
        // newest one.
        await _syncCommit.WaitAsync();

        var basket = await AndroidState.Instance.BasketModule!.GetBasketAsync();

        var dictionaryViewHolders = new List<(int, RecyclerView.Adapter?, RecyclerView.ViewHolder)>();

        var adapter = _productsCategoriesRecyclerView.GetAdapter() as ProductsCategoryRecyclerAdapter;

        var products = adapter?.ProductsCategoryItems;

        var task1 = new Task(() =>
        {
            if (adapter == null) return;
            if (products == null) return;
            if (products.Count == 0) return;

            for (var i = 0; i < products.Count; i++)
            {
                var viewHolder = _productsCategoriesRecyclerView.FindViewHolderForAdapterPosition(i);

                if (viewHolder == null) continue;

                // A row is rebound when its product is in the basket or its Amount is non-zero.
                // For example, a product with Amount 2 that was just removed from the basket is
                // still refreshed.
                if (basket.FirstOrDefault(x => x.Id == products[i].Id) == null && products[i].Amount == 0) continue;

                dictionaryViewHolders.Add((i, adapter, viewHolder));
            }
        });
        task1.RunSynchronously();

        await Task.WhenAll(new List<Task> { task1 });

        // The scan and the rebinding both run on the calling context, so only visible holders
        // are refreshed.
        foreach (var (position, adapterBind, viewHolder) in dictionaryViewHolders) adapterBind?.OnBindViewHolder(viewHolder, position);

        _syncCommit.Release();
    }

    public async void OnFavoritesUpdate()
    {
        if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;

        await _syncCommit.WaitAsync();

        var favorites = await AndroidState.Instance.FavoritesModule!.GetFavoritesAsync();

        var dictionaryViewHolders = new List<(int, RecyclerView.Adapter?, RecyclerView.ViewHolder)>();

        var adapter = _productsCategoriesRecyclerView.GetAdapter() as ProductsCategoryRecyclerAdapter;

        var products = adapter?.ProductsCategoryItems;

        var task1 = new Task(() =>
        {
            if (adapter == null) return;
            if (products == null) return;
            if (products.Count == 0) return;

            for (var i = 0; i < products.Count; i++)
            {
                var viewHolder = _productsCategoriesRecyclerView.FindViewHolderForAdapterPosition(i);

                if (viewHolder == null) continue;

                var favorite = favorites.FirstOrDefault(x => x.Id == products[i].Id);

                // A row still marked as favorite whose product is missing from the favorites list
                // is cleared and rebound.
                if (favorite == null && products[i].IsFavorite == true)
                {
                    products[i].IsFavorite = false;

                    dictionaryViewHolders.Add((i, adapter, viewHolder));
                    continue;
                }

                // Otherwise a row changes only when its flag differs from the favorites entry;
                // rows with no entry and no flag are skipped.
                if (favorite == null || favorite.IsFavorite == products[i].IsFavorite) continue;

                products[i].IsFavorite = favorite.IsFavorite;

                dictionaryViewHolders.Add((i, adapter, viewHolder));
            }
        });
        task1.RunSynchronously();

        await Task.WhenAll(new List<Task> { task1 });

        foreach (var (position, adapterBind, viewHolder) in dictionaryViewHolders) adapterBind?.OnBindViewHolder(viewHolder, position);

        _syncCommit.Release();
    }

    public void OnAddressesUpdate()
    {
        if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;

        // The view is not reloaded now; with the mounted id at 0, the next commit fetches again
        // even for the same restaurant, as long as RestaurantId is not 0.
        _mountedRestaurantId = 0;
    }
}
