/*
 * Shows one shop's product categories as a two-column product grid with a horizontal strip of
 * category names above it, kept as a single shared fragment. CommitAsync sets the title, reports
 * the shop view and starts a background load that fills the grid once per shop and skips the
 * reload when that shop is already shown. The strip and grid stay linked: a tap on a name scrolls
 * the grid to that title row, and scrolling the grid highlights the name of the title row at the
 * top. _syncCommit makes loading and the basket and favorites refreshes run one at a time, and an
 * address change marks the grid as out of date.
 */
using Android.OS;
using Android.Views;
using Fenviza.AppCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;

#pragma warning disable CA1416

namespace Fenviza.AppAndroid
{
    public class FragmentShopsProductsCategories : Fragment, IFragment, IBasketListener, IFavoritesListener, IAddressesListener
    {
        /************************
         * Основные переменные
         ***********************/

        public FragmentsTypes FragmentType => FragmentsTypes.ShopsProductsCategories;
        /// <summary>
        /// Constant values for the IFragment members; only CommitState and FragmentCreateState
        /// change at run time.
        /// </summary>
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Show;
        public ShowTypes ShowBottomBar => ShowTypes.Show;
        public ShowTypes ShowBackButton => ShowTypes.Show;
        public ShowTypes ShowSearchButton => ShowTypes.Show;
        public ShowTypes ShowCallSupportButton => ShowTypes.Hide;
        public ShowTypes ShowAddress => ShowTypes.Hide;
        public ShowTypes ShowTopBarText => ShowTypes.Show;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public System.Drawing.Color StatusBarColor => System.Drawing.Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;
        /// <summary>
        /// Set to Committed by OnCommitAsync on every path, including failures, and never reset in
        /// this class.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Becomes Created only at the end of OnViewCreated. The listeners skip all work while it
        /// is NotCreated, because the recycler views and _syncCommit do not exist before then.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /***********************
         * Основные методы
         **********************/

        private FragmentShopsProductsCategories()
        {
        }

