/*
 * Runs the checkout basket screen. It shows the cached basket rows and their total, balance use,
 * bank card, address, promo code, comment and delivery time, and it places the order. One shared
 * instance is wired once in OnViewCreated. CommitAsync starts the first full rebuild, and the
 * listener methods rebuild again when other modules report changes, each under _syncCommit.
 * UpdateFragmentAsync does the rebuild from the app modules' cached data, and the time helpers
 * turn partner work days and the default schedule into a nearest time and a per-day window.
 * TouchCreateOrderButton, held under _syncCreateOrder, checks login, card, time and promo code,
 * sends the order, then reloads orders, account and basket.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics.Drawables;
using AndroidX.SwipeRefreshLayout.Widget;
using AppAndroidYandexMapLite;
using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// A simple <see cref="AndroidX.Fragment.App.Fragment"/> subclass.
    /// Use the <see cref="FragmentBasket.Instance"/> factory method to
    /// create an instance of this fragment.
    /// </summary>
    public class FragmentBasket : AndroidX.Fragment.App.Fragment, IFragment, IBasketListener, IAddressesListener, IBankCardsListener, IFavoritesListener, IAccountInfoListener, IBalanceListener, ICommentListener, IPromocodeListener
    {
        /// <summary>
        /// Panel shown in place of the basket when it has no rows. Taps on it also count toward the
        /// hidden dialog wired up in UpdateFragmentAsync.
        /// </summary>
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _infoView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _infoTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _infoAddTextView;
        /// <summary>
        /// Pull-to-refresh runs OnRefreshAsync, which sets Refreshing back to false when it is
        /// done.
        /// </summary>
        private SwipeRefreshLayout _swipeRefresh;

        /// <summary>
        /// Scrollable basket content. UpdateFragmentAsync always gives it the opposite visibility
        /// of _infoView.
        /// </summary>
        private AndroidX.Core.Widget.NestedScrollView _basketView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _mainView;
        private AndroidX.RecyclerView.Widget.RecyclerView _basketRecyclerView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _addressButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _addressDescriptionTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _addressTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _bankCardButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _bankCardDescriptionTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _bankCardTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _balanceButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _balanceDescriptionTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _balanceTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _promocodeButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _promocodeDescriptionTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _promocodeTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _commentButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _commentDescriptionTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _commentTextView;

        /// <summary>
        /// These two separators are hidden together with the order parameter buttons when no user
        /// token is stored.
        /// </summary>
        private Android.Widget.FrameLayout _bottomSeparator;
        private Android.Widget.FrameLayout _separatorMustBottom;

        /// <summary>
        /// Delivery mode. Nearest uses the calculated earliest time, and Selected uses a time
        /// confirmed in the pickers. None is set when no working day is found for the basket's
        /// partners, and it blocks ordering.
        /// </summary>
        private TimeDelivery _timeDelivery;
        /// <summary>
        /// Earliest time last shown in Nearest mode. TouchCreateOrderButton compares its weekday
        /// with a fresh calculation to catch a time that has moved on to another day.
        /// </summary>
        private DateTime? _selectedTimeNearestDelivery = null;
        /// <summary>
        /// Exact time confirmed in the time picker. It stays null until the user confirms one, and
        /// while it is null in Selected mode UpdateFragmentAsync opens the picker.
        /// </summary>
        private DateTime? _selectedTimeExactDelivery = null;

        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _nearestTimeButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _nearestTimeTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _exactTimeButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _exactTimeTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _timeTextView;
        /// <summary>
        /// Amount to take from the account balance. UpdateFragmentAsync clamps it on every rebuild,
        /// and the order request sends it truncated to int.
        /// </summary>
        private double _useBalance = 0;

        /// <summary>
        /// Counter for the hidden dialog: taps on _infoView raise it, and CommitAsync and the
        /// dialog itself reset it to 0.
        /// </summary>
        private int _allPriceCount = 0;
        private AndroidX.AppCompat.Widget.AppCompatTextView _allPriceTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _allPriceCountTextView;
        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _createOrderButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _createOrderTopTextView;
        private AndroidX.AppCompat.Widget.AppCompatTextView _createOrderBottomTextView;

        private AndroidX.AppCompat.Widget.AppCompatImageView _loaderImage;
        /// <summary>
        /// Loader animation on _loaderImage, run only while the order request is in flight.
        /// </summary>
        private GrayFourPointAnimation _loaderImageAnimation;

        /// <summary>
        /// Serializes rebuilds. The first commit and every listener method wait on it, so their
        /// UpdateFragmentAsync runs do not overlap. The time buttons and the pickers call
        /// UpdateFragmentAsync without it.
        /// </summary>
        private SemaphoreSlim _syncCommit;
        /// <summary>
        /// Held for the whole order placement. Every tap handler treats CurrentCount == 0 as an
        /// order in progress and ignores the tap.
        /// </summary>
        private SemaphoreSlim _syncCreateOrder;

        private AnimateVisible _animateVisible;

        /// <summary>
        /// Default schedule of 9:00 to 22:00 on every weekday. It is our side of every delivery
        /// window, and it also serves as the work days of any basket partner not found among the
        /// loaded shops or restaurants. Lookups by DayOfWeek expect each weekday to appear once.
        /// </summary>
        private readonly List<WorkDayItem> FENVIZA_WORK_TIME = new List<WorkDayItem>
        {
            new WorkDayItem{ DayOfWeek = DayOfWeek.Sunday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 },
            new WorkDayItem{ DayOfWeek = DayOfWeek.Monday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 },
            new WorkDayItem{ DayOfWeek = DayOfWeek.Tuesday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 },
            new WorkDayItem{ DayOfWeek = DayOfWeek.Wednesday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 },
            new WorkDayItem{ DayOfWeek = DayOfWeek.Thursday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 },
            new WorkDayItem{ DayOfWeek = DayOfWeek.Friday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 },
            new WorkDayItem{ DayOfWeek = DayOfWeek.Saturday, OpeningHour = 9, OpeningMinutes = 0, ClosingHour = 22, ClosingMinutes = 0 }
        };

        /// <summary>
        /// Together with PACK_MINUTES this gives a 90-minute lead: with a server time of 12:00,
        /// nothing can be delivered before 13:30.
        /// </summary>
        private const int DELIVERY_MINUTES = 60;
        private const int PACK_MINUTES = 30;

        private FragmentBasket()
        {
            //Обязательно пустой для синглтона
        }

        /// <summary>
        /// Shared instance. It is set either by the Instance getter or, if the system creates the
        /// fragment first, by OnCreate.
        /// </summary>
        private static FragmentBasket _instance = null;

        /// <summary>
        /// Lock shared by the Instance getter and OnCreate, so that only one object ever becomes
        /// _instance.
        /// </summary>
        private static readonly object _syncInstance = new ();
        public static FragmentBasket Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // ??= builds the object only on the first read while _instance is null. Later
                    // reads return the same object.
                    return _instance ??= new FragmentBasket();
                }
            }
        }

        /// <summary>
        /// Fixed presentation settings for IFragment: top bar and bottom bar hidden, support button
        /// and address shown, white status and navigation bars with dark icons.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.Basket;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Hide;
        public ShowTypes ShowBottomBar => ShowTypes.Hide;
        public ShowTypes ShowBackButton => ShowTypes.Hide;
        public ShowTypes ShowSearchButton => ShowTypes.Hide;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Show;
        public ShowTypes ShowTopBarText => ShowTypes.Hide;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        /// <summary>
        /// Set only by OnCommitAsync: Committing during the first rebuild, then Committed, after
        /// which CommitAsync no longer rebuilds.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Becomes Created only at the end of OnViewCreated. Until then every listener method
        /// returns at once, because the views and semaphores they use do not exist yet.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }
        /// <summary>
        /// Balance amount handed in from outside. OnBalanceUpdate copies it into _useBalance and
        /// resets it to 0, so each value is applied once.
        /// </summary>
        public double UseBalance { get; set; } = 0;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // When the system creates this fragment without going through Instance, this object
            // becomes the shared instance. An instance that already exists is kept.
            lock (_syncInstance)
            {
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // Inflates without attaching (false); the container attaches the returned view itself.
            return inflater.Inflate(Resource.Layout.fragment_basket, container, false);
        }

        public override void OnViewCreated(Android.Views.View view, Android.OS.Bundle savedInstanceState)
        {
            // Every lookup uses ?., so a null view leaves every field null. The text assignments
            // below would then throw.
            _infoView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_info_view);
            _infoTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_info_text);
            _infoAddTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_info_add_text);
            _swipeRefresh = view?.FindViewById<SwipeRefreshLayout>(Resource.Id.basket_swipe_refresh);

            _basketView = view?.FindViewById<AndroidX.Core.Widget.NestedScrollView>(Resource.Id.basket_view);
            _mainView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_main_view);
            _basketRecyclerView = view?.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.basket_recycler_view);
            _addressButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_address_button);
            _addressDescriptionTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_address_description_text);
            _addressTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_address_text);
            _bankCardButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_bank_card_button);
            _bankCardDescriptionTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_bank_card_description_text);
            _bankCardTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_bank_card_text);
            _balanceButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.base_balance_button);
            _balanceDescriptionTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_balance_description_text);
            _balanceTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_balance_text);
            _promocodeButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_promocode_button);
            _promocodeDescriptionTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_promocode_description_text);
            _promocodeTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_promocode_text);
            _commentButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_comment_button);
            _commentDescriptionTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_comment_description_text);
            _commentTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_comment_text);

            _bottomSeparator = view?.FindViewById<Android.Widget.FrameLayout>(Resource.Id.basket_bottom_separator);
            _separatorMustBottom = view?.FindViewById<Android.Widget.FrameLayout>(Resource.Id.basket_separator_must_bottom);

            _nearestTimeButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_nearest_time_button);
            _nearestTimeTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_nearest_time_text);
            _exactTimeButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_exact_time_button);
            _exactTimeTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_exact_time_text);
            _timeTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_time_text);

            _allPriceTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_all_price_text);
            _allPriceCountTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_all_price_count_text);
            _createOrderButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.basket_create_order_button);
            _createOrderTopTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_create_order_top_text);
            _createOrderBottomTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.basket_create_order_bottom_text);

            _loaderImage = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.basket_loading_image);

            // Each view creation starts in Nearest mode with a new AnimateVisible helper.
            _animateVisible = new AnimateVisible();
            _timeDelivery = TimeDelivery.Nearest;

            // Static captions are set once here. Texts that depend on data start empty until the
            // first UpdateFragmentAsync fills them in.
            _infoTextView.Text = Localize.Instance.CurrentLanguage.Basket_Empty;
            _infoAddTextView.Text = Localize.Instance.CurrentLanguage.Basket_EmptyAdd;

            _nearestTimeTextView.Text = Localize.Instance.CurrentLanguage.Basket_NearestTime;
            _exactTimeTextView.Text = Localize.Instance.CurrentLanguage.Basket_ExactTime;
            _timeTextView.Text = string.Empty;
            _createOrderTopTextView.Text = string.Empty;
            _createOrderBottomTextView.Text = string.Empty;
            _balanceTextView.Text = string.Empty;
            _balanceDescriptionTextView.Text = string.Empty;

            // TouchCreateOrderButton checks for an order in progress itself. The handlers below
            // check _syncCreateOrder inline, so no navigation starts while an order is being sent.
            _createOrderButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => { await TouchCreateOrderButton(); }));
            _addressButton.SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Addresses);
            }));
            _bankCardButton.SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.BankCards);
            }));
            _balanceButton.SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Balance);
            }));
            _promocodeButton.SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }

                // If a promo code is already applied, the tap asks whether to drop it. Confirming
                // stores an empty PromocodeItem, which means no code, and raises the promo update
                // so the basket is fetched again without it. With no code applied, the tap opens
                // the promo entry screen instead.
                PromocodeItem promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
                if (promocode.IsExistPromocode == true)
                {
                    new AlertDialogFenviza()
                    {
                        Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                        Message = Localize.Instance.CurrentLanguage.PromocodeOrder_CancelPromocode,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes,
                        PositiveButtonAction = new Action(async () =>
                        {
                            await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                            AndroidState.Instance.FragmentModule.OnPromocodeUpdate();
                        }),
                        IsSetNegativeButton = true,
                        NegativeButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Cancel
                    }.Show(AndroidState.Instance.AppContext);
                }
                else
                {
                    await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.PromocodeOrder);
                }
            }));
            _commentButton.SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.CommentOrder);
            }));
            // Switching to Nearest only changes the mode. The rebuild then calculates and shows
            // the earliest time and clears any exact time.
            _nearestTimeButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => 
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }

                _timeDelivery = TimeDelivery.Nearest;
                await UpdateFragmentAsync();
            }));
            _exactTimeButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => 
            {
                if (_syncCreateOrder.CurrentCount == 0)
                {
                    return;
                }

                // A second tap while already in Selected mode reopens the pickers. On the first
                // tap the mode only switches, and the rebuild opens the picker itself, because the
                // Nearest branch has cleared _selectedTimeExactDelivery.
                if (_timeDelivery == TimeDelivery.Selected)
                {
                    await SetExactTimeAsync();
                }
                _timeDelivery = TimeDelivery.Selected;
                await UpdateFragmentAsync();
            }));

            // A pull gesture runs OnRefreshAsync, which reloads account and basket from the
            // server.
            _swipeRefresh.SetOnRefreshListener(new OnRefreshListener
            {
                Refresh = new Action(async () =>
                {
                    await OnRefreshAsync();
                })
            });

            // Both semaphores allow one holder. They are created after the touch listeners, which
            // is fine because the handlers only read them when tapped.
            _syncCommit = new SemaphoreSlim(1, 1);
            _syncCreateOrder = new SemaphoreSlim(1, 1);

            // Focus on the main view hides the soft keyboard (see ChangeFocusMainView).
            _mainView.FocusChange += ChangeFocusMainView;

            try
            {
                // If the ripple drawable cannot be set, the exception is swallowed and the view
                // keeps its current foreground.
                _mainView.Foreground = AndroidX.Core.Content.ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Drawable.Animation_Small_Ripple_Foreground);
            }
            catch
            {
            }
            // Starts as the empty-basket panel with the loader hidden. The first
            // UpdateFragmentAsync sets the real visibility from the basket.
            _infoView.Visibility = Android.Views.ViewStates.Visible;
            _basketView.Visibility = Android.Views.ViewStates.Gone;
            _animateVisible.HideView(_loaderImage, durationMs: 100);

            // The animation object wraps _loaderImage. TouchCreateOrderButton starts and stops it
            // around the order request.
            _loaderImageAnimation = new GrayFourPointAnimation(_loaderImage);
            _isDatePickerVisible = false;

            // Set last, so the listener methods proceed only once every field above is assigned.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        /// <summary>
        /// Runs each time the screen is shown. Every call sets the top bar title, resets the hidden
        /// tap counter and sends the basket-view analytics event with the account id. The full
        /// rebuild starts only while CommitState is not yet Committed.
        /// </summary>
        public async Task CommitAsync()
        {
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.Basket);
            _mainView?.PerformClick();

            _allPriceCount = 0;

            AccountInfoItem account = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            AndroidState.Instance.AppsFlyerModule.BasketView(account.Id);

            if (CommitState == CommitStateTypes.Committed)
            {
                return;
            }

            // The first full build runs without being awaited. Later commits return early once the
            // state is Committed.
            OnCommitAsync();
        }

        /// <summary>
        /// async void, so callers cannot await it. It takes _syncCommit, so the first rebuild
        /// cannot overlap a listener rebuild that has already started.
        /// </summary>
        private async void OnCommitAsync()
        {
            await _syncCommit.WaitAsync();

            // Committing marks the first rebuild in progress. Committed is set only after it
            // finishes, so CommitAsync calls during the build still reach OnCommitAsync and queue
            // on the semaphore.
            CommitState = CommitStateTypes.Committing;
            await UpdateFragmentAsync();
            CommitState = CommitStateTypes.Committed;

            _syncCommit.Release();
        }

        /// <summary>
        /// The listener methods share one pattern: ignore calls until the view exists, then run a
        /// full rebuild under _syncCommit.
        /// </summary>
        public async void OnBasketUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();
            await UpdateFragmentAsync();
            _syncCommit.Release();
        }

        public async void OnFavoritesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();
            await UpdateFragmentAsync();
            _syncCommit.Release();
        }

        public async void OnBankCardsUpdate()
        {
            if(FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();
            await UpdateFragmentAsync();
            _syncCommit.Release();
        }

        /// <summary>
        /// Refreshes only the comment row instead of the whole screen, still under _syncCommit so
        /// it does not write while a rebuild is writing the same views.
        /// </summary>
        public async void OnCommentUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();

            string commentOrder = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.CommentOrder);

            _commentDescriptionTextView.Text = Localize.Instance.CurrentLanguage.Basket_CommentToTheOrder;
            // An empty or null stored comment shows the localized prompt instead.
            _commentTextView.Text = string.IsNullOrEmpty(commentOrder) ? Localize.Instance.CurrentLanguage.Basket_WriteSomethingToUs : commentOrder;

            _syncCommit.Release();
        }

        public async void OnAddressesUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();
            await UpdateFragmentAsync();
            _syncCommit.Release();
        }

        public async void OnAccountInfoUpdate()
        {
            if(FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();
            await UpdateFragmentAsync();
            _syncCommit.Release();
        }

        /// <summary>
        /// Moves the handed-in UseBalance into _useBalance and resets it to 0 before the rebuild.
        /// The rebuild then clamps the amount to the total and the balance.
        /// </summary>
        public async void OnBalanceUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();
            _useBalance = UseBalance;
            UseBalance = 0;
            await UpdateFragmentAsync();
            _syncCommit.Release();
        }

        /// <summary>
        /// Fetches a fresh basket from the server for the current address and promo code. The
        /// result goes through BasketModule and the basket update event, not straight into the
        /// views.
        /// </summary>
        public async void OnPromocodeUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            await _syncCommit.WaitAsync();

            PromocodeItem promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            List<BasketRecyclerItem> basket = await AndroidState.Instance.ConnectorModule.GetBasketAsync(address: await SupportModules.GetCurrentAddressAsync(), promocode: promocode);
            // If the promo item carries an error after the fetch, the code is cleared and the
            // error shown. The fetched basket is stored either way.
            if (string.IsNullOrEmpty(promocode.Error) == false)
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                }.Show(AndroidState.Instance.AppContext);
            }
            // The basket update is raised while _syncCommit is still held. A listener that waits
            // on the same semaphore continues only after the release below.
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            _syncCommit.Release();
        }

        /// <summary>
        /// Rebuilds the screen from the cached modules. It works in a fixed order: basket rows,
        /// login state, promo code, total, balance, card, address, comment, delivery time, order
        /// button labels and finally the list adapter. In Selected mode it can open the pickers, or
        /// call itself once after resetting an exact time that has become invalid.
        /// </summary>
        private async Task UpdateFragmentAsync()
        {
            // NotTouchable blocks input on the whole window during the rebuild. Each return path
            // below clears it again.
            MainActivity.Instance.Window.SetFlags(Android.Views.WindowManagerFlags.NotTouchable, Android.Views.WindowManagerFlags.NotTouchable);

            List<BasketRecyclerItem> basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            AccountInfoItem account = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            string currentTokenUser = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.Token);

            // An empty basket shows the info panel and hides the scroll view, and the reverse when
            // there are rows.
            bool isEmptyBasket = basket.Count == 0;
            _infoView.Visibility = isEmptyBasket ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            _basketView.Visibility = isEmptyBasket ? Android.Views.ViewStates.Gone : Android.Views.ViewStates.Visible;

            // A user counts as logged in when a non-empty token is stored. Without one, the order
            // parameter rows are hidden.
            bool isLogin = string.IsNullOrEmpty(currentTokenUser) == false;
            ParametersOrderVisible(isLogin ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone);

            // An emptied basket drops any applied promo code before the promo item is read back
            // for display.
            if (isEmptyBasket)
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
            }
            PromocodeItem promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            string textPromocode = promocode.Message;
            _promocodeDescriptionTextView.Text = Localize.Instance.CurrentLanguage.Basket_Promocode;
            // An applied code shows its message; otherwise the row shows the prompt to enter one.
            _promocodeTextView.Text = promocode.IsExistPromocode ? textPromocode : Localize.Instance.CurrentLanguage.Basket_WhatPromocodeUse;

            // The total is the sum of the shops' total rows (goods, delivery and service fee).
            double AllPrice = 0;
            foreach (BasketRecyclerItem item in basket)
            {
                if (item.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketPrice)
                {
                    AllPrice += item.BasketPrice;
                }
            }
            if (promocode.PromocodeType == (int)PromocodeTypes.Discount) // Скидка на заказ
            {
                AllPrice -= promocode.DiscountPercentage;
            }
            // The total never goes below zero. It is printed rounded half away from zero to two
            // decimals, so 1234.565 shows as 1234.57.
            AllPrice = AllPrice < 0 ? 0 : AllPrice;
            _allPriceTextView.Text = $"{Localize.Instance.CurrentLanguage.Basket_AllPrice}: {Math.Round(new decimal(AllPrice), 2, MidpointRounding.AwayFromZero)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";

            // Clamp example: a requested 500 with a total of 320.5 and a balance of 300.7 drops to
            // 320.5 (the total), then to (int)300.7 = 300. Anything below 1, and any amount on an
            // empty basket, becomes 0.
            if (_useBalance < 1)
            {
                _useBalance = 0;
            }
            if (_useBalance > AllPrice)
            {
                _useBalance = AllPrice;
            }
            if (isEmptyBasket)
            {
                _useBalance = 0;
            }
            if (_useBalance > account.Balance)
            {
                _useBalance = (int)account.Balance;
            }
            if (_useBalance <= 0)
            {
                _useBalance = 0;
            }
            // The balance row appears only when the account holds at least 1. Its text changes to
            // the debit amount once at least 1 is to be used.
            bool isActiveBalance = account.Balance >= 1;
            bool isUseBalance = _useBalance >= 1;
            _balanceButton.Visibility = isActiveBalance ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;
            _balanceTextView.Text = isUseBalance ? $"{Localize.Instance.CurrentLanguage.Basket_WillBeDebited} {Math.Round(_useBalance, 2, MidpointRounding.AwayFromZero)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}" : Localize.Instance.CurrentLanguage.Basket_PayFromBalance;
            _balanceDescriptionTextView.Text = $"{Localize.Instance.CurrentLanguage.Basket_Balance} {account.Balance} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";

            // Действия с картой
            BankCardItem currentBankCard = await SupportModules.GetCurrentBankCardAsync();
            // A card counts as present when its mask is non-empty. Masks of four or more
            // characters are shown as the localized dot symbol plus the last four characters;
            // shorter masks are shown whole.
            bool isHaveBankCards = string.IsNullOrEmpty(currentBankCard.Mask) == false;
            string bankCardText = currentBankCard?.Mask ?? "";
            if (bankCardText.Length >= 4)
            {
                bankCardText = Localize.Instance.CurrentLanguage.Shared_Symbol_TwelveMiddleDot + " " + currentBankCard.Mask.Substring(currentBankCard.Mask.Length - 4, 4);
            }
            // Hidden dialog: taps on the info panel raise _allPriceCount, and once it exceeds 15,
            // a tap on the info text shows the text of _allPriceCountTextView and resets the
            // count. Both listeners are replaced on each rebuild.
            _infoView.SetOnTouchListener(new OnZoomTouchListener(0, 1, () => 
            {
                _allPriceCount++;
            }));
            _infoTextView.SetOnTouchListener(new OnZoomTouchListener(0, 1, () => 
            {
                if(_allPriceCount > 15)
                {
                    _allPriceCount = 0;
                    new AlertDialogFenviza()
                    {
                        Title = "📱",
                        Message = _allPriceCountTextView.Text,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                    }.Show(AndroidState.Instance.AppContext);
                }
            }));
            _bankCardDescriptionTextView.Text = Localize.Instance.CurrentLanguage.Basket_PaymentByCard;
            _bankCardTextView.Text = isHaveBankCards ? bankCardText : Localize.Instance.CurrentLanguage.Basket_LetsAddCard;

            // Действия с адресом
            AddressItem address = await SupportModules.GetCurrentAddressAsync();
            _addressDescriptionTextView.Text = Localize.Instance.CurrentLanguage.Basket_WillDeliverTo;
            // The address row shows the street of the current address.
            _addressTextView.Text = address.Street;

            // Действия комментарий
            string commentOrder = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.CommentOrder);
            _commentDescriptionTextView.Text = Localize.Instance.CurrentLanguage.Basket_CommentToTheOrder;
            _commentTextView.Text = string.IsNullOrEmpty(commentOrder) ? Localize.Instance.CurrentLanguage.Basket_WriteSomethingToUs : commentOrder;

            // An emptied basket also forgets any delivery time and goes back to Nearest.
            if (isEmptyBasket)
            {
                _timeDelivery = TimeDelivery.Nearest;
                _selectedTimeNearestDelivery = null;
                _selectedTimeExactDelivery = null;
            }

            // Server time for the current address is "now" for all the time calculations below,
            // instead of the device clock.
            DateTime dateTimeNow = await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(address: address);

            bool isValidTimePartners = await IsValidTimePartnersAsync(dateTimeNow);
            // When no partner day fits within a week, the mode becomes None. The time text stops
            // reacting to taps, and the order button is dimmed.
            if (isValidTimePartners == false)
            {
                _timeDelivery = TimeDelivery.None;
                _timeTextView.Text = Localize.Instance.CurrentLanguage.Basket_HaveNotTime;
                _timeTextView.SetOnTouchListener(new OnZoomTouchListener(0, 1, null));
            }

            // Once partners have a working day again, None goes back to nearest delivery.
            if (isValidTimePartners == true && _timeDelivery == TimeDelivery.None)
            {
                _timeDelivery = TimeDelivery.Nearest;
            }

            // The order button is dimmed to half opacity when no working day was found.
            _createOrderButton.Alpha = isValidTimePartners ? 1f : 0.5f;

            // Nearest mode highlights the left time button, shows the calculated time, and stores
            // it for the day check in TouchCreateOrderButton.
            if (_timeDelivery == TimeDelivery.Nearest)
            {
                _nearestTimeButton.SetBackgroundResource(Resource.Drawable.Basket_TimeButton_Selected);
                _exactTimeButton.SetBackgroundResource(Resource.Drawable.Basket_TimeButton_UnSelected);

                DateTime nearestDeliveryTime = await GetNearestDeliveryTimeAsync(dateTimeNow);

                string delivery;
                // The label compares day-of-month numbers. With "now" on the 14th, a result on the
                // 14th is today, the 15th is tomorrow, the 16th is after tomorrow, and the 17th in
                // June prints as "17.6".
                if (dateTimeNow.Day != nearestDeliveryTime.Day)
                {
                    DateTime dateTimeNext = dateTimeNow.AddDays(1);
                    if (dateTimeNext.Day != nearestDeliveryTime.Day)
                    {
                        dateTimeNext = dateTimeNow.AddDays(2);
                        delivery = dateTimeNext.Day == nearestDeliveryTime.Day ? Localize.Instance.CurrentLanguage.Basket_AfterTomorrow : $"{nearestDeliveryTime.Day}.{nearestDeliveryTime.Month}";
                    }
                    else
                    {
                        delivery = Localize.Instance.CurrentLanguage.Basket_Tomorrow;
                    }
                }
                else
                {
                    delivery = Localize.Instance.CurrentLanguage.Basket_Today;
                }
                // The hour is not padded and the minute always has two digits, so 9:05 prints as
                // "9:05".
                _timeTextView.Text = $"{Localize.Instance.CurrentLanguage.Basket_Deliver} {delivery} {Localize.Instance.CurrentLanguage.Basket_At} {nearestDeliveryTime.Hour}:{nearestDeliveryTime.Minute.ToString("D2")}";
                // A null action leaves the time text without a tap action in Nearest mode.
                _timeTextView.SetOnTouchListener(new OnZoomTouchListener(0, 1, null));

                // Nearest and exact times are exclusive: showing a nearest time clears any exact
                // one.
                _selectedTimeExactDelivery = null;
                _selectedTimeNearestDelivery = nearestDeliveryTime;
            }

            // Selected mode highlights the right button and makes the time text reopen the
            // pickers.
            if (_timeDelivery == TimeDelivery.Selected)
            {
                _nearestTimeButton.SetBackgroundResource(Resource.Drawable.Basket_TimeButton_UnSelected);
                _exactTimeButton.SetBackgroundResource(Resource.Drawable.Basket_TimeButton_Selected);

                _timeTextView.SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
                {
                    await SetExactTimeAsync();
                }));

                // A stored exact time is checked against the window for its day on every rebuild,
                // because the nearest time moves forward as "now" advances.
                if(_selectedTimeExactDelivery != null)
                {
                    // Date part of the stored exact time, used to compute that day's bounds.
                    DateTime dayNeeded = new DateTime(_selectedTimeExactDelivery?.Year ?? 0, _selectedTimeExactDelivery?.Month ?? 0, _selectedTimeExactDelivery?.Day ?? 0);
                    BoundsDeliveryItem bounds = await GetBoundsDeliveryTimeAsync(dateTimeNow, dayNeeded);

                    DateTime minTime = new DateTime(_selectedTimeExactDelivery?.Year ?? 0, _selectedTimeExactDelivery?.Month ?? 0, _selectedTimeExactDelivery?.Day ?? 0, bounds.MinHour, bounds.MinMinute, 0);
                    DateTime maxTime = new DateTime(_selectedTimeExactDelivery?.Year ?? 0, _selectedTimeExactDelivery?.Month ?? 0, _selectedTimeExactDelivery?.Day ?? 0, bounds.MaxHour, bounds.MaxMinute, 0);
                    // Out of range: the user is told to choose again, the mode goes back to
                    // Nearest, and the rebuild runs once more. Nearest mode does not reach this
                    // branch, so the second rebuild does not come back here.
                    if (_selectedTimeExactDelivery < minTime || _selectedTimeExactDelivery > maxTime)
                    {
                        new AlertDialogFenviza()
                        {
                            Title = Localize.Instance.CurrentLanguage.Basket,
                            Message = Localize.Instance.CurrentLanguage.Basket_Again,
                            IsSetPositiveButton = true,
                            PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                        }.Show(AndroidState.Instance.AppContext);
                        _timeDelivery = TimeDelivery.Nearest;
                        _selectedTimeNearestDelivery = null;
                        _selectedTimeExactDelivery = null;
                        await UpdateFragmentAsync();
                        MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                        return;
                    }
                }
                // No exact time yet, for example just after switching from Nearest, so the date
                // picker opens right away.
                if (_selectedTimeExactDelivery == null)
                {
                    await SetExactTimeAsync();
                }
            }

            // Button labels in priority order: log in when no token is stored, add a card when no
            // mask is stored, otherwise checkout.
            if (isLogin == false)
            {
                _createOrderTopTextView.Text = Localize.Instance.CurrentLanguage.Basket_Login;
                _createOrderBottomTextView.Text = Localize.Instance.CurrentLanguage.Basket_LoginDescription;
            }
            else if (isHaveBankCards == false)
            {
                _createOrderTopTextView.Text = Localize.Instance.CurrentLanguage.Basket_AddCard;
                _createOrderBottomTextView.Text = Localize.Instance.CurrentLanguage.Basket_LoginDescription;
            }
            else
            {
                _createOrderTopTextView.Text = Localize.Instance.CurrentLanguage.Basket_Checkout;
                _createOrderBottomTextView.Text = Localize.Instance.CurrentLanguage.Basket_СollectOrdersWithLove;
            }

            // Later rebuilds keep the adapter and swap its items. Only the first rebuild creates
            // it.
            if (_basketRecyclerView.GetAdapter() is BasketAdapter adapter)
            {
                adapter.BasketItems = basket;
                adapter.NotifyDataSetChanged();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                return;
            }

            // The first build sizes the view cache and the recycled pool for view type 0 to the
            // current row count.
            _basketRecyclerView.SetItemViewCacheSize(basket.Count);
            _basketRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, basket.Count);
            _basketRecyclerView.SetAdapter(new BasketAdapter(basket));
            
            MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
        }

        /// <summary>
        /// Stops a second date picker from opening while one is showing. It is cleared when that
        /// dialog is dismissed through either of its buttons.
        /// </summary>
        private bool _isDatePickerVisible = false;
        /// <summary>
        /// Opens the date picker, then the time picker, to choose an exact delivery time. It does
        /// nothing while an order is in progress or a date picker is showing. Both dialogs are
        /// non-cancelable, so they close only through their own buttons. The date dialog's buttons
        /// dismiss it and clear the visibility flag. The time dialog's confirm button stores
        /// _selectedTimeExactDelivery and writes the label directly, without a rebuild.
        /// </summary>
        private async Task SetExactTimeAsync()
        {
            if (_syncCreateOrder.CurrentCount == 0)
            {
                return;
            }

            if (_isDatePickerVisible)
            {
                return;
            }

            AddressItem address = await SupportModules.GetCurrentAddressAsync();
            DateTime dateTimeNow = await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(address: address);
            // The calendar range starts from the nearest delivery time's day, not from today.
            DateTime nearestDeliveryTime = await GetNearestDeliveryTimeAsync(dateTimeNow);

            DateTime dateTime1970 = new(1970, 1, 1);
            // Android date pickers count months from 0, hence Month - 1.
            Android.App.DatePickerDialog datePicker = new (AndroidState.Instance.AppContext, 
                Resource.Style.DatePickerDialogFenvizaStyle, new OnDateSetListener(), 
                nearestDeliveryTime.Year, nearestDeliveryTime.Month - 1, nearestDeliveryTime.Day);
            // Days allowed past the nearest day. If both the next day and the one after have no
            // partner off, the result is 2. If only the next day is clear, it is 1. If the next
            // day is off, the first element is also false, so the result is 0.
            int maxDay = (new bool[] { await IsValidTimePartnersForDayAsync(nearestDeliveryTime.AddDays(2)) && await IsValidTimePartnersForDayAsync(nearestDeliveryTime.AddDays(1)), await IsValidTimePartnersForDayAsync(nearestDeliveryTime.AddDays(1))}).Where(x => x == true).Count();
            // The picker's bounds are milliseconds since 1970-01-01, measured from midnight of the
            // nearest day plus maxDay days.
            datePicker.DatePicker.MaxDate = (long)(new DateTime(nearestDeliveryTime.Year, nearestDeliveryTime.Month, nearestDeliveryTime.Day).AddDays(maxDay) - dateTime1970).TotalMilliseconds;
            datePicker.DatePicker.MinDate = (long)(new DateTime(nearestDeliveryTime.Year, nearestDeliveryTime.Month, nearestDeliveryTime.Day) - dateTime1970).TotalMilliseconds;
            
            datePicker.SetCancelable(false);
            datePicker.Show();
            _isDatePickerVisible = true;

            // Cancel keeps an exact time that was already chosen. With none chosen, it reverts to
            // Nearest and rebuilds before closing.
            datePicker.GetButton((int)Android.Content.DialogButtonType.Negative).SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                if (_selectedTimeExactDelivery != null)
                {
                    datePicker.Dismiss();
                    _isDatePickerVisible = false;
                    return;
                }
                _timeDelivery = TimeDelivery.Nearest;
                _selectedTimeNearestDelivery = null;
                _selectedTimeExactDelivery = null;
                await UpdateFragmentAsync();
                datePicker.Dismiss();
                _isDatePickerVisible = false;
            }));
            
            // Confirming the date closes the date picker and opens a time picker limited to that
            // day's window, starting at its lower bound.
            datePicker.GetButton((int)Android.Content.DialogButtonType.Positive).SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
            {
                DateTime dayNeeded = datePicker.DatePicker.DateTime;

                datePicker.Dismiss();
                _isDatePickerVisible = false;

                // The window is computed for the chosen day. On the current weekday it starts from
                // "now"; on other days it starts from the day itself.
                BoundsDeliveryItem bounds = await GetBoundsDeliveryTimeAsync(dateTimeNow, dayNeeded);
                IntervalTimePickerDialog timePicker = new IntervalTimePickerDialog(AndroidState.Instance.AppContext, Resource.Style.TimePickerDialogFenvizaStyle, new OnTimeSetListener(),
                    bounds.MinHour, bounds.MinMinute, true, bounds.MinHour, bounds.MinMinute, bounds.MaxHour, bounds.MaxMinute);
                timePicker.SetCancelable(false);
                timePicker.Show();
                // Cancel here follows the same rule as the date picker: keep an existing exact
                // time, otherwise revert to Nearest.
                timePicker.GetButton((int)Android.Content.DialogButtonType.Negative).SetOnTouchListener(new OnZoomTouchListener(0, 1, async () =>
                {
                    if (_selectedTimeExactDelivery != null)
                    {
                        timePicker.Dismiss();
                        return;
                    }
                    _timeDelivery = TimeDelivery.Nearest;
                    _selectedTimeNearestDelivery = null;
                    _selectedTimeExactDelivery = null;
                    await UpdateFragmentAsync();
                    timePicker.Dismiss();
                }));
                timePicker.GetButton((int)Android.Content.DialogButtonType.Positive).SetOnTouchListener(new OnZoomTouchListener(0, 1, () =>
                {
                    // The exact time combines the chosen date with the picked hour and minute, at
                    // zero seconds.
                    _selectedTimeExactDelivery = new DateTime(dayNeeded.Year, dayNeeded.Month, dayNeeded.Day, timePicker.Hour, timePicker.Minute, 0);
                    DateTime time = _selectedTimeExactDelivery.GetValueOrDefault();
                    // Same today/tomorrow/after-tomorrow/day.month labels as the rebuild, again by
                    // comparing day-of-month numbers.
                    string delivery = dateTimeNow.Day == time.Day ? Localize.Instance.CurrentLanguage.Basket_Today : (dateTimeNow.AddDays(1).Day == time.Day 
                        ? Localize.Instance.CurrentLanguage.Basket_Tomorrow : (dateTimeNow.AddDays(2).Day == time.Day ? Localize.Instance.CurrentLanguage.Basket_AfterTomorrow : $"{time.Day}.{time.Month}"));
                    _timeTextView.Text = $"{Localize.Instance.CurrentLanguage.Basket_Deliver} {delivery} {Localize.Instance.CurrentLanguage.Basket_At} {time.Hour}:{time.Minute.ToString("D2")}";
                    timePicker.Dismiss();
                }));
            }));
        }

        /// <summary>
        /// Places the order. It holds _syncCreateOrder and blocks window input, and each exit
        /// releases the semaphore and clears NotTouchable. Checks run in order: login, card, time
        /// mode, nearest day, exact-time validity, then the promo code. Only after all of them is
        /// the order sent, followed by analytics and reloads of orders, account and basket.
        /// </summary>
        private async Task TouchCreateOrderButton()
        {
            if (_syncCreateOrder.CurrentCount == 0)
            {
                return;
            }

            await _syncCreateOrder.WaitAsync();

            // Input stays blocked for the whole placement, including the server calls.
            MainActivity.Instance.Window.SetFlags(Android.Views.WindowManagerFlags.NotTouchable, Android.Views.WindowManagerFlags.NotTouchable);

            AddressItem address = await SupportModules.GetCurrentAddressAsync();
            DateTime dateTimeNow = await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(address: address);
            string currentTokenUser = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.Token);

            string commentOrder = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.CommentOrder);
            // A null stored comment is sent as an empty string.
            commentOrder ??= string.Empty;
            bool isLogin = string.IsNullOrEmpty(currentTokenUser) == false;
            // A guest is sent to login with IsCommitBasket set on the login fragment.
            if(isLogin == false)
            {
                FragmentLogin.Instance.IsCommitBasket = true;
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Login);
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            BankCardItem bankCard = await SupportModules.GetCurrentBankCardAsync();
            bool isHaveBankCards = string.IsNullOrEmpty(bankCard.Mask) == false;
            // Without a stored card mask, the card screen opens instead of ordering.
            if (isHaveBankCards == false)
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.BankCards);
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            // No working day: warn, rebuild, and stop.
            if (_timeDelivery == TimeDelivery.None)
            {
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.Basket,
                    Message = Localize.Instance.CurrentLanguage.Basket_HaveNotTime,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                }.Show(AndroidState.Instance.AppContext);
                await UpdateFragmentAsync();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            // The nearest time is calculated again at tap time, since the screen may have been
            // open for a while.
            DateTime nearestDeliveryTime = await GetNearestDeliveryTimeAsync(dateTimeNow);
            // If the weekday of the shown nearest time differs from the fresh one, the time has
            // moved to another day, so the user is warned and the screen refreshed. A null stored
            // time counts as Sunday; if the fresh time also falls on a Sunday it passes this
            // check, and the null check below catches it.
            if (_timeDelivery == TimeDelivery.Nearest && (_selectedTimeNearestDelivery?.DayOfWeek ?? DayOfWeek.Sunday) != nearestDeliveryTime.DayOfWeek)
            {
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.Basket,
                    Message = Localize.Instance.CurrentLanguage.Basket_NextDayWarning,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                }.Show(AndroidState.Instance.AppContext);
                await UpdateFragmentAsync();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            // An exact time that is now earlier than the nearest time, with the nearest time on
            // another weekday, cannot be kept. The mode resets to Nearest after the warning.
            if (_timeDelivery == TimeDelivery.Selected && 
                (_selectedTimeExactDelivery ?? DateTime.Now) < nearestDeliveryTime && (_selectedTimeNearestDelivery?.DayOfWeek ?? DayOfWeek.Sunday) != nearestDeliveryTime.DayOfWeek)
            {
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.Basket,
                    Message = Localize.Instance.CurrentLanguage.Basket_NextDayWarning,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                }.Show(AndroidState.Instance.AppContext);
                _timeDelivery = TimeDelivery.Nearest;
                _selectedTimeNearestDelivery = null;
                _selectedTimeExactDelivery = null;
                await UpdateFragmentAsync();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            // Both modes need a stored time. A missing one produces the not-selected warning and a
            // refresh.
            if (_timeDelivery == TimeDelivery.Nearest && _selectedTimeNearestDelivery == null)
            {
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.Basket,
                    Message = Localize.Instance.CurrentLanguage.Basket_DeliveryTimeNotSelected,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                }.Show(AndroidState.Instance.AppContext);
                await UpdateFragmentAsync();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            if (_timeDelivery == TimeDelivery.Selected && _selectedTimeExactDelivery == null)
            {
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.Basket,
                    Message = Localize.Instance.CurrentLanguage.Basket_DeliveryTimeNotSelected,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Yes
                }.Show(AndroidState.Instance.AppContext);
                await UpdateFragmentAsync();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                _syncCreateOrder.Release();
                return;
            }

            // An exact time that fell behind the nearest time but on the same weekday is moved
            // forward to the nearest time instead of being rejected.
            if (_timeDelivery == TimeDelivery.Selected && 
                (_selectedTimeExactDelivery ?? DateTime.Now) < nearestDeliveryTime && (_selectedTimeNearestDelivery?.DayOfWeek ?? DayOfWeek.Sunday) == nearestDeliveryTime.DayOfWeek)
            {
                _selectedTimeExactDelivery = nearestDeliveryTime;
            }

            PromocodeItem promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            // The stored code is checked against the server before ordering.
            if (promocode.IsExistPromocode)
            {
                // The promo code is checked on the server just before ordering. A rejected code is
                // cleared, its error shown, and the basket is reloaded through OnPromocodeUpdate.
                CheckPromocodeResultItem promocodeResult = await AndroidState.Instance.ConnectorModule.CheckPromocodeAsync(promocode: promocode.Code);
                if (promocodeResult.CheckPromocodeResultType == CheckPromocodeResultTypes.Error)
                {
                    new AlertDialogFenviza()
                    {
                        Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                        Message = promocodeResult.Error,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                    }.Show(AndroidState.Instance.AppContext);
                    await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                    AndroidState.Instance.FragmentModule.OnPromocodeUpdate();
                    MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                    _syncCreateOrder.Release();
                    return;
                }
            }

            // The order button gives way to the loader while the request runs.
            _animateVisible.HideView(_createOrderButton, durationMs: 100);
            _animateVisible.ShowView(_loaderImage, durationMs: 100);
            _loaderImageAnimation.StartAnimation();

            // The delivery time comes from the active mode. DateTime.Now stands in for a missing
            // time, which the checks above leave only when the matching field is set. The balance
            // is truncated to whole units.
            CreateOrderResultItem createOrderResult = await AndroidState.Instance.ConnectorModule.CreateOrderAsync(
                addressItem: address,
                bankCardId: bankCard.Id,
                orderComment: commentOrder,
                balance: (int)_useBalance,
                dateTimeDelivery: _timeDelivery == TimeDelivery.Nearest ? _selectedTimeNearestDelivery ?? DateTime.Now : _selectedTimeExactDelivery ?? DateTime.Now,
                promocode: promocode.IsExistPromocode ? promocode.Code : string.Empty
            );

            // A failed order offers the support chat. The button returns and the loader stops
            // after a short delay.
            if (createOrderResult.IsSuccess == false)
            {
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.Basket,
                    Message = Localize.Instance.CurrentLanguage.Basket_ErrorCreateOrder,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.Basket_Support,
                    PositiveButtonAction = new Action(async () => await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.SupportChat)),
                    IsSetNegativeButton = true,
                    NegativeButtonText = Localize.Instance.CurrentLanguage.Basket_Cancel
                }.Show(AndroidState.Instance.AppContext);
                // The semaphore is released before the 100 ms delay, so the order button accepts
                // taps again as soon as it reappears.
                _syncCreateOrder.Release();
                await Task.Delay(millisecondsDelay: 100);
                _animateVisible.ShowView(_createOrderButton, durationMs: 100);
                _animateVisible.HideView(_loaderImage, durationMs: 100);
                _loaderImageAnimation.StopAnimation();
                MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);
                return;
            }

            // The purchase sum for analytics is the sum of the shops' totals before a type-1 promo
            // and balance. It is read from the cached basket, which still holds the ordered items.
            double allPrice = 0;
            // Price rows, read the same way as in UpdateFragmentAsync.
            List<BasketRecyclerItem> basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            foreach (BasketRecyclerItem item in basket)
            {
                if (item.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketPrice)
                {
                    allPrice += item.BasketPrice;
                }
            }

            // An applied code is used up by the order and cleared.
            if (promocode.IsExistPromocode)
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
            }

            AccountInfoItem account = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            AndroidState.Instance.AppsFlyerModule.Purchase(account.Id, allPrice);

            // After a successful order, orders, account and basket are fetched from the server in
            // turn, stored, and announced, so other screens and this one update.
            List<OrderItem> orders = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
            await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orders);
            AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();

            account = await AndroidState.Instance.ConnectorModule.GetAccountInfoAsync();
            await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(account);
            AndroidState.Instance.FragmentModule.OnAccountInfoUpdate();

            // Read back after the clear above, so the new basket is fetched without a code that
            // was used.
            PromocodeItem promocodeNull = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            basket = await AndroidState.Instance.ConnectorModule.GetBasketAsync(address, promocodeNull);
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            // Release and UI restore mirror the failure path. Navigation to the orders list comes
            // last.
            _syncCreateOrder.Release();
            await Task.Delay(millisecondsDelay: 100);
            _animateVisible.ShowView(_createOrderButton, durationMs: 100);
            _animateVisible.HideView(_loaderImage, durationMs: 100);
            _loaderImageAnimation.StopAnimation();
            MainActivity.Instance.Window.ClearFlags(Android.Views.WindowManagerFlags.NotTouchable);

            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.StoryOrders);
        }

        /// <summary>
        /// Ближайшее время доступное для заказа.
        /// </summary>
        private async Task<DateTime> GetNearestDeliveryTimeAsync(DateTime dateTimeNow)
        {
            // The floor for every result is "now" plus 90 minutes. The method skips days on which
            // any basket partner is off, takes the latest per-partner nearest time, and then
            // checks whether that result itself falls on a day off. If it does, the calculation
            // runs again from the next working day.
            DateTime nearestDeliveryTime = dateTimeNow.AddMinutes(PACK_MINUTES + DELIVERY_MINUTES);
            DateTime dateTimeDefault = nearestDeliveryTime;

            var basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            var shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();
            var restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();

            // One entry per product row, so a partner with several products appears several times.
            // This does not change the maximum taken below. An empty basket returns the floor.
            List<PartnerItem> partnersTime = new();
            foreach (var item in basket)
            {
                if (item.BasketRecyclerItemType != BasketRecyclerItemTypes.BasketProduct)
                {
                    continue;
                }
                ShopItem shop = shops.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                RestaurantItem restaurant = restaurants.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                // Work days come from the matching shop, else the matching restaurant, else the
                // default schedule.
                List<WorkDayItem> workdaysPartner = shop?.WorkDays ?? restaurant?.WorkDays ?? FENVIZA_WORK_TIME;
                partnersTime.Add(new PartnerItem() 
                {
                    Name = item.ShopName,
                    PartnerId = item.ShopPartnerId, 
                    WorkDays = workdaysPartner
                });
            }

            DateTime dateTimeForCalc = dateTimeNow;
            // While any partner is off on the current day, move to midnight of the next day.
            while (partnersTime.Count(x => x.WorkDays.First(x => x.DayOfWeek == dateTimeForCalc.DayOfWeek).isDayOff) > 0)
            {
                dateTimeForCalc = new DateTime(dateTimeForCalc.AddDays(1).Year, dateTimeForCalc.AddDays(1).Month, dateTimeForCalc.AddDays(1).Day, 0, 0, 0);
            }

            List<DateTime> deliveryTimes = new();
            foreach (var partner in partnersTime)
            {
                deliveryTimes.Add(GetNearestDeliveryTimeForPartner(partner, dateTimeForCalc));
            }
            // The latest time wins, because every partner must be able to deliver. The floor of
            // now plus 90 minutes stays the minimum.
            foreach (var deliveryTime in deliveryTimes)
            {
                if (dateTimeDefault < deliveryTime)
                {
                    dateTimeDefault = deliveryTime;
                }
            }
            // The winning time may itself fall on a day when some partner is off. In that case the
            // loop moves to the next working midnight and the per-partner times are computed
            // again.
            dateTimeForCalc = dateTimeDefault;

            while (partnersTime.Count(x => x.WorkDays.First(x => x.DayOfWeek == dateTimeForCalc.DayOfWeek).isDayOff) > 0)
            {
                dateTimeForCalc = new DateTime(dateTimeForCalc.AddDays(1).Year, dateTimeForCalc.AddDays(1).Month, dateTimeForCalc.AddDays(1).Day, 0, 0, 0);
            }
            if (dateTimeForCalc != dateTimeDefault)
            {
                deliveryTimes = new List<DateTime>();
                foreach (var partner in partnersTime)
                {
                    deliveryTimes.Add(GetNearestDeliveryTimeForPartner(partner, dateTimeForCalc));
                }
                foreach (var deliveryTime in deliveryTimes)
                {
                    if (dateTimeDefault < deliveryTime)
                    {
                        dateTimeDefault = deliveryTime;
                    }
                }
            }

            return dateTimeDefault;
        }

        /// <summary>
        /// Находим ближайшее время для партнёра(магазин, ресторан).
        /// </summary>
        private DateTime GetNearestDeliveryTimeForPartner(PartnerItem partner, DateTime dateTimeNow)
        {
            // Nearest time for one partner on dateTimeNow's day. The window opens at the later of
            // the partner's and our opening time plus 90 minutes. Past the window's end, the
            // result is the next day's opening plus 90 minutes.
            DateTime datetimeNextDay = dateTimeNow.AddDays(1);
            WorkDayItem partnerWorkDay = partner.WorkDays.FirstOrDefault(x => x.DayOfWeek == dateTimeNow.DayOfWeek);
            WorkDayItem fenvizaWorkDay = FENVIZA_WORK_TIME.FirstOrDefault(x => x.DayOfWeek == dateTimeNow.DayOfWeek);
            WorkDayItem partnerWorkDayNext = partner.WorkDays.FirstOrDefault(x => x.DayOfWeek == datetimeNextDay.DayOfWeek);
            WorkDayItem fenvizaWorkDayNext = FENVIZA_WORK_TIME.FirstOrDefault(x => x.DayOfWeek == datetimeNextDay.DayOfWeek);

            DateTime partnerDaynStart = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, partnerWorkDay.OpeningHour, partnerWorkDay.OpeningMinutes, 0);
            DateTime fenvizaDayStart = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, fenvizaWorkDay.OpeningHour, fenvizaWorkDay.OpeningMinutes, 0);
            DateTime partnerTimePlusDelivery = partnerDaynStart.AddMinutes(PACK_MINUTES + DELIVERY_MINUTES);
            DateTime fenvizaTimePlusDelivery = fenvizaDayStart.AddMinutes(PACK_MINUTES + DELIVERY_MINUTES);
            // Window start example: partner opens at 10:00 and we open at 9:00, giving 11:30 and
            // 10:30, so the later one, 11:30, is used.
            DateTime timeRightSideNow = partnerTimePlusDelivery >= fenvizaTimePlusDelivery ? partnerTimePlusDelivery : fenvizaTimePlusDelivery;

            DateTime partnerDayEnd = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, partnerWorkDay.ClosingHour, partnerWorkDay.ClosingMinutes, 0);
            DateTime fenvizaDayEnd = new DateTime(dateTimeNow.Year, dateTimeNow.Month, dateTimeNow.Day, fenvizaWorkDay.ClosingHour, fenvizaWorkDay.ClosingMinutes, 0);
            DateTime partnerTimeMinusDelivery = partnerDayEnd.AddMinutes(DELIVERY_MINUTES);
            // The window end is never later than our own closing time for the day.
            DateTime timeRightSideEnd = partnerTimeMinusDelivery <= fenvizaDayEnd ? partnerTimeMinusDelivery : fenvizaDayEnd;

            DateTime partnerDayENDPlus = new DateTime(datetimeNextDay.Year, datetimeNextDay.Month, datetimeNextDay.Day, partnerWorkDayNext.OpeningHour, partnerWorkDayNext.OpeningMinutes, 0);
            DateTime fenvizaDayENDPlus = new DateTime(datetimeNextDay.Year, datetimeNextDay.Month, datetimeNextDay.Day, fenvizaWorkDayNext.OpeningHour, fenvizaWorkDayNext.OpeningMinutes, 0);
            DateTime partnerDayENDPlusNext = partnerDayENDPlus.AddMinutes(PACK_MINUTES + DELIVERY_MINUTES);
            DateTime fenvizaDayENDPlusNext = fenvizaDayENDPlus.AddMinutes(PACK_MINUTES + DELIVERY_MINUTES);
            // Fallback when today's window has already passed: the later of the partner's and our
            // next-day opening plus 90 minutes. With a 10:00 opening that is 11:30 tomorrow.
            DateTime timeNextDayStart = partnerDayENDPlusNext >= fenvizaDayENDPlusNext ? partnerDayENDPlusNext : fenvizaDayENDPlusNext;

            // Earliest time from the given moment, with the usual 90-minute lead.
            DateTime dateTimeLimit = dateTimeNow.AddMinutes(PACK_MINUTES + DELIVERY_MINUTES);

            // With default hours on both sides the window runs from 10:30 to 22:00. At 8:00 the
            // limit is 9:30, which gives 10:30. At 12:00 the result is 13:30. At 21:00 the limit
            // of 22:30 is past the end, so the result is tomorrow at 10:30.
            if (dateTimeLimit <= timeRightSideNow)
            {
                return timeRightSideNow;
            }
            else if (dateTimeLimit > timeRightSideNow && dateTimeLimit <= timeRightSideEnd)
            {
                return dateTimeLimit;
            }
            else if (dateTimeLimit > timeRightSideEnd)
            {
                return timeNextDayStart;
            }

            return dateTimeLimit;
        }

        /// <summary>
        /// Время доставки доступно для партнёров. 
        /// </summary>
        private async Task<bool> IsValidTimePartnersAsync(DateTime dateTimeNow)
        {
            // Builds the partner list the same way as GetNearestDeliveryTimeAsync, then asks
            // whether any day within reach has no partner off.
            var basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            var shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();
            var restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();

            List<PartnerItem> partnersTime = new();
            foreach (var item in basket)
            {
                if (item.BasketRecyclerItemType != BasketRecyclerItemTypes.BasketProduct)
                {
                    continue;
                }
                
                ShopItem shop = shops.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                RestaurantItem restaurant = restaurants.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                List<WorkDayItem> workdaysPartner = shop?.WorkDays ?? restaurant?.WorkDays ?? FENVIZA_WORK_TIME;
                partnersTime.Add(new PartnerItem() 
                {
                    Name = item.ShopName,
                    PartnerId = item.ShopPartnerId,
                    WorkDays = workdaysPartner 
                });
            }

            // Each failed day advances to the next midnight and counts one try. After the eighth
            // day off (the start day plus seven more) the answer is false. Since schedules are per
            // weekday, those eight checks cover every weekday.
            DateTime dateTimeForCalc = dateTimeNow;
            int countTry = 0;
            while(partnersTime.Count(x => x.WorkDays.First(x => x.DayOfWeek == dateTimeForCalc.DayOfWeek).isDayOff) > 0)
            {
                dateTimeForCalc = new DateTime(dateTimeForCalc.AddDays(1).Year, dateTimeForCalc.AddDays(1).Month, dateTimeForCalc.AddDays(1).Day, 0, 0, 0);
                countTry++;
                if(countTry >= 8)
                {
                    return false;
                }
            }
            // An empty basket has no partners, so the loop never runs and the result is true.
            return true;
        }

        /// <summary>
        /// Время доставки доступно данного дня с учётом, работает ли партнёр.
        /// </summary>
        private async Task<bool> IsValidTimePartnersForDayAsync(DateTime dateTime)
        {
            // True when no basket partner has the weekday of dateTime marked as a day off. An
            // empty basket gives true.
            var basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            var shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();
            var restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();

            List<PartnerItem> partnersTime = new();
            foreach (var item in basket)
            {
                if (item.BasketRecyclerItemType != BasketRecyclerItemTypes.BasketProduct)
                {
                    continue;
                }

                ShopItem shop = shops.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                RestaurantItem restaurant = restaurants.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                List<WorkDayItem> workdaysPartner = shop?.WorkDays ?? restaurant?.WorkDays ?? FENVIZA_WORK_TIME;
                partnersTime.Add(new PartnerItem() 
                {
                    Name = item.ShopName,
                    PartnerId = item.ShopPartnerId,
                    WorkDays = workdaysPartner
                });
            }

            return partnersTime.Count(x => x.WorkDays.First(x => x.DayOfWeek == dateTime.DayOfWeek).isDayOff) == 0;
        }

        /// <summary>
        /// Получает минимальное(нужно условлоаться с рестораном "на когда, выбранное пользователем") и максимальное(когда закрывается ближе всех) время доступное для заказа выбранной даты (учитывая дату как сегодня, так и нет).
        /// </summary>
        private async Task<BoundsDeliveryItem> GetBoundsDeliveryTimeAsync(DateTime dateTimeNow, DateTime dayNeeded)
        {
            // Bounds for the time picker on dayNeeded. The lower bound is the nearest delivery
            // time. The upper bound is the earliest end of window among the basket's partners.
            // Only hours and minutes are returned, and callers attach them to the chosen date.
            var basket = await AndroidState.Instance.BasketModule.GetBasketAsync();
            var shops = await AndroidState.Instance.ShopsModule.GetShopsAsync();
            var restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();

            List<PartnerItem> partnersTime = new();
            foreach (var item in basket)
            {
                if (item.BasketRecyclerItemType != BasketRecyclerItemTypes.BasketProduct)
                {
                    continue;
                }

                ShopItem shop = shops.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                RestaurantItem restaurant = restaurants.FirstOrDefault(x => x.PartnerId == item.ShopPartnerId);
                List<WorkDayItem> workdaysPartner = shop?.WorkDays ?? restaurant?.WorkDays ?? FENVIZA_WORK_TIME;
                // Same partner lookup as above. The name is not needed here.
                partnersTime.Add(new PartnerItem() { PartnerId = item.ShopPartnerId, WorkDays = workdaysPartner });
            }

            // When the chosen day has the current weekday, the lower bound is calculated from
            // "now"; otherwise it is calculated from the chosen day itself.
            DateTime nearestTime = await GetNearestDeliveryTimeAsync(dateTimeNow.DayOfWeek == dayNeeded.DayOfWeek ? dateTimeNow : dayNeeded);
            List<DateTime> minTimes = new();
            foreach (var partner in partnersTime)
            {
                minTimes.Add(await GetRightSideTimeForPartnerAsync(partner, dayNeeded));
            }

            // Smallest end of window across partners. With no partners, the upper bound falls back
            // to the nearest time.
            DateTime minTimeFirst = minTimes.FirstOrDefault();
            if (minTimes.Count == 0)
            {
                minTimeFirst = nearestTime;
            }
            foreach (var minTime in minTimes)
            {
                if (minTimeFirst > minTime)
                {
                    minTimeFirst = minTime;
                }
            }
            return new BoundsDeliveryItem { MinHour = nearestTime.Hour, MinMinute = nearestTime.Minute, MaxHour = minTimeFirst.Hour, MaxMinute = minTimeFirst.Minute };
        }

        /// <summary>
        /// Крайнее правое время доступное для доставки партнёром.
        /// </summary>
        private async Task<DateTime> GetRightSideTimeForPartnerAsync(PartnerItem partner, DateTime dateTimeNeeded)
        {
            // End of the delivery window for one partner on the given date. It is never later than
            // our closing time for that weekday, and it does not depend on the current time.
            WorkDayItem partnerWorkDay = partner.WorkDays.FirstOrDefault(x => x.DayOfWeek == dateTimeNeeded.DayOfWeek);
            WorkDayItem fenvizaWorkDay = FENVIZA_WORK_TIME.FirstOrDefault(x => x.DayOfWeek == dateTimeNeeded.DayOfWeek);

            DateTime partnerDayEnd = new DateTime(dateTimeNeeded.Year, dateTimeNeeded.Month, dateTimeNeeded.Day, partnerWorkDay.ClosingHour, partnerWorkDay.ClosingMinutes, 0);
            DateTime fenvizaDayEnd = new DateTime(dateTimeNeeded.Year, dateTimeNeeded.Month, dateTimeNeeded.Day, fenvizaWorkDay.ClosingHour, fenvizaWorkDay.ClosingMinutes, 0);
            DateTime partnerTimeMinusDelivery = partnerDayEnd.AddMinutes(DELIVERY_MINUTES);
            DateTime timeRightSideEnd = partnerTimeMinusDelivery <= fenvizaDayEnd ? partnerTimeMinusDelivery : fenvizaDayEnd;

            return timeRightSideEnd;
        }

        /// <summary>
        /// Shows or hides the order parameter rows as a group. The balance row is not part of it;
        /// UpdateFragmentAsync sets that one from the account balance.
        /// </summary>
        private void ParametersOrderVisible(Android.Views.ViewStates viewState)
        {
            _addressButton.Visibility = viewState;
            _bankCardButton.Visibility = viewState;
            _promocodeButton.Visibility = viewState;
            _commentButton.Visibility = viewState;
            _bottomSeparator.Visibility = viewState;
            _separatorMustBottom.Visibility = viewState;
        }

        /// <summary>
        /// Hides the soft keyboard when the main view gains focus; losing focus does nothing.
        /// </summary>
        private void ChangeFocusMainView(object o, Android.Views.View.FocusChangeEventArgs e)
        {
            Android.Views.InputMethods.InputMethodManager imm = AndroidState.Instance.AppContext.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
            if (e.HasFocus)
            {
                imm.HideSoftInputFromWindow((o as Android.Views.View).WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Pull-to-refresh. It fetches the account from the server and tells the account screen,
        /// then refetches the basket with the current promo code. Its error handling for the code
        /// matches OnPromocodeUpdate.
        /// </summary>
        public async Task OnRefreshAsync()
        {
            AccountInfoItem account = await AndroidState.Instance.ConnectorModule.GetAccountInfoAsync();
            await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(account);
            FragmentAccount.Instance.OnAccountInfoUpdate();

            PromocodeItem promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();
            List<BasketRecyclerItem> basket = await AndroidState.Instance.ConnectorModule.GetBasketAsync(address: await SupportModules.GetCurrentAddressAsync(), promocode: promocode);
            // If the promo item carries an error after the fetch, the code is cleared and the
            // message shown; the fetched basket is stored regardless.
            if (string.IsNullOrEmpty(promocode.Error) == false)
            {
                await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new PromocodeItem());
                new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                    Message = promocode.Error,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                }.Show(AndroidState.Instance.AppContext);
            }
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            // Stops the refresh spinner only after the basket has been stored and announced.
            _swipeRefresh.Refreshing = false;
        }
    }
}
