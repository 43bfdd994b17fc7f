// Stand-in of AndroidX.SwipeRefreshLayout.Widget (Xamarin.AndroidX.SwipeRefreshLayout): holds Refreshing; a pull (the
// device's PullToRefresh) sets it and tells the listener, as the gesture does.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public partial class SwipeRefreshLayout : ViewGroup
    {
        private IOnRefreshListener _listener;

        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial interface IOnRefreshListener : IJavaObject { void OnRefresh(); }

        public event EventHandler Refresh;

        public bool Refreshing { get; set; }

        public void SetOnRefreshListener(IOnRefreshListener listener) { _listener = listener; }

        /// <summary>The user's pull-down: the spinner shows and the listener is told (nothing happens while disabled or already refreshing).</summary>
        public bool PullToRefresh()
        {
            if (!Enabled || Refreshing) return false;
            Refreshing = true;
            _listener?.OnRefresh();
            Refresh?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
