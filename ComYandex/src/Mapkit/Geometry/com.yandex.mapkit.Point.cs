/*
 * Wraps a Java Circle object built from a center Point and a float radius, so managed code can
 * create one, read both values and write it into a runtime archive. Calls go out through JNI using
 * the shared _members table. The cb_, handler and n_ members route Java calls on getCenter,
 * getRadius and serialize back to managed overrides. The Point given to the constructor and the
 * archive given to Serialize are kept alive until their JNI call ends, because only their raw
 * handles travel in the stack-allocated argument block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Circle']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/Circle", DoNotGenerateAcw=true)]
	public partial class Circle : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Per-class JNI table shared by every Circle instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/Circle", typeof (Circle));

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
		/// Wraps an existing Java Circle reference. transfer decides whether the wrapper takes over
		/// releasing it.
		/// </summary>
		protected Circle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Circle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java peer is already attached.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Circle']/constructor[@name='Circle' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='float']]"
		[Register (".ctor", "(Lcom/yandex/mapkit/geometry/Point;F)V", "")]
		public unsafe Circle (global::Com.Yandex.Mapkit.Geometry.Point? center, float radius) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature "(Lcom/yandex/mapkit/geometry/Point;F)V" means one Point reference,
			// then one float, returning void.
			const string __id = "(Lcom/yandex/mapkit/geometry/Point;F)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try spans creation and completion so center stays alive until
			// FinishCreateInstance has also used the argument block.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null center is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
				// The radius is a float, so a double must be narrowed by the caller. For example,
				// 12.345678901 arrives as about 12.345679.
				__args [1] = new JniArgumentValue (radius);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (center);
			}
		}

		/// <summary>
		/// Lazily built delegate shared by all Circles. It serves Java calls to getCenter on
		/// overriding subclasses.
		/// </summary>
		static Delegate? cb_getCenter;
#pragma warning disable 0169
		static Delegate GetGetCenterHandler ()
		{
			if (cb_getCenter == null)
				cb_getCenter = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCenter));
			return cb_getCenter;
		}

		static IntPtr n_GetCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Circle __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed Center back as a new local reference that Java's caller owns.
			return JNIEnv.ToLocalJniHandle (__this.Center);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Circle']/method[@name='getCenter' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.Point? Center {
			[global::Android.Runtime.Register ("getCenter", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetCenterHandler")]
			get {
				const string __id = "getCenter.()Lcom/yandex/mapkit/geometry/Point;";

				// For a managed subclass, this calls Circle's own getCenter, so base.Center inside
				// an override does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference. A missing center comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getRadius;
#pragma warning disable 0169
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetRadius));
			return cb_getRadius;
		}

		/// <summary>
		/// Returns the float from the virtual Radius, so an override's value reaches Java.
		/// </summary>
		static float n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Circle __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Radius;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Circle']/method[@name='getRadius' and count(parameter)=0]"
		public unsafe virtual float Radius {
			[global::Android.Runtime.Register ("getRadius", "()F", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()F";

				// Single is the .NET name for Java float, matching the "()F" signature.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Serialize callback delegate, built once and named in the Register attribute on
		/// Serialize.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Serialize_Lcom_yandex_runtime_bindings_Archive_));
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.Geometry.Circle __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Circle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive reference is borrowed, hence DoNotTransfer. A null archive is forwarded
			// as is.
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Circle']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public unsafe virtual void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper reachable until Java returns, so its handle in __args
				// stays valid.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
