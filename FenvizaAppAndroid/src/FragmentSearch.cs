/*
 * Shows a product search screen with a search field limited to 50 characters, an info panel, and a
 * results panel. The results panel holds a horizontal partner strip above a two-column product
 * grid. Submitting a search first shows placeholder adapters, then fetches the matching products
 * and resolves each distinct PartnerId to a shop, or to a restaurant if no shop has it. It then
 * shows only the first partner's products, and tapping another partner refilters the same results.
 * One SemaphoreSlim makes the commit, search and basket, favorites and address handlers take turns
 * on the views. The three listener handlers return early while FragmentCreateState is NotCreated,
 * and OnViewCreated sets it to Created as its last step.
 */
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.TextField;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static Android.Views.View;
using GridLayoutManager = AndroidX.RecyclerView.Widget.GridLayoutManager;

namespace Fenviza.AppAndroid
{
    public class FragmentSearch : Fragment, IFragment, IBasketListener, IFavoritesListener, IAddressesListener
    {
        /// <summary>
        /// Guards both the lazy creation in Instance and the registration in OnCreate, so the two
        /// never race to set _instance.
        /// </summary>
        private readonly static object _syncInstance = new();
        /// <summary>
        /// Single-slot gate created in OnViewCreated. Every path that acquires it has to release it
        /// before returning, or every later commit, search and update waits on it.
        /// </summary>
        private SemaphoreSlim _syncCommit;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _mainView;
        private TextInputEditText _searchEditText;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _infoView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _infoEmptyTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _infoSearchTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _searchView;
        private AndroidX.RecyclerView.Widget.RecyclerView _partnersRecyclerView;
        private AndroidX.RecyclerView.Widget.RecyclerView _productsRecyclerView;

        private static FragmentSearch _instance;
        /// <summary>
        /// Returns the registered fragment and creates one through the private constructor on first
        /// use. OnCreate keeps whichever instance got into the slot first.
        /// </summary>
        public static FragmentSearch Instance
        {
            get
            {
                lock (_syncInstance)
                    return _instance ?? (_instance = new FragmentSearch());
            }
        }
        /// <summary>
        /// Private, so code outside the class reaches the fragment through Instance.
        /// </summary>
        private FragmentSearch() { }

        public override void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Registers an instance that Android created itself only when the slot is empty. An
            // instance already handed out by Instance keeps the slot.
            lock (_syncInstance)
            {
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_search, container, false);
        }
        public override void OnViewCreated(View view, Android.OS.Bundle savedInstanceState)
        {
            // Every id looked up here has to exist in fragment_search, because the fields are
            // dereferenced without checks further down.
            _mainView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.fragment_search);
            _searchEditText = view?.FindViewById<TextInputEditText>(Resource.Id.fragment_search_edit_text);

