/*
 * Binds a Java class whose static create overloads turn a string resource ID, optionally with a
 * cacheable flag, into an ImageProvider. The class itself extends Java.Lang.Object rather than
 * ImageProvider, so its own instances are not image providers. The factories return the abstract
 * ImageProvider type, and the public parameterless constructor creates a plain Java instance of
 * this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {

	[Register ("com/yandex/runtime/image/ResourceImageProvider", DoNotGenerateAcw=true)]
	public class ResourceImageProvider : global::Java.Lang.Object {

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/ResourceImageProvider", typeof (ResourceImageProvider));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ResourceImageProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ResourceImageProvider']/constructor[@name='ResourceImageProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ResourceImageProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when this peer already holds a handle, so one managed object
			// never gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ResourceImageProvider']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("create", "(Ljava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? Create (string? resourceId)
		{
			// resourceId is a string here, unlike the int in ImageProvider.FromResource. It is
			// copied into a Java string local reference, which the finally block deletes after the
			// call.
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_resourceId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;)Lcom/yandex/runtime/image/ImageProvider;", __args);
				// The result type comes from the Java signature, so callers get the abstract
				// ImageProvider, and a zero handle from Java becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ResourceImageProvider']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("create", "(Ljava/lang/String;Z)Lcom/yandex/runtime/image/ImageProvider;", "")]
		public static unsafe global::Com.Yandex.Runtime.Image.ImageProvider? Create (string? resourceId, bool cacheable)
		{
			IntPtr native_resourceId = JNIEnv.NewString (resourceId);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_resourceId);
				// The flag goes second, after the string, as the (Ljava/lang/String;Z) descriptor
				// requires.
				__args [1] = new JniArgumentValue (cacheable);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Z)Lcom/yandex/runtime/image/ImageProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even if the Java call throws, so a failing create does not leak the
				// local reference.
				JNIEnv.DeleteLocalRef (native_resourceId);
			}
		}

	}
}
