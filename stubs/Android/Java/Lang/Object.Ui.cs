// Stand-in of Java.Lang.Object's array conversions (Mono.Android), added by the Android UI part: a Java array object read as a managed array.
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object
    {
        public static explicit operator int[](Object value) => value == null ? null : JNIEnv.GetArray<int>(value.Handle);
    }
}
