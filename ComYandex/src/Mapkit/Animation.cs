/*
 * Binds the Java class com/yandex/mapkit/Animation and its nested enum Animation$Type to .NET
 * through JNI. Managed calls to Duration, GetType and Serialize go through the shared _members
 * table to invoke the Java methods on this object's peer handle. The static n_ callbacks, reached
 * through the Get...Handler delegate factories, let Java calls on a managed subclass reach its
 * overridden members. Constructors create a Java object only when no handle is attached yet, then
 * bind it to this wrapper. The Type enum exposes its two constants, valueOf and values by reading
 * static fields and calling static Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {
	/// <summary>
	/// DoNotGenerateAcw=true maps this class onto the existing Java type, so no separate Java
	/// callable wrapper is created for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/Animation", DoNotGenerateAcw=true)]
	public class Animation : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

		/// <summary>
		/// Gives the JNI class handle held by the shared _members peer type; new hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unknown origin, but this is the style used in the generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unknown origin, but this is the style used in the generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unknown origin, but this is the style used in the generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference; transfer decides whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected Animation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the Java class. Every JNI call below resolves its method or field by a
		/// name-and-signature key such as "getDuration.()F".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/Animation", typeof (Animation));

		[Register (".ctor", "()V", "")]
		public unsafe Animation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime or a subclass has attached a Java peer, so
			// creating another object here would make a second, unbound one.
			if (Handle != IntPtr.Zero)
				return;

			// The actual runtime type is passed so a managed subclass gets a matching Java
			// instance; SetHandle then takes over the returned local reference, and
			// FinishCreateInstance completes the Java constructor call.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register (".ctor", "(Lcom/yandex/mapkit/Animation$Type;F)V", "")]
		public unsafe Animation (global::Com.Yandex.Mapkit.Animation.Type? type, float duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null type reaches Java as a null reference (IntPtr.Zero); what the Java
				// constructor does with it is decided on the Java side.
				__args [0] = new JniArgumentValue ((object) type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (duration);
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/mapkit/Animation$Type;F)V", ((object) this).GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/mapkit/Animation$Type;F)V", this, __args);
			} finally {
				// Keeps the managed enum wrapper, and so its handle, reachable until the JNI
				// constructor call has used it.
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// Caches the marshalling delegate so it is built once and reused for every Java callback.
		/// </summary>
		static Delegate? cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name in the Register attribute on Duration's
		/// getter, so Java calls to getDuration on a managed subclass end up in n_GetDuration.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration is null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking ownership of the reference,
		/// then reads Duration, which may be overridden.
		/// </summary>
		static float n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Animation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		public virtual unsafe float Duration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Animation']/method[@name='getDuration' and count(parameter)=0]"


			[Register ("getDuration", "()F", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()F";
				// Virtual dispatch through JNI, so a Java-side override of getDuration is used;
				// the float comes back directly with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Animation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Type result into a new local JNI reference, which Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}
#pragma warning restore 0169

		[Register ("getType", "()Lcom/yandex/mapkit/Animation$Type;", "GetGetTypeHandler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Animation.Type GetType ()
		{
			const string __id = "getType.()Lcom/yandex/mapkit/Animation$Type;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the wrapper own and release the local reference that getType
			// returned.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ is null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.Animation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive may be null; it is forwarded to Serialize as is.
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The interface is cast through object to Java.Lang.Object to reach its handle, so
				// any IArchive passed here must be a Java-backed object; null is passed as a null
				// reference.
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps archive reachable until Java has finished using its handle.
				GC.KeepAlive (archive);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Animation.Type']"
		[global::Android.Runtime.Register ("com/yandex/mapkit/Animation$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unknown origin, but this is the style used in the generated code.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unknown origin, but this is the style used in the generated code.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Unknown origin, but this is the style used in the generated code.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/yandex/mapkit/Animation$Type", typeof (global::Com.Yandex.Mapkit.Animation.Type));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Animation.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/Animation$Type;", "")]
			public static unsafe global::Com.Yandex.Mapkit.Animation.Type ValueOf (string? name)
			{
				// The Java string made from name is a local reference, and the finally block
				// deletes it whether valueOf returns or throws. For a name that matches no
				// constant, Java's Enum.valueOf throws IllegalArgumentException.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/Animation$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Animation.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/yandex/mapkit/Animation$Type;", "")]
			public static unsafe global::Com.Yandex.Mapkit.Animation.Type[] Values ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/Animation$Type;", null);
				// Converts the returned Java array into a managed Type[] and takes over its local
				// reference; with the two constants shown, LINEAR and SMOOTH, the array holds
				// both.
				return (global::Com.Yandex.Mapkit.Animation.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Animation.Type));
			}

			[Register ("LINEAR")]
			public static global::Com.Yandex.Mapkit.Animation.Type Linear {
				get {
					const string __id = "LINEAR.Lcom/yandex/mapkit/Animation$Type;";
					// Each read fetches the static field from Java again and resolves a wrapper
					// for it; this class caches nothing.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("SMOOTH")]
			public static global::Com.Yandex.Mapkit.Animation.Type Smooth {
				get {
					const string __id = "SMOOTH.Lcom/yandex/mapkit/Animation$Type;";
					// Works like Linear, reading the SMOOTH static field on every access.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Animation.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}
	}
}
