/*
 * Shows a bottom sheet that lists the user's saved addresses, or a login prompt when no token is
 * stored. One instance is kept in a static field behind a lock. Instance creates it lazily,
 * OnCreateDialog re-points it at the fragment whose dialog was built, and DismissAsync and
 * OnCancel clear it so the next Instance call builds a new fragment. OnViewCreated reads the token
 * and the stored base address id, picks which views show and what the button does, and binds the
 * addresses to a recycler view. Leaving the sheet asks FragmentModule to go back one fragment; the
 * button actions then commit the Login or Map fragment.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Google.Android.Material.BottomSheet;
using AndroidX.AppCompat.Widget;
using Android.OS;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using Android.Widget;
using Android.Content;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppAndroid;
using System.Collections.Generic;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Android.Text;
using AndroidX.Core.View;

namespace Fenviza.AppAndroid
{
    public class FragmentAddresses : BottomSheetDialogFragment, IFragment
    {
        private AppCompatTextView _yourAddressesText;
        private AppCompatTextView _letsLoginFirstText;
        private RecyclerView _addressesRecyclerView;
        private ConstraintLayout _addNewAddressButton;
        private AppCompatTextView _addNewAddressText;
        private View _separatorView;
        private ILoadAnimation _loaderImageAnimation;
        private AppCompatImageView _loaderImage;
        private AnimateVisible _animateVisible;
        private FrameLayout _mainFrameLayout;

        private static readonly object _syncInstance = new object();
        /// <summary>
        /// Set by Instance and OnCreateDialog, cleared on dismiss or cancel, so a dismissed sheet
        /// is not handed out again.
        /// </summary>
        private static FragmentAddresses _instance;

        //IFragment
        public FragmentsTypes FragmentType => FragmentsTypes.Addresses;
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
        /// <summary>
        /// Changes only in CommitAsync.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Set to Created at the end of OnViewCreated on both the logged-in and logged-out paths;
        /// DismissAsync does nothing until then.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Private so other code reaches the fragment through Instance.
        /// </summary>
        private FragmentAddresses() { }

        public static FragmentAddresses Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Creates the fragment on first access and returns the same object until the
                    // field is cleared.
                    return _instance ?? (_instance = new FragmentAddresses());
                }
            }
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            BottomSheetDialog bottomSheet = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;
            if (bottomSheet != null)
            {
                // The sheet's container only exists once the dialog is shown, so sizing is
                // deferred to the show listener.
                bottomSheet.SetOnShowListener(new OnDialogShowListener { Show = SetBottomSheetDialog });
            }

            lock (_syncInstance)
            {
                // Makes Instance return the fragment that actually owns this dialog.
                _instance = this;
            }

            return bottomSheet;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.bottom_sheet_addresses, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _yourAddressesText = view?.FindViewById<AppCompatTextView>(Resource.Id.your_addresses_text);
            _letsLoginFirstText = view?.FindViewById<AppCompatTextView>(Resource.Id.lets_login_first_text);
            _addressesRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.addresses_recyclerView);
            _addNewAddressButton = view?.FindViewById<ConstraintLayout>(Resource.Id.add_new_address_button_container);
            _addNewAddressText = view?.FindViewById<AppCompatTextView>(Resource.Id.add_new_address_text);
            _separatorView = view?.FindViewById<View>(Resource.Id.separator_2_view);
            _loaderImage = view?.FindViewById<AppCompatImageView>(Resource.Id.loader_image);
            _mainFrameLayout = view?.FindViewById<FrameLayout>(Resource.Id.loader_container);

            // The loader and its overlay stay hidden until ShowPreloaderAndBlockAsync reveals
            // them.
            _loaderImage.Visibility = ViewStates.Gone;
            _animateVisible = new AnimateVisible();
            _loaderImageAnimation = new GrayFourPointAnimation(_loaderImage);
            _mainFrameLayout.Visibility = ViewStates.Gone;

            // Blocks until the stored token is read; a null or empty token counts as logged out.
            string auth = Task.Run(async () => await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.Token)).Result;
            bool isAuth = string.IsNullOrEmpty(auth) == false;

            _yourAddressesText.Visibility = isAuth ? ViewStates.Visible : ViewStates.Gone;
            _letsLoginFirstText.Visibility = isAuth == false ? ViewStates.Visible : ViewStates.Gone;
            _addressesRecyclerView.Visibility = isAuth ? ViewStates.Visible : ViewStates.Gone;
            _separatorView.Visibility = isAuth ? ViewStates.Visible : ViewStates.Gone;
            _addNewAddressText.Text = isAuth
                ? Localize.Instance.CurrentLanguage.Addresses_AddAddress
                : Localize.Instance.CurrentLanguage.Addresses_Login;
            _yourAddressesText.Text = Localize.Instance.CurrentLanguage.Addresses;
            _letsLoginFirstText.Text = Localize.Instance.CurrentLanguage.Addresses_LetsLoginFirst;

            // The button's action is chosen once, here. If the login state changes, the view must
            // be created again to switch between adding an address and logging in.
            _addNewAddressButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, isAuth
                ? async () =>
                {
                    await OnNewAddress();
                }
                : async () =>
                {
                    await OnLogin();
                }));

            // When logged out, no addresses are loaded, but the fragment is still marked Created
            // so DismissAsync can close it.
            if (isAuth == false)
            {
                FragmentCreateState = FragmentCreateStateTypes.Created;
                return;
            }

            List<AddressItem> serverAddresses = AndroidState.Instance.AddressesModule.GetAddressesAsync().Result;
            // -1 marks "no base address" and survives only when there is no stored id and the
            // server list is empty.
            int baseAddressId = -1;

            string baseAddressIdValue = Task.Run(async () => await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.BaseAddressId)).Result;
            if (string.IsNullOrEmpty(baseAddressIdValue) == false)
            {
                baseAddressId = int.Parse(baseAddressIdValue);
            }

            // With no stored id, the first server address becomes the base and is persisted. For
            // example, with ids [7, 12] the base becomes 7 and "7" is saved.
            if (string.IsNullOrEmpty(baseAddressIdValue) && serverAddresses.Count > 0)
            {
                baseAddressId = serverAddresses.FirstOrDefault()!.Id;
                Task.Run(async () => await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, baseAddressId.ToString())).Wait();
            }

            // A stored id that is missing from the list is replaced the same way. For example,
            // stored "3" with ids [7, 12] becomes 7. With an empty list the stored value is kept
            // as is.
            if (serverAddresses.Count(item => item.Id == baseAddressId) == 0 && serverAddresses.Count > 0)
            {
                baseAddressId = serverAddresses.FirstOrDefault()!.Id;
                Task.Run(async () => await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, baseAddressId.ToString())).Wait();
            }

            LinearLayoutManager linearLayoutManager = new LinearLayoutManager(AndroidState.Instance.AppContext, LinearLayoutManager.Vertical, false);
            // The adapter gets the whole list and the chosen base id.
            AddressesAdapter viewAdapter = new AddressesAdapter(serverAddresses, baseAddressId);
            _addressesRecyclerView.SetLayoutManager(linearLayoutManager);
            _addressesRecyclerView.SetAdapter(viewAdapter);

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public Task CommitAsync()
        {
            // Only records the commit; the view needs no extra work when shown.
            CommitState = CommitStateTypes.Committed;
            return Task.CompletedTask;
        }

        private async Task OnLogin()
        {
            // Dismissing first already commits a back step, and the Login fragment is committed
            // after that.
            await DismissAsync();
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Login);
        }

        private async Task OnNewAddress()
        {
            await DismissAsync();
            // The flag is set before the Map fragment is committed.
            FragmentMap.Instance.IsNewAddress = true;
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Map);
        }

        public async Task ShowPreloaderAndBlockAsync()
        {
            // The same value is used for the fade-in length and the wait before the animation
            // starts.
            int delay = 50;

            _addNewAddressText.Text = string.Empty;
            _animateVisible.ShowView(_loaderImage, delay);
            await Task.Delay(delay);
            _loaderImageAnimation.StartAnimation();
            _mainFrameLayout.Visibility = ViewStates.Visible;
            // After this, back press and outside taps no longer cancel the sheet. Nothing in this
            // class turns it back on.
            Cancelable = false;
        }

        public async Task DismissAsync()
        {
            // Calls made before OnViewCreated finishes are ignored, and the sheet stays open.
            if (FragmentCreateState != FragmentCreateStateTypes.Created) return;

            lock (_syncInstance)
            {
                _instance = null;
            }

            DismissAllowingStateLoss();
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        /// <summary>
        /// This is async void because it overrides a void callback. It runs when the user cancels
        /// by back press or an outside tap, clears the instance and steps back one fragment.
        /// </summary>
        public override async void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);

            lock (_syncInstance)
            {
                _instance = null;
            }

            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            if (dialog is BottomSheetDialog bottomSheetDialog)
            {
                FrameLayout bottomSheet = bottomSheetDialog.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
                BottomSheetBehavior bottomSheetBehavior = BottomSheetBehavior.From(bottomSheet);
                // The peek height is set to the full screen height, so together with the expanded
                // state the sheet opens fully instead of partly.
                int height = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;
                bottomSheetBehavior.SetPeekHeight(height, true);
                bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;

                if (bottomSheet != null)
                {
                    // A transparent container lets the inflated layout's own background and shape
                    // show.
                    bottomSheet.SetBackgroundColor(Android.Graphics.Color.Transparent);
                }
            }
        }
    }
}
