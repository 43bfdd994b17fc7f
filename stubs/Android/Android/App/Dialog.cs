// Stand-in of Android.App.Dialog, AlertDialog, DatePickerDialog and TimePickerDialog (Mono.Android): a window of its
// own over the activity; Show puts it on the device's screen (DeviceHost.Dialogs), Dismiss/Cancel take it off; the
// listeners are told as on Android. Alert buttons are views (android:id/button1..3) the device can tap.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        private bool _created;
        private IDialogInterfaceOnShowListener _onShow;
        private IDialogInterfaceOnDismissListener _onDismiss;
        private IDialogInterfaceOnCancelListener _onCancel;
        private Window _window;

        public Dialog(Context context) { Context = context; }
        public Dialog(Context context, int themeResId) : this(context) { ThemeResId = themeResId; }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public int ThemeResId { get; }
        public Window Window => _window ??= new Window(Context);
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        public bool CanceledOnTouchOutside { get; private set; } = true;
        public LayoutInflater LayoutInflater => LayoutInflater.From(Context);
        public View CurrentFocus => Window.CurrentFocus;

        public event EventHandler ShowEvent;
        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;

        public void SetCancelable(bool flag) { Cancelable = flag; }
        public void SetOnShowListener(IDialogInterfaceOnShowListener listener) { _onShow = listener; }
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { _onDismiss = listener; }
        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) { _onCancel = listener; }
        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);
        public virtual void SetContentView(View view) => Window.SetContentView(view);
        public virtual void SetTitle(string title) { Title = title; }
        public string Title { get; private set; }
        public View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);

        internal void EnsureCreated()
        {
            if (_created) return;
            _created = true;
            OnCreate(null);
        }

        private bool _hidden;

        public virtual void Show()
        {
            if (IsShowing)
            {
                if (_hidden) { _hidden = false; DeviceHost.AddDialog(this); }
                return;
            }
            _hidden = false;
            EnsureCreated();
            OnStart();
            IsShowing = true;
            DeviceHost.AddDialog(this);
            OnAttachedToWindow();
            // Android tells the show listener through the dialog's handler, after Show returns.
            Looper.MainLooper.Post(() =>
            {
                if (!IsShowing) return;
                _onShow?.OnShow(this);
                ShowEvent?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Hide() { if (IsShowing) { _hidden = true; DeviceHost.RemoveDialog(this); } }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            DeviceHost.RemoveDialog(this);
            if (View.FocusedView?.RootView == Window.DecorView) View.FocusedView.ClearFocus();
            OnDetachedFromWindow();
            OnStop();
            Looper.MainLooper.Post(() =>
            {
                _onDismiss?.OnDismiss(this);
                DismissEvent?.Invoke(this, EventArgs.Empty);
            });
        }

        public virtual void Cancel()
        {
            if (!IsShowing) return;
            // The cancel listener and CancelEvent run at once here, and only while the dialog is
            // showing. Android posts the cancel message to the dialog's handler, so there the
            // listener runs after Cancel returns.
            _onCancel?.OnCancel(this);
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>The back key: a cancelable dialog is cancelled.</summary>
        public virtual void OnBackPressed() { if (Cancelable) Cancel(); }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnDetachedFromWindow() { }
    }

    public partial class AlertDialog : Dialog
    {
        private readonly Button[] _buttons = new Button[3];
        private readonly EventHandler<DialogClickEventArgs>[] _handlers = new EventHandler<DialogClickEventArgs>[3];
        private string _message;
        private View _view;

        protected AlertDialog(Context context) : base(context) { }
        protected AlertDialog(Context context, int themeResId) : base(context, themeResId) { }

        public void SetMessage(string message) { _message = message; if (MessageView != null) MessageView.Text = message; }
        public override void SetTitle(string title) { base.SetTitle(title); if (TitleView != null) TitleView.Text = title; }
        public void SetView(View view) { _view = view; }
        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            // A which outside -1 to -3 is silently ignored here. Android's AlertDialog throws
            // IllegalArgumentException for a button that does not exist.
            int i = -whichButton - 1;
            if (i < 0 || i > 2) return;
            _handlers[i] = handler;
            _buttonTexts[i] = text;
        }
        private readonly string[] _buttonTexts = new string[3];

        public TextView TitleView { get; private set; }
        public TextView MessageView { get; private set; }

        public Button GetButton(int whichButton)
        {
            // GetButton creates the dialog's views here, so it does not return null for a valid
            // which before the dialog is shown. On Android the buttons exist only once the dialog
            // is created, usually by Show, and GetButton returns null before that.
            EnsureCreated();
            int i = -whichButton - 1;
            return i >= 0 && i < 3 ? _buttons[i] : null;
        }

        /// <summary>Builds the alert's views: title, message, the custom view, then the buttons that have a text.</summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var root = new LinearLayout(Context) { Orientation = Orientation.Vertical };
            TitleView = new TextView(Context) { Id = Android.Resource.Id.AlertTitle, Text = Title ?? string.Empty };
            if (string.IsNullOrEmpty(Title)) TitleView.Visibility = ViewStates.Gone;
            MessageView = new TextView(Context) { Id = Android.Resource.Id.Message, Text = _message ?? string.Empty };
            if (string.IsNullOrEmpty(_message)) MessageView.Visibility = ViewStates.Gone;
            root.AddView(TitleView);
            root.AddView(MessageView);
            if (_view != null) root.AddView(_view);
            AddCustomContent(root);
            var bar = new LinearLayout(Context) { Orientation = Orientation.Horizontal };
            int[] ids = { Android.Resource.Id.Button1, Android.Resource.Id.Button2, Android.Resource.Id.Button3 };
            for (int i = 0; i < 3; i++)
            {
                int which = -(i + 1);
                var button = new Button(Context) { Id = ids[i], Text = _buttonTexts[i] ?? string.Empty };
                if (_buttonTexts[i] == null) button.Visibility = ViewStates.Gone;
                button.Click += (s, e) => OnButtonClicked(which);
                _buttons[i] = button;
                bar.AddView(button);
            }
            root.AddView(bar);
            SetContentView(root);
        }

        /// <summary>Pickers put their picker view here.</summary>
        internal virtual void AddCustomContent(LinearLayout root) { }

        internal virtual void OnButtonClicked(int which)
        {
            int i = -which - 1;
            _handlers[i]?.Invoke(this, new DialogClickEventArgs(which));
            Dismiss();
        }

        public partial class Builder : Java.Lang.Object
        {
            private readonly Context _context;
            private readonly int _theme;
            private string _title, _message;
            private View _view;
            private bool _cancelable = true;
            private readonly (string Text, EventHandler<DialogClickEventArgs> Handler)[] _buttons = new (string, EventHandler<DialogClickEventArgs>)[3];
            private IDialogInterfaceOnCancelListener _onCancel;
            private IDialogInterfaceOnDismissListener _onDismiss;

            public Builder(Context context) { _context = context; }
            public Builder(Context context, int themeResId) { _context = context; _theme = themeResId; }

            public Context Context => _context;
            public Builder SetTitle(string title) { _title = title; return this; }
            public Builder SetMessage(string message) { _message = message; return this; }
            public Builder SetView(View view) { _view = view; return this; }
            public Builder SetCancelable(bool cancelable) { _cancelable = cancelable; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { _buttons[0] = (text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { _buttons[1] = (text, handler); return this; }
            public Builder SetOnCancelListener(IDialogInterfaceOnCancelListener listener) { _onCancel = listener; return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { _onDismiss = listener; return this; }

            public AlertDialog Create()
            {
                var d = new AlertDialog(_context, _theme);
                d.SetTitle(_title);
                d.SetMessage(_message);
                d.SetView(_view);
                d.SetCancelable(_cancelable);
                for (int i = 0; i < 3; i++) if (_buttons[i].Text != null) d.SetButton(-(i + 1), _buttons[i].Text, _buttons[i].Handler);
                if (_onCancel != null) d.SetOnCancelListener(_onCancel);
                if (_onDismiss != null) d.SetOnDismissListener(_onDismiss);
                return d;
            }

            public AlertDialog Show()
            {
                var d = Create();
                d.Show();
                return d;
            }
        }
    }

    public partial class DatePickerDialog : AlertDialog
    {
        private readonly IOnDateSetListener _listener;

        public partial interface IOnDateSetListener : IJavaObject { void OnDateSet(DatePicker view, int year, int month, int dayOfMonth); }

        public DatePickerDialog(Context context) : this(context, 0, null, DateTime.Today.Year, DateTime.Today.Month - 1, DateTime.Today.Day) { }
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : this(context, 0, listener, year, month, dayOfMonth) { }
        public DatePickerDialog(Context context, int themeResId, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth) : base(context, themeResId)
        {
            _listener = listener;
            DatePicker = new DatePicker(context) { Id = Android.Resource.Id.DatePicker };
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetButton((int)DialogButtonType.Positive, "OK", null);
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public DatePicker DatePicker { get; }

        public void UpdateDate(int year, int month, int dayOfMonth) => DatePicker.UpdateDate(year, month, dayOfMonth);

        internal override void AddCustomContent(LinearLayout root) => root.AddView(DatePicker);

        internal override void OnButtonClicked(int which)
        {
            if (which == (int)DialogButtonType.Positive) _listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
            // The negative button only dismisses here, so the cancel listener and CancelEvent are
            // not told. Android's DatePickerDialog calls Cancel for the negative button.
            base.OnButtonClicked(which);
        }
    }

    public partial class TimePickerDialog : AlertDialog, TimePicker.IOnTimeChangedListener
    {
        private readonly IOnTimeSetListener _listener;
        private readonly TimePicker _picker;

        public partial interface IOnTimeSetListener : IJavaObject { void OnTimeSet(TimePicker view, int hourOfDay, int minute); }

        public TimePickerDialog(Context context, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : this(context, 0, listener, hourOfDay, minute, is24HourView) { }
        public TimePickerDialog(Context context, int themeResId, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView) : base(context, themeResId)
        {
            _listener = listener;
            // The is24HourView argument is ignored and the picker's 24-hour mode is left as it is.
            // Android sets that mode from this argument.
            _picker = new TimePicker(context) { Id = Android.Resource.Id.TimePicker };
            _picker.Hour = hourOfDay;
            _picker.Minute = minute;
            _picker.SetOnTimeChangedListener(this);
            SetButton((int)DialogButtonType.Positive, "OK", null);
            SetButton((int)DialogButtonType.Negative, "Cancel", null);
        }

        public virtual void OnTimeChanged(TimePicker view, int hourOfDay, int minute) { }

        public virtual void UpdateTime(int hourOfDay, int minuteOfHour) { _picker.Hour = hourOfDay; _picker.Minute = minuteOfHour; }

        internal override void AddCustomContent(LinearLayout root) => root.AddView(_picker);

        internal override void OnButtonClicked(int which)
        {
            if (which == (int)DialogButtonType.Positive) _listener?.OnTimeSet(_picker, _picker.Hour, _picker.Minute);
            // As in the date dialog, the negative button only dismisses here, where Android
            // cancels.
            base.OnButtonClicked(which);
        }
    }
}
