/*
 * Gives managed code a concrete object for a Java AnimatedImageProvider whose runtime class has no
 * managed binding of its own, so that the abstract Id and Image getters can still be called. Each
 * getter looks up the Java method by name and signature through the shared _members cache. It then
 * calls the method on this object's handle and turns the returned local reference into a managed
 * string or object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {

	[Register ("com/yandex/runtime/image/AnimatedImageProvider", DoNotGenerateAcw=true)]
	internal class AnimatedImageProviderInvoker : global::Com.Yandex.Runtime.Image.AnimatedImageProvider {

		public AnimatedImageProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/AnimatedImageProvider", typeof (AnimatedImageProviderInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='getId' and count(parameter)=0]"
		public override unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				// GetString takes ownership of the returned local reference because of
				// TransferLocalRef, converting it and then releasing it, so no separate delete is
				// needed here.
				var __id = _members.InstanceMethods.InvokeAbstractObjectMethod ("getId.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__id.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImageProvider']/method[@name='getImage' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Object? Image {
			[Register ("getImage", "()Ljava/lang/Object;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
