/*
 * Forwards to a Java image provider that is built from a string, a font size, an outline flag and
 * two int color values, and whose Image getter returns an Android Bitmap. Managed calls go through
 * the shared _members table. Strings become JNI local references, are packed into argument arrays
 * in the order the JNI signature dictates, and are released in finally blocks once the call
 * returns. Calls in the other direction arrive through the n_ callbacks, whose delegates are built
 * lazily and named in the Register attributes, so Java can reach Id and Image overrides in managed
 * subclasses. Results come back as local references that the wrapping calls take over.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Render.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='TextualImageProvider']"
	[Register ("com/yandex/mapkit/render/internal/TextualImageProvider", DoNotGenerateAcw=true)]
	public class TextualImageProvider : global::Com.Yandex.Runtime.Image.ImageProvider {
		/// <summary>
		/// Shared lookup table for this Java class; the constructor, both getters and both static
		/// helpers resolve through it by name plus JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/render/internal/TextualImageProvider", typeof (TextualImageProvider));

		/// <summary>
		/// Raw JNI class handle, for code elsewhere in the assembly that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with the instance's real type. For
		/// this exact type a virtual Java call dispatches normally. For a managed subclass it calls
		/// this class's Java method non-virtually, so an override that calls the base getter does
		/// not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no Java constructor runs.
		/// </summary>
		protected TextualImageProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='TextualImageProvider']/constructor[@name='TextualImageProvider' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IZII)V", "")]
		public unsafe TextualImageProvider (string? textToRender, int fontSize, bool isOutlined, int fontColor, int outlineColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java created a
			// managed subclass instance and is attaching its peer, so a second Java object must
			// not be made.
			if (Handle != IntPtr.Zero)
				return;

			// This local reference has to stay valid through both creation steps, which is why it
			// is freed only in the finally block.
			IntPtr native_textToRender = JNIEnv.NewString (textToRender);
			try {
				// Slot order must follow (Ljava/lang/String;IZII)V: text, fontSize, the boolean
				// isOutlined, then fontColor and outlineColor. Swapping the two color ints would
				// still pass every type check but swap their meaning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_textToRender);
				__args [1] = new JniArgumentValue (fontSize);
				__args [2] = new JniArgumentValue (isOutlined);
				__args [3] = new JniArgumentValue (fontColor);
				__args [4] = new JniArgumentValue (outlineColor);
				// For a managed subclass, GetType() names the subclass, so the Java object is
				// allocated for it first. SetHandle then ties that object to this peer and takes
				// over its local reference. FinishCreateInstance runs the Java constructor only
				// after that.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IZII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IZII)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_textToRender);
			}
		}

		/// <summary>
		/// Caches the marshaling delegate so it is built once; the runtime finds this method
		/// through the name given in the Register attribute on Id.
		/// </summary>
		static Delegate? cb_getId;
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java calls this for getId on a managed subclass: it finds the existing peer without
		/// taking over the reference, reads the managed Id, and hands a new local string reference
		/// back to the Java caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Render.Internal.TextualImageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Render.Internal.TextualImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}

		public override unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='TextualImageProvider']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
			get {
				// No arguments are passed, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null);
				// The ! only silences nullable analysis and adds no run-time check; MaybeNull on
				// the getter still tells callers a null result is possible.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getImage;
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Render.Internal.TextualImageProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Render.Internal.TextualImageProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Bitmap into a local reference that the Java
			// caller receives.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		public override unsafe global::Android.Graphics.Bitmap? Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='TextualImageProvider']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImage.()Landroid/graphics/Bitmap;", this, null);
				// GetObject takes over the returned local reference and yields a Bitmap wrapper
				// for it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='TextualImageProvider']/method[@name='baseline' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("baseline", "(I)I", "")]
		public static unsafe int Baseline (int fontSize)
		{
			// Static and needs no instance: the font size goes to the Java static method, and its
			// int result is returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (fontSize);
			var __rm = _members.StaticMethods.InvokeInt32Method ("baseline.(I)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='TextualImageProvider']/method[@name='measureText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("measureText", "(Ljava/lang/String;I)Lcom/yandex/mapkit/render/internal/Size;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Render.Internal.Size MeasureText (string? text, int fontSize)
		{
			// The measurement comes back as a Size wrapper, whose managed type exposes no members
			// of its own, so callers hold only the Java object reference.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (fontSize);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("measureText.(Ljava/lang/String;I)Lcom/yandex/mapkit/render/internal/Size;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Render.Internal.Size> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

	}
}
