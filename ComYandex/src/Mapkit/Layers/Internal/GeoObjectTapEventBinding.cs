/*
 * Wraps a Java tap-event object so managed code can read the tapped geo object, check whether the
 * event is valid, and read or change its selected flag. In the other direction, Java calls to
 * those methods can reach managed overrides. Each property accessor calls the Java method through
 * the shared _members table, using a key made of the method name and JNI signature, and wraps any
 * returned reference as a managed peer. For each Java method, a static Get...Handler lazily builds
 * one cached delegate around a matching n_ method. The n_ method finds the managed peer for the
 * incoming handle and forwards to the virtual property. Instances either wrap an existing Java
 * reference or construct a new Java object around a NativeObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.layers.internal']/class[@name='GeoObjectTapEventBinding']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/internal/GeoObjectTapEventBinding", DoNotGenerateAcw=true)]
	public class GeoObjectTapEventBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Layers.IGeoObjectTapEvent {

		/// <summary>
		/// Holds the Java-to-managed delegate for getGeoObject. It is null until
		/// GetGetGeoObjectHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getGeoObject;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the GeoObject getter's Register attribute. It creates the
		/// delegate only when the cached field is still null.
		/// </summary>
		static Delegate GetGetGeoObjectHandler ()
		{
			if (cb_getGeoObject == null)
				cb_getGeoObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeoObject);
			return cb_getGeoObject;
		}

		/// <summary>
		/// Java-side entry for getGeoObject. It resolves the managed peer for native__this without
		/// taking ownership of that handle (DoNotTransfer) and reads its possibly overridden
		/// GeoObject property. It then returns a new local JNI reference to the result for Java to
		/// use.
		/// </summary>
		static IntPtr n_GetGeoObject (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Layers.Internal.GeoObjectTapEventBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GeoObject);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers.internal']/class[@name='GeoObjectTapEventBinding']/method[@name='getGeoObject' and count(parameter)=0]"
		public virtual unsafe global::Com.Yandex.Mapkit.GeoObject GeoObject {
			// The third Register argument names the handler that supplies the callback delegate
			// for this getter.
			[Register ("getGeoObject", "()Lcom/yandex/mapkit/GeoObject;", "GetGetGeoObjectHandler")]
			get {
				// Key combining the Java method name and JNI signature; _members uses it to look
				// up the Java method ID.
				const string __id = "getGeoObject.()Lcom/yandex/mapkit/GeoObject;";
				try {
					// Makes a virtual call, so a Java subclass's override of getGeoObject is the
					// one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// takes over releasing it. A null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isValid, created on the first GetIsValidHandler call.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Forwards a Java isValid call to the IsValid property of the managed peer found for
		/// native__this. The bool is returned directly, with no reference to manage.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Layers.Internal.GeoObjectTapEventBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsValid;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers.internal']/class[@name='GeoObjectTapEventBinding']/method[@name='isValid' and count(parameter)=0]"
		public virtual unsafe bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				try {
					// The JNI boolean result converts straight to bool, so no handle ownership is
					// involved.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isSelected, created on the first GetIsSelectedHandler call.
		/// </summary>
		static Delegate cb_isSelected;
#pragma warning disable 0169
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Layers.Internal.GeoObjectTapEventBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Selected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setSelected. The _Z suffix matches the single boolean (Z)
		/// in its JNI signature.
		/// </summary>
		static Delegate cb_setSelected_Z;
#pragma warning disable 0169
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Java calls to setSelected land here and assign p0 to the managed Selected property, so a
		/// managed override of the setter receives the value.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Layers.Internal.GeoObjectTapEventBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Selected = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers.internal']/class[@name='GeoObjectTapEventBinding']/method[@name='isSelected' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers.internal']/class[@name='GeoObjectTapEventBinding']/method[@name='setSelected' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool Selected {
			[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const string __id = "isSelected.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The setter registers its own handler, since Java exposes reading and writing as two
			// separate methods, isSelected and setSelected.
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const string __id = "setSelected.(Z)V";
				try {
					// One stack slot holds the boolean argument for the JNI call; it is valid only
					// during this call.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps the Java class path to this managed type. The property accessors and the
		/// constructor resolve Java method IDs through this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/internal/GeoObjectTapEventBinding", typeof (GeoObjectTapEventBinding));

		// This corresponds to Android.Runtime.ManagedPeer.ClassRef and might have a different value in Android 10+ (Q+).
		internal static new IntPtr class_ref {
			// Returns the JNI class handle held by _members.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This corresponds to m.Handle
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's Java class handle to the base Java.Lang.Object, taken from the
			// same _members table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type recorded in _members, paired with ThresholdClass above.
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells whether this wrapper takes over
		/// releasing that reference.
		/// </summary>
		protected GeoObjectTapEventBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.layers.internal']/class[@name='GeoObjectTapEventBinding']/constructor[@name='GeoObjectTapEventBinding' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.NativeObject']]"
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe GeoObjectTapEventBinding (global::Com.Yandex.Runtime.NativeObject nativeObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one NativeObject.
			const string __id = "(Lcom/yandex/runtime/NativeObject;)V";

			// A nonzero Handle means this peer is already bound to a Java object, so no second
			// Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null nativeObject is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Keep the three calls in this order. StartCreateInstance yields the Java object
				// for this instance's runtime type, SetHandle binds it and takes over the local
				// reference, and FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps nativeObject reachable until its raw handle has been used by the JNI calls
				// above. Without this, the collector could finalize the wrapper while the call is
				// still in progress.
				global::System.GC.KeepAlive (nativeObject);
			}
		}
	}
}
