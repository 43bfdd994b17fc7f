/*
 * Shows a screen saying a newer app version is required. It fills three localized texts and wires
 * an update button that opens this app's store page. Like the other screens it is a lazily created
 * singleton, and the view-setup handlers must run before use. CommitAsync only moves its commit
 * state to Committed.
 */
using Android.Content;
using Android.Net;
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
    /// One shared instance serves as the update screen; callers reach it through Instance.
    /// </summary>
    public class FragmentMustUpdate : Fragment, IFragment
    {
        private static readonly object _syncInstance = new object();

        public FragmentsTypes FragmentType => FragmentsTypes.MustUpdate;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Show;
        public ShowTypes ShowBottomBar => ShowTypes.Show;
        public ShowTypes ShowBackButton => ShowTypes.Show;
        public ShowTypes ShowSearchButton => ShowTypes.Hide;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Hide;
        public ShowTypes ShowTopBarText => ShowTypes.Show;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public Color StatusBarColor => Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public Color NavigationBarColor => Color.White;
        public CommitStateTypes CommitState { get; private set; }
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        private AppCompatTextView _infoTopTextView;
        private AppCompatTextView _infoBottomTextView;
        private ConstraintLayout _updateButton;
        private AppCompatTextView _updateTextView;

        #region SINGLETON

        /// <summary>
        /// Created lazily under _syncInstance through the private constructor. OnCreate adopts an
        /// instance the system creates only when none exists yet.
        /// </summary>
        private static FragmentMustUpdate _instance;
        private FragmentMustUpdate() { }
        public static FragmentMustUpdate Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new FragmentMustUpdate());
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
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated against the container for layout parameters but not attached; the fragment
            // manager attaches the returned view.
            return inflater.Inflate(Resource.Layout.fragment_must_update, container, false);
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _infoTopTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.infoTopTextView);
            _infoBottomTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.infoBottomTextView);
            _updateButton = view?.FindViewById<ConstraintLayout>(Resource.Id.updateButton);
            _updateTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.updateTextView);

            // The texts come from the current language at view creation, so they stay in the
            // language active then.
            _infoTopTextView.Text = Localize.Instance.CurrentLanguage.MustUpdate_NewVersion;
            _infoBottomTextView.Text = Localize.Instance.CurrentLanguage.MustUpdate_NewVersionDescription;
            _updateTextView.Text = Localize.Instance.CurrentLanguage.MustUpdate_NewVersionUpdate;

            // The touch listener receives the action to run for the button. The market: URI opens
            // the page in a store app. If starting that activity throws, for example when nothing
            // handles the scheme, the web store page for the same package id is opened instead.
            _updateButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, () => {
                try
                {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse($"market://details?id={AndroidState.Instance.AppContext.PackageName}")));
                }
                catch
                {
                    StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse($"https://play.google.com/store/apps/details?id={AndroidState.Instance.AppContext.PackageName}")));
                }
            }));

            // Set after the texts and the button action are in place.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        #endregion

        public Task CommitAsync()
        {
            // Repeated commits are a no-op once the screen is committed or visible. Passing
            // through Committing right before Committed changes nothing else in this method.
            if (CommitState == CommitStateTypes.Committing || CommitState == CommitStateTypes.Committed) { return Task.CompletedTask; }
            CommitState = CommitStateTypes.Committing;

            CommitState = CommitStateTypes.Committed;
            return Task.CompletedTask;
        }
    }
}
