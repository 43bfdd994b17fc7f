// Stand-in of Java.Interop's JniPeerMembers, JniType, JniObjectReference, JniArgumentValue and IJavaPeerable: member calls answered by the stand-in VM (stubs/Android/JavaVM).
using System;
using System.Runtime.InteropServices;
using JavaVM;

namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3,
    }

    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;
    }

    [StructLayout(LayoutKind.Explicit)]
    public partial struct JniArgumentValue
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

        public JniArgumentValue(bool value) { this = default; z = value; }
        public JniArgumentValue(sbyte value) { this = default; b = value; }
        public JniArgumentValue(char value) { this = default; c = value; }
        public JniArgumentValue(short value) { this = default; s = value; }
        public JniArgumentValue(int value) { this = default; i = value; }
        public JniArgumentValue(long value) { this = default; j = value; }
        public JniArgumentValue(float value) { this = default; f = value; }
        public JniArgumentValue(double value) { this = default; d = value; }
        public JniArgumentValue(IntPtr value) { this = default; l = value; }
        public JniArgumentValue(JniObjectReference value) { this = default; l = value.Handle; }
        public JniArgumentValue(IJavaPeerable value) { this = default; l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }
    }

    public partial interface IJavaPeerable : IDisposable
    {
        JniPeerMembers JniPeerMembers { get; }
        JniObjectReference PeerReference { get; }
    }

    // The Java class a binding type names: its reference is the class's handle in the VM.
    public sealed partial class JniType
    {
        internal JniType(string name) { Name = name; }
        public string Name { get; }
        public JniObjectReference PeerReference => new JniObjectReference(VM.ClassHandle(Name), JniObjectReferenceType.Global);
    }

    public partial class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        public sealed partial class JniInstanceMethods
        {
            readonly JniPeerMembers members;
            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            /// <summary>
            /// Ignores constructorSignature and parameters, so no constructor runs at this step and
            /// the arguments reach the VM only through FinishCreateInstance; in Java.Interop, when
            /// declaringType is the bound type itself, this step already calls the Java constructor
            /// with those arguments.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => new JniObjectReference(VM.StartCreateInstance(members.JniPeerTypeName, members.ManagedPeerType, declaringType), JniObjectReferenceType.Local);

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
                => VM.FinishCreateInstance(self.PeerReference.Handle, constructorSignature, (IntPtr)parameters);

            // Virtual and non-virtual calls reach the Java side; on a managed-only peer there is no Java side to reach.
            unsafe object Virtual(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => VM.CallMember(self.PeerReference.Handle, encodedMember, (IntPtr)parameters, false);
            // Abstract calls go wherever the method is implemented, a managed listener included.
            unsafe object Abstract(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => VM.CallMember(self.PeerReference.Handle, encodedMember, (IntPtr)parameters, true);

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual(encodedMember, self, parameters);
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.Ref(Virtual(encodedMember, self, parameters));
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<bool>(Virtual(encodedMember, self, parameters));
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<int>(Virtual(encodedMember, self, parameters));
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<long>(Virtual(encodedMember, self, parameters));
            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<float>(Virtual(encodedMember, self, parameters));
            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<double>(Virtual(encodedMember, self, parameters));

            /// <summary>
            /// Nonvirtual calls take the virtual path here, so an override can answer them; in
            /// Java.Interop they run exactly the method of the named class and skip any subclass
            /// override.
            /// </summary>
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual(encodedMember, self, parameters);
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.Ref(Virtual(encodedMember, self, parameters));
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<bool>(Virtual(encodedMember, self, parameters));
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<int>(Virtual(encodedMember, self, parameters));

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Abstract(encodedMember, self, parameters);
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.Ref(Abstract(encodedMember, self, parameters));
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<bool>(Abstract(encodedMember, self, parameters));
            public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<sbyte>(Abstract(encodedMember, self, parameters));
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<int>(Abstract(encodedMember, self, parameters));
            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<long>(Abstract(encodedMember, self, parameters));
            public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<float>(Abstract(encodedMember, self, parameters));
            public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => VM.As<double>(Abstract(encodedMember, self, parameters));
        }

        public sealed partial class JniStaticMethods
        {
            readonly JniPeerMembers members;
            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            unsafe object Call(string encodedMember, JniArgumentValue* parameters) => VM.CallStatic(members.JniPeerTypeName, encodedMember, (IntPtr)parameters);

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Call(encodedMember, parameters);
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => VM.Ref(Call(encodedMember, parameters));
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => VM.As<bool>(Call(encodedMember, parameters));
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => VM.As<int>(Call(encodedMember, parameters));
            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => VM.As<long>(Call(encodedMember, parameters));
            public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => VM.As<float>(Call(encodedMember, parameters));
            public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => VM.As<double>(Call(encodedMember, parameters));
        }

        public sealed partial class JniStaticFields
        {
            readonly JniPeerMembers members;
            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string encodedMember) => VM.Ref(VM.GetStaticField(members.JniPeerTypeName, encodedMember));
            public long GetInt64Value(string encodedMember) => VM.As<long>(VM.GetStaticField(members.JniPeerTypeName, encodedMember));
        }

        public sealed partial class JniInstanceFields
        {
            readonly JniPeerMembers members;
            internal JniInstanceFields(JniPeerMembers members) { this.members = members; }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => VM.Ref(VM.GetField(self.PeerReference.Handle, encodedMember));
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => VM.SetField(self.PeerReference.Handle, encodedMember, VM.Deref(value.Handle));
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed partial class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }
}
