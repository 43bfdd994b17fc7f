/*
 * Wraps the Java ClassHandler class, whose type parameter T is bounded by the bindings'
 * Serializable type, as a managed peer for .NET for Android code. Constructors create the Java
 * object through JNI and bind its reference to this wrapper. Add forwards to the Java add method.
 * The static delegate and n_Add let Java calls to add reach an override in a managed subclass.
 * Every JNI lookup goes through the single shared _members table, so the class and its method IDs
 * are resolved once per type rather than once per call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Bindings {
	/// <summary>
	/// The Java T erases to Serializable in the JNI signatures, so the managed surface uses
	/// Java.Lang.Object. That lets the public virtual Add satisfy IArchivingHandler with no
	/// explicit interface method.
	/// </summary>
	[Register ("com/yandex/runtime/bindings/ClassHandler", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.yandex.runtime.bindings.Serializable"})]
	public class ClassHandler : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchivingHandler {

		// Holds the class reference and the cached constructor and method IDs for the JNI class
		// named here. It is shared by all instances, so the name must stay in step with the
		// Register attribute above.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/ClassHandler", typeof (ClassHandler));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdClass, this tells the runtime which Java class and managed type
		// this wrapper binds. A call on a managed subclass instance can then be told apart from a
		// call on a plain ClassHandler.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// The runtime uses this to wrap a Java object that already exists; transfer says whether
		// this wrapper takes over the given reference.
		protected ClassHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='ClassHandler']/constructor[@name='ClassHandler' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(ZLjava/lang/Class;)V", "")]
		public unsafe ClassHandler (bool isOptional, Java.Lang.Class itemClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side is already constructing this object as a
			// managed subclass instance, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isOptional);
				// A null itemClass becomes IntPtr.Zero, which Java receives as null; the signature
				// (ZLjava/lang/Class;)V reads as (boolean, Class) returning void.
				__args [1] = new JniArgumentValue ((itemClass == null) ? IntPtr.Zero : ((Java.Lang.Object) itemClass).Handle);
				// Passing GetType() instead of the fixed type means a managed subclass gets its
				// own Java class instantiated.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/Class;)V", GetType (), __args);
				// TransferLocalRef makes this wrapper the owner of the new reference. It sits
				// between the two create calls so the wrapper is bound before construction
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/Class;)V", this, __args);
			} finally {
				// Keeps itemClass reachable until the JNI calls that used its raw handle have
				// returned.
				GC.KeepAlive (itemClass);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='ClassHandler']/constructor[@name='ClassHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe ClassHandler (Java.Lang.Class itemClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the two-argument constructor, with itemClass as the only argument.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((itemClass == null) ? IntPtr.Zero : ((Java.Lang.Object) itemClass).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				GC.KeepAlive (itemClass);
			}
		}

		// Built on the first request and reused for every later one.
		static Delegate cb_add_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_;
		// Named in the Register attribute on Add; the runtime asks for it when registering a
		// managed subclass, so that Java calls to add are routed to n_Add.
		static Delegate GetAdd_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_add_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_add_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_);
			return cb_add_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_;
		}

		// Wraps the raw references with DoNotTransfer because they belong to the Java caller, then
		// calls the virtual Add so that an override runs. The result goes back as a new local
		// reference, or IntPtr.Zero for null.
		static IntPtr n_Add_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_archive)
		{
			ClassHandler __this = global::Java.Lang.Object.GetObject<ClassHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Add (@object, archive);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("add", "(Lcom/yandex/runtime/bindings/Serializable;Lcom/yandex/runtime/bindings/Archive;)Lcom/yandex/runtime/bindings/Serializable;", "GetAdd_Lcom_yandex_runtime_bindings_Serializable_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public unsafe virtual global::Java.Lang.Object? Add (global::Java.Lang.Object? @object, global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// The method name joined to its JNI signature with a dot is the key used to look up
			// and cache the method ID.
			const string __id = "add.(Lcom/yandex/runtime/bindings/Serializable;Lcom/yandex/runtime/bindings/Archive;)Lcom/yandex/runtime/bindings/Serializable;";
			// @object is typed only as Java.Lang.Object, so a fresh local reference is made here
			// and must be deleted in finally, or each call would leave one behind.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// On a plain ClassHandler this dispatches virtually. On a managed subclass the
				// runtime calls the Java method non-virtually, so an override calling base.Add
				// does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference becomes owned by the wrapper that GetObject
				// returns; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
				GC.KeepAlive (archive);
			}
		}

	}
}
