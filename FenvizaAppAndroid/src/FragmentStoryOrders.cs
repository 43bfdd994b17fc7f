/*
 * Shows the user's order history as a swipe-refreshable list backed by one shared fragment
 * instance. CommitAsync fills the list from the locally stored orders. Pull-to-refresh and a timer
 * started in OnViewCreated fetch orders from the server, save them, and notify FragmentModule.
 * OnStoryOrdersUpdate rebinds the existing adapter in place. All of these paths wait on one
 * semaphore created in OnViewCreated, so the view must exist before any of them runs, and only one
 * load or rebind touches the list at a time.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Java.Lang;
using Java.Util.Concurrent;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    public class FragmentStoryOrders : Fragment, IFragment, IStoryOrdersListener
    {
        private SwipeRefreshLayout _swipeRefresh;
        private RecyclerView _storyOrdersRecyclerView;
        /// <summary>
        /// Single-permit gate shared by commit, update, refresh and timer work. It is created per
        /// view in OnViewCreated, so it is null until the view exists.
        /// </summary>
        private SemaphoreSlim _syncCommit;
        /// <summary>
        /// Single-thread scheduler for the periodic server refresh. It is replaced on each
        /// OnViewCreated and shut down in OnDestroyView.
        /// </summary>
        private ScheduledThreadPoolExecutor _updateOrdersService;
        private ConstraintLayout _infoView;
        private AppCompatTextView _infoEmptyTextView;
        private AppCompatTextView _infoAddTextView;
        /// <summary>
        /// Lock guarding _instance for both the Instance getter and OnCreate.
        /// </summary>
        private static readonly object _syncInstance = new();
        private static FragmentStoryOrders _instance;

        public FragmentsTypes FragmentType { get => FragmentsTypes.StoryOrders; }
        public SoftInputModeTypes SoftInputMode { get => SoftInputModeTypes.AdjustResize; }
        public ShowTypes ShowTopBar { get => ShowTypes.Show; }
        public ShowTypes ShowBottomBar { get => ShowTypes.Show; }
        public ShowTypes ShowBackButton { get => ShowTypes.Show; }
        public ShowTypes ShowSearchButton { get => ShowTypes.Show; }
        public ShowTypes ShowCallSupportButton { get => ShowTypes.Show; }
        public ShowTypes ShowAddress { get => ShowTypes.Show; }
        public ShowTypes ShowTopBarText { get => ShowTypes.Show; }
        public StatusIconsColorTypes StatusIconsColorType { get => StatusIconsColorTypes.Dark; }
        public Color StatusBarColor { get => Color.White; }
        public NavigationIconsColorTypes NavigationIconsColorType { get => NavigationIconsColorTypes.Dark; }
        public Color NavigationBarColor { get => Color.White; }
        /// <summary>
        /// Moves from NotCommitted to Committing to Committed inside CommitAsync, and falls back to
        /// NotCommitted on failure. A Committed fragment skips reloading.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Becomes Created at the end of OnViewCreated. Until then OnStoryOrdersUpdate ignores
        /// notifications, because the views and the gate do not exist yet.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        private FragmentStoryOrders()
        { }

        /// <summary>
        /// Creates the shared fragment on first access; every later call returns the same object.
        /// </summary>
        public static FragmentStoryOrders Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    _instance ??= new FragmentStoryOrders();
                    return _instance;
                }
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // If no shared instance is stored when this object is created, it becomes the shared
            // one. An existing shared instance is left unchanged.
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
            return inflater.Inflate(Resource.Layout.fragment_story_orders, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _swipeRefresh = view?.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_refresh);
            _storyOrdersRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.story_orders);
            _infoView = view?.FindViewById<ConstraintLayout>(Resource.Id.info);
            _infoEmptyTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.info_empty_title);
            _infoAddTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.info_add);

            // Texts come from the language that is active when the view is built.
            _infoEmptyTextView.Text = Localize.Instance.CurrentLanguage.StoryOrders_Empty;
            _infoAddTextView.Text = Localize.Instance.CurrentLanguage.StoryOrders_Description;

            // Pull-to-refresh runs OnRefreshAsync, which also turns the spinner off when it
            // finishes.
            _swipeRefresh.SetOnRefreshListener(new OnRefreshListener()
            {
                Refresh = async () =>
                {
                    await OnRefreshAsync();
                }
            });

            // The empty-state panel stays hidden until a load reports zero orders.
            _infoView.Visibility = ViewStates.Gone;
            _syncCommit = new SemaphoreSlim(1, 1);

            // создание потока планировщика обновления заказов
            _updateOrdersService = new(1);
            IRunnable runnable = new Runnable(UpdateOrders);
            // The first run comes after 60 seconds, then 60 seconds after each run ends. The
            // runnable fires on the executor thread, and UpdateOrders hands the work to the UI
            // thread.
            _updateOrdersService.ScheduleWithFixedDelay(runnable, 60, 60, TimeUnit.Seconds);

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public override void OnDestroyView()
        {
            // Stops the periodic refresh tied to this view. OnViewCreated builds a new executor if
            // the view is created again.
            _updateOrdersService?.Shutdown();
            _updateOrdersService = null;

            base.OnDestroyView();
        }

        public async Task CommitAsync()
        {
            // The top bar title is set on every call, even when the method returns early below.
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.StoryOrders);

            // A commit that is already done or in progress ends here without taking the gate or
            // reloading.
            if (CommitState == CommitStateTypes.Committing || CommitState == CommitStateTypes.Committed)
            {
                return;
            }

            await _syncCommit.WaitAsync();

            try
            {
                CommitState = CommitStateTypes.Committing;
                var orderItems = await AndroidState.Instance.StoryOrdersModule.GetStoryOrdersAsync();
                // Cache size and pool limit both equal the order count, so every row can stay
                // bound instead of being rebound while scrolling. View type 0 is the default type,
                // and the adapter creates no other.
                _storyOrdersRecyclerView.SetItemViewCacheSize(orderItems.Count);
                _storyOrdersRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, orderItems.Count);
                // A fresh adapter, and with it an empty image cache, replaces any previous one.
                _storyOrdersRecyclerView.SetAdapter(new StoryOrdersAdapter(orderItems));
                // Zero orders shows the empty-state panel; one or more hides it.
                _infoView.Visibility = orderItems.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                CommitState = CommitStateTypes.Committed;
            }
            catch
            {
                // A failed load leaves the list uncommitted, so the next commit builds it.
                CommitState = CommitStateTypes.NotCommitted;
                throw;
            }
            finally
            {
                _syncCommit.Release();
            }
        }

        /// <summary>
        /// Rebinds the existing adapter with the stored orders instead of creating a new one, so
        /// its image cache is kept. It expects CommitAsync to have installed a StoryOrdersAdapter
        /// first. Being async void, its callers cannot await it or observe its errors.
        /// </summary>
        public async void OnStoryOrdersUpdate()
        {
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated)
            {
                return;
            }

            // Waits for any running commit, refresh or timer update. When one of those led to this
            // call, it proceeds once that holder releases the gate.
            await _syncCommit.WaitAsync();

            var orderItems = await AndroidState.Instance.StoryOrdersModule.GetStoryOrdersAsync();
            var cartAdapter = _storyOrdersRecyclerView.GetAdapter() as StoryOrdersAdapter;
            cartAdapter.OrderItems = orderItems;
            cartAdapter.NotifyDataSetChanged();
            _infoView.Visibility = orderItems.Count == 0 ? ViewStates.Visible : ViewStates.Gone;

            _syncCommit.Release();
        }

        /// <summary>
        /// Fetches orders from the server, saves them locally, then notifies FragmentModule. The
        /// gate is held throughout, so OnStoryOrdersUpdate, which waits on it, runs only after the
        /// finally below. Errors still propagate to the refresh listener.
        /// </summary>
        public async Task OnRefreshAsync()
        {
            await _syncCommit.WaitAsync();

            try
            {
                var orderItems = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
                await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orderItems);
                AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
            }
            finally
            {
                // The spinner stops and the gate is released whether or not the load succeeded.
                _swipeRefresh.Refreshing = false;
                _syncCommit.Release();
            }
        }

        /// <summary>
        /// Timer callback that posts its work to the UI thread, where the views and gate are used.
        /// It repeats OnRefreshAsync's fetch, save and notify steps but leaves the spinner alone
        /// and swallows errors. A failed background update therefore leaves the list unchanged, and
        /// the schedule keeps running.
        /// </summary>
        private void UpdateOrders()
        {
            MainActivity.Instance.RunOnUiThread(async () =>
            {
                await _syncCommit.WaitAsync();

                try
                {
                    var orderItems = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
                    await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orderItems);
                    AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
                }
                catch { }
                finally
                {
                    _syncCommit.Release();
                }
            });
        }
    }
}
