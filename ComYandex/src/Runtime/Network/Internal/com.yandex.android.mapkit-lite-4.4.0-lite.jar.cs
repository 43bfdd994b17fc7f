/*
 * Binds five Java error classes of the runtime's network layer to .NET. NetworkErrorBinding and
 * RemoteErrorBinding extend ErrorBinding, while NotFoundErrorBinding,
 * RequestEntityTooLargeErrorBinding and UnauthorizedErrorBinding extend RemoteErrorBinding; each
 * one also implements a matching error interface. None of them adds members of its own. Each class
 * only carries its own static _members table, class handle and threshold overrides pointing at its
 * Java class, and two protected constructors. One constructor wraps an existing Java reference;
 * the other creates a new Java object from a NativeObject through the same three-step JNI creation
 * sequence.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Network.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.network.internal']/class[@name='NetworkErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/network/internal/NetworkErrorBinding", DoNotGenerateAcw=true)]
	public partial class NetworkErrorBinding : global::Com.Yandex.Runtime.Internal.ErrorBinding, global::Com.Yandex.Runtime.Network.Internal.INetworkError {
		/// <summary>
		/// Each class here redeclares class_ref with new, so code in the class gets its own Java
		/// class handle instead of the one from ErrorBinding.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's table, so its JNI lookups target the
			// NetworkErrorBinding Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle and managed type of this binding both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference the runtime already holds; transfer decides whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected NetworkErrorBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe NetworkErrorBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and only the managed peer
			// is being attached, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null nativeObject is passed to Java as a null reference; no check is made on
				// the managed side.
				__args [0] = new global::Java.Interop.JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				// SetHandle must come before FinishCreateInstance, which runs the Java constructor
				// against this peer; TransferLocalRef makes the wrapper own the local reference
				// that was returned.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps the nativeObject wrapper reachable until the Java constructor returns, so
				// its reference cannot be released mid-call; this also runs when creation fails.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Ties this managed type to its Java class name; each class in this file keeps its own
		/// table rather than using the one it inherits.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/network/internal/NetworkErrorBinding", typeof (NetworkErrorBinding));
	}
}

namespace Com.Yandex.Runtime.Network.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.network.internal']/class[@name='NotFoundErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/network/internal/NotFoundErrorBinding", DoNotGenerateAcw=true)]
	public partial class NotFoundErrorBinding : global::Com.Yandex.Runtime.Network.Internal.RemoteErrorBinding, global::Com.Yandex.Runtime.Network.Internal.INotFoundError {
		/// <summary>
		/// Resolves the NotFoundErrorBinding Java class, hiding the class_ref declared by
		/// RemoteErrorBinding.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This override is needed even though the base already has one: without it, lookups
			// would use RemoteErrorBinding's table and the Java class named there.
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
		/// Runtime-side constructor for an existing Java object; the reference and transfer mode
		/// pass up unchanged through RemoteErrorBinding.
		/// </summary>
		protected NotFoundErrorBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe NotFoundErrorBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if the runtime has already attached this peer to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// GetType() passes the actual runtime type, which may be a managed subclass, so
				// creation is not tied to this exact class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Holds nativeObject alive across the JNI constructor call.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Table for NotFoundErrorBinding, separate from the RemoteErrorBinding table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/network/internal/NotFoundErrorBinding", typeof (NotFoundErrorBinding));
	}
}

namespace Com.Yandex.Runtime.Network.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.network.internal']/class[@name='RemoteErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/network/internal/RemoteErrorBinding", DoNotGenerateAcw=true)]
	public partial class RemoteErrorBinding : global::Com.Yandex.Runtime.Internal.ErrorBinding, global::Com.Yandex.Runtime.Network.Internal.IRemoteError {
		/// <summary>
		/// Base of the three specific remote errors in this file; its handle points at the
		/// RemoteErrorBinding Java class, not at ErrorBinding.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Subclasses hide this table with their own, so it serves only instances whose type is
			// exactly RemoteErrorBinding or a subclass that does not override it.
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
		/// Also the chain through which the subclasses' existing-reference constructors reach
		/// Java.Lang.Object.
		/// </summary>
		protected RemoteErrorBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe RemoteErrorBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Early return when a handle exists, which keeps one Java object per managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The nativeObject's Java handle, or a null reference when nativeObject is null,
				// is the only constructor argument.
				__args [0] = new global::Java.Interop.JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				// Ownership of the newly created local reference moves to this wrapper here,
				// before the Java constructor runs in the next step.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Ensures nativeObject is not collected while Java still reads its reference.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Resolves the RemoteErrorBinding Java class for all lookups made through this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/network/internal/RemoteErrorBinding", typeof (RemoteErrorBinding));
	}
}

namespace Com.Yandex.Runtime.Network.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.network.internal']/class[@name='RequestEntityTooLargeErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/network/internal/RequestEntityTooLargeErrorBinding", DoNotGenerateAcw=true)]
	public partial class RequestEntityTooLargeErrorBinding : global::Com.Yandex.Runtime.Network.Internal.RemoteErrorBinding, global::Com.Yandex.Runtime.Network.Internal.IRequestEntityTooLargeError {
		/// <summary>
		/// Own class handle for RequestEntityTooLargeErrorBinding; it does not reuse the
		/// RemoteErrorBinding handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's table so that base-class JNI calls resolve against the
			// RequestEntityTooLargeErrorBinding Java class.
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
		/// Wraps an existing Java reference; no Java object is created.
		/// </summary>
		protected RequestEntityTooLargeErrorBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe RequestEntityTooLargeErrorBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when the handle is already present.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Starts creation by the NativeObject constructor signature; the two steps that
				// follow bind the handle and then run the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Runs whether or not creation succeeds, keeping nativeObject reachable until
				// then.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Table for RequestEntityTooLargeErrorBinding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/network/internal/RequestEntityTooLargeErrorBinding", typeof (RequestEntityTooLargeErrorBinding));
	}
}

namespace Com.Yandex.Runtime.Network.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.network.internal']/class[@name='UnauthorizedErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/network/internal/UnauthorizedErrorBinding", DoNotGenerateAcw=true)]
	public partial class UnauthorizedErrorBinding : global::Com.Yandex.Runtime.Network.Internal.RemoteErrorBinding, global::Com.Yandex.Runtime.Network.Internal.IUnauthorizedError {
		/// <summary>
		/// Class handle for the UnauthorizedErrorBinding Java class, hiding the one from
		/// RemoteErrorBinding.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points base-class lookups at this type's own table.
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
		/// Constructor the runtime uses when an UnauthorizedErrorBinding Java object already
		/// exists.
		/// </summary>
		protected UnauthorizedErrorBinding (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe UnauthorizedErrorBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already set a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null nativeObject turns into IntPtr.Zero here, so Java receives a null
				// reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle has been set, so the Java object and
				// this managed peer are linked.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps nativeObject alive through the whole JNI constructor sequence.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Links UnauthorizedErrorBinding to its Java class name for every lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/network/internal/UnauthorizedErrorBinding", typeof (UnauthorizedErrorBinding));
	}
}
