/*
 * Wraps a Java value object that holds an image ID and up to three colors, and that can write
 * itself to an archive. It can be built empty or from four nullable arguments, and each of those
 * arguments becomes a Java reference or null. The getters and Serialize call Java through the
 * static _members table, using "name.signature" keys. Each has a cached static delegate and an n_
 * method, so a managed subclass can override it and Java will reach that override. Colors are
 * boxed Java Integer objects, not C# ints, so each one can be null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime.Bindings;

namespace Com.Yandex.Mapkit.Images {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/images/ImageDataDescriptor", DoNotGenerateAcw=true)]
	public class ImageDataDescriptor : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Java class handle, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, identifies this exact wrapper so that calls on a managed
		/// subclass can be dispatched to its overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java descriptor; the runtime uses this when values come back from
		/// Java, as in the getters' callers.
		/// </summary>
		protected ImageDataDescriptor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// All method and constructor lookups go through this table, so the class name must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/images/ImageDataDescriptor", typeof (ImageDataDescriptor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/constructor[@name='ImageDataDescriptor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageDataDescriptor () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, takes the local reference, then runs
			// the no-argument Java constructor; the three steps must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/constructor[@name='ImageDataDescriptor' and count(parameter)=4]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe ImageDataDescriptor (string? imageId, global::Java.Lang.Integer? primaryColor, global::Java.Lang.Integer? secondaryColor, global::Java.Lang.Integer? tertiaryColor) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the empty constructor, so an instance bound to Java is never
			// given a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The image ID is the only argument that needs a new Java object; the three colors are
			// already Java Integer wrappers and are passed by their handles.
			IntPtr native_imageId = JNIEnv.NewString (imageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_imageId);
				// Slots 1 to 3 follow the parameter order. For example, ("a", null, c2, null)
				// sends a Java string, then null, c2's handle, and null, matching the
				// four-argument signature.
				__args [1] = new JniArgumentValue ((primaryColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primaryColor).Handle);
				__args [2] = new JniArgumentValue ((secondaryColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) secondaryColor).Handle);
				__args [3] = new JniArgumentValue ((tertiaryColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tertiaryColor).Handle);
				// The same args array goes to both steps, because FinishCreateInstance runs the
				// four-argument Java constructor with these values.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Frees the local image ID string whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_imageId);
				// Keeps each color wrapper reachable until Java has finished reading its handle.
				GC.KeepAlive (primaryColor);
				GC.KeepAlive (secondaryColor);
				GC.KeepAlive (tertiaryColor);
			}
		}

		static Delegate? cb_getImageId;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native callback for getImageId the first time it is requested, then reuses
		/// it.
		/// </summary>
		static Delegate GetGetImageIdHandler ()
		{
			if (cb_getImageId == null)
				cb_getImageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImageId);
			return cb_getImageId;
		}

		/// <summary>
		/// Reads ImageId from the managed object, which may be a subclass override, and returns it
		/// to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetImageId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = JNIEnv.NewString (__this.ImageId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/method[@name='getImageId' and count(parameter)=0]"
		public virtual unsafe string? ImageId {
			// The Register attribute sits on the getter because the Java method is getImageId; the
			// property is the managed form of it.
			[Register ("getImageId", "()Ljava/lang/String;", "GetGetImageIdHandler")]
			get {
				const string __id = "getImageId.()Ljava/lang/String;";
				// A null argument pointer means the Java method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string and releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPrimaryColor;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getPrimaryColor callbacks from Java.
		/// </summary>
		static Delegate GetGetPrimaryColorHandler ()
		{
			if (cb_getPrimaryColor == null)
				cb_getPrimaryColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrimaryColor);
			return cb_getPrimaryColor;
		}

		/// <summary>
		/// Runs when Java asks a managed subclass for its primary color.
		/// </summary>
		static IntPtr n_GetPrimaryColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the managed Integer wrapper as its
			// return value.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PrimaryColor);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/method[@name='getPrimaryColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? PrimaryColor {
			[Register ("getPrimaryColor", "()Ljava/lang/Integer;", "GetGetPrimaryColorHandler")]
			get {
				const string __id = "getPrimaryColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Integer reference and takes ownership of it through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSecondaryColor;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getSecondaryColor callbacks, built on the first request.
		/// </summary>
		static Delegate GetGetSecondaryColorHandler ()
		{
			if (cb_getSecondaryColor == null)
				cb_getSecondaryColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSecondaryColor);
			return cb_getSecondaryColor;
		}

		/// <summary>
		/// Returns the managed SecondaryColor to Java as a local handle, in the same way as the
		/// primary color.
		/// </summary>
		static IntPtr n_GetSecondaryColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SecondaryColor);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/method[@name='getSecondaryColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? SecondaryColor {
			// Same call pattern as PrimaryColor, with its own "name.signature" key.
			[Register ("getSecondaryColor", "()Ljava/lang/Integer;", "GetGetSecondaryColorHandler")]
			get {
				const string __id = "getSecondaryColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTertiaryColor;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getTertiaryColor callbacks.
		/// </summary>
		static Delegate GetGetTertiaryColorHandler ()
		{
			if (cb_getTertiaryColor == null)
				cb_getTertiaryColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTertiaryColor);
			return cb_getTertiaryColor;
		}

		/// <summary>
		/// Java-to-managed path for the third color; it mirrors the primary and secondary handlers.
		/// </summary>
		static IntPtr n_GetTertiaryColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TertiaryColor);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/method[@name='getTertiaryColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? TertiaryColor {
			// The key in the body must match this signature, or the method lookup will not find
			// getTertiaryColor.
			[Register ("getTertiaryColor", "()Ljava/lang/Integer;", "GetGetTertiaryColorHandler")]
			get {
				const string __id = "getTertiaryColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate that lets Java reach a managed Serialize override.
		/// </summary>
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Wraps the borrowed archive handle as the interface type and passes it to the virtual
		/// Serialize method.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Images.ImageDataDescriptor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.images']/class[@name='ImageDataDescriptor']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// Calls the Java serialize method virtually, so the Java object writes its own
				// fields to the archive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("serialize.(Lcom/yandex/runtime/bindings/Archive;)V", this, __args);
			} finally {
				// Keeps the archive wrapper reachable until the Java call has finished with its
				// handle.
				GC.KeepAlive (archive);
			}
		}

	}
}
