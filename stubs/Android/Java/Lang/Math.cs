// Stand-in of Java.Lang.Math and Java.Lang.StringBuilder (Mono.Android): java.lang.Math's functions over System.Math, and a StringBuilder over System.Text.StringBuilder.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Math", DoNotGenerateAcw = true)]
    public sealed partial class Math : Object
    {
        Math() { }

        public static double ToRadians(double angdeg) => angdeg / 180.0 * System.Math.PI;
        public static double ToDegrees(double angrad) => angrad * 180.0 / System.Math.PI;
        public static double Sin(double a) => System.Math.Sin(a);
        public static double Cos(double a) => System.Math.Cos(a);
        public static double Atan(double a) => System.Math.Atan(a);
        public static double Atan2(double y, double x) => System.Math.Atan2(y, x);
        public static double Sqrt(double a) => System.Math.Sqrt(a);
    }

    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed partial class StringBuilder : Object
    {
        readonly System.Text.StringBuilder builder;

        public StringBuilder(string str) { builder = new System.Text.StringBuilder(str); }

        /// <summary>
        /// A null str inserts nothing here, where Java's insert adds the four letters null.
        /// </summary>
        public StringBuilder Insert(int offset, string str) { builder.Insert(offset, str); return this; }
        public override string ToString() => builder.ToString();
    }
}
