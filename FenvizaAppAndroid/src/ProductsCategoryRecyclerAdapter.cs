/*
 * Binds a mixed list of category header rows and product cells, choosing the row kind per item by
 * IsCategory. Binding a product reads the basket and the favorites again, then fills in the price,
 * discount and basket text. It also sets touch listeners to open the product, add it to the basket
 * or remove it. Add and remove share one adapter-wide semaphore, so only one basket request runs
 * at a time, and taps made meanwhile are dropped. After a change, the new basket is stored before
 * FragmentModule.OnBasketUpdate is called.
 */
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid;

public class ProductsCategoryRecyclerAdapter : RecyclerView.Adapter
{
    /// <summary>
    /// View type codes returned by GetItemViewType and tested in OnCreateViewHolder.
    /// </summary>
    public readonly static int HEADER_VIEW_TYPE = 0;
    public readonly static int PRODUCT_VIEW_TYPE = 1;
    /// <summary>
    /// One slot shared by every cell of this adapter.
    /// </summary>
    private readonly System.Threading.SemaphoreSlim _syncBasket;
    private readonly AnimateVisible _animateVisible;
    /// <summary>
    /// Latest bind token per holder; a bind compares its token after its awaits to learn whether
    /// the holder was bound again meanwhile.
    /// </summary>
    private readonly Dictionary<RecyclerView.ViewHolder, object> _bindTokens = new();
    
    public List<ProductsCategoryRecyclerItem> ProductsCategoryItems { get; set; }
    
    public override int ItemCount
    {
        get
        {
            // A null list counts as empty.
            return ProductsCategoryItems?.Count ?? 0;
        }
    }

    public ProductsCategoryRecyclerAdapter(List<ProductsCategoryRecyclerItem> productsCategoryItems)
    {
        ProductsCategoryItems = productsCategoryItems;
        _syncBasket = new(1, 1);
        _animateVisible = new();
    }
    
    public override int GetItemViewType(int position)
    {
        return ProductsCategoryItems[position].IsCategory ? HEADER_VIEW_TYPE : PRODUCT_VIEW_TYPE;
    }
    
    public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
    {
        // Every non-header type gets the full product layout.
        var resourceProduct = viewType == HEADER_VIEW_TYPE ? Resource.Layout.item_products_category_header : Resource.Layout.item_products_category_full;
        Android.Views.View view = Android.Views.LayoutInflater.From(parent.Context)?.Inflate(resourceProduct, parent, false);
        if (viewType == HEADER_VIEW_TYPE)
        {
            ProductsCategoryRecyclerHeaderViewHolder productsCategoryRecyclerHeaderViewHolder = new(view);
            return productsCategoryRecyclerHeaderViewHolder;
        }
        else
        {
            ProductsGridViewHolder productsGridViewHolder = new(view);
            return productsGridViewHolder;
        }
    }
    
