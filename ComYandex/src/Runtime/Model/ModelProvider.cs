/*
 * Managed view of com/yandex/runtime/model/ModelProvider. Instances wrap Java objects obtained
 * from the library, since the only constructor adopts an existing JNI reference. Every member
 * resolves through the single static JniPeerMembers below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Model {

	/// <summary>
	/// Source of a 3-D model shown by a placemark.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/model/ModelProvider", DoNotGenerateAcw=true)]
	public class ModelProvider : global::Java.Lang.Object {

		/// <summary>
		/// Created on first use of the type and kept from then on, so the class lookup by name is
		/// done once.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/model/ModelProvider", typeof (ModelProvider));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class reads these overrides to get this Java class and managed type.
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
		/// transfer says whether the wrapper takes over the JNI reference or copies it.
		/// </summary>
		protected ModelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
