/*
 * Wraps a Java object that pairs a measurement system with a time format. Both can be read back
 * through Som and TimeFormat, and the object can be written to an archive through the
 * serialization interface. Managed calls go out through the _members table keyed by the Java class
 * path. The static n_ methods and their cached delegates carry Java calls back in, so managed
 * subclasses can override the getters and Serialize. The two-argument constructor needs both
 * values to be Java-backed objects.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime.Bindings;

namespace Com.Yandex.Runtime.I18n {

	/// <summary>
	/// <para>Android binding class for <c> com.yandex.runtime.i18n.I18nPrefs </c>.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/i18n/I18nPrefs", DoNotGenerateAcw=true)]
	public class I18nPrefs : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Raw handle of the Java class, taken from _members.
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
			// Paired with ThresholdType so the JNI machinery can tell an instance of exactly this
			// type from a managed subclass when choosing how to dispatch a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected I18nPrefs (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Must name the Java class exactly, because every constructor and method lookup here
		/// resolves against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/yandex/runtime/i18n/I18nPrefs", typeof (I18nPrefs));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nPrefs']/constructor[@name='I18nPrefs']"
		[Register (".ctor", "()V", "")]
		public unsafe I18nPrefs () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning early when a handle is already attached keeps one managed object from
			// getting a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start, SetHandle and Finish must run in this order with the same signature;
				// passing GetType() lets a managed subclass get a Java object of its own type.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nPrefs']/constructor[@name='I18nPrefs' and count(parameter)=2 and parameter[1][@type='com.yandex.runtime.i18n.SystemOfMeasurement'] and parameter[2][@type='com.yandex.runtime.i18n.TimeFormat']]"
		[Register (".ctor", "(Lcom/yandex/runtime/i18n/SystemOfMeasurement;Lcom/yandex/runtime/i18n/TimeFormat;)V", "")]
		public unsafe I18nPrefs (global::Com.Yandex.Runtime.I18n.SystemOfMeasurement som, global::Com.Yandex.Runtime.I18n.TimeFormat timeFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null som or timeFormat is passed to Java as a null reference; otherwise each
				// is cast to Java.Lang.Object for its handle, in the order the Java signature
				// lists them.
				__args [0] = new JniArgumentValue ((som == null) ? IntPtr.Zero : ((global::Java.Lang.Object) som).Handle);
				__args [1] = new JniArgumentValue ((timeFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeFormat).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/i18n/SystemOfMeasurement;Lcom/yandex/runtime/i18n/TimeFormat;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/i18n/SystemOfMeasurement;Lcom/yandex/runtime/i18n/TimeFormat;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned, so
				// neither handle can be finalized mid-call.
				global::System.GC.KeepAlive (som);
				global::System.GC.KeepAlive (timeFormat);
			}
		}

		/// <summary>
		/// Created on first request and reused later; Java registration of getSom binds to n_GetSom
		/// through it.
		/// </summary>
		static Delegate? cb_getSom;
		static Delegate GetGetSomHandler ()
		{
			if (cb_getSom is null)
				cb_getSom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSom);
			return cb_getSom;
		}

		/// <summary>
		/// Runs when Java calls getSom on an object with a managed peer. It wraps the target
		/// without taking its reference and hands Java a new local reference to the Java object
		/// behind Som, so a managed override decides the answer.
		/// </summary>
		static IntPtr n_GetSom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.I18nPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.I18nPrefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Som);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nPrefs']/method[@name='getSom' and count(parameter)=0]"
		public virtual unsafe global::Com.Yandex.Runtime.I18n.SystemOfMeasurement? Som {
			[Register ("getSom", "()Lcom/yandex/runtime/i18n/SystemOfMeasurement;", "GetGetSomHandler")]
			get {
				const string __id = "getSom.()Lcom/yandex/runtime/i18n/SystemOfMeasurement;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java object as SystemOfMeasurement and takes over its local
				// reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTimeFormat;
		static Delegate GetGetTimeFormatHandler ()
		{
			if (cb_getTimeFormat is null)
				cb_getTimeFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeFormat);
			return cb_getTimeFormat;
		}

		/// <summary>
		/// Same path as n_GetSom, but the answer comes from TimeFormat.
		/// </summary>
		static IntPtr n_GetTimeFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.I18nPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.I18nPrefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TimeFormat);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nPrefs']/method[@name='getTimeFormat' and count(parameter)=0]"
		public virtual unsafe global::Com.Yandex.Runtime.I18n.TimeFormat? TimeFormat {
			[Register ("getTimeFormat", "()Lcom/yandex/runtime/i18n/TimeFormat;", "GetGetTimeFormatHandler")]
			get {
				const string __id = "getTimeFormat.()Lcom/yandex/runtime/i18n/TimeFormat;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same wrapping as Som: the local reference is taken over and a Java null becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Java-to-managed path for serialize. The target and the archive are wrapped without
		/// taking their references, which stay with the Java caller, and then the managed Serialize
		/// runs.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Runtime.I18n.I18nPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.I18nPrefs> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nPrefs']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive becomes a Java null; a non-null one must derive from
				// Java.Lang.Object, or the cast throws before the Java call.
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive until serialize returns, so its handle is not
				// finalized during the call.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
