/*
 * Wraps the Java DoubleHandler class, which pairs a boxed double with an archive, as a managed
 * peer. Constructors create the Java object, and the typed Add calls Java add(Double, Archive).
 * The explicit IArchivingHandler.Add narrows a general object to Double and passes it through that
 * same typed Add. Java calls to add on a managed subclass return through n_Add, which also ends at
 * the virtual typed Add. One override therefore serves Java callers, typed callers and interface
 * callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Bindings {
	/// <summary>
	/// Java add here takes and returns java.lang.Double rather than a type variable, so the
	/// interface method needs an explicit implementation that casts.
	/// </summary>
	[Register ("com/yandex/runtime/bindings/DoubleHandler", DoNotGenerateAcw=true)]
	public class DoubleHandler : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchivingHandler {

		/// <summary>
		/// Holds the class reference and cached method IDs for the JNI class named here, shared by
		/// all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/DoubleHandler", typeof (DoubleHandler));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell a plain DoubleHandler from a managed
		/// subclass when choosing virtual or non-virtual calls.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected DoubleHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created on first request and then reused.
		/// </summary>
		static Delegate cb_add_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_;
		/// <summary>
		/// Referenced by name from the Register attribute on Add, and supplies the native entry
		/// point Java uses to reach a managed override.
		/// </summary>
		static Delegate GetAdd_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_add_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_add_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_);
			return cb_add_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// The references belong to the Java caller, so they are wrapped without transfer. value
		/// becomes a Java.Lang.Double wrapper and the virtual Add is called. Its result is returned
		/// as a new local reference, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_Add_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_archive)
		{
			DoubleHandler __this = global::Java.Lang.Object.GetObject<DoubleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Double? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Add (value, archive);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='DoubleHandler']/constructor[@name='DoubleHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DoubleHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero means Java is already building this instance as a managed subclass, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// ()V takes no arguments, hence the null argument array; GetType() lets a subclass
			// instantiate its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='DoubleHandler']/constructor[@name='DoubleHandler' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe DoubleHandler (bool isOptional) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// isOptional is passed as a JNI boolean, Z in (Z)V. No managed object's handle is
			// borrowed here, so no KeepAlive is needed.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isOptional);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='DoubleHandler']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("add", "(Ljava/lang/Double;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Double;", "GetAdd_Ljava_lang_Double_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public unsafe virtual global::Java.Lang.Double? Add (global::Java.Lang.Double? value, global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Method name plus JNI signature, used as the cache key for the method ID.
			const string __id = "add.(Ljava/lang/Double;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Double;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// value is already a typed Java wrapper, so its Handle is passed directly with no
				// extra local reference; null is passed as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// Runs non-virtually when this is a managed subclass, so an override calling
				// base.Add reaches the Java code instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper returned takes over the local reference; a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers alive until the JNI call that used their handles has
				// returned.
				GC.KeepAlive (value);
				GC.KeepAlive (archive);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='ArchivingHandler']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.yandex.runtime.bindings.Archive']]"
		global::Java.Lang.Object? IArchivingHandler.Add (global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchive? p1)
		{
			// JavaCast checks p0 against java.lang.Double on the Java side and throws if it is
			// another class; for example, a Float fails rather than being converted. The Double
			// result is then cast back to Object for the interface.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Add (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Double> (p0), p1));
		}

	}
}
