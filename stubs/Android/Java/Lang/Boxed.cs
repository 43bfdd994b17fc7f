// Stand-in of java.lang's boxed values (Mono.Android Java.Lang.Number, Integer, Long, Double, Float, Boolean, Byte): each one's Java side is its value.
using System;
using Android.Runtime;
using JavaVM;

namespace Java.Lang
{
    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : Object
    {
        protected Number(object value) : base(VM.ValueHandle(value, null), JniHandleOwnership.DoNotTransfer) { }
        protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        object Value => VM.Deref(Handle);
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Number
    {
        public Integer(int value) : base(value) { }
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// Always a new peer here, while Java's Integer.valueOf hands back one cached instance for
        /// each value from -128 to 127.
        /// </summary>
        public static Integer ValueOf(int i) => new Integer(i);
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number
    {
        public Long(long value) : base(value) { }
        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static Long ValueOf(long l) => new Long(l);
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed partial class Double : Number
    {
        public Double(double value) : base(value) { }
        public Double(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static Double ValueOf(double d) => new Double(d);
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed partial class Float : Number
    {
        public Float(float value) : base(value) { }
        public Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public static Float ValueOf(float f) => new Float(f);
    }

    [Register("java/lang/Byte", DoNotGenerateAcw = true)]
    public sealed partial class Byte : Number
    {
        public Byte(sbyte value) : base(value) { }
        public Byte(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed partial class Boolean : Object
    {
        public Boolean(bool value) : base(VM.ValueHandle(value, null), JniHandleOwnership.DoNotTransfer) { }
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public bool BooleanValue() => VM.As<bool>(VM.Deref(Handle));
        /// <summary>
        /// Always a new peer here, while Java's Boolean.valueOf hands back Boolean.TRUE or
        /// Boolean.FALSE.
        /// </summary>
        public static Boolean ValueOf(bool b) => new Boolean(b);
    }
}
