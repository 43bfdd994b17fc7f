// Stand-in of Java.Lang.Class (Mono.Android): a Java class of the stand-in VM, by name; it declares no Java fields or constructors of its own.
using System;
using Android.Runtime;
using Java.Lang.Reflect;
using JavaVM;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        internal static Class Of(string jniName) => (Class)VM.PeerFor(VM.ClassHandle(jniName), typeof(Class), JniHandleOwnership.DoNotTransfer);

        public string Name => ((JavaClass)VM.Deref(Handle)).Name.Replace('/', '.');

        // Only classes the VM knows (written or already named) can be found.
        public static Class ForName(string className)
        {
            var jni = className.Replace('.', '/');
            var cls = VM.FindClassIfKnown(jni);
            return cls == null ? throw new ClassNotFoundException(className) : Of(jni);
        }

        public static Class FromType(Type type) => Of(VM.JniNameOf(type));

        public Field GetField(string name) => throw new NoSuchFieldException(name);
        public Field GetDeclaredField(string name) => throw new NoSuchFieldException(name);
        public Field[] GetDeclaredFields() => Array.Empty<Field>();
        public Constructor GetConstructor(params Class[] parameterTypes) => throw new NoSuchMethodException(Name + ".<init>");

        public override string ToString() => "class " + Name;
    }
}

namespace Java.Lang.Reflect
{
    public abstract partial class AccessibleObject : Object
    {
        public bool Accessible { get; set; }
    }

    // A Java field; the stand-in's classes declare none, so none is ever handed out.
    [Register("java/lang/reflect/Field", DoNotGenerateAcw = true)]
    public sealed partial class Field : AccessibleObject
    {
        public string Name { get; internal set; }
        public Class Type { get; internal set; }
        public Object Get(Object obj) => null;
        public int GetInt(Object obj) => 0;
        public void Set(Object obj, Object value) { }
    }

    [Register("java/lang/reflect/Constructor", DoNotGenerateAcw = true)]
    public sealed partial class Constructor : AccessibleObject
    {
        public Object NewInstance(params Object[] initargs) => null;
    }
}
