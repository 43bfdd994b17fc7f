/*
 * Wraps a Java map object so managed code can read and change it. Each property accessor and
 * method builds a JNI method id string from the name and signature, then calls through the shared
 * _members table on this instance's Java handle. Nothing is cached on the managed side, so every
 * read and write crosses to Java and sees the state there at that moment. Reference arguments go
 * over as Java handles, with null sent as a zero handle. Each such argument is kept alive until
 * the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal {

	/// <summary>
	/// The members every map object has (visibility, z-index, user data, tap and drag listeners),
	/// shared by the polyline and collection bindings.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/MapObjectBinding", DoNotGenerateAcw=true)]
	public class MapObjectBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IMapObject {

		/// <summary>
		/// One table per class, keyed by the Java class name, resolves every id string used below;
		/// its ManagedPeerType is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/MapObjectBinding", typeof (MapObjectBinding));

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class
		/// reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// registered for; both come from the same _members table, so they always agree.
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
		/// Used when a Java reference is wrapped rather than created; transfer tells whether this
		/// peer takes over that reference or leaves it with the caller.
		/// </summary>
		protected MapObjectBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe bool Draggable {
			[Register ("isDraggable", "()Z", "")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot; ()Z means
				// no arguments and a boolean result, and the string must match the Java method
				// exactly or the method cannot be found.
				const string __id = "isDraggable.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDraggable", "(Z)V", "")]
			set {
				const string __id = "setDraggable.(Z)V";
				try {
					// One argument slot on the stack, filled with the new flag and passed to the
					// Java setter; the buffer lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe bool IsValid {
			[Register ("isValid", "()Z", "")]
			get {
				// Asked anew on each read, so it reflects the Java object's state at that moment.
				const string __id = "isValid.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection Parent {
			[Register ("getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;", "")]
			get {
				const string __id = "getParent.()Lcom/yandex/mapkit/map/BaseMapObjectCollection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it does not pile up in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Java.Lang.Object UserData {
			[Register ("getUserData", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getUserData.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setUserData", "(Ljava/lang/Object;)V", "")]
			set {
				const string __id = "setUserData.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a zero handle, that is Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so its
					// handle cannot be released while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool Visible {
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe float ZIndex {
			[Register ("getZIndex", "()F", "")]
			get {
				const string __id = "getZIndex.()F";
				// getZIndex returns a Java float, read through the single-precision call variant.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setZIndex", "(F)V", "")]
			set {
				const string __id = "setZIndex.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		[Register ("addTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V", "")]
		public unsafe void AddTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener p0)
		{
			const string __id = "addTapListener.(Lcom/yandex/mapkit/map/MapObjectTapListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener goes over as its Java handle, so it must be a Java.Lang.Object as
				// the cast requires; a null listener becomes Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V", "")]
		public unsafe void RemoveTapListener (global::Com.Yandex.Mapkit.Map.IMapObjectTapListener p0)
		{
			const string __id = "removeTapListener.(Lcom/yandex/mapkit/map/MapObjectTapListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setDragListener", "(Lcom/yandex/mapkit/map/MapObjectDragListener;)V", "")]
		public unsafe void SetDragListener (global::Com.Yandex.Mapkit.Map.IMapObjectDragListener p0)
		{
			const string __id = "setDragListener.(Lcom/yandex/mapkit/map/MapObjectDragListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V", "")]
		public unsafe void SetVisible (bool p0, global::Com.Yandex.Mapkit.Animation p1, global::Com.Yandex.Mapkit.Map.ICallback p2)
		{
			const string __id = "setVisible.(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V";
			try {
				// Three slots in the order of the Java signature: the flag, then the animation and
				// callback handles, each null mapped to a zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the two reference arguments need keeping alive; the bool was copied into
				// its slot by value.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}
	}
}