            _infoView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.fragment_search_info);
            _infoEmptyTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.fragment_search_info_empty);
            _infoSearchTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.fragment_search_info_search);

            _searchView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.fragment_search_main);
            _partnersRecyclerView = view?.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.fragment_search_partners);
            _productsRecyclerView = view?.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.fragment_search_products);

            _infoEmptyTextView.Text = Localize.Instance.CurrentLanguage.Search_InfoEmpty;
            _infoSearchTextView.Text = Localize.Instance.CurrentLanguage.Search_InfoSearch;
            _searchEditText.Hint = Localize.Instance.CurrentLanguage.Search_InfoHint;
            _searchEditText.Text = string.Empty;
            // Focus drives the soft keyboard: ChangeFocusSearch shows it when the field gains
            // focus and hides it when focus leaves.
            _searchEditText.FocusChange += ChangeFocusSearch;
            // SetFilters replaces any filters the field already had and caps the query at 50
            // characters before it reaches SearchProductsAsync.
            _searchEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(50) });
            // Editor actions go to OnEditorActionAsync, which checks again that the action is
            // Search before doing anything.
            _searchEditText.SetOnEditorActionListener(new OnEditorActionListener()
            {
                ImeAction = Android.Views.InputMethods.ImeAction.Search,
                EditorAction = async (v, actionId, e) =>
                {
                    await OnEditorActionAsync(v, actionId, e);
                }
            });
            // Focusing the field fires ChangeFocusSearch, which asks for the keyboard.
            _searchEditText.RequestFocus();

            DecorationGrid decorationGrid = new(20, 2);
            // Two-column grid for the product results.
            GridLayoutManager layoutManager = new(AndroidState.Instance.AppContext, 2);
            _productsRecyclerView.AddItemDecoration(decorationGrid);
            _productsRecyclerView.SetLayoutManager(layoutManager);


            // Created here rather than at construction, so CommitAsync and OnEditorActionAsync
            // need OnViewCreated to have run first.
            _syncCommit = new SemaphoreSlim(1, 1);


            // When the main view takes focus the keyboard is hidden. Searches move focus here for
            // that reason.
            _mainView.FocusChange += ChangeFocusMainView;
            // If the foreground drawable cannot be loaded, the error is swallowed and the view
            // keeps its previous foreground.
            try
            {
                _mainView.Foreground = ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Color.color_background_light);
            }
            catch { }


            // Set last, so the listener handlers see Created only once every field above is
            // assigned.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }


        /// <summary>
        /// The top bar text is set on every call. The panel reset runs only on the first commit,
        /// because CommitState stays Committed and later calls release the gate and return.
        /// </summary>
        public async Task CommitAsync()
        {
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.Search);

            await _syncCommit.WaitAsync();


            if (CommitState == CommitStateTypes.Committed)
            {
                _syncCommit.Release();
                return;
            }
            CommitState = CommitStateTypes.Committing;

            // The first commit shows the info panel and hides the results panel.
            _infoView.Visibility = ViewStates.Visible;
            _searchView.Visibility = ViewStates.Gone;


            CommitState = CommitStateTypes.Committed;
            _syncCommit.Release();
        }
        /// <summary>
        /// Searches for the field's text. It returns at once on empty text, on any action other
        /// than Search, or when the gate is already held. A submit during a running search or
        /// update is therefore dropped rather than queued.
        /// </summary>
        private async Task OnEditorActionAsync(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent? e)
        {
            if (string.IsNullOrEmpty(_searchEditText.Text)) return;

            if (actionId != Android.Views.InputMethods.ImeAction.Search) return;

            if (_syncCommit.CurrentCount == 0) return;
            await _syncCommit.WaitAsync();


            //очистка
            SetEmptyFragment();


            // Moving focus to the main view hides the keyboard via ChangeFocusMainView. The
            // results panel shows the placeholder rows while the requests run.
            _mainView.RequestFocus();
            _infoView.Visibility = ViewStates.Gone;
            _searchView.Visibility = ViewStates.Visible;

            //get
            List<ProductItem> products;
            // A failing request releases the gate before rethrowing, so later searches are not
            // blocked.
            try
            {
                products = await AndroidState.Instance.ConnectorModule.SearchProductsAsync(_searchEditText.Text);
            }
            catch
            {
                _syncCommit.Release();
                throw;
            }
            // With no hits, the info panel comes back in place of an empty results panel.
            if (products.Count == 0)
            {
                _infoView.Visibility = ViewStates.Visible;
                _searchView.Visibility = ViewStates.Gone;
                _syncCommit.Release();
                return;
            }
            List<ShopItem> shops;
            List<RestaurantItem> restaurants;
            try
            {
                shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();
                restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();
            }
            catch
            {
                _syncCommit.Release();
                throw;
            }
            // Collects each PartnerId once, then resolves it to a shop, or to a restaurant only if
            // no shop has it. For products with PartnerIds 5, 5 and 7 this yields at most two
            // partners. An id found in neither list gets no entry in the strip.
            List<PartnerItem> partners = new(products.Count);
            HashSet<int> hashSetPartners = [];
            foreach (ProductItem product in products)
            {
                hashSetPartners.Add(product.PartnerId);
            }
            foreach (int partnerId in hashSetPartners)
            {
                ShopItem? shop = shops.FirstOrDefault(x => x.PartnerId == partnerId);
                if (shop != null)
                {
                    partners.Add(new()
                    {
                        Id = shop.Id,
                        PartnerId = shop.PartnerId,
                        Photo = shop.Photo,
                    });
                    continue;
                }
                RestaurantItem? restaurant = restaurants.FirstOrDefault(x => x.PartnerId == partnerId);
                if (restaurant != null)
                {
                    partners.Add(new()
                    {
                        Id = restaurant.Id,
                        PartnerId = restaurant.PartnerId,
                        Photo = restaurant.Photo,
                    });
                    continue;
                }
            }

            //create
            SetFragment(products, partners);


            _syncCommit.Release();
        }


        private void SetEmptyFragment()
        {
            // Puts 12 placeholder rows in each list while results load. This also replaces the
            // previous result adapters.
            PartnersHorizontalAdapterEmpty partnersHorizontalAdapter = new(12);
            _partnersRecyclerView.SetAdapter(partnersHorizontalAdapter);
            ProductsGridAdapterEmpty productsGridAdapter = new(12);
            _productsRecyclerView.SetAdapter(productsGridAdapter);
        }
        /// <summary>
        /// Installs the real adapters. The partner strip starts with its first partner selected,
        /// and the grid shows only that partner's products, so no partners means filtering on
        /// PartnerId 0. ProductItems is narrowed here, while ChangePartnerId later refilters from
        /// AllProductItems.
        /// </summary>
        private void SetFragment(List<ProductItem> products, List<PartnerItem> partners)
        {
            PartnersHorizontalAdapter partnersHorizontalAdapter = new(partners, _partnersRecyclerView)
            {
                OnChangePartnerId = ChangePartnerId
            };
            _partnersRecyclerView.SetAdapter(partnersHorizontalAdapter);
            ProductsGridAdapter productsGridAdapter = new(products);
            List<ProductItem> productItems = productsGridAdapter?.AllProductItems ?? [];
            // Same choice as PartnersHorizontalAdapter makes for SelectedPartnerId, so the marked
            // partner and the shown products agree.
            int partnerId = partners?.FirstOrDefault()?.PartnerId ?? 0;
            List<ProductItem?> filterProducts = productItems?.FindAll(x => x.PartnerId == partnerId);
            if (filterProducts == null)
            {
                filterProducts = [];
            }
            List<ProductItem> filteredProductItems = filterProducts;
            productsGridAdapter.ProductItems = filteredProductItems;
            // The item view cache and the recycled pool for view type 0 are both sized to the
            // filtered count, so that many rows can be kept without re-creating them.
            _productsRecyclerView.SetItemViewCacheSize(filteredProductItems.Count);
            _productsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, filteredProductItems.Count);
            _productsRecyclerView.SetAdapter(productsGridAdapter);
        }
        /// <summary>
        /// Called by the partner strip when a different partner is tapped. It refilters from
        /// AllProductItems and sets the same adapter again so the grid rebuilds with the new list.
        /// It does nothing while the grid still holds the placeholder adapter.
        /// </summary>
        private void ChangePartnerId(int partnerId)
        {
            if (_productsRecyclerView.GetAdapter() is not ProductsGridAdapter productsGridAdapter) return;
            List<ProductItem> filteredProductItems = productsGridAdapter.AllProductItems.FindAll(x => x.PartnerId == partnerId);
            productsGridAdapter.ProductItems = filteredProductItems;
            _productsRecyclerView.SetItemViewCacheSize(filteredProductItems.Count);
            _productsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, filteredProductItems.Count);
            _productsRecyclerView.SetAdapter(productsGridAdapter);
        }

        /// <summary>
        /// Redraws product rows after the basket changes, under the same gate as searches. It
        /// collects only rows whose holder is currently laid out and whose product is either in the
        /// basket or has a non-zero Amount.
        /// </summary>
        public async void OnBasketUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;
            await _syncCommit.WaitAsync();


            Task asyncTasks;
            List<BasketRecyclerItem> basketItems = await AndroidState.Instance.BasketModule.GetBasketAsync();
            List<BasketRecyclerItem> basket = basketItems;
            List<(int position, AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder viewHolder)> dictionaryViewHolders = [];
            ProductsGridAdapter? adapter = _productsRecyclerView.GetAdapter() as ProductsGridAdapter;
            List<ProductItem> products = adapter?.ProductItems;
            // A placeholder grid or an empty filtered list leaves nothing to redraw.
            if (products == null)
            {
                _syncCommit.Release();
                return;
            }
            if (products.Count == 0)
            {
                _syncCommit.Release();
                return;
            }
            // View holders are looked up on the calling context, as is the rebinding after the
            // await.
            asyncTasks = new Task(() =>
            {
                if (adapter == null) return;
                if (products == null) return;
                if (products.Count == 0) return;
                for (int i = 0; i < products.Count; i++)
                {
                    AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder viewHolder = _productsRecyclerView.FindViewHolderForAdapterPosition(i);
                    if (viewHolder == null) continue;
                    if (basket.FirstOrDefault(x => x.Id == products[i].Id) == null && products[i].Amount == 0) continue;
                    dictionaryViewHolders.Add((i, adapter, viewHolder));
                }
            });
            // RunSynchronously has finished the lookup by the time it returns, so the WhenAll
            // await below completes immediately.
            asyncTasks.RunSynchronously();
            await Task.WhenAll([asyncTasks]);


            // Calling OnBindViewHolder directly redraws just the collected rows in place.
            foreach ((int position, AndroidX.RecyclerView.Widget.RecyclerView.Adapter itemAdapter, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder viewHolder) in dictionaryViewHolders)
            {
                itemAdapter?.OnBindViewHolder(viewHolder, position);
            }


            _syncCommit.Release();
        }
        /// <summary>
        /// Brings IsFavorite on the shown ProductItems in line with the favorites list and rebinds
        /// only rows whose flag changed. For example, a product marked favorite but absent from the
        /// list is set to false and rebound. A product that is in the list with a different flag
        /// takes that flag.
        /// </summary>
        public async void OnFavoritesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;
            await _syncCommit.WaitAsync();


            Task asyncTasks;
            List<ProductItem> favoritesItems = await AndroidState.Instance.FavoritesModule.GetFavoritesAsync();
            List<ProductItem> favorites = favoritesItems;
            List<(int position, AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder viewHolder)> dictionaryViewHolders = [];
            ProductsGridAdapter? adapter = _productsRecyclerView.GetAdapter() as ProductsGridAdapter;
            List<ProductItem> products = adapter?.ProductItems;
            if (products == null)
            {
                _syncCommit.Release();
                return;
            }


            //если дочерние элементы пустые
            if (products.Count == 0)
            {
                _syncCommit.Release();
                return;
            }


            //определить какие элементы обновлять визуально
            asyncTasks = new Task(() =>
            {
                if (adapter == null) return;
                if (products == null) return;
                if (products.Count == 0) return;
                for (int i = 0; i < products.Count; i++)
                {
                    AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder viewHolder = _productsRecyclerView.FindViewHolderForAdapterPosition(i);
                    // The holder check comes first, so flags change only on products whose row is
                    // currently laid out.
                    if (viewHolder == null) continue;
                    ProductItem favorite = favorites.FirstOrDefault(x => x.Id == products[i].Id);
                    if (favorite == null && products[i].IsFavorite == true)
                    {
                        products[i].IsFavorite = false;
                        dictionaryViewHolders.Add((i, adapter, viewHolder));
                    }
                    else if (favorite != null && favorite.IsFavorite != products[i].IsFavorite)
                    {
                        products[i].IsFavorite = favorite.IsFavorite;
                        dictionaryViewHolders.Add((i, adapter, viewHolder));
                    }
                }
            });
            asyncTasks.RunSynchronously();
            await Task.WhenAll([asyncTasks]);


            //обновляем элементы
            foreach ((int position, AndroidX.RecyclerView.Widget.RecyclerView.Adapter itemAdapter, AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder viewHolder) in dictionaryViewHolders)
            {
                itemAdapter?.OnBindViewHolder(viewHolder, position);
            }


            _syncCommit.Release();
        }


        /// <summary>
        /// Hides the keyboard when the main view gains focus. Losing focus does nothing.
        /// </summary>
        private void ChangeFocusMainView(object o, FocusChangeEventArgs e)
        {
            Android.Views.InputMethods.InputMethodManager inputMethodManager = AndroidState.Instance.AppContext.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
            if (e.HasFocus) inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, 0);
        }
        /// <summary>
        /// Shows the keyboard when the search field gains focus and hides it when the field loses
        /// focus.
        /// </summary>
        private void ChangeFocusSearch(object o, FocusChangeEventArgs e)
        {
            Android.Views.InputMethods.InputMethodManager inputMethodManager = AndroidState.Instance.AppContext.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
            if (e.HasFocus) inputMethodManager.ShowSoftInput((o as View), 0);
            else inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, 0);
        }


        /// <summary>
        /// After an address change, empties the field and the results and shows placeholders. It
        /// then searches under the gate with the field's now empty text and builds partners and
        /// products the same way OnEditorActionAsync does.
        /// </summary>
        public async void OnAddressesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;

            await _syncCommit.WaitAsync();


            _searchEditText.SetText("", TextView.BufferType.Normal);
            SetEmptyFragment();
            _mainView.RequestFocus();
            _infoView.Visibility = ViewStates.Gone;
            _searchView.Visibility = ViewStates.Visible;

            //search
            List<ProductItem> products = await AndroidState.Instance.ConnectorModule.SearchProductsAsync(_searchEditText.Text);
            if (products.Count == 0)
            {
                _infoView.Visibility = ViewStates.Visible;
                _searchView.Visibility = ViewStates.Gone;
                _syncCommit.Release();
                return;
            }
            List<ShopItem> shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();
            List<RestaurantItem> restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();
            List<PartnerItem> partners = new(products.Count);
            HashSet<int> hashSetPartners = [];
            foreach (ProductItem product in products)
            {
                hashSetPartners.Add(product.PartnerId);
            }
            foreach (int partnerId in hashSetPartners)
            {
                ShopItem? shop = shops.FirstOrDefault(x => x.PartnerId == partnerId);
                if (shop != null)
                {
                    partners.Add(new()
                    {
                        Id = shop.Id,
                        PartnerId = shop.PartnerId,
                        Photo = shop.Photo,
                    });
                    continue;
                }
                RestaurantItem? restaurant = restaurants.FirstOrDefault(x => x.PartnerId == partnerId);
                if (restaurant != null)
                {
                    partners.Add(new()
                    {
                        Id = restaurant.Id,
                        PartnerId = restaurant.PartnerId,
                        Photo = restaurant.Photo,
                    });
                    continue;
                }
            }
            SetFragment(products, partners);


            _syncCommit.Release();
        }


        /// <summary>
        /// Identifies this fragment as the search screen.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.Search;


        /// <summary>
        /// Fixed presentation settings: the window resizes for the keyboard, and the top bar,
        /// bottom bar, back button and top bar text are hidden. The search, call-support and
        /// address controls are shown.
        /// </summary>
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Hide;
        public ShowTypes ShowBottomBar => ShowTypes.Hide;
        public ShowTypes ShowBackButton => ShowTypes.Hide;
        public ShowTypes ShowSearchButton => ShowTypes.Show;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Show;
        public ShowTypes ShowTopBarText => ShowTypes.Hide;


        /// <summary>
        /// Dark status and navigation icons over white bars.
        /// </summary>
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;


        /// <summary>
        /// Set only by CommitAsync, and once it is Committed nothing here resets it.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Set to Created at the end of OnViewCreated and checked by the three listener handlers
        /// before they take the gate.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }
    }
}
