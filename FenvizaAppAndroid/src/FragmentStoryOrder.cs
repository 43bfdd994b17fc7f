/*
 * Shows one order as a full-height bottom sheet with its number, status, dates, address, comment,
 * price breakdown and product list, plus buttons for support, repeating the order and opening a
 * receipt. The order comes from the static Order and OrderInfo, which must be set before the view
 * is created. OnViewCreated binds the views and fills them through UpdateInfo, and when a courier
 * position is known it frames the home and courier points on a map. A single-thread executor calls
 * TimerUpdate every 15 seconds; each run reloads the orders, replaces Order and OrderInfo, and
 * refreshes the text and markers on the UI thread. DismissAsync and OnCancel cancel the timer,
 * stop the map, clear the shared instance and navigate back, and OnDestroyView shuts the executor
 * down.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.FloatingActionButton;
using Java.Lang;
using Java.Util.Concurrent;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uri = Android.Net.Uri;
using Color = System.Drawing.Color;
using JavaMath = Java.Lang.Math;
using SysThread = System.Threading.Thread;
using IFuture = Java.Util.Concurrent.IFuture;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// A bottom-sheet dialog fragment that also acts as an app screen through IFragment, so the
    /// host can read its bar, color and input settings from the properties below.
    /// </summary>
    public class FragmentStoryOrder : BottomSheetDialogFragment, IFragment
    {
        #region Constructors

        /// <summary>
        /// Outside code gets an object only through Instance; OnCreateDialog may also record a
        /// framework-created object as the instance.
        /// </summary>
        private FragmentStoryOrder()
        {
            // Do not remove!
        }

        #endregion

        #region Variables

        // Инициализация
        private FrameLayout _mapContainer;
        /// <summary>
        /// Hidden together with _mapContainer unless a courier can be tracked; its OnStart and
        /// OnStop calls are paired across this class.
        /// </summary>
        private MapViewNonScroll _mapView;
        private AppCompatTextView _numberDescriptionTextView;
        private AppCompatTextView _numberTextView;
        private AppCompatTextView _statusTextView;
        private AppCompatTextView _createDescriptionTextView;
        private AppCompatTextView _createTextView;
        private AppCompatTextView _deliveryDescriptionTextView;
        private AppCompatTextView _deliveryTextView;
        private AppCompatTextView _addressDescriptionTextView;
        private AppCompatTextView _addressTextView;
        private AppCompatTextView _commentDescriptionTextView;
        private AppCompatTextView _commentTextView;
        /// <summary>
        /// The three floating buttons and their captions are shown or hidden in UpdateInfo; each
        /// button's Click handler is wired once in OnViewCreated.
        /// </summary>
        private FloatingActionButton _supportFloatingButton;
        private AppCompatTextView _supportDescriptionTextView;
        private FloatingActionButton _repeatFloatingButton;
        private AppCompatTextView _repeatDescriptionTextView;
        private FloatingActionButton _receiptFloatingButton;
        private AppCompatTextView _receiptDescriptionTextView;
        private AppCompatTextView _productsPriceDescriptionTextView;
        private AppCompatTextView _productsPriceTextView;
        private AppCompatTextView _deliveryPriceDescriptionTextView;
        private AppCompatTextView _deliveryPriceTextView;
        private AppCompatTextView _serviceFeeDescriptionTextView;
        private AppCompatTextView _serviceFeeTextView;
        private View _serviceFeeSeparator;
        private AppCompatTextView _allPriceTextView;
        private RecyclerView _basketRecyclerView;
        /// <summary>
        /// One-permit semaphore that lets only one RepeatOrderAsync run at a time, so a double tap
        /// cannot request the order twice.
        /// </summary>
        private SemaphoreSlim _syncBasket;
        /// <summary>
        /// Both placemarks are null while they are not on the map; TimerUpdate removes or adds them
        /// and then moves them, based on that null state.
        /// </summary>
        private Com.Yandex.Mapkit.Map.IPlacemarkMapObject _homePlaceMark;
        private Com.Yandex.Mapkit.Map.IPlacemarkMapObject _courierPlaceMark;
        /// <summary>
        /// Handle of the repeating TimerUpdate job; cancelling it stops further ticks, and
        /// OnDestroyView checks IsCancelled to see whether cleanup has already run.
        /// </summary>
        private IScheduledFuture _scheduledFuture;
        private ScheduledThreadPoolExecutor _scheduledExecutor;
        /// <summary>
        /// Static, so the value outlives any one fragment object: callers set it before the sheet
        /// is shown, and TimerUpdate replaces it with fresh server data.
        /// </summary>
        private static OrderItem _order;
        private static OrderInfoItem _orderInfo;

        #endregion

        #region Properties

        // Описание фрагмента
        public FragmentsTypes FragmentType => FragmentsTypes.StoryOrder;
        /// <summary>
        /// Fixed screen settings read by the host: resize for the keyboard, top bar and its text
        /// hidden, other controls shown, white system bars with dark icons.
        /// </summary>
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Hide;
        public ShowTypes ShowBottomBar => ShowTypes.Show;
        public ShowTypes ShowBackButton => ShowTypes.Show;
        public ShowTypes ShowSearchButton => ShowTypes.Show;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Show;
        public ShowTypes ShowTopBarText => ShowTypes.Hide;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        /// <summary>
        /// Set to Committed by CommitAsync; nothing here reads it back.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Becomes Created only as the last step of OnViewCreated, so DismissAsync does its cleanup
        /// only after every view and the timer exist.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        // Статические свойства
        public static OrderItem Order
        {
            get => _order;
            set => _order = value;
        }

        /// <summary>
        /// Courier tracking data for Order; its Status and courier coordinates decide whether the
        /// map is shown.
        /// </summary>
        public static OrderInfoItem OrderInfo
        {
            get => _orderInfo;
            set => _orderInfo = value;
        }

        #endregion

        #region Instance

        /// <summary>
        /// Lock object guarding _instance; it is taken by the Instance getter, OnCreateDialog,
        /// DismissAsync and OnCancel.
        /// </summary>
        private static readonly object _syncInstance = new object();
        private static FragmentStoryOrder _instance;

        public static FragmentStoryOrder Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Creates the fragment lazily on first access and returns the same object
                    // until DismissAsync or OnCancel sets _instance back to null.
                    return _instance ?? (_instance = new FragmentStoryOrder());
                }
            }
        }

        #endregion

        #region Methods.Fragment

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            BottomSheetDialog dialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;
            // Expansion to full height has to wait until the dialog is shown, because only then
            // does the bottom-sheet container exist for SetBottomSheetDialog to find.
            dialog?.SetOnShowListener(new OnDialogShowListener { Show = SetBottomSheetDialog });

            lock (_syncInstance)
            {
                // Records the object whose dialog is being built, so Instance returns the fragment
                // on screen even if that object was not made through Instance.
                _instance = this;
            }

            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The third argument is false because the dialog fragment attaches the view itself;
            // attaching here as well would add it twice.
            return inflater.Inflate(Resource.Layout.FragmentStoryOrder, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Инициализация
            _mapContainer = view.FindViewById<FrameLayout>(Resource.Id.FollowOrder_MapContainer);
            // The map views use FollowOrder ids and the rest use StoryOrder ids, so the layout
            // must carry both sets.
            _mapView = view.FindViewById<MapViewNonScroll>(Resource.Id.FollowOrder_MapView);
            _numberDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_NumberDescriptionTextView);
            _numberTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_NumberTextView);
            _statusTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_StatusTextView);
            _createDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_CreateDescriptionTextView);
            _createTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_CreateTextView);
            _deliveryDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_DeliveryDescriptionTextView);
            _deliveryTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_DeliveryTextView);
            _addressDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_AddressDescriptionTextView);
            _addressTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_AddressTextView);
            _commentDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_CommentDescriptionTextView);
            _commentTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_CommentTextView);
            _supportFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.StoryOrder_SupportFloatingButton);
            _supportDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_SupportDescriptionTextView);
            _repeatFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.StoryOrder_RepeatFloatingButton);
            _repeatDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_RepeatDescriptionTextView);
            _receiptFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.StoryOrder_ReceiptFloatingButton);
            _receiptDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_ReceiptDescriptionTextView);
            _productsPriceDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_PriceProductsDescriptionTextView);
            _productsPriceTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_ProductsPriceTextView);
            _deliveryPriceDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_DeliveryPriceDescriptionTextView);
            _deliveryPriceTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_DeliveryPriceTextView);
            _serviceFeeDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_ServiceFeeDescriptionTextView);
            _serviceFeeTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_ServiceFeeTextView);
            _serviceFeeSeparator = view?.FindViewById<View>(Resource.Id.StoryOrder_ServiceFeeSeparator);
            _allPriceTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.StoryOrder_AllPriceTextView);
            _basketRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.StoryOrder_BasketRecyclerView);

            // FloatingButton
            _receiptFloatingButton.Click += (s, e) => StartReceipt();
            // Closes this sheet before opening the support chat, so the back step in DismissAsync
            // runs before the new screen is committed.
            _supportFloatingButton.Click += async (s, e) =>
            {
                await DismissAsync();
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.SupportChat);
            };
            _repeatFloatingButton.Click += async (s, e) => await RepeatOrderAsync();

            // Инициализация
            _syncBasket = new SemaphoreSlim(1, 1);

            // InfoView
            bool homePresent = !string.IsNullOrEmpty(Order.Address?.Latitude) && !string.IsNullOrEmpty(Order.Address?.Longitude);
            // The map shows only when OrderInfo.Status is 5, both courier coordinates are nonzero
            // and the home address has both coordinates; a courier at latitude 12.5 and longitude
            // 0 keeps it hidden.
            bool isVisible = OrderInfo.Status == 5 &&
                             OrderInfo.CourierLatitude != 0 &&
                             OrderInfo.CourierLongitude != 0 &&
                             homePresent;

            // MapKit views need OnStart to render and OnStop to release; the matching OnStop calls
            // are in DismissAsync and OnCancel, or in OnDestroyView when neither ran.
            _mapView.OnStart();
            // Visibility is set even when tracking is off, because TimerUpdate may turn the map on
            // later and needs it already started.
            _mapView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            _mapContainer.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;

            // A single-thread Java executor runs TimerUpdate first 15 seconds after creation and
            // then 15 seconds after each run ends. The future is kept so DismissAsync and OnCancel
            // can cancel it; the executor is kept so OnDestroyView can shut it down.
            ScheduledThreadPoolExecutor scheduledThreadExecutor = new ScheduledThreadPoolExecutor(1);
            _scheduledExecutor = scheduledThreadExecutor;
            Runnable javaRunnable = new Runnable(new Action(TimerUpdate));
            _scheduledFuture = scheduledThreadExecutor.ScheduleWithFixedDelay(javaRunnable, 15, 15, TimeUnit.Seconds);

            // Fills every text view before the map is positioned, so the sheet shows its data
            // whether or not the map branch runs.
            UpdateInfo();

            if (isVisible)
            {
                // Address coordinates are strings, and a dot is changed to a comma before parsing
                // with the Russian culture, whose decimal separator is the comma: "12.5" becomes
                // "12,5" and parses to 12.5.
                double homeLatitude = double.Parse(Order.Address.Latitude.Replace('.', ','), new CultureInfo("ru-ru"));
                double homeLongitude = double.Parse(Order.Address.Longitude.Replace('.', ','), new CultureInfo("ru-ru"));
                double courierLatitude = OrderInfo.CourierLatitude;
                double courierLongitude = OrderInfo.CourierLongitude;

                Com.Yandex.Mapkit.Geometry.BoundingBox boundingBox = Com.Yandex.Mapkit.Geometry.BoundingBoxHelper.GetBounds(
                    new Com.Yandex.Mapkit.Geometry.Polyline(new List<Com.Yandex.Mapkit.Geometry.Point>
                    {
                        new Com.Yandex.Mapkit.Geometry.Point(homeLatitude, homeLongitude),
                        new Com.Yandex.Mapkit.Geometry.Point(courierLatitude, courierLongitude),
                    }));
                // Asks the map for the camera that fits the box around both points, then keeps its
                // target, azimuth and tilt.
                Com.Yandex.Mapkit.Map.CameraPosition oldPosition = _mapView.Map.InvokeCameraPosition(boundingBox);
                // Lowers that zoom by 1.5 levels, so the view covers a wider area than the tight
                // fit and both points sit away from the edges.
                Com.Yandex.Mapkit.Map.CameraPosition newPosition = new Com.Yandex.Mapkit.Map.CameraPosition(oldPosition.Target, oldPosition.Zoom - 1.5f, oldPosition.Azimuth, oldPosition.Tilt);
                // A Smooth animation with duration 0 moves the camera at once.
                _mapView.Map.Move(newPosition, new Com.Yandex.Mapkit.Animation(Com.Yandex.Mapkit.Animation.Type.Smooth, 0.0f), null);

                // The home and courier placemarks are kept in fields so TimerUpdate can move or
                // remove them.
                _homePlaceMark = SetMarker(Resource.Drawable.IcLocationPoint, homeLatitude, homeLongitude);
                _courierPlaceMark = SetMarker(Resource.Drawable.IcCar, courierLatitude, courierLongitude);
            }

            // The view cache and the pool for view type 0 are sized to the product count, so every
            // row's view can be kept rather than rebound while scrolling; an empty list gives a
            // size of 0.
            _basketRecyclerView.SetItemViewCacheSize(Order.ProductItems.Count);
            _basketRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, Order.ProductItems.Count);
            _basketRecyclerView.SetAdapter(new OrderProductsAdapter(Order.ProductItems));
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public override void OnDestroyView()
        {
            // Does the timer and map cleanup here only when DismissAsync and OnCancel have not
            // already cancelled the future, which keeps the map's OnStop from running twice.
            if (_scheduledFuture != null && !_scheduledFuture.IsCancelled)
            {
                // Passing false lets a tick that is already running finish instead of interrupting
                // its thread.
                _scheduledFuture.Cancel(false);
                _mapView?.OnStop();
            }
            // Shutdown ends the executor's thread, which a cancelled future alone would leave
            // running.
            _scheduledExecutor?.Shutdown();

            base.OnDestroyView();
        }

        public Task CommitAsync()
        {
            // Committing needs no work for this sheet, so it only records the state and returns a
            // finished task.
            CommitState = CommitStateTypes.Committed;
            return Task.CompletedTask;
        }

        #endregion

        #region Methods

        private void UpdateInfo()
        {
            // Dates follow the app language rather than the device locale: Russian for the RU
            // language, US English otherwise.
            CultureInfo cultureInfo = new CultureInfo(Localize.Instance.CurrentLanguage is RU ? "ru-ru" : "en-US");
            // Status is matched against two fixed status texts; only the canceled one turns the
            // badge red, and every other status, done or not, stays green.
            bool isCanceled = Order.Status == "Отменен";
            bool isDone = Order.Status == "Выполнен";
            int statusColor = isCanceled ? Resource.Color.colorRed : Resource.Color.colorGreen;
            int statusBackground = isCanceled ? Resource.Drawable.StoryRedStatusTextView : Resource.Drawable.StoryGreenStatusTextView;

            _numberDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Number;
            _numberTextView.Text = Order.Number;
            _createDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Created;
            _createTextView.Text = Order.CreatedAt.ToString("g", cultureInfo);
            // The caption switches from the future wording to the past wording only for the done
            // status.
            _deliveryDescriptionTextView.Text = isDone ? Localize.Instance.CurrentLanguage.StoryOrder_Delivered : Localize.Instance.CurrentLanguage.StoryOrder_WillDeliver;
            _deliveryTextView.Text = Order.DeliveryAt.ToString("g", cultureInfo);
            _addressDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Address;
            // Each address part is added only when it has a value, and every part but the intercom
            // ends with ", ". A street S and apartment 12 with nothing else gives "S, " + the
            // apartment label + ": 12, ".
            string street = string.Empty;
            if (!string.IsNullOrEmpty(Order.Address.Street))
            {
                street = Order.Address.Street + ", ";
            }
            string apartment = string.Empty;
            if (!string.IsNullOrEmpty(Order.Address.Apartment))
            {
                apartment = Localize.Instance.CurrentLanguage.StoryOrder_Apartment + ": " + Order.Address.Apartment + ", ";
            }
            string floor = string.Empty;
            if (!string.IsNullOrEmpty(Order.Address.Floor))
            {
                floor = Localize.Instance.CurrentLanguage.StoryOrder_Floor + ": " + Order.Address.Floor + ", ";
            }
            string entrance = string.Empty;
            if (!string.IsNullOrEmpty(Order.Address.Entrance))
            {
                entrance = Localize.Instance.CurrentLanguage.StoryOrder_Entrance + ": " + Order.Address.Entrance + ", ";
            }
            string intercom = string.Empty;
            if (!string.IsNullOrEmpty(Order.Address.Intercom))
            {
                intercom = Localize.Instance.CurrentLanguage.StoryOrder_Intercom + ": " + Order.Address.Intercom;
            }
            _addressTextView.Text = $"{street}{apartment}{floor}{entrance}{intercom}";
            _commentDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Comment;
            // An empty or null comment hides both comment views, so no caption shows without text.
            _commentTextView.Text = string.IsNullOrEmpty(Order.Comment) ? string.Empty : Order.Comment;
            _commentDescriptionTextView.Visibility = string.IsNullOrEmpty(Order.Comment) ? ViewStates.Gone : ViewStates.Visible;
            _commentTextView.Visibility = string.IsNullOrEmpty(Order.Comment) ? ViewStates.Gone : ViewStates.Visible;
            _supportFloatingButton.Visibility = ViewStates.Visible;
            _supportDescriptionTextView.Visibility = ViewStates.Visible;
            _supportDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Support;
            // The repeat button and its caption are always hidden here, though its text and Click
            // handler are still set.
            _repeatFloatingButton.Visibility = ViewStates.Gone;
            _repeatDescriptionTextView.Visibility = ViewStates.Gone;
            _repeatDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_RepeatOrder;
            // The receipt button and caption show only when ReceiptUrl has a value, matching the
            // guard in StartReceipt.
            _receiptFloatingButton.Visibility = string.IsNullOrEmpty(Order.ReceiptUrl) ? ViewStates.Gone : ViewStates.Visible;
            _receiptDescriptionTextView.Visibility = string.IsNullOrEmpty(Order.ReceiptUrl) ? ViewStates.Gone : ViewStates.Visible;
            _receiptDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Receipt;
            _statusTextView.Text = Order.Status;
            // The color resource is turned into an ARGB value through the app context before being
            // applied to the text.
            _statusTextView.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, statusColor)));
            _statusTextView.SetBackgroundResource(statusBackground);
            _productsPriceDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Products;
            // Only the products price is rounded, to two places with halves away from zero, so
            // 10.125 shows as 10.13; delivery, service fee and total are printed as they come.
            _productsPriceTextView.Text = $"{System.Math.Round(Order.ProductsPrice, 2, MidpointRounding.AwayFromZero)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
            _deliveryPriceDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_Delivery;
            _deliveryPriceTextView.Text = $"{Order.DeliveryPrice} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
            _serviceFeeDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrder_ServiceFee;
            _serviceFeeTextView.Text = $"{Order.ServiceFee} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
            // A zero service fee hides its caption, value and separator line together.
            bool isServiceFee = Order.ServiceFee != 0;
            _serviceFeeDescriptionTextView.Visibility = isServiceFee ? ViewStates.Visible : ViewStates.Gone;
            _serviceFeeTextView.Visibility = isServiceFee ? ViewStates.Visible : ViewStates.Gone;
            _serviceFeeSeparator.Visibility = isServiceFee ? ViewStates.Visible : ViewStates.Gone;
            _allPriceTextView.Text = $"{Localize.Instance.CurrentLanguage.StoryOrder_AllPrice}: {Order.OrderPrice} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        }

        private void StartReceipt()
        {
            // Returns without action when there is no order or no receipt link.
            if (string.IsNullOrEmpty(Order?.ReceiptUrl))
            {
                return;
            }

            // An ACTION_VIEW intent for the link opens it in whatever app the system picks to
            // handle it, usually a browser.
            Intent browserIntent = new Intent(Intent.ActionView, Uri.Parse(Order.ReceiptUrl));
            StartActivity(browserIntent);
        }

        private async Task RepeatOrderAsync()
        {
            // A tap that arrives while a repeat is running returns at once instead of queueing
            // behind it.
            if (_syncBasket.CurrentCount == 0)
            {
                return;
            }

            await _syncBasket.WaitAsync();

            if (Order.Id == 0)
            {
                return;
            }

            // An empty promocode is stored first and also passed to the repeat request, so the
            // rebuilt basket does not carry an earlier code.
            PromocodeItem promocode = new PromocodeItem();
            await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(promocode);

            // The server rebuilds the basket from the old order for the current delivery address;
            // the result replaces the local basket and listeners are told it changed.
            List<BasketRecyclerItem> basket = await AndroidState.Instance.ConnectorModule.RepeatOrderAsync(Order.Id, await SupportModules.GetCurrentAddressAsync(), promocode);
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();
            // The sheet is closed and its back step taken before the basket screen is committed,
            // so the basket opens on the screen beneath.
            await DismissAsync();
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Basket);

            _syncBasket.Release();
        }

        public async Task DismissAsync()
        {
            // Does nothing until OnViewCreated has finished, because the timer and map fields are
            // assigned there.
            if (FragmentCreateState == FragmentCreateStateTypes.Created)
            {
                _scheduledFuture?.Cancel(false);
                _mapView.OnStop();
                lock (_syncInstance)
                {
                    // Clearing the shared instance makes the next Instance call build a new
                    // fragment instead of returning this closed one.
                    _instance = null;
                }

                // This form of dismiss still works after the activity has saved its state, where a
                // plain dismiss would throw.
                DismissAllowingStateLoss();
                await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
            }
        }

        /// <summary>
        /// Runs when the user cancels the sheet by back press or an outside tap; it repeats the
        /// cleanup of DismissAsync, since that method is not called on this path.
        /// </summary>
        public override async void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);

            _scheduledFuture?.Cancel(false);
            _mapView.OnStop();
            lock (_syncInstance)
            {
                _instance = null;
            }

            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        /// <summary>
        /// Opens the sheet fully: a peek height equal to the screen height and the expanded state
        /// skip the half-open stop.
        /// </summary>
        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            FrameLayout frameLayout = (dialog as BottomSheetDialog).FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
            BottomSheetBehavior behavior = BottomSheetBehavior.From(frameLayout);
            int heightPixels = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;
            behavior.SetPeekHeight(heightPixels, true);
            behavior.State = BottomSheetBehavior.StateExpanded;
            // A transparent container lets only the inflated layout's own background show.
            frameLayout?.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        /// <summary>
        /// Returns the placemark so callers can move it through Geometry or remove it from the map
        /// later.
        /// </summary>
        private Com.Yandex.Mapkit.Map.IPlacemarkMapObject SetMarker(int resource, double latitude, double longitude)
        {
            Com.Yandex.Mapkit.Geometry.Point point = new Com.Yandex.Mapkit.Geometry.Point(latitude, longitude);
            // The image provider takes a bitmap, so the drawable resource is drawn into one first.
            Com.Yandex.Runtime.Image.ImageProvider imageProvider = Com.Yandex.Runtime.Image.ImageProvider.FromBitmap(CreateBitmapFromVector(resource));
            return _mapView.Map.MapObjects.AddPlacemark(point, imageProvider);
        }

        private Bitmap CreateBitmapFromVector(int resource)
        {
            Drawable drawable = ContextCompat.GetDrawable(AndroidState.Instance.AppContext, resource);
            // The bitmap uses the drawable's natural size, and ARGB_8888 keeps the transparent
            // areas around the icon.
            Bitmap bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);
            drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            drawable.Draw(canvas);
            return bitmap;
        }

        /// <summary>
        /// Returns the great-circle midpoint of two points given in degrees. For (0, 0) and (0,
        /// 90), b_x is 0 and b_y is 1, so the latitude is atan2(0, √2) = 0 and the longitude is 0 +
        /// atan2(1, 1) = 45°.
        /// </summary>
        private Location GetMiddlePoint(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            //convert to radians
            double dLon = JavaMath.ToRadians(longitude2 - longitude1);

            //convert to radians
            latitude1 = JavaMath.ToRadians(latitude1);
            latitude2 = JavaMath.ToRadians(latitude2);
            longitude1 = JavaMath.ToRadians(longitude1);

            // b_x and b_y are the second point's position after rotating the longitudes so the
            // first point is at zero; they feed both atan2 calls below.
            double b_x = JavaMath.Cos(latitude2) * JavaMath.Cos(dLon);
            double b_y = JavaMath.Cos(latitude2) * JavaMath.Sin(dLon);
            double latitude = JavaMath.Atan2(JavaMath.Sin(latitude1) + JavaMath.Sin(latitude2), JavaMath.Sqrt((JavaMath.Cos(latitude1) + b_x) * (JavaMath.Cos(latitude1) + b_x) + b_y * b_y));
            double longitude = longitude1 + JavaMath.Atan2(b_y, JavaMath.Cos(latitude1) + b_x);

            return new Location { Latitude = JavaMath.ToDegrees(latitude), Longitude = JavaMath.ToDegrees(longitude) };
        }

        #endregion

        #region Tasks

        /// <summary>
        /// Runs on the executor thread and posts all work to the UI thread, because it touches
        /// views and the static Order. The async lambda is fire-and-forget, so every step runs
        /// inside the try and a failed tick changes nothing.
        /// </summary>
        private void TimerUpdate()
        {
            MainActivity.Instance.RunOnUiThread(async () =>
            {
                try
                {
                    List<OrderItem> orders = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
                    await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orders);
                    AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
                    // Finds the shown order by Id in the fresh list; if it is gone, the method
                    // returns and the sheet keeps its old data, though the stored list was already
                    // updated.
                    OrderItem order = orders.FirstOrDefault(x => x.Id == Order.Id);
                    if (order == null)
                    {
                        return;
                    }
                    // The account id is needed to request tracking data for this order.
                    AccountInfoItem customer = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                    // Replaces the shared Order before UpdateInfo runs, so the text views read the
                    // fresh values.
                    Order = order;
                    OrderInfo = await AndroidState.Instance.ConnectorModule.GetOrderInfoAsync(customer.Id, Order.Id);
                    // InfoView
                    UpdateInfo();
                    bool homePresent = !string.IsNullOrEmpty(Order.Address?.Latitude) && !string.IsNullOrEmpty(Order.Address?.Longitude);
                    // Uses the same visibility rule as OnViewCreated, so the map can appear or
                    // disappear from one tick to the next; the camera is not moved here.
                    bool isVisible = OrderInfo.Status == 5 &&
                                     OrderInfo.CourierLatitude != 0 &&
                                     OrderInfo.CourierLongitude != 0 &&
                                     homePresent;
                    _mapView.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
                    _mapContainer.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;

                    // Removes the placemarks from the map when tracking stops and clears the
                    // references, so the branch below adds them back when the map shows again.
                    if (!isVisible)
                    {
                        if (_homePlaceMark != null)
                        {
                            _mapView.Map.MapObjects.Remove(_homePlaceMark);
                            _homePlaceMark = null;
                        }
                        if (_courierPlaceMark != null)
                        {
                            _mapView.Map.MapObjects.Remove(_courierPlaceMark);
                            _courierPlaceMark = null;
                        }
                    }

                    if (isVisible)
                    {
                        double homeLatitude = double.Parse(Order.Address.Latitude.Replace('.', ','), new CultureInfo("ru-ru"));
                        double homeLongitude = double.Parse(Order.Address.Longitude.Replace('.', ','), new CultureInfo("ru-ru"));
                        // A placemark is created only when it is missing; on later ticks the
                        // existing one is moved by setting its Geometry.
                        if (_homePlaceMark == null)
                        {
                            _homePlaceMark = SetMarker(Resource.Drawable.IcLocationPoint, homeLatitude, homeLongitude);
                        }
                        // Setting the point again on a placemark that was just created leaves it
                        // unchanged and keeps a single path for new and existing placemarks.
                        _homePlaceMark.Geometry = new Com.Yandex.Mapkit.Geometry.Point(homeLatitude, homeLongitude);

                        double courierLatitude = OrderInfo.CourierLatitude;
                        double courierLongitude = OrderInfo.CourierLongitude;
                        if (_courierPlaceMark == null)
                        {
                            _courierPlaceMark = SetMarker(Resource.Drawable.IcCar, courierLatitude, courierLongitude);
                        }
                        _courierPlaceMark.Geometry = new Com.Yandex.Mapkit.Geometry.Point(courierLatitude, courierLongitude);
                    }
                }
                catch (System.Exception) { }
            });
        }

        #endregion
    }
}
