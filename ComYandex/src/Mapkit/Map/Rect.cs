/*
 * Wraps a Java object built from two Android PointF values named min and max, and it can be
 * serialized into an archive. Unlike the enum wrappers, the class is not sealed and its members
 * are virtual. Each virtual member pairs a lazily created delegate with a static n_ callback, and
 * its Register attribute names the handler method. That lets the runtime send calls coming from
 * Java into managed overrides. Calls made from .NET go through _members to the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Rect']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/Rect", DoNotGenerateAcw=true)]
	public partial class Rect : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// This is protected so that managed subclasses can wrap an existing Java reference.
		/// </summary>
		protected Rect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/Rect", typeof (Rect));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Rect']/constructor[@name='Rect' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Rect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated, the handle is adopted, and only then does the Java
				// constructor run. FinishCreateInstance needs the handle that SetHandle installs.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Rect']/constructor[@name='Rect' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", "")]
		public unsafe Rect (global::Android.Graphics.PointF? min, global::Android.Graphics.PointF? max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null min or max values reach the Java constructor as null references.
				__args [0] = new JniArgumentValue ((object?) min == null ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
				__args [1] = new JniArgumentValue ((object?) max == null ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/PointF;Landroid/graphics/PointF;)V", this, __args);
			} finally {
				// Both wrappers stay alive until the Java constructor returns, because only their
				// raw handles were passed.
				global::System.GC.KeepAlive (min);
				global::System.GC.KeepAlive (max);
			}
		}

		/// <summary>
		/// This caches the delegate for getMax, so the handler method builds it at most once in
		/// normal use.
		/// </summary>
		static Delegate? cb_getMax;
#pragma warning disable 0169
		static Delegate GetGetMaxHandler ()
		{
			// The delegate is built only on first use. JNINativeWrapper.CreateDelegate wraps
			// n_GetMax so it can be registered as the native implementation of getMax.
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMax);
			return cb_getMax;
		}

		static IntPtr n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			// JNI supplies the Java this, which the wrapper only borrows (DoNotTransfer). Calling
			// Max reaches any managed override, and ToLocalJniHandle turns the PointF into a local
			// reference that Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Max);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Rect']/method[@name='getMax' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF Max {
			[global::Android.Runtime.Register ("getMax", "()Landroid/graphics/PointF;", "GetGetMaxHandler")]
			get {
				// Calls Java getMax and wraps the returned PointF, taking over its local
				// reference. A subclass override replaces this getter.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMax.()Landroid/graphics/PointF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMin;
#pragma warning disable 0169
		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMin);
			return cb_getMin;
		}

		static IntPtr n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			// This mirrors n_GetMax: it borrows the Java this, reads Min, which may be overridden,
			// and returns a fresh local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Min);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Rect']/method[@name='getMin' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF Min {
			[global::Android.Runtime.Register ("getMin", "()Landroid/graphics/PointF;", "GetGetMinHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMin.()Landroid/graphics/PointF;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This caches the delegate for serialize, following the same lazy pattern as the getters
		/// above.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			// Both handles belong to the JNI caller, so they are only borrowed here and are not
			// released.
			global::Com.Yandex.Mapkit.Map.Rect? __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Rect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			// Dispatching through Serialize lets a managed override handle a serialize call that
			// comes from Java.
			__this!.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Rect']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// Java's serialize is given this object and the archive handle, which is null when
				// archive is null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("serialize.(Lcom/yandex/runtime/bindings/Archive;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
