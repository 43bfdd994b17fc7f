/*
 * Shows a full-height bottom sheet where the user types a name of at most 20 characters and saves
 * it to the account. OnCreateDialog hooks the show listener that expands the sheet and makes this
 * fragment the shared instance. OnViewCreated binds the field, the localized labels and the save
 * button, and CommitAsync then focuses the field. Saving reads the stored account, sends the new
 * name with the account's phone through the connector, stores the returned account, notifies the
 * fragment module, clears the shared instance and goes back. Cancelling also clears the instance
 * and goes back, so the next Instance access builds a new fragment.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.TextField;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Color = System.Drawing.Color;
using Console = System.Console;
using Task = System.Threading.Tasks.Task;

namespace Fenviza.AppAndroid
{
    public class FragmentName : BottomSheetDialogFragment, IFragment
    {
        /// <summary>
        /// Guards _instance, which Instance, OnCreateDialog, SaveNameAsync and OnCancel all read or
        /// write.
        /// </summary>
        private static readonly object _syncInstance = new();

        private TextInputEditText _nameEditText;
        private ConstraintLayout _doneNameButton;
        private AppCompatTextView _doneNameTextView;

        /// <summary>
        /// Fixed IFragment answers describing the bars, buttons and soft input mode around this
        /// screen; only CommitState and FragmentCreateState change at run time.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.Name;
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
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        private static                  FragmentName _instance;
        /// <summary>
        /// Creates the fragment lazily on first access; once SaveNameAsync or OnCancel clears
        /// _instance, the next access creates a fresh one.
        /// </summary>
        public static   FragmentName Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new FragmentName());
                }
            }
        }

        private FragmentName()
        {
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            BottomSheetDialog dialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;
            dialog?.SetOnShowListener(new OnDialogShowListener
            {
                Show = SetBottomSheetDialog
            });

            // Resizes the window when the keyboard opens, matching the SoftInputMode value this
            // fragment reports.
            dialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);

            // Makes the fragment whose dialog is being built the shared instance, so Instance
            // returns the one on screen.
            lock (_syncInstance)
            {
                _instance = this;
            }

            return dialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var fragment = inflater.Inflate(Resource.Layout.content_panel_name, container, false);
            return fragment;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _nameEditText                  = view?.FindViewById<TextInputEditText>(Resource.Id.content_panel_name_edittext);
            _doneNameButton                = view?.FindViewById<ConstraintLayout>(Resource.Id.content_panel_name_save_button);
            _doneNameTextView              = view?.FindViewById<AppCompatTextView>(Resource.Id.content_panel_name_save_button_textview);

            _nameEditText.Hint  = Localize.Instance.CurrentLanguage.Name_WhatsYourName;
                _doneNameTextView.Text      = Localize.Instance.CurrentLanguage.Name_Save;

            // Caps input at 20 characters in the editor itself, so longer pasted text is cut to 20
            // before the watcher or save ever sees it.
            _nameEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(20) });
            _nameEditText.AddTextChangedListener(new OnTextWatcher
            {
                OnAfterTextChanged = NameEditTextChanged
            });

            // The touch listener wraps the save action; SaveNameAsync returns early on an empty
            // field, so tapping the dimmed button does nothing.
            _doneNameButton.SetOnTouchListener(
                new OnZoomTouchListener(250, 0.9f, 
                new System.Action(async () =>
                {
                    await SaveNameAsync();
                }))
            );

            // Starts dimmed because the field is empty; NameEditTextChanged restores full opacity
            // once any text exists and dims again if it is erased.
            _doneNameButton.Alpha = 0.5f;

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public Task CommitAsync()
        {
            CommitState = CommitStateTypes.Committed;
            // Marks the screen committed and focuses the name field; the returned task is already
            // complete.
            _nameEditText.RequestFocus();
            return Task.CompletedTask;
        }

        private void NameEditTextChanged(IEditable s)
        {
            _doneNameButton.Alpha = _nameEditText.Text.Length > 0 ? 1.0f : 0.5f;
        }

        /// <summary>
        /// Falls back to the field's text when no name is passed; an empty result stops here before
        /// any network call.
        /// </summary>
        private async Task SaveNameAsync(string name = "")
        {
            if (string.IsNullOrEmpty(name))
                name              = _nameEditText.Text;

            if (name.Length == 0)
                return;

            var account     = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                // The connector returns the updated account, which replaces the stored copy so
                // OnAccountInfoUpdate spreads the new name to other screens.
                account     = await AndroidState.Instance.ConnectorModule.SetAccountInfoNameAsync(name, account.Phone);
                await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(account);

            AndroidState.Instance.FragmentModule.OnAccountInfoUpdate();

            // Clearing the instance before dismissing means a later Instance access builds a new
            // fragment instead of reusing the dismissed one.
            lock (_syncInstance)
            {
                _instance = null;
            }

            // DismissAllowingStateLoss lets the dismissal go ahead even after the activity has
            // saved its state, where a plain Dismiss would throw.
            DismissAllowingStateLoss();
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        /// <summary>
        /// Runs when the user backs out or touches outside the sheet; clears the shared instance as
        /// a save does, then returns to the previous fragment without changing the account.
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

        /// <summary>
        /// Show-listener callback that sets the peek height to the full screen height in pixels and
        /// expands the sheet so it opens at full size, then makes the sheet's container transparent
        /// so the layout's own background shows.
        /// </summary>
        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            var mDialog                             = dialog as BottomSheetDialog;
            var bottomSheet                         = mDialog?.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
            var mBehavior                           = BottomSheetBehavior.From(bottomSheet);
            var _deviceHeight                       = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;
                mBehavior.SetPeekHeight(_deviceHeight, true);
                mBehavior.State                     = BottomSheetBehavior.StateExpanded;

            if (bottomSheet == null)
                return;

            bottomSheet.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
        }
    }
}
