/*
 * Presents a Java object as a managed Java.Lang.Object peer with no members of its own beyond the
 * lookup data the binding runtime needs; instances come from wrapping an existing Java reference
 * through the protected handle constructor, as TextualImageProvider.MeasureText does for its
 * result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Render.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.render.internal']/class[@name='Size']"
	[Register ("com/yandex/mapkit/render/internal/Size", DoNotGenerateAcw=true)]
	public class Size : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type and shared by every instance; it resolves the Java class by its
		/// JNI name and serves the three properties below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/render/internal/Size", typeof (Size));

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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that JNI reference and later releases it, or leaves it to the caller.
		/// </summary>
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
