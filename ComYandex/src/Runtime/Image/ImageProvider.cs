/*
 * Binds an abstract Java image source that has an Id string and a Bitmap, plus static factories
 * that build one from an asset, a Bitmap, a file or a resource ID. A C# subclass must implement Id
 * and Image, and constructing it creates a matching Java object. Java calls to getId, getImage and
 * isCacheable reach the managed implementation through the n_ callbacks, whose delegates the
 * Get...Handler methods create on first use and cache in static fields. The factories convert each
 * argument to a JNI value, call the static Java method and wrap the returned reference as an
 * ImageProvider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {

	[Register ("com/yandex/runtime/image/ImageProvider", DoNotGenerateAcw=true)]
	public abstract class ImageProvider : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='getId' and count(parameter)=0]"
		public abstract string? Id {
			// The connector name GetGetIdHandler tells the runtime which static method supplies
			// the callback used when Java calls getId on a managed subclass.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='getImage' and count(parameter)=0]"
		public abstract global::Android.Graphics.Bitmap? Image {
			// There is no managed default for this getter. A subclass must return the Bitmap
			// itself, while the invoker fetches it from Java.
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get;
		}

		/// <summary>
		/// Exposes the cached Java class handle to other code in this assembly that needs the raw
		/// JNI class reference.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the JNI class reference and the cache of method and constructor IDs for this Java
		/// class. Every member below routes its call through it with a name-plus-signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/ImageProvider", typeof (ImageProvider));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ImageProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/constructor[@name='ImageProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object already backs this instance, which avoids
			// allocating a second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, handle registration and the Java constructor call run as separate steps
			// in this order. This keeps a subclass's overrides reachable through this peer while
			// the Java constructor runs, and GetType() makes a managed subclass allocate its own
			// generated Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/constructor[@name='ImageProvider' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe ImageProvider (bool cacheable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The flag is marshalled as a JNI boolean for the (Z)V constructor. The remaining
			// steps match the parameterless constructor.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cacheable);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and kept in cb_getId, so every later request
		/// reuses it. JNINativeWrapper wraps n_GetId so that managed exceptions are handled before
		/// control crosses back into Java.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this without taking ownership of the borrowed
			// reference. It then reads the subclass's Id and returns it to Java as a new local
			// string reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Bitmap into a local JNI reference, which Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		static Delegate? cb_isCacheable;
#pragma warning disable 0169
		static Delegate GetIsCacheableHandler ()
		{
			if (cb_isCacheable == null)
				cb_isCacheable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCacheable);
			return cb_isCacheable;
		}

		/// <summary>
		/// Routes a Java isCacheable call to the managed IsCacheable, which for a subclass may be
		/// an override.
		/// </summary>
		static bool n_IsCacheable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Image.ImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCacheable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='isCacheable' and count(parameter)=0]"
		public virtual unsafe bool IsCacheable {
			[Register ("isCacheable", "()Z", "GetIsCacheableHandler")]
			get {
				const string __id = "isCacheable.()Z";
				// InvokeVirtualBooleanMethod compares this object's type with the declaring type.
				// When an override calls base.IsCacheable, the Java method is invoked
				// non-virtually instead of looping back through n_IsCacheable.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromAsset' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromAsset", "(Landroid/content/Context;Ljava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromAsset (global::Android.Content.Context? context, string? assetName)
		{
			// NewString creates a Java string as a local reference that this method owns. The
			// finally block deletes it whether the call returns or throws, so repeated calls do
			// not fill the local reference table.
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_assetName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromAsset.(Landroid/content/Context;Ljava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", __args);
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// in a managed peer. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_assetName);
				// Keeps context alive until the JNI call has finished with its handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromAsset' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("fromAsset", "(Landroid/content/Context;Ljava/lang/String;Z)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromAsset (global::Android.Content.Context? context, string? assetName, bool cacheable)
		{
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_assetName);
				// Same call as the two-argument overload plus the cacheable flag, which selects
				// the descriptor ending in Z on the Java side.
				__args [2] = new JniArgumentValue (cacheable);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromAsset.(Landroid/content/Context;Ljava/lang/String;Z)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_assetName);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromBitmap (global::Android.Graphics.Bitmap? bitmap)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Only the bitmap's handle is passed and no Java string is created here. The
				// finally block therefore has nothing to delete and only keeps bitmap alive.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromBitmap.(Landroid/graphics/Bitmap;)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.String']]"
		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;ZLjava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromBitmap (global::Android.Graphics.Bitmap? bitmap, bool cacheable, string? id)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (cacheable);
				// Argument order must follow the signature Bitmap, boolean, String. Swapping
				// __args entries would pass the wrong JNI values without any compile error.
				__args [2] = new JniArgumentValue (native_id);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromBitmap.(Landroid/graphics/Bitmap;ZLjava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromFile", "(Ljava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromFile (string? fileName)
		{
			// The only argument is a string, so the finally block releases its local reference and
			// there is no managed object to keep alive.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromFile.(Ljava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("fromFile", "(Ljava/lang/String;Z)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromFile (string? fileName, bool cacheable)
		{
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fileName);
				__args [1] = new JniArgumentValue (cacheable);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromFile.(Ljava/lang/String;Z)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromResource' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("fromResource", "(Landroid/content/Context;I)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromResource (global::Android.Content.Context? context, int resourceId)
		{
			// resourceId is passed as a plain JNI int, so only context needs GC.KeepAlive and no
			// local reference has to be deleted.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (resourceId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromResource.(Landroid/content/Context;I)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='fromResource' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("fromResource", "(Landroid/content/Context;IZ)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? FromResource (global::Android.Content.Context? context, int resourceId, bool cacheable)
		{
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (resourceId);
				// Three values in signature order, Context, int and boolean, matching the
				// (Landroid/content/Context;IZ) descriptor.
				__args [2] = new JniArgumentValue (cacheable);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromResource.(Landroid/content/Context;IZ)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

	}
}
