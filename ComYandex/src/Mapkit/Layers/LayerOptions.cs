/*
 * Holds a layer's settings in a Java object and exposes them to managed code as read-only
 * properties plus chaining setters. The public constructors create a new Java object, either with
 * no arguments or with all seven settings in one call. The internal constructor wraps an existing
 * Java reference. Every getter and setter forwards through the shared _members table to the Java
 * method named by its key, and no value is kept in the managed wrapper, so each read reflects the
 * Java object's current state. Each SetX returns the LayerOptions that the Java method returns,
 * which lets calls be chained. Serialize writes the options into an archive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/LayerOptions", DoNotGenerateAcw=true)]
	public sealed class LayerOptions : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/constructor[@name='LayerOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LayerOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes no arguments.
			const string __id = "()V";

			// Skips creation when this peer is already bound to a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// With no arguments, null stands in for the argument array. The handle from
			// StartCreateInstance must be bound by SetHandle before FinishCreateInstance completes
			// construction.
			var __ret = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/constructor[@name='LayerOptions' and count(parameter)=7 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='long'] and parameter[6][@type='com.yandex.mapkit.layers.OverzoomMode'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(ZZZZJLcom/yandex/mapkit/layers/OverzoomMode;Z)V", "")]
		public unsafe LayerOptions (bool active, bool nightModeAvailable, bool cacheable, bool animateOnActivation, long tileAppearingAnimationDuration, Com.Yandex.Mapkit.Layers.OverzoomMode overzoomMode, bool transparent)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature lists the parameters in order: four booleans (Z), a long (J), an
			// OverzoomMode reference, and a final boolean. The argument slots below must follow
			// exactly this order.
			const string __id = "(ZZZZJLcom/yandex/mapkit/layers/OverzoomMode;Z)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Seven stack slots, one per Java parameter. Slot 4 carries the 64-bit duration
				// and slot 5 the enum reference.
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (active);
				__args [1] = new JniArgumentValue (nightModeAvailable);
				__args [2] = new JniArgumentValue (cacheable);
				__args [3] = new JniArgumentValue (animateOnActivation);
				__args [4] = new JniArgumentValue (tileAppearingAnimationDuration);
				// A null overzoomMode reaches Java as a null reference. Any check on it happens in
				// the Java constructor, not here.
				__args [5] = new JniArgumentValue ((overzoomMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overzoomMode).Handle);
				__args [6] = new JniArgumentValue (transparent);
				// Same start, bind, finish sequence as the no-argument constructor, now passing
				// the seven arguments to both the start and finish steps.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps overzoomMode alive until construction has used its raw handle.
				global::System.GC.KeepAlive (overzoomMode);
			}
		}

		/// <summary>
		/// Maps the Java class path to this type. JniPeerMembers returns this same instance, so the
		/// constructors (which go through JniPeerMembers) and the members (which use _members)
		/// share one method-ID cache.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/LayerOptions", typeof (LayerOptions));

		// This corresponds to Android.Runtime.ManagedPeer.ClassRef and might have a different value in Android 10+ (Q+).
		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle held by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This corresponds to m.Handle
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Reports this class's Java class handle to the base Java.Lang.Object.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Reports the managed type recorded in _members.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. GetObject can use it to build a managed LayerOptions
		/// for references returned by the setters.
		/// </summary>
		internal LayerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getActive' and count(parameter)=0]"
		public unsafe bool Active {
			// The empty third Register argument means no callback handler is registered, so Java
			// cannot call back into managed code for this getter. Because the class is sealed, it
			// cannot be overridden either.
			[global::Android.Runtime.Register ("getActive", "()Z", "")]
			get {
				const string __id = "getActive.()Z";
				try {
					// Every read makes a JNI call; the value is never cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getAnimateOnActivation' and count(parameter)=0]"
		public unsafe bool AnimateOnActivation {
			[global::Android.Runtime.Register ("getAnimateOnActivation", "()Z", "")]
			get {
				const string __id = "getAnimateOnActivation.()Z";
				try {
					// Same pattern as Active: a boolean read from Java on every access.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getCacheable' and count(parameter)=0]"
		public unsafe bool Cacheable {
			[global::Android.Runtime.Register ("getCacheable", "()Z", "")]
			get {
				const string __id = "getCacheable.()Z";
				try {
					// Reads the current cacheable flag from the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getNightModeAvailable' and count(parameter)=0]"
		public unsafe bool NightModeAvailable {
			[global::Android.Runtime.Register ("getNightModeAvailable", "()Z", "")]
			get {
				const string __id = "getNightModeAvailable.()Z";
				try {
					// Reads the current night-mode availability flag from the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getOverzoomMode' and count(parameter)=0]"
		public unsafe global::Com.Yandex.Mapkit.Layers.OverzoomMode OverzoomMode {
			[global::Android.Runtime.Register ("getOverzoomMode", "()Lcom/yandex/mapkit/layers/OverzoomMode;", "")]
			get {
				const string __id = "getOverzoomMode.()Lcom/yandex/mapkit/layers/OverzoomMode;";
				try {
					// Wraps the returned enum reference as the managed OverzoomMode and takes over
					// the local reference; a null Java result gives null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.OverzoomMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getTileAppearingAnimationDuration' and count(parameter)=0]"
		public unsafe long TileAppearingAnimationDuration {
			[global::Android.Runtime.Register ("getTileAppearingAnimationDuration", "()J", "")]
			get {
				const string __id = "getTileAppearingAnimationDuration.()J";
				try {
					// Reads the 64-bit result through the Int64 invoker. No unit conversion
					// happens on the managed side.
					var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='getTransparent' and count(parameter)=0]"
		public unsafe bool Transparent {
			[global::Android.Runtime.Register ("getTransparent", "()Z", "")]
			get {
				const string __id = "getTransparent.()Z";
				try {
					// Reads the current transparency flag from the Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/interface[@name='ISerializable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "")]
		public unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			// The key refers to the Java Archive class, while the managed parameter is the
			// IArchive interface.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The archive is cast to Java.Lang.Object to obtain its handle, so the cast throws
				// for an implementation that is not a Java.Lang.Object. A null archive is passed
				// as a null reference.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps archive alive until the Java call has used its handle.
				global::System.GC.KeepAlive (archive);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setActive", "(Z)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetActive (bool active)
		{
			const string __id = "setActive.(Z)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (active);
				// Calls the Java setter, which returns a LayerOptions reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps whatever LayerOptions Java returns, which allows chains such as
				// options.SetActive(true).SetCacheable(false).
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setAnimateOnActivation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setAnimateOnActivation", "(Z)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetAnimateOnActivation (bool animateOnActivation)
		{
			const string __id = "setAnimateOnActivation.(Z)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animateOnActivation);
				// Same shape as SetActive: one boolean slot, with the Java result wrapped as
				// LayerOptions.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setCacheable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setCacheable", "(Z)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetCacheable (bool cacheable)
		{
			const string __id = "setCacheable.(Z)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cacheable);
				// Passes the cacheable flag and wraps the returned options for chaining.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setNightModeAvailable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNightModeAvailable", "(Z)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetNightModeAvailable (bool nightModeAvailable)
		{
			const string __id = "setNightModeAvailable.(Z)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nightModeAvailable);
				// Passes the night-mode flag and wraps the returned options for chaining.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setOverzoomMode' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.layers.OverzoomMode']]"
		[global::Android.Runtime.Register ("setOverzoomMode", "(Lcom/yandex/mapkit/layers/OverzoomMode;)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetOverzoomMode (global::Com.Yandex.Mapkit.Layers.OverzoomMode overzoomMode)
		{
			const string __id = "setOverzoomMode.(Lcom/yandex/mapkit/layers/OverzoomMode;)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null overzoomMode is sent to Java as a null reference; the KeepAlive below
				// covers the non-null case.
				__args [0] = new JniArgumentValue ((overzoomMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overzoomMode).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps overzoomMode reachable until the call has used its raw handle.
				global::System.GC.KeepAlive (overzoomMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setTileAppearingAnimationDuration' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("setTileAppearingAnimationDuration", "(J)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetTileAppearingAnimationDuration (long tileAppearingAnimationDuration)
		{
			const string __id = "setTileAppearingAnimationDuration.(J)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The long fills one 64-bit slot. A value such as 300 is passed unchanged, with no
				// range check on the managed side.
				__args [0] = new JniArgumentValue (tileAppearingAnimationDuration);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='LayerOptions']/method[@name='setTransparent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setTransparent", "(Z)Lcom/yandex/mapkit/layers/LayerOptions;", "")]
		public unsafe global::Com.Yandex.Mapkit.Layers.LayerOptions SetTransparent (bool transparent)
		{
			const string __id = "setTransparent.(Z)Lcom/yandex/mapkit/layers/LayerOptions;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (transparent);
				// Passes the transparency flag and wraps the returned options for chaining.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.LayerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
