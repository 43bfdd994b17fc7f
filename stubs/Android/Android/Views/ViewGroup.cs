// Stand-in of Android.Views.ViewGroup (Mono.Android): a view holding child views in order; measuring and layout are no-ops.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public abstract partial class ViewGroup : View, IViewParent
    {
        private readonly List<View> _children = new();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => _children.Count;
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public DescendantFocusability DescendantFocusability { get; set; }
        public bool DisallowIntercept { get; private set; }

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            // A null child is ignored here, whereas Android throws IllegalArgumentException for
            // it.
            if (child == null) return;
            // A child that already has a parent is moved here, whereas Android throws
            // IllegalStateException until it is removed from its old parent.
            if (child.Parent is ViewGroup old) old.RemoveView(child);
            // An index past the end appends here, whereas Android throws
            // IndexOutOfBoundsException; only -1 appends there.
            if (index < 0 || index > _children.Count) _children.Add(child); else _children.Insert(index, child);
            child.Parent = this;
            OnViewAdded(child);
        }
        public virtual void AddView(View child, LayoutParams lp) { if (child != null && lp != null) child.LayoutParameters = lp; AddView(child, -1); }
        public virtual void AddView(View child, int index, LayoutParams lp) { if (child != null && lp != null) child.LayoutParameters = lp; AddView(child, index); }
        public virtual void AddView(View child, int width, int height) { AddView(child, new LayoutParams(width, height)); }
        public virtual void RemoveView(View view)
        {
            if (view == null || !_children.Remove(view)) return;
            if (view.HasFocus) View.FocusedView?.ClearFocus();
            view.Parent = null;
            OnViewRemoved(view);
        }
        public virtual void RemoveAllViews() { foreach (var v in _children.ToArray()) RemoveView(v); }
        public virtual void OnViewAdded(View child) { }
        public virtual void OnViewRemoved(View child) { }

        /// <summary>The children in order (the device walks them).</summary>
        public IReadOnlyList<View> Children => _children;

        internal bool IsAncestorOf(View v)
        {
            for (var p = v?.Parent; p != null; p = p.Parent) if (p == this) return true;
            return false;
        }

        public void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            DisallowIntercept = disallowIntercept;
            Parent?.RequestDisallowInterceptTouchEvent(disallowIntercept);
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        private View _touchTarget;

        /// <summary>
        /// Hands a touch on to the child that takes it (Down picks it, the rest of the gesture follows it) unless this
        /// group intercepts it; with no layout, points hit no child, so only groups that know their child on screen
        /// (a RecyclerView's current item) offer candidates.
        /// </summary>
        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                // DisallowIntercept outlives the gesture here, whereas Android clears it on each
                // Down.
                _touchTarget = null;
                if (!DisallowIntercept && OnInterceptTouchEvent(e)) return DispatchToSelf(e);
                foreach (var child in TouchCandidates(e))
                {
                    if (child.Visibility != ViewStates.Visible || !child.DispatchTouchEvent(e)) continue;
                    _touchTarget = child;
                    return true;
                }
                return DispatchToSelf(e);
            }
            if (_touchTarget != null)
            {
                var target = _touchTarget;
                if (e.Action == MotionEventActions.Up || e.Action == MotionEventActions.Cancel) _touchTarget = null;
                if (!DisallowIntercept && OnInterceptTouchEvent(e))
                {
                    _touchTarget = null;
                    target.DispatchTouchEvent(MotionEvent.Obtain(e.DownTime, e.EventTime, MotionEventActions.Cancel, e.X, e.Y, MetaKeyStates.None));
                    return DispatchToSelf(e);
                }
                return target.DispatchTouchEvent(e);
            }
            return DispatchToSelf(e);
        }

        /// <summary>The children a touch at the event's point may go to, topmost first (none: the stand-in lays nothing out).</summary>
        protected internal virtual IEnumerable<View> TouchCandidates(MotionEvent e) => System.Array.Empty<View>();

        protected internal override View FindViewTraversal(int id)
        {
            if (id == Id && id != -1) return this;
            foreach (var c in _children)
            {
                var v = c.FindViewTraversal(id);
                if (v != null) return v;
            }
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) : this(source?.Width ?? WrapContent, source?.Height ?? WrapContent) { }
            /// <summary>
            /// The attributes are ignored, so both sizes are WrapContent; Android reads
            /// layout_width and layout_height from them.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) : this(WrapContent, WrapContent) { }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source) { }
            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public enum DescendantFocusability { BeforeDescendants = 131072, AfterDescendants = 262144, BlockDescendants = 393216 }
}
