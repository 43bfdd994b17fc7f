// Stand-in of Android.Views.Window (Mono.Android): a window's decor view (holding the content), its flags (a
// NotTouchable window takes no touches), soft-input mode and bar colours.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Android.Views
{
    [Flags]
    public enum SoftInput { StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5, AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48 }

    [Flags]
    public enum WindowManagerFlags { None = 0, DimBehind = 2, NotFocusable = 8, NotTouchable = 16, NotTouchModal = 32, KeepScreenOn = 128, LayoutNoLimits = 512, Fullscreen = 1024, Secure = 8192, TranslucentStatus = 67108864, TranslucentNavigation = 134217728, DrawsSystemBarBackgrounds = int.MinValue }

    public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, Center = 17, CenterHorizontal = 1, CenterVertical = 16, Start = 8388611, End = 8388613 }

    public partial class Window : Java.Lang.Object
    {
        public Window(Context context)
        {
            Context = context;
            var decor = new DecorViewGroup(context, this);
            DecorView = decor;
            var content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            decor.AddView(content);
            Content = content;
        }

        public Context Context { get; }
        public View DecorView { get; }
        /// <summary>The content frame (android:id/content) SetContentView fills.</summary>
        public ViewGroup Content { get; }
        public WindowManagerFlags Flags { get; private set; }
        public SoftInput SoftInputMode { get; private set; }
        public Color StatusBarColor { get; set; }
        public Color NavigationBarColor { get; set; }
        public Drawable BackgroundDrawable { get; private set; }
        /// <summary>
        /// SetFlags, AddFlags, ClearFlags and SetSoftInputMode never touch this object's Flags or
        /// SoftInputMode. In Android, the window's attributes hold those values.
        /// </summary>
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public View CurrentFocus => View.FocusedView != null && (View.FocusedView.RootView == DecorView) ? View.FocusedView : null;

        /// <summary>False while the app has set NotTouchable (the device drops taps then).</summary>
        public bool IsTouchable => (Flags & WindowManagerFlags.NotTouchable) == 0;

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { Flags = (Flags & ~mask) | (flags & mask); }
        public void AddFlags(WindowManagerFlags flags) { Flags |= flags; }
        public void ClearFlags(WindowManagerFlags flags) { Flags &= ~flags; }
        public void SetSoftInputMode(SoftInput mode) { SoftInputMode = mode; }
        public void SetStatusBarColor(Color color) { StatusBarColor = color; }
        public void SetNavigationBarColor(Color color) { NavigationBarColor = color; }
        public void SetBackgroundDrawableResource(int resId) { BackgroundDrawable = Android.Graphics.Drawables.ResourceDrawable.Create(resId); }
        public View FindViewById(int id) => DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => DecorView.FindViewById<T>(id);

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            if (view != null) Content.AddView(view);
        }

        public void SetContentView(int layoutResId)
        {
            Content.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResId, Content, true);
        }

        /// <summary>The root of a window's view tree.</summary>
        public sealed partial class DecorViewGroup : FrameLayout
        {
            internal DecorViewGroup(Context context, Window window) : base(context) { Window = window; }
            public Window Window { get; }
        }
    }

    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public WindowManagerFlags Flags { get; set; }
        public SoftInput SoftInputMode { get; set; }
        public GravityFlags Gravity { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
    }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { }
        protected ContextThemeWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
