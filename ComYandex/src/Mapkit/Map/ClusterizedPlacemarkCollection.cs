/*
 * Lets managed code call a Java object that implements the clusterized placemark collection
 * interface through JNI, and lets Java calls reach a managed implementation of the same interface.
 * The constructor first checks the handle against the interface class. It then keeps a global
 * reference to the object's concrete class, and every method ID is looked up against that class on
 * first use and cached in a per-instance field. Outgoing calls pack arguments into stack-allocated
 * JValue arrays, turn null references into IntPtr.Zero and hand returned local references to new
 * wrappers. Incoming calls go through static n_ methods whose delegates are built once and kept in
 * static cb_ fields. Dispose releases the class reference before the base releases the object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map
{
	/// <summary>
	/// <para>Map object collection that supports clusterization feature.</para>
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='ClusterizedPlacemarkCollection']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/ClusterizedPlacemarkCollection", DoNotGenerateAcw=true)]
        internal class IClusterizedPlacemarkCollectionInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection {

		/// <summary>
		/// Descriptor shared by all instances that ties the Java interface name to this type. It
		/// supplies the interface class handle for Validate, the value of JniPeerMembers and the
		/// managed peer type behind ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/map/ClusterizedPlacemarkCollection", typeof (IClusterizedPlacemarkCollectionInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's runtime class. Only
		/// Validate reads it, as the target of the instance-of test.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Every instance returns the same static descriptor, so all of them report the interface
		/// as their peer type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// Returns the concrete runtime class stored in class_ref, not the interface class. It is
		/// IntPtr.Zero until the constructor body has run and again after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Taken from the shared descriptor, so it is the managed type that _members was created
		/// with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Global reference to the Java class of the wrapped object, owned by this instance. The
		/// constructor creates it and Dispose deletes it. Every GetMethodID call below resolves
		/// against it, so the IDs found are for the methods of the object's actual class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle. The transfer argument decides whether the
		/// wrapper takes over the caller's JNI reference or only borrows it. `new` hides the
		/// inherited static method so that callers get the interface type back.
		/// </summary>
		public static new IClusterizedPlacemarkCollection GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClusterizedPlacemarkCollection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before any wrapper
		/// state exists. If the object does not implement the Java interface, it throws
		/// InvalidCastException naming the object's real class and the expected interface.
		/// Otherwise it returns the same handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.ClusterizedPlacemarkCollection"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before base.Dispose releases the object handle. The field is
		/// zeroed after the check so a repeated Dispose is harmless: the first call sees a non-zero
		/// handle and frees it, and the second sees IntPtr.Zero and goes straight to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call. The body then reads Handle, which the base
		/// constructor has already set.
		/// </summary>
		public IClusterizedPlacemarkCollectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame. It is promoted to a global reference so it can live in a field across later
			// calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is no longer needed. Deleting it
			// frees its slot without letting the class go.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static cache for the delegate that routes Java's addEmptyPlacemark into managed code. It
		/// is null until the handler is first requested and is then shared by all instances.
		/// </summary>
		static Delegate? cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. Its Func
		/// type lists the JNIEnv pointer, the object handle, the point handle and the returned
		/// handle, in the order JNI passes them.
		/// </summary>
		static Delegate GetAddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_);
			return cb_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Callback path from Java. The incoming this and point are wrapped with DoNotTransfer
		/// because those references still belong to the Java caller. It then calls the managed
		/// AddEmptyPlacemark and returns a fresh local reference to the result, which Java then
		/// owns.
		/// </summary>
		static IntPtr n_AddEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddEmptyPlacemark (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addEmptyPlacemark, cached per instance. IntPtr.Zero means it has not been
		/// looked up yet, so only the first call pays for GetMethodID.
		/// </summary>
		IntPtr id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// Calls Java addEmptyPlacemark(Point) on the wrapped object and returns the
		/// PlacemarkMapObject it produces as a managed interface wrapper.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddEmptyPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0)
		{
			if (id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "addEmptyPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// stackalloc keeps the one-element argument array on the stack for the length of the
			// call, so there is nothing to free afterwards. This pointer use is why the method is
			// marked unsafe.
			JValue* __args = stackalloc JValue [1];
			// A null point becomes IntPtr.Zero, which reaches Java as null. Otherwise the point's
			// existing handle is lent for the call, and its ownership does not change.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// TransferLocalRef gives the local reference returned by Java to the new wrapper,
			// which then owns it. This lets the reference outlive the stack array used for the
			// call.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addEmptyPlacemark_Lcom_yandex_mapkit_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Static delegate cache for the list-taking addEmptyPlacemarks callback.
		/// </summary>
		static Delegate? cb_addEmptyPlacemarks_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily. The delegate takes and returns plain handles; the list conversion happens
		/// inside n_AddEmptyPlacemarks.
		/// </summary>
		static Delegate GetAddEmptyPlacemarks_Ljava_util_List_Handler ()
		{
			if (cb_addEmptyPlacemarks_Ljava_util_List_ == null)
				cb_addEmptyPlacemarks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEmptyPlacemarks_Ljava_util_List_);
			return cb_addEmptyPlacemarks_Ljava_util_List_;
		}

		/// <summary>
		/// Callback path for the list overload. FromJniHandle with DoNotTransfer exposes the Java
		/// list of points as a managed IList without taking the caller's reference. The managed
		/// result list is then turned back into a java.util.List handle for Java to receive.
		/// </summary>
		static IntPtr n_AddEmptyPlacemarks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.ToLocalJniHandle (__this.AddEmptyPlacemarks (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addEmptyPlacemarks(List).
		/// </summary>
		IntPtr id_addEmptyPlacemarks_Ljava_util_List_;
		/// <summary>
		/// Turns the managed point list into a Java list, passes it as the single argument and
		/// wraps the Java list that comes back as a managed IList of placemarks.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> AddEmptyPlacemarks (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> p0)
		{
			if (id_addEmptyPlacemarks_Ljava_util_List_ == IntPtr.Zero)
				id_addEmptyPlacemarks_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addEmptyPlacemarks", "(Ljava/util/List;)Ljava/util/List;");
			// ToLocalJniHandle produces a local reference to a Java list holding the points. This
			// method owns that reference and must release it after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned Java list is wrapped with TransferLocalRef, so the managed IList takes
			// ownership of that reference.
			var __rm = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addEmptyPlacemarks_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument list is deleted only after CallObjectMethod returns, so it stays alive
			// while Java reads it. Without this line the reference would stay in the current JNI
			// frame until the frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the single-argument addPlacemark callback.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Func delegate once, with the same handle shape as the empty-placemark
		/// handler.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Callback path for addPlacemark(Point). It borrows the Java references, calls the managed
		/// overload that takes only a point and returns a new local reference to the placemark.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the one-argument addPlacemark. Each overload below keeps its own field
		/// because the Java class has several addPlacemark methods.
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// Calls Java addPlacemark(Point). It has the same shape as AddEmptyPlacemark, but the name
		/// and signature strings pick a different Java method.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// A single argument slot holds the point handle.
			JValue* __args = stackalloc JValue [1];
			// Null maps to IntPtr.Zero, so Java receives null for the position.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			// The new wrapper owns the placemark reference that Java returns.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the addPlacemark overload that takes an animated image provider and
		/// an icon style.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has five parameter handles before the result: env, this and the three
		/// arguments.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Callback path for the three-argument image overload. Each of the three arguments is
		/// wrapped with DoNotTransfer, and the C# overload is chosen from the static types of p0,
		/// p1 and p2.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for addPlacemark(Point, AnimatedImageProvider, IconStyle). GetMethodID tells
		/// overloads apart only by the signature string, so using another overload's field here
		/// would call the wrong Java method.
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Sends a point, an animated image provider and an icon style to Java and wraps the
		/// placemark it returns.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.AnimatedImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Three slots match the three parameters in the signature string. Their order must
			// follow that signature: point at index 0, provider at index 1, style at index 2.
			JValue* __args = stackalloc JValue [3];
			// Each reference argument is null-mapped separately, so any of the three can be passed
			// as null without affecting the others.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
			// Ownership of the returned local reference moves to the managed placemark wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the addPlacemark overload that takes a static image provider.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has one fewer handle than the three-argument forms, for the two Java arguments.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_;
		}

		/// <summary>
		/// Callback path for addPlacemark(Point, ImageProvider). It borrows both arguments and
		/// returns a local reference to the placemark.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument image-provider overload.
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_;
		/// <summary>
		/// Calls Java addPlacemark(Point, ImageProvider) and wraps the result.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.ImageProvider p1)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Two argument slots, point first and then the image provider, matching the signature
			// order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			// The returned placemark reference becomes owned by the wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the overload that takes an image provider and an icon style.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the five-handle Func only once per process.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Callback path for addPlacemark(Point, ImageProvider, IconStyle). The argument types
		/// resolve the call to the matching managed overload.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addPlacemark(Point, ImageProvider, IconStyle).
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Passes a point, an image provider and an icon style to Java and returns the placemark.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// The slot order is point, provider, style, matching the descriptor passed to
			// GetMethodID.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
			// TransferLocalRef hands the result reference to the wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the addPlacemark overload that takes an animated model provider and a
		/// model style.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Same handle-only Func shape as the other three-argument handlers.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		}

		/// <summary>
		/// Callback path for the model overload. It wraps the point, the animated model provider
		/// and the model style without taking ownership, and calls the matching managed overload.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addPlacemark(Point, AnimatedModelProvider, ModelStyle).
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		/// <summary>
		/// Calls Java addPlacemark with a point, an animated model provider and a model style, and
		/// wraps the returned placemark.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Model.AnimatedModelProvider p1, global::Com.Yandex.Mapkit.Map.ModelStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Three slots, with the model provider at index 1 and the model style at index 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
			// The wrapper takes ownership of the returned reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the addPlacemark overload that takes a view provider.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_;
#pragma warning disable 0169
		/// <summary>
		/// The Func carries env, this, the point and the view provider, and returns a handle.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_;
		}

		/// <summary>
		/// Callback path for addPlacemark(Point, ViewProvider). Both arguments are borrowed from
		/// Java.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument view-provider overload.
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_;
		/// <summary>
		/// Calls Java addPlacemark(Point, ViewProvider). The Java descriptor uses the ui_view
		/// package path that the managed namespace name mirrors.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Ui_view.ViewProvider p1)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// Two argument slots: the point, then the view provider.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			// The result reference passes to the new wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the overload that takes a view provider and an icon style.
		/// </summary>
		static Delegate? cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the three-argument delegate for the view-provider variant.
		/// </summary>
		static Delegate GetAddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Callback path for addPlacemark(Point, ViewProvider, IconStyle). It borrows all three
		/// arguments and returns the placemark as a local reference.
		/// </summary>
		static IntPtr n_AddPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Ui_view.ViewProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddPlacemark (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addPlacemark(Point, ViewProvider, IconStyle).
		/// </summary>
		IntPtr id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Sends a point, a view provider and an icon style to Java and wraps the result.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject AddPlacemark (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Runtime.Ui_view.ViewProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemark", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/runtime/ui_view/ViewProvider;Lcom/yandex/mapkit/map/IconStyle;)Lcom/yandex/mapkit/map/PlacemarkMapObject;");
			// The slot order follows the descriptor: point, view provider, icon style.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
			// Ownership of the returned reference moves to the wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemark_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_runtime_ui_view_ViewProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the batch addPlacemarks overload with a shared image and style.
		/// </summary>
		static Delegate? cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		/// <summary>
		/// The list and the two style arguments all cross as plain handles.
		/// </summary>
		static Delegate GetAddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Callback path for the batch overload. The Java point list is viewed as a managed IList
		/// without taking ownership, while the provider and style are wrapped as single objects.
		/// The managed result list is converted back into a Java list for the caller.
		/// </summary>
		static IntPtr n_AddPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.ToLocalJniHandle (__this.AddPlacemarks (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addPlacemarks(List, ImageProvider, IconStyle).
		/// </summary>
		IntPtr id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		/// <summary>
		/// Adds one placemark per point using one image provider and one icon style for all of
		/// them, and returns the Java result list as a managed IList.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject> AddPlacemarks (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2)
		{
			if (id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "addPlacemarks", "(Ljava/util/List;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)Ljava/util/List;");
			// A temporary Java list is built from the managed points. It is the only argument here
			// that needs its own cleanup, because the other two reuse existing handles.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle (p0);
			// Three slots: the temporary list, the provider and the style.
			JValue* __args = stackalloc JValue [3];
			// The list handle goes in as it is. Unlike the other arguments there is no null check
			// here; ToLocalJniHandle produces the value.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
			// The returned Java list is wrapped and owned by the managed IList.
			var __rm = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IPlacemarkMapObject>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_addPlacemarks_Ljava_util_List_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary argument list only after Java has finished with it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the clusterPlacemarks callback. Its name ends in the JNI codes for a
		/// double and an int argument.
		/// </summary>
		static Delegate? cb_clusterPlacemarks_DI;
#pragma warning disable 0169
		/// <summary>
		/// Uses an Action because the Java method returns void. The double and int parameters cross
		/// by value rather than as handles.
		/// </summary>
		static Delegate GetClusterPlacemarks_DIHandler ()
		{
			if (cb_clusterPlacemarks_DI == null)
				cb_clusterPlacemarks_DI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, int>) n_ClusterPlacemarks_DI);
			return cb_clusterPlacemarks_DI;
		}

		/// <summary>
		/// Callback path for clusterPlacemarks. The primitives need no conversion, so only this is
		/// wrapped before the managed method is called.
		/// </summary>
		static void n_ClusterPlacemarks_DI (IntPtr jnienv, IntPtr native__this, double p0, int p1)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClusterPlacemarks (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clusterPlacemarks with descriptor (DI)V.
		/// </summary>
		IntPtr id_clusterPlacemarks_DI;
		/// <summary>
		/// Forwards the double and the int to Java clusterPlacemarks unchanged. No range checks are
		/// made here, so any limits on the values are enforced, if at all, on the Java side.
		/// </summary>
		public unsafe void ClusterPlacemarks (double p0, int p1)
		{
			if (id_clusterPlacemarks_DI == IntPtr.Zero)
				id_clusterPlacemarks_DI = JNIEnv.GetMethodID (class_ref, "clusterPlacemarks", "(DI)V");
			JValue* __args = stackalloc JValue [2];
			// JValue keeps the double as a double, so no precision is lost on the way to Java.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Void call, so there is no result to wrap.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clusterPlacemarks_DI, __args);
		}

		/// <summary>
		/// Delegate cache for the addListener callback that takes a collection listener.
		/// </summary>
		static Delegate? cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate: the callback returns nothing to Java.
		/// </summary>
		static Delegate GetAddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler ()
		{
			if (cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == null)
				cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_);
			return cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		}

		/// <summary>
		/// Callback path for addListener. It wraps the listener without taking ownership and passes
		/// it to the managed AddListener.
		/// </summary>
		static void n_AddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addListener(MapObjectCollectionListener).
		/// </summary>
		IntPtr id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		/// <summary>
		/// Registers a collection listener on the Java object. A null listener is passed to Java as
		/// null.
		/// </summary>
		public unsafe void AddListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0)
		{
			if (id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == IntPtr.Zero)
				id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener's handle is lent to Java, so the managed wrapper stays the owner of its
			// reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the parameterless clear callback.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		/// <summary>
		/// The smallest delegate shape here, just env and this.
		/// </summary>
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Callback path for clear. It calls Clear through the IBaseMapObjectCollection view of the
		/// object, which is the interface that declares that member.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection)__this).Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for clear.
		/// </summary>
		IntPtr id_clear;
		/// <summary>
		/// Calls Java clear() on the wrapped collection.
		/// </summary>
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			// With no parameters, CallVoidMethod is called without an argument array.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_clear);
		}

		/// <summary>
		/// Delegate cache for the remove callback that takes a map object.
		/// </summary>
		static Delegate? cb_remove_Lcom_yandex_mapkit_map_MapObject_;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate carrying env, this and the map object handle.
		/// </summary>
		static Delegate GetRemove_Lcom_yandex_mapkit_map_MapObject_Handler ()
		{
			if (cb_remove_Lcom_yandex_mapkit_map_MapObject_ == null)
				cb_remove_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_yandex_mapkit_map_MapObject_);
			return cb_remove_Lcom_yandex_mapkit_map_MapObject_;
		}

		/// <summary>
		/// Callback path for remove. The map object arrives as a borrowed reference and is passed
		/// to Remove through the IBaseMapObjectCollection interface.
		/// </summary>
		static void n_Remove_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection)__this).Remove (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for remove(MapObject).
		/// </summary>
		IntPtr id_remove_Lcom_yandex_mapkit_map_MapObject_;
		/// <summary>
		/// Asks the Java collection to remove the given map object. Null is sent to Java as null.
		/// </summary>
		public unsafe void Remove (global::Com.Yandex.Mapkit.Map.IMapObject p0)
		{
			if (id_remove_Lcom_yandex_mapkit_map_MapObject_ == IntPtr.Zero)
				id_remove_Lcom_yandex_mapkit_map_MapObject_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/yandex/mapkit/map/MapObject;)V");
			JValue* __args = stackalloc JValue [1];
			// The map object's existing handle is passed, so no new reference is created or freed
			// here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_remove_Lcom_yandex_mapkit_map_MapObject_, __args);
		}

		/// <summary>
		/// Delegate cache for the removeListener callback.
		/// </summary>
		static Delegate? cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built once and reused for every later request.
		/// </summary>
		static Delegate GetRemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler ()
		{
			if (cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == null)
				cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_);
			return cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		}

		/// <summary>
		/// Callback path for removeListener. It calls RemoveListener through the
		/// IBaseMapObjectCollection interface with the borrowed listener.
		/// </summary>
		static void n_RemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection)__this).RemoveListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeListener(MapObjectCollectionListener).
		/// </summary>
		IntPtr id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
		/// <summary>
		/// Unregisters a collection listener on the Java side by passing the listener's handle.
		/// </summary>
		public unsafe void RemoveListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0)
		{
			if (id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == IntPtr.Zero)
				id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes IntPtr.Zero, and a non-null listener lends its handle for the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the traverse callback that takes a visitor.
		/// </summary>
		static Delegate? cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate for the void traverse method.
		/// </summary>
		static Delegate GetTraverse_Lcom_yandex_mapkit_map_MapObjectVisitor_Handler ()
		{
			if (cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ == null)
				cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_);
			return cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
		}

		/// <summary>
		/// Callback path for traverse. The visitor is wrapped without taking ownership and passed
		/// to Traverse through the collection interface.
		/// </summary>
		static void n_Traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection)__this).Traverse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for traverse(MapObjectVisitor).
		/// </summary>
		IntPtr id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
		/// <summary>
		/// Hands a visitor to Java traverse on the wrapped collection. Any visiting is done by the
		/// Java method, not by this wrapper.
		/// </summary>
		public unsafe void Traverse (global::Com.Yandex.Mapkit.Map.IMapObjectVisitor p0)
		{
			if (id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ == IntPtr.Zero)
				id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ = JNIEnv.GetMethodID (class_ref, "traverse", "(Lcom/yandex/mapkit/map/MapObjectVisitor;)V");
			JValue* __args = stackalloc JValue [1];
			// The visitor handle is lent to Java for the length of the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_, __args);
		}

		/// <summary>
		/// Delegate cache for the isDraggable getter callback.
		/// </summary>
		static Delegate? cb_isDraggable;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns a bool straight to Java, with no handle conversion.
		/// </summary>
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Callback path for the Draggable getter. It reads the property through the IMapObject
		/// interface.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject)__this).Draggable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setDraggable callback; Z is the JNI code for boolean.
		/// </summary>
		static Delegate? cb_setDraggable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate whose last parameter is the plain bool.
		/// </summary>
		static Delegate GetSetDraggable_ZHandler ()
		{
			if (cb_setDraggable_Z == null)
				cb_setDraggable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDraggable_Z);
			return cb_setDraggable_Z;
		}

		/// <summary>
		/// Callback path for the Draggable setter. It assigns the incoming bool through the
		/// IMapObject interface.
		/// </summary>
		static void n_SetDraggable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).Draggable = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter are separate Java methods, so each keeps its own cached ID.
		/// </summary>
		IntPtr id_isDraggable;
		IntPtr id_setDraggable_Z;
		/// <summary>
		/// Maps the Draggable property onto Java isDraggable and setDraggable.
		/// </summary>
		public unsafe bool Draggable {
			get {
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				// CallBooleanMethod returns the Java boolean as a C# bool.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isDraggable);
			}
			set {
				if (id_setDraggable_Z == IntPtr.Zero)
					id_setDraggable_Z = JNIEnv.GetMethodID (class_ref, "setDraggable", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The implicit value becomes the single boolean argument.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDraggable_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isValid callback.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Func returning bool, like the Draggable getter handler.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Callback path for IsValid. It reads the property through the IMapObject interface and
		/// returns it to Java.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject)__this).IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isValid. The property is read-only, so there is no matching setter ID.
		/// </summary>
		IntPtr id_isValid;
		/// <summary>
		/// Asks Java whether the wrapped object is valid on each read. Nothing is cached on the
		/// managed side, so consecutive reads can differ.
		/// </summary>
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		/// <summary>
		/// Delegate cache for the getParent callback.
		/// </summary>
		static Delegate? cb_getParent;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns a handle because the parent is an object.
		/// </summary>
		static Delegate GetGetParentHandler ()
		{
			if (cb_getParent == null)
				cb_getParent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParent);
			return cb_getParent;
		}

		/// <summary>
		/// Callback path for Parent. It reads the managed value through IMapObject and returns a
		/// new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetParent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::Com.Yandex.Mapkit.Map.IMapObject)__this).Parent);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getParent.
		/// </summary>
		IntPtr id_getParent;
		/// <summary>
		/// Returns the Java parent collection as an IBaseMapObjectCollection wrapper.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection Parent {
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;");
				// TransferLocalRef lets the wrapper own the returned reference. The trailing !
				// only affects nullable analysis and performs no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getParent), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getUserData callback.
		/// </summary>
		static Delegate? cb_getUserData;
#pragma warning disable 0169
		/// <summary>
		/// Func returning a handle for the user data object.
		/// </summary>
		static Delegate GetGetUserDataHandler ()
		{
			if (cb_getUserData == null)
				cb_getUserData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserData);
			return cb_getUserData;
		}

		/// <summary>
		/// Callback path for the UserData getter. It converts the managed value into a local
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::Com.Yandex.Mapkit.Map.IMapObject)__this).UserData);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setUserData callback; the value is a java.lang.Object.
		/// </summary>
		static Delegate? cb_setUserData_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate carrying the user data handle.
		/// </summary>
		static Delegate GetSetUserData_Ljava_lang_Object_Handler ()
		{
			if (cb_setUserData_Ljava_lang_Object_ == null)
				cb_setUserData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserData_Ljava_lang_Object_);
			return cb_setUserData_Ljava_lang_Object_;
		}

		/// <summary>
		/// Callback path for the UserData setter. It wraps the incoming object as a plain
		/// Java.Lang.Object without taking ownership and assigns it through IMapObject.
		/// </summary>
		static void n_SetUserData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).UserData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The UserData getter and setter keep separate cached IDs, one for each Java method.
		/// </summary>
		IntPtr id_getUserData;
		IntPtr id_setUserData_Ljava_lang_Object_;
		/// <summary>
		/// Reads and writes the user data object on the Java side. Any java.lang.Object can be
		/// stored.
		/// </summary>
		public unsafe global::Java.Lang.Object UserData {
			get {
				if (id_getUserData == IntPtr.Zero)
					id_getUserData = JNIEnv.GetMethodID (class_ref, "getUserData", "()Ljava/lang/Object;");
				// The returned reference is owned by the wrapper created here, so repeated reads
				// each wrap the value returned by that call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getUserData), JniHandleOwnership.TransferLocalRef)!;
			}
			// The setter looks up setUserData the first time it is used.
			set {
				if (id_setUserData_Ljava_lang_Object_ == IntPtr.Zero)
					id_setUserData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setUserData", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				// Assigning null sends IntPtr.Zero, which Java receives as null user data.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setUserData_Ljava_lang_Object_, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the isVisible callback.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		/// <summary>
		/// Func returning a bool for the Visible getter.
		/// </summary>
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// Callback path for the Visible getter, read through IMapObject.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject)__this).Visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the single-argument setVisible callback.
		/// </summary>
		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		/// <summary>
		/// This handler covers only setVisible(boolean). The animated overload has its own cache
		/// further down.
		/// </summary>
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Callback path for the Visible setter. It assigns the bool through IMapObject.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).Visible = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter ID and the setter ID for the plain setVisible(Z) are kept separate.
		/// </summary>
		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		/// <summary>
		/// Maps Visible onto Java isVisible and the one-argument setVisible.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// Each read queries Java; no value is kept in managed code.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isVisible);
			}
			set {
				// The descriptor (Z)V selects the one-argument setVisible, not the animated
				// overload.
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is passed as the only argument.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVisible_Z, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getZIndex callback; the value is a float.
		/// </summary>
		static Delegate? cb_getZIndex;
#pragma warning disable 0169
		/// <summary>
		/// Func returning float, matching the Java descriptor ()F.
		/// </summary>
		static Delegate GetGetZIndexHandler ()
		{
			if (cb_getZIndex == null)
				cb_getZIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetZIndex);
			return cb_getZIndex;
		}

		/// <summary>
		/// Callback path for the ZIndex getter, read through IMapObject.
		/// </summary>
		static float n_GetZIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return ((global::Com.Yandex.Mapkit.Map.IMapObject)__this).ZIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setZIndex; F is the JNI code for float.
		/// </summary>
		static Delegate? cb_setZIndex_F;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate whose last parameter is the float value.
		/// </summary>
		static Delegate GetSetZIndex_FHandler ()
		{
			if (cb_setZIndex_F == null)
				cb_setZIndex_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetZIndex_F);
			return cb_setZIndex_F;
		}

		/// <summary>
		/// Callback path for the ZIndex setter. It assigns the float through IMapObject.
		/// </summary>
		static void n_SetZIndex_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).ZIndex = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The two ZIndex IDs are cached independently.
		/// </summary>
		IntPtr id_getZIndex;
		IntPtr id_setZIndex_F;
		/// <summary>
		/// Maps ZIndex onto Java getZIndex and setZIndex.
		/// </summary>
		public unsafe float ZIndex {
			get {
				if (id_getZIndex == IntPtr.Zero)
					id_getZIndex = JNIEnv.GetMethodID (class_ref, "getZIndex", "()F");
				// CallFloatMethod returns the Java float directly.
				return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getZIndex);
			}
			set {
				if (id_setZIndex_F == IntPtr.Zero)
					id_setZIndex_F = JNIEnv.GetMethodID (class_ref, "setZIndex", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// The float goes to Java unchanged, with no clamping or rounding in this wrapper.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setZIndex_F, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the addTapListener callback.
		/// </summary>
		static Delegate? cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate carrying the tap listener handle.
		/// </summary>
		static Delegate GetAddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == null)
				cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		/// <summary>
		/// Callback path for addTapListener. It borrows the listener and calls AddTapListener
		/// through IMapObject.
		/// </summary>
		static void n_AddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).AddTapListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addTapListener(MapObjectTapListener).
		/// </summary>
		IntPtr id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// Registers a tap listener on the Java object by passing the listener's handle.
		/// </summary>
		public unsafe void AddTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener p0)
		{
			if (id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "addTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes IntPtr.Zero, and otherwise the wrapper's handle is lent.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the removeTapListener callback.
		/// </summary>
		static Delegate? cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and reused afterwards.
		/// </summary>
		static Delegate GetRemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler ()
		{
			if (cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == null)
				cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_);
			return cb_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		}

		/// <summary>
		/// Callback path for removeTapListener. It passes the borrowed listener to
		/// RemoveTapListener through IMapObject.
		/// </summary>
		static void n_RemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectTapListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).RemoveTapListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeTapListener(MapObjectTapListener).
		/// </summary>
		IntPtr id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_;
		/// <summary>
		/// Passes the listener's handle to Java removeTapListener.
		/// </summary>
		public unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener p0)
		{
			if (id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ == IntPtr.Zero)
				id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_ = JNIEnv.GetMethodID (class_ref, "removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Same null mapping as the other listener methods.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the setDragListener callback.
		/// </summary>
		static Delegate? cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
#pragma warning disable 0169
		/// <summary>
		/// Action delegate carrying the drag listener handle.
		/// </summary>
		static Delegate GetSetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_Handler ()
		{
			if (cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ == null)
				cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_);
			return cb_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
		}

		/// <summary>
		/// Callback path for setDragListener. It passes the borrowed listener to SetDragListener
		/// through IMapObject.
		/// </summary>
		static void n_SetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectDragListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).SetDragListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setDragListener(MapObjectDragListener).
		/// </summary>
		IntPtr id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_;
		/// <summary>
		/// Hands one drag listener to Java setDragListener. Passing null sends Java a null
		/// listener.
		/// </summary>
		public unsafe void SetDragListener (global::Com.Yandex.Mapkit.Map.IMapObjectDragListener p0)
		{
			if (id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ == IntPtr.Zero)
				id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_ = JNIEnv.GetMethodID (class_ref, "setDragListener", "(Lcom/yandex/mapkit/map/MapObjectDragListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener handle is lent for the call and its ownership stays with the managed
			// wrapper.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the animated setVisible overload, which takes a boolean, an animation
		/// and a callback.
		/// </summary>
		static Delegate? cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// The Action mixes a plain bool with two handles, following the descriptor (ZL...;L...;)V.
		/// </summary>
		static Delegate GetSetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_);
			return cb_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// Callback path for the animated SetVisible. The bool arrives by value, while the
		/// animation and callback are wrapped without taking ownership.
		/// </summary>
		static void n_SetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterizedPlacemarkCollection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			((global::Com.Yandex.Mapkit.Map.IMapObject)__this).SetVisible (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setVisible(boolean, Animation, Callback). It is separate from
		/// id_setVisible_Z because the signatures differ.
		/// </summary>
		IntPtr id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_;
		/// <summary>
		/// Calls the three-argument Java setVisible with a visibility flag, an animation and a
		/// callback. Either object may be null and is then sent as Java null.
		/// </summary>
		public unsafe void SetVisible (bool p0, global::Com.Yandex.Mapkit.Animation p1, global::Com.Yandex.Mapkit.Map.ICallback p2)
		{
			if (id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V");
			// Three slots: the bool first, then the animation, then the callback, in signature
			// order.
			JValue* __args = stackalloc JValue [3];
			// The bool needs no null mapping and goes straight into slot 0.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
			// The callback is an interface type, so it is cast to Java.Lang.Object to get its
			// handle.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)(p2)).Handle);
			// Void call, so nothing comes back to wrap.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_, __args);
		}

	}
}
