// Stand-in of Android.Widget.TextView, EditText and Button (Mono.Android): hold their text and hint (from the layout's
// android:text/android:hint or set by the app); setting the text tells the watchers and raises TextChanged /
// AfterTextChanged; filters apply to an EditText's text; an editor action is raised by the device's Enter.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    public partial class TextView : View
    {
        private readonly List<ITextWatcher> _watchers = new();
        private IOnEditorActionListener _onEditorAction;
        private ICharSequence _formatted;
        private string _text = string.Empty;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { ReadAttributes(attrs); }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { ReadAttributes(attrs); }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        private void ReadAttributes(IAttributeSet attrs)
        {
            if (attrs is not XmlAttributeSet x) return;
            var t = x.Android("text");
            if (t != null) SetTextInternal(ResourceTable.ResolveText(t), null, notify: false);
            var h = x.Android("hint");
            if (h != null) Hint = ResourceTable.ResolveText(h);
            var ime = x.Android("imeOptions");
            // Any other value gives Unspecified, including actionPrevious, actionNone or a
            // combined value such as "actionDone|flagNoExtractUi". Android parses each of these.
            if (ime != null) ImeOptions = ime switch { "actionSearch" => ImeAction.Search, "actionDone" => ImeAction.Done, "actionGo" => ImeAction.Go, "actionNext" => ImeAction.Next, "actionSend" => ImeAction.Send, _ => ImeAction.Unspecified };
            var ml = x.Android("maxLength");
            if (ml != null && int.TryParse(ml, out int max)) SetFilters(new IInputFilter[] { new InputFilterLengthFilter(max) });
        }

        public partial interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }

        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        public virtual string Text
        {
            get => _text;
            set => SetTextInternal(value, null, notify: true);
        }

        public ICharSequence TextFormatted
        {
            get => _formatted ?? new Java.Lang.String(_text);
            set => SetTextInternal(value?.ToString(), value, notify: true);
        }

        public string Hint { get; set; }
        public int CurrentTextColor { get; private set; } = unchecked((int)0xFF000000);
        public ColorStateList TextColors { get; private set; }
        public ColorStateList HintTextColors { get; private set; }
        public int HighlightColor { get; private set; }
        public float TextSize { get; set; } = 42f;
        public Typeface Typeface { get; set; }
        public GravityFlags Gravity { get; set; }
        public ImeAction ImeOptions { get; set; }
        public IMovementMethod MovementMethod { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public Paint Paint { get; } = new TextPaint();
        public string Error { get; set; }
        public virtual IInputFilter[] GetFilters() => Filters;
        protected IInputFilter[] Filters { get; private set; } = Array.Empty<IInputFilter>();
        public virtual void SetFilters(IInputFilter[] filters) { Filters = filters ?? Array.Empty<IInputFilter>(); }

        public void SetText(string text, BufferType type) => Text = text;
        public void SetText(ICharSequence text, BufferType type) => TextFormatted = text;
        public void SetText(int resid) => Text = Context?.GetString(resid);
        public void Append(string text) => Text = _text + text;
        public int Length() => _text.Length;
        public void SetTextColor(Color color) { CurrentTextColor = color.ToArgb(); TextColors = ColorStateList.ValueOf(color); }
        public void SetTextColor(ColorStateList colors) { TextColors = colors; CurrentTextColor = colors?.DefaultColor ?? 0; }
        public void SetHintTextColor(Color color) { HintTextColors = ColorStateList.ValueOf(color); }
        public void SetHintTextColor(ColorStateList colors) { HintTextColors = colors; }
        public void SetHighlightColor(Color color) { HighlightColor = color.ToArgb(); }
        public void SetTextSize(ComplexUnitType unit, float size) { TextSize = TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics); }
        /// <summary>
        /// The style argument is ignored, where Android applies it, faking bold or italic if the
        /// typeface lacks it.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; }
        public void SetTypeface(Typeface tf) { Typeface = tf; }
        public void SetOnEditorActionListener(IOnEditorActionListener l) { _onEditorAction = l; }
        public void AddTextChangedListener(ITextWatcher watcher) { if (watcher != null) _watchers.Add(watcher); }

        /// <summary>The text's spans (clickable spans the device may tap), or null for plain text.</summary>
        public ICharSequence SpannedText => _formatted;

        /// <summary>The text as the watchers see it (an EditText's editable).</summary>
        internal virtual ICharSequence CurrentSequence => new Java.Lang.String(_text);

        internal virtual void SetTextInternal(string value, ICharSequence formatted, bool notify)
        {
            value ??= string.Empty;
            string old = _text;
            if (notify) RaiseBefore(CurrentSequence, 0, old.Length, value.Length);
            _text = value;
            _formatted = formatted;
            if (notify) RaiseChanged(CurrentSequence, 0, old.Length, value.Length);
        }

        internal void RaiseBefore(ICharSequence s, int start, int count, int after)
        {
            foreach (var w in _watchers.ToArray()) w.BeforeTextChanged(s, start, count, after);
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(s, start, count, after));
        }

        internal void RaiseChanged(ICharSequence s, int start, int before, int count)
        {
            foreach (var w in _watchers.ToArray()) w.OnTextChanged(s, start, before, count);
            TextChanged?.Invoke(this, new TextChangedEventArgs(s, start, before, count));
            // For a plain TextView the sequence is a Java.Lang.String, so watchers and handlers
            // get null here. Android passes an Editable whenever watchers are attached.
            var editable = s as IEditable;
            foreach (var w in _watchers.ToArray()) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        /// <summary>The IME's action key (the device's Enter): the editor-action listener and handlers, as Android calls them.</summary>
        public void OnEditorAction(ImeAction actionCode)
        {
            var e = new KeyEvent(KeyEventActions.Down, Keycode.Enter);
            // If neither the listener nor the handlers handle the action, nothing more happens.
            // Android's TextView then moves focus for Next and hides the keyboard for Done.
            if (_onEditorAction != null && _onEditorAction.OnEditorAction(this, actionCode, e)) return;
            if (EditorAction != null)
            {
                var args = new EditorActionEventArgs(true, actionCode, e);
                EditorAction(this, args);
                if (args.Handled) return;
            }
        }

        public override string ToString() => GetType().Name + " \"" + _text + "\"";
    }

    public partial class EditText : TextView
    {
        private SpannableStringBuilder _editable;

        public EditText(Context context) : base(context) { Init(); }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Init(); }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Init(); }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Init(); }

        private void Init()
        {
            Focusable = true;
            FocusableInTouchMode = true;
            Clickable = true;
        }

        private SpannableStringBuilder Editable
        {
            get
            {
                if (_editable == null)
                {
                    _editable = new SpannableStringBuilder(base.Text);
                    _editable.Changing = (s, start, before, after) => RaiseBefore(s, start, before, after);
                    _editable.Changed = (s, start, before, count) =>
                    {
                        base.SetTextInternal(s.ToString(), null, notify: false);
                        SelectionStart = SelectionEnd = System.Math.Min(start + count, s.Length());
                        RaiseChanged(s, start, before, count);
                    };
                }
                return _editable;
            }
        }

        public IEditable EditableText => Editable;
        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }

        internal override ICharSequence CurrentSequence => Editable;

        /// <summary>Replaces the whole text through the filters (as setText does), telling the watchers.</summary>
        internal override void SetTextInternal(string value, ICharSequence formatted, bool notify)
        {
            value ??= string.Empty;
            var source = new Java.Lang.String(value);
            foreach (var f in Filters)
            {
                var filtered = f.FilterFormatted(source, 0, source.Length(), Editable, 0, Editable.Length());
                if (filtered != null) source = new Java.Lang.String(filtered.ToString());
            }
            value = source.ToString();
            if (!notify)
            {
                base.SetTextInternal(value, null, false);
                _editable = null;
                return;
            }
            var e = Editable;
            e.Replace(0, e.Length(), value);
            SelectionStart = SelectionEnd = value.Length;
        }

        public void SetSelection(int index)
        {
            // An out-of-range index throws .NET's IndexOutOfRangeException here, where Android
            // throws Java.Lang.IndexOutOfBoundsException.
            if (index < 0 || index > Text.Length) throw new IndexOutOfRangeException($"setSelection({index}) out of bounds, length {Text.Length}");
            SelectionStart = SelectionEnd = index;
        }

        /// <summary>
        /// Only start is checked; stop is stored unchecked, where Android rejects either value out
        /// of range.
        /// </summary>
        public void SetSelection(int start, int stop) { SetSelection(start); SelectionEnd = stop; }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { Clickable = true; }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Clickable = true; }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
