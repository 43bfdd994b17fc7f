/*
 * A bottom-sheet dialog for editing the order comment. Once the view is created, it loads the
 * saved comment into a field capped at 256 characters and wires the save button. Saving writes the
 * text back, tells the fragment module, clears the shared instance, dismisses the sheet and
 * navigates back; cancelling does the same without saving. The lock-guarded singleton is replaced
 * by whichever object builds the dialog, and the show listener expands the sheet to the full
 * screen height.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.TextField;
using System;
using System.Drawing;
using System.Threading.Tasks;
using Fragment = AndroidX.Fragment.App.Fragment;
using View = Android.Views.View;

namespace Fenviza.AppAndroid
{
    public class FragmentCommentOrder : BottomSheetDialogFragment, IFragment
    {
        #region Private vars

        private TextInputEditText? _commentEditText;
        private ConstraintLayout? _doneCommentButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView? _doneCommentTextView;

        #endregion


        #region Static vars

        /// <summary>
        /// Guards every read and write of _instance.
        /// </summary>
        private static readonly object _syncInstance = new object();
        private static FragmentCommentOrder? _instance;

        #endregion


        #region Properties

        public FragmentsTypes FragmentType => FragmentsTypes.CommentOrder;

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

        #endregion


        #region Static properties
        public static FragmentCommentOrder Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Creates the dialog lazily on first use; it is created again after save or
                    // cancel has cleared it.
                    return _instance ?? (_instance = new FragmentCommentOrder());
                }
            }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Private, so new objects come only from Instance or from the framework.
        /// </summary>
        private FragmentCommentOrder()
        {

        }

        #endregion


        #region Events

        public override Dialog OnCreateDialog(Bundle? savedInstanceState)
        {
            BottomSheetDialog? bottomSheetDialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;

            if (bottomSheetDialog != null)
            {
                // SetBottomSheetDialog runs when the dialog is shown, and it looks up the sheet
                // container at that point.
                bottomSheetDialog.SetOnShowListener(new OnDialogShowListener { Show = SetBottomSheetDialog });
            }

            bottomSheetDialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);

            lock (_syncInstance)
            {
                // Whichever object builds the dialog becomes Instance, so callers reach the one on
                // screen.
                _instance = this;
            }

            // The null-forgiving return assumes the base dialog is a BottomSheetDialog.
            return bottomSheetDialog!;
        }

        #endregion


        #region Public and private methods

        public override View? OnCreateView(LayoutInflater? inflater, ViewGroup? container, Bundle? savedInstanceState)
        {
            View? view = inflater?.Inflate(Resource.Layout.fragment_comment_order, container, false);

            return view;
        }

        public override async void OnViewCreated(View? view, Bundle? savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _commentEditText = view?.FindViewById<TextInputEditText>(Resource.Id.commentEditText);
            _doneCommentButton = view?.FindViewById<ConstraintLayout>(Resource.Id.doneCommentButton);
            _doneCommentTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.doneCommentTextView);

            // The button is wired only after this load finishes, and FragmentCreateState stays
            // unset until then. A missing value shows as an empty field.
            string comment = await AndroidState.Instance.DataModule!.GetDataValueAsync(DataTypes.CommentOrder) ?? string.Empty;

            _commentEditText!.Text = comment;
            _commentEditText.Hint = Localize.Instance.CurrentLanguage.CommentOrder_WriteSomethingToUs;
            _doneCommentTextView!.Text = Localize.Instance.CurrentLanguage.CommentOrder_Save;

            // Replaces any filters with one length cap, so typed or pasted text is cut at 256
            // characters.
            _commentEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(256) });

            _doneCommentButton!.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => await SaveCommentAsync()));

            // Set last, so Created means every field and listener is in place.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        /// <summary>
        /// Only marks the dialog committed and focuses the field, which must already exist, so
        /// OnViewCreated has to run first.
        /// </summary>
        public Task CommitAsync()
        {
            CommitState = CommitStateTypes.Committed;

            _commentEditText!.RequestFocus();

            return Task.CompletedTask;
        }

        /// <summary>
        /// The value is saved before OnCommentUpdate, so listeners reading it see the new text.
        /// Clearing _instance makes the next Instance call build a fresh dialog, and dismissal
        /// comes before navigating back.
        /// </summary>
        private async Task SaveCommentAsync()
        {
            await AndroidState.Instance.DataModule!.SetDataValueAsync(DataTypes.CommentOrder, _commentEditText!.Text);
            AndroidState.Instance.FragmentModule!.OnCommentUpdate();

            lock (_syncInstance)
            {
                _instance = null;
            }

            DismissAllowingStateLoss();
            
            await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
        }

        /// <summary>
        /// Cancelling keeps the saved comment unchanged; only the instance is cleared before
        /// navigating back.
        /// </summary>
        public override async void OnCancel(IDialogInterface? dialog)
        {
            base.OnCancel(dialog);

            lock (_syncInstance)
            {
                _instance = null;
            }

            await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
        }

        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            BottomSheetDialog? bottomSheetDialog = dialog as BottomSheetDialog;

            FrameLayout? bottomSheet = bottomSheetDialog?.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);

            BottomSheetBehavior? behavior = BottomSheetBehavior.From(bottomSheet);

            // Peek height equals the screen height in pixels, e.g. 2340 on a 2340-pixel-tall
            // display, and together with StateExpanded the sheet opens fully.
            int height = AndroidState.Instance.AppContext!.Resources!.DisplayMetrics!.HeightPixels;

            behavior.SetPeekHeight(height, true);
            behavior.State = BottomSheetBehavior.StateExpanded;

            // Clears the sheet container's background, so only the inflated layout's own
            // background shows.
            bottomSheet?.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        #endregion
    }
}
