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
        public static double Tan(double a) => System.Math.Tan(a);
        public static double Asin(double a) => System.Math.Asin(a);
        public static double Acos(double a) => System.Math.Acos(a);
        public static double Atan(double a) => System.Math.Atan(a);
        public static double Atan2(double y, double x) => System.Math.Atan2(y, x);
        public static double Sqrt(double a) => System.Math.Sqrt(a);
        public static double Pow(double a, double b) => System.Math.Pow(a, b);
        public static double Abs(double a) => System.Math.Abs(a);
    }

    [Register("java/lang/StringBuilder", DoNotGenerateAcw = true)]
    public sealed partial class StringBuilder : Object
    {
        readonly System.Text.StringBuilder builder;

        public StringBuilder() { builder = new System.Text.StringBuilder(); }
        public StringBuilder(string str) { builder = new System.Text.StringBuilder(str); }

        public StringBuilder Insert(int offset, string str) { builder.Insert(offset, str); return this; }
        public StringBuilder Append(string str) { builder.Append(str); return this; }
        public int Length() => builder.Length;
        public override string ToString() => builder.ToString();
    }
}
