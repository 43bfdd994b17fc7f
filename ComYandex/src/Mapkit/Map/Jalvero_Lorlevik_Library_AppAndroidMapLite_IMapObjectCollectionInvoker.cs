/*
 * Wraps a Java object that implements the MapObjectCollection interface so managed code can use it
 * as IMapObjectCollection, and also lets Java call into a managed implementation of that
 * interface. Managed-to-Java calls use the object's class reference, captured in the constructor.
 * Each call looks up its JNI method ID once per instance, packs the arguments into a
 * stack-allocated JValue array, invokes the Java method on Handle and wraps any returned reference
 * as a managed peer. The Java-to-managed path runs through static n_ methods, each reached by a
 * delegate that is built lazily and cached in a static field. Those methods resolve the managed
 * object behind the incoming handle and call the matching interface member. Every method-ID lookup
 * reads class_ref, so the constructor must have run first, and Dispose releases that reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='MapObjectCollection']"
	[Register ("com/yandex/mapkit/map/MapObjectCollection", DoNotGenerateAcw=true)]
	internal class IMapObjectCollectionInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMapObjectCollection {
		/// <summary>
		/// Peer-member table for the Java MapObjectCollection interface, built once and shared by
		/// every instance. It supplies the interface's class handle to java_class_ref, the managed
		/// peer type to ThresholdType, and itself to the JniPeerMembers override.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/map/MapObjectCollection", typeof (IMapObjectCollectionInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, created in the
		/// constructor and deleted in Dispose. Every instance method-ID lookup below runs against
		/// this class, not the interface class, so each ID is resolved on the concrete
		/// implementation. IntPtr.Zero means either not yet set or already released.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the interface class itself, read from _members on each access rather than
		/// stored. Validate uses it to test whether an incoming object implements the interface
		/// before the base constructor adopts the handle.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members table to the base class, so any base-class peer lookup uses
		/// the interface's Java type name paired with this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the concrete Java class held in class_ref; after Dispose has run
		/// this reads IntPtr.Zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is this invoker type, as passed when the table
		/// was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the inherited GetObject with a version typed to the interface, so callers get an
		/// IMapObjectCollection peer for a raw handle. The transfer argument decides whether
		/// ownership of the handle passes to the peer. The nullable return type leaves room for no
		/// peer being returned.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Map.IMapObjectCollection? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected before any peer exists or any reference is taken. On
		/// success it returns the same handle unchanged, which lets the check sit inline in the
		/// constructor chain.
		/// </summary>
		static nint Validate (nint handle)
		{
			// The exception message pairs the object's actual Java class name with the expected
			// interface name, so a failed conversion shows which class actually arrived.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (
						string.Format (
							"Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
							"com.yandex.mapkit.map.MapObjectCollection"));
			// Only reached when the instance check passed, so the base constructor only ever sees
			// handles to objects implementing the interface.
			return handle;
		}

		/// <summary>
		/// Releases the class reference held by this instance, then lets the base class dispose the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The guard means a second Dispose does not delete a reference that was already
			// released, because class_ref was zeroed the first time.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			// Cleared so ThresholdClass and any later Dispose call see the reference as gone
			// rather than a value that no longer refers to a live reference.
			class_ref = IntPtr.Zero;
			// Base disposal runs last, after this class's own reference is released, undoing the
			// steps in reverse order of the constructor.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first inside the base call, then the base constructor adopts or copies the
		/// handle according to transfer. Only after that is Handle usable here for reading the
		/// object's class.
		/// </summary>
		public IMapObjectCollectionInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// frame, so it cannot be stored in a field as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference outlives the current call and can be kept in a field. It stays
			// owned by this instance until Dispose deletes it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// stops the local-reference table from growing when many invokers are built within one
			// native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		
		
		/// <summary>
		/// Cached delegate for the Java-to-managed addCircle entry point, null until its getter
		/// first runs. Being static, one delegate serves every instance, and the field keeps that
		/// delegate reachable for as long as it is cached.
		/// </summary>
		static Delegate? cb_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one afterwards. The
		/// check and the assignment are not synchronized, so two concurrent first calls can each
		/// create a delegate, and the field ends up holding whichever was stored last.
		/// </summary>
		static Delegate GetAddCircle_Lcom_yandex_mapkit_geometry_Circle_IFIHandler ()
		{
			// The cast to the marshal delegate type fixes the parameter layout. It must match
			// n_AddCircle's parameters exactly: environment, receiver handle, object handle, int,
			// float, int, and a returned handle.
			if (cb_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI is null)
				cb_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIFI_L) n_AddCircle_Lcom_yandex_mapkit_geometry_Circle_IFI);
			return cb_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI;
		}

		/// <summary>
		/// Entry point for Java calling addCircle on an object whose managed side implements the
		/// interface. It turns the raw handles into managed objects, calls AddCircle through the
		/// interface, and gives the result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_AddCircle_Lcom_yandex_mapkit_geometry_Circle_IFI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, float p2, int p3)
		{
			// DoNotTransfer is used because the handle belongs to the calling Java frame, so the
			// peer lookup must not take ownership of it or delete it. The ! only asserts that a
			// peer exists; it adds no runtime check.
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The circle handle is resolved the same way, without ownership. On the next line the
			// ! only silences the compiler, so whatever this lookup yields is passed through
			// unchanged.
			global::Com.Yandex.Mapkit.Geometry.Circle? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Circle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The three primitive arguments arrive already converted and go straight through.
			// ToLocalJniHandle produces a local reference that Java takes over once this method
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.AddCircle (p0!, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means not yet looked up. Because it is an
		/// instance field rather than static, each new invoker repeats the lookup once on its first
		/// call.
		/// </summary>
		IntPtr id_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI;
		/// <summary>
		/// Calls the Java addCircle(Circle, int, float, int) on the wrapped object and wraps the
		/// returned object as an ICircleMapObject peer.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.ICircleMapObject AddCircle (global::Com.Yandex.Mapkit.Geometry.Circle p0, int p1, float p2, int p3)
		{
			// The lookup uses the full JNI signature because Java identifies a method by its name
			// and parameter types together. This signature encodes one object, an int, a float and
			// an int, and a CircleMapObject return type.
			if (id_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI == IntPtr.Zero)
				id_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI = JNIEnv.GetMethodID (class_ref, "addCircle", "(Lcom/yandex/mapkit/geometry/Circle;IFI)Lcom/yandex/mapkit/map/CircleMapObject;");
			// Four slots, one per Java parameter in declaration order. The block lives on the
			// stack and is gone when the method returns, which is sound because the JNI call reads
			// it before returning.
			JValue* __args = stackalloc JValue [4];
			// A null circle is sent as a zero handle, which Java receives as null. A non-null
			// argument must be a Java.Lang.Object at runtime, otherwise the cast throws
			// InvalidCastException.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// p1, p2 and p3 are copied by value. The JValue constructor overload chosen by the C#
			// type fills the int or float slot, so the int, float, int order must match the
			// signature above.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallObjectMethod returns a local reference, and TransferLocalRef hands its ownership
			// to the new peer, so this method does not delete it. The trailing ! only silences the
			// nullable warning.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICircleMapObject>(JNIEnv.CallObjectMethod (Handle, id_addCircle_Lcom_yandex_mapkit_geometry_Circle_IFI, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Static cached delegate for the Java-to-managed addClusterizedPlacemarkCollection path,
		/// following the same build-once pattern as the other handler getters.
		/// </summary>
		static Delegate? cb_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_;
#pragma warning disable 0169
		static Delegate GetAddClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_Handler ()
		{
			if (cb_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_ is null)
				cb_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_);
			return cb_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_;
		}

		/// <summary>
		/// Turns the Java listener handle into its managed peer without taking ownership, forwards
		/// it, and returns the new collection to Java as a local reference.
		/// </summary>
		static IntPtr n_AddClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IClusterListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddClusterizedPlacemarkCollection (p0));
		}
#pragma warning restore 0169

		IntPtr id_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_;
		/// <summary>
		/// Passes p0 to the Java addClusterizedPlacemarkCollection and wraps the returned
		/// ClusterizedPlacemarkCollection as a managed peer.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection AddClusterizedPlacemarkCollection (global::Com.Yandex.Mapkit.Map.IClusterListener p0)
		{
			if (id_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_ == IntPtr.Zero)
				id_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_ = JNIEnv.GetMethodID (class_ref, "addClusterizedPlacemarkCollection", "(Lcom/yandex/mapkit/map/ClusterListener;)Lcom/yandex/mapkit/map/ClusterizedPlacemarkCollection;");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as Java null; whether that is accepted is left to the Java
			// method.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned local reference passes to the wrapper through TransferLocalRef, so it
			// is not deleted here.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection>(JNIEnv.CallObjectMethod (Handle, id_addClusterizedPlacemarkCollection_Lcom_yandex_mapkit_map_ClusterListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the parameterless addCollection callback.
		/// </summary>
		static Delegate? cb_addCollection;
#pragma warning disable 0169
		static Delegate GetAddCollectionHandler ()
		{
			if (cb_addCollection is null)
				cb_addCollection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddCollection);
			return cb_addCollection;
		}

		/// <summary>
		/// Only the receiver needs resolving because the Java method takes no arguments. The
		/// returned child collection goes back to Java as a local reference.
		/// </summary>
		static IntPtr n_AddCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AddCollection ());
		}
#pragma warning restore 0169

		IntPtr id_addCollection;
		/// <summary>
		/// Asks Java for a child collection and wraps it with this same interface, so the result
		/// supports every member of this class, including further AddCollection calls that nest
		/// deeper.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IMapObjectCollection AddCollection ()
		{
			if (id_addCollection == IntPtr.Zero)
				id_addCollection = JNIEnv.GetMethodID (class_ref, "addCollection", "()Lcom/yandex/mapkit/map/MapObjectCollection;");
			// No argument array is built: the CallObjectMethod overload without a JValue pointer
			// is used for this zero-parameter method.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection>(JNIEnv.CallObjectMethod (Handle, id_addCollection), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed addEmptyPlacemark(Point) entry.
		/// </summary>
		static Delegate? cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetAddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ is null)
				cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_);
			return cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Resolves the receiver and the point without taking ownership, calls AddEmptyPlacemark
		/// and returns the placemark to Java as a local reference.
		/// </summary>
		static IntPtr n_AddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddEmptyPlacemark (p0!));
		}
#pragma warning restore 0169

		IntPtr id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// Calls Java addEmptyPlacemark with one Point and wraps the returned PlacemarkMapObject.
		/// Unlike the AddPlacemark overloads, it passes no image, model or view provider.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddEmptyPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0)
		{
			if (id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "addEmptyPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			JValue* __args = stackalloc JValue [1];
			// A null point becomes Java null. A non-null point must be a Java.Lang.Object for the
			// cast to succeed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the list-taking addEmptyPlacemarks entry.
		/// </summary>
		static Delegate? cb_addEmptyPlacemarks_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetAddEmptyPlacemarks_Ljava_util_List_Handler ()
		{
			if (cb_addEmptyPlacemarks_Ljava_util_List_ is null)
				cb_addEmptyPlacemarks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddEmptyPlacemarks_Ljava_util_List_);
			return cb_addEmptyPlacemarks_Ljava_util_List_;
		}

		/// <summary>
		/// Entry for Java passing a java.util.List of points. The list is wrapped as a managed
		/// IList, and the managed result list is converted back to a Java list handle.
		/// </summary>
		static IntPtr n_AddEmptyPlacemarks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the caller's list without taking ownership of
			// its reference, because Java still owns it.
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point>? p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned IList is turned into a local Java list reference that the Java caller
			// receives as the method result.
			return JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.ToLocalJniHandle (__this.AddEmptyPlacemarks (p0!));
		}
#pragma warning restore 0169

		IntPtr id_addEmptyPlacemarks_Ljava_util_List_;
		/// <summary>
		/// Sends a managed list of points to Java addEmptyPlacemarks and returns the placemarks
		/// Java created as a managed list of IPlacemarkMapObject.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> AddEmptyPlacemarks (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> p0)
		{
			if (id_addEmptyPlacemarks_Ljava_util_List_ == IntPtr.Zero)
				id_addEmptyPlacemarks_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addEmptyPlacemarks", "(Ljava/util/List;)Ljava/util/List;");
			// Converts p0 to a Java list and keeps the local reference in native_p0. This method
			// owns that reference and deletes it after the call.
			IntPtr native_p0 = JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			// The list handle goes into the single slot as is; the conversion above already
			// produced the value Java should receive.
			__args [0] = new JValue (native_p0);
			// The result list's local reference is handed to the wrapper with TransferLocalRef,
			// leaving native_p0 as the only reference this method still has to release.
			var __rm = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_addEmptyPlacemarks_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef) !;
			// Deleted only after the Java call has returned, because Java reads the list during
			// the call. Deleting it earlier would hand Java a reference that is no longer valid.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the one-argument addPlacemark(Point) entry.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Resolves the receiver and the point, calls the single-Point AddPlacemark overload and
		/// returns the placemark handle to Java.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// First of seven AddPlacemark overloads in this class. C# overload resolution picks the
		/// method, and each one keeps its own method ID because each maps to a different Java
		/// signature. This one takes only a position.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			JValue* __args = stackalloc JValue [1];
			// A null point is sent as Java null; no default position is supplied here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPlacemark taking a Point, an AnimatedImageProvider and an
		/// IconStyle.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Resolves three object handles to managed peers. All three use DoNotTransfer because Java
		/// keeps ownership of its own arguments.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Overload taking an animated image provider and an icon style. Its Java signature names
		/// AnimatedImageProvider, which keeps it apart from the ImageProvider overload with the
		/// same number of arguments.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.AnimatedImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Three slots in Java parameter order: point, provider, style. Swapping them would
			// hand Java objects of the wrong class at those positions.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Each of the three arguments becomes Java null when it is null. The returned
			// placemark's local reference passes to the wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPlacemark(Point, ImageProvider).
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_;
		}

		/// <summary>
		/// Two-argument entry: the point and the image provider are resolved and forwarded to the
		/// matching managed overload.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Image.ImageProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!, p1!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_;
		/// <summary>
		/// Overload with an image provider and no icon style argument, mapped to the two-parameter
		/// Java addPlacemark.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.ImageProvider p1)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Two slots, one for each Java parameter: point first, then provider.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPlacemark(Point, ImageProvider, IconStyle).
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Resolves the point, image provider and icon style, then calls the three-argument
		/// overload. C# picks that overload from the ImageProvider and IconStyle types of p1 and
		/// p2.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Image.ImageProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Same as the two-argument ImageProvider overload, plus an IconStyle sent as the third
		/// Java argument.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// A null style goes to Java as null; nothing here substitutes a default style.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPlacemark with an animated model provider and a model style.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		}

		/// <summary>
		/// Model variant of the three-argument entry: the second and third handles are resolved as
		/// AnimatedModelProvider and ModelStyle instead of icon types.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ModelStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		/// <summary>
		/// Overload that places a model instead of an image. Its Java signature uses
		/// AnimatedModelProvider and ModelStyle, which keeps it distinct from the icon overloads.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Model.AnimatedModelProvider p1, global::Com.Yandex.Mapkit.Map.ModelStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Three slots again, ordered point, model provider, model style to match the
			// signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPlacemark(Point, ViewProvider).
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_;
		}

		/// <summary>
		/// Resolves the point and view provider handles and calls the matching overload.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Ui_view.ViewProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!, p1!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_;
		/// <summary>
		/// Overload that takes a ViewProvider for the placemark. The JNI signature spells the
		/// package as ui_view, which corresponds to the managed namespace Ui_view.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Ui_view.ViewProvider p1)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			JValue* __args = stackalloc JValue [2];
			// Point and view provider are sent as handles, with null sent as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPlacemark(Point, ViewProvider, IconStyle).
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ is null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Three-argument view entry, following the same pattern as the image variant but with
		/// ViewProvider as the second type.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Point? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Ui_view.ViewProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Seventh AddPlacemark overload: a view provider plus an icon style.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Ui_view.ViewProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the batch addPlacemarks entry.
		/// </summary>
		static Delegate? cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetAddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ is null)
				cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Batch entry from Java: a list of points plus a single image provider and a single icon
		/// style, both given once for the whole call.
		/// </summary>
		static IntPtr n_AddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The point list is wrapped without taking ownership, just like the single-object
			// arguments that follow.
			global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point>? p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Image.ImageProvider? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed list of created placemarks is converted to a Java list reference for the
			// caller.
			return JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.ToLocalJniHandle (__this.AddPlacemarks (p0!, p1!, p2!));
		}
#pragma warning restore 0169

		IntPtr id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Sends many points, with one image provider and one style, to Java addPlacemarks and
		/// returns the created placemarks as a managed list. For example, three points give Java a
		/// three-element point list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> AddPlacemarks (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemarks", "(Ljava/util/List;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Ljava/util/List;");
			// Converted before the argument array is filled so its handle can go into slot 0. This
			// local reference is owned here and released after the call.
			IntPtr native_p0 = JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			// Slot 0 takes the converted list handle directly, not a Java.Lang.Object cast,
			// because the managed IList is not itself a Java object.
			__args [0] = new JValue (native_p0);
			// The provider and style are ordinary object arguments, and null becomes Java null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The returned list's reference passes to the wrapper, leaving native_p0 as the only
			// reference this method still has to delete.
			var __rm = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef) !;
			// Runs after the result is wrapped, when the Java call has already finished reading
			// the point list.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPolygon(Polygon).
		/// </summary>
		static Delegate? cb_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_;
#pragma warning disable 0169
		static Delegate GetAddPolygon_Lcom_yandex_mapkit_geometry_Polygon_Handler ()
		{
			if (cb_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_ is null)
				cb_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPolygon_Lcom_yandex_mapkit_geometry_Polygon_);
			return cb_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_;
		}

		/// <summary>
		/// Resolves the polygon handle, calls AddPolygon and returns the resulting map object to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_AddPolygon_Lcom_yandex_mapkit_geometry_Polygon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Polygon? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polygon> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPolygon (p0!));
		}
#pragma warning restore 0169

		IntPtr id_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_;
		/// <summary>
		/// Calls Java addPolygon with a Polygon geometry and wraps the returned PolygonMapObject.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPolygonMapObject AddPolygon (global::Com.Yandex.Mapkit.Geometry.Polygon p0)
		{
			if (id_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_ == IntPtr.Zero)
				id_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_ = JNIEnv.GetMethodID (class_ref, "addPolygon", "(Lcom/yandex/mapkit/geometry/Polygon;)Lcom/yandex/mapkit/map/PolygonMapObject;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolygonMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPolygon_Lcom_yandex_mapkit_geometry_Polygon_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the parameterless addPolyline overload. Its name carries no
		/// signature suffix because it takes no arguments, which keeps it apart from the
		/// Polyline-taking overload.
		/// </summary>
		static Delegate? cb_addPolyline;
#pragma warning disable 0169
		static Delegate GetAddPolylineHandler ()
		{
			if (cb_addPolyline is null)
				cb_addPolyline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddPolyline);
			return cb_addPolyline;
		}

		/// <summary>
		/// Zero-argument entry: only the receiver is resolved before the call.
		/// </summary>
		static IntPtr n_AddPolyline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AddPolyline ());
		}
#pragma warning restore 0169

		IntPtr id_addPolyline;
		/// <summary>
		/// Asks Java for a polyline map object without supplying any geometry, using the
		/// no-argument Java signature.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPolylineMapObject AddPolyline ()
		{
			if (id_addPolyline == IntPtr.Zero)
				id_addPolyline = JNIEnv.GetMethodID (class_ref, "addPolyline", "()Lcom/yandex/mapkit/map/PolylineMapObject;");
			// No JValue array is built; the zero-argument CallObjectMethod overload is used.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolylineMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPolyline), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}

		/// <summary>
		/// Cached delegate for addPolyline(Polyline).
		/// </summary>
		static Delegate? cb_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_;
#pragma warning disable 0169
		static Delegate GetAddPolyline_Lcom_yandex_mapkit_geometry_Polyline_Handler ()
		{
			if (cb_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_ is null)
				cb_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddPolyline_Lcom_yandex_mapkit_geometry_Polyline_);
			return cb_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_;
		}

		/// <summary>
		/// Resolves the polyline geometry and calls the one-argument managed overload.
		/// </summary>
		static IntPtr n_AddPolyline_Lcom_yandex_mapkit_geometry_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Geometry.Polyline? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPolyline (p0!));
		}
#pragma warning restore 0169

		IntPtr id_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_;
		/// <summary>
		/// Overload that sends a Polyline geometry. Its method ID is cached separately from the
		/// no-argument overload because the two Java signatures differ.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPolylineMapObject AddPolyline (global::Com.Yandex.Mapkit.Geometry.Polyline p0)
		{
			if (id_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_ == IntPtr.Zero)
				id_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_ = JNIEnv.GetMethodID (class_ref, "addPolyline", "(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/map/PolylineMapObject;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPolylineMapObject>(JNIEnv.CallObjectMethod (Handle, id_addPolyline_Lcom_yandex_mapkit_geometry_Polyline_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}
		
		/// <summary>
		/// Cached delegate for the placemarksStyler callback.
		/// </summary>
		static Delegate? cb_placemarksStyler;
#pragma warning disable 0169
		static Delegate GetPlacemarksStylerHandler ()
		{
			if (cb_placemarksStyler is null)
				cb_placemarksStyler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PlacemarksStyler);
			return cb_placemarksStyler;
		}

		/// <summary>
		/// Returns the managed styler to Java as a local reference.
		/// </summary>
		static IntPtr n_PlacemarksStyler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlacemarksStyler ());
		}
#pragma warning restore 0169

		IntPtr id_placemarksStyler;
		/// <summary>
		/// Fetches the PlacemarksStyler from Java on every call. Only the method ID is cached, so
		/// each call wraps whatever Java returns at that moment.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarksStyler PlacemarksStyler ()
		{
			if (id_placemarksStyler == IntPtr.Zero)
				id_placemarksStyler = JNIEnv.GetMethodID (class_ref, "placemarksStyler", "()Lcom/yandex/mapkit/map/PlacemarksStyler;");
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarksStyler>(JNIEnv.CallObjectMethod (Handle, id_placemarksStyler), JniHandleOwnership.TransferLocalRef)!;
			return __rm;
		}
		
		/// <summary>
		/// Cached delegate for addListener, a Java method with no return value.
		/// </summary>
		static Delegate? cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler ()
		{
			if (cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ is null)
				cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_);
			return cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		}

		/// <summary>
		/// Void entry point: nothing is returned to Java, so no local reference is created for a
		/// result.
		/// </summary>
		static void n_AddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		/// <summary>
		/// Registers a collection listener with the Java object. The listener must be a
		/// Java.Lang.Object so that it has a handle to pass.
		/// </summary>
		public unsafe void AddListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0)
		{
			if (id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == IntPtr.Zero)
				id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod is used because there is no result to wrap.
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_, __args);
		}
		
		/// <summary>
		/// Cached delegate for clear().
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear is null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Resolves the receiver and calls Clear through IBaseMapObjectCollection, so the call
		/// reaches that interface's member even if it is implemented explicitly.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection) __this).Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		/// <summary>
		/// Calls Java clear() on the wrapped object with no arguments and no result.
		/// </summary>
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}
		
		/// <summary>
		/// Cached delegate for remove(MapObject).
		/// </summary>
		static Delegate? cb_remove_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_remove_Lcom_yandex_mapkit_map_MapObject_ is null)
				cb_remove_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lcom_yandex_mapkit_map_MapObject_);
			return cb_remove_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Resolves the object to remove and calls Remove through IBaseMapObjectCollection.
		/// </summary>
		static void n_Remove_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObject? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection) __this).Remove (p0!);
		}
#pragma warning restore 0169

		IntPtr id_remove_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Calls Java remove with the given map object; a null p0 is sent as Java null.
		/// </summary>
		public unsafe void Remove (global::Com.Yandex.Mapkit.Map.IMapObject p0)
		{
			if (id_remove_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_remove_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_remove_Lcom_yandex_mapkit_map_MapObject_, __args);
		}
		
		/// <summary>
		/// Cached delegate for removeListener.
		/// </summary>
		static Delegate? cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler ()
		{
			if (cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ is null)
				cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_);
			return cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		}

		/// <summary>
		/// Resolves the listener handle and forwards it to RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		/// <summary>
		/// Sends the listener to Java removeListener. Java receives p0's own handle, so passing the
		/// same managed listener that was given to AddListener passes the same Java object.
		/// </summary>
		public unsafe void RemoveListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0)
		{
			if (id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == IntPtr.Zero)
				id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_, __args);
		}
		
		/// <summary>
		/// Cached delegate for traverse(MapObjectVisitor).
		/// </summary>
		static Delegate? cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
#pragma warning disable 0169
		static Delegate GetTraverse_Lcom_yandex_mapkit_map_MapObjectVisitor_Handler ()
		{
			if (cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ is null)
				cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_);
			return cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
		}

		/// <summary>
		/// Resolves the visitor and calls Traverse on the managed implementation.
		/// </summary>
		static void n_Traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectVisitor? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Traverse (p0!);
		}
#pragma warning restore 0169

		IntPtr id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
		/// <summary>
		/// Sends a visitor to Java traverse; a null visitor is sent as Java null.
		/// </summary>
		public unsafe void Traverse (global::Com.Yandex.Mapkit.Map.IMapObjectVisitor p0)
		{
			if (id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ == IntPtr.Zero)
				id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ = JNIEnv.GetMethodID (class_ref, "traverse", "(Lcom/yandex/mapkit/map/MapObjectVisitor;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_, __args);
		}

		/// <summary>
		/// Cached delegate for the isDraggable getter callback.
		/// </summary>
		static Delegate? cb_isDraggable;
#pragma warning disable 0169
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable is null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Returns the managed Draggable value, read through IMapObject, to Java as a boolean.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject) __this).Draggable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setDraggable(boolean).
		/// </summary>
		static Delegate? cb_setDraggable_Z;
#pragma warning disable 0169
		static Delegate GetSetDraggable_ZHandler ()
		{
			if (cb_setDraggable_Z is null)
				cb_setDraggable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDraggable_Z);
			return cb_setDraggable_Z;
		}

		/// <summary>
		/// Receives the boolean from Java and assigns it through IMapObject.Draggable.
		/// </summary>
		static void n_SetDraggable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).Draggable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each have their own method ID because Java exposes them as two
		/// separate methods, isDraggable and setDraggable.
		/// </summary>
		IntPtr id_isDraggable;
		IntPtr id_setDraggable_Z;
		/// <summary>
		/// Property form of the Java isDraggable and setDraggable pair. Every read or write is a
		/// JNI call, and nothing is stored on the managed side.
		/// </summary>
		public unsafe bool Draggable {
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				// CallBooleanMethod returns the primitive directly. No reference is created, so
				// there is nothing to release.
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_isDraggable);
				return __rm;
			}
			set {
				if (id_setDraggable_Z == IntPtr.Zero)
					id_setDraggable_Z = JNIEnv.GetMethodID (class_ref, "setDraggable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The value fills the boolean slot of the single JValue.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setDraggable_Z, __args);
			}
		}

		/// <summary>
		/// Cached delegate for isValid.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid is null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Reads IsValid through IMapObject and returns it to Java.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject) __this).IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		/// <summary>
		/// Read-only: only isValid is called, with no setter. Each read is a fresh call into Java.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_isValid);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getParent.
		/// </summary>
		static Delegate? cb_getParent;
#pragma warning disable 0169
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent is null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Returns the managed Parent, read through IMapObject, to Java as a local reference.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::Com.Yandex.Mapkit.Map.IMapObject) __this).Parent);
		}
#pragma warning restore 0169

		IntPtr id_getParent;
		/// <summary>
		/// Parent collection of this collection, fetched from Java getParent on each read and typed
		/// as the base collection interface.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection Parent {
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;");
				// TransferLocalRef hands the returned local reference to the wrapper, and the !
				// only suppresses the nullable warning.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection>(JNIEnv.CallObjectMethod (Handle, id_getParent), JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for getUserData.
		/// </summary>
		static Delegate? cb_getUserData;
#pragma warning disable 0169
		static Delegate GetGetUserDataHandler ()
		{
			if (cb_getUserData is null)
				cb_getUserData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserData);
			return cb_getUserData;
		}

		/// <summary>
		/// Returns UserData from the managed implementation to Java as a local reference.
		/// </summary>
		static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::Com.Yandex.Mapkit.Map.IMapObject) __this).UserData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setUserData(Object).
		/// </summary>
		static Delegate? cb_setUserData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetUserData_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserData_Ljava_lang_Object_ is null)
				cb_setUserData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserData_Ljava_lang_Object_);
			return cb_setUserData_Ljava_lang_Object_;
		}

		/// <summary>
		/// Accepts any Java object, resolves it as a plain Java.Lang.Object, and assigns it through
		/// IMapObject.UserData.
		/// </summary>
		static void n_SetUserData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).UserData = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for getUserData and setUserData, the two Java methods behind
		/// UserData.
		/// </summary>
		IntPtr id_getUserData;
		IntPtr id_setUserData_Ljava_lang_Object_;
		/// <summary>
		/// Arbitrary object attached to this collection on the Java side. The getter has no
		/// null-forgiving operator, which matches the nullable property type.
		/// </summary>
		public unsafe global::Java.Lang.Object? UserData {
			get {
				if (id_getUserData == IntPtr.Zero)
					id_getUserData = JNIEnv.GetMethodID (class_ref, "getUserData", "()Ljava/lang/Object;");
				// The owned local reference is handed to the wrapper with TransferLocalRef.
				var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_getUserData), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
			set {
				if (id_setUserData_Ljava_lang_Object_ == IntPtr.Zero)
					id_setUserData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserData", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent to Java as null; any other value must be a
				// Java.Lang.Object, as the property type already requires.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setUserData_Ljava_lang_Object_, __args);
			}
		}

		/// <summary>
		/// Cached delegate for isVisible.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible is null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Reads Visible through IMapObject and returns it to Java.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject) __this).Visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the one-argument setVisible(boolean).
		/// </summary>
		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z is null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Assigns the boolean from Java to Visible through IMapObject.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).Visible = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for isVisible and the one-argument setVisible. The three-argument setVisible further
		/// down keeps its own ID because its signature differs.
		/// </summary>
		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Visibility as a property. The setter sends only the boolean, unlike SetVisible(bool,
		/// Animation, ICallback), which also takes an animation and a callback.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_isVisible);
				return __rm;
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getZIndex.
		/// </summary>
		static Delegate? cb_getZIndex;
#pragma warning disable 0169
		static Delegate GetGetZIndexHandler ()
		{
			if (cb_getZIndex is null)
				cb_getZIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetZIndex);
			return cb_getZIndex;
		}

		/// <summary>
		/// Returns the float ZIndex, read through IMapObject, to Java.
		/// </summary>
		static float n_GetZIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject) __this).ZIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setZIndex(float).
		/// </summary>
		static Delegate? cb_setZIndex_F;
#pragma warning disable 0169
		static Delegate GetSetZIndex_FHandler ()
		{
			if (cb_setZIndex_F is null)
				cb_setZIndex_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetZIndex_F);
			return cb_setZIndex_F;
		}

		/// <summary>
		/// Assigns the float from Java to ZIndex through IMapObject.
		/// </summary>
		static void n_SetZIndex_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).ZIndex = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the Java getZIndex and setZIndex pair.
		/// </summary>
		IntPtr id_getZIndex;
		IntPtr id_setZIndex_F;
		/// <summary>
		/// Z-index as a float, read and written through JNI with no managed copy. For example,
		/// setting 2.5f sends 2.5 in the float slot, and a later read returns whatever Java then
		/// reports.
		/// </summary>
		public unsafe float ZIndex {
			get {
				if (id_getZIndex == IntPtr.Zero)
					id_getZIndex = JNIEnv.GetMethodID (class_ref, "getZIndex", "()F");
				// CallFloatMethod returns the primitive directly, with no reference to free.
				float __rm = JNIEnv.CallFloatMethod (Handle, id_getZIndex);
				return __rm;
			}
			set {
				if (id_setZIndex_F == IntPtr.Zero)
					id_setZIndex_F = JNIEnv.GetMethodID (class_ref, "setZIndex", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// The float goes into the single slot; setZIndex takes exactly one float, matching
				// its signature.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setZIndex_F, __args);
			}
		}
		/// <summary>
		/// Cached delegate for addTapListener.
		/// </summary>
		static Delegate? cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetAddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ is null)
				cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		/// <summary>
		/// Resolves the tap listener and calls AddTapListener through IMapObject.
		/// </summary>
		static void n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectTapListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).AddTapListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// Registers a tap listener on the Java object; a null p0 is sent as Java null.
		/// </summary>
		public unsafe void AddTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener p0)
		{
			if (id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "addTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		/// <summary>
		/// Cached delegate for removeTapListener.
		/// </summary>
		static Delegate? cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ is null)
				cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		/// <summary>
		/// Resolves the listener and calls RemoveTapListener through IMapObject.
		/// </summary>
		static void n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectTapListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).RemoveTapListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// Sends the listener's handle to Java removeTapListener. Passing the same managed listener
		/// that was given to AddTapListener sends the same Java object.
		/// </summary>
		public unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener p0)
		{
			if (id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		/// <summary>
		/// Cached delegate for setDragListener.
		/// </summary>
		static Delegate? cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
#pragma warning disable 0169
		static Delegate GetSetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_Handler ()
		{
			if (cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ is null)
				cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_);
			return cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
		}

		/// <summary>
		/// Resolves the drag listener and forwards it through IMapObject.SetDragListener.
		/// </summary>
		static void n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IMapObjectDragListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).SetDragListener (p0!);
		}
#pragma warning restore 0169

		IntPtr id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
		/// <summary>
		/// Sets the drag listener on the Java object. Unlike the tap-listener pair there is no add
		/// or remove, only this single set call, which maps to Java setDragListener.
		/// </summary>
		public unsafe void SetDragListener (global::Com.Yandex.Mapkit.Map.IMapObjectDragListener p0)
		{
			if (id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ == IntPtr.Zero)
				id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNIEnv.GetMethodID (class_ref, "setDragListener", "(Lcom/yandex/mapkit/map/MapObjectDragListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the setVisible overload taking a boolean, an Animation and a
		/// Callback.
		/// </summary>
		static Delegate? cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ is null)
				cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_);
			return cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// Entry with mixed arguments: the boolean arrives as a primitive, while the animation and
		/// callback arrive as handles that must be resolved.
		/// </summary>
		static void n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IMapObjectCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Animation? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Unlike p1, the resolved callback is forwarded to SetVisible without the
			// null-forgiving operator.
			global::Com.Yandex.Mapkit.Map.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject) __this).SetVisible (p0, p1!, p2);
		}
#pragma warning restore 0169

		IntPtr id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Sets visibility together with an Animation and a Callback. The one-argument Visible
		/// setter above is the variant without them.
		/// </summary>
		public unsafe void SetVisible (bool p0, global::Com.Yandex.Mapkit.Animation p1, global::Com.Yandex.Mapkit.Map.ICallback p2)
		{
			if (id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V");
			JValue* __args = stackalloc JValue [3];
			// Slot 0 holds the boolean as a primitive, and slots 1 and 2 hold object handles, in
			// the order of the Java signature.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_, __args);
		}

	}
}
