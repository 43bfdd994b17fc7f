// Stand-in of Google.Android.Material (Xamarin.Google.Android.Material): buttons, text fields, switch, app bar,
// progress indicators and cards are the platform widgets holding their state; BottomSheetDialog shows its content in
// a frame with the design_bottom_sheet id, whose BottomSheetBehavior keeps state and peek height.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.FloatingActionButton
{
    public partial class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected FloatingActionButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool Expanded { get; set; }
        public void Show() { Visibility = ViewStates.Visible; }
        public void Hide() { Visibility = ViewStates.Gone; }
    }

    public partial class ExtendedFloatingActionButton : Google.Android.Material.Button.MaterialButton
    {
        public ExtendedFloatingActionButton(Context context) : base(context) { }
        public ExtendedFloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public void Show() { Visibility = ViewStates.Visible; }
        public void Hide() { Visibility = ViewStates.Gone; }
    }
}

namespace Google.Android.Material.Button
{
    public partial class MaterialButton : AndroidX.AppCompat.Widget.AppCompatButton
    {
        public MaterialButton(Context context) : base(context) { }
        public MaterialButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ColorStateList IconTint { get; set; }
        public global::Android.Graphics.Drawables.Drawable Icon { get; set; }
    }
}

namespace Google.Android.Material.TextField
{
    public partial class TextInputLayout : LinearLayout
    {
        public TextInputLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public TextInputLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Orientation.Vertical;
            if (attrs is XmlAttributeSet x && x.Android("hint") is string h) Hint = ResourceTable.ResolveText(h);
        }

