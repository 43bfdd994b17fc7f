/*
 * Exposes map layer identifier strings, which are held by a Java class, as static .NET properties,
 * along with the peer plumbing the binding runtime needs to wrap that class. Every property getter
 * calls a static Java method that takes no arguments. It goes through the shared _members table
 * and converts the returned Java string into a .NET string. The value therefore always comes from
 * the Java side and is fetched again on each access. The constructors either adopt an existing
 * Java object or create a new Java instance, though reading the identifiers needs no instance at
 * all.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	/// <summary>
	///  Predefined layer identifiers.<br />
	///  Values below may be changed in future releases. Do not use string literals.
	/// </summary>
	/// <remarks>
	///  Predefined layer identifiers.<br />
	///  Values below may be changed in future releases. Do not use string literals.
	/// </remarks>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/LayerIds", DoNotGenerateAcw=true)]
	public class LayerIds : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table shared by the whole class, linking the Java class path to this managed
		/// type. Every constructor and getter below resolves its Java member through this table by
		/// name and JNI signature, so those strings must match the Java declaration exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/LayerIds", typeof (LayerIds));

		/// <summary>
		/// JNI handle of the Java class, read from the shared table; `new` hides the base member of
		/// the same name so that code in this assembly gets this class's handle.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object the shared table, so instance calls made through the base resolve
		/// against this Java class; it is hidden from the debugger and the editor because callers
		/// never need it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base object for instances of this type and of any
		/// managed subclass; it comes from the same table as class_ref, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with the Java class in the shared table; the base object receives it
		/// alongside ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected LayerIds (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates a new Java instance through its no-argument constructor and binds this wrapper
		/// to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LayerIds ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set at this point means the Java object came first and this
			// wrapper is being attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of the declared class so that a managed subclass
				// gets its own Java counterpart allocated; the "()V" signature selects the Java
				// constructor with no parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binding the handle before FinishCreateInstance means any constructor code run in
				// that step can already reach this wrapper; TransferLocalRef lets the wrapper take
				// over the local reference returned by the start step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The start and finish calls must stay paired, in this order, around SetHandle,
				// and both must use the same signature string.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A static getter: the null passed to InvokeObjectMethod is the argument list, because the
		/// Java method takes no parameters, and no LayerIds instance is involved.
		/// </summary>
		public static unsafe string AdvertPinsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getAdvertPinsLayerId' and count(parameter)=0]"
			[Register ("getAdvertPinsLayerId", "()Ljava/lang/String;", "")]
			get {
				// TransferLocalRef makes GetString convert the returned reference and release it
				// in one step, so no JNI reference outlives the call; the trailing ! only silences
				// the nullable warning and adds no run-time check.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAdvertPinsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The lookup key is the Java method name and its JNI signature joined by a dot;
		/// "()Ljava/lang/String;" means no parameters and a java.lang.String result, and a mismatch
		/// affects only this property.
		/// </summary>
		public static unsafe string BuildingsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getBuildingsLayerId' and count(parameter)=0]"
			[Register ("getBuildingsLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getBuildingsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string CarparksLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getCarparksLayerId' and count(parameter)=0]"
			[Register ("getCarparksLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCarparksLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string CarparksNearbyLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getCarparksNearbyLayerId' and count(parameter)=0]"
			[Register ("getCarparksNearbyLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCarparksNearbyLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string DrivingNavigationLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getDrivingNavigationLayerId' and count(parameter)=0]"
			[Register ("getDrivingNavigationLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDrivingNavigationLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Nothing is cached on the managed side, so reading this inside a loop crosses into Java
		/// on every iteration; a caller that needs the value often can keep the returned string.
		/// </summary>
		public static unsafe string JamsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getJamsLayerId' and count(parameter)=0]"
			[Register ("getJamsLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getJamsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Each read builds a new .NET string from the Java characters, so compare identifiers by
		/// value, never by reference.
		/// </summary>
		public static unsafe string MapLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getMapLayerId' and count(parameter)=0]"
			[Register ("getMapLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMapLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string MapObjectsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getMapObjectsLayerId' and count(parameter)=0]"
			[Register ("getMapObjectsLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMapObjectsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string MrcPhotoAutomotiveAgeLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getMrcPhotoAutomotiveAgeLayerId' and count(parameter)=0]"
			[Register ("getMrcPhotoAutomotiveAgeLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMrcPhotoAutomotiveAgeLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string MrcPhotoAutomotiveLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getMrcPhotoAutomotiveLayerId' and count(parameter)=0]"
			[Register ("getMrcPhotoAutomotiveLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMrcPhotoAutomotiveLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string MrcPhotoPedestrianAgeLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getMrcPhotoPedestrianAgeLayerId' and count(parameter)=0]"
			[Register ("getMrcPhotoPedestrianAgeLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMrcPhotoPedestrianAgeLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string MrcPhotoPedestrianLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getMrcPhotoPedestrianLayerId' and count(parameter)=0]"
			[Register ("getMrcPhotoPedestrianLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMrcPhotoPedestrianLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same shape as the other getters; reading it has no effect on the map, it only returns
		/// the identifier string.
		/// </summary>
		public static unsafe string PanoramaLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getPanoramaLayerId' and count(parameter)=0]"
			[Register ("getPanoramaLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPanoramaLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string PersonalizedPoiLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getPersonalizedPoiLayerId' and count(parameter)=0]"
			[Register ("getPersonalizedPoiLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getPersonalizedPoiLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string RoadEventsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getRoadEventsLayerId' and count(parameter)=0]"
			[Register ("getRoadEventsLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getRoadEventsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string SearchPinsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getSearchPinsLayerId' and count(parameter)=0]"
			[Register ("getSearchPinsLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSearchPinsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string ToponymPhotoLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getToponymPhotoLayerId' and count(parameter)=0]"
			[Register ("getToponymPhotoLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getToponymPhotoLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string TrafficLightsLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getTrafficLightsLayerId' and count(parameter)=0]"
			[Register ("getTrafficLightsLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getTrafficLightsLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public static unsafe string TransportLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getTransportLayerId' and count(parameter)=0]"
			[Register ("getTransportLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getTransportLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Any further identifier property must follow this same shape: a static Java getter with a
		/// Register attribute whose name and "()Ljava/lang/String;" signature match the key passed
		/// to InvokeObjectMethod.
		/// </summary>
		public static unsafe string UserLocationLayerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='LayerIds']/method[@name='getUserLocationLayerId' and count(parameter)=0]"
			[Register ("getUserLocationLayerId", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getUserLocationLayerId.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
