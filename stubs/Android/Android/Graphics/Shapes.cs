// Stand-in of Android.Graphics Rect, Matrix, Canvas, Paint and Typeface (Mono.Android): values kept; drawing is a no-op.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class Rect : Java.Lang.Object
    {
        public int Left; public int Top; public int Right; public int Bottom;
        public Rect() { }
        public Rect(int left, int top, int right, int bottom) { Set(left, top, right, bottom); }
        public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
        public bool Contains(int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;
    }

    public partial class Matrix : Java.Lang.Object
    {
        internal float ScaleX { get; private set; } = 1;
        internal float ScaleY { get; private set; } = 1;
        public bool PostScale(float sx, float sy) { ScaleX *= sx; ScaleY *= sy; return true; }
    }

    public partial class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { Width = bitmap?.Width ?? 0; Height = bitmap?.Height ?? 0; }
        public int Width { get; }
        public int Height { get; }
        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
    }

    public partial class Paint : Java.Lang.Object
    {
        public Paint() { }
        /// <summary>
        /// Only AntiAlias is read from the flags; Android also applies UnderlineText and
        /// FilterBitmap.
        /// </summary>
        public Paint(PaintFlags flags) { AntiAlias = flags.HasFlag(PaintFlags.AntiAlias); }
        /// <summary>
        /// This starts as transparent (zero) here, where a new Android Paint is opaque black;
        /// likewise PaintStyle is null until SetStyle, where Android starts at FILL.
        /// </summary>
        public Color Color { get; set; }
        public float StrokeWidth { get; set; }
        public bool AntiAlias { get; set; }
        public Cap StrokeCap { get; set; }
        public Style PaintStyle { get; private set; }
        public float TextSize { get; set; }
        public Typeface Typeface { get; set; }
        public bool UnderlineText { get; set; }
        public void SetStyle(Style style) { PaintStyle = style; }
        public Typeface SetTypeface(Typeface typeface) { Typeface = typeface; return typeface; }

        public sealed partial class Style : Java.Lang.Object
        {
            private Style(string name) { Name = name; }
            public string Name { get; }
            public static Style Stroke { get; } = new Style("STROKE");
        }

        public sealed partial class Cap : Java.Lang.Object
        {
            private Cap(string name) { Name = name; }
            public string Name { get; }
            public static Cap Round { get; } = new Cap("ROUND");
        }
    }

    [Flags]
    public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, UnderlineText = 8 }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public partial class Typeface : Java.Lang.Object
    {
        internal Typeface(string name, TypefaceStyle style) { Name = name; Style = style; }
        public string Name { get; }
        public TypefaceStyle Style { get; }
        public static Typeface Default { get; } = new Typeface("sans-serif", TypefaceStyle.Normal);
        /// <summary>
        /// A null family gives a null Name here; Android uses the default family.
        /// </summary>
        public static Typeface Create(Typeface family, TypefaceStyle style) => new Typeface(family?.Name, style);
        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName, style);
    }
}
