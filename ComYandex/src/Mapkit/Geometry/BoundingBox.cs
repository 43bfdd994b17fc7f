/*
 * Wraps a Java bounding-box object so that managed code can create one from two corner points,
 * read its corners back and write it to an archive through JNI. Every member reaches the Java
 * class, its constructors and its methods through the one static _members table, keyed by JNI
 * signature strings. Calls run in two directions. The property getters and Serialize call into
 * Java, while the n_ static methods and their cached delegates let Java calls reach managed
 * overrides of those virtual members. A constructor must bind the Java peer before any instance
 * member is used, since every call is made on Handle.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry {
	[global::Android.Runtime.Register("com/yandex/mapkit/geometry/BoundingBox", DoNotGenerateAcw=true)]
	public partial class BoundingBox : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

		/// <summary>
		/// JNI class handle resolved by _members; ThresholdClass returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base Java.Lang.Object invoke members
			// against this Java class and not a base one.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Resolves and caches the Java class and the member IDs that every constructor, getter and
		/// method below looks up by its signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/BoundingBox", typeof (BoundingBox));

		/// <summary>
		/// Used when a Java reference already exists, for example when wrapping an object returned
		/// from Java; transfer says whether this wrapper takes over that reference.
		/// </summary>
		protected BoundingBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBox']/constructor[@name='BoundingBox' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BoundingBox () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this wrapper is already bound to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				JniObjectReference o;
				// Passing the runtime type rather than BoundingBox lets a managed subclass get its
				// own Java-side class instead of the plain base class.
				o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the new local reference to the wrapper, which keeps its
				// own reference from then on; after this Handle is non-zero.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Construction is split in two steps so the handle is already registered when the
				// Java constructor runs, and any callback during it finds this wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {

			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBox']/constructor[@name='BoundingBox' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.Point']]"
		[Register (".ctor", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)V", "")]
		public unsafe BoundingBox (global::Com.Yandex.Mapkit.Geometry.Point? southWest, global::Com.Yandex.Mapkit.Geometry.Point? northEast) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor when a Java peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null point is passed to Java as a null reference; whether the Java constructor
				// accepts that is decided on the Java side.
				__args [0] = new JniArgumentValue (southWest);
				__args [1] = new JniArgumentValue (northEast);
				const string __id = "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)V";
				try {
					JniObjectReference o;
					// The signature in __id selects the two-Point Java constructor, so it must
					// match the argument array exactly.
					o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
				}
			} finally {
				// Keeps both point wrappers reachable until the JNI call has returned, so their
				// Java references are not released while Java still reads them.
				GC.KeepAlive (southWest);
				GC.KeepAlive (northEast);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getNorthEast path, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_getNorthEast;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on NorthEast; the runtime asks for it when a Java call
		/// of getNorthEast has to reach a managed override.
		/// </summary>
		static Delegate GetGetNorthEastHandler ()
		{
			if (cb_getNorthEast == null)
				cb_getNorthEast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNorthEast);
			return cb_getNorthEast;
		}

		/// <summary>
		/// Finds the managed wrapper for native__this without taking its reference, then reads the
		/// virtual NorthEast so a managed override runs, and returns a new local reference to the
		/// result (zero for null).
		/// </summary>
		static IntPtr n_GetNorthEast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NorthEast);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSouthWest, built lazily like cb_getNorthEast.
		/// </summary>
		static Delegate? cb_getSouthWest;
#pragma warning disable 0169
		static Delegate GetGetSouthWestHandler ()
		{
			if (cb_getSouthWest == null)
				cb_getSouthWest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSouthWest);
			return cb_getSouthWest;
		}

		/// <summary>
		/// Reverse path for getSouthWest, shaped like n_GetNorthEast: wrap this, read the virtual
		/// property, return a local reference.
		/// </summary>
		static IntPtr n_GetSouthWest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SouthWest);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getNorthEast virtually on the Java object, so a Java-side override is honoured.
		/// GetObject takes the returned local reference and releases it, and a null Java result
		/// comes back as null.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point? NorthEast {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBox']/method[@name='getNorthEast' and count(parameter)=0]"
			[Register ("getNorthEast", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetNorthEastHandler")]
			get {
				const string __id = "getNorthEast.()Lcom/yandex/mapkit/geometry/Point;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same path as NorthEast, but through the getSouthWest signature.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point? SouthWest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBox']/method[@name='getSouthWest' and count(parameter)=0]"
			[Register ("getSouthWest", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetSouthWestHandler")]
			get {
				const string __id = "getSouthWest.()Lcom/yandex/mapkit/geometry/Point;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate through which Java calls of serialize reach a managed override; created
		/// once on first request.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Wraps both this and the archive without taking their references, then dispatches to the
		/// virtual Serialize, so a managed subclass's version runs.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.Geometry.BoundingBox __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBox']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive goes to Java as a null reference. Any other archive is cast to
				// Java.Lang.Object to get its handle, so an IArchive that is not a
				// Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive until the Java call returns, so its reference
				// stays valid throughout.
				GC.KeepAlive (archive);
			}
		}

	}
}
