// Stand-in of Android.Runtime.JNIEnv, JValue and JNINativeWrapper (Mono.Android): JNI calls answered by the stand-in VM (stubs/Android/JavaVM).
using System;
using System.Runtime.InteropServices;
using JavaVM;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Explicit)]
    public partial struct JValue
    {
        [FieldOffset(0)] bool z;
        [FieldOffset(0)] sbyte b;
        [FieldOffset(0)] char c;
        [FieldOffset(0)] short s;
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;
        [FieldOffset(0)] float f;
        [FieldOffset(0)] double d;
        [FieldOffset(0)] IntPtr l;

        public static JValue Zero = new JValue(IntPtr.Zero);

        public JValue(bool value) { this = default; z = value; }
        public JValue(sbyte value) { this = default; b = value; }
        public JValue(char value) { this = default; c = value; }
        public JValue(short value) { this = default; s = value; }
        public JValue(int value) { this = default; i = value; }
        public JValue(long value) { this = default; j = value; }
        public JValue(float value) { this = default; f = value; }
        public JValue(double value) { this = default; d = value; }
        public JValue(IntPtr value) { this = default; l = value; }
        public JValue(IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static partial class JNINativeWrapper
    {
        // The VM calls connector delegates directly; there is no native frame to guard.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static partial class JNIEnv
    {
        public static IntPtr Handle => VM.JniEnv;

        public static IntPtr FindClass(string classname) => VM.ClassHandle(classname.Replace('.', '/'));
        /// <summary>
        /// The class handle is ignored, so the id depends only on name and signature and nothing is
        /// checked, whereas JNI looks the method up on that class and fails when it is missing.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => VM.MethodId(name, signature);

        /// <summary>
        /// Hands back the same handle instead of creating a new global reference as JNI does, and
        /// DeleteGlobalRef below frees nothing.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) => VM.DeleteLocalRef(jobject);
        public static IntPtr GetObjectClass(IntPtr jobject) => VM.ClassHandle(VM.ClassNameOf(VM.Deref(jobject)));
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => VM.IsInstanceOf(VM.Deref(obj), VM.Deref(clazz) as JavaClass);
        public static string GetClassNameFromInstance(IntPtr jobject) => VM.ClassNameOf(VM.Deref(jobject)).Replace('/', '.');

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : VM.NewLocalRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = VM.Deref(value);
            VM.Release(value, transfer);
            return s == null ? null : s as string ?? s.ToString();
        }

        // Arrays
        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : VM.NewLocalRef(array.Clone());
        public static IntPtr NewArray<T>(T[] array) => array == null ? IntPtr.Zero : VM.NewLocalRef(VM.ToJavaArray(array));
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var a = VM.FromJavaArray(VM.Deref(array_ptr) as Array, element_type);
            VM.Release(array_ptr, transfer);
            return a;
        }
        public static T[] GetArray<T>(IntPtr array_ptr) => (T[])VM.FromJavaArray(VM.Deref(array_ptr) as Array, typeof(T));
        public static void CopyArray(IntPtr src, byte[] dest) { if (VM.Deref(src) is Array a) Array.Copy(a, dest, Math.Min(a.Length, dest.Length)); }
        public static void CopyArray(byte[] src, IntPtr dest) { if (VM.Deref(dest) is Array a) Array.Copy(src, a, Math.Min(a.Length, src.Length)); }
        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var a = VM.FromJavaArray(VM.Deref(src) as Array, typeof(T));
            if (a != null) Array.Copy(a, dest, Math.Min(a.Length, dest.Length));
        }
        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (VM.Deref(dest) is Array a) Array.Copy(VM.ToJavaArray(src), a, Math.Min(a.Length, src.Length));
        }

        // Calls: the method id names "name" and "signature"; the VM answers on the object's Java side.
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => VM.CallByJni(jobject, jmethod, IntPtr.Zero);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.CallByJni(jobject, jmethod, (IntPtr)parms);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => VM.NewLocalRef(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.NewLocalRef(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => VM.As<bool>(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.As<bool>(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) => VM.As<sbyte>(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.As<sbyte>(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => VM.As<int>(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.As<int>(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) => VM.As<long>(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.As<long>(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => VM.As<float>(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.As<float>(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => VM.As<double>(VM.CallByJni(jobject, jmethod, IntPtr.Zero));
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => VM.As<double>(VM.CallByJni(jobject, jmethod, (IntPtr)parms));
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property, AllowMultiple = false)]
    public sealed partial class GeneratedEnumAttribute : Attribute
    {
    }
}
