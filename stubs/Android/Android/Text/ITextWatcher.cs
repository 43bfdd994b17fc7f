// Stand-in of Android.Text (Mono.Android): the editable text of an EditText, text watchers, input filters and spans.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public partial interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    public partial interface ISpanned : ICharSequence
    {
        int GetSpanStart(Java.Lang.Object tag);
        int GetSpanEnd(Java.Lang.Object tag);
    }

    public partial interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public partial interface IEditable : ISpannable
    {
        IEditable Append(string text);
        void Clear();
        IEditable Insert(int where, string text);
        IEditable Delete(int st, int en);
        IEditable Replace(int st, int en, string text);
    }

    [Flags]
    public enum SpanTypes { ExclusiveExclusive = 33, ExclusiveInclusive = 34, InclusiveExclusive = 17, InclusiveInclusive = 18, Paragraph = 51 }

    public partial interface IInputFilter : IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    /// <summary>Keeps a text to at most Max characters.</summary>
    public partial class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        public InputFilterLengthFilter(int max) { Max = max; }
        public int Max { get; }

        /// <summary>
        /// Follows Android's LengthFilter step for step, but returns a plain string where Android
        /// returns source.subSequence, so spans on the kept text are dropped.
        /// </summary>
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            int keep = Max - (dest.Length() - (dend - dstart));
            if (keep <= 0) return new Java.Lang.String(string.Empty);
            if (keep >= end - start) return null;
            keep += start;
            if (char.IsHighSurrogate(source.CharAt(keep - 1)) && --keep == start) return new Java.Lang.String(string.Empty);
            return new Java.Lang.String(source.ToString().Substring(start, keep - start));
        }
    }

    /// <summary>Text with spans (the base of SpannableString and the editable text).</summary>
    public abstract partial class SpannedText : Java.Lang.Object, ISpannable
    {
        protected readonly System.Text.StringBuilder Chars;
        private readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> _spans = new();

        protected SpannedText(string text) { Chars = new System.Text.StringBuilder(text ?? string.Empty); }

        public char CharAt(int index) => Chars[index];
        public int Length() => Chars.Length;
        public ICharSequence SubSequenceFormatted(int start, int end) => new Java.Lang.String(Chars.ToString(start, end - start));
        public override string ToString() => Chars.ToString();
        public IEnumerator<char> GetEnumerator() => Chars.ToString().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // Android throws IndexOutOfBoundsException with a message naming the actual fault;
            // this stub throws IndexOutOfRangeException with one beyond-length message for every
            // bad range.
            if (start < 0 || end > Chars.Length || start > end)
                throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {Chars.Length}");
            RemoveSpan(what);
            _spans.Add((what, start, end, flags));
        }

        public void RemoveSpan(Java.Lang.Object what) => _spans.RemoveAll(s => s.What == what);
        public int GetSpanStart(Java.Lang.Object tag) => _spans.Find(s => s.What == tag).What == null ? -1 : _spans.Find(s => s.What == tag).Start;
        public int GetSpanEnd(Java.Lang.Object tag) => _spans.Find(s => s.What == tag).What == null ? -1 : _spans.Find(s => s.What == tag).End;

        /// <summary>The spans with their ranges (the device finds clickable spans here).</summary>
        public IReadOnlyList<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> Spans => _spans;

        protected void ClearSpans() => _spans.Clear();
    }

    public partial class SpannableString : SpannedText
    {
        public SpannableString(string source) : base(source) { }
        public SpannableString(ICharSequence source) : base(source?.ToString()) { }
    }

    public partial class SpannableStringBuilder : SpannedText, IEditable
    {
        internal Action<SpannableStringBuilder, int, int, int> Changing;
        internal Action<SpannableStringBuilder, int, int, int> Changed;

        public SpannableStringBuilder() : base(string.Empty) { }
        public SpannableStringBuilder(string text) : base(text) { }

        /// <summary>
        /// Unlike Android's SpannableStringBuilder, spans are not shifted or removed when text is
        /// replaced, so their offsets may point past the edit or past the end.
        /// </summary>
        public IEditable Replace(int st, int en, string text)
        {
            text ??= string.Empty;
            Changing?.Invoke(this, st, en - st, text.Length);
            Chars.Remove(st, en - st).Insert(st, text);
            Changed?.Invoke(this, st, en - st, text.Length);
            return this;
        }

        public IEditable Append(string text) => Replace(Chars.Length, Chars.Length, text);
        public void Clear() { Replace(0, Chars.Length, string.Empty); ClearSpans(); }
        public IEditable Insert(int where, string text) => Replace(where, where, text);
        public IEditable Delete(int st, int en) => Replace(st, en, string.Empty);
    }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int beforeCount, int afterCount) { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public partial class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }

    public partial class TextPaint : Android.Graphics.Paint
    {
        public TextPaint() { }
    }
}

namespace Android.Text.Style
{
    public abstract partial class CharacterStyle : Java.Lang.Object
    {
        public virtual void UpdateDrawState(TextPaint tp) { }
    }

    public abstract partial class ClickableSpan : CharacterStyle
    {
        protected ClickableSpan() { }
        public abstract void OnClick(Android.Views.View widget);
        /// <summary>
        /// Does nothing here, whereas Android's ClickableSpan colours the text with the link colour
        /// and underlines it.
        /// </summary>
        public override void UpdateDrawState(TextPaint ds) { }
    }

    public partial class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Android.Graphics.Color color) { ForegroundColor = color.ToArgb(); }
        public ForegroundColorSpan(int color) { ForegroundColor = color; }
        public int ForegroundColor { get; }
    }
}

namespace Android.Text.Method
{
    public partial interface IMovementMethod : IJavaObject { }

    public partial class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static LinkMovementMethod Instance { get; } = new LinkMovementMethod();
    }

    public partial class DigitsKeyListener : Java.Lang.Object
    {
        /// <summary>
        /// The accepted characters are ignored and the result filters no input, unlike Android,
        /// where the listener admits only those characters.
        /// </summary>
        public static DigitsKeyListener GetInstance(string accepted) => new DigitsKeyListener();
    }
}
