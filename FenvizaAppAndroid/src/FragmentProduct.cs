/*
 * Shows one product in a bottom sheet. The fragment reads the current product, the basket and the
 * favorites from shared app state, then fills in the text, price, discount badge, favorite tint
 * and photos, and wires the add, remove and favorite buttons. Each button handler holds a one-slot
 * semaphore, calls the connector module, writes the returned basket or favorites list back to
 * state and signals the fragment module. The views are looked up in OnViewCreated, so CommitAsync
 * needs to run after that. OnBasketUpdate and OnFavoritesUpdate re-run CommitAsync to redraw from
 * stored state. PhotoAdapter and PhotoViewHolder page through the photos when a product has two or
 * more.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Debug = System.Diagnostics.Debug;
using Google.Android.Material.BottomSheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// A bottom-sheet product card kept as a static instance. The IBasketListener and
    /// IFavoritesListener members redraw the card whenever the basket or the favorites change.
    /// </summary>
    public class FragmentProduct : BottomSheetDialogFragment, IFragment, IBasketListener, IFavoritesListener
    {
        #region Vars

        /// <summary>
        /// Created with one slot in OnViewCreated. The basket handlers check CurrentCount before
        /// waiting, so a tap that arrives while a request is already running is dropped instead of
        /// queued.
        /// </summary>
        private SemaphoreSlim _syncBasket;
        /// <summary>
        /// Same drop-while-busy gate as _syncBasket, but only for the favorite toggle. Basket and
        /// favorite requests can therefore overlap each other.
        /// </summary>
        private SemaphoreSlim _syncFavorites;

        private AppCompatImageView _productImage;
        private RecyclerView _imageProductRecyclerView;

        private AppCompatTextView _productName;
        private AppCompatTextView _productWeight;
        private AppCompatTextView _productDescription;
        private AppCompatTextView _productComposition;
        private View _viewProductName;
        private View _viewProductWeight;
        private View _viewProductComposition;

        private AppCompatTextView _productPrice;

        private AppCompatTextView _productDiscount;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _productDiscountLayout;

        private AppCompatImageView _favoriteImage;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _favoriteLayout;

        private AppCompatImageView _addButton;
        private AppCompatImageView _removeButton;

        /// <summary>
        /// Runs the loader animation on _loaderImage while a basket request is pending. It is built
        /// in OnViewCreated, after _loaderImage has been found.
        /// </summary>
        private GrayFourPointAnimation _loadAnimation;
        private AnimateVisible _animateVisible;
        private AppCompatImageView _loaderImage;

        #endregion

        #region Map

        public FragmentsTypes FragmentType => FragmentsTypes.Product;

        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;

        public ShowTypes ShowTopBar => ShowTypes.Hide;

        public ShowTypes ShowBottomBar => ShowTypes.Show;

        public ShowTypes ShowBackButton => ShowTypes.Show;

        public ShowTypes ShowSearchButton => ShowTypes.Show;

        public ShowTypes ShowCallSupportButton => ShowTypes.Show;

        public ShowTypes ShowAddress => ShowTypes.Show;

        public ShowTypes ShowTopBarText => ShowTypes.Hide;

        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;

        public System.Drawing.Color StatusBarColor => System.Drawing.Color.White;

        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;

        public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;

        #endregion

        #region Property

        /// <summary>
        /// Set to Committing when CommitAsync starts. It becomes Committed on each of the three
        /// exits that return normally: no photo name, an image that fails to load, or a bitmap that
        /// is set.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Only OnViewCreated sets this to Created. The update callbacks read it so they skip
        /// CommitAsync until the view fields exist.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        #endregion

        #region Instance

        /// <summary>
        /// Private, so code outside the class gets the card through Instance.
        /// </summary>
        private FragmentProduct()
        {
        }

        private static readonly object _syncInstance = new();
        private static FragmentProduct _instance;

        /// <summary>
        /// Creates the fragment lazily under _syncInstance. OnCreateDialog and OnCancel also
        /// replace or clear the backing field, so two reads of Instance can return different
        /// objects across a show/cancel cycle.
        /// </summary>
        public static FragmentProduct Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ??= new FragmentProduct();
                }
            }
        }

        #endregion

        #region Base

        /// <summary>
        /// Hooks SetBottomSheetDialog to the show event so the sheet opens fully expanded. It also
        /// records this object as the instance, which covers the case where the framework created
        /// the fragment rather than Instance.
        /// </summary>
        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            BottomSheetDialog dialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;
            if (dialog != null)
            {
                // The listener runs only when the base dialog really is a BottomSheetDialog. If
                // the cast yields null, no listener is set and the null dialog is returned as is.
                dialog.SetOnShowListener(new OnDialogShowListener { Show = SetBottomSheetDialog });
            }

            lock (_syncInstance)
            {
                _instance = this;
            }

            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Passing false for attachToRoot lets the fragment manager attach the view to the
            // container itself.
            return inflater.Inflate(Resource.Layout.Fragment_Product, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            #region Base

            base.OnViewCreated(view, savedInstanceState);

            #endregion

            #region Set Values

            // Each lookup uses view?, so a null view leaves the fields null. Only _productImage is
            // used unconditionally a few lines below.
            _productImage = view?.FindViewById<AppCompatImageView>(Resource.Id.imageProduct);
            _imageProductRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.imageProductRecyclerView);

            _productName = view?.FindViewById<AppCompatTextView>(Resource.Id.productName);
            _productWeight = view?.FindViewById<AppCompatTextView>(Resource.Id.productWeight);
            _productDescription = view?.FindViewById<AppCompatTextView>(Resource.Id.productDescription);
            _productComposition = view?.FindViewById<AppCompatTextView>(Resource.Id.productComposition);
            _viewProductName = view?.FindViewById<View>(Resource.Id.viewProductName);
            _viewProductWeight = view?.FindViewById<View>(Resource.Id.viewProductWeight);
            _viewProductComposition = view?.FindViewById<View>(Resource.Id.viewProductComposition);

            _productPrice = view?.FindViewById<AppCompatTextView>(Resource.Id.productPrice);

            _productDiscount = view?.FindViewById<AppCompatTextView>(Resource.Id.productDiscount);
            _productDiscountLayout = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.productDiscountLayout);

            _favoriteImage = view?.FindViewById<AppCompatImageView>(Resource.Id.favoriteImage);
            _favoriteLayout = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.favoriteLayout);

            _addButton = view?.FindViewById<AppCompatImageView>(Resource.Id.addButton);
            _removeButton = view?.FindViewById<AppCompatImageView>(Resource.Id.removeButton);

            _loaderImage = view?.FindViewById<AppCompatImageView>(Resource.Id.loaderImage);

            // New semaphores are made on every view creation. A recreated view therefore starts
            // with both gates open.
            _syncBasket = new SemaphoreSlim(1, 1);
            _syncFavorites = new SemaphoreSlim(1, 1);

            _animateVisible = new AnimateVisible();
            _loadAnimation = new GrayFourPointAnimation(_loaderImage);

            // Clipping to the outline lets the image take the rounded shape of its background.
            _productImage!.ClipToOutline = true;

            #endregion

            #region State

            FragmentCreateState = FragmentCreateStateTypes.Created;

            #endregion
        }

        #endregion

        #region Commit

        /// <summary>
        /// Reads the product, then looks up its basket amount and favorite flag by Id and writes
        /// both onto the product object. From these it builds the card's text, visibility and
        /// handlers, then loads the photo. Calling it again redraws everything from the latest
        /// stored state. However, sections hidden with Gone are never set back to Visible.
        /// </summary>
        public async Task CommitAsync()
        {
            #region State

            CommitState = CommitStateTypes.Committing;

            #endregion

            #region Set Values

            // The product returned by the single-product module is changed in place: Amount and
            // IsFavorite are overwritten just below.
            var productItem = await AndroidState.Instance.SingleProductModule.GetSingleProductAsync();
            var product = productItem;

            var isWeightProduct = product.WeightType == WeightTypes.Weight;

            // When the product is not in the basket, Amount is reset to 0. That value decides
            // whether the remove button shows and whether the price reads as a quantity.
            BasketRecyclerItem basketItem = (await AndroidState.Instance.BasketModule.GetBasketAsync()).FirstOrDefault(x => x.Id == product.Id);
            if (basketItem != null)
            {
                product.Amount = basketItem.Amount;
            }
            else
            {
                product.Amount = 0;
            }

            product.IsFavorite = (await AndroidState.Instance.FavoritesModule.GetFavoritesAsync()).FirstOrDefault(x => x.Id == product.Id) != null;

            // A discount counts only when DiscountPrice is nonzero and differs from Price. A
            // DiscountPrice of 0 means there is no discount.
            var isDiscount = product.DiscountPrice != 0 && product.DiscountPrice != product.Price;
            var isAdded = product.Amount > 0;

            // For weight products the price is per step, not per unit. For example, Price 420.5
            // with StepAmount 0.25 gives 105.125, which rounds away from zero to 105.13. A narrow
            // no-break space and the localized ruble symbol follow.
            var priceItem = (isDiscount
                ? isWeightProduct ? Math.Round(product.DiscountPrice * product.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(product.DiscountPrice, 2, MidpointRounding.AwayFromZero).ToString()
                : isWeightProduct ? Math.Round(product.Price * product.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(product.Price, 2, MidpointRounding.AwayFromZero).ToString()) +
                             "\u202F" + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;
            // Percent off is 100 − DiscountPrice/Price·100, truncated by the int cast. For
            // example, 150 of 200 gives 100 − 75 = 25.
            var percentItem = isDiscount ? ((int)(100 - (product?.DiscountPrice ?? 1) / (product?.Price ?? 1) * 100)).ToString() : string.Empty;

            // A very small discount truncates to "0", so it is shown as 1 instead. For example,
            // 199.5 of 200 gives 100 − 99.75 = 0.25, which casts to 0 and then displays as "1".
            percentItem = percentItem == @"0" ? "1" : percentItem;

            // Invisible rather than Gone keeps the button's space in the layout, so the add button
            // does not shift when the item is added.
            _removeButton.Visibility = isAdded ? ViewStates.Visible : ViewStates.Invisible;

            _productName.Text = product.Name;
            _productDescription.Text = product.Details;
            _productComposition.Text = product.Ingredients;
            // For weight products this line shows the step price and the step size in grams. For
            // example, StepAmount 0.25 becomes "105.13 ₽ per 250 g" using the localized words.
            // Other products show their Weight string.
            _productWeight.Text = isWeightProduct ? $@"{priceItem} {Localize.Instance.CurrentLanguage.Shared_Symbol_Per} {product.StepAmount * 1000}{"\u202F"}{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : product.Weight;

            // For a product with no weight text and no weight type, this hides the weight line and
            // _viewProductName together.
            if ((string.IsNullOrEmpty(product.Weight)) && !isWeightProduct)
            {
                _viewProductName.Visibility = ViewStates.Gone;
                _productWeight.Visibility = ViewStates.Gone;
            }

            if (string.IsNullOrEmpty(product.Details))
            {
                _viewProductWeight.Visibility = ViewStates.Gone;
                _productDescription.Visibility = ViewStates.Gone;
            }

            if (string.IsNullOrEmpty(product.Ingredients))
            {
                _viewProductComposition.Visibility = ViewStates.Gone;
                _productComposition.Visibility = ViewStates.Gone;
            }

            // The badge reads, for example, "- 25 %". The whole layout is Gone when there is no
            // discount.
            _productDiscount.Text = isDiscount ? "- " + percentItem + " %" : string.Empty;
            _productDiscountLayout.Visibility = isDiscount ? ViewStates.Visible : ViewStates.Gone;

            // Once the product is in the basket, the price line turns into the quantity. For
            // weight products, Amount 0.5 shows "500 g". For piece products, Amount 3 shows "3 ×
            // 105.13 ₽" using the localized multiplication sign.
            string priceProductItem = isWeightProduct
                ? (isAdded ? $@"{product.Amount * 1000}{"\u202F"}{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : priceItem)
                : (isAdded ? $@"{product.Amount} {Localize.Instance.CurrentLanguage.Shared_Symbol_Multiplication} {priceItem}" : priceItem);

            _productPrice.Text = priceProductItem;

            // The color strings come from color resources and are parsed into a filter. The icon
            // is tinted with the favorites color or the basket color, depending on IsFavorite.
            var colorFavorite = product.IsFavorite ? Color.ParseColor(GetString(Resource.Color.color_menu_favorites_item)) : Color.ParseColor(GetString(Resource.Color.color_menu_basket));
            _favoriteImage?.SetColorFilter(colorFavorite);

            #endregion

            #region Events

            // New listeners are attached on each commit, so the handlers capture the product
            // object from this run. Each listener is created with the arguments 50 and 0.9f and an
            // async callback.
            _addButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await AddProductInBasketAsync(product); }));
            _removeButton.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await RemoveProductInBasketAsync(product); }));
            _favoriteLayout.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () => { await SetFavoriteProductAsync(product); }));

            #endregion

            #region Photos

            // The pager is used only for two or more photos. With zero or one photo, or a null
            // list, the single image view shows instead.
            var isPhotoRecycler = (product.PhotoList?.Count ?? 0) >= 2;

            _productImage.Visibility = isPhotoRecycler ? ViewStates.Invisible : ViewStates.Visible;
            _imageProductRecyclerView.Visibility = isPhotoRecycler ? ViewStates.Visible : ViewStates.Invisible;

            // The pager is set up once. On later commits the adapter is already a PhotoAdapter, so
            // the snap helper and the indicator decoration are not added again, even when the
            // photo list changed.
            if (isPhotoRecycler && _imageProductRecyclerView.GetAdapter() is not PhotoAdapter)
            {
                // The fling listener is cleared before attaching PagerSnapHelper. Attaching a snap
                // helper while another fling listener is set throws an exception.
                _imageProductRecyclerView.SetOnFlingListener(null);

                new PagerSnapHelper().AttachToRecyclerView(_imageProductRecyclerView);

                _imageProductRecyclerView.SetAdapter(new PhotoAdapter(product.PhotoList));
                _imageProductRecyclerView.AddItemDecoration(new LinePagerIndicatorDecoration());
            }

            // The main image falls back to the placeholder drawable when the product has no photo
            // name. CommitState is still completed, because this return skips the final state
            // section.
            if (string.IsNullOrEmpty(product.Photo))
            {
                _productImage.SetBackgroundResource(Resource.Drawable.background_symbol_image);
                _productImage.SetImageResource(Resource.Drawable.symbol_image);

                CommitState = CommitStateTypes.Committed;

                return;
            }

            // The image module returns a generic object, and it is cast with as. A missing load or
            // a non-Bitmap result both take the placeholder path.
            var image = await AndroidState.Instance.ImagesModule.GetImageAsync(product.Photo) as Bitmap;
            if (image == null)
            {
                _productImage.SetBackgroundResource(Resource.Drawable.background_symbol_image);
                _productImage.SetImageResource(Resource.Drawable.symbol_image);

                CommitState = CommitStateTypes.Committed;

                return;
            }

            _productImage.SetImageBitmap(image);

            #endregion

            #region State

            CommitState = CommitStateTypes.Committed;

            #endregion
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Adds one step of the product through the connector. A pending promocode error resets the
        /// promocode and shows its message. The returned basket is stored and the fragment module
        /// is notified. Last, a cart event is reported with the new amount. The loader replaces the
        /// price and buttons for the duration of the request.
        /// </summary>
        private async Task AddProductInBasketAsync(ProductItem productItem)
        {
            #region Sync

            if (_syncBasket.CurrentCount == 0)
            {
                return;
            }

            await _syncBasket.WaitAsync();

            #endregion

            #region Animation

            _animateVisible.ShowView(_loaderImage, 0);
            _loadAnimation.StartAnimation();

            // The current visibilities are saved so they can be restored afterwards. While the
            // request runs, the price and both buttons are Gone and the loader shows in their
            // place.
            var productPriceVisibility = _productPrice.Visibility;
            var addButtonVisibility = _addButton.Visibility;
            var removeButtonVisibility = _removeButton.Visibility;

            _productPrice.Visibility = ViewStates.Gone;
            _addButton.Visibility = ViewStates.Gone;
            _removeButton.Visibility = ViewStates.Gone;

            #endregion

            #region Basket

            var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            var basket = await AndroidState.Instance.ConnectorModule.AddProductBasketAsync(productItem, await SupportModules.GetCurrentAddressAsync(), promocode);

            // The promocode object sent with the request is checked for Error after the call. So
            // an error the connector records on it clears the stored promocode and is shown in a
            // dialog.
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

            #endregion

            #region Animation

            _animateVisible.HideView(_loaderImage, 0);
            _loadAnimation.StopAnimation();

            // This restores the visibilities saved before the request, not ones based on the new
            // amount. The remove button's state is corrected when CommitAsync runs again.
            _productPrice.Visibility = productPriceVisibility;
            _addButton.Visibility = addButtonVisibility;
            _removeButton.Visibility = removeButtonVisibility;

            #endregion

            #region Set Values

            // The new basket is stored before the fragment module is notified, so listeners that
            // re-read the basket see the updated list.
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            #endregion

            #region Event

            var accountItem = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

            // The amount comes from the basket the server returned, not from productItem. A
            // product that is missing from that basket reports 0.
            var productAmount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;

            // One of three cart events is chosen. If the product is a favorite and the current or
            // previous screen is Favorites, the wish-list variant fires. Otherwise a favorite gets
            // the favorite variant, and anything else gets the plain one.
            if ((AndroidState.Instance.FragmentModule.CurrentFragment == FragmentsTypes.Favorites || AndroidState.Instance.FragmentModule.PreviousFragment == FragmentsTypes.Favorites) && productItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCartFromWishList(accountItem.Id, productItem.Id, productAmount);
            }
            else if (productItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountItem.Id, productItem.Id, productAmount);
            }
            else
            {
                AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountItem.Id, productItem.Id, productAmount);
            }

            #endregion

            #region Sync

            _syncBasket.Release();

            #endregion
        }

        /// <summary>
        /// Mirrors AddProductInBasketAsync, but calls the connector's remove method. It returns
        /// early, releasing the gate, when the product's Amount is already zero or below.
        /// </summary>
        private async Task RemoveProductInBasketAsync(ProductItem productItem)
        {
            #region Sync

            if (_syncBasket.CurrentCount == 0)
            {
                return;
            }

            await _syncBasket.WaitAsync();

            #endregion

            #region Check

            // Amount was set by the last CommitAsync. This check stops a remove request for a
            // product that was not in the basket at that point.
            if (productItem.Amount <= 0)
            {
                _syncBasket.Release();
                return;
            }

            #endregion

            #region Animation

            _animateVisible.ShowView(_loaderImage, 0);
            _loadAnimation.StartAnimation();

            var productPriceVisibility = _productPrice.Visibility;
            var addButtonVisibility = _addButton.Visibility;
            var removeButtonVisibility = _removeButton.Visibility;

            _productPrice.Visibility = ViewStates.Gone;
            _addButton.Visibility = ViewStates.Gone;
            _removeButton.Visibility = ViewStates.Gone;

            #endregion

            #region Basket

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

            #endregion

            #region Animation

            _animateVisible.HideView(_loaderImage, 0);
            _loadAnimation.StopAnimation();

            _productPrice.Visibility = productPriceVisibility;
            _addButton.Visibility = addButtonVisibility;
            _removeButton.Visibility = removeButtonVisibility;

            #endregion

            #region Set Values

            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            #endregion

            #region Event

            var accountItem = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

            var productAmount = basket?.FirstOrDefault(x => x.Id == productItem.Id)?.Amount ?? 0;

            if ((AndroidState.Instance.FragmentModule.CurrentFragment == FragmentsTypes.Favorites || AndroidState.Instance.FragmentModule.PreviousFragment == FragmentsTypes.Favorites) && productItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCartFromWishList(accountItem.Id, productItem.Id, productAmount);
            }
            else if (productItem.IsFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.SetFavoriteProductInCart(accountItem.Id, productItem.Id, productAmount);
            }
            else
            {
                AndroidState.Instance.AppsFlyerModule.SetProductInCart(accountItem.Id, productItem.Id, productAmount);
            }

            #endregion

            #region Sync

            _syncBasket.Release();

            #endregion
        }

        /// <summary>
        /// Toggles the favorite flag on the server. It decides between add and remove by checking
        /// the stored favorites list again, not the IsFavorite flag captured in productItem. The
        /// returned list is stored and the fragment module is notified.
        /// </summary>
        private async Task SetFavoriteProductAsync(ProductItem productItem)
        {
            #region Sync

            if (_syncFavorites.CurrentCount == 0)
            {
                return;
            }

            await _syncFavorites.WaitAsync();

            #endregion

            #region Account

            var accountItem = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

            // An account Id of -1 leads to a dialog with the Favorites_NeedLogin text. Nothing is
            // changed, and the gate is released before returning.
            if (accountItem.Id == -1)
            {
                new AlertDialogFenviza
                {
                    Title = Localize.Instance.CurrentLanguage.Favorites,
                    Message = Localize.Instance.CurrentLanguage.Favorites_NeedLogin,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Favorites_Ok
                }.Show(AndroidState.Instance.AppContext);

                _syncFavorites.Release();
                return;
            }

            #endregion

            #region Favorite

            // Membership is read fresh here, so a favorite change made on another screen since the
            // last commit is still handled correctly.
            var isFavorite = (await AndroidState.Instance.FavoritesModule.GetFavoritesAsync()).FirstOrDefault(x => x.Id == productItem.Id) != null;

            // The wish-list event fires only when adding. It is reported before the connector
            // call, so it is sent even if that call then fails.
            if (!isFavorite)
            {
                AndroidState.Instance.AppsFlyerModule.AddToWishList(accountItem.Id, productItem.Id);
            }

            var favorites = isFavorite
                ? await AndroidState.Instance.ConnectorModule.RemoveFavoriteProductAsync(productItem.Id)
                : await AndroidState.Instance.ConnectorModule.AddFavoriteProductAsync(productItem.Id);

            #endregion

            #region Set Values

            await AndroidState.Instance.FavoritesModule.SetFavoritesAsync(favorites);
            AndroidState.Instance.FragmentModule.OnFavoritesUpdate();

            #endregion

            #region Sync

            _syncFavorites.Release();

            #endregion
        }

        /// <summary>
        /// Cancelling the sheet first clears the static instance, so the next Instance read builds
        /// a new fragment. It then asks the fragment module to go back.
        /// </summary>
        public override async void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);

            lock (_syncInstance)
            {
                _instance = null;
            }

            #region Back

            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();

            #endregion
        }

        /// <summary>
        /// Makes the sheet's peek height equal the full screen height and sets it expanded, so it
        /// opens at full height. The container background is also made transparent.
        /// </summary>
        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            #region Container

            var activityDialog = dialog as BottomSheetDialog;
            var container = activityDialog.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);

            #endregion

            #region Behavior

            // BottomSheetBehavior.From needs the design_bottom_sheet container found just above,
            // which the BottomSheetDialog creates.
            var behavior = BottomSheetBehavior.From(container);
            int screenHeight = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;

            // The true argument animates the peek height change.
            behavior.SetPeekHeight(screenHeight, true);
            behavior.State = BottomSheetBehavior.StateExpanded;

            if (container == null) return;

            container.SetBackgroundColor(Android.Graphics.Color.Transparent);

            #endregion
        }

        #endregion

        #region Update

        /// <summary>
        /// async void, because the listener interface returns void. Calls that arrive before
        /// OnViewCreated are ignored.
        /// </summary>
        public async void OnBasketUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;

            await CommitAsync();
        }

        /// <summary>
        /// Redraws the card, including the favorite tint, once the view exists. Calls before that
        /// point are ignored.
        /// </summary>
        public async void OnFavoritesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;

            await CommitAsync();
        }

        #endregion
    }

    /// <summary>
    /// Feeds the product photo pager. Each item inflates Item_Photo and loads its bitmap
    /// asynchronously by photo name.
    /// </summary>
    public class PhotoAdapter : RecyclerView.Adapter
    {
        public List<string> PhotoItems { get; set; }

        /// <summary>
        /// A null photo list counts as zero items.
        /// </summary>
        public override int ItemCount => PhotoItems?.Count ?? 0;

        public PhotoAdapter(List<string> photoItems)
        {
            PhotoItems = photoItems;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.Item_Photo, parent, false);

            return new PhotoViewHolder(view);
        }

        /// <summary>
        /// Binding starts the image load without waiting for it. The holder is filled in later,
        /// once the bitmap arrives.
        /// </summary>
        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            var photoHolder = holder as PhotoViewHolder;
            var photoItem = PhotoItems[position];

            photoHolder.ImageProduct.ClipToOutline = true;

            SetImageAsync(photoHolder, photoItem);
        }

        /// <summary>
        /// Loads the bitmap with the extra flag true and sets it on the holder. A null result, a
        /// non-Bitmap result or any exception leaves the view unchanged.
        /// </summary>
        public async void SetImageAsync(PhotoViewHolder viewHolder, string photoItem)
        {
            #region Try

            try
            {
                #region Image

                var image = await AndroidState.Instance.ImagesModule.GetImageAsync(photoItem, true) as Bitmap;

                if (image == null)
                {
                    return;
                }

                #endregion

                #region Set Values

                viewHolder?.ImageProduct?.SetImageBitmap(image);

                #endregion
            }

            catch
            {
                // ignored
            }

            #endregion
        }

    }

    /// <summary>
    /// Holds the imageProduct view of one Item_Photo row. It is null when the row has no such view.
    /// </summary>
    public class PhotoViewHolder : ViewHolder
    {
        public AppCompatImageView ImageProduct { get; private set; }

        public PhotoViewHolder(View view) : base(view)
        {
            ImageProduct = view?.FindViewById<AppCompatImageView>(Resource.Id.imageProduct);
        }
    }
}
