/*
 * Wraps a Java object that holds a pair of int glyph IDs, letting managed code create one, read
 * both IDs back and serialize it through JNI. All calls resolve through the static _members table
 * using JNI signatures. The n_ static methods and their lazily cached delegates route Java calls
 * of getFirstGlyphId, getLastGlyphId and serialize to managed overrides. The two-int constructor
 * passes its values to Java unchanged and checks no order between first and last on the managed
 * side.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Glyphs {
	[global::Android.Runtime.Register("com/yandex/mapkit/glyphs/GlyphIdRange", DoNotGenerateAcw=true)]
	public partial class GlyphIdRange : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

		/// <summary>
		/// JNI class handle resolved by _members, shared with ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes base-class invocations resolve against this Java class's member table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override IntPtr ThresholdClass {
			// Java class this binding stands for, paired with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the Java class and the constructor and method IDs that every member below looks
		/// up by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/glyphs/GlyphIdRange", typeof (GlyphIdRange));

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding ownership of it.
		/// </summary>
		protected GlyphIdRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='GlyphIdRange']/constructor[@name='GlyphIdRange' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlyphIdRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				JniObjectReference o;
				// Runtime type is passed so that a managed subclass gets its own Java-side class.
				o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is registered.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {

			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='GlyphIdRange']/constructor[@name='GlyphIdRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe GlyphIdRange (int firstGlyphId, int lastGlyphId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-bound check as the no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Ints are copied into the argument slots by value, so this constructor needs no
			// GC.KeepAlive, unlike the ones that pass objects.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order follows the (II) signature, first ID then last; swapping them swaps the
			// stored values with no error.
			__args [0] = new JniArgumentValue (firstGlyphId);
			__args [1] = new JniArgumentValue (lastGlyphId);
			const string __id = "(II)V";

			try {
				JniObjectReference o;
				// StartCreateInstance and FinishCreateInstance both receive __args, because in the
				// two-step path the arguments are used when the Java constructor actually runs.
				o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getFirstGlyphId, created on first request.
		/// </summary>
		static Delegate? cb_getFirstGlyphId;
#pragma warning disable 0169
		static Delegate GetGetFirstGlyphIdHandler ()
		{
			if (cb_getFirstGlyphId == null)
				cb_getFirstGlyphId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFirstGlyphId);
			return cb_getFirstGlyphId;
		}

		/// <summary>
		/// Wraps this without taking its reference and returns the virtual FirstGlyphId directly;
		/// an int needs no JNI reference conversion.
		/// </summary>
		static int n_GetFirstGlyphId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FirstGlyphId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls of getLastGlyphId, created on first request.
		/// </summary>
		static Delegate? cb_getLastGlyphId;
#pragma warning disable 0169
		static Delegate GetGetLastGlyphIdHandler ()
		{
			if (cb_getLastGlyphId == null)
				cb_getLastGlyphId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastGlyphId);
			return cb_getLastGlyphId;
		}

		/// <summary>
		/// Reverse path for getLastGlyphId, shaped like n_GetFirstGlyphId.
		/// </summary>
		static int n_GetLastGlyphId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastGlyphId;
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualInt32Method returns the Java int as is, so there is no wrapping or
		/// reference cleanup; the empty finally block has nothing to release.
		/// </summary>
		public virtual unsafe int FirstGlyphId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='GlyphIdRange']/method[@name='getFirstGlyphId' and count(parameter)=0]"
			[Register ("getFirstGlyphId", "()I", "GetGetFirstGlyphIdHandler")]
			get {
				const string __id = "getFirstGlyphId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same virtual int call as FirstGlyphId, through the getLastGlyphId signature.
		/// </summary>
		public virtual unsafe int LastGlyphId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='GlyphIdRange']/method[@name='getLastGlyphId' and count(parameter)=0]"
			[Register ("getLastGlyphId", "()I", "GetGetLastGlyphIdHandler")]
			get {
				const string __id = "getLastGlyphId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate that lets Java calls of serialize reach a managed override.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Wraps this and the archive without taking their references and dispatches to the virtual
		/// Serialize.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Glyphs.GlyphIdRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.glyphs']/class[@name='GlyphIdRange']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive becomes a null Java reference. Any other archive must be a
				// Java.Lang.Object, otherwise the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive for the duration of the Java call.
				GC.KeepAlive (archive);
			}
		}

	}
}
