/*
 * Binds a Java frame object that pairs an ImageProvider with a long duration and exposes both as
 * read-only properties. Creating a Frame from C# builds the Java object through the two-argument
 * constructor, and reading Duration or Image calls the Java getters through the shared _members
 * cache. The static n_ callbacks work in the other direction. When a managed subclass overrides a
 * getter, Java reaches that override through a delegate that each Get...Handler builds once and
 * caches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {

	[Register ("com/yandex/runtime/image/Frame", DoNotGenerateAcw=true)]
	public class Frame : global::Java.Lang.Object {

		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Caches the JNI class and method IDs for this Java class, keyed by name and signature
		/// strings. Each string used below must match the Java declaration exactly, or the lookup
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/Frame", typeof (Frame));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Frame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='Frame']/constructor[@name='Frame' and count(parameter)=2 and parameter[1][@type='com.yandex.runtime.image.ImageProvider'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/yandex/runtime/image/ImageProvider;J)V", "")]
		public unsafe Frame (global::Com.Yandex.Runtime.Image.ImageProvider? image, long duration) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this peer, so a
			// second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (duration);
				// Passing GetType() makes a managed subclass allocate its own generated Java type
				// instead of the bound class. The handle is set before FinishCreateInstance runs
				// the Java constructor, so any callback the constructor makes into an override
				// already finds this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/image/ImageProvider;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/image/ImageProvider;J)V", this, __args);
			} finally {
				// Keeps image reachable until the JNI call returns, so its finalizer cannot
				// release the Java handle stored in __args while the call is still running.
				GC.KeepAlive (image);
			}
		}

		static Delegate? cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Image.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='Frame']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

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
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Image.Frame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='Frame']/method[@name='getImage' and count(parameter)=0]"
		public virtual unsafe global::Com.Yandex.Runtime.Image.ImageProvider? Image {
			[Register ("getImage", "()Lcom/yandex/runtime/image/ImageProvider;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Lcom/yandex/runtime/image/ImageProvider;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
