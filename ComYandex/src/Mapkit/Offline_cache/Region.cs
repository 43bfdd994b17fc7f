/*
 * Exposes a Java offline-cache region record to managed code and lets managed subclasses answer
 * Java calls for the same data. One constructor creates an empty Java object; the other builds one
 * from an id, name, country, center point, localized size and release time. Each property getter
 * calls the matching Java getter by a name-and-signature key through the shared _members table and
 * converts the result to a managed value. For each getter and for Serialize, a lazily built static
 * delegate and an n_ method form the reverse path: they turn the Java this pointer back into the
 * managed object and convert its answer into a JNI value. RegionState exposes the Java enum of
 * region states as static properties, plus ValueOf and Values.
 */
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Graphics;
using Android.OS;
using Android.Locations;
using Android.Webkit;
using Android.Content;
using Android.Graphics.Pdf;
using Android.Hardware.Usb;
using Android.Media;
using Android.Views.Accessibility;
using Android.Text;
using Java.Nio;
using Java.Lang;
using System;
using Com.Yandex.Runtime.Bindings;
using Com.Yandex.Mapkit;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Offline_cache
{
	/// <java-name>com/yandex/mapkit/offline_cache/Region</java-name>
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/Region", DoNotGenerateAcw=true)]
	
	public class Region : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

		/// <summary>
		/// A single table for the class, tied to the Java class name. Every constructor, getter and
		/// Serialize call below looks up its Java method through it by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/Region", typeof (Region));

		/// <summary>
		/// Handle of the Java Region class, taken from the member table rather than from any
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the static Region class handle rather than the object's own class, so the
		/// threshold is always this class and not a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: the given reference is bound with the stated ownership
		/// and no new Java instance is created.
		/// </summary>
		protected Region (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Region () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means a Java instance exists for this object, so
			// constructing another is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() rather than typeof(Region) lets a managed subclass be created as
			// its own Java counterpart. SetHandle takes ownership of the returned local reference,
			// and FinishCreateInstance then runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/LocalizedValue;J)V", "")]
		public unsafe Region (int id, string? name, string? country, global::Com.Yandex.Mapkit.Geometry.Point? center, global::Com.Yandex.Mapkit.LocalizedValue? size, long releaseTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the empty constructor, so a bound handle never leads to a second
			// Java object or to string conversions.
			if (Handle != IntPtr.Zero)
				return;
			// Both strings become Java local references before the try block, so the finally block
			// can release them whether construction succeeds or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_country = JNIEnv.NewString (country);
			try {
				// Slot order must match the signature exactly: int id, two Strings, Point,
				// LocalizedValue, then long releaseTime. For example, id 5 goes into slot 0 and
				// releaseTime into slot 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_country);
				// A null center or size is sent as a null Java reference instead of dereferencing
				// a missing wrapper.
				__args [3] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
				__args [4] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				__args [5] = new JniArgumentValue (releaseTime);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/LocalizedValue;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The finish step receives the same arguments as the start step, so the Java
				// constructor sees the values that chose the signature.
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/LocalizedValue;J)V", this, __args);
			} finally {
				// The local string references are freed here because Java holds its own references
				// after construction.
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_country);
				// KeepAlive keeps the center and size wrappers reachable until the call has
				// returned, so collection cannot release their handles while Java is still reading
				// them.
				global::System.GC.KeepAlive (center);
				global::System.GC.KeepAlive (size);
			}
		}

		/// <java-name>getCenter</java-name>
		public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point Center {
			[global::Android.Runtime.Register ("getCenter", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetCenterHandler")]
			get {
				// The key joins the Java method name and its signature. The returned local
				// reference is handed over with TransferLocalRef, so the managed Point wrapper
				// owns it and no separate release is needed.
				const string __id = "getCenter.()Lcom/yandex/mapkit/geometry/Point;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <java-name>getCountry</java-name>
		public virtual unsafe string Country {
			[global::Android.Runtime.Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				// JNIEnv.GetString copies the Java string into a managed string; because ownership
				// is transferred, it also releases the local reference.
				const string __id = "getCountry.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <java-name>getId</java-name>
		public virtual unsafe int Id {
			[global::Android.Runtime.Register ("getId", "()I", "GetGetIdHandler")]
			get {
				// A Java int comes back as a plain value, so there is no reference to convert or
				// release.
				const string __id = "getId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <java-name>getName</java-name>
		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Converted like Country: the Java string is copied out and its local reference is
				// released by the transfer.
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <java-name>getReleaseTime</java-name>
		public virtual unsafe long ReleaseTime {
			[global::Android.Runtime.Register ("getReleaseTime", "()J", "GetGetReleaseTimeHandler")]
			get {
				// The Java long (J) maps directly to a C# long; its units are whatever the Java
				// object reports.
				const string __id = "getReleaseTime.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		/// <java-name>getSize</java-name>
		public virtual unsafe global::Com.Yandex.Mapkit.LocalizedValue Size {
			[global::Android.Runtime.Register ("getSize", "()Lcom/yandex/mapkit/LocalizedValue;", "GetGetSizeHandler")]
			get {
				// Same path as Center, but the owned local reference is wrapped as a
				// LocalizedValue.
				const string __id = "getSize.()Lcom/yandex/mapkit/LocalizedValue;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.LocalizedValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <java-name>serialize</java-name>
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive) {
			// The archive is passed by its handle, or as a null Java reference when archive is
			// null.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive until the Java call returns, so its handle stays
				// valid during serialization.
				global::System.GC.KeepAlive (archive);
			}
		}
		static Delegate? cb_getCenter;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Center getter. The delegate is created once and
		/// lets Java's getCenter call reach n_GetCenter on a managed subclass.
		/// </summary>
		static Delegate GetGetCenterHandler ()
		{
			if (cb_getCenter == null)
				cb_getCenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCenter);
			return cb_getCenter;
		}

		static IntPtr n_GetCenter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Point back into a local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Center);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
			return cb_getCountry;
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string is created from the managed Country value for Java to receive.
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		static Delegate? cb_getCountry;
		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// Built once on first request and shared; it routes Java's getId to n_GetId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int passes straight back to Java without conversion.
			return __this.Id;
		}
#pragma warning restore 0169

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetCountry, applied to the managed Name value.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate? cb_getReleaseTime;
#pragma warning disable 0169
		static Delegate GetGetReleaseTimeHandler ()
		{
			if (cb_getReleaseTime == null)
				cb_getReleaseTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetReleaseTime);
			return cb_getReleaseTime;
		}

		static long n_GetReleaseTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed long is returned to Java unchanged.
			return __this.ReleaseTime;
		}
#pragma warning restore 0169

		static Delegate? cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed LocalizedValue becomes a local reference for Java, as with Center.
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}
#pragma warning restore 0169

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
			// The this pointer is resolved without taking ownership, because Java still owns the
			// reference it passed in.
			global::Com.Yandex.Mapkit.Offline_cache.Region __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Region> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive reference also stays owned by Java (DoNotTransfer); the nullable type
			// allows a null archive to be passed through to Serialize.
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169
	}

	/// <java-name>com/yandex/mapkit/offline_cache/RegionState</java-name>
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/RegionState", DoNotGenerateAcw=true)]
	public sealed class RegionState : global::Java.Lang.Enum {

		/// <summary>
		/// Separate member table for the enum; ValueOf, Values and all the constant properties
		/// resolve their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/RegionState", typeof (RegionState));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code can only wrap Java enum constants that already exist and
		/// cannot create new states.
		/// </summary>
		internal RegionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/offline_cache/RegionState;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Offline_cache.RegionState? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/offline_cache/RegionState;";
			// The name becomes a Java local string that the finally block releases. Java's valueOf
			// matches the exact constant name, so "PAUSED" yields the same constant that Paused
			// reads. An unknown name makes Java throw IllegalArgumentException, which surfaces as
			// a managed exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/yandex/mapkit/offline_cache/RegionState;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Offline_cache.RegionState[]? Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/offline_cache/RegionState;";
			// Java's values() returns a fresh array in declaration order. Each element is
			// converted into a managed RegionState wrapper, and the array's local reference is
			// released by the transfer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Yandex.Mapkit.Offline_cache.RegionState[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Offline_cache.RegionState));
		}

		[Register ("AVAILABLE")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState Available {
			get {
				// Each access reads the static Java field again through its name-and-type key. The
				// null-forgiving operator holds because a Java enum constant field is set once its
				// class is initialized.
				const string __id = "AVAILABLE.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("COMPLETED")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState Completed {
			get {
				// Read the same way as Available; the type part of the key must match the field's
				// Java type, or the field lookup fails.
				const string __id = "COMPLETED.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("DOWNLOADING")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState Downloading {
			get {
				// Fresh static field read on every access, wrapped with ownership of the returned
				// local reference.
				const string __id = "DOWNLOADING.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("NEED_UPDATE")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState NeedUpdate {
			get {
				// The Java constant name NEED_UPDATE differs from the property name, so the lookup
				// depends only on the key string.
				const string __id = "NEED_UPDATE.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("OUTDATED")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState Outdated {
			get {
				// Read like the other constants, under the OUTDATED field key.
				const string __id = "OUTDATED.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PAUSED")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState Paused {
			get {
				// The PAUSED constant returned here is the same one that ValueOf("PAUSED")
				// produces.
				const string __id = "PAUSED.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("UNSUPPORTED")]
		public static global::Com.Yandex.Mapkit.Offline_cache.RegionState Unsupported {
			get {
				// The last constant read through the static field table, with the same ownership
				// transfer as the others.
				const string __id = "UNSUPPORTED.Lcom/yandex/mapkit/offline_cache/RegionState;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
