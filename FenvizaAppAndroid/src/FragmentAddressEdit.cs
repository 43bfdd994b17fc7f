/*
 * Shows a full-height bottom sheet for the apartment, floor, entrance, intercom and comment of one
 * address, and saves them. AddressItemId, set before the commit, picks the stored address to edit;
 * when none has that id, the form works on a new address whose street and coordinates come from
 * DataModule's Temp values. Saving edits the stored address on the server. For a new address it
 * stores the typed fields and, when logged in, adds the address, makes it the base address and
 * refreshes shops, restaurants and basket. A lock-guarded static instance follows the shown dialog
 * and is cleared on dismiss or cancel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.TextField;
using System.Drawing;

namespace Fenviza.AppAndroid
{
    public class FragmentAddressEdit : BottomSheetDialogFragment, IFragment
    {
        /// <summary>
        /// Compared with each stored address Id in OnViewCreated and again in SaveAddressAsync. A
        /// value no address has, such as 0 when the stored ids are 5 and 9, switches the form to
        /// new-address mode.
        /// </summary>
        public int AddressItemId;

        /// <summary>
        /// Gone after the view is created, and made Visible once saving starts.
        /// </summary>
        private FrameLayout _mainFrameLayout = null!;

        private AppCompatTextView _addressesText = null!;
        private AppCompatTextView _apartmentText = null!;
        private TextInputEditText _apartmentEditText = null!;
        private AppCompatTextView _floorText = null!;
        private TextInputEditText _floorEditText = null!;
        private AppCompatTextView _entranceText = null!;
        private TextInputEditText _entranceEditText = null!;
        private AppCompatTextView _intercomText = null!;
        private TextInputEditText _intercomEditText = null!;
        private AppCompatTextView _addressCommentText = null!;
        private TextInputEditText _addressCommentEditText = null!;
        private ConstraintLayout _doneAddressButton = null!;
        private AppCompatTextView _doneAddressTextView = null!;

        /// <summary>
        /// Guards every read and write of _instance, since Instance, OnCreateDialog, DismissAsync
        /// and OnCancel all touch it.
        /// </summary>
        private static readonly object _syncInstance = new();
        /// <summary>
        /// Null after a dismiss or cancel, so the next Instance read builds a fresh fragment whose
        /// AddressItemId must be set again.
        /// </summary>
        private static FragmentAddressEdit _instance = null!;

        private ILoadAnimation _loaderImageAnimation = null!;
        private AppCompatImageView _loaderImage = null!;
        private AnimateVisible _animateVisible = null!;

        /// <summary>
        /// Fixed answers to the IFragment members: no top bar or top bar text, bottom bar and
        /// buttons shown, and dark icons on white system bars.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.AddressEdit;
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
        /// Changed only by CommitAsync.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Becomes Created only at the end of OnViewCreated, after every await there; DismissAsync
        /// does nothing before that.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Private, so other code obtains the fragment through Instance.
        /// </summary>
        private FragmentAddressEdit() { }

        public static FragmentAddressEdit Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Lazily creates one fragment; the lock keeps two threads from each building
                    // their own.
                    return _instance ??= new FragmentAddressEdit();
                }
            }
        }

        /// <summary>
        /// Hooks the show event to expand the sheet, lets the window resize for the on-screen
        /// keyboard, and records this fragment as the instance.
        /// </summary>
        public override Android.App.Dialog? OnCreateDialog(Bundle? savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;
            dialog?.SetOnShowListener(new OnDialogShowListener()
            {
                Show = SetBottomSheetDialog
            });
            dialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);

            // Makes Instance return the fragment that owns the visible dialog.
            lock (_syncInstance)
            { _instance = this; }

            return dialog;
        }

        public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_address_edit, container, false);
        }

        /// <summary>
        /// Declared async void, so the fields are filled only after the awaited address lookup.
        /// Until it finishes, FragmentCreateState is not Created and DismissAsync returns at once.
        /// </summary>
        public override async void OnViewCreated(View? view, Bundle? savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _mainFrameLayout = view?.FindViewById<FrameLayout>(Resource.Id.fragment_address_edit_frame_layout)!;

            _addressesText = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_addresses_text)!;
            _apartmentText = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_apartment_text)!;
            _apartmentEditText = view?.FindViewById<TextInputEditText>(Resource.Id.fragment_address_edit_apartment_edittext)!;
            _floorText = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_floor_text)!;
            _floorEditText = view?.FindViewById<TextInputEditText>(Resource.Id.fragment_address_edit_floor_edittext)!;
            _entranceText = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_entrance_text)!;
            _entranceEditText = view?.FindViewById<TextInputEditText>(Resource.Id.fragment_address_edit_entrance_edittext)!;
            _intercomText = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_intercom_text)!;
            _intercomEditText = view?.FindViewById<TextInputEditText>(Resource.Id.fragment_address_edit_intercom_edittext)!;
            _addressCommentText = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_comment_text)!;
            _addressCommentEditText = view?.FindViewById<TextInputEditText>(Resource.Id.fragment_address_edit_comment_edittext)!;

            _doneAddressButton = view?.FindViewById<ConstraintLayout>(Resource.Id.fragment_address_edit_save_layout)!;
            _doneAddressTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.fragment_address_edit_save_text)!;

            _loaderImage = view?.FindViewById<AppCompatImageView>(Resource.Id.fragment_address_edit_loader_image)!;

            // The frame and the loader stay hidden until SaveAddressAsync shows them.
            _mainFrameLayout.Visibility = ViewStates.Gone;

            _loaderImage.Visibility = ViewStates.Gone;
            _animateVisible = new AnimateVisible();
            _loaderImageAnimation = new GrayFourPointAnimation(_loaderImage);

            // FirstOrDefault yields null when no stored address matches, which selects the
            // new-address path below.
            var address = (await AndroidState.Instance.AddressesModule.GetAddressesAsync()).FirstOrDefault(x => x.Id == AddressItemId);

            if (address == null)
            {
                var tempStreet = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempStreet);
                var tempLatitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLatitude);
                var tempLongitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLongitude);

                // Only street and coordinates are filled, so the five text fields below start
                // empty for a new address.
                address = new AddressItem() { Street = tempStreet, Latitude = tempLatitude, Longitude = tempLongitude };
            }

            _addressesText.Text = address.Street;

            // Every section below follows one pattern: a localized label, the address value, a
            // localized gray hint and a length cap.
            _apartmentText.Text = Localize.Instance.CurrentLanguage.AddressEdit_Apartment;
            // A null field shows as an empty box, which lets the hint appear.
            _apartmentEditText.Text = address.Apartment ?? string.Empty;
            _apartmentEditText.Hint = Localize.Instance.CurrentLanguage.AddressEdit_ApartmentHint;
            _apartmentEditText.SetHintTextColor(new Android.Graphics.Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, Resource.Color.gray)));
            // Each of the five inputs is capped at 60 characters by the same length filter.
            _apartmentEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(60) });

            _floorText.Text = Localize.Instance.CurrentLanguage.AddressEdit_Floor;
            _floorEditText.Text = address.Floor ?? string.Empty;
            _floorEditText.Hint = Localize.Instance.CurrentLanguage.AddressEdit_FloorHint;
            _floorEditText.SetHintTextColor(new Android.Graphics.Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, Resource.Color.gray)));
            _floorEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(60) });

            _entranceText.Text = Localize.Instance.CurrentLanguage.AddressEdit_Entrance;
            _entranceEditText.Text = address.Entrance ?? string.Empty;
            _entranceEditText.Hint = Localize.Instance.CurrentLanguage.AddressEdit_EntranceHint;
            _entranceEditText.SetHintTextColor(new Android.Graphics.Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, Resource.Color.gray)));
            _entranceEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(60) });

            _intercomText.Text = Localize.Instance.CurrentLanguage.AddressEdit_Intercom;
            _intercomEditText.Text = address.Intercom ?? string.Empty;
            _intercomEditText.Hint = Localize.Instance.CurrentLanguage.AddressEdit_IntercomHint;
            _intercomEditText.SetHintTextColor(new Android.Graphics.Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, Resource.Color.gray)));
            _intercomEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(60) });

            _addressCommentText.Text = Localize.Instance.CurrentLanguage.AddressEdit_Comment;
            _addressCommentEditText.Text = address.AddressComment ?? string.Empty;
            _addressCommentEditText.Hint = Localize.Instance.CurrentLanguage.AddressEdit_CommentHint;
            _addressCommentEditText.SetHintTextColor(new Android.Graphics.Color(ContextCompat.GetColor(AndroidState.Instance.AppContext, Resource.Color.gray)));
            _addressCommentEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(60) });

            _doneAddressTextView.Text = Localize.Instance.CurrentLanguage.AddressEdit_Save;

            _doneAddressButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                // Whitespace-only text counts as empty. The warning sets no positive action; only
                // its negative button goes on to save without an apartment.
                if (string.IsNullOrWhiteSpace(_apartmentEditText.Text))
                {
                    new AlertDialogFenviza()
                    {
                        Title = Localize.Instance.CurrentLanguage.AddressEdit_ApartmentAlert_Title,
                        Message = Localize.Instance.CurrentLanguage.AddressEdit_ApartmentAlert_Message,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.AddressEdit_ApartmentAlert_Indicate,
                        NegativeButtonText = Localize.Instance.CurrentLanguage.AddressEdit_ApartmentAlert_DoNotIndicate,
                        IsSetNegativeButton = true,
                        NegativeButtonAction = async () =>
                        {
                            await SaveAddressAsync();
                        }
                    }.Show(AndroidState.Instance.AppContext);
                }
                else
                    await SaveAddressAsync();
            }));

            // A back press and touches outside the sheet no longer cancel it.
            Cancelable = false;
            // Set last, so DismissAsync acts only once the form is fully built.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public Task CommitAsync()
        {
            // Only records the committed state and finishes at once.
            CommitState = CommitStateTypes.Committed;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The button text is cleared and the loader shown through ShowView with 50 ms, and the
        /// same 50 ms is awaited before its animation starts. The address list is read again here
        /// rather than reused from OnViewCreated, so the create-or-edit choice uses the current
        /// list.
        /// </summary>
        private async Task SaveAddressAsync()
        {
            var delay = 50;
            _doneAddressTextView.Text = string.Empty;
            _animateVisible.ShowView(_loaderImage, delay);
            await Task.Delay(delay);

            _loaderImageAnimation.StartAnimation();
            _mainFrameLayout.Visibility = ViewStates.Visible;

            var addresses = await AndroidState.Instance.AddressesModule.GetAddressesAsync();
            var address = addresses.FirstOrDefault(x => x.Id == AddressItemId);

            if (address == null)
            {
                // The typed values go to DataModule before the login check, so a user who is not
                // logged in keeps them. That path only notifies address screens and closes the
                // sheet, with no server call.
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempApartment, _apartmentEditText.Text);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempFloor, _floorEditText.Text);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempEntrance, _entranceEditText.Text);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempIntercom, _intercomEditText.Text);
                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.TempAddressComment, _addressCommentEditText.Text);

                if (!await MainActivity.Instance.IsLoginAsync())
                {
                    AndroidState.Instance.FragmentModule.OnAddressesUpdate();
                    await DismissAsync();
                    return;
                }

                var tempStreet = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempStreet);
                var tempLatitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLatitude);
                var tempLongitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLongitude);

                address = new AddressItem()
                {
                    Street = tempStreet,
                    Latitude = tempLatitude,
                    Longitude = tempLongitude,
                    Apartment = _apartmentEditText.Text,
                    Floor = _floorEditText.Text,
                    Entrance = _entranceEditText.Text,
                    Intercom = _intercomEditText.Text,
                    AddressComment = _addressCommentEditText.Text
                };

                // Nearest stock is looked up for the new coordinates before the add. The server's
                // returned item supplies the id stored as BaseAddressId; for example, a returned
                // Id 42 is stored as "42".
                var nearestStockId = await AndroidState.Instance.ConnectorModule.GetNearestStockIdAsync(address);
                await AndroidState.Instance.ConnectorModule.SetNearestStockIdAsync(nearestStockId);
                var addedAddressItem = await AndroidState.Instance.ConnectorModule.AddAddressAsync(address);

                await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, addedAddressItem.Id.ToString());

                // The list is re-fetched rather than appended to, so the cache holds the server's
                // ids.
                var addressItemList = await AndroidState.Instance.ConnectorModule.GetAddressesAsync();
                await AndroidState.Instance.AddressesModule.SetAddressesAsync(addressItemList);

                AndroidState.Instance.FragmentModule.OnAddressesUpdate();

                // Same parallel refresh as a tap on an address row: each task runs on the thread
                // pool and posts its screen update through RunOnUiThread.
                await Task.WhenAll(
                    Task.Run(async () =>
                    {
                        var shops = await AndroidState.Instance.ConnectorModule.GetShopsAsync();
                        await AndroidState.Instance.ShopsModule.SetShopsAsync(shops);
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
                        var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();

                        // Read after BaseAddressId was changed, so the basket is priced for the
                        // new address.
                        var currentAddress = await SupportModules.GetCurrentAddressAsync();

                        var basketItems = await AndroidState.Instance.ConnectorModule.GetBasketAsync(currentAddress, promocode);
                        await AndroidState.Instance.BasketModule.SetBasketAsync(basketItems);

                        // A promocode that came back with an error is cleared by storing an empty
                        // one, and its error is shown in a dialog on the UI thread.
                        if (!string.IsNullOrEmpty(promocode.Error))
                        {
                            await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new());

                            MainActivity.Instance.RunOnUiThread(() =>
                            {
                                new AlertDialogFenviza()
                                {
                                    Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                                    Message = promocode.Error,
                                    IsSetPositiveButton = true,
                                    PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                                }.Show(AndroidState.Instance.AppContext);
                            });
                        }
                    })
                );

                // Called once all three tasks complete, so the basket screen reads the newly
                // stored items.
                AndroidState.Instance.FragmentModule.OnBasketUpdate();

                // Leaves the loader on screen for 1500 ms before closing.
                await Task.Delay(1500);
                await DismissAsync();
            }
            else
            {
                // Id, street and coordinates are copied from the stored address, so editing
                // changes only the five text fields. The base address and the shop, restaurant and
                // basket data are left as they are.
                await AndroidState.Instance.ConnectorModule.EditAddressAsync(new AddressItem()
                {
                    Id = address.Id,
                    Street = address.Street,
                    Apartment = _apartmentEditText.Text,
                    Floor = _floorEditText.Text,
                    Entrance = _entranceEditText.Text,
                    Intercom = _intercomEditText.Text,
                    Latitude = address.Latitude,
                    Longitude = address.Longitude,
                    AddressComment = _addressCommentEditText.Text
                });

                // Reloaded from the server so the cache holds the edited values.
                var addresses1 = await AndroidState.Instance.ConnectorModule.GetAddressesAsync();
                await AndroidState.Instance.AddressesModule.SetAddressesAsync(addresses1);

                AndroidState.Instance.FragmentModule.OnAddressesUpdate();

                await DismissAsync();
            }
        }

        /// <summary>
        /// Does nothing until OnViewCreated has finished. Clears the instance before dismissing, so
        /// later Instance reads build a new fragment.
        /// </summary>
        private async Task DismissAsync()
        {
            if (FragmentCreateState != FragmentCreateStateTypes.Created)
                return;

            lock (_syncInstance)
            { _instance = null!; }

            // DismissAllowingStateLoss closes the dialog even if the activity has already saved
            // its state; CommitBackFragmentAsync is awaited afterwards.
            DismissAllowingStateLoss();
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        /// <summary>
        /// Does the same as DismissAsync for a cancel, but without the FragmentCreateState check.
        /// </summary>
        public override async void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);

            lock (_syncInstance)
            { _instance = null!; }

            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        /// <summary>
        /// Runs when the dialog is shown. It finds the Material sheet container, sets the peek
        /// height to the full screen height in pixels and expands the sheet, so it opens at full
        /// height. The transparent container background lets the layout's own background show.
        /// </summary>
        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            var bottomSheetLayout = (FrameLayout)(dialog as BottomSheetDialog)?.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet)!;
            var behaviour = BottomSheetBehavior.From(bottomSheetLayout);

            var heightPixels = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;
            behaviour.SetPeekHeight(heightPixels, true);
            behaviour.State = (int)BottomSheetBehavior.StateExpanded;

            if (bottomSheetLayout != null)
                bottomSheetLayout.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }
    }
}
