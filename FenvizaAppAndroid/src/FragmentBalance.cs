/*
 * Shows a bottom sheet where the user types an amount of balance to apply to the basket. It keeps
 * one instance in a lock-guarded static field, like the other bottom sheets. A text watcher dims
 * the apply button to half opacity while the field is empty. Applying parses the number, stores it
 * on FragmentBasket.Instance.UseBalance, notifies FragmentModule, then clears the instance,
 * dismisses and goes back one fragment. CommitAsync focuses the input, so it needs OnViewCreated
 * to have run first.
 */
using Google.Android.Material.BottomSheet;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using Android.Views;
using Android.OS;
using Android.Content;
using Android.Text;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.TextField;
using AndroidX.AppCompat.Widget;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    public class FragmentBalance : BottomSheetDialogFragment, IFragment
    {
        private TextInputEditText _balanceEditText;
        private ConstraintLayout _doneBalanceButton;
        private AppCompatTextView _doneBalanceTextView;

        private static readonly object _syncInstance = new object();
        /// <summary>
        /// Set by Instance and OnCreateDialog, and cleared when the amount is applied or the sheet
        /// is cancelled.
        /// </summary>
        private static FragmentBalance _instance;

        //IFragment
        public FragmentsTypes FragmentType => FragmentsTypes.Balance;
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
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        private FragmentBalance() { }

        public static FragmentBalance Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Creates the fragment lazily and reuses it until the field is cleared.
                    return _instance ?? (_instance = new FragmentBalance());
                }
            }
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            BottomSheetDialog bottomSheet = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;
            if (bottomSheet != null)
            {
                // Sizing waits for the show event, when the Material sheet container exists.
                bottomSheet.SetOnShowListener(new OnDialogShowListener { Show = SetBottomSheetDialog });
            }

            if (bottomSheet != null)
            {
                // The dialog window resizes when the soft keyboard opens, so the input and button
                // stay reachable.
                bottomSheet.Window?.SetSoftInputMode(SoftInput.AdjustResize);
            }

            lock (_syncInstance)
            {
                // Makes Instance return the fragment that owns this dialog.
                _instance = this;
            }

            return bottomSheet;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.bottom_sheet_balance, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _balanceEditText = view?.FindViewById<TextInputEditText>(Resource.Id.enter_balance_edit_text);
            _doneBalanceButton = view?.FindViewById<ConstraintLayout>(Resource.Id.done_balance_btn);
            _doneBalanceTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.done_balance_text);

            _balanceEditText.Hint = Localize.Instance.CurrentLanguage.Balance_PayFromBalance;
            _doneBalanceTextView.Text = Localize.Instance.CurrentLanguage.Balance_Apply;

            // Input is capped at 10 characters.
            _balanceEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(10) });
            _balanceEditText.AddTextChangedListener(new OnTextWatcher { OnAfterTextChanged = BalanceEditTextChanged });

            _doneBalanceButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                await SaveCommentAsync();
            }));

            // Sets the starting opacity; afterwards BalanceEditTextChanged keeps it in sync.
            _doneBalanceButton.Alpha = _balanceEditText.Text.Length > 0 ? 1 : 0.5f;

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public Task CommitAsync()
        {
            CommitState = CommitStateTypes.Committed;
            // Relies on _balanceEditText, which is assigned in OnViewCreated.
            _balanceEditText.RequestFocus();
            return Task.CompletedTask;
        }

        private void BalanceEditTextChanged(IEditable s)
        {
            // Changes only the look; the button still receives touches while dimmed.
            _doneBalanceButton.Alpha = _balanceEditText.Text.Length > 0 ? 1 : 0.5f;
        }

        private async Task SaveCommentAsync()
        {
            // Because the dimmed button is still clickable, this check is what stops an empty
            // amount from being applied.
            if (_balanceEditText.Text.Length == 0)
            {
                return;
            }

            int balance = 0;
            // If parsing fails, TryParse leaves balance at 0. For example, "abc", or "9999999999",
            // which fits in 10 characters but is beyond int range, applies 0.
            int.TryParse(_balanceEditText.Text, out balance);
            FragmentBasket.Instance.UseBalance = balance;
            // UseBalance is assigned before this notification is sent.
            AndroidState.Instance.FragmentModule.OnBalanceUpdate();

            lock (_syncInstance)
            {
                _instance = null;
            }

            // The instance is cleared before dismissing, so a later Instance call builds a new
            // sheet.
            DismissAllowingStateLoss();

            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        /// <summary>
        /// Overrides a void callback, so it is async void. On back press or an outside tap it drops
        /// the instance and steps back without changing UseBalance.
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
                int height = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;
                // Full screen height as peek height, plus the expanded state, opens the sheet
                // fully.
                bottomSheetBehavior.SetPeekHeight(height, true);
                bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;

                if (bottomSheet != null)
                {
                    // Lets the inflated layout's own background show through the container.
                    bottomSheet.SetBackgroundColor(Android.Graphics.Color.Transparent);
                }
            }
        }
    }
}
