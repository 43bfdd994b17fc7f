// Stand-in of Java.Lang.Enum (Mono.Android): a Java enum constant; its name and ordinal come from its Java side.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object, IComparable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Enum", typeof(Enum));

        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public unsafe string Name() => JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        public unsafe int Ordinal() => _members.InstanceMethods.InvokeVirtualInt32Method("ordinal.()I", this, null);

        public int CompareTo(object obj) => Ordinal().CompareTo(((Enum)obj).Ordinal());
    }
}
