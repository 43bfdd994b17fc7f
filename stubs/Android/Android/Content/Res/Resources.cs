// Stand-in of Android.Content.Res.Resources, DisplayMetrics, ColorStateList, TypedArray and Configuration
// (Mono.Android): the stand-in screen's size, and the app's resources read through ResourceTable.
using System;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public Configuration Configuration { get; } = new Configuration();

        /// <summary>The id of a named resource: the app's, or the framework's for package "android"; 0 when none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
            => defPackage == "android" ? ResourceTable.GetFrameworkId(name) : ResourceTable.GetId(defType, name);

        public int GetColor(int id) => ResourceTable.GetColor(id);

        public int GetColor(int id, Theme theme) => ResourceTable.GetColor(id);

        public string GetString(int id) => ResourceTable.GetText(id);

        public Drawable GetDrawable(int id) => ResourceDrawable.Create(id);

        public Drawable GetDrawable(int id, Theme theme) => ResourceDrawable.Create(id);

        public ColorStateList GetColorStateList(int id) => ColorStateList.ValueOf(new Color(GetColor(id)));

        public partial class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        public sealed partial class Theme : Java.Lang.Object
        {
            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray();
        }
    }

    public partial class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        public Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int DensityDpi { get; set; } = 420;
    }

    public partial class TypedArray : Java.Lang.Object
    {
        /// <summary>
        /// Every getter gives its default or null whatever the index, so no styled value is ever
        /// read.
        /// </summary>
        public int GetColor(int index, int defValue) => defValue;
        public Drawable GetDrawable(int index) => null;
        public string GetString(int index) => null;
        public bool GetBoolean(int index, bool defValue) => defValue;
        public int GetInt(int index, int defValue) => defValue;
        public void Recycle() { }
    }

    public partial class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors) { States = states; Colors = colors; }
        public int[][] States { get; }
        public int[] Colors { get; }
        public int DefaultColor => Colors?.Length > 0 ? Colors[^1] : 0;
        public static ColorStateList ValueOf(Color color) => new ColorStateList(new[] { new int[0] }, new[] { color.ToArgb() });
    }
}

namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object
    {
        /// <summary>
        /// A fixed screen of 1080 by 2340 pixels at 420 dpi, not what a device reports.
        /// </summary>
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 2340;
        public float Density { get; set; } = 2.625f;
        public float ScaledDensity { get; set; } = 2.625f;
        public int DensityDpi { get; set; } = 420;
        public float Xdpi { get; set; } = 420;
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public static partial class TypedValue
    {
        /// <summary>
        /// An unknown unit returns the value unchanged, where Android returns 0.
        /// </summary>
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Px => value,
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72f,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => value,
        };
    }
}
