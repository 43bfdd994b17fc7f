/*
 * Builds the account settings screen: the user's name and formatted phone number, a
 * push-notification switch, logout, account deletion, the license link and the app version.
 * OnViewCreated looks up the views and wires their touch and click handlers. CommitAsync and
 * OnAccountInfoUpdate fill the screen from the stored account info and the stored push status.
 * Logout clears the local session, reloads every shared data module from the connector, and tells
 * the fragment module to refresh the screens that depend on that data. A hidden gesture on the
 * version and license texts toggles the stored server mode.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.SwitchMaterial;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Single fragment instance, reached through Instance, that also receives account-info change
    /// callbacks from the fragment module.
    /// </summary>
    public class FragmentAccountSettings : Fragment, IFragment, IAccountInfoListener
    {
        #region Constants

        private const string LICENSE_AGREEMENT_URI = "https://legal.app.example/LicenseAgreement";

        #endregion


        #region Fields


        private ConstraintLayout _mainView = null;
        private ConstraintLayout _nameButton = null;
        private FloatingActionButton _nameFloatingButton = null;
        private AppCompatTextView _nameText = null;
        private ConstraintLayout _phoneButton = null;
        private FloatingActionButton _phoneFloatingButton = null;
        private AppCompatTextView _phoneText = null;
        private ConstraintLayout _pushButton = null;
        private SwitchMaterial _pushSwitchButton = null;
        private FloatingActionButton _pushFloatingButton = null;
        private AppCompatTextView _pushText = null;
        private ConstraintLayout _logoutButton = null;
        private AppCompatTextView _logoutButtonText = null;
        private ConstraintLayout _deleteButton = null;
        private AppCompatTextView _deleteButtonText = null;
        private AppCompatTextView _politicsTextView = null;
        private AppCompatTextView _versionText = null;

        /// <summary>
        /// Counts taps on the version text. Fifteen or more taps, followed by a tap on the license
        /// text, toggles the server mode instead of opening the license page. CommitAsync resets it
        /// to zero, and so does a completed toggle.
        /// </summary>
        private int _countSetConnector = 0;
        

        #endregion


        #region Instance Control

        /// <summary>
        /// Guards both the lazy creation in Instance and the adoption in OnCreate, so the two can't
        /// create separate instances at the same time.
        /// </summary>
        private static readonly object _syncInstance = new object();
        private static FragmentAccountSettings _instance = null;

        /// <summary>
        /// Fixed presentation read by the host: top bar, bottom bar, back, search and title are
        /// shown, while call-support and address are hidden. Both system bars are white with dark
        /// icons.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.AccountSettings;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Show;
        public ShowTypes ShowBottomBar => ShowTypes.Show;
        public ShowTypes ShowBackButton => ShowTypes.Show;
        public ShowTypes ShowSearchButton => ShowTypes.Show;
        public ShowTypes ShowCallSupportButton => ShowTypes.Hide;
        public ShowTypes ShowAddress => ShowTypes.Hide;
        public ShowTypes ShowTopBarText => ShowTypes.Show;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        /// <summary>
        /// CommitState is set to Committed by CommitAsync and by OnAccountInfoUpdate.
        /// FragmentCreateState becomes Created once OnViewCreated finishes.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Private so that instances come only from Instance.
        /// </summary>
        private FragmentAccountSettings() { }

        /// <summary>
        /// Creates the fragment on first access and returns that same object on every later access.
        /// </summary>
        public static FragmentAccountSettings Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    if (_instance is null)
                        _instance = new FragmentAccountSettings();
                    return _instance;
                }
            }
        }

        #endregion


        #region Fragment Methods

        /// <summary>
        /// If Instance has not created an object yet, the object being created becomes the shared
        /// instance. An existing instance is left in place.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                if (_instance is null)
                    _instance = this;
            }
        }

        /// <summary>
        /// Passes false for attaching so that the fragment manager, not the inflater, adds the view
        /// to the container.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.FragmentAccountSettings, container, false);
        }

        /// <summary>
        /// Every view field below is used without a null check. The layout must therefore contain
        /// each of these ids, or the first handler setup that uses a missing one throws.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // initialization
            _mainView = view?.FindViewById<ConstraintLayout>(Resource.Id.mainView);
            _nameButton = view?.FindViewById<ConstraintLayout>(Resource.Id.nameButton);
            _nameFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.nameFloatingButton);
            _nameText = view?.FindViewById<AppCompatTextView>(Resource.Id.nameText);
            _phoneButton = view?.FindViewById<ConstraintLayout>(Resource.Id.phoneButton);
            _phoneFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.phoneFloatingButton);
            _phoneText = view?.FindViewById<AppCompatTextView>(Resource.Id.phoneText);
            _pushButton = view?.FindViewById<ConstraintLayout>(Resource.Id.pushButton);
            _pushSwitchButton = view?.FindViewById<SwitchMaterial>(Resource.Id.pushSwitchButton);
            _pushFloatingButton = view?.FindViewById<FloatingActionButton>(Resource.Id.pushFloatingButton);
            _pushText = view?.FindViewById<AppCompatTextView>(Resource.Id.pushText);
            _logoutButton = view?.FindViewById<ConstraintLayout>(Resource.Id.logoutButton);
            _logoutButtonText = view?.FindViewById<AppCompatTextView>(Resource.Id.logoutButtonText);
            _deleteButton = view?.FindViewById<ConstraintLayout>(Resource.Id.deleteButton);
            _deleteButtonText = view?.FindViewById<AppCompatTextView>(Resource.Id.deleteButtonText);
            _politicsTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.politicsTextView);
            _versionText = view?.FindViewById<AppCompatTextView>(Resource.Id.versionText);

            // default settings
            _nameText.Text = string.Empty;

            // name
            _nameFloatingButton.Click += async (s, e) =>
            {
                // The floating button and the row both open the Name fragment, so either tap
                // target does the same thing.
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Name);
            };
            _nameButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Name);
            }));

            // phone
            _phoneText.Text = string.Empty;

            // The phone can't be edited here. Both tap targets only show an informational alert.
            _phoneFloatingButton.Click += (s, e) =>
            {
                ShowAlertPhone();
            };
            _phoneButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, () =>
            {
                ShowAlertPhone();
            }));

            // push
            _pushText.Text = Localize.Instance.CurrentLanguage.AccountSettings_Push;

            _pushFloatingButton.Click += (s, e) =>
            {
                // Flipping Checked, rather than saving directly, routes both tap targets through
                // the switch's checked-change listener, which does the saving.
                _pushSwitchButton.Checked = !_pushSwitchButton.Checked;
            };
            _pushButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, () =>
            {
                _pushSwitchButton.Checked = !_pushSwitchButton.Checked;
            }));

            // The listener also fires when code sets Checked to a different value, for example in
            // CommitAsync. The stored push status is rewritten from the switch in those cases too.
            _pushSwitchButton.SetOnCheckedChangeListener(new OnCheckedChangeListener()
            {
                CheckedChanged = async (s, e) =>
                {
                    await OnCheckedChangedAsync(s, e);
                }
            });

            // logout
            _logoutButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                // The logout flow runs inside the touch callback. Its many connector calls finish
                // before the callback's task completes.
                await LogoutAccountAsync();
            }));
            _logoutButtonText.Text = Localize.Instance.CurrentLanguage.AccountSettings_Logout;

            // delete
            _deleteButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, () =>
            {
                // Deletion happens only from the alert's positive button, never directly from this
                // tap.
                ShowAlertDelete();
            }));
            _deleteButtonText.Text = Localize.Instance.CurrentLanguage.AccountSettings_DeleteAccount;

            // info
            _politicsTextView.Text = Localize.Instance.CurrentLanguage.AccountSettings_Politics;
            _politicsTextView.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                // With 15 or more version-text taps counted, this tap toggles the server mode and
                // resets the count. Otherwise it opens the license page in an external viewer.
                if (_countSetConnector >= 15)
                {
                    _countSetConnector = 0;
                    await ResetServerAsync();
                }
                else
                {
                    // ActionView with an https Uri asks the system to pick an app, usually a
                    // browser, that can show the page.
                    Intent licenceAgreementView = new Intent(Intent.ActionView, Android.Net.Uri.Parse(LICENSE_AGREEMENT_URI));
                    StartActivity(licenceAgreementView);
                }
            }));

            // The localized label and the app version are joined with a single space.
            _versionText.Text = Localize.Instance.CurrentLanguage.AccountSettings_AppVersion + " " + AndroidState.Instance.AppDeviceInfoModule.AppVersion;
            _versionText.SetOnTouchListener(new OnZoomTouchListener(0, 1f, async () =>
            {
                // Each tap only increments the counter. The toggle itself happens in the license
                // text handler above.
                _countSetConnector += 1;
            }));

            // theme
            try { _mainView.Foreground = ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Drawable.Ripple); }
            catch { }

            // set fragment state
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        /// <summary>
        /// Called each time the screen is shown. It sets the title, clears the hidden tap counter,
        /// and reloads name, phone and push state from stored data.
        /// </summary>
        public async Task CommitAsync()
        {
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.AccountSettings);

            _countSetConnector = 0;

            // Reads the locally stored account info, not the server's copy. Accounts are refreshed
            // elsewhere and reported through OnAccountInfoUpdate.
            var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

            // An empty or null name falls back to the localized prompt asking for the user's name.
            string phone = GetFormatPhone(accountInfo.Phone);
            string name = accountInfo.Name;
            bool isNameNull = string.IsNullOrEmpty(name);

            _phoneText.Text = phone;
            _nameText.Text = isNameNull ? Localize.Instance.CurrentLanguage.AccountSettings_WhatsYourName : name;

            // push
            if (!NotificationManagerCompat.From(AndroidState.Instance.AppContext).AreNotificationsEnabled())
            {
                // When system notifications are off, the stored status is forced to Disable first.
                // The switch read below then shows unchecked even if the user had enabled push in
                // the app.
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.PushStatus, PushStatusTypes.Disable.ToString());
            }
            string pushStatusValue = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PushStatus);
            // Enum.Parse needs the stored value to be an exact PushStatusTypes name such as the
            // Enable or Disable text written in this class.
            _pushSwitchButton.Checked = Enum.Parse<PushStatusTypes>(pushStatusValue) == PushStatusTypes.Enable;

            // set fragment state
            CommitState = CommitStateTypes.Committed;
        }

        #endregion


        #region Workers

        /// <summary>
        /// Saves the push preference from the switch. Turning it off always stores Disable. Turning
        /// it on stores Enable only when system notifications are allowed for the app.
        /// </summary>
        private async Task OnCheckedChangedAsync(CompoundButton buttonView, bool isChecked)
        {
            if (!isChecked)
            {
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.PushStatus, PushStatusTypes.Disable.ToString());
                return;
            }

            // NotificationManagerCompat reports whether the user has blocked notifications for the
            // app at the system level.
            bool isEnabled = NotificationManagerCompat.From(AndroidState.Instance.AppContext).AreNotificationsEnabled();
            if (isEnabled)
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.PushStatus, PushStatusTypes.Enable.ToString());
            else
            {
                // Stores Disable and unchecks the switch. Unchecking fires this handler again with
                // isChecked false, which writes Disable once more and returns, so there is no
                // loop.
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.PushStatus, PushStatusTypes.Disable.ToString());
                _pushSwitchButton.Checked = false;

                // Explains that notifications must be allowed in system settings. Only a positive
                // button is set, with no action.
                AlertDialogFenviza alertDialog = new AlertDialogFenviza()
                {
                    Title = Localize.Instance.CurrentLanguage.AccountSettings_Push,
                    Message = Localize.Instance.CurrentLanguage.AccountSettings_PushDescriptionAndroid,
                    IsSetPositiveButton = true,
                    PositiveButtonText = Localize.Instance.CurrentLanguage.AccountSettings_Yes
                };
                alertDialog.Show(AndroidState.Instance.AppContext);
            }
        }

        /// <summary>
        /// Turns the signed-in session into an anonymous one. It disables the server token and
        /// nearest-stock binding, clears the local session values, reloads shared data, and shows
        /// the map. The order matters: local session values are cleared before the reloads, so the
        /// connector fetches data for the anonymous state.
        /// </summary>
        private async Task LogoutAccountAsync()
        {
            await AndroidState.Instance.ConnectorModule.DisableTokenAsync();

            await AndroidState.Instance.ConnectorModule.DisableNearestStockIdAsync();

            // Clears the token, the account code and its timestamp, which together make up the
            // local session.
            await AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.Token);
            await AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.AccountCode);
            await AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.AccountCodeDateTime);

            // Addresses are saved before the current address is read, because
            // GetCurrentAddressAsync reads the address module.
            var addresses = await AndroidState.Instance.ConnectorModule.GetAddressesAsync();
            await AndroidState.Instance.AddressesModule.SetAddressesAsync(addresses);
            var address = await SupportModules.GetCurrentAddressAsync();

            // The nearest stock depends on the freshly chosen address, and the basket request at
            // the end also uses that address.
            var nearestStockId = await AndroidState.Instance.ConnectorModule.GetNearestStockIdAsync(address);
            await AndroidState.Instance.ConnectorModule.SetNearestStockIdAsync(nearestStockId);

            AndroidState.Instance.FragmentModule.OnAddressesUpdate();

            // The map screen is committed before the rest of the reload finishes, so the user
            // leaves this screen while data is still loading.
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Map);

            // Captured before SetAccountInfoAsync overwrites it. The push cancellation below needs
            // the Id of the account that was signed in, not the new one.
            var previousAccountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

            // Fetches account info from the connector after the session was cleared and stores it
            // locally, then notifies listeners, including this fragment's OnAccountInfoUpdate.
            var accountInfo = await AndroidState.Instance.ConnectorModule.GetAccountInfoAsync();
            await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(accountInfo);
            AndroidState.Instance.FragmentModule.OnAccountInfoUpdate();

            // Uses the Id from the freshly fetched account info, not the previous one.
            AndroidState.Instance.AppsFlyerModule.Login(accountInfo.Id);

            // The seven reloads are independent and run in parallel on thread-pool threads.
            // WhenAll waits for all of them before the promocode and basket steps, and if any of
            // them fails, the exception surfaces here.
            await Task.WhenAll(new List<Task>()
            {
                Task.Run(async () =>
                {
                    var shops = await AndroidState.Instance.ConnectorModule.GetShopsAsync();
                    await AndroidState.Instance.ShopsModule.SetShopsAsync(shops);

                    // Task.Run bodies are off the UI thread, so each fragment-module notification
                    // is posted to the main activity's UI thread.
                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnShopsUpdate();
                    });
                }),

                Task.Run(async () =>
                {
                    var restaurants = await AndroidState.Instance.ConnectorModule.GetRestaurantsAsync();
                    await AndroidState.Instance.RestaurantsModule.SetRestaurantsAsync(restaurants);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnRestaurantsUpdate();
                    });
                }),

                Task.Run(async () =>
                {
                    var bankCards = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();
                    await AndroidState.Instance.BankCardsModule.SetBankCardsAsync(bankCards);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnBankCardsUpdate();
                    });
                }),

                Task.Run(async () =>
                {
                    var favorites = await AndroidState.Instance.ConnectorModule.GetFavoritesProductsAsync();
                    await AndroidState.Instance.FavoritesModule.SetFavoritesAsync(favorites);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnFavoritesUpdate();
                    });
                }),

                Task.Run(async () =>
                {
                    var orders = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
                    await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orders);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
                    });
                }),

                Task.Run(async () =>
                {
                    // The support chat is requested for the new account Id, not the previous
                    // account's Id.
                    var supporChat = await AndroidState.Instance.ConnectorModule.GetSupportChatAsync(accountInfo.Id);
                    await AndroidState.Instance.SupportChatModule.SetSupportChatAsync(supporChat);
                    
                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnSupportChatUpdate();
                    });
                }),

                Task.Run(async () =>
                {
                    string deviceId = AndroidState.Instance.AppDeviceInfoModule.UUID;
                    PlatformTypes platform = AndroidState.Instance.AppDeviceInfoModule.Platform;
                    string token = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PushToken);
                    // "-1" is sent when no push token is stored, matching ResetServerAsync, so the
                    // cancel request always has a token value.
                    token = string.IsNullOrEmpty(token) ? "-1" : token;

                    // Cancels push registration for this device under the previous account's Id,
                    // which was captured before the account info was replaced.
                    await AndroidState.Instance.ConnectorModule.CancelFCMAsync(deviceId, token, platform, previousAccountInfo.Id);
                })
            });

            // An empty promocode item is stored, so any promocode from the previous session is
            // dropped before the basket is requested.
            var promocodeModule = new PromocodeItem();
            await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(promocodeModule);

            // The basket is requested for the current address with the emptied promocode, then
            // stored and announced.
            var basket = await AndroidState.Instance.ConnectorModule.GetBasketAsync(address, promocodeModule);
            await AndroidState.Instance.BasketModule.SetBasketAsync(basket);

            AndroidState.Instance.FragmentModule.OnBasketUpdate();
        }
        
        /// <summary>
        /// Toggles between the Production and Development servers. It cancels push for the current
        /// account and clears the session, and the new mode only applies after the app restarts.
        /// </summary>
        private async Task ResetServerAsync()
        {
            // Empty and null push tokens are both replaced by "-1" before cancelling.
            string token = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PushToken);
            if (string.IsNullOrEmpty(token))
                token = "-1";

            var deviceId = AndroidState.Instance.AppDeviceInfoModule.UUID;
            PlatformTypes platform = AndroidState.Instance.AppDeviceInfoModule.Platform;
            var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            // Cancellation uses the stored account's Id, read before the session values are
            // cleared.
            await AndroidState.Instance.ConnectorModule.CancelFCMAsync(deviceId, token, platform, accountInfo.Id);

            // Clears the same three session values as logout, so the next start begins signed out
            // on the new server.
            await AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.Token);
            await AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.AccountCode);
            await AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.AccountCodeDateTime);

            var serverTypeString = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.Server);
            // Only an exact Production value switches to Development. Anything else, including an empty
            // or missing value, switches to Production.
            if (serverTypeString == ServerTypes.Production.ToString())
                serverTypeString = ServerTypes.Development.ToString();
            else
                serverTypeString = ServerTypes.Production.ToString();

            // The stored value is a ServerTypes name. The toast reports that the change takes
            // effect only after a restart.
            await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.Server, serverTypeString);

            Toast.MakeText(AndroidState.Instance.AppContext, "App is ready for " + serverTypeString + " mode, please, restart app.", ToastLength.Long).Show();
        }

        /// <summary>
        /// Formats an 11-character phone string. For example, "12345678901" becomes "+1 (234)
        /// 567-89-01".
        /// </summary>
        private string GetFormatPhone(string phone)
        {
            try
            {
                // Characters after index 10 are dropped. Non-digit characters are copied as they
                // are.
                return "+" + phone[0] + " (" + phone[1] + phone[2] + phone[3] + ") " + phone[4] + phone[5] + phone[6] + "-" + phone[7] + phone[8] + "-" + phone[9] + phone[10];
            }
            catch (Exception)
            {
                // A string shorter than 11 characters throws an index exception, and a null phone
                // throws a null reference exception. Both are caught, and the input is returned
                // unchanged, so null stays null.
                return phone;
            }
        }

        #endregion


        #region Interface Listeners

        /// <summary>
        /// Callback from the fragment module when stored account info changes. It is async void, so
        /// the fragment module can't await it, and an exception inside it is not returned to the
        /// caller.
        /// </summary>
        public async void OnAccountInfoUpdate()
        {
            // Skips updating until OnViewCreated has finished, since the view fields are unset
            // before then.
            if (FragmentCreateState != FragmentCreateStateTypes.Created)
                return;

            // Fills name and phone the same way as CommitAsync.
            var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();

            string phone = GetFormatPhone(accountInfo.Phone);
            string name = accountInfo.Name;
            bool isNameNull = string.IsNullOrEmpty(name);

            _phoneText.Text = phone;
            _nameText.Text = isNameNull ? Localize.Instance.CurrentLanguage.AccountSettings_WhatsYourName : name;

            // update push
            var pushStatus = Enum.Parse<PushStatusTypes>(await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PushStatus));
            // The switch is checked only when system notifications are allowed and the stored
            // status is Enable. Every other combination unchecks it. Unlike CommitAsync, this
            // method never rewrites the stored status.
            bool notificationsIsEnable = NotificationManagerCompat.From(AndroidState.Instance.AppContext).AreNotificationsEnabled();
            if (!notificationsIsEnable)
                _pushSwitchButton.Checked = false;
            if (notificationsIsEnable && pushStatus == PushStatusTypes.Disable)
                _pushSwitchButton.Checked = false;
            if (notificationsIsEnable && pushStatus == PushStatusTypes.Enable)
                _pushSwitchButton.Checked = true;

            // set fragment state
            CommitState = CommitStateTypes.Committed;
        }

        #endregion


        #region Alert

        /// <summary>
        /// Informational alert about the phone number, with one positive button and no action set
        /// for it.
        /// </summary>
        private void ShowAlertPhone()
        {
            AlertDialogFenviza alertChangePhoneDialog = new AlertDialogFenviza()
            {
                Title = Localize.Instance.CurrentLanguage.AccountSettings_PhoneNumber,
                Message = Localize.Instance.CurrentLanguage.AccountSettings_PhoneNumberDescription,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.AccountSettings_Yes,
            };
            alertChangePhoneDialog.Show(AndroidState.Instance.AppContext);
        }

        /// <summary>
        /// Asks for confirmation. The positive button deletes the account on the server and then
        /// runs the same logout flow, and the negative button has no action set.
        /// </summary>
        private void ShowAlertDelete()
        {
            AlertDialogFenviza alertDeleteAccount = new AlertDialogFenviza()
            {
                Title = Localize.Instance.CurrentLanguage.AccountSettings_IsDeleteAccount,
                Message = Localize.Instance.CurrentLanguage.AccountSettings_CanBeRestored,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.AccountSettings_Delete,
                PositiveButtonAction = async () =>
                {
                    // The server-side deletion finishes before logout clears the token, so the
                    // delete request still runs with the session that is being removed.
                    await AndroidState.Instance.ConnectorModule.DeleteAccountInfoAsync();

                    await LogoutAccountAsync();
                },
                IsSetNegativeButton = true,
                NegativeButtonText = Localize.Instance.CurrentLanguage.AccountSettings_Cancel
            };
            alertDeleteAccount.Show(AndroidState.Instance.AppContext);
        }

        #endregion
    }
}
