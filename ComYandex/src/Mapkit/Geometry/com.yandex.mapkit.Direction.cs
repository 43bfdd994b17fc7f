/*
 * Wraps a Java Direction object holding two doubles, azimuth and tilt, so managed code can build
 * one, read both values and write it into a runtime archive. Each managed call goes out through
 * JNI via the shared _members table, keyed by name and signature strings. The static cb_
 * delegates, their Get...Handler factories and the n_ methods form the return path. When Java
 * calls getAzimuth, getTilt or serialize on an object whose managed type overrides that member,
 * the n_ method finds the managed peer and runs the override. Both values are read from the Java
 * object on every access; nothing is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Direction']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/Direction", DoNotGenerateAcw=true)]
	public partial class Direction : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// One table per class, shared by all instances. It binds the Java class by its JNI name
		/// and resolves the method IDs named by the __id strings below when they are used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/Direction", typeof (Direction));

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
		/// Wraps an existing Java reference, such as one returned by a getter. transfer tells the
		/// wrapper whether it takes over releasing that reference.
		/// </summary>
		protected Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Direction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer was attached before this body ran, so returning
			// here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its own Java counterpart
			// instead of a plain Direction. The three calls must stay in this order: create or
			// allocate the object, let SetHandle take over its local reference, then finish
			// construction with the same __id and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Direction']/constructor[@name='Direction' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe Direction (double azimuth, double tilt) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature "(DD)V" means two double parameters and a void return. It must match
			// the Java constructor or the lookup fails.
			const string __id = "(DD)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Order matters. For new Direction(90.0, 45.0), slot 0 carries 90.0 as azimuth and
			// slot 1 carries 45.0 as tilt; swapping the slots would swap the meanings with no
			// error.
			__args [0] = new JniArgumentValue (azimuth);
			__args [1] = new JniArgumentValue (tilt);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Delegate built lazily on first request and shared by every Direction. Its factory is
		/// named in the Register attribute on Azimuth, which is how the runtime reaches
		/// n_GetAzimuth for an overriding subclass.
		/// </summary>
		static Delegate? cb_getAzimuth;
#pragma warning disable 0169
		static Delegate GetGetAzimuthHandler ()
		{
			if (cb_getAzimuth == null)
				cb_getAzimuth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetAzimuth));
			return cb_getAzimuth;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves the borrowed native__this reference with its
		/// caller, and reading the virtual Azimuth lets an override answer.
		/// </summary>
		static double n_GetAzimuth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Direction __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Direction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Azimuth;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Direction']/method[@name='getAzimuth' and count(parameter)=0]"
		public unsafe virtual double Azimuth {
			[global::Android.Runtime.Register ("getAzimuth", "()D", "GetGetAzimuthHandler")]
			get {
				const string __id = "getAzimuth.()D";

				// For a managed subclass, the JNI layer calls Direction's own getAzimuth
				// non-virtually, so an override reading base.Azimuth does not loop back through
				// n_GetAzimuth.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTilt;
#pragma warning disable 0169
		static Delegate GetGetTiltHandler ()
		{
			if (cb_getTilt == null)
				cb_getTilt = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetTilt));
			return cb_getTilt;
		}

		static double n_GetTilt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Direction __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Direction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Tilt;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Direction']/method[@name='getTilt' and count(parameter)=0]"
		public unsafe virtual double Tilt {
			[global::Android.Runtime.Register ("getTilt", "()D", "GetGetTiltHandler")]
			get {
				const string __id = "getTilt.()D";

				// "getTilt.()D" takes no arguments and returns a double, so no argument block is
				// passed.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The PPL_V delegate carries env, this and one object reference and returns nothing,
		/// matching the serialize signature.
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
			global::Com.Yandex.Mapkit.Geometry.Direction __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Direction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive reference is borrowed from Java, hence DoNotTransfer. It is declared
			// nullable and passed on unchanged to Serialize.
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Direction']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public unsafe virtual void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive reaches Java as a null reference; what happens then is up to the
				// Java serialize method.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper reachable until the JNI call returns, so its handle
				// copied into __args is not released while Java still uses it.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
