/*
 * Wraps a Java ImageProvider whose concrete class has no managed binding, so that the abstract Id
 * and Image can be read from managed code. Both getters call the Java method by name and signature
 * through this type's own _members cache. Each then converts the returned local reference, which
 * it owns, into a managed string or Bitmap.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {
	[global::Android.Runtime.Register ("com/yandex/runtime/image/ImageProvider", DoNotGenerateAcw=true)]
	internal class ImageProviderInvoker : global::Com.Yandex.Runtime.Image.ImageProvider {

		public ImageProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/ImageProvider", typeof (ImageProviderInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden, so the value inherited from ImageProvider applies,
		/// while ThresholdType reports this invoker type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='getId' and count(parameter)=0]"
		public override unsafe string? Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getId.()Ljava/lang/String;", this, null);
				// GetString reads the Java string and releases the local reference because of
				// TransferLocalRef. A null Java string gives null, which matches the nullable Id.
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='ImageProvider']/method[@name='getImage' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Bitmap? Image {
			[global::Android.Runtime.Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
