/*
 * Builds an account screen that shows the user's name, formatted phone number and a positive
 * balance, and sends taps on its menu rows to other screens through the shared fragment module. A
 * single instance is kept behind a locked lazy getter, and OnCreate adopts the framework-created
 * object when none exists yet. OnViewCreated finds the views, fills the fixed labels and wires the
 * handlers, then marks the fragment Created; OnAccountInfoUpdate does nothing before that point.
 * CommitAsync and OnAccountInfoUpdate render the account info held by the account-info module.
 * Pull-to-refresh fetches fresh info from the connector, stores it in that module, then asks the
 * fragment module to propagate the update.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.FloatingActionButton;

namespace Fenviza.AppAndroid;

/// <summary>
/// The IFragment properties below are fixed per-screen settings: bars, buttons and system bar
/// colours. The two state properties change as the fragment goes through view creation and commit.
/// </summary>
public class FragmentAccount : Fragment, IFragment, IAccountInfoListener
{
    public FragmentsTypes FragmentType => FragmentsTypes.Account;

    public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;

    public ShowTypes ShowTopBar => ShowTypes.Hide;

    public ShowTypes ShowBottomBar => ShowTypes.Hide;

    public ShowTypes ShowBackButton => ShowTypes.Hide;

    public ShowTypes ShowSearchButton => ShowTypes.Hide;

    public ShowTypes ShowCallSupportButton => ShowTypes.Show;

    public ShowTypes ShowAddress => ShowTypes.Show;

    public ShowTypes ShowTopBarText => ShowTypes.Hide;

    public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.White;

    public Color StatusBarColor => Color.White;

    public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.White;

    public Color NavigationBarColor => Color.White;

    /// <summary>
    /// Set to Committed only at the very end of CommitAsync, after the account info is drawn and
    /// the short delay has elapsed.
    /// </summary>
    public CommitStateTypes CommitState { get; private set; } = CommitStateTypes.NotCommitted;

    /// <summary>
    /// Becomes Created as the last step of OnViewCreated. OnAccountInfoUpdate checks it so it never
    /// touches view fields that are still unassigned.
    /// </summary>
    public FragmentCreateStateTypes FragmentCreateState { get; private set; } = FragmentCreateStateTypes.NotCreated;

    /// <summary>
    /// External code obtains the fragment through Instance rather than constructing it.
    /// </summary>
    private FragmentAccount()
    {

    }

    public static FragmentAccount Instance
    {
        get
        {
            // The lock makes the null check and the creation one atomic step, so concurrent
            // callers all receive the same object.
            lock (_syncInstance)
                return _instance ?? (_instance = new FragmentAccount());
        }
    }

    public override void OnCreate(global::Android.OS.Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        lock (_syncInstance)
        {
            // Only fills an empty slot. If Instance already created an object, a different object
            // created by the framework is not adopted, and _instance keeps the earlier one.
            if (_instance == null)
            {
                _instance = this;
            }
        }
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
        // attachToRoot is false because the fragment manager attaches the returned view to the
        // container itself.
        return inflater.Inflate(Resource.Layout.fragment_account, container, false);
    }

    public override void OnViewCreated(View view, Bundle savedInstanceState)
    {
        // Each field is looked up by resource id inside the inflated fragment_account layout; the
        // rest of the class relies on these references.
        _mainView = view?.FindViewById<ConstraintLayout>(Resource.Id.constraintLayout_Account);
        _swipeRefresh = view?.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefresh);
        _balanceTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_Balance);
        _nameTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_Name);
        _phoneTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_Phone);
        _ordersButton = view?.FindViewById<ConstraintLayout>(Resource.Id.constraintLayout_OrdersButton);
        _addressesButton = view?.FindViewById<ConstraintLayout>(Resource.Id.constraintLayout_AddressesButton);
        _cardsButton = view?.FindViewById<ConstraintLayout>(Resource.Id.constraintLayout_CardsButton);
        _settingsButton = view?.FindViewById<ConstraintLayout>(Resource.Id.constraintLayout_SettingsButton);
        _supportButton = view?.FindViewById<ConstraintLayout>(Resource.Id.constraintLayout_SupportButton);
        _ordersFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.floatingActionButton_OrdersButton);
        _addressesFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.floatingActionButton_AddressesButton);
        _cardsFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.floatingActionButton_CardsButton);
        _settingsFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.floatingActionButton_SettingsButton);
        _ordersTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_OrdersButton);
        _addressesTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_AddressesButton);
        _cardsTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_CardsButton);
        _settingsTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_SettingsButton);
        _supportNameTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_SupportButton);
        _supportDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_SupportButtonDescription);

        // The balance starts hidden and the name and phone start blank; CommitAsync or
        // OnAccountInfoUpdate fills them with account data.
        _balanceTextView.Visibility = ViewStates.Gone;
        _balanceTextView.Text = string.Empty;

        _nameTextView.Text = string.Empty;
        _phoneTextView.Text = string.Empty;

        // The menu labels come from the current language when the view is created, so a later
        // language switch shows only after the view is recreated.
        _ordersTextView.Text = Localize.Instance.CurrentLanguage.Account_Orders;
        _addressesTextView.Text = Localize.Instance.CurrentLanguage.Account_Addresses;
        _cardsTextView.Text = Localize.Instance.CurrentLanguage.Account_Cards;
        _settingsTextView.Text = Localize.Instance.CurrentLanguage.Account_Settings;
        _supportNameTextView.Text = Localize.Instance.CurrentLanguage.Account_Support;
        _supportDescriptionTextView.Text = Localize.Instance.CurrentLanguage.Account_SupportWriteToUs;

        // Each floating button opens the same screen as the row that contains it, so both the icon
        // and the row lead to the same place.
        _ordersFloatingButton.Click += async (s, e) =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.StoryOrders);
        };

        _addressesFloatingButton.Click += async (s, e) =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Addresses);
        };

        _cardsFloatingButton.Click += async (s, e) =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.BankCards);
        };

        _settingsFloatingButton.Click += async (s, e) =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.AccountSettings);
        };

        _ordersFloatingButton.Focusable = false;
        _addressesFloatingButton.Focusable = false;
        _cardsFloatingButton.Focusable = false;
        _settingsFloatingButton.Focusable = false;

        // Tapping the name opens the Name screen; the remaining rows use the same listener type
        // with identical arguments, differing only in the target screen.
        _nameTextView.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Name);
        }));

        _ordersButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.StoryOrders);
        }));

        _addressesButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Addresses);
        }));

        _cardsButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.BankCards);
        }));

        _settingsButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.AccountSettings);
        }));

        _supportButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.SupportChat);
        }));

        // A pull gesture runs OnRefreshAsync, which turns the spinner off itself once the refresh
        // finishes.
        _swipeRefresh.SetOnRefreshListener(new OnRefreshListener
        {
            Refresh = async () =>
            {
                await OnRefreshAsync();
            }
        });

        // When the root layout gains focus, ChangeFocusMainView hides the soft keyboard.
        _mainView.FocusChange += ChangeFocusMainView;

        // If the ripple drawable cannot be loaded, the exception is swallowed, the foreground
        // stays unchanged, and view setup still reaches the Created step.
        try
        {
            _mainView.Foreground = ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Color.color_Ripple_Default);
        }
        catch
        {

        }

        // Assigned last, after every view field is set, so an update arriving earlier is ignored
        // rather than hitting a null field.
        FragmentCreateState = FragmentCreateStateTypes.Created;
    }

    public async Task CommitAsync()
    {
        // Clicks the root view when the view exists; with no view, the null-conditional call is
        // skipped.
        _mainView?.PerformClick();

        MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.Account);

        // Reads the stored account info from the account-info module, not from the network; only
        // OnRefreshAsync contacts the connector.
        AccountInfoItem accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

        string name = accountInfo.Name;
        string phone = GetFormatPhone(accountInfo.Phone);
        bool isEmptyName = string.IsNullOrEmpty(name);
        // Balance is shown only when it has a value above zero: a null or 0 balance leaves the
        // text set but the view Gone.
        bool isShowBalance = (accountInfo.Balance.HasValue && accountInfo.Balance.Value > 0);

        _nameTextView.Text = isEmptyName ? Localize.Instance.CurrentLanguage.Account_WhatsYourName : name;
        _phoneTextView.Text = phone;
        // With a null Balance, the interpolation inserts nothing, which leaves two adjacent
        // spaces, but the line is hidden in that case anyway.
        _balanceTextView.Text = $"{Localize.Instance.CurrentLanguage.Account_Balance} {accountInfo.Balance} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        _balanceTextView.Visibility = isShowBalance ? ViewStates.Visible : ViewStates.Gone;

        // The 100 ms pause delays the Committed flag after the fields are set.
        await Task.Delay(100);

        CommitState = CommitStateTypes.Committed;
    }

    /// <summary>
    /// Expects an 11-character digit string. For example, "12345678901" becomes "+1 (234)
    /// 567-89-01". Characters past index 10 are dropped.
    /// </summary>
    private string GetFormatPhone(string phone)
    {
        string formatPhone;

        try
        {   
            // The leading "+" is a string, so every char after it is appended as text rather than
            // added numerically.
            formatPhone = "+" + phone[0] + " (" + phone[1] + phone[2] + phone[3] + ") " + phone[4] + phone[5] + phone[6] + "-" + phone[7] + phone[8] + "-" + phone[9] + phone[10];
        }
        catch
        {
            // A string shorter than 11 characters throws on indexing, and null throws on the first
            // access. Either way the input is returned unchanged, so null stays null.
            formatPhone = phone;
        }

        return formatPhone;
    }

    private void ChangeFocusMainView(object o, Android.Views.View.FocusChangeEventArgs e)
    {
        InputMethodManager inputMethodManager = AndroidState.Instance.AppContext.GetSystemService("input_method") as InputMethodManager;

        if (e.HasFocus)
        {
            // Only gaining focus hides the keyboard; losing focus does nothing.
            inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, HideSoftInputFlags.None);
        }
    }

    /// <summary>
    /// Implements the listener callback as async void, so the caller cannot await it; control
    /// returns to the caller at the first await.
    /// </summary>
    public async void OnAccountInfoUpdate()
    {
        // Before OnViewCreated finishes, the view fields are unset, so the update is dropped. The
        // next CommitAsync renders current data anyway.
        if (FragmentCreateState != FragmentCreateStateTypes.Created)
        {
            return;
        }

        // Repeats CommitAsync's rendering without the top-bar text, delay or state change. Keep
        // the two in step when changing how fields are shown.
        AccountInfoItem accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

        string name = accountInfo.Name;
        string phone = GetFormatPhone(accountInfo.Phone);
        bool isEmptyName = string.IsNullOrEmpty(name);
        bool isShowBalance = (accountInfo.Balance.HasValue && accountInfo.Balance.Value > 0);

        _nameTextView.Text = isEmptyName ? Localize.Instance.CurrentLanguage.Account_WhatsYourName : name;
        _phoneTextView.Text = phone;
        _balanceTextView.Text = $"{Localize.Instance.CurrentLanguage.Account_Balance} {accountInfo.Balance} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
        _balanceTextView.Visibility = isShowBalance ? ViewStates.Visible : ViewStates.Gone;
    }

    public async Task OnRefreshAsync()
    {
        // Fetches fresh info from the connector, saves it into the account-info module, and then
        // notifies through the fragment module, so cached readers see the new data.
        AccountInfoItem accountInfo = await AndroidState.Instance.ConnectorModule.GetAccountInfoAsync();
        await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(accountInfo);
        AndroidState.Instance.FragmentModule.OnAccountInfoUpdate();

        // Runs only after all three awaited steps complete, which stops the pull-to-refresh
        // spinner.
        _swipeRefresh.Refreshing = false;
    }

    private ConstraintLayout _mainView;
    private SwipeRefreshLayout _swipeRefresh;
    private AppCompatTextView _balanceTextView;
    private AppCompatTextView _nameTextView;
    private AppCompatTextView _phoneTextView;
    private ConstraintLayout _ordersButton;
    private ConstraintLayout _addressesButton;
    private ConstraintLayout _cardsButton;
    private ConstraintLayout _settingsButton;
    private ConstraintLayout _supportButton;
    private FloatingActionButton _ordersFloatingButton;
    private FloatingActionButton _addressesFloatingButton;
    private FloatingActionButton _cardsFloatingButton;
    private FloatingActionButton _settingsFloatingButton;
    private AppCompatTextView _ordersTextView;
    private AppCompatTextView _addressesTextView;
    private AppCompatTextView _cardsTextView;
    private AppCompatTextView _settingsTextView;
    private AppCompatTextView _supportNameTextView;
    private AppCompatTextView _supportDescriptionTextView;

    /// <summary>
    /// Guards both the lazy creation in Instance and the adoption in OnCreate.
    /// </summary>
    private static readonly object _syncInstance = new();
    private static FragmentAccount _instance = null;
}
