// Stand-in of the Android.Widget layouts and controls (Mono.Android): FrameLayout, LinearLayout,
// ImageView, ImageButton, CompoundButton, ProgressBar, pickers and Toast. They hold their state; layout and
// drawing are no-ops; a compound button's tap toggles it and raises CheckedChange.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is XmlAttributeSet x && x.Android("orientation") == "vertical") Orientation = Orientation.Vertical;
        }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; set; }

        public new partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; }
        }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is XmlAttributeSet x) Drawable = ResourceDrawable.FromAttribute(x.Android("src") ?? x.App("srcCompat"));
        }
        /// <summary>
        /// Unlike the platform ImageView, which applies the style named by defStyleAttr, this stub
        /// ignores that argument and reads the XML attributes only.
        /// </summary>
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Drawable Drawable { get; private set; }
        /// <summary>The bitmap shown (SetImageBitmap), or null.</summary>
        public Bitmap Bitmap => (Drawable as BitmapDrawable)?.Bitmap;
        public ColorStateList ImageTintList { get; set; }

        public void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(Resources, bm); }
        public void SetImageDrawable(Drawable drawable) { Drawable = drawable; }
        public void SetImageResource(int resId) { Drawable = resId == 0 ? null : ResourceDrawable.Create(resId); }
        /// <summary>
        /// Both SetColorFilter overloads have empty bodies here, so the drawable is left untinted,
        /// whereas the platform ImageView applies the filter to its drawable.
        /// </summary>
        public void SetColorFilter(Color color) { }
        public void SetColorFilter(ColorFilter cf) { }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { Clickable = true; }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract partial class CompoundButton : Button, ICheckable
    {
        private bool _checked;
        private IOnCheckedChangeListener _listener;

        protected CompoundButton(Context context) : base(context) { }
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is XmlAttributeSet x && x.Android("checked") == "true") _checked = true;
        }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial interface IOnCheckedChangeListener : IJavaObject { void OnCheckedChanged(CompoundButton buttonView, bool isChecked); }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                _listener?.OnCheckedChanged(this, value);
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public void SetOnCheckedChangeListener(IOnCheckedChangeListener listener) { _listener = listener; }
        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            // The platform returns whatever the base PerformClick returns, which is true only when
            // a click listener ran; this stub returns true in every case.
            return base.PerformClick() || true;
        }

        public override bool HasTouchHandlers => true;
    }

    public partial interface ICheckable : IJavaObject
    {
        bool Checked { get; set; }
        void Toggle();
    }

    public partial class ProgressBar : View
    {
        private int _progress;

        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is XmlAttributeSet x)
            {
                if (int.TryParse(x.Android("max"), out int max)) Max = max;
                if (int.TryParse(x.Android("progress"), out int p)) _progress = p;
                if (x.Android("indeterminate") == "true") Indeterminate = true;
            }
        }
        /// <summary>
        /// As with ImageView, defStyleAttr is ignored here, whereas the platform applies the
        /// attributes of that style.
        /// </summary>
        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Max { get; set; } = 100;
        public int Min { get; set; }
        public virtual bool Indeterminate { get; set; }
        public int Progress { get => _progress; set => _progress = Math.Clamp(value, Min, Max); }
        public Android.Views.Animations.IInterpolator Interpolator { get; set; }
    }

    public partial class NumberPicker : LinearLayout
    {
        public NumberPicker(Context context) : base(context) { }
        public NumberPicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        /// <summary>
        /// Value is stored exactly as given, so it can lie outside MinValue..MaxValue; the platform
        /// NumberPicker moves such a value back into that range.
        /// </summary>
        public int Value { get; set; }
        public string[] DisplayedValues { get; private set; }
        public void SetDisplayedValues(string[] displayedValues) { DisplayedValues = displayedValues; }
    }

    /// <summary>A date picker: year, month (0-based) and day, within MinDate/MaxDate (milliseconds since 1970).</summary>
    public partial class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int Year { get; private set; } = DateTime.Today.Year;
        public int Month { get; private set; } = DateTime.Today.Month - 1;
        public int DayOfMonth { get; private set; } = DateTime.Today.Day;
        public long MinDate { get; set; }
        public long MaxDate { get; set; } = long.MaxValue;
        public DateTime DateTime => new DateTime(Year, Month + 1, DayOfMonth);

        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            var ms = (long)(new DateTime(year, month + 1, dayOfMonth) - new DateTime(1970, 1, 1)).TotalMilliseconds;
            if (ms < MinDate) { var d = new DateTime(1970, 1, 1).AddMilliseconds(MinDate); (year, month, dayOfMonth) = (d.Year, d.Month - 1, d.Day); }
            else if (MaxDate != long.MaxValue && ms > MaxDate) { var d = new DateTime(1970, 1, 1).AddMilliseconds(MaxDate); (year, month, dayOfMonth) = (d.Year, d.Month - 1, d.Day); }
            Year = year; Month = month; DayOfMonth = dayOfMonth;
        }
    }

    /// <summary>A time picker: hour and minute; its hour and minute NumberPickers carry the framework ids.</summary>
    public partial class TimePicker : FrameLayout
    {
        private IOnTimeChangedListener _listener;
        private readonly NumberPicker _hour;
        private readonly NumberPicker _minute;

        public TimePicker(Context context) : base(context)
        {
            _hour = new NumberPicker(context) { Id = Android.Resource.Id.Hour, MaxValue = 23 };
            _minute = new NumberPicker(context) { Id = Android.Resource.Id.Minute, MaxValue = 59 };
            AddView(_hour);
            AddView(_minute);
        }
        public TimePicker(Context context, IAttributeSet attrs) : this(context) { }

        public partial interface IOnTimeChangedListener : IJavaObject { void OnTimeChanged(TimePicker view, int hourOfDay, int minute); }

        public int Hour { get => _hour.Value; set { if (_hour.Value == value) return; _hour.Value = value; _listener?.OnTimeChanged(this, _hour.Value, _minute.Value); } }
        public int Minute { get => _minute.Value; set { if (_minute.Value == value) return; _minute.Value = value; _listener?.OnTimeChanged(this, _hour.Value, _minute.Value); } }
        public bool Is24HourView { get; private set; }
        public void SetIs24HourView(Java.Lang.Boolean is24HourView) { Is24HourView = is24HourView?.BooleanValue() ?? false; }
        public void SetOnTimeChangedListener(IOnTimeChangedListener listener) { _listener = listener; }
    }

    public enum ToastLength { Short = 0, Long = 1 }

    /// <summary>A toast: Show puts its text on the device's list of toasts (DeviceHost.Toasts).</summary>
    public partial class Toast : Java.Lang.Object
    {
        private Toast(Context context, string text, ToastLength duration) { Context = context; Text = text; Duration = duration; }
        public Context Context { get; }
        public string Text { get; private set; }
        public ToastLength Duration { get; set; }
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text, duration);
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => new Toast(context, text?.ToString(), duration);
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast(context, context?.GetString(resId), duration);
        public void SetText(string s) { Text = s; }
        public void Show() => DeviceHost.AddToast(Text);
        /// <summary>
        /// Cancel does nothing here, so the text that Show added to the device's toast list stays
        /// there; the platform's Cancel hides the toast.
        /// </summary>
        public void Cancel() { }
    }
}
