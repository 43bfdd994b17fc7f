/*
 * Shows one story as a full-screen horizontal list of slides, with a row of progress bars across
 * the top, one bar per slide. OnViewCreated finds the views and reads screen metrics. CommitAsync
 * then builds a MainStoriesAdapter over Stories, draws the bars and runs StartProgress for the
 * first slide on a background task. StartProgress fills one bar step by step and, when it is full,
 * sends a simulated tap right of the screen center, so the adapter's touch handling moves to the
 * next slide. The adapter and this fragment share CancelToken and IsRightClick through the static
 * Instance, and CommitAsync reads Stories.Slides, so Stories must be assigned first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Animation;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Fenviza.AppLocalize;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.ProgressIndicator;
using System.Drawing;
using System.Threading;
using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Implements IFragment: the read-only properties below tell the host how to present this
    /// screen, with every bar and button hidden, black system bars with white icons, and resize
    /// when the soft keyboard opens.
    /// </summary>
    public class FragmentStories : Fragment, IFragment
    {
        public FragmentsTypes FragmentType => FragmentsTypes.HomeStories;
        
        private CustomRecyclerView _storiesRecyclerView;
        private LinearLayout _storiesProgressBarLayout;
        /// <summary>
        /// Holds one bar per adapter item, in item order; StartProgress and EndProgress index it by
        /// adapter position.
        /// </summary>
        private List<LinearProgressIndicator> _storiesProgressBarList;

        /// <summary>
        /// Replaced on every StartProgress call; the adapter reaches it through Instance to cancel
        /// or dispose the running loop when leaving the screen or switching slides.
        /// </summary>
        public CancellationTokenSource CancelToken;
        
        private static readonly object _syncInstance = new object();
        
        /// <summary>
        /// Read by the progress loop when it sees cancellation: true sets the bar to full, false
        /// leaves it where it stopped. It is volatile because touch handlers write it while a
        /// background task reads it.
        /// </summary>
        public volatile bool IsRightClick;

        private DisplayMetrics _metrics;
        private int _screenCenter;
        private float _density;
        
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        
        public ShowTypes ShowTopBar => ShowTypes.Hide;
        
        public ShowTypes ShowBottomBar => ShowTypes.Hide;
        
        public ShowTypes ShowBackButton => ShowTypes.Hide;

        public ShowTypes ShowSearchButton => ShowTypes.Hide;
        
        public ShowTypes ShowCallSupportButton => ShowTypes.Hide;

        public ShowTypes ShowAddress => ShowTypes.Hide;
        
        public ShowTypes ShowTopBarText => ShowTypes.Hide;

        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.White;

        public Color StatusBarColor => Color.Black;

        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.White;

        public Color NavigationBarColor => Color.Black;
        
        /// <summary>
        /// Moves from its default to Committing and then Committed on the first CommitAsync; later
        /// commits still rebuild the adapter and bars but return before the snap helper step.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        
        /// <summary>
        /// Set to Created once OnViewCreated has found the views; CommitAsync dereferences those
        /// views, so it needs this state first.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Private, so other code reaches the fragment through Instance.
        /// </summary>
        private FragmentStories()
        {
            
        }
        
        /// <summary>
        /// Lazily creates the single fragment under _syncInstance; the adapter talks to the
        /// fragment only through this property.
        /// </summary>
        public static FragmentStories Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new FragmentStories());
                }
            }
        }
        
        private static FragmentStories _instance;
        private StoryItem _stories;
        public StoryItem Stories 
        {
            get => _stories; 
            set => _stories = value;
        } 

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                // Records a fragment that the system created, but only if none exists yet; an
                // existing instance is kept.
                _instance ??= this;
            }
        }
        
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Inflated without attaching, because the fragment manager adds the returned view to
            // container itself.
            View view = inflater.Inflate(Resource.Layout.fragment_stories, container, false);
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            
            _storiesRecyclerView = view?.FindViewById<CustomRecyclerView>(Resource.Id.storiesRecyclerView);
            _storiesProgressBarLayout = view?.FindViewById<LinearLayout>(Resource.Id.storiesProgressBarLayout);

            // Starts as true, so a cancelled bar is filled unless a left tap has cleared the flag.
            IsRightClick = true;
            
            _storiesProgressBarList = new List<LinearProgressIndicator>();
            
            // _density converts dp to pixels for the bar sizes; the screen width comes from the
            // app context's metrics.
            _metrics = AndroidState.Instance.AppContext.Resources.DisplayMetrics;
            _density = global::Android.Content.Res.Resources.System.DisplayMetrics.Density;
            // Taps right of this x move forward; the simulated tap uses it to land on the right
            // half, so it is set before the first slide's bar runs out.
            _screenCenter = _metrics.WidthPixels / 2;

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public async Task CommitAsync()
        {
            // Removes bars from a previous commit, so committing again does not stack a second
            // set.
            _storiesProgressBarLayout.RemoveAllViews();
            _storiesProgressBarList.Clear();
            
            MainStoriesAdapter adapter = new MainStoriesAdapter(_stories);
            
            NoScrollHorizontalManager layoutManager = new NoScrollHorizontalManager(AndroidState.Instance.AppContext);
            _storiesRecyclerView.SetLayoutManager(layoutManager);
            // Sizes the off-screen item cache to the slide count, so slides already built stay
            // attached instead of being re-created.
            _storiesRecyclerView.SetItemViewCacheSize(_stories.Slides.Count);
            _storiesRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, _stories.Slides.Count);
            _storiesRecyclerView.SetAdapter(adapter);
            
            // Counts bars from the adapter's ItemCount, which is 1 when there are no slides, so an
            // empty story still gets one bar.
            DrawStoriesProgressBars(_storiesRecyclerView.GetAdapter().ItemCount);
            
            // Awaited, so CommitAsync continues only after the first bar has filled or its loop
            // was cancelled.
            await Task.Run(async () => 
            {
                await StartProgress(0);
            });

            // The snap helper is set up only on the first commit; attaching the
            // helper twice would throw.
            if (CommitState is CommitStateTypes.Committed or CommitStateTypes.Committing)
            {
                return;
            }
            
            // Set before OnCommitAsync, so a call arriving meanwhile sees the commit in progress
            // and returns.
            CommitState = CommitStateTypes.Committing;
            
            OnCommitAsync();
            
        }
        
        /// <summary>
        /// Attaches a PagerSnapHelper so scrolling settles on one whole slide, then marks the
        /// fragment committed.
        /// </summary>
        public void OnCommitAsync()
        {
            PagerSnapHelper snapHelper = new PagerSnapHelper();
            snapHelper.AttachToRecyclerView(_storiesRecyclerView); 

            CommitState = CommitStateTypes.Committed;
        }

        /// <summary>
        /// Fills the bar at position from 0 to 100 in steps of one every 100 ms, about ten seconds
        /// per slide, then posts a simulated tap to move on. It returns at once if no bars exist,
        /// and a cancellation ends the loop without the tap.
        /// </summary>
        public async Task StartProgress(int position)
        {
            // Cancels and disposes the previous token before replacing it, so only the newest loop
            // keeps running.
            CancelToken?.Cancel();
            CancelToken?.Dispose();
            CancelToken = new CancellationTokenSource();
            CancellationToken token = CancelToken.Token;
            // Checked after the new token is created, so even with no bars the previous token is
            // replaced.
            if(_storiesProgressBarList.Count == 0)
                return;
            
            LinearProgressIndicator progressBar = _storiesProgressBarList[position];
            progressBar.SetProgressCompat(0, true);
            progressBar.Interpolator = new AccelerateDecelerateInterpolator();
            progressBar.Max = 100;
            
            int progress = 0;
            // The loop tests the bar's own Progress, not the counter: step 100 sets Progress to
            // 100 and the next check exits.
            while (progressBar.Progress < 100)
            {
                progress++;
                
                if (token.IsCancellationRequested)
                {
                    // Right taps keep the flag true, so the old bar is shown full; a left tap has
                    // set it false, and EndProgress then resets the bar.
                    if (IsRightClick)
                    {
                        progressBar.SetProgressCompat(progressBar.Max, true);
                    }
                    
                    return;
                }
                
                progressBar.SetProgressCompat(progress, true);
                
                await Task.Delay(100);
            }
            
            // The tap must be dispatched on the UI thread; it reaches the slide's touch listener
            // just as a user's tap on the right half would.
            MainActivity.Instance.RunOnUiThread(() =>
            {
                TouchView(_storiesRecyclerView);
            });
        }

        /// <summary>
        /// Animates the bar's progress property to valuePersent over duration milliseconds at
        /// constant speed; SetAutoCancel cancels any running animator on the same target and
        /// property.
        /// </summary>
        private void ProgressBarAnimation(ProgressBar progressBar, int valuePersent, int duration)
        {
            ObjectAnimator animation = ObjectAnimator.OfInt(progressBar, "progress", valuePersent);
            animation.SetDuration(duration);
            animation.SetAutoCancel(true);
            animation.SetInterpolator(new LinearInterpolator());
            animation.Start();
        }
        
        /// <summary>
        /// Sends a Down and an Up with the same timestamp at y = 200 and x = screen center + 100.
        /// On a 1080-pixel-wide screen that is x = 640, on the right half.
        /// </summary>
        public void TouchView(global::Android.Views.View view)
        {
            view.DispatchTouchEvent(MotionEvent.Obtain(global::Android.OS.SystemClock.UptimeMillis(), global::Android.OS.SystemClock.UptimeMillis(), MotionEventActions.Down, _screenCenter + 100, 200, 0));
            view.DispatchTouchEvent(MotionEvent.Obtain(global::Android.OS.SystemClock.UptimeMillis(), global::Android.OS.SystemClock.UptimeMillis(), MotionEventActions.Up, _screenCenter + 100, 200, 0));
        }

        /// <summary>
        /// Cancels the running loop and empties the bar at position and the bar before it, so
        /// StartProgress(position - 1) can refill the earlier bar from zero. Position must be at
        /// least 1; the adapter returns before calling it at position 0.
        /// </summary>
        public void EndProgress(int position)
        {
            CancelToken.Cancel();
            
            LinearProgressIndicator currentProgressBar = _storiesProgressBarList[position];
            LinearProgressIndicator lastProgressBar = _storiesProgressBarList[position - 1];
            currentProgressBar.SetProgressCompat(0, true);
            lastProgressBar.SetProgressCompat(0, true);
        }
        
        /// <summary>
        /// Adds count bars of equal width to the bar row; a count of 0 adds nothing.
        /// </summary>
        private void DrawStoriesProgressBars(int count)
        {
            if(count == 0)
                return;
            
            // Width is the row width over count, in integer division, less 3 dp; a 1080-pixel row,
            // 5 bars and density 3 give 216 - 9 = 207 pixels, with a 1 dp margin on each side and
            // a height of 10 pixels. The row must already be laid out, since Width is 0 before
            // layout.
            LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams( (int) (_storiesProgressBarLayout.Width / count - (3 * _density)), 10); 
            layoutParams.RightMargin = (int) _density;
            layoutParams.LeftMargin = (int) _density;
                    
            for (int i = 0; i < count; i++)
            {
                LinearProgressIndicator progressBar = new LinearProgressIndicator(AndroidState.Instance.AppContext);
                progressBar.Indeterminate = false;
                progressBar.TrackCornerRadius = (int) (5 * _density);
                progressBar.TrackThickness = (int) (5 * _density);
                progressBar.SetIndicatorColor((int)global::Android.Graphics.Color.White);
                progressBar.Visibility = ViewStates.Visible;
                // Every bar shares this one LayoutParams object.
                progressBar.LayoutParameters = layoutParams;
                _storiesProgressBarLayout.AddView(progressBar);
                _storiesProgressBarList.Add(progressBar);
            }
        }
    }
}
