/*
 * Wraps a Java object that holds a unit string and a double value, and lets it be written to an
 * archive through the serialization interface. Calls from managed code go out through the shared
 * _members table, keyed by the Java class path. The static n_ methods and their cached delegates
 * carry calls the other way, from Java into managed overrides. Constructors create the Java object
 * and attach its handle before returning, so instance calls are valid once construction ends.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime.Bindings;

namespace Com.Yandex.Runtime.I18n {

	/// <summary>
	/// <para>Android binding class for <c> com.yandex.runtime.i18n.CanonicalUnit </c>.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/i18n/CanonicalUnit", DoNotGenerateAcw=true)]
	public class CanonicalUnit : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Raw handle of the Java class, read from the same _members table that every call in this
		/// class goes through.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Along with ThresholdType, tells the JNI member machinery which Java class and
			// managed type this wrapper stands for, so it can tell an instance of this exact type
			// from one of a managed subclass when dispatching.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer decides whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected CanonicalUnit (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for every Java method and constructor called here; its class path must
		/// match the Java class exactly or lookups fail at call time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/yandex/runtime/i18n/CanonicalUnit", typeof (CanonicalUnit));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='CanonicalUnit']/constructor[@name='CanonicalUnit' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CanonicalUnit () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, and
			// creating another would give one managed object two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start, SetHandle and Finish must run in this order with the same signature
				// string; passing GetType() lets a managed subclass get a Java object of its own
				// registered type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='CanonicalUnit']/constructor[@name='CanonicalUnit' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;D)V", "")]
		public unsafe CanonicalUnit (string? unit, double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string made from unit is a local reference owned here. The finally block
			// frees it whether or not the Java constructor throws: new CanonicalUnit("km", 2.5)
			// creates one Java string, passes it with 2.5, then deletes it.
			IntPtr native_unit = global::Android.Runtime.JNIEnv.NewString (unit);
			try {
				// Two arguments in constructor-signature order: the string handle, then the double
				// passed by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_unit);
				__args [1] = new JniArgumentValue (value);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;D)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;D)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unit);
			}
		}

		/// <summary>
		/// The delegate is created on first request and reused on later ones; Java registration of
		/// getUnit binds to n_GetUnit through it.
		/// </summary>
		static Delegate? cb_getUnit;
		static Delegate GetGetUnitHandler ()
		{
			if (cb_getUnit is null)
				cb_getUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnit);
			return cb_getUnit;
		}

		/// <summary>
		/// Entry point for Java calls to getUnit on an object whose managed peer is this type. It
		/// finds the existing wrapper without taking the reference and returns a new Java string
		/// built from Unit, so a managed override of Unit is what Java sees.
		/// </summary>
		static IntPtr n_GetUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.CanonicalUnit __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.CanonicalUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Unit);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='CanonicalUnit']/method[@name='getUnit' and count(parameter)=0]"
		public virtual unsafe string? Unit {
			[Register ("getUnit", "()Ljava/lang/String;", "GetGetUnitHandler")]
			get {
				const string __id = "getUnit.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString turns the returned local reference into a .NET string and releases the
				// reference; a Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue is null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Java-to-managed path for getValue; the double crosses JNI by value, so no reference has
		/// to be created or freed.
		/// </summary>
		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.CanonicalUnit __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.CanonicalUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='CanonicalUnit']/method[@name='getValue' and count(parameter)=0]"
		public virtual unsafe double Value {
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()D";

				// A primitive result needs no conversion or reference cleanup, unlike Unit.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ is null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Handles Java calls to serialize aimed at a managed peer. Both the target and the archive
		/// are wrapped without taking their references, since those belong to the Java caller, and
		/// the call then goes to the managed Serialize.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Runtime.I18n.CanonicalUnit __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.CanonicalUnit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='CanonicalUnit']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive is passed to Java as a null reference; a non-null one must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call.
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed archive wrapper alive until the Java call returns, so its
				// handle cannot be finalized while Java is still using it.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