    /// <summary>
    /// Product cells are filled only after awaiting the basket and favorites, so their views change
    /// after RecyclerView's call has returned.
    /// </summary>
    public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        var productsCategoryRecyclerItem = ProductsCategoryItems[position];
        if (productsCategoryRecyclerItem.IsCategory)
        {
            var viewHolderHeader = holder as ProductsCategoryRecyclerHeaderViewHolder;
            viewHolderHeader.CategoryName.Text = productsCategoryRecyclerItem.CategoryName;
        }
        else
        {
            var viewHolder = holder as ProductsGridViewHolder;
            ProductsCategoryRecyclerItem productItem = productsCategoryRecyclerItem;
            var isWeightProduct = productItem.WeightType == WeightTypes.Weight;
            var bindToken = new object();
            // Stored before the first await, so a later bind of the same holder replaces it.
            _bindTokens[holder] = bindToken;
            var basketItem = (await AndroidState.Instance.BasketModule.GetBasketAsync()).FirstOrDefault(x => x.Id == productItem.Id);
            // Amount is overwritten on every bind: the basket's amount, or 0 when the product is
            // not in the basket.
            if (basketItem != null)
                productItem.Amount = basketItem.Amount;
            else
                productItem.Amount = 0;
            var favorites = await AndroidState.Instance.FavoritesModule.GetFavoritesAsync();
            productItem.IsFavorite = favorites.FirstOrDefault(x => x.Id == productItem.Id) != null;
            // A newer bind of this holder owns the row now.
            if (!ReferenceEquals(_bindTokens[holder], bindToken)) return;
            
            // A zero DiscountPrice, or one equal to Price, means no discount.
            var isDiscount = productItem.DiscountPrice != 0 && productItem.DiscountPrice != productItem.Price;
            var isBasketAdded = productItem.Amount > 0;
            // Uses the discounted price if any, else the regular one. Weight products multiply it
            // by StepAmount; all prices are rounded to 2 places away from zero (Price 500,
            // StepAmount 0.2 gives 100). A narrow no-break space then joins the price to the ruble
            // symbol.
            var priceString = $"{((isDiscount ? (isWeightProduct ? Math.Round(productItem.DiscountPrice * productItem.StepAmount, 2, MidpointRounding.AwayFromZero) : Math.Round(productItem.DiscountPrice, 2, MidpointRounding.AwayFromZero)) : (isWeightProduct ? Math.Round(productItem.Price * productItem.StepAmount, 2, MidpointRounding.AwayFromZero) : Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero))).ToString())}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
            // The percent off is truncated to an int: Price 200 and DiscountPrice 150 give 100 -
            // 0.75 * 100 = 25.
            var discountStr = isDiscount ? ((int)(100 - ((productItem?.DiscountPrice ?? 1) / (productItem?.Price ?? 1)) * 100)).ToString() : string.Empty;
            // A discount under 1% truncates to "0" and is shown as "1"; 1000 and 995 give (int)0.5
            // = 0.
            discountStr = discountStr == "0" ? "1" : discountStr;
            viewHolder.ProductName.Text = productItem.Name;
            // When discounted, this field shows the regular price, scaled by StepAmount for weight
            // products.
            viewHolder.ProductDiscountPrice.Text = isDiscount ? (isWeightProduct ? Math.Round(productItem.Price * productItem.StepAmount, 2, MidpointRounding.AwayFromZero) : Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero)).ToString() : string.Empty;
            // Weight products show the price per StepAmount * 1000 with the G symbol; a StepAmount
            // of 0.2 gives 200.
            viewHolder.Weight.Text = isWeightProduct ? $"{priceString} {Localize.Instance.CurrentLanguage.Shared_Symbol_Per} {productItem.StepAmount * 1000}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : productItem.Weight;
            // In the basket, weight products show Amount * 1000 with the G symbol, and piece
            // products show amount times price, e.g. "3 × 100 ₽". Otherwise only the price is
            // shown.
            var priceBasketString = isWeightProduct ? (isBasketAdded ? $"{productItem.Amount * 1000}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : priceString) : (isBasketAdded ? $"{productItem.Amount} {Localize.Instance.CurrentLanguage.Shared_Symbol_Multiplication} {priceString}" : priceString);
            viewHolder.ProductPrice.Text = priceBasketString;
            viewHolder.RemoveButton.Visibility = isBasketAdded ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
            // The regular price is hidden while the product is in the basket.
            viewHolder.ProductDiscountPrice.Visibility = isBasketAdded ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;
            viewHolder.FavoriteView.Visibility = productItem.IsFavorite ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            viewHolder.DiscountView.Visibility = isDiscount ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            viewHolder.Discount.Text = isDiscount ? $"- {discountStr} %" : string.Empty;

            GrayFourPointAnimation loadAnimation = new(viewHolder.LoaderImage);

            // The listeners are replaced on each bind, so they act on the item and holder of the
            // latest bind.
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => await TouchOnViewAsync(productItem)));
            viewHolder.AddButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => await AddProductInBasketAsync(productItem, viewHolder, loadAnimation)));
            viewHolder.RemoveButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => await RemoveProductInBasketAsync(productItem, viewHolder, loadAnimation)));

            viewHolder.ImageProduct.ClipToOutline = true;
            if (string.IsNullOrEmpty(productItem.Photo))
            {
                // Clearing Tag makes a SetImageAsync still loading an earlier photo fail its Tag
                // check and leave this placeholder alone.
                viewHolder.ImageProduct.Tag = null;
                viewHolder.ImageProduct.SetBackgroundResource(Resource.Drawable.bg_grey);
                viewHolder.ImageProduct.SetImageResource(Resource.Drawable.ic_box_m);
            }
            else SetImageAsync(viewHolder.ImageProduct, productItem.Photo);
        }
    }
    
    /// <summary>
    /// async void with every exception swallowed; a missing or failed image leaves the current
    /// image in place, and a late one is dropped once the view shows another photo.
    /// </summary>
    public async void SetImageAsync(AndroidX.AppCompat.Widget.AppCompatImageView viewHolder, string photo)
    {
        try
        {
            // Set before the await, so the check after loading can tell whether the view has since
            // been given another photo.
            viewHolder.Tag = photo;
            var img = AndroidState.Instance.ImagesModule.GetImageAsync(photo, false);
            var photoAndroid = (await img) as Android.Graphics.Bitmap;
            if (photoAndroid == null || viewHolder.Tag?.ToString() != photo) return;
            viewHolder.SetImageBitmap(photoAndroid);
        }
        catch { }
    }
    
    private async Task AddProductInBasketAsync(ProductsCategoryRecyclerItem productItem, ProductsGridViewHolder viewHolder, ILoadAnimation loadAnimation)
    {
        // A basket request is already running, so this tap is ignored rather than queued.
        if (_syncBasket.CurrentCount == 0) return;
        await _syncBasket.WaitAsync();
        try
        {
            _animateVisible.ShowView(viewHolder.LoaderImage, 0);
            loadAnimation.StartAnimation();
            // The current visibilities are saved to restore them after the request; meanwhile the
            // buttons are hidden and only the loader shows.
            Android.Views.ViewStates productPriceVisibility = viewHolder.ProductPrice.Visibility;
            Android.Views.ViewStates productDiscountPriceVisibility = viewHolder.ProductDiscountPrice.Visibility;
            Android.Views.ViewStates addButtonVisibility = viewHolder.AddButton.Visibility;
            Android.Views.ViewStates removeButtonVisibility = viewHolder.RemoveButton.Visibility;
            viewHolder.ProductPrice.Visibility = Android.Views.ViewStates.Gone;
            viewHolder.ProductDiscountPrice.Visibility = Android.Views.ViewStates.Gone;
            viewHolder.AddButton.Visibility = Android.Views.ViewStates.Gone;
            viewHolder.RemoveButton.Visibility = Android.Views.ViewStates.Gone;

            // Copies the row's fields into a ProductItem for the connector call.
            var product = new ProductItem()
            {
                Id = productItem.Id,
                Name = productItem.Name,
                DiscountPrice = productItem.DiscountPrice,
                Price = productItem.Price,
                Weight = productItem.Weight,
                Photo = productItem.Photo,
                Details = productItem.Details,
                WeightType = productItem.WeightType,
                StepAmount = productItem.StepAmount,
                Amount = productItem.Amount
            };
            var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            var basket = await AndroidState.Instance.ConnectorModule.AddProductBasketAsync(product, await SupportModules.GetCurrentAddressAsync(), promocode);
            // If the promocode carries an error, it is replaced by an empty one and an alert shows
            // the message.
            if (!string.IsNullOrEmpty(promocode.Error))
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new());
                AlertDialogFenviza alertDialogFenviza = new()
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                };
                alertDialogFenviza.Show(AndroidState.Instance.AppContext);
            }
            // Restores the loader and the four saved visibilities.
            _animateVisible.HideView(viewHolder.LoaderImage, 0);
            loadAnimation.StopAnimation();
            viewHolder.ProductPrice.Visibility = productPriceVisibility;
            viewHolder.ProductDiscountPrice.Visibility = productDiscountPriceVisibility;
            viewHolder.AddButton.Visibility = addButtonVisibility;
            viewHolder.RemoveButton.Visibility = removeButtonVisibility;

            // The new basket is stored before the notification, so listeners such as the
            // fragment's OnBasketUpdate read the updated basket.
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            int idUser = (await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync()).Id;
            // The product's amount after the change, or 0 when the basket is null or no longer
            // lists it.
            var amount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;
            if (productItem.IsFavorite) AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(idUser, productItem.Id, amount);
            else AndroidState.Instance.AppsFlyerModule.SetProductInCart(idUser, productItem.Id, amount);
        }
        finally
        {
            // Release runs even if something above throws, so later taps are not dropped.
            _syncBasket.Release();
        }
    }
    
    /// <summary>
    /// Mirrors AddProductInBasketAsync with RemoveProductBasketAsync, using the same semaphore, tap
    /// dropping, visibility restore and notification order.
    /// </summary>
    private async Task RemoveProductInBasketAsync(ProductsCategoryRecyclerItem productItem, ProductsGridViewHolder viewHolder, ILoadAnimation loadAnimation)
    {
        if (_syncBasket.CurrentCount == 0) return;
        await _syncBasket.WaitAsync();
        try
        {
            _animateVisible.ShowView(viewHolder.LoaderImage, 0);
            loadAnimation.StartAnimation();
            Android.Views.ViewStates productPriceVisibility = viewHolder.ProductPrice.Visibility;
            Android.Views.ViewStates productDiscountPriceVisibility = viewHolder.ProductDiscountPrice.Visibility;
            Android.Views.ViewStates addButtonVisibility = viewHolder.AddButton.Visibility;
            Android.Views.ViewStates removeButtonVisibility = viewHolder.RemoveButton.Visibility;
            viewHolder.ProductPrice.Visibility = Android.Views.ViewStates.Gone;
            viewHolder.ProductDiscountPrice.Visibility = Android.Views.ViewStates.Gone;
            viewHolder.AddButton.Visibility = Android.Views.ViewStates.Gone;
            viewHolder.RemoveButton.Visibility = Android.Views.ViewStates.Gone;

            var product = new ProductItem()
            {
                Id = productItem.Id,
                Name = productItem.Name,
                DiscountPrice = productItem.DiscountPrice,
                Price = productItem.Price,
                Weight = productItem.Weight,
                Photo = productItem.Photo,
                Details = productItem.Details,
                WeightType = productItem.WeightType,
                StepAmount = productItem.StepAmount,
                Amount = productItem.Amount
            };
            var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            var basket = await AndroidState.Instance.ConnectorModule.RemoveProductBasketAsync(product, await SupportModules.GetCurrentAddressAsync(), promocode);
            if (!string.IsNullOrEmpty(promocode.Error))
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new());
                AlertDialogFenviza alertDialogFenviza = new()
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                };
                alertDialogFenviza.Show(AndroidState.Instance.AppContext);
            }
            _animateVisible.HideView(viewHolder.LoaderImage, 0);
            loadAnimation.StopAnimation();
            viewHolder.ProductPrice.Visibility = productPriceVisibility;
            viewHolder.ProductDiscountPrice.Visibility = productDiscountPriceVisibility;
            viewHolder.AddButton.Visibility = addButtonVisibility;
            viewHolder.RemoveButton.Visibility = removeButtonVisibility;
        
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            int idUser = (await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync()).Id;
            var amount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;
            if (productItem.IsFavorite) AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(idUser, productItem.Id, amount);
            else AndroidState.Instance.AppsFlyerModule.SetProductInCart(idUser, productItem.Id, amount);
        }
        finally
        {
            _syncBasket.Release();
        }
    }
    
    /// <summary>
    /// Fetches the full product, stores it as the single product, then navigates to the product
    /// fragment.
    /// </summary>
    private async Task TouchOnViewAsync(ProductsCategoryRecyclerItem productItem)
    {
        var product = await AndroidState.Instance.ConnectorModule.GetProductAsync(productItem.Id);
        await AndroidState.Instance.SingleProductModule.SetSingleProductAsync(product);
        await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Product);
    }
}
