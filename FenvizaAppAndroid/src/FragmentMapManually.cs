/*
 * Provides a full-screen address search in which each keystroke triggers a lookup and only
 * deliverable results are listed. The singleton Instance is used by the row adapter to push a
 * tapped street back into the text field. Text changes flow through AddressEditTextChangedAsync,
 * which cancels the previous search, serialises searches with one semaphore, checks each found
 * address for deliverability in parallel and then replaces the list's adapter. Results for an
 * empty query are cached and shown again for empty text or an empty result.
 */
using System.Drawing;
using System.Globalization;
using Android.Content;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.TextField;

namespace Fenviza.AppAndroid
{
    public class FragmentMapManually : Fragment, IFragment
    {
        private ConstraintLayout _mainView;
        private FloatingActionButton _backButton;
        private AppCompatTextView _yourAddressTextView;
        private TextInputEditText _addressEditText;
        private RecyclerView _addressesRecyclerView;

        /// <summary>
        /// Allows one search at a time, so adapters from overlapping searches are not set
        /// concurrently.
        /// </summary>
        private SemaphoreSlim _syncFinder;
        /// <summary>
        /// Guards the shared result list while the parallel deliverability checks add to it.
        /// </summary>
        private SemaphoreSlim _syncDeliverable;
        /// <summary>
        /// Replaced on every text change, so only the newest search keeps an uncancelled token.
        /// </summary>
        private CancellationTokenSource _cancellationToken;
        /// <summary>
        /// Deliverable results of the default query, reused as a fallback list.
        /// </summary>
        private List<FinderAddressItem> _emptyAddresses;
        private static FragmentMapManually _instance;
        private static readonly object _syncInstance = new();

