/*
 * Wraps the Java EnumHandler class, whose type parameter T is a Java enum, as a managed peer.
 * Constructors take the enum's Java Class, optionally with an isOptional flag, and create the Java
 * object through JNI. Add forwards to Java add. The static delegate and n_Add carry Java calls of
 * add back to an override in a managed subclass. Class and method IDs come from the one shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Bindings {
	/// <summary>
	/// T erases to java.lang.Enum in the JNI signatures, while the managed surface uses
	/// Java.Lang.Object. That lets the public virtual Add stand in for IArchivingHandler.Add
	/// without an explicit implementation.
	/// </summary>
	[Register ("com/yandex/runtime/bindings/EnumHandler", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Enum<T>"})]
	public class EnumHandler : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchivingHandler {

		// Shared by all instances; holds the class reference and cached IDs for the JNI class
		// named here.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/EnumHandler", typeof (EnumHandler));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// With ThresholdType, identifies the bound Java class and managed type so calls on managed
		// subclasses can be made non-virtual.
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

		// Wraps an already existing Java object; transfer decides whether this wrapper owns the
		// reference.
		protected EnumHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='EnumHandler']/constructor[@name='EnumHandler' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(ZLjava/lang/Class;)V", "")]
		public unsafe EnumHandler (bool isOptional, Java.Lang.Class enumClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when Java itself is constructing a managed subclass instance; creating
			// another Java object must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isOptional);
				// A null enumClass is sent as IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((enumClass == null) ? IntPtr.Zero : ((Java.Lang.Object) enumClass).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/Class;)V", GetType (), __args);
				// The new local reference is taken over by this wrapper before
				// FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/Class;)V", this, __args);
			} finally {
				// Keeps enumClass reachable while its raw handle is in use by JNI.
				GC.KeepAlive (enumClass);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='EnumHandler']/constructor[@name='EnumHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe EnumHandler (Java.Lang.Class enumClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the two-argument constructor, with only enumClass passed.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((enumClass == null) ? IntPtr.Zero : ((Java.Lang.Object) enumClass).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				GC.KeepAlive (enumClass);
			}
		}

		// Filled on first request, then reused.
		static Delegate cb_add_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_;
		// The Register attribute on Add names this method; it yields the native entry point for
		// Java calls to add on a managed subclass.
		static Delegate GetAdd_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_add_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_add_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_);
			return cb_add_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_;
		}

		// Wraps the caller-owned references without transfer and calls the virtual Add, so an
		// override runs. Returns the result as a new local reference, or IntPtr.Zero for null.
		static IntPtr n_Add_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object, IntPtr native_archive)
		{
			EnumHandler __this = global::Java.Lang.Object.GetObject<EnumHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Add (@object, archive);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[Register ("add", "(Ljava/lang/Enum;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Enum;", "GetAdd_Ljava_lang_Enum_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public unsafe virtual global::Java.Lang.Object? Add (global::Java.Lang.Object? @object, global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Key for the cached method ID, made of the name and the JNI signature.
			const string __id = "add.(Ljava/lang/Enum;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Enum;";
			// Because @object is only typed as Java.Lang.Object, a separate local reference is
			// made here and deleted in finally, so none accumulate across calls.
			IntPtr native_object = JNIEnv.ToLocalJniHandle (@object);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_object);
				__args [1] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// Called non-virtually on a managed subclass, so base.Add from an override reaches
				// Java instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the returned local reference passes to the resulting wrapper; a
				// Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_object);
				GC.KeepAlive (@object);
				GC.KeepAlive (archive);
			}
		}

	}
}
