/*
 * Wraps a Java request point built from a geometry Point, a RequestPointType and a context string,
 * so managed code can construct one, read its parts and hand it to an archive. Getters forward
 * through the shared _members table to the Java getters and turn each returned local reference
 * into a managed string or wrapper. Each cb_ field pairs with a Get...Handler method and an n_
 * method so that Java calls on a managed subclass reach its overrides; the handler names appear in
 * the Register attributes.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Yandex.Mapkit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPoint']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/RequestPoint", DoNotGenerateAcw = true)]
	public class RequestPoint : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable
	{
		/// <summary>
		/// Binds this wrapper to its Java class; every lookup below resolves its id string through
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/RequestPoint", typeof (RequestPoint));

		/// <summary>
		/// JNI handle of the Java class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base reach this member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type of this wrapper; when the runtime type is a subclass, the
		/// InvokeVirtual calls below go non-virtually to this class so base calls do not loop back
		/// into overrides.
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected RequestPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPoint']/constructor[@name='RequestPoint' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RequestPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound, for example one Java created
			// itself.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes Java instantiate the class registered for a managed subclass;
				// the handle is bound before the Java constructor runs.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static, so it needs no instance; the string is copied and the local reference freed.
		/// </summary>
		public static unsafe string NativeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPoint']/method[@name='getNativeName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativeName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNativeName.()Ljava/lang/String;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getPoint, made on the first request to GetGetPointHandler and reused
		/// after.
		/// </summary>
		static Delegate? cb_getPoint;
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point? Point {
			[global::Android.Runtime.Register ("getPoint", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetPointHandler")]
			get {
				const string __id = "getPoint.()Lcom/yandex/mapkit/geometry/Point;";

				// Asks Java on every read; GetObject gives a wrapper that takes ownership of the
				// reference, or null for a Java null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoint);
			return cb_getPoint;
		}

		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point for Java calls: the caller keeps its reference, so DoNotTransfer; the
			// virtual Point runs any override and goes back as a new local reference, or zero for
			// null.
			global::Com.Yandex.Mapkit.RequestPoint __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}

		/// <summary>
		/// Same caching scheme, for getPointContext.
		/// </summary>
		static Delegate? cb_getPointContext;
		public virtual unsafe string PointContext {
			[global::Android.Runtime.Register ("getPointContext", "()Ljava/lang/String;", "GetGetPointContextHandler")]
			get {
				const string __id = "getPointContext.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The ! only silences nullable warnings; a Java null still arrives as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetPointContextHandler ()
		{
			if (cb_getPointContext == null)
				cb_getPointContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPointContext);
			return cb_getPointContext;
		}

		static IntPtr n_GetPointContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.RequestPoint __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString hands Java a new local reference to a copy of the override's result.
			return JNIEnv.NewString (__this.PointContext);
		}

		/// <summary>
		/// Same caching scheme, for getType.
		/// </summary>
		static Delegate? cb_getType;
		public virtual unsafe global::Com.Yandex.Mapkit.RequestPointType Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/yandex/mapkit/RequestPointType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/yandex/mapkit/RequestPointType;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Yields one of the RequestPointType constants; GetObject still yields null if
				// Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPointType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.RequestPoint __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The type goes back to Java as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPoint']/constructor[@name='RequestPoint' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.RequestPointType'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/RequestPointType;Ljava/lang/String;)V", "")]
		public unsafe RequestPoint (global::Com.Yandex.Mapkit.Geometry.Point? point, global::Com.Yandex.Mapkit.RequestPointType? type, string? pointContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a temporary Java copy, zero for null; point and type pass
			// their existing handles, zero for null.
			IntPtr native_pointContext = JNIEnv.NewString (pointContext);
			try {
				// Three slots, filled in the order of the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (native_pointContext);
				// Same order as the parameterless constructor: allocate the Java class for
				// GetType(), take ownership, then run the Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/RequestPointType;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/RequestPointType;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary string even if construction throws; KeepAlive holds point
				// and type until the Java constructor has used their handles.
				JNIEnv.DeleteLocalRef (native_pointContext);
				GC.KeepAlive (point);
				GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPoint']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Hands the archive's handle, or zero for null, to the Java serialize method;
			// KeepAlive holds the wrapper until the call returns.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (archive);
			}
		}

		/// <summary>
		/// Same caching scheme, for serialize.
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
			// Java keeps owning both references, hence DoNotTransfer; the archive may come back as
			// null.
			global::Com.Yandex.Mapkit.RequestPoint __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169
	}
}
