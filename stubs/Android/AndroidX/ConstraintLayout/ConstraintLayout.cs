// Stand-in of AndroidX.ConstraintLayout.Widget (Xamarin.AndroidX.ConstraintLayout): a view group whose constraints are not solved (layout is a no-op).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ConstraintLayout.Widget
{
    public partial class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ConstraintLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ConstraintLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }

    public partial class Guideline : View
    {
        /// <summary>
        /// The library's Guideline sets itself to GONE in its constructors, while this stub leaves
        /// the view's visibility at its default.
        /// </summary>
        public Guideline(Context context) : base(context) { }
        public Guideline(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract partial class ConstraintHelper : View
    {
        protected ConstraintHelper(Context context) : base(context) { }
        protected ConstraintHelper(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class Barrier : ConstraintHelper
    {
        public Barrier(Context context) : base(context) { }
        public Barrier(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class Group : ConstraintHelper
    {
        public Group(Context context) : base(context) { }
        public Group(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
