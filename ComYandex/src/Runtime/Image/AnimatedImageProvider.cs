/*
 * Wraps the abstract Java AnimatedImageProvider class, which supplies an identifier and an image
 * object. It also wraps the static factories that get a provider from an AnimatedImage, an app
 * asset, a byte array, a file name or a resource id. A managed subclass supplies Id and Image, and
 * Java's getId and getImage calls reach them through the n_ methods, whose delegates are built
 * once and cached. Each factory converts its arguments to JNI values, invokes the Java static
 * method through _members, and wraps the returned local reference as a managed provider that owns
 * it. References created for a call are deleted in finally.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Image;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']"
	[global::Android.Runtime.Register ("com/yandex/runtime/image/AnimatedImageProvider", DoNotGenerateAcw=true)]
	public abstract class AnimatedImageProvider : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for getId, created on first use by GetGetIdHandler.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on Id. The runtime binds the delegate it
		/// returns as the native getId of subclasses that implement Id.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point for Java calls to getId. It finds the managed peer for the borrowed receiver
		/// and returns Id as a new Java string local reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Follows the same path for getImage. The Java.Lang.Object returned by Image is converted
		/// to a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete managed subclass supplies the identifier, which Java reads through
		/// n_GetId.
		/// </summary>
		public abstract string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get ;
		}

		/// <summary>
		/// Each concrete managed subclass supplies the image object, which Java reads through
		/// n_GetImage.
		/// </summary>
		public abstract global::Java.Lang.Object Image {
			[global::Android.Runtime.Register ("getImage", "()Ljava/lang/Object;", "GetGetImageHandler")]
			get ;
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java provider object. The transfer argument says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected AnimatedImageProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type JNI table for the Java class. The constructor, the static factories and
		/// class_ref all resolve through it by "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/AnimatedImageProvider", typeof (global::Com.Yandex.Runtime.Image.AnimatedImageProvider));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AnimatedImageProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means a Java instance is already bound, for example when Java created
			// the object first, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;


			// There are no arguments, so null stands in for the argument array. The Java object is
			// made for this subclass's runtime type. SetHandle takes over its local reference
			// before FinishCreateInstance completes construction, so the peer can be reached while
			// the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='fromAnimatedImage' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.image.AnimatedImage']]"
		[global::Android.Runtime.Register ("fromAnimatedImage", "(Lcom/yandex/runtime/image/AnimatedImage;)Lcom/yandex/runtime/image/AnimatedImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.AnimatedImageProvider FromAnimatedImage (global::Com.Yandex.Runtime.Image.AnimatedImage image)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null image becomes a zero handle, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
				// The static call returns a local reference. TransferLocalRef passes ownership of
				// it to the managed wrapper returned here, and that wrapper then releases it.
				global::Com.Yandex.Runtime.Image.AnimatedImageProvider __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (_members.StaticMethods.InvokeObjectMethod ("fromAnimatedImage.(Lcom/yandex/runtime/image/AnimatedImage;)Lcom/yandex/runtime/image/AnimatedImageProvider;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			} finally {
				// Keeps image reachable until the Java call returns, so its finalizer cannot
				// release the handle passed in the argument array.
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='fromAsset' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromAsset", "(Landroid/content/Context;Ljava/lang/String;)Lcom/yandex/runtime/image/AnimatedImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.AnimatedImageProvider FromAsset (global::Android.Content.Context context, string assetName)
		{
			// assetName is copied into a new Java string local reference before the call. It is
			// released in finally, even if the call throws.
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue (native_assetName);
				global::Com.Yandex.Runtime.Image.AnimatedImageProvider __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (_members.StaticMethods.InvokeObjectMethod ("fromAsset.(Landroid/content/Context;Ljava/lang/String;)Lcom/yandex/runtime/image/AnimatedImageProvider;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			} finally {
				// Frees the temporary Java string. context stays reachable up to this point
				// because only its raw handle went to Java.
				JNIEnv.DeleteLocalRef (native_assetName);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='fromByteArray' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("fromByteArray", "([B)Lcom/yandex/runtime/image/AnimatedImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.AnimatedImageProvider FromByteArray (byte[] image)
		{
			// Copies the bytes into a new Java byte array. This local reference is released in
			// finally.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_image);
				global::Com.Yandex.Runtime.Image.AnimatedImageProvider __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (_members.StaticMethods.InvokeObjectMethod ("fromByteArray.([B)Lcom/yandex/runtime/image/AnimatedImageProvider;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			} finally {
				// After the call, the Java array's contents are copied back into image, so any
				// writes the Java side made become visible to the caller. The local reference is
				// freed after that. With a null image, both steps are skipped.
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='fromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("fromFile", "(Ljava/lang/String;)Lcom/yandex/runtime/image/AnimatedImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.AnimatedImageProvider FromFile (string fileName)
		{
			// fileName becomes a temporary Java string, deleted in finally. No wrapped object is
			// passed, so nothing needs KeepAlive.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				global::Com.Yandex.Runtime.Image.AnimatedImageProvider __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (_members.StaticMethods.InvokeObjectMethod ("fromFile.(Ljava/lang/String;)Lcom/yandex/runtime/image/AnimatedImageProvider;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='fromResource' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("fromResource", "(Landroid/content/Context;I)Lcom/yandex/runtime/image/AnimatedImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.AnimatedImageProvider FromResource (global::Android.Content.Context context, int resourceId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle. resourceId is passed as a plain int.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue (resourceId);
				global::Com.Yandex.Runtime.Image.AnimatedImageProvider __rm = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (_members.StaticMethods.InvokeObjectMethod ("fromResource.(Landroid/content/Context;I)Lcom/yandex/runtime/image/AnimatedImageProvider;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			} finally {
				// Keeps context reachable until the call returns, since only its raw handle was
				// passed.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