        private static readonly object _syncInstance = new object();
        private static FragmentShopsProductsCategories _instance;
        /// <summary>
        /// Creates the instance lazily under _syncInstance, so concurrent first calls still get one
        /// shared object.
        /// </summary>
        public static FragmentShopsProductsCategories Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ??= new FragmentShopsProductsCategories();
                }
            }
        }
        /// <summary>
        /// ShopId and ShopName are read by CommitAsync and the load it starts, so callers set both
        /// before committing.
        /// </summary>
        public int ShopId;
        public string ShopName;
        /// <summary>
        /// Id of the shop whose categories the grid shows now; 0 means nothing counts as loaded.
        /// </summary>
        private int _mountedShopId;
        /// <summary>
        /// Created in OnViewCreated. Shared by the load and the basket and favorites refreshes, so
        /// only one of them touches the grid at a time.
        /// </summary>
        private SemaphoreSlim _syncCommit;
        public override void OnCreate(Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                // Registers this object as the shared instance only when none exists yet, so one
                // that Instance already handed out is kept.
                _instance ??= this;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_shop_product_categories, container, false);
        }

        private RecyclerView? _categoriesRecyclerView;
        private RecyclerView? _productsCategoriesRecyclerView;
        public override void OnViewCreated(View view, Bundle? savedInstanceState)
        {
            _categoriesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.fragment_shop_product_categories__categories_recycler);
            _productsCategoriesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.fragment_shop_product_categories__recycler);
            
            // The grid manager is given 2 columns; SetFragment's span lookup returns 2 for title
            // rows to match that count.
            TitleDecorationGrid productsDecorator = new(10);
            DecorationHorizontal categoriesDecorator = new(20);
            TitleGridLayoutManager productsGridManager = new(AndroidState.Instance.AppContext, 2);
            CategoriesLinearLayoutManager categoriesLinearManager = new(AndroidState.Instance.AppContext, RecyclerView.Horizontal, false);
            _productsCategoriesRecyclerView.AddItemDecoration(productsDecorator);
            _categoriesRecyclerView.AddItemDecoration(categoriesDecorator);
            _productsCategoriesRecyclerView.SetLayoutManager(productsGridManager);
            _categoriesRecyclerView.SetLayoutManager(categoriesLinearManager);

            _syncCommit = new SemaphoreSlim(1, 1);
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        /// <summary>
        /// Awaits the account lookup before reporting the shop view with the account id. It then
        /// starts OnCommitAsync without awaiting it, so this method returns before the categories
        /// arrive.
        /// </summary>
        public async Task CommitAsync()
        { 
            MainActivity.Instance.SetTopBarText(ShopName);
            AccountInfoItem accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            AndroidState.Instance.AppsFlyerModule.ShopView(accountInfo.Id, ShopId, ShopName);
            OnCommitAsync();
        }

        /// <summary>
        /// Waits on _syncCommit, shows placeholders, fetches the categories and builds the real
        /// grid. `locked` records whether the semaphore is held, so the catch releases it only when
        /// this call took it.
        /// </summary>
        private async void OnCommitAsync() //тут получаем категории товаров и выводим их в конкретном магазине
        {
            bool locked = false;
            try
            {
                await _syncCommit.WaitAsync();
                locked = true;

                // Reloading is skipped when the grid already shows this shop; setting
                // _mountedShopId to 0 forces the next commit to fetch again. CommitState is still
                // marked Committed on this early exit.
                if (_mountedShopId == ShopId)
                {
                    CommitState = CommitStateTypes.Committed;
                    locked = false;
                    _syncCommit.Release();
                    return;
                }

                // The placeholder grid stays on screen while the request runs, and remains there
                // if the request throws.
                SetEmptyFragment();

                // Copies ShopId before the await. If ShopId changes while the request runs, the
                // grid and _mountedShopId still refer to the shop that was fetched.
                int tempShopId = ShopId;
                List<ProductsCategoryItem> productsCategory = await AndroidState.Instance.ConnectorModule.GetShopsProductsCategoryAsync(tempShopId);
      
                SetFragment(productsCategory);

                _mountedShopId = tempShopId;

                CommitState = CommitStateTypes.Committed;
                locked = false;
                _syncCommit.Release();
            }
            catch (Exception)
            {
                /*Нет интернета*/
                if (locked)
                    _syncCommit.Release();
            }
            finally
            {
                // CommitState becomes Committed even after a failed load, so the screen still
                // counts as committed while the placeholder grid is shown.
                CommitState = CommitStateTypes.Committed;
            }
        }

        /// <summary>
        /// Hides the category strip and shows 12 placeholder cells. The span lookup returns 1 for
        /// every position, so all 12 sit two per row.
        /// </summary>
        private void SetEmptyFragment()
        {
            _categoriesRecyclerView!.Visibility = ViewStates.Gone;
            ProductsGridAdapterEmpty productsAdapterEmpty = new(12);

            if (_productsCategoriesRecyclerView!.GetLayoutManager() is TitleGridLayoutManager manager)
                manager.SetTitleSpanSizeLookup(x => { return 1; });

            _productsCategoriesRecyclerView.SetAdapter(productsAdapterEmpty);
        }

        /// <summary>
        /// Flattens the categories into one list: a title row, then that category's products.
        /// Example: Fruit{apple, pear, banana} and Milk{kefir} give [Fruit, apple, pear, banana,
        /// Milk, kefir], with Milk at position 4.
        /// </summary>
        private void SetFragment(List<ProductsCategoryItem> productsCategory)
        {
            List<ProductsCategoryRecyclerItem> productsCategoryRecycler = new();
            List<string> categories = new();

            foreach (ProductsCategoryItem item in productsCategory)
            {
                productsCategoryRecycler.Add(new ProductsCategoryRecyclerItem()
                {
                    CategoryName = item.CategoryName,
                    IsCategory = true
                });

                foreach (ProductItem product in item.Products)
                {
                    productsCategoryRecycler.Add(new ProductsCategoryRecyclerItem()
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
            }

            // Names are added in the same order as the title rows, so an index in `categories` is
            // also that name's position in the strip.
            foreach (var item in productsCategory)
            {
                categories.Add(item.CategoryName);
            }

            ProductsCategoryRecyclerAdapter productsAdapter = new(productsCategoryRecycler);

            CategoriesAdapter adapterCategories = new(categories);

            _categoriesRecyclerView!.Visibility = ViewStates.Visible;

            // Finds the first row whose CategoryName matches and puts it at the top of the grid.
            // In the example above, a tap on Milk scrolls to position 4. With a repeated category
            // name, the first match wins.
            adapterCategories.OnCategoryClicked = category =>
            {
                LinearLayoutManager? layoutManager;
                layoutManager = _productsCategoriesRecyclerView?.GetLayoutManager() as LinearLayoutManager;

                int moveToPosition = productsCategoryRecycler.FindIndex(x => x.CategoryName == category);
                layoutManager!.ScrollToPositionWithOffset(moveToPosition, 0);
            };

            _categoriesRecyclerView.SetAdapter(adapterCategories);

            // The Scrolled handler is async and runs on every scroll event. This local semaphore
            // makes overlapping calls run one after another.
            SemaphoreSlim syncScroll = new SemaphoreSlim(1, 1);
            LinearLayoutManager? layoutManagerr;
            layoutManagerr = _productsCategoriesRecyclerView?.GetLayoutManager() as LinearLayoutManager;

            // Title rows span 2 columns and products span 1. In the example, Fruit fills a row,
            // apple and pear share the next, and banana sits alone, because Milk needs both
            // columns.
            if (_productsCategoriesRecyclerView.GetLayoutManager() is TitleGridLayoutManager manager)
                manager.SetTitleSpanSizeLookup(position => productsCategoryRecycler[position].IsCategory == true ? 2 : 1);

            // Removes the listener set up for a previously shown shop, which still holds that
            // shop's lists.
            _productsCategoriesRecyclerView.ClearOnScrollListeners();
            // Keeps the strip in step with the grid. Only when the topmost visible row is a title
            // is its name selected, the strip redrawn and the strip scrolled to that name. For
            // example, a top position of 4 selects Milk at strip index 1.
            _productsCategoriesRecyclerView.AddOnScrollListener(new ScrollListener
            {
                Scrolled = async (recyclerView, dx, dy) =>
                {
                    await syncScroll.WaitAsync();

                    try
                    {
                        int firstVisibleItemPosition = layoutManagerr.FindFirstVisibleItemPosition();

                        // Guards positions past the end of the list; every early return releases
                        // syncScroll itself.
                        if (firstVisibleItemPosition > productsCategoryRecycler.Count - 1)
                        {
                            syncScroll.Release();
                            return;
                        }

                        ProductsCategoryRecyclerItem currentItem = productsCategoryRecycler[firstVisibleItemPosition];
                        if (currentItem.IsCategory == false)
                        {
                            syncScroll.Release();
                            return;
                        }

                        int position = categories.IndexOf(currentItem.CategoryName);
                        adapterCategories.SelectedCategory = currentItem.CategoryName;
                        adapterCategories.NotifyDataSetChanged();

                        _categoriesRecyclerView.SmoothScrollToPosition(position);
                    }
                    catch { /*Не успели проскролить*/ }

                    syncScroll.Release();
                }
            });

            // Sizes the view cache, and the recycled-view pool for view type 0, to the row count.
            _productsCategoriesRecyclerView.SetItemViewCacheSize(productsCategoryRecycler.Count);
            _productsCategoriesRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, productsCategoryRecycler.Count);

            _productsCategoriesRecyclerView.SetAdapter(productsAdapter);
        }

        /// <summary>
        /// Redraws the visible grid cells after a basket change. It holds _syncCommit so it cannot
        /// run while a load swaps the adapter.
        /// </summary>
        public async void OnBasketUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
                return;

            await _syncCommit.WaitAsync();
            try
            {
                List<BasketRecyclerItem> basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
                List<(int position, RecyclerView.Adapter adapter, RecyclerView.ViewHolder holder)> dictionaryViewHolders = new();

                // Both are null while the placeholder adapter is set, and the task below then
                // returns without collecting anything.
                ProductsCategoryRecyclerAdapter? adapter = _productsCategoriesRecyclerView.GetAdapter() as ProductsCategoryRecyclerAdapter;
                List<ProductsCategoryRecyclerItem>? products = adapter?.ProductsCategoryItems;

                // This loop runs synchronously on the calling thread and calls
                // FindViewHolderForAdapterPosition from there.
                var searchTask = new Task(() =>
                {
                    if (adapter == null)
                        return;

                    if (products == null)
                        return;

                    if (products.Count == 0)
                        return;

                    for (int i = 0; i < products.Count; i++)
                    {
                        // FindViewHolderForAdapterPosition returns null for rows that are not laid
                        // out, so only on-screen cells are collected.
                        RecyclerView.ViewHolder? holder = _productsCategoriesRecyclerView.FindViewHolderForAdapterPosition(i);
                        if (holder != null)
                        {
                            // A cell is redrawn if its product is in the basket or has a nonzero
                            // Amount. This covers products that were in the basket before the
                            // change.
                            if (basket.FirstOrDefault(x => x.Id == products[i].Id) is not null || products[i].Amount != 0)
                            {
                                dictionaryViewHolders.Add((i, adapter, holder));
                            }
                        }
                    }
                });
                searchTask.RunSynchronously();

                await Task.WhenAll(new List<Task>() { searchTask });

                // Rebinding starts only after the full scan is done, so the scan's list is not
                // changed while it is read.
                foreach (var element in dictionaryViewHolders)
                {
                    element.adapter?.OnBindViewHolder(element.holder, element.position);
                }
            }
            finally
            {
                _syncCommit.Release();
            }
        }

        /// <summary>
        /// Brings each visible product's IsFavorite flag into line with the favorites list. Only
        /// cells whose flag changed are rebound, while _syncCommit is held.
        /// </summary>
        public async void OnFavoritesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
                return;

            await _syncCommit.WaitAsync();
            try
            {
                List<ProductItem> favorites = await AndroidState.Instance.FavoritesModule.GetFavoritesAsync();
                List<(int position, RecyclerView.Adapter adapter, RecyclerView.ViewHolder holder)> dictionaryViewHolders = new();

                ProductsCategoryRecyclerAdapter? adapter = _productsCategoriesRecyclerView.GetAdapter() as ProductsCategoryRecyclerAdapter;
                List<ProductsCategoryRecyclerItem>? products = adapter?.ProductsCategoryItems;

                var searchTask = new Task(() =>
                {
                    if (adapter == null)
                        return;

                    if (products == null)
                        return;

                    if (products.Count == 0)
                        return;

                    for (int i = 0; i < products.Count; i++)
                    {
                        RecyclerView.ViewHolder? holder = _productsCategoriesRecyclerView.FindViewHolderForAdapterPosition(i);
                        if (holder != null)
                        {
                            var favorite = favorites.FirstOrDefault(x => x.Id == products[i].Id);

                            // A product still marked as a favorite but missing from the list is
                            // cleared. A product in the list takes that entry's flag only when it
                            // differs. Unchanged cells are not redrawn.
                            if (favorite == null && products[i].IsFavorite)
                            {
                                products[i].IsFavorite = false;
                                dictionaryViewHolders.Add((i, adapter, holder));
                            }
                            else if (favorite != null && (favorite.IsFavorite != products[i].IsFavorite))
                            {
                                products[i].IsFavorite = favorite.IsFavorite;
                                dictionaryViewHolders.Add((i, adapter, holder));
                            }
                        }
                    }
                });
                searchTask.RunSynchronously();

                await Task.WhenAll(new List<Task>() { searchTask });

                foreach (var element in dictionaryViewHolders)
                {
                    element.adapter?.OnBindViewHolder(element.holder, element.position);
                }
            }
            finally
            {
                _syncCommit.Release();
            }
        }

        /// <summary>
        /// Nothing reloads here. Resetting _mountedShopId only stops the next OnCommitAsync from
        /// skipping the fetch.
        /// </summary>
        public void OnAddressesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
                return;

            _mountedShopId = 0;
        }
    }
}
