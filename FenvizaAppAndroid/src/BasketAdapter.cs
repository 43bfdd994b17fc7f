/*
 * Drives a RecyclerView of basket rows: shop headers, products, in-city and outside-city shipping
 * cost, service fee and total price. GetItemViewType turns each row's item type into an int,
 * OnCreateViewHolder maps that int to a layout and a matching holder, and OnBindViewHolder picks a
 * bind method by the holder's runtime type. While binding, product rows read the stored basket and
 * favorites. Their add, remove and delete taps share one semaphore, call the connector, store the
 * returned basket, raise a basket update and send an analytics event. Product photos are loaded
 * once per photo key and kept in memory, and shop rows open the partner's restaurant or shop
 * screen.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Math = System.Math;

namespace Fenviza.AppAndroid;

public class BasketAdapter : RecyclerView.Adapter
{
    /// <summary>
    /// Photo cache keyed by the photo string. SetImageAsync only ever adds to it, so a bitmap stays
    /// for the adapter's life and later binds of the same photo skip the download.
    /// </summary>
    private readonly Dictionary<string, Bitmap> _bitmaps;
    /// <summary>
    /// Has a count of one and is shared by add, remove and delete, so only one basket change for
    /// any row runs at a time. Each of these methods returns at once when the semaphore is taken,
    /// dropping the tap instead of queuing it.
    /// </summary>
    private readonly SemaphoreSlim _syncBasket;
    /// <summary>
    /// Shows and hides the row's loader image around basket changes.
    /// </summary>
    private readonly AnimateVisible _animateVisible;

    /// <summary>
    /// Rows in display order. ItemCount and every bind index straight into this list, so whoever
    /// replaces it must keep it in step with what the RecyclerView was told.
    /// </summary>
    public List<BasketRecyclerItem> BasketItems { get; set; }
    /// <summary>
    /// A null list counts as zero rows instead of throwing.
    /// </summary>
    public override int ItemCount => BasketItems?.Count ?? 0;

    public BasketAdapter(List<BasketRecyclerItem> basketItems)
    {
        BasketItems = basketItems;
        _syncBasket = new SemaphoreSlim(1, 1);
        _animateVisible = new AnimateVisible();
        _bitmaps = new Dictionary<string, Bitmap>();
    }

    public override long GetItemId(int position)
    {
        return base.GetItemId(position);  
    }

    /// <summary>
    /// The enum value of the row's type becomes the view type, which OnCreateViewHolder casts back
    /// to the enum.
    /// </summary>
    public override int GetItemViewType(int position)
    {
        return (int)BasketItems[position].BasketRecyclerItemType;
    }

    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        var inflater = LayoutInflater.From(parent.Context);

        // A view type outside the six known ones falls back to the shop layout. The holder switch
        // below falls back the same way, so the inflated layout and the holder class always match.
        var layoutId = (BasketRecyclerItemTypes)viewType switch
        {
            BasketRecyclerItemTypes.BasketShop => Resource.Layout.BasketShopItem,
            BasketRecyclerItemTypes.BasketProduct => Resource.Layout.BasketProductItem,
            BasketRecyclerItemTypes.BasketShippingСostInCity => Resource.Layout.BasketShippingСostInCityItem,
            BasketRecyclerItemTypes.BasketShippingСostOutsideCity => Resource.Layout.BasketShippingСostOutsideCityItem,
            BasketRecyclerItemTypes.BasketServiceFee => Resource.Layout.BasketServiceFeeItem,
            BasketRecyclerItemTypes.BasketPrice => Resource.Layout.BasketPriceItem,
            _ => Resource.Layout.BasketShopItem
        };

        // attachToRoot is false because the RecyclerView attaches the view itself; the parent is
        // still passed so its layout params apply.
        var itemView = inflater.Inflate(layoutId, parent, false);

        RecyclerView.ViewHolder viewHolder = (BasketRecyclerItemTypes)viewType switch
        {
            BasketRecyclerItemTypes.BasketShop => new BasketShopViewHolder(itemView),
            BasketRecyclerItemTypes.BasketProduct => new BasketProductViewHolder(itemView),
            BasketRecyclerItemTypes.BasketShippingСostInCity => new BasketShippingСostInCityViewHolder(itemView),
            BasketRecyclerItemTypes.BasketShippingСostOutsideCity => new BasketShippingСostOutsideCityViewHolder(itemView),
            BasketRecyclerItemTypes.BasketServiceFee => new BasketServiceFeeViewHolder(itemView),
            BasketRecyclerItemTypes.BasketPrice => new BasketPriceViewHolder(itemView),
            _ => new BasketShopViewHolder(itemView)
        };

        return viewHolder;
    }

    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        var basketItem = BasketItems[position];

        // The holder's runtime type, not the item's type, selects the bind method. The binding is
        // wrapped in an Action so that one call site runs it, and a holder of no known type binds
        // nothing.
        Action action = holder switch
        {
            BasketShopViewHolder basketShopViewHolder => () => OnBindBasketShopViewHolder(basketShopViewHolder, basketItem),
            BasketProductViewHolder basketProductViewHolder => () => OnBindBasketProductViewHolder(basketProductViewHolder, basketItem),
            BasketShippingСostInCityViewHolder basketShippingСostInCityViewHolder => () => OnBindBasketShippingСostInCityViewHolder(basketShippingСostInCityViewHolder, basketItem),
            BasketShippingСostOutsideCityViewHolder basketShippingСostOutsideCityViewHolder => () => OnBasketShippingСostOutsideCityViewHolder(basketShippingСostOutsideCityViewHolder, basketItem),
            BasketServiceFeeViewHolder basketShippingServiceFeeViewHolder => () => OnBasketServiceFeeViewHolder(basketShippingServiceFeeViewHolder, basketItem),
            BasketPriceViewHolder basketPriceViewHolder => () => OnBindBasketPriceViewHolder(basketPriceViewHolder, basketItem),
            _ => (Action)null,
        };

        action?.Invoke();
    }

    private void OnBindBasketShopViewHolder(BasketShopViewHolder viewHolder, BasketRecyclerItem basketItem)
    {
        viewHolder.ShopName.Text = basketItem.ShopName;
        viewHolder.ShopName.RequestLayout();

        // The shop name and its chevron open the same partner screen, each through its own zoom
        // touch listener. Listeners are replaced on every bind, so a recycled holder targets the
        // current row's partner.
        viewHolder.ShopName.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await ClickOnPartnerAsync(basketItem.ShopPartnerId);
        }));

        viewHolder.ShopNameChevron.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await ClickOnPartnerAsync(basketItem.ShopPartnerId);
        }));
    }

    private void OnBindBasketShippingСostInCityViewHolder(BasketShippingСostInCityViewHolder viewHolder, BasketRecyclerItem basketItem)
    {
        // The description depends on whether an outside-city shipping row also exists: with one,
        // this row is labelled as delivery within city limits, otherwise as plain delivery.
        viewHolder.ShippingСostInCity.Text = $"{basketItem.ShippingСostInCity} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        viewHolder.ShippingСostInCityDescription.Text = basketItem.IsHaveShippingСostOutsideCity ? Localize.Instance.CurrentLanguage.Basket_DeliveryToTheCityLimits : Localize.Instance.CurrentLanguage.Basket_Delivery;

        // Free shipping, whether by threshold or by promocode, gets the free-shipping color and
        // background; otherwise the chip uses the error color and background.
        int textColor = basketItem.IsFreeShippingСostInCity || basketItem.IsFreeShippingСostInCityPromocode ? Resource.Color.chip_color_pressed : Resource.Color.red_chip;
        int background = basketItem.IsFreeShippingСostInCity || basketItem.IsFreeShippingСostInCityPromocode ? Resource.Drawable.chip_background_free_shipping : Resource.Drawable.chip_background_error;

        viewHolder.ShippingСostInCityFree.SetTextColor(new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, textColor)));
        viewHolder.ShippingСostInCityFree.SetBackgroundResource(background);

        // The amount still needed for free shipping is clamped to at least 0.01, so the chip never
        // shows zero or a negative value. For example, 0.004 shows as 0.01, and 149.999 rounds to
        // 150.
        double chipPrice = basketItem.PriceForFreeShippingСostInCity;
        chipPrice = chipPrice < 0.01d ? 0.01d : chipPrice;

        var priceText = Math.Round(chipPrice, 2, MidpointRounding.AwayFromZero).ToString();

        // The promocode label wins over the plain free label, which wins over the remaining-amount
        // text.
        viewHolder.ShippingСostInCityFree.Text = basketItem.IsFreeShippingСostInCityPromocode
            ? Localize.Instance.CurrentLanguage.Basket_FreePromocode : basketItem.IsFreeShippingСostInCity
            ? Localize.Instance.CurrentLanguage.Basket_Free : $"{priceText} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble} {Localize.Instance.CurrentLanguage.Basket_MoreToFreeShipping}";
    }

    private void OnBasketShippingСostOutsideCityViewHolder(BasketShippingСostOutsideCityViewHolder viewHolder, BasketRecyclerItem basketItem)
    {
        viewHolder.ShippingСostOutsideCity.Text = $"{Math.Round(basketItem.ShippingСostOutsideCity, 2, MidpointRounding.AwayFromZero)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        viewHolder.ShippingСostOutsideCityDescription.Text = Localize.Instance.CurrentLanguage.Basket_DeliveryOutsideTheCity;
        // The chip text is fixed, and only its visibility varies: it is shown just when
        // outside-city shipping is free by promocode.
        viewHolder.ShippingСostOutsideCityFree.Text = Localize.Instance.CurrentLanguage.Basket_FreePromocode;

        if (basketItem.IsFreeShippingСostOutsideCityPromocode)
        {
            viewHolder.ShippingСostOutsideCityFree.Visibility = ViewStates.Visible;
        }
        else
        {
            viewHolder.ShippingСostOutsideCityFree.Visibility = ViewStates.Gone;
        }
    }

    private void OnBindBasketPriceViewHolder(BasketPriceViewHolder viewHolder, BasketRecyclerItem basketItem)
    {
        // The price is converted to decimal and rounded to two places away from zero, so 1234.567
        // prints as 1234.57 followed by the ruble symbol.
        viewHolder.BasketPrice.Text = $"{Math.Round((decimal)basketItem.BasketPrice, 2, MidpointRounding.AwayFromZero)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        viewHolder.BasketPriceDescription.Text = Localize.Instance.CurrentLanguage.Basket_TotalAmount;
    }

    private async void OnBasketServiceFeeViewHolder(BasketServiceFeeViewHolder viewHolder, BasketRecyclerItem basketItem)
    {
        // Rounded to two places away from zero, so a fee of 12.3456 prints as 12.35.
        viewHolder.BasketServiceFee.Text = $"{Math.Round(basketItem.ServiceFee, 2, MidpointRounding.AwayFromZero)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        viewHolder.BasketServiceFeeDescription.Text = Localize.Instance.CurrentLanguage.Basket_ServiceFee;
    }

    private async void OnBindBasketProductViewHolder(BasketProductViewHolder viewHolder, BasketRecyclerItem basketItem)
    {
        // These controls are made visible again on every bind, because add, remove and delete hide
        // them while they run.
        viewHolder.Amount.Visibility = ViewStates.Visible;
        viewHolder.AddButton.Visibility = ViewStates.Visible;
        viewHolder.RemoveButton.Visibility = ViewStates.Visible;

        // Определяем, участвует ли продукт в акции.
        bool isPromotionProduct = basketItem.DiscountPrice != 0.00d && basketItem.DiscountPrice != basketItem.Price;

        // Определяем количество продукта в корзине
        var basketItemTemp = (await AndroidState.Instance.BasketModule.GetBasketAsync()).FirstOrDefault(x => x.Id == basketItem.Id);

        // The amount comes from the stored basket and overwrites basketItem.Amount. A product
        // missing from the basket gets 0, so its price and amount then show 0.
        if (basketItemTemp != null)
        {
            basketItem.Amount = basketItemTemp.Amount;
        }
        else
        {
            basketItem.Amount = 0.00d;
        }

        // Определяем цену продукта
        string productPrice = Math.Round(isPromotionProduct ? basketItem.DiscountPrice * basketItem.Amount : basketItem.Price * basketItem.Amount, 2, MidpointRounding.AwayFromZero).ToString() + " " + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;

        // Является ли товар избранным
        basketItem.IsFavorite = (await AndroidState.Instance.FavoritesModule.GetFavoritesAsync()).FirstOrDefault(x => x.Id == basketItem.Id) is not null;

        // Нужно ли учитвая что товар готовывается на заказ, поставить конечный вес
        var isRequiredWeight = basketItem.WeightType == WeightTypes.Weight;

        // Определяем скидку со stringify
        string discount = isPromotionProduct ? ((int)(100 - (basketItem?.DiscountPrice ?? 1.00d) / (basketItem?.Price ?? 1.00d) * 100)).ToString() : string.Empty; 
        // A product counts as a promotion when DiscountPrice is nonzero and differs from Price.
        // The percent is 100 minus DiscountPrice/Price·100, truncated to int: 80 of 100 gives 20.
        // A price of 99.6 of 100 gives 0.4, which truncates to 0 and is then shown as 1, so a real
        // discount never reads as zero.
        discount = discount == "0" ? "1" : discount;



        // Делаем видимым приметки продукта.
        viewHolder.FavoriteView.Visibility = basketItem.IsFavorite ? ViewStates.Visible : ViewStates.Gone;
        viewHolder.DiscountView.Visibility = isPromotionProduct ? ViewStates.Visible : ViewStates.Gone;



        // Narrow no-break spaces keep the minus sign, the number and the percent sign together on
        // one line, as in -20 %.
        viewHolder.Discount.Text = isPromotionProduct ? "-\u202F" + discount + "\u202F%" : string.Empty;
        viewHolder.ProductName.Text = basketItem.Name;
        // productPrice is the row total: the unit price times the basket amount, using
        // DiscountPrice for a promotion. For example, DiscountPrice 80 with amount 3 gives 240.
        viewHolder.ProductPrice.Text = productPrice;
        // For weighted products, Amount is multiplied by 1000 and shown with the gram symbol, so
        // 0.25 shows as 250. Piece products show Amount unchanged with the piece symbol.
        viewHolder.Amount.Text = (isRequiredWeight ? (basketItem.Amount * 1000).ToString() : basketItem.Amount.ToString()) + "\u202F" + (isRequiredWeight ? Localize.Instance.CurrentLanguage.Shared_Symbol_G : Localize.Instance.CurrentLanguage.Shared_Symbol_Piece);
        // One loader animation is created per bind and shared by the add, remove and delete
        // handlers below, so each of them drives the same loader image.
        var loadAnimation = new GrayFourPointAnimation(viewHolder.LoaderImage);

        // Tapping the row body opens the product page.
        viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () =>
        {
            await TouchOnViewAsync(basketItem);
        }));

        viewHolder.AddButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () =>
        {
            await AddProductInBasketAsync(basketItem, viewHolder, loadAnimation);
        }));

        viewHolder.RemoveButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () =>
        {
            // Going down from the last step asks for confirmation first. A weighted product at or
            // below one StepAmount (for example, StepAmount 0.1 with Amount 0.1) goes to
            // DeleteProductInBasketAsync once confirmed. A piece product at exactly 1 goes to
            // RemoveProductInBasketAsync once confirmed. Any other amount goes to
            // RemoveProductInBasketAsync without asking.
            if (isRequiredWeight && basketItem.Amount <= basketItem.StepAmount)
            {
                var alertDialogRemove = new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.Basket_DeleteTitle,
                    Message = Localize.Instance.CurrentLanguage.Basket_DeleteMessage,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes,
                    PositiveButtonAction = async () =>
                    {
                        await DeleteProductInBasketAsync(basketItem, viewHolder, loadAnimation);
                    },
                    IsSetNegativeButton = true,
                    NegativeButtonText = Localize.Instance.CurrentLanguage.Basket_Cancel
                };
                alertDialogRemove.Show(AndroidState.Instance.AppContext);
                return;
            }

            if (!isRequiredWeight && basketItem.Amount == 1.0d)
            {
                var alertDialogRemove = new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.Basket_DeleteTitle,
                    Message = Localize.Instance.CurrentLanguage.Basket_DeleteMessage,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes,
                    PositiveButtonAction = async () =>
                    {
                        await RemoveProductInBasketAsync(basketItem, viewHolder, loadAnimation);
                    },
                    IsSetNegativeButton = true,
                    NegativeButtonText = Localize.Instance.CurrentLanguage.Basket_Cancel
                };
                alertDialogRemove.Show(AndroidState.Instance.AppContext);
                return;
            }

            await RemoveProductInBasketAsync(basketItem, viewHolder, loadAnimation);
        }));

        // The delete button asks for confirmation before calling DeleteProductInBasketAsync,
        // whatever the current amount.
        viewHolder.DeleteButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () =>
        {
            var alertDialogRemove = new AlertDialogFenviza
            {
                Title = Localize.Instance.CurrentLanguage.Basket_DeleteTitle,
                Message = Localize.Instance.CurrentLanguage.Basket_DeleteMessage,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes,
                PositiveButtonAction = async () =>
                {
                    await DeleteProductInBasketAsync(basketItem, viewHolder, loadAnimation);
                },
                IsSetNegativeButton = true,
                NegativeButtonText = Localize.Instance.CurrentLanguage.Basket_Cancel
            };
            alertDialogRemove.Show(AndroidState.Instance.AppContext);
        }));

        // Clipping to the outline makes the photo follow the shape of the view's outline.
        viewHolder.ImageProduct.ClipToOutline = true;

        // Устанавливаем картинку
        if (string.IsNullOrEmpty(basketItem.Photo))
        {
            // SetEmptyProduct also clears the tag. A load still running from an earlier bind of
            // this recycled view then finds a different tag and leaves the placeholder alone.
            SetEmptyProduct(viewHolder.ImageProduct);
        }
        else
        {
            // This call is not awaited, so the bind returns while the image loads.
            SetImageAsync(viewHolder.ImageProduct, basketItem);
        }
    }

    public async void SetImageAsync(AppCompatImageView image, BasketRecyclerItem basketItem)
    {
        // Any failure, such as a null photo key reaching the dictionary, is swallowed and leaves
        // the view as it was.
        try
        {
            if (image is not null)
            {
                // The tag records which photo this view should show. It is checked again after the
                // download, because the RecyclerView may rebind the view to another row in the
                // meantime.
                image.Tag = basketItem.Photo;
            }

            // Если фото уже есть в кэше, берем его
            if (_bitmaps.TryGetValue(basketItem.Photo, out var cachedBitmap))
            {
                image?.SetImageBitmap(cachedBitmap);
                return;
            }

            // The image is cleared before the download so that a recycled view does not show the
            // previous row's photo while it waits.
            image?.SetImageDrawable(null);

            var imageByte = await AndroidState.Instance.ImagesModule.GetImageAsync(basketItem.Photo, false);

            // A result that is not a Bitmap, including null, leaves the view blank and is not
            // cached.
            if (imageByte is not Bitmap bitmap)
            {
                return;
            }

            // Кэшируем фото
            _bitmaps.TryAdd(basketItem.Photo, bitmap);

            // The bitmap is cached even when the view has moved on to another row, so the next
            // bind of that photo hits the cache.
            if (image?.Tag?.ToString() != basketItem.Photo)
            {
                return;
            }

            // Присваиваем картинку
            image?.SetImageBitmap(bitmap);
        }
        catch
        {
        }
    }

    private async System.Threading.Tasks.Task AddProductInBasketAsync(BasketRecyclerItem basketItem, BasketProductViewHolder viewHolder, ILoadAnimation loadAnimation)
    {
        // Another basket operation holds the semaphore, so this tap is dropped.
        if (_syncBasket.CurrentCount == 0)
        {
            return;
        }
        await _syncBasket.WaitAsync();

        try
        {
            // The loader shows and the amount controls hide while the request runs; the catch
            // restores them if anything fails.
            _animateVisible.ShowView(viewHolder.LoaderImage);
            loadAnimation.StartAnimation();

            viewHolder.Amount.Visibility = ViewStates.Gone;
            viewHolder.AddButton.Visibility = ViewStates.Gone;
            viewHolder.RemoveButton.Visibility = ViewStates.Gone;

            // The connector gets the row copied into a ProductItem. Its amount is the one read
            // from the stored basket when the row was bound.
            var product = new ProductItem
            {
                Id = basketItem.Id,
                Name = basketItem.Name,
                DiscountPrice = basketItem.DiscountPrice,
                Price = basketItem.Price,
                Weight = basketItem.Weight,
                Photo = basketItem.Photo,
                Details = basketItem.Details,
                WeightType = basketItem.WeightType,
                StepAmount = basketItem.StepAmount,
                Amount = basketItem.Amount,
            };

            var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            // The current address and the stored promocode go with the request, and the basket
            // returned here replaces the stored one below.
            var basket = await AndroidState.Instance.ConnectorModule.AddProductBasketAsync(product, await SupportModules.GetCurrentAddressAsync(), promocode);

            // Error is read after the connector call, on the same promocode object that was passed
            // in. A non-empty error resets the stored promocode to a new empty item and shows the
            // message in a dialog.
            if (!string.IsNullOrEmpty(promocode.Error))
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                var alertDialog = new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                };
                alertDialog.Show(AndroidState.Instance.AppContext);
            }

            // Only the loader is hidden here. The amount controls stay hidden, and only a later
            // bind of the row makes them visible again.
            _animateVisible.HideView(viewHolder.LoaderImage);
            loadAnimation.StopAnimation();

            await Task.Delay(50);
            // The basket is stored before OnBasketUpdate is raised, so anything that reads the
            // basket on that update sees the new contents.
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();
            int accountId = (await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync()).Id;
            // This is the amount after the change. It is 0 when the basket is null or no longer
            // holds the product, as after a delete.
            double productAmount = basket?.FirstOrDefault(x => x.Id == basketItem.Id)?.Amount ?? 0.00d;

            // Favorite products are reported through a separate analytics call.
            if (basketItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountId, basketItem.Id, productAmount);
            }
            else
            {
                AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountId, basketItem.Id, productAmount);
            }
        }
        catch
        {
            // The catch restores the loader and the controls, then rethrows; the finally still
            // releases the semaphore.
            _animateVisible.HideView(viewHolder.LoaderImage);
            loadAnimation.StopAnimation();

            viewHolder.Amount.Visibility = ViewStates.Visible;
            viewHolder.AddButton.Visibility = ViewStates.Visible;
            viewHolder.RemoveButton.Visibility = ViewStates.Visible;
            throw;
        }
        finally
        {
            // The semaphore is released only here, after the basket is stored and the analytics event
            // is sent, or after the sequence fails. This keeps the next tap blocked until the whole
            // sequence has finished.
            _syncBasket.Release();
        }
    }

    /// <summary>
    /// Follows the same sequence as AddProductInBasketAsync, but uses the connector's remove call,
    /// under the same semaphore.
    /// </summary>
    private async Task RemoveProductInBasketAsync(BasketRecyclerItem basketItem, BasketProductViewHolder viewHolder, ILoadAnimation loadAnimation)
    {
        if (_syncBasket.CurrentCount == 0)
        {
            return;
        }
        await _syncBasket.WaitAsync();
        try
        {
            _animateVisible.ShowView(viewHolder.LoaderImage);
            loadAnimation.StartAnimation();

            viewHolder.Amount.Visibility = ViewStates.Gone;
            viewHolder.AddButton.Visibility = ViewStates.Gone;
            viewHolder.RemoveButton.Visibility = ViewStates.Gone;

            var product = new ProductItem
            {
                Id = basketItem.Id,
                Name = basketItem.Name,
                DiscountPrice = basketItem.DiscountPrice,
                Price = basketItem.Price,
                Weight = basketItem.Weight,
                Photo = basketItem.Photo,
                Details = basketItem.Details,
                WeightType = basketItem.WeightType,
                StepAmount = basketItem.StepAmount,
                Amount = basketItem.Amount,
            };

            var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            var basket = await AndroidState.Instance.ConnectorModule.RemoveProductBasketAsync(product, await SupportModules.GetCurrentAddressAsync(), promocode);

            if (!string.IsNullOrEmpty(promocode.Error))
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                var alertDialog = new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                };
                alertDialog.Show(AndroidState.Instance.AppContext);
            }

            _animateVisible.HideView(viewHolder.LoaderImage);
            loadAnimation.StopAnimation();

            await Task.Delay(50);
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();
            int accountId = (await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync()).Id;
            double productAmount = basket?.FirstOrDefault(x => x.Id == basketItem.Id)?.Amount ?? 0.00d;

            if (basketItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountId, basketItem.Id, productAmount);
            }
            else
            {
                AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountId, basketItem.Id, productAmount);
            }
        }
        finally
        {
            _syncBasket.Release();
        }
    }

    /// <summary>
    /// Follows the same sequence with the connector's delete call. It is reached from the delete
    /// button and from the weighted-product remove confirmation.
    /// </summary>
    private async Task DeleteProductInBasketAsync(BasketRecyclerItem basketItem, BasketProductViewHolder viewHolder, ILoadAnimation loadAnimation)
    {
        if (_syncBasket.CurrentCount == 0)
        {
            return;
        }
        await _syncBasket.WaitAsync();
        try
        {
            _animateVisible.ShowView(viewHolder.LoaderImage);
            loadAnimation.StartAnimation();

            viewHolder.Amount.Visibility = ViewStates.Gone;
            viewHolder.AddButton.Visibility = ViewStates.Gone;
            viewHolder.RemoveButton.Visibility = ViewStates.Gone;

            var product = new ProductItem
            {
                Id = basketItem.Id,
                Name = basketItem.Name,
                DiscountPrice = basketItem.DiscountPrice,
                Price = basketItem.Price,
                Weight = basketItem.Weight,
                Photo = basketItem.Photo,
                Details = basketItem.Details,
                WeightType = basketItem.WeightType,
                StepAmount = basketItem.StepAmount,
                Amount = basketItem.Amount,
            };

            var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            var basket = await AndroidState.Instance.ConnectorModule.DeleteProductBasketAsync(product, await SupportModules.GetCurrentAddressAsync(), promocode);

            if (!string.IsNullOrEmpty(promocode.Error))
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                var alertDialog = new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                };
                alertDialog.Show(AndroidState.Instance.AppContext);
            }

            _animateVisible.HideView(viewHolder.LoaderImage);
            loadAnimation.StopAnimation();

            await Task.Delay(50);
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();
            int accountId = (await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync()).Id;
            double productAmount = basket?.FirstOrDefault(x => x.Id == basketItem.Id)?.Amount ?? 0.00d;

            if (basketItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountId, basketItem.Id, productAmount);
            }
            else
            {
                AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountId, basketItem.Id, productAmount);
            }
        }
        finally
        {
            _syncBasket.Release();
        }
    }

    /// <summary>
    /// Loads the full product by id and stores it as the single product before committing the
    /// product fragment.
    /// </summary>
    private async Task TouchOnViewAsync(BasketRecyclerItem basketItem)
    {
        var product = await AndroidState.Instance.ConnectorModule.GetProductAsync(basketItem.Id);
        await AndroidState.Instance.SingleProductModule.SetSingleProductAsync(product);
        await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Product);
    }

    private void SetEmptyProduct(AppCompatImageView image)
    {
        image.Tag = null;
        image.SetBackgroundResource(Resource.Drawable.gray_background_radius_16);
        image.SetImageResource(Resource.Drawable.basket);
    }

    /// <summary>
    /// The partner id is searched among restaurants first and then among shops. The first match is
    /// opened, and an id that matches neither does nothing.
    /// </summary>
    async Task ClickOnPartnerAsync(int partnerId)
    {
        var restaurant = (await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync()).FirstOrDefault(x => x.PartnerId == partnerId);

        if (restaurant != null)
        {
            await OpenRestaurantAsync(restaurant);
            return;
        }

        var shop = (await AndroidState.Instance.ShopsModule.GetShopsAsync()).FirstOrDefault(x => x.PartnerId == partnerId);

        if (shop != null)
        {
            await OpenShopAsync(shop);
        }
    }

    /// <summary>
    /// A temporarily closed restaurant shows its close reason, and one that is off on all days
    /// shows the day-off text. Only an open restaurant sets the target fragment's fields and
    /// navigates.
    /// </summary>
    async Task OpenRestaurantAsync(RestaurantItem restaurantItem)
    {
        if (restaurantItem.IsTemporarilyClosed)
        {
            new AlertDialogFenviza
            {
                Title = restaurantItem.Name,
                Message = restaurantItem.CloseReason,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.Restaurants_Yes
            }.Show(AndroidState.Instance.AppContext);

            return;
        }

        if (restaurantItem.IsAllDaysOff)
        {
            new AlertDialogFenviza
            {
                Title = restaurantItem.Name,
                Message = Localize.Instance.CurrentLanguage.Restaurants_DayOffDescription,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.Restaurants_Yes
            }.Show(AndroidState.Instance.AppContext);

            return;
        }

        // The id and name are set on the fragment's shared instance before the commit.
        FragmentRestaurantsProductsCategories.Instance.RestaurantId = restaurantItem.Id;
        // The name is cut at the first comma, so "A, B" becomes "A"; a null name gives an empty
        // string.
        FragmentRestaurantsProductsCategories.Instance.RestaurantName = restaurantItem?.Name?.Split(',')?.FirstOrDefault() ?? "";
        await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.RestaurantsProductsCategories);
    }

    /// <summary>
    /// Runs the same closed and day-off checks as OpenRestaurantAsync. An open shop then goes to
    /// the catalog fragment when it has global categories, and to its product categories otherwise.
    /// </summary>
    async Task OpenShopAsync(ShopItem shopItem)
    {
        if (shopItem.IsTemporarilyClosed)
        {
            new AlertDialogFenviza
            {
                Title = shopItem.Name,
                Message = shopItem.CloseReason,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.Shops_Yes
            }.Show(AndroidState.Instance.AppContext);

            return;
        }

        if (shopItem.IsAllDaysOff)
        {
            new AlertDialogFenviza
            {
                Title = shopItem.Name,
                Message = Localize.Instance.CurrentLanguage.Shops_DayOffDescription,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.Shops_Yes
            }.Show(AndroidState.Instance.AppContext);

            return;
        }

        if (shopItem.IsHaveGlobalCategories)
        {
            FragmentShopsCatalog.Instance.ShopId = shopItem.Id;
            FragmentShopsCatalog.Instance.ShopName = shopItem?.Name?.Split(',')?.FirstOrDefault() ?? "";
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.ShopsCatalog);
            return;
        }

        FragmentShopsProductsCategories.Instance.ShopId = shopItem.Id;
        FragmentShopsProductsCategories.Instance.ShopName = shopItem?.Name?.Split(',')?.FirstOrDefault() ?? "";
        await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.ShopsProductsCategories);
    }
}
