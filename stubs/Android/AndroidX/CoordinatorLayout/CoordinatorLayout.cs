// Stand-in of AndroidX.CoordinatorLayout.Widget.CoordinatorLayout (Xamarin.AndroidX.CoordinatorLayout): a frame whose children may carry a behaviour (not run).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.CoordinatorLayout.Widget
{
    public partial class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }
        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract partial class Behavior : Java.Lang.Object
        {
            protected Behavior() { }
        }
    }
}