        public FragmentsTypes FragmentType => FragmentsTypes.MapManually;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Hide;
        public ShowTypes ShowBottomBar => ShowTypes.Hide;
        public ShowTypes ShowBackButton => ShowTypes.Hide;
        public ShowTypes ShowSearchButton => ShowTypes.Hide;
        public ShowTypes ShowCallSupportButton => ShowTypes.Hide;
        public ShowTypes ShowAddress => ShowTypes.Hide;
        public ShowTypes ShowTopBarText => ShowTypes.Hide;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        private FragmentMapManually() { }
        public static FragmentMapManually Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Creates the instance lazily when it is first needed.
                    return _instance ?? (_instance = new FragmentMapManually());
                }
            }
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // When Android creates the fragment itself, that object becomes the shared instance
            // unless one already exists.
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
            return inflater.Inflate(Resource.Layout.fragment_map_manually, null);
        }

        public override void OnViewCreated(Android.Views.View view, Android.OS.Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _mainView = view?.FindViewById<ConstraintLayout>(Resource.Id.mainLayout);
            _backButton = view?.FindViewById<FloatingActionButton>(Resource.Id.button_back);
            _yourAddressTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_yourAddress);
            _addressEditText = view?.FindViewById<TextInputEditText>(Resource.Id.addressEditText);
            _addressesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.recyclerView_addresses);

            _yourAddressTextView.Text = Localize.Instance.CurrentLanguage.MapManually_YourAddress;
            _addressEditText.Hint = Localize.Instance.CurrentLanguage.MapManually_StreetAndHouseInOmsk;
            _addressEditText.Text = string.Empty;

            _addressEditText.FocusChange += ChangeFocusAddress;
            // Input is limited to 50 characters.
            _addressEditText.SetFilters([new Android.Text.InputFilterLengthFilter(50)]);

            // The returned task is discarded, so the handler does not wait for the search to
            // finish.
            void onTextChanged(Android.Text.IEditable s) => _ = AddressEditTextChangedAsync();

            _addressEditText.AddTextChangedListener(new OnTextWatcher { OnAfterTextChanged = onTextChanged });

            // The field takes focus at once, and ChangeFocusAddress then shows the keyboard.
            _addressEditText.RequestFocus();

            _mainView.FocusChange += ChangeFocusMainView;

            void onBackButtonClick(object s, EventArgs e) => _ = AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();

            _backButton.Click += onBackButtonClick;

            // These are created here, so a text change that fires before this point would find
            // them null.
            _cancellationToken = new();
            _syncFinder = new(1, 1);
            _syncDeliverable = new(1, 1);

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public Task CommitAsync()
        {
            // The text watcher handles the cleared text like any other edit.
            _addressEditText.Text = string.Empty;

            CommitState = CommitStateTypes.Committed;
            return Task.CompletedTask;
        }

        private async Task AddressEditTextChangedAsync()
        {
            // Keeps the cursor at the end, including after text is set programmatically from a
            // tapped row.
            _addressEditText.SetSelection(_addressEditText.Length());

            // Cancels any search still running or waiting. For example, if "ab" is waiting and
            // "abc" is typed, the "ab" call sees its token cancelled and returns without touching
            // the list.
            _cancellationToken.Cancel();
            _cancellationToken = new();

            // The local copy lets this call keep checking its own token after the field is
            // replaced by a newer call.
            var cancellationToken = _cancellationToken;

            await _syncFinder.WaitAsync();

            var searchText = _addressEditText.Text;

            var isEmptyText = false;
            if (string.IsNullOrEmpty(searchText))
            {
                // An empty field is searched with a fixed default text, and its results are the
                // ones cached.
                searchText = "Омск";
                isEmptyText = true;
            }

            if (cancellationToken.Token.IsCancellationRequested)
            {
                _syncFinder?.Release();
                return;
            }

            // Once the default results are cached, empty text reuses them without another lookup.
            if (isEmptyText == true && _emptyAddresses != null)
            {
                _addressesRecyclerView.SetAdapter(new AddressesFromMapAdapter(_emptyAddresses));

                _syncFinder?.Release();
                return;
            }

            try
            {
                var foundAddresses = await AndroidState.Instance.AddressFinderModule.GetAddressesAsync(searchText);

                var neededAddresses = new List<FinderAddressItem>();
                // The list can never grow beyond the number of found addresses.
                neededAddresses.Capacity = foundAddresses.Count;

                // The lookup may take a while, so cancellation is checked again before starting
                // the deliverability checks.
                if (cancellationToken.Token.IsCancellationRequested)
                {
                    _syncFinder?.Release();
                    return;
                }

                var tasks = new List<Task>();
                foreach (var address in foundAddresses)
                {
                    tasks.Add(Task.Run(async () =>
                    {
                        // Coordinates arrive as strings and are parsed with Russian culture, so a
                        // comma is the decimal separator, for example "54,98" becomes 54.98.
                        var isDeliverableAddress = await AndroidState.Instance.ConnectorModule.IsDeliverableAddressAsync(
                            double.Parse(address.Latitude, new CultureInfo("ru-ru")), double.Parse(address.Longitude, new CultureInfo("ru-ru")));

                        if (isDeliverableAddress == true)
                        {
                            await _syncDeliverable.WaitAsync();
                            // Addresses are added as their checks finish, so the list order can
                            // differ from the lookup order.
                            neededAddresses.Add(address);
                            _syncDeliverable.Release();
                        }
                    }));
                }

                await Task.WhenAll(tasks);

                if (isEmptyText == true)
                {
                    _emptyAddresses = neededAddresses;
                }

                // An empty result shows the cached default list instead of a blank list.
                if (neededAddresses.Count == 0 && _emptyAddresses != null)
                {
                    neededAddresses = _emptyAddresses;
                }

                var adapter = new AddressesFromMapAdapter(neededAddresses);
                _addressesRecyclerView.SetAdapter(adapter);
            }
            catch
            {
                // Releases the semaphore before rethrowing, so later searches do not block on a
                // failed one.
                _syncFinder?.Release();
                throw;
            }

            _syncFinder.Release();
        }

        private void ChangeFocusMainView(object o, Android.Views.View.FocusChangeEventArgs e)
        {
            var imm = (InputMethodManager)AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService);
            if (e.HasFocus)
            {
                // When the background gains focus, the keyboard is hidden.
                _ = imm.HideSoftInputFromWindow((o as Android.Views.View).WindowToken, 0);
            }
        }

        private void ChangeFocusAddress(object o, Android.Views.View.FocusChangeEventArgs e)
        {
            var imm = (InputMethodManager)AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService);
            if (e.HasFocus)
            {
                _ = imm.ShowSoftInput(o as Android.Views.View, 0);
            }
            else
            {
                _ = imm.HideSoftInputFromWindow((o as Android.Views.View).WindowToken, 0);
            }
        }

        public void SetAddressEditText(string text)
        {
            // Calls made before OnViewCreated are ignored.
            if (_addressEditText == null)
            {
                return;
            }

            _addressEditText.Text = text;
        }
    }
}
