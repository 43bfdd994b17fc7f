/*
 * Wraps a Java latitude/longitude point so managed code can create it, read its two coordinates
 * and serialize it through JNI. Construction goes through StartCreateInstance and
 * FinishCreateInstance. Latitude, Longitude and Serialize call the Java methods through the shared
 * _members table each time, so no coordinate is cached in managed code. For managed subclasses,
 * the handler getters named in each Register attribute supply cached delegates, and the n_ methods
 * find the managed peer and call its override.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Point']"
	[global::Android.Runtime.Register("com/yandex/mapkit/geometry/Point", DoNotGenerateAcw = true)]
	public class Point : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable
	{
		/// <summary>
		/// Caches the JNI class and method IDs for Point; keys such as getLatitude.()D join the
		/// Java name and the JNI signature, here no arguments and a double result.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/Point", typeof (Point));

		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the InvokeVirtual calls whether this is exactly a Point or a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Point; transfer decides whether the wrapper owns the given
		/// reference.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Point']/constructor[@name='Point' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
		public unsafe Point () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper the runtime has already bound, as when Java created the object first, must
			// not get a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The runtime type is passed so a managed subclass is built through its own Java
			// counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Point']/constructor[@name='Point' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register (".ctor", "(DD)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicProperties' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "https://github.com/dotnet/linker/issues/2435")]
		public unsafe Point (double latitude, double longitude) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the empty constructor; on an early return the coordinates are ignored.
			if (Handle != IntPtr.Zero)
				return;

			// Two doubles in the order (DD)V expects: new Point(10.0, 20.0) sends 10.0 as latitude
			// and 20.0 as longitude. Swapping them would build a different point with no error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (latitude);
			__args [1] = new JniArgumentValue (longitude);
			const string __id = "(DD)V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached getLatitude delegate; the static field keeps it alive while Java can call through
		/// it.
		/// </summary>
		static Delegate? cb_getLatitude;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register on Latitude, used when registering a managed subclass that
		/// overrides it.
		/// </summary>
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Java's entry point for getLatitude on a managed subclass; it finds the peer without
		/// taking over its reference and returns the managed value.
		/// </summary>
		static  double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Latitude;
		}
#pragma warning restore 0169

		public virtual unsafe double Latitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Point']/method[@name='getLatitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				const string __id = "getLatitude.()D";
				// Calls getLatitude virtually on an exact Point and non-virtually on a subclass,
				// so an override reading base.Latitude gets the Java value instead of recursing
				// through n_GetLatitude.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same caching for the getLongitude delegate.
		/// </summary>
		static Delegate? cb_getLongitude;
#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLongitude);
			return cb_getLongitude;
		}

		/// <summary>
		/// Mirrors n_GetLatitude for the longitude getter.
		/// </summary>
		static  double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Longitude;
		}
#pragma warning restore 0169

		public virtual unsafe double Longitude {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Point']/method[@name='getLongitude' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				const string __id = "getLongitude.()D";
				// Same dispatch rule as Latitude; the double comes back by value with nothing to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached serialize delegate, kept alive like the getter delegates.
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
		/// Java's entry point for serialize on a managed subclass.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive is wrapped without taking ownership, since the calling frame still owns
			// that reference.
			var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Point']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null archive becomes a Java null.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// Virtual on an exact Point and non-virtual on a subclass, so base.Serialize
				// reaches the Java serialize.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the archive wrapper until the call returns so its Java object stays alive.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
