// Stand-in of AndroidX.RecyclerView.Widget (Xamarin.AndroidX.RecyclerView): a RecyclerView asks its adapter for every
// item (OnCreateViewHolder by view type, OnBindViewHolder) in a layout pass on the main looper once it has an adapter
// and a layout manager, and again after each Notify*; the item views are its children (the device shows and taps
// them). Holders are reused by view type. Scrolling moves the first visible position and tells the scroll listeners;
// item decorations are asked for offsets; drawing is a no-op.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public partial class RecyclerView : ViewGroup
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;
        public const int NoPosition = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateSettling = 2;

        private Adapter _adapter;
        private LayoutManager _layout;
        private readonly List<ItemDecoration> _decorations = new();
        private readonly List<OnScrollListener> _scrollListeners = new();
        private readonly List<ViewHolder> _holders = new();
        private RecycledViewPool _pool = new RecycledViewPool();
        private bool _layoutPosted;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { ReadAttributes(attrs); }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { ReadAttributes(attrs); }
        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>app:layoutManager (with android:orientation, app:spanCount, app:reverseLayout) as Android reads it.</summary>
        private void ReadAttributes(IAttributeSet attrs)
        {
            if (attrs is not XmlAttributeSet x) return;
            var name = x.App("layoutManager");
            if (string.IsNullOrEmpty(name)) return;
            int orientation = x.Android("orientation") == "horizontal" ? Horizontal : Vertical;
            bool reverse = x.App("reverseLayout") == "true";
            if (name.EndsWith("GridLayoutManager"))
                SetLayoutManager(new GridLayoutManager(Context, int.TryParse(x.App("spanCount"), out int span) ? span : 1, orientation, reverse));
            else if (name.EndsWith("LinearLayoutManager"))
                SetLayoutManager(new LinearLayoutManager(Context, orientation, reverse));
        }

        public int ScrollState { get; private set; }
        public OnFlingListener OnFlingListenerValue { get; private set; }

        /// <summary>The bound holders in adapter order (the device reads the items here).</summary>
        public IReadOnlyList<ViewHolder> Holders => _holders;

        public Adapter GetAdapter() => _adapter;

        public void SetAdapter(Adapter adapter)
        {
            // The same adapter set again: its data is taken as new, every item is bound again (as Android does).
            if (_adapter == adapter) { RequestItemsLayout(); return; }
            if (_adapter != null)
            {
                _adapter.Detach(this);
                _adapter.OnDetachedFromRecyclerView(this);
                RemoveHolders(recycle: false);
                _pool.Clear();
            }
            _adapter = adapter;
            if (adapter != null)
            {
                adapter.Attach(this);
                adapter.OnAttachedToRecyclerView(this);
            }
            RequestItemsLayout();
        }

        public LayoutManager GetLayoutManager() => _layout;

        public void SetLayoutManager(LayoutManager layout)
        {
            if (_layout == layout) return;
            if (_layout != null) _layout.RecyclerView = null;
            _layout = layout;
            if (layout != null) layout.RecyclerView = this;
            RequestItemsLayout();
        }

        /// <summary>
        /// The size is ignored: this stub keeps no cache of detached item views, while AndroidX
        /// keeps that many before falling back to the recycled view pool.
        /// </summary>
        public void SetItemViewCacheSize(int size) { }
        public RecycledViewPool GetRecycledViewPool() => _pool;
        public void SetOnFlingListener(OnFlingListener listener) { OnFlingListenerValue = listener; }

        public void AddItemDecoration(ItemDecoration decor) { _decorations.Add(decor); RequestItemsLayout(); }
        public void AddItemDecoration(ItemDecoration decor, int index) { _decorations.Insert(index < 0 ? _decorations.Count : index, decor); RequestItemsLayout(); }

        public void AddOnScrollListener(OnScrollListener listener) { if (listener != null) _scrollListeners.Add(listener); }
        public void ClearOnScrollListeners() { _scrollListeners.Clear(); }

        public void ScrollToPosition(int position)
        {
            if (_layout == null) return;
            _layout.ScrollToPosition(position);
            Looper.MainLooper.Post(() => DispatchScrolled(0, 0), 0, this);
        }

        public void SmoothScrollToPosition(int position)
        {
            if (_layout == null) return;
            _layout.SmoothScrollToPosition(this, new State(this), position);
        }

        internal void SetScrollState(int state)
        {
            if (ScrollState == state) return;
            ScrollState = state;
            foreach (var l in _scrollListeners.ToArray()) l.OnScrollStateChanged(this, state);
        }

        internal void DispatchScrolled(int dx, int dy)
        {
            foreach (var l in _scrollListeners.ToArray()) l.OnScrolled(this, dx, dy);
        }

        /// <summary>A touch on the list goes to its current item (the first visible one): the views in it that take touches, in layout order, then the item itself.</summary>
        protected internal override IEnumerable<View> TouchCandidates(MotionEvent e)
        {
            var item = _layout is LinearLayoutManager lm ? FindViewHolderForAdapterPosition(lm.FindFirstVisibleItemPosition())?.ItemView : _holders.FirstOrDefault()?.ItemView;
            if (item == null) yield break;
            foreach (var v in Android.App.DeviceHost.Walk(item).Skip(1))
                if (v.IsShown && v.HasTouchHandlers) yield return v;
            yield return item;
        }

        public int GetChildAdapterPosition(View child) => GetChildViewHolder(child)?.AdapterPosition ?? NoPosition;
        public ViewHolder GetChildViewHolder(View child) => _holders.FirstOrDefault(h => h.ItemView == child);
        public ViewHolder FindViewHolderForAdapterPosition(int position) => _holders.FirstOrDefault(h => h.AdapterPosition == position);
        public ViewHolder FindViewHolderForLayoutPosition(int position) => _holders.FirstOrDefault(h => h.LayoutPosition == position);

        /// <summary>Asks for a layout pass (coalesced, on the main looper), as a change of adapter data does.</summary>
        internal void RequestItemsLayout()
        {
            if (_layoutPosted) return;
            _layoutPosted = true;
            Looper.MainLooper.Post(() => { _layoutPosted = false; LayoutItems(); }, 0, this);
        }

        private void RemoveHolders(bool recycle)
        {
            foreach (var h in _holders)
            {
                RemoveView(h.ItemView);
                h.OwnerRecyclerView = null;
                if (recycle)
                {
                    _adapter?.OnViewRecycled(h);
                    _pool.PutRecycledView(h);
                }
            }
            _holders.Clear();
        }

        /// <summary>The layout pass: every item of the adapter gets a holder of its view type (reused or created) and is bound.</summary>
        public void LayoutItems()
        {
            var adapter = _adapter;
            if (adapter == null || _layout == null)
            {
                RemoveHolders(recycle: true);
                return;
            }
            var old = _holders.ToList();
            RemoveHolders(recycle: false);
            int count = adapter.ItemCount;
            var byType = old.GroupBy(h => h.ItemViewType).ToDictionary(g => g.Key, g => new Queue<ViewHolder>(g));
            var state = new State(this);
            // Every adapter position is created and bound in each pass, not only the ones that fit
            // on screen as in AndroidX, so the adapter sees OnBindViewHolder for the whole list.
            for (int position = 0; position < count; position++)
            {
                int type = adapter.GetItemViewType(position);
                ViewHolder holder = null;
                if (byType.TryGetValue(type, out var q) && q.Count > 0) holder = q.Dequeue();
                holder ??= _pool.GetRecycledView(type);
                if (holder == null)
                {
                    holder = adapter.OnCreateViewHolder(this, type) ?? throw new InvalidOperationException("OnCreateViewHolder returned null");
                    holder.ItemViewType = type;
                }
                holder.Position = position;
                holder.ItemId = adapter.HasStableIds ? adapter.GetItemId(position) : NoPosition;
                holder.OwnerRecyclerView = this;
                if (holder.ItemView.Parent is ViewGroup p && p != this) p.RemoveView(holder.ItemView);
                if (holder.ItemView.LayoutParameters is not LayoutParams)
                    holder.ItemView.LayoutParameters = new LayoutParams(holder.ItemView.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                _holders.Add(holder);
                AddView(holder.ItemView);
                adapter.OnBindViewHolder(holder, position, Array.Empty<Java.Lang.Object>());
                // The offsets a decoration writes into the fresh Rect are dropped; AndroidX adds
                // them around the item when it measures and places it.
                foreach (var d in _decorations.ToArray()) d.GetItemOffsets(new Rect(), holder.ItemView, this, state);
            }
            foreach (var q in byType.Values)
                foreach (var h in q)
                {
                    adapter.OnViewRecycled(h);
                    _pool.PutRecycledView(h);
                }
        }

        internal void RebindItem(int position, IList<Java.Lang.Object> payloads)
        {
            var holder = FindViewHolderForAdapterPosition(position);
            if (holder == null || _adapter == null || holder.ItemViewType != _adapter.GetItemViewType(position)) { RequestItemsLayout(); return; }
            Looper.MainLooper.Post(() =>
            {
                if (holder.OwnerRecyclerView == this && holder.AdapterPosition == position && position < _adapter.ItemCount)
                    _adapter.OnBindViewHolder(holder, position, payloads ?? Array.Empty<Java.Lang.Object>());
            }, 0, this);
        }

        #region Nested types

        public partial class State : Java.Lang.Object
        {
            private readonly RecyclerView _owner;
            internal State(RecyclerView owner) { _owner = owner; }
            public int ItemCount => _owner?._adapter?.ItemCount ?? 0;
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView ?? throw new ArgumentException("itemView may not be null"); }
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public View ItemView { get; }
            internal int Position { get; set; } = NoPosition;
            internal RecyclerView OwnerRecyclerView { get; set; }
            public int ItemViewType { get; internal set; }
            public long ItemId { get; internal set; } = NoPosition;
            public int AdapterPosition => OwnerRecyclerView == null ? NoPosition : Position;
            public int LayoutPosition => Position;
            public bool IsRecyclable { get; set; } = true;
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            private readonly List<RecyclerView> _observers = new();

            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => NoPosition;
            /// <summary>
            /// AndroidX throws when this is changed while the adapter has registered observers;
            /// this stub allows it at any time.
            /// </summary>
            public bool HasStableIds { get; set; }
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnViewRecycled(ViewHolder holder) { }

            internal void Attach(RecyclerView rv) { if (!_observers.Contains(rv)) _observers.Add(rv); }
            internal void Detach(RecyclerView rv) => _observers.Remove(rv);

            private void Relayout() { foreach (var rv in _observers.ToArray()) rv.RequestItemsLayout(); }

            public void NotifyDataSetChanged() => Relayout();
            public void NotifyItemChanged(int position) { foreach (var rv in _observers.ToArray()) rv.RebindItem(position, null); }
            public void NotifyItemChanged(int position, Java.Lang.Object payload) { foreach (var rv in _observers.ToArray()) rv.RebindItem(position, payload == null ? null : new List<Java.Lang.Object> { payload }); }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }
            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            internal RecyclerView RecyclerView { get; set; }
            internal int FirstPosition { get; set; }
            public bool IsSmoothScrolling { get; private set; }
            public int ChildCount => RecyclerView?.ChildCount ?? 0;
            public int ItemCount => RecyclerView?._adapter?.ItemCount ?? 0;
            public int Width => RecyclerView?.Width ?? 0;
            public int Height => RecyclerView?.Height ?? 0;
            public int PaddingLeft => RecyclerView?.PaddingLeft ?? 0;
            public int PaddingRight => RecyclerView?.PaddingRight ?? 0;
            public int PaddingTop => RecyclerView?.PaddingTop ?? 0;
            public int PaddingBottom => RecyclerView?.PaddingBottom ?? 0;
            public View GetChildAt(int index) => RecyclerView?.GetChildAt(index);
            public View FindViewByPosition(int position) => RecyclerView?.FindViewHolderForLayoutPosition(position)?.ItemView;
            /// <summary>
            /// The decoration insets that AndroidX adds to each edge are left out here, so these
            /// four return the child's own bounds.
            /// </summary>
            public int GetDecoratedLeft(View child) => child.Left;
            public int GetDecoratedRight(View child) => child.Right;
            public int GetDecoratedTop(View child) => child.Top;
            public int GetDecoratedBottom(View child) => child.Bottom;

            public virtual bool CanScrollHorizontally() => false;
            public virtual bool CanScrollVertically() => false;
            /// <summary>
            /// The base LayoutManager in AndroidX leaves ScrollToPosition to subclasses and does
            /// nothing itself; this stub moves the first position to the target clamped to the item
            /// range, so 12 with 10 items gives 9 and any value with no items gives 0.
            /// </summary>
            public virtual void ScrollToPosition(int position) { FirstPosition = Math.Clamp(position, 0, Math.Max(0, ItemCount - 1)); }
            public virtual void SmoothScrollToPosition(RecyclerView recyclerView, State state, int position) { }

            /// <summary>Runs a smooth scroll to its target: the scroller is asked for its vector and distances, the first visible position moves, the scroll listeners hear it.</summary>
            public void StartSmoothScroll(SmoothScroller smoothScroller)
            {
                var rv = RecyclerView;
                if (rv == null || smoothScroller == null) return;
                smoothScroller.LayoutManager = this;
                int target = smoothScroller.TargetPosition;
                if (target < 0 || target >= ItemCount) return;
                IsSmoothScrolling = true;
                rv.SetScrollState(ScrollStateSettling);
                Looper.MainLooper.Post(() =>
                {
                    var (dx, dy) = smoothScroller.Run(target);
                    FirstPosition = target;
                    IsSmoothScrolling = false;
                    rv.DispatchScrolled(dx, dy);
                    rv.SetScrollState(ScrollStateIdle);
                }, 0, rv);
            }
        }

        public abstract partial class SmoothScroller : Java.Lang.Object
        {
            public int TargetPosition { get; set; } = NoPosition;
            public LayoutManager LayoutManager { get; internal set; }
            public bool IsRunning { get; private set; }
            internal abstract (int Dx, int Dy) Compute(int target);
            internal (int, int) Run(int target)
            {
                IsRunning = true;
                try { return Compute(target); }
                finally { IsRunning = false; }
            }
        }

        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration() { }
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { outRect.Set(0, 0, 0, 0); }
            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }
        }

        public abstract partial class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener() { }
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }

        public abstract partial class OnFlingListener : Java.Lang.Object
        {
        }

        public partial class RecycledViewPool : Java.Lang.Object
        {
            private readonly Dictionary<int, Queue<ViewHolder>> _scrap = new();
            private readonly Dictionary<int, int> _max = new();

            /// <summary>
            /// Lowering a maximum here does not trim holders already pooled, as AndroidX does; it
            /// only stops later ones from being added past it.
            /// </summary>
            public void SetMaxRecycledViews(int viewType, int max) { _max[viewType] = max; }
            public ViewHolder GetRecycledView(int viewType) => _scrap.TryGetValue(viewType, out var q) && q.Count > 0 ? q.Dequeue() : null;
            public void PutRecycledView(ViewHolder scrap)
            {
                if (!scrap.IsRecyclable) return;
                if (!_scrap.TryGetValue(scrap.ItemViewType, out var q)) _scrap[scrap.ItemViewType] = q = new Queue<ViewHolder>();
                if (q.Count < (_max.TryGetValue(scrap.ItemViewType, out int max) ? max : 5)) q.Enqueue(scrap);
            }
            public void Clear() => _scrap.Clear();
        }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m) SetMargins(m.LeftMargin, m.TopMargin, m.RightMargin, m.BottomMargin);
            }
        }

        #endregion
    }

    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }
        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Orientation { get; set; }
        public bool ReverseLayout { get; set; }

        public override bool CanScrollHorizontally() => Orientation == Horizontal;
        public override bool CanScrollVertically() => Orientation == Vertical;

        /// <summary>Every item is laid out: the first visible one is the scroll position, the last is the last item.</summary>
        public int FindFirstVisibleItemPosition() => ItemCount == 0 ? RecyclerView.NoPosition : Math.Min(FirstPosition, ItemCount - 1);
        /// <summary>
        /// The offset is ignored: the item becomes the first position with no pixel offset, whereas
        /// AndroidX places it that many pixels from the start edge.
        /// </summary>
        public void ScrollToPositionWithOffset(int position, int offset) => ScrollToPosition(position);

        public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
        {
            var scroller = new LinearSmoothScroller(recyclerView.Context) { TargetPosition = position };
            StartSmoothScroll(scroller);
        }
    }

    public partial class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : this(context, spanCount, Vertical, false) { }
        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) { SpanCount = spanCount; }
        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int SpanCount { get; set; }
        private SpanSizeLookup _lookup = new DefaultSpanSizeLookup();
        /// <summary>
        /// The lookup is kept but never asked for a span size, and SpanCount takes no part in
        /// layout or scrolling here; AndroidX uses both to place items in a grid.
        /// </summary>
        public void SetSpanSizeLookup(SpanSizeLookup spanSizeLookup) { _lookup = spanSizeLookup ?? new DefaultSpanSizeLookup(); }

        public abstract partial class SpanSizeLookup : Java.Lang.Object
        {
            protected SpanSizeLookup() { }
            public abstract int GetSpanSize(int position);
        }

        public sealed partial class DefaultSpanSizeLookup : SpanSizeLookup
        {
            public override int GetSpanSize(int position) => 1;
        }
    }

    public partial class LinearSmoothScroller : RecyclerView.SmoothScroller
    {
        public const int SnapToStart = -1;
        public const int SnapToEnd = 1;
        public const int SnapToAny = 0;

        private readonly Context _context;

        public LinearSmoothScroller(Context context) { _context = context; }

        protected virtual int HorizontalSnapPreference => SnapToAny;
        protected virtual int VerticalSnapPreference => SnapToAny;

        protected virtual float CalculateSpeedPerPixel(DisplayMetrics displayMetrics) => 25f / displayMetrics.DensityDpi;

        public virtual PointF ComputeScrollVectorForPosition(int targetPosition)
        {
            if (LayoutManager is not LinearLayoutManager lm || lm.ChildCount == 0) return null;
            int direction = targetPosition < lm.FindFirstVisibleItemPosition() ? -1 : 1;
            if (lm.ReverseLayout) direction = -direction;
            return lm.Orientation == LinearLayoutManager.Horizontal ? new PointF(direction, 0) : new PointF(0, direction);
        }

        public virtual int CalculateDtToFit(int viewStart, int viewEnd, int boxStart, int boxEnd, int snapPreference)
        {
            switch (snapPreference)
            {
                case SnapToStart: return boxStart - viewStart;
                case SnapToEnd: return boxEnd - viewEnd;
                default:
                    int dtStart = boxStart - viewStart;
                    if (dtStart > 0) return dtStart;
                    int dtEnd = boxEnd - viewEnd;
                    return dtEnd < 0 ? dtEnd : 0;
            }
        }

        public virtual int CalculateDxToMakeVisible(View view, int snapPreference)
        {
            var lm = LayoutManager;
            if (lm == null || !lm.CanScrollHorizontally()) return 0;
            var p = view.LayoutParameters as RecyclerView.LayoutParams;
            return CalculateDtToFit(lm.GetDecoratedLeft(view) - (p?.LeftMargin ?? 0), lm.GetDecoratedRight(view) + (p?.RightMargin ?? 0), lm.PaddingLeft, lm.Width - lm.PaddingRight, snapPreference);
        }

        public virtual int CalculateDyToMakeVisible(View view, int snapPreference)
        {
            var lm = LayoutManager;
            if (lm == null || !lm.CanScrollVertically()) return 0;
            var p = view.LayoutParameters as RecyclerView.LayoutParams;
            return CalculateDtToFit(lm.GetDecoratedTop(view) - (p?.TopMargin ?? 0), lm.GetDecoratedBottom(view) + (p?.BottomMargin ?? 0), lm.PaddingTop, lm.Height - lm.PaddingBottom, snapPreference);
        }

        internal override (int Dx, int Dy) Compute(int target)
        {
            // The vector and speed are computed and dropped: the target becomes the first position
            // in one posted step and the distance to fit its view is reported at once, while
            // AndroidX animates the scroll over frames at that speed; a target with no bound view
            // reports (0, 0).
            ComputeScrollVectorForPosition(target);
            CalculateSpeedPerPixel((_context ?? Application.Context).Resources.DisplayMetrics);
            var view = LayoutManager.FindViewByPosition(target);
            if (view == null) return (0, 0);
            return (-CalculateDxToMakeVisible(view, HorizontalSnapPreference), -CalculateDyToMakeVisible(view, VerticalSnapPreference));
        }
    }

    public abstract partial class SnapHelper : RecyclerView.OnFlingListener
    {
        protected RecyclerView AttachedRecyclerView { get; private set; }
        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
            AttachedRecyclerView = recyclerView;
            // Only the fling listener is set; AndroidX also throws when another fling listener is
            // already present, adds a scroll listener and snaps the nearest item into place, none
            // of which happens in this stub.
            recyclerView?.SetOnFlingListener(this);
        }
    }

    public partial class PagerSnapHelper : SnapHelper { }

    public partial class DiffUtil : Java.Lang.Object
    {
        public abstract partial class Callback : Java.Lang.Object
        {
            public abstract int OldListSize { get; }
            public abstract int NewListSize { get; }
            public abstract bool AreItemsTheSame(int oldItemPosition, int newItemPosition);
            public abstract bool AreContentsTheSame(int oldItemPosition, int newItemPosition);
        }

        /// <summary>The differences of two lists: the items kept (longest common run by AreItemsTheSame), the ones removed, inserted and changed.</summary>
        public partial class DiffResult : Java.Lang.Object
        {
            internal DiffResult(Callback cb)
            {
                int n = cb.OldListSize, m = cb.NewListSize;
                var lcs = new int[n + 1, m + 1];
                for (int i = n - 1; i >= 0; i--)
                    for (int j = m - 1; j >= 0; j--)
                        lcs[i, j] = cb.AreItemsTheSame(i, j) ? lcs[i + 1, j + 1] + 1 : Math.Max(lcs[i + 1, j], lcs[i, j + 1]);
                int a = 0, b = 0;
                while (a < n && b < m)
                {
                    if (cb.AreItemsTheSame(a, b)) { if (!cb.AreContentsTheSame(a, b)) Changed.Add(b); a++; b++; }
                    else if (lcs[a + 1, b] >= lcs[a, b + 1]) { Removed.Add(a); a++; }
                    else { Inserted.Add(b); b++; }
                }
                while (a < n) Removed.Add(a++);
                while (b < m) Inserted.Add(b++);
            }

            public List<int> Removed { get; } = new();
            public List<int> Inserted { get; } = new();
            public List<int> Changed { get; } = new();

            public void DispatchUpdatesTo(RecyclerView.Adapter adapter)
            {
                // Any insertion or removal falls back to NotifyDataSetChanged and a full rebind;
                // AndroidX sends range inserts, removes and moves, and item changes for the kept
                // items.
                if (Removed.Count > 0 || Inserted.Count > 0) { adapter.NotifyDataSetChanged(); return; }
                foreach (var p in Changed) adapter.NotifyItemChanged(p);
            }
        }

        public static DiffResult CalculateDiff(Callback cb) => new DiffResult(cb);
        /// <summary>
        /// Moves are never detected: detectMoves is ignored and a moved item shows up as one
        /// removal and one insertion, whereas AndroidX reports it as a move when this is true.
        /// </summary>
        public static DiffResult CalculateDiff(Callback cb, bool detectMoves) => new DiffResult(cb);
    }
}
