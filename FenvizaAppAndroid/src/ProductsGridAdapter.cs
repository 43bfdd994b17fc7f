/*
 * Binds product cards in a grid and handles their add, remove and open taps. Each bind reads the
 * basket and favorites to set the item's amount and favorite flag, then formats the price,
 * discount and weight labels and loads the photo. Binding awaits, so a per-holder token and a
 * per-image photo map drop late results from an earlier bind of a recycled holder. Basket changes
 * go through the connector one at a time under _syncBasket. After each change the stored basket is
 * replaced, fragments are told and the change is reported with the account id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System.Threading;
using System.Linq;
using View = Android.Views.View;
using Bitmap = Android.Graphics.Bitmap;
using AnimationDrawable = Android.Graphics.Drawables.AnimationDrawable;
using Android.Graphics.Drawables;

namespace Fenviza.AppAndroid
{
    public class ProductsGridAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// One-permit lock shared by add and remove; a tap made while it is held is dropped, not
        /// queued.
        /// </summary>
        private readonly SemaphoreSlim _syncBasket;

        private readonly AnimateVisible _animateVisible;

        /// <summary>
        /// Latest bind token per holder; a bind that finds a newer token after its awaits stops
        /// before touching the views.
        /// </summary>
        private readonly Dictionary<ProductsGridViewHolder, object> _bindTokens = new Dictionary<ProductsGridViewHolder, object>();

        /// <summary>
        /// Photo each image view should show; a load whose photo no longer matches this entry is
        /// not applied.
        /// </summary>
        private readonly Dictionary<AppCompatImageView, string> _imagePhotos = new Dictionary<AppCompatImageView, string>();

        /// <summary>
        /// Both lists start as the list passed in; only ProductItems drives the count and the
        /// binding.
        /// </summary>
        public List<ProductItem> AllProductItems { get; set; }

        public List<ProductItem> ProductItems { get; set; }

        /// <summary>
        /// Zero when ProductItems is null.
        /// </summary>
        public override int ItemCount => ProductItems?.Count ?? 0;

        public ProductsGridAdapter(List<ProductItem> productItems)
        {
            AllProductItems = productItems;
            ProductItems = productItems;
            _syncBasket = new SemaphoreSlim(1, 1);
            _animateVisible = new AnimateVisible();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var from = LayoutInflater.From(parent.Context);
            var inflatedView = from.Inflate(Resource.Layout.item_products_grid, parent, false);
            var holder = new ProductsGridViewHolder(inflatedView);
            var imageProduct = holder.ImageProduct;
            // Clips the photo to the view's outline shape.
            imageProduct.ClipToOutline = true;

            // An animated background gets a 10 ms fade-in and a 400 ms fade-out and is started;
            // without one the holder is returned unchanged.
            var drawable = holder.ImageProduct?.Background as AnimationDrawable;
            drawable?.SetEnterFadeDuration(10);
            drawable?.SetExitFadeDuration(400);
            if (drawable == null)
                return holder;
            drawable.Start();

            return holder;
        }

        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as ProductsGridViewHolder;
            var productItem = ProductItems[position];
            // A fresh object per bind; if the holder is bound again during the awaits below, its
            // entry is replaced and this bind stops at the check.
            var bindToken = new object();
            _bindTokens[viewHolder] = bindToken;

           var  isWeightProduct = productItem.WeightType == WeightTypes.Weight;

            // Amount comes from the stored basket entry with the same id, or 0 when there is none.
            // It and the favorite flag are written to the item before the token check, so a
            // dropped bind still updates them.
            var product = (await AndroidState.Instance.BasketModule.GetBasketAsync()).FirstOrDefault(x => x.Id == productItem.Id);
            if (product != null)
                productItem.Amount = product.Amount;
            else
                productItem.Amount = 0;
            productItem.IsFavorite = (await AndroidState.Instance.FavoritesModule.GetFavoritesAsync()).FirstOrDefault(x => x.Id == productItem.Id) != null;
            if (_bindTokens[viewHolder] != bindToken)
                return;


            // A discount counts only when it is nonzero and differs from the price.
            bool isValidDiscountPrice = productItem.DiscountPrice != 0 && !(productItem.DiscountPrice == productItem.Price);
            var isValidAmount = productItem.Amount > 0;


          
            // Uses the discount price when it is valid, otherwise the price. Weight products show
            // the price of one step, price times StepAmount: 200 at a step of 0.25 gives 50. The
            // result is rounded to two places, then a narrow no-break space and the localized
            // ruble symbol are added.
            string priceString = (isValidDiscountPrice ? isWeightProduct ?
                                                                      Math.Round(productItem.DiscountPrice * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() :
                                                                      Math.Round(productItem.DiscountPrice, 2, MidpointRounding.AwayFromZero).ToString() :
                                                         isWeightProduct ?
                                                                      Math.Round(productItem.Price * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() :
                                                                      Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero).ToString()) + "\u202F" + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;

            // Percentage off, truncated toward zero: a price of 100 with a discount of 70 gives
            // 30. A tiny discount such as 99.6 of 100 truncates to 0 and is shown as 1 instead, so
            // a valid discount never reads 0 %.
            string discountString = isValidDiscountPrice ? ((int)(100 - (productItem?.DiscountPrice ?? 1) / (productItem?.Price ?? 1) * 100)).ToString() : string.Empty;
            discountString = (discountString == "0") ? "1" : discountString;

            viewHolder.ProductName.Text = productItem.Name;
            // With a valid discount this label holds the undiscounted price, taken per step for
            // weight products.
            viewHolder.ProductDiscountPrice.Text = isValidDiscountPrice ? isWeightProduct ? Math.Round((productItem.Price * productItem.StepAmount), 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero).ToString() : string.Empty;
            // Weight products show the step price per StepAmount times 1000 with the gram symbol,
            // so a step of 0.25 reads 250; other products show their Weight text.
            viewHolder.Weight.Text = isWeightProduct ? $"{priceString} {Localize.Instance.CurrentLanguage.Shared_Symbol_Per} {productItem.StepAmount * 1000}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : productItem.Weight;
            // Once in the basket, weight products show the amount in grams (0.5 gives 500), and
            // piece products show the amount, the localized multiplication sign and the price.
            // Otherwise the label shows just the price.
            string priceLabelText = isWeightProduct ? isValidAmount ? $"{productItem.Amount * 1000}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : priceString : isValidAmount ? $"{productItem.Amount} {Localize.Instance.CurrentLanguage.Shared_Symbol_Multiplication} {priceString}" : priceString;
            viewHolder.ProductPrice.Text = priceLabelText;

            // Invisible keeps the remove button's space in the layout; the old price is hidden
            // while the item is in the basket.
            viewHolder.RemoveButton.Visibility = isValidAmount ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
            viewHolder.ProductDiscountPrice.Visibility = isValidAmount ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;

            viewHolder.FavoriteView.Visibility = productItem.IsFavorite ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            viewHolder.DiscountView.Visibility = isValidDiscountPrice ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            viewHolder.Discount.Text = isValidDiscountPrice ? "- " + discountString + " %" : string.Empty;

            GrayFourPointAnimation loadAnimation = new GrayFourPointAnimation(viewHolder.LoaderImage);

            // The listeners are replaced on every bind, so they act on this bind's item and
            // holder.
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await SetFragmentProductAsync(productItem); }));
            viewHolder.AddButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await AddProductInBasketAsync(productItem, viewHolder, loadAnimation); }));
            viewHolder.RemoveButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await RemoveProductInBasketAsync(productItem, viewHolder, loadAnimation); }));

            // Without a photo, a grey background and a box icon are set, and the holder's pending
            // photo entry is removed so an earlier load still in flight is not applied.
            if (string.IsNullOrEmpty(productItem.Photo))
            {
                viewHolder.ImageProduct.SetBackgroundResource(Resource.Drawable.bg_grey);
                viewHolder.ImageProduct.SetImageResource(Resource.Drawable.ic_box_m);
                _imagePhotos.Remove(viewHolder.ImageProduct);
            }
            else
            {
                // Clears the previous image so a recycled holder does not show the old photo while
                // the new one loads.
                viewHolder.ImageProduct.SetImageDrawable(null);
                SetImageAsync(viewHolder.ImageProduct, productItem.Photo);
            }
        }

        /// <summary>
        /// Records the wanted photo first, then loads it. Only a Bitmap result is set, and only if
        /// the view still wants this photo; any exception leaves the image as it was.
        /// </summary>
        public async void SetImageAsync(AppCompatImageView viewHolder, string photo)
        {
            try
            {
                _imagePhotos[viewHolder] = photo;
                object imageObj = await AndroidState.Instance.ImagesModule.GetImageAsync(photo, false);
                if (!_imagePhotos.TryGetValue(viewHolder, out var currentPhoto) || currentPhoto != photo)
                    return;

                switch (imageObj)
                {
                    case Bitmap image:
                        viewHolder.SetImageBitmap(image);
                        break;
                }
            }
            catch
            {
            
            }
        }

        private async Task AddProductInBasketAsync(ProductItem productItem, ProductsGridViewHolder viewHolder, ILoadAnimation loadAnimation)
        {
            // Returns at once if an add or remove is already running, so repeated taps do not
            // stack up.
            if (_syncBasket.CurrentCount == 0) return;

            await _syncBasket.WaitAsync();
            try
            {
                _animateVisible.ShowView(viewHolder.LoaderImage, 0);
                loadAnimation.StartAnimation();

                // Saves these four visibilities, hides the views while the loader shows, and
                // restores the saved values after the call.
                var productPriceVisibility = viewHolder.ProductPrice.Visibility;
                var productDiscountPriceVisibility = viewHolder.ProductDiscountPrice.Visibility;
                var addButtonVisibility = viewHolder.AddButton.Visibility;
                var removeButtonVisibility = viewHolder.RemoveButton.Visibility;

                viewHolder.ProductPrice.Visibility = Android.Views.ViewStates.Gone;
                viewHolder.ProductDiscountPrice.Visibility = Android.Views.ViewStates.Gone;
                viewHolder.AddButton.Visibility = Android.Views.ViewStates.Gone;
                viewHolder.RemoveButton.Visibility = Android.Views.ViewStates.Gone;

                var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
                // Sends the item with the current address and the stored promocode; the returned
                // list becomes the stored basket below.
                var basket = await AndroidState.Instance.ConnectorModule.AddProductBasketAsync(productItem, await SupportModules.GetCurrentAddressAsync(), promocode);

                // A non-empty promocode error clears the stored promocode and shows the error in a
                // dialog; the basket is still saved.
                if (!string.IsNullOrEmpty(promocode.Error))
                {
                    await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());

                    new AlertDialogFenviza
                    {
                        Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                        Message = promocode.Error,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                    }.Show(AndroidState.Instance.AppContext);
                }

                _animateVisible.HideView(viewHolder.LoaderImage, 0);
                loadAnimation.StopAnimation();

                viewHolder.ProductPrice.Visibility = productPriceVisibility;
                viewHolder.ProductDiscountPrice.Visibility = productDiscountPriceVisibility;
                viewHolder.AddButton.Visibility = addButtonVisibility;
                viewHolder.RemoveButton.Visibility = removeButtonVisibility;

                await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
                AndroidState.Instance.FragmentModule.OnBasketUpdate();

                var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                // The reported amount is the item's amount in the returned basket, or 0 if the
                // basket is null or lacks the item.
                double amount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;

                // Picks one of three reports: a favorite on the Favorites screen, a favorite
                // anywhere else, or any other product.
                if (AndroidState.Instance.FragmentModule.CurrentFragment == FragmentsTypes.Favorites && productItem.IsFavorite)
                {
                    AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCartFromWishList(accountInfo.Id, productItem.Id, amount);
                }
                else if (productItem.IsFavorite)
                {
                    AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountInfo.Id, productItem.Id, amount);
                }
                else
                {
                    AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountInfo.Id, productItem.Id, amount);
                }

            }
            finally
            {
                // Release is reached on success and on failure, so later taps are not dropped.
                _syncBasket.Release();
            }
        }

        /// <summary>
        /// Same steps as AddProductInBasketAsync but calls RemoveProductBasketAsync. The reported
        /// amount is what remains in the basket, 0 once the item is gone.
        /// </summary>
        private async Task RemoveProductInBasketAsync(ProductItem productItem, ProductsGridViewHolder viewHolder, ILoadAnimation loadAnimation)
        {
            if (_syncBasket.CurrentCount == 0) return;

            await _syncBasket.WaitAsync();
            try
            {
                _animateVisible.ShowView(viewHolder.LoaderImage, 0);
                loadAnimation.StartAnimation();

                var productPriceVisibility = viewHolder.ProductPrice.Visibility;
                var productDiscountPriceVisibility = viewHolder.ProductDiscountPrice.Visibility;
                var addButtonVisibility = viewHolder.AddButton.Visibility;
                var removeButtonVisibility = viewHolder.RemoveButton.Visibility;

                viewHolder.ProductPrice.Visibility = Android.Views.ViewStates.Gone;
                viewHolder.ProductDiscountPrice.Visibility = Android.Views.ViewStates.Gone;
                viewHolder.AddButton.Visibility = Android.Views.ViewStates.Gone;
                viewHolder.RemoveButton.Visibility = Android.Views.ViewStates.Gone;

                var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
                var basket = await AndroidState.Instance.ConnectorModule.RemoveProductBasketAsync(productItem, await SupportModules.GetCurrentAddressAsync(), promocode);

                if (!string.IsNullOrEmpty(promocode.Error))
                {
                    await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());

                    new AlertDialogFenviza
                    {
                        Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                        Message = promocode.Error,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                    }.Show(AndroidState.Instance.AppContext);
                }

                _animateVisible.HideView(viewHolder.LoaderImage, 0);
                loadAnimation.StopAnimation();

                viewHolder.ProductPrice.Visibility = productPriceVisibility;
                viewHolder.ProductDiscountPrice.Visibility = productDiscountPriceVisibility;
                viewHolder.AddButton.Visibility = addButtonVisibility;
                viewHolder.RemoveButton.Visibility = removeButtonVisibility;

                await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
                AndroidState.Instance.FragmentModule.OnBasketUpdate();

                var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                double amount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;

                if (AndroidState.Instance.FragmentModule.CurrentFragment == FragmentsTypes.Favorites && productItem.IsFavorite)
                {
                    AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCartFromWishList(accountInfo.Id, productItem.Id, amount);
                }
                else if (productItem.IsFavorite)
                {
                    AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountInfo.Id, productItem.Id, amount);
                }
                else
                {
                    AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountInfo.Id, productItem.Id, amount);
                }

            }
            finally
            {
                _syncBasket.Release();
            }
        }

        /// <summary>
        /// Fetches the full product by id and stores it as the single product before committing the
        /// Product fragment.
        /// </summary>
        private async Task SetFragmentProductAsync(ProductItem productItem)
        {
            var product = await AndroidState.Instance.ConnectorModule.GetProductAsync(productItem.Id);

            await AndroidState.Instance.SingleProductModule.SetSingleProductAsync(product);
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Product);
        }
    }
}
