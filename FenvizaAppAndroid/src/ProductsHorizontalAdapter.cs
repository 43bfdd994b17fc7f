/*
 * Binds product cards in a horizontal RecyclerView. On each bind it reads the shared basket and
 * favourites, writes the product's amount and favourite flag back onto the list item, and then
 * fills in the price, weight, discount badge and button texts. Add and remove touches all pass
 * through one gate held by the adapter, so only one basket request runs at a time. The basket the
 * connector returns is stored and announced through OnBasketUpdate. Photos load in the background
 * and are matched to their view by its Tag. Tapping a card fetches the full product and opens the
 * product fragment.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    public class ProductsHorizontalAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// A null list gives an ItemCount of 0. Binding changes Amount and IsFavorite on these
        /// objects, so they always reflect the last bind.
        /// </summary>
        public List<ProductItem> ProductItems { get; set; }
        /// <summary>
        /// One slot shared by every card. While any add or remove is running, a touch on another
        /// card is ignored rather than queued.
        /// </summary>
        readonly SemaphoreSlim _syncBasket;
        readonly AnimateVisible _animateVisible;

        public override int ItemCount => ProductItems?.Count ?? 0;

        public ProductsHorizontalAdapter(List<ProductItem> productItems)
        {
            ProductItems = productItems;
            _syncBasket = new SemaphoreSlim(1, 1);
            _animateVisible = new AnimateVisible();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.items_products_horizontal, parent, false);
            var productsHorizontalViewHolder = new ProductsHorizontalViewHolder(itemView);
            // Clips the photo to the view's outline so the image follows the shape of its
            // background.
            productsHorizontalViewHolder.ImageProduct.ClipToOutline = true;
            return productsHorizontalViewHolder;
        }

        /// <summary>
        /// Async void: the basket and favourites are awaited after RecyclerView thinks binding is
        /// done, so if the holder is recycled meanwhile the late bind stops before writing to it.
        /// </summary>
        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as ProductsHorizontalViewHolder;

            // The item is read before the awaits, so a later bind at the same position works with
            // its own item.
            var productItem = ProductItems[position];
            var isWeightProduct = productItem.WeightType == WeightTypes.Weight;

            // The amount comes from the basket entry with the same Id and falls back to 0, so the
            // card shows the basket's state rather than an old value on the item.
            var basketItems = await AndroidState.Instance.BasketModule.GetBasketAsync();
            var basketItem = basketItems.FirstOrDefault(x => x.Id == productItem.Id);
            if (basketItem != null)
            {
                productItem.Amount = basketItem.Amount;
            }
            else
            {
                productItem.Amount = 0;
            }

            // The product is a favourite when any favourite has the same Id.
            productItem.IsFavorite = (await AndroidState.Instance.FavoritesModule.GetFavoritesAsync()).FirstOrDefault(x => x.Id == productItem.Id) != null;
            // The Amount and IsFavorite changes above are kept even when this bind stops here.
            if (holder.LayoutPosition != position)
                return;
            // A DiscountPrice of 0 means the product has no discount.
            var isDiscount = productItem.DiscountPrice != 0;
            var hasProduct = productItem.Amount > 0;
            // The shown price is the discount price if there is one, otherwise the price; a weight
            // product multiplies it by StepAmount. For example, Price 200 with StepAmount 0.5
            // gives 100. The result is rounded to 2 places, away from zero.
            var baseText = isDiscount ? isWeightProduct ? Math.Round(productItem.DiscountPrice * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(productItem.DiscountPrice, 2, MidpointRounding.AwayFromZero).ToString() : isWeightProduct ? Math.Round(productItem.Price * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero).ToString();
            // A narrow no-break space keeps the number and the currency symbol together on one
            // line.
            baseText += "\u202F" + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;
            // The percentage is cut off, not rounded, by the int cast. For example, 150 of 200
            // gives 100 - 75 = 25. A price of 199 against 200 gives 0.5, which becomes 0, and the
            // next line shows that as 1.
            var discount = isDiscount ? ((int)(100 - ((productItem?.DiscountPrice ?? 1) / (productItem?.Price ?? 1) * 100))).ToString() : string.Empty;
            discount = discount == "0" ? "1" : discount;

            viewHolder.ProductName.Text = productItem.Name;

            // When there is a discount, this field shows the original price, scaled by StepAmount
            // the same way as the shown price.
            viewHolder.ProductDiscountPrice.Text = isDiscount ? isWeightProduct ? Math.Round(productItem.Price * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero).ToString() : string.Empty;
            // For a weight product, StepAmount is shown in grams. For example, 0.5 gives "100 ₽
            // per 500 g" from the localized symbols. Other products show their Weight string.
            viewHolder.Weight.Text = isWeightProduct ? $"{baseText} {Localize.Instance.CurrentLanguage.Shared_Symbol_Per} {(productItem.StepAmount * 1000)}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : productItem.Weight;

            // When the product is in the basket, a weight product shows its Amount in grams (1.5
            // gives 1500 g) and a piece product shows "Amount × price", such as "3 × 100 ₽". When
            // it is not in the basket, the button shows the price alone.
            var buttonAdd = isWeightProduct ? hasProduct ? $"{productItem.Amount * 1000}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : baseText : hasProduct ? $"{productItem.Amount} {Localize.Instance.CurrentLanguage.Shared_Symbol_Multiplication} {baseText}" : baseText;
            viewHolder.ProductPrice.Text = buttonAdd;

            // Invisible keeps the remove button's space in the layout. The original price is
            // removed from the layout entirely while the product is in the basket.
            viewHolder.RemoveButton.Visibility = hasProduct ? ViewStates.Visible : ViewStates.Invisible;
            viewHolder.ProductDiscountPrice.Visibility = hasProduct ? ViewStates.Gone : ViewStates.Visible;

            viewHolder.FavoriteView.Visibility = productItem.IsFavorite ? ViewStates.Visible : ViewStates.Gone;
            viewHolder.DiscountView.Visibility = isDiscount ? ViewStates.Visible : ViewStates.Gone;
            viewHolder.Discount.Text = isDiscount ? "- " + discount + " %" : string.Empty;
            // A new loader animation is made for each bind and tied to this holder's LoaderImage.
            var loadAnimation = new GrayFourPointAnimation(viewHolder.LoaderImage);

            // Listeners are replaced on every bind, so each one captures the item and holder of
            // the current bind.
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await SetFragmentProductAsync(productItem); }));
            viewHolder.AddButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await AddProductInBasketAsync(productItem, viewHolder, loadAnimation); }));
            viewHolder.RemoveButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await RemoveProductInBasketAsync(productItem, viewHolder, loadAnimation); }));
            // Clearing Tag makes a pending load of an earlier photo fail its Tag check, so the
            // placeholder is not overwritten.
            if (string.IsNullOrEmpty(productItem.Photo))
            {
                viewHolder.ImageProduct.Tag = null;
                viewHolder.ImageProduct.SetImageResource(Resource.Drawable.products_placeholder);
                return;
            }

            SetImageAsync(viewHolder.ImageProduct, productItem.Photo);
        }

        /// <summary>
        /// Async void with all errors swallowed: a failed or non-Bitmap load leaves whatever image
        /// is already set, and a late one is dropped once the view shows another photo.
        /// </summary>
        public async void SetImageAsync(AppCompatImageView viewHolder, string photo)
        {
            try
            {
                // The Tag is set before the await; a later bind with another photo overwrites it
                // and so cancels the effect of this load.
                viewHolder.Tag = photo;
                var bitmap = await AndroidState.Instance.ImagesModule.GetImageAsync(photo, false) as Bitmap;
                if (bitmap == null || viewHolder.Tag?.ToString() != photo)
                    return;

                viewHolder.SetImageBitmap(bitmap);
            }
            catch { }
        }

        /// <summary>
        /// Hides the price and buttons and shows the loader while the connector adds one step of
        /// the product. It then restores the earlier visibilities, stores the returned basket and
        /// reports the new amount.
        /// </summary>
        private async Task AddProductInBasketAsync(ProductItem productItem, ProductsHorizontalViewHolder viewHolder, ILoadAnimation loadAnimation)
        {
            // Returns at once when another basket operation holds the gate, so repeated taps do
            // not stack up requests.
            if (_syncBasket.CurrentCount == 0)
                return;

            await _syncBasket.WaitAsync();
            try
            {
                _animateVisible.ShowView(viewHolder.LoaderImage, 0);
                loadAnimation.StartAnimation();

                // The visibilities are saved so the card returns to exactly the state it had
                // before the request.
                var productPriceVisibility = viewHolder.ProductPrice.Visibility;
                var productDiscountPriceVisibility = viewHolder.ProductDiscountPrice.Visibility;
                var addButtonVisibility = viewHolder.AddButton.Visibility;
                var removeButtonVisibility = viewHolder.RemoveButton.Visibility;
                viewHolder.ProductPrice.Visibility = ViewStates.Gone;
                viewHolder.ProductDiscountPrice.Visibility = ViewStates.Gone;
                viewHolder.AddButton.Visibility = ViewStates.Gone;
                viewHolder.RemoveButton.Visibility = ViewStates.Gone;

                var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
                // The same promocode object is sent with the request and checked for Error
                // afterwards.
                var basket = await AndroidState.Instance.ConnectorModule.AddProductBasketAsync(productItem, await SupportModules.GetCurrentAddressAsync(), promocode);
                if (!string.IsNullOrEmpty(promocode.Error))
                {
                    // On a promocode error, the stored promocode is replaced with an empty one and
                    // the error text is shown in a dialog.
                    await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());

                    var alertDialog = new AlertDialogFenviza()
                    {
                        Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                        Message = promocode.Error,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                    };
                    alertDialog.Show(AndroidState.Instance.AppContext);
                }

                _animateVisible.HideView(viewHolder.LoaderImage, 0);
                loadAnimation.StopAnimation();

                viewHolder.ProductPrice.Visibility = productPriceVisibility;
                viewHolder.ProductDiscountPrice.Visibility = productDiscountPriceVisibility;
                viewHolder.AddButton.Visibility = addButtonVisibility;
                viewHolder.RemoveButton.Visibility = removeButtonVisibility;

                // The returned basket becomes the shared basket, which later binds read for
                // Amount.
                await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
                AndroidState.Instance.FragmentModule.OnBasketUpdate();

                var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                // Becomes 0 when the basket is null or no longer contains the product.
                var amount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;

                // Favourite products are reported through a separate analytics call, with the same
                // account, product and amount.
                if (productItem.IsFavorite)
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
                // Release runs on every path, so an exception above still frees the gate.
                _syncBasket.Release();
            }
        }

        /// <summary>
        /// Works like AddProductInBasketAsync, with the same gate, loader, promocode handling and
        /// reporting, but calls the connector's remove.
        /// </summary>
        private async Task RemoveProductInBasketAsync(ProductItem productItem, ProductsHorizontalViewHolder viewHolder, ILoadAnimation loadAnimation)
        {
            if (_syncBasket.CurrentCount == 0)
                return;

            await _syncBasket.WaitAsync();
            try
            {
                _animateVisible.ShowView(viewHolder.LoaderImage, 0);
                loadAnimation.StartAnimation();

                var productPriceVisibility = viewHolder.ProductPrice.Visibility;
                var productDiscountPriceVisibility = viewHolder.ProductDiscountPrice.Visibility;
                var addButtonVisibility = viewHolder.AddButton.Visibility;
                var removeButtonVisibility = viewHolder.RemoveButton.Visibility;
                viewHolder.ProductPrice.Visibility = ViewStates.Gone;
                viewHolder.ProductDiscountPrice.Visibility = ViewStates.Gone;
                viewHolder.AddButton.Visibility = ViewStates.Gone;
                viewHolder.RemoveButton.Visibility = ViewStates.Gone;

                var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
                var basket = await AndroidState.Instance.ConnectorModule.RemoveProductBasketAsync(productItem, await SupportModules.GetCurrentAddressAsync(), promocode);
                if (!string.IsNullOrEmpty(promocode.Error))
                {
                    await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());

                    var alertDialog = new AlertDialogFenviza()
                    {
                        Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                        Message = promocode.Error,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                    };
                    alertDialog.Show(AndroidState.Instance.AppContext);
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
                var amount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;

                if (productItem.IsFavorite)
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
                // As with add, the gate is released even when an exception is thrown above.
                _syncBasket.Release();
            }
        }

        /// <summary>
        /// Loads the full product by Id and stores it as the single product before the Product
        /// fragment is committed.
        /// </summary>
        private async Task SetFragmentProductAsync(ProductItem productItem)
        {
            var productFull = await AndroidState.Instance.ConnectorModule.GetProductAsync(productItem.Id);
            await AndroidState.Instance.SingleProductModule.SetSingleProductAsync(productFull);
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Product);
        }
    }
}
