/*
 * Shows the blocked-account screen. It borrows the must-update layout, puts the ban reason in its
 * top text and relabels its update button to call support. One shared instance is handed out by
 * Instance and also adopted in OnCreate. SetBanReason can run before or after the view exists, and
 * CommitAsync only records the commit state.
 */
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System.Drawing;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Screen that tells the user the account is blocked, with the ban reason, and offers to call
    /// support. It uses the must-update layout and is kept as one shared instance, like the other
    /// fragments.
    /// </summary>
    public class FragmentBlock : Fragment, IFragment
    {
        private static readonly object _syncInstance = new object();

        /// <summary>
        /// These fixed values describe the screen's chrome. The top bar and call-support button are
        /// shown, while the bottom bar, back and search buttons, address and top bar text are
        /// hidden. Both bars are white with dark icons.
        /// </summary>
        public FragmentsTypes FragmentType => FragmentsTypes.Block;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Show;
        public ShowTypes ShowBottomBar => ShowTypes.Hide;
        public ShowTypes ShowBackButton => ShowTypes.Hide;
        public ShowTypes ShowSearchButton => ShowTypes.Hide;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Hide;
        public ShowTypes ShowTopBarText => ShowTypes.Hide;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        /// <summary>
        /// Only CommitAsync changes this within this class.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Set to Created in OnViewCreated, after the views are found and wired.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Starts empty and never holds null, since SetBanReason replaces null with an empty
        /// string.
        /// </summary>
        private string _banReason = string.Empty;

        private AppCompatTextView _infoTopTextView;
        private AppCompatTextView _infoBottomTextView;
        private ConstraintLayout _supportButton;
        private AppCompatTextView _supportTextView;

        #region SINGLETON

        private static FragmentBlock _instance;
        private FragmentBlock() { }
        public static FragmentBlock Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Created on first access inside the lock, so two threads cannot each make an
                    // instance.
                    return _instance ?? (_instance = new FragmentBlock());
                }
            }
        }

        #endregion

        #region ANDROID

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                // A fragment the system creates itself becomes the shared instance only when none
                // exists yet; an existing one is left in place.
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false, so the container adds the returned view itself.
            return inflater.Inflate(Resource.Layout.fragment_must_update, container, false);
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _infoTopTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.infoTopTextView);
            _infoBottomTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.infoBottomTextView);
            // The layout's update button and its label are reused as the support button and its
            // text.
            _supportButton = view?.FindViewById<ConstraintLayout>(Resource.Id.updateButton);
            _supportTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.updateTextView);

            // Applies any reason stored before the view existed.
            _infoTopTextView.Text = _banReason;
            _infoBottomTextView.Text = Localize.Instance.CurrentLanguage.Account_SupportWriteToUs;
            _supportTextView.Text = Localize.Instance.CurrentLanguage.Account_Support;

            // Hands MainActivity.Instance.CallSupport to OnZoomTouchListener as the button's
            // action.
            _supportButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, MainActivity.Instance.CallSupport));

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        #endregion

        /// <summary>
        /// Keeps the reason to show; set before the screen is committed, or shown at once when the
        /// view already exists.
        /// </summary>
        public void SetBanReason(string banReason)
        {
            _banReason = banReason ?? string.Empty;

            // Without a view yet, the text is only stored, and OnViewCreated applies it later.
            if (_infoTopTextView != null)
            {
                _infoTopTextView.Text = _banReason;
            }
        }

        public Task CommitAsync()
        {
            // Nothing runs asynchronously; the returned task is already completed.
            CommitState = CommitStateTypes.Committed;
            return Task.CompletedTask;
        }
    }
}