        public string Hint { get; set; }
        public string Error { get; set; }
        public ColorStateList BoxStrokeColorStateList { get; private set; }
        public EditText EditText
        {
            get
            {
                foreach (var v in global::Android.App.DeviceHost.Walk(this)) if (v is EditText e) return e;
                return null;
            }
        }
        public void SetBoxStrokeColorStateList(ColorStateList stateList) { BoxStrokeColorStateList = stateList; }
    }

    public partial class TextInputEditText : AndroidX.AppCompat.Widget.AppCompatEditText
    {
        public TextInputEditText(Context context) : base(context) { }
        public TextInputEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextInputEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextInputEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Google.Android.Material.SwitchMaterial
{
    public partial class SwitchMaterial : AndroidX.AppCompat.Widget.SwitchCompat
    {
        public SwitchMaterial(Context context) : base(context) { }
        public SwitchMaterial(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Google.Android.Material.Card
{
    public partial class MaterialCardView : AndroidX.CardView.Widget.CardView
    {
        public MaterialCardView(Context context) : base(context) { }
        public MaterialCardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int StrokeColor { get; set; }
        public int StrokeWidth { get; set; }
        public bool Checked { get; set; }
    }
}

namespace Google.Android.Material.AppBar
{
    public partial class AppBarLayout : LinearLayout
    {
        private readonly List<IOnOffsetChangedListener> _listeners = new();

        public AppBarLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { Orientation = Orientation.Vertical; }

        public partial interface IOnOffsetChangedListener : IJavaObject { void OnOffsetChanged(AppBarLayout appBarLayout, int verticalOffset); }

        /// <summary>
        /// This stub fixes the range at 0, whereas Material computes it from the scrollable
        /// children, so collapsing reports an offset of 0 just as expanding does.
        /// </summary>
        public int TotalScrollRange => 0;
        public bool Expanded { get; private set; } = true;
        public void AddOnOffsetChangedListener(IOnOffsetChangedListener listener) { if (listener != null) _listeners.Add(listener); }
        public void SetExpanded(bool expanded) => SetExpanded(expanded, true);
        /// <summary>
        /// The animate flag is ignored here: Expanded changes and every listener is called at once,
        /// even when the value does not change.
        /// </summary>
        public void SetExpanded(bool expanded, bool animate)
        {
            Expanded = expanded;
            foreach (var l in _listeners.ToArray()) l.OnOffsetChanged(this, expanded ? 0 : -TotalScrollRange);
        }
    }

    public partial class CollapsingToolbarLayout : FrameLayout
    {
        public CollapsingToolbarLayout(Context context) : base(context) { }
        public CollapsingToolbarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public string Title { get; set; }
    }
}

namespace Google.Android.Material.ProgressIndicator
{
    public abstract partial class BaseProgressIndicator : ProgressBar
    {
        protected BaseProgressIndicator(Context context) : base(context) { }
        protected BaseProgressIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int[] IndicatorColor { get; private set; }
        public int TrackThickness { get; set; }
        public int TrackCornerRadius { get; set; }
        /// <summary>
        /// The animated flag is ignored in this stub, so Progress is set at once.
        /// </summary>
        public void SetProgressCompat(int progress, bool animated) { Progress = progress; }
        public void SetIndicatorColor(params int[] indicatorColors) { IndicatorColor = indicatorColors; }
        public void Show() { Visibility = ViewStates.Visible; }
        public void Hide() { Visibility = ViewStates.Invisible; }
    }

    public partial class LinearProgressIndicator : BaseProgressIndicator
    {
        public LinearProgressIndicator(Context context) : base(context) { }
        public LinearProgressIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class CircularProgressIndicator : BaseProgressIndicator
    {
        public CircularProgressIndicator(Context context) : base(context) { }
        public CircularProgressIndicator(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Google.Android.Material.BottomSheet
{
    /// <summary>The sheet's behaviour: its state (expanded, collapsed, hidden) and peek height, kept per sheet view.</summary>
    public partial class BottomSheetBehavior : AndroidX.CoordinatorLayout.Widget.CoordinatorLayout.Behavior
    {
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;
        public const int StateHidden = 5;
        public const int PeekHeightAuto = -1;

        private static readonly ConditionalWeakTable<View, BottomSheetBehavior> _behaviors = new();
        private int _state = StateCollapsed;
        private readonly List<BottomSheetCallback> _callbacks = new();

        public BottomSheetBehavior() { }

        /// <summary>
        /// Material throws unless the view's layout params belong to a CoordinatorLayout and carry
        /// a BottomSheetBehavior; this stub throws only on null and otherwise makes one behaviour
        /// per view, held weakly and returned again on later calls.
        /// </summary>
        public static BottomSheetBehavior From(View view)
        {
            if (view == null) throw new ArgumentException("The view is not a child of CoordinatorLayout");
            return _behaviors.GetValue(view, v => new BottomSheetBehavior { Sheet = v });
        }

        internal View Sheet { get; private set; }
        public int PeekHeight { get; set; } = PeekHeightAuto;

        public int State
        {
            get => _state;
            set
            {
                if (_state == value) return;
                _state = value;
                foreach (var c in _callbacks.ToArray()) c.OnStateChanged(Sheet, value);
            }
        }

        public void SetPeekHeight(int peekHeight) { PeekHeight = peekHeight; }
        /// <summary>
        /// The animate flag is ignored in this stub, and only the stored value changes.
        /// </summary>
        public void SetPeekHeight(int peekHeight, bool animate) { PeekHeight = peekHeight; }

        public abstract partial class BottomSheetCallback : Java.Lang.Object
        {
            public abstract void OnStateChanged(View bottomSheet, int newState);
        }
    }

    /// <summary>A dialog whose content sits in a frame with the id design_bottom_sheet (the app finds it by that id).</summary>
    public partial class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
    {
        public BottomSheetDialog(Context context) : base(context) { }
        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }

        public FrameLayout BottomSheet { get; private set; }
        public BottomSheetBehavior Behavior => BottomSheet == null ? null : BottomSheetBehavior.From(BottomSheet);

        public override void SetContentView(View view)
        {
            var coordinator = new AndroidX.CoordinatorLayout.Widget.CoordinatorLayout(Context);
            BottomSheet = new FrameLayout(Context) { Id = ResourceTable.GetId("id", "design_bottom_sheet") };
            if (view != null) BottomSheet.AddView(view);
            coordinator.AddView(BottomSheet);
            base.SetContentView(coordinator);
        }

        public override void SetContentView(int layoutResID) => SetContentView(LayoutInflater.From(Context).Inflate(layoutResID, null, false));

        /// <summary>Back on a cancelable sheet hides it, as the drag-down does.</summary>
        public override void Cancel()
        {
            // Material's dialog, when set to dismiss with animation, only sets the hidden state
            // and cancels once the sheet is hidden; this stub always sets StateHidden, which tells
            // the callbacks if the state changes, and then cancels at once.
            if (BottomSheet != null) Behavior.State = BottomSheetBehavior.StateHidden;
            base.Cancel();
        }
    }

    public partial class BottomSheetDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment() { }
        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override global::Android.App.Dialog OnCreateDialog(Bundle savedInstanceState) => new BottomSheetDialog(RequireContext(), Theme);
    }
}

namespace AndroidX.AppCompat.App
{
    public partial class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
    {
        public AppCompatDialogFragment() { }
        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override global::Android.App.Dialog OnCreateDialog(Bundle savedInstanceState) => new AppCompatDialog(RequireContext(), Theme);
    }
}
