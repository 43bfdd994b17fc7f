/*
 * Wraps a Java icon-style object so managed code can create one, read its seven style values,
 * replace them one at a time and write it to an archive. Every call goes through the static
 * _members table, which finds Java methods by "name.signature" strings and invokes them on the
 * Java peer behind Handle. A constructor builds the Java object and binds this wrapper to it
 * before any getter or setter can run. Each getter and setter makes exactly one JNI call and wraps
 * the returned reference. Setters return an IconStyle wrapper around the Java result, so they can
 * be chained.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']"
	[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/IconStyle", DoNotGenerateAcw=true)]
	public sealed class IconStyle : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Resolves to the same Java class handle that ThresholdClass returns, taken from the
		/// shared member table rather than from any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger and editor views. It hands the base Java.Lang.Object this type's
		/// member table, so base-class JNI dispatch uses the IconStyle class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base class. The base class compares them with the runtime type when deciding how to
		/// dispatch a call for a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference instead of creating a new object.
		/// The transfer value decides whether this wrapper takes ownership of that reference or
		/// only borrows it.
		/// </summary>
		internal IconStyle (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, built from the Java class path and this managed type. It is static,
		/// so all instances share its method lookups, and every JNI call in this class goes through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/map/IconStyle", typeof (IconStyle));

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe IconStyle () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction stops here so a second Java object
			// is not allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Creation has two phases. StartCreateInstance returns a local reference to a new Java
			// object. Passing GetType() lets it treat a managed subclass differently from
			// IconStyle itself. FinishCreateInstance then completes construction with the same
			// signature.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper take over the local reference. Nothing else may
			// delete it afterwards.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Must run after SetHandle, because it works on this wrapper's now-bound Java peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/graphics/PointF;Lcom/yandex/mapkit/map/RotationType;Ljava/lang/Float;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Float;Lcom/yandex/mapkit/map/Rect;)V", "")]
		public unsafe IconStyle (global::Android.Graphics.PointF anchor, global::Com.Yandex.Mapkit.Map.RotationType rotationType, global::Java.Lang.Float zIndex, global::Java.Lang.Boolean flat, global::Java.Lang.Boolean visible, global::Java.Lang.Float scale, global::Com.Yandex.Mapkit.Map.Rect tappableArea) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for each Java constructor parameter. The slots must follow the
				// signature string's order: anchor, rotationType, zIndex, flat, visible, scale,
				// tappableArea. For example, slot 3 holds flat and slot 4 holds visible, because
				// both are Boolean and only their position tells them apart.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null argument becomes IntPtr.Zero, which JNI passes to Java as null. The same
				// applies to every slot below.
				__args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				__args [1] = new JniArgumentValue ((rotationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rotationType).Handle);
				__args [2] = new JniArgumentValue ((zIndex == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zIndex).Handle);
				__args [3] = new JniArgumentValue ((flat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flat).Handle);
				__args [4] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				__args [5] = new JniArgumentValue ((scale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scale).Handle);
				__args [6] = new JniArgumentValue ((tappableArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tappableArea).Handle);
				// The signature string must match the slot order above. Swapping two same-typed
				// arguments, such as zIndex and scale, would compile and run but set the wrong
				// fields.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/PointF;Lcom/yandex/mapkit/map/RotationType;Ljava/lang/Float;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Float;Lcom/yandex/mapkit/map/Rect;)V", GetType (), __args);
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/PointF;Lcom/yandex/mapkit/map/RotationType;Ljava/lang/Float;Ljava/lang/Boolean;Ljava/lang/Boolean;Ljava/lang/Float;Lcom/yandex/mapkit/map/Rect;)V", this, __args);
			} finally {
				// Each KeepAlive keeps the managed wrapper reachable until the JNI call has
				// returned, so its handle is not released while Java still reads it. Being in
				// finally, this holds even when construction throws.
				global::System.GC.KeepAlive (anchor);
				global::System.GC.KeepAlive (rotationType);
				global::System.GC.KeepAlive (zIndex);
				global::System.GC.KeepAlive (flat);
				global::System.GC.KeepAlive (visible);
				global::System.GC.KeepAlive (scale);
				global::System.GC.KeepAlive (tappableArea);
			}
		}

		/// <summary>
		/// No value is cached on the managed side. Each read asks the Java object again and wraps
		/// the reference it returns in a fresh call.
		/// </summary>
		public unsafe global::Android.Graphics.PointF Anchor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getAnchor' and count(parameter)=0]"
			[Register ("getAnchor", "()Landroid/graphics/PointF;", "")]
			get {
				// The key is method name, a dot, then the JNI signature. The member table uses it
				// to find and reuse the Java method.
				const string __id = "getAnchor.()Landroid/graphics/PointF;";
				try {
					// The returned local reference passes to GetObject with TransferLocalRef, so
					// the resulting wrapper owns it. A null Java result gives a null PointF.
					return Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the boxed Java Boolean, so the type allows null as well as true or false.
		/// </summary>
		public unsafe global::Java.Lang.Boolean Flat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getFlat' and count(parameter)=0]"
			[Register ("getFlat", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getFlat.()Ljava/lang/Boolean;";
				try {
					return Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as Anchor, wrapping the returned reference as a RotationType.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.RotationType RotationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getRotationType' and count(parameter)=0]"
			[Register ("getRotationType", "()Lcom/yandex/mapkit/map/RotationType;", "")]
			get {
				const string __id = "getRotationType.()Lcom/yandex/mapkit/map/RotationType;";
				try {
					return Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.RotationType>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boxed Java Float, so the type allows a null result as well as a number.
		/// </summary>
		public unsafe global::Java.Lang.Float Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getScale.()Ljava/lang/Float;";
				try {
					return Java.Lang.Object.GetObject<global::Java.Lang.Float>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a wrapper around the Java Rect the object reports, not a managed copy built from
		/// its fields.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Map.Rect TappableArea {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getTappableArea' and count(parameter)=0]"
			[Register ("getTappableArea", "()Lcom/yandex/mapkit/map/Rect;", "")]
			get {
				const string __id = "getTappableArea.()Lcom/yandex/mapkit/map/Rect;";
				try {
					return Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Rect>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boxed Java Boolean, like Flat, so null stays distinct from false.
		/// </summary>
		public unsafe global::Java.Lang.Boolean Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getVisible' and count(parameter)=0]"
			[Register ("getVisible", "()Ljava/lang/Boolean;", "")]
			get {
				const string __id = "getVisible.()Ljava/lang/Boolean;";
				try {
					return Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boxed Java Float, read fresh on every access like the other getters.
		/// </summary>
		public unsafe global::Java.Lang.Float ZIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='getZIndex' and count(parameter)=0]"
			[Register ("getZIndex", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getZIndex.()Ljava/lang/Float;";
				try {
					return Java.Lang.Object.GetObject<global::Java.Lang.Float>(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "")]
		public unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			// The Java method takes a single Archive argument and returns nothing. The whole
			// effect happens inside the Java call.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to get its handle. A null
				// archive is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (archive);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setAnchor' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
		[Register ("setAnchor", "(Landroid/graphics/PointF;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetAnchor (global::Android.Graphics.PointF anchor)
		{
			// All setters share one shape. They pass one argument, call the Java setter, and wrap
			// the IconStyle reference it returns.
			const string __id = "setAnchor.(Landroid/graphics/PointF;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The trailing "!" only silences the nullable warning. If Java returned null, null
				// would still come back here.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the anchor wrapper reachable until the Java setter returns, even if it
				// throws.
				global::System.GC.KeepAlive (anchor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setFlat' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setFlat", "(Ljava/lang/Boolean;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetFlat (global::Java.Lang.Boolean flat)
		{
			const string __id = "setFlat.(Ljava/lang/Boolean;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null flat is passed to Java as null, not as false.
				__args [0] = new JniArgumentValue ((flat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flat).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (flat);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setRotationType' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.RotationType']]"
		[Register ("setRotationType", "(Lcom/yandex/mapkit/map/RotationType;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetRotationType (global::Com.Yandex.Mapkit.Map.RotationType rotationType)
		{
			const string __id = "setRotationType.(Lcom/yandex/mapkit/map/RotationType;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rotationType reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((rotationType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rotationType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (rotationType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[Register ("setScale", "(Ljava/lang/Float;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetScale (global::Java.Lang.Float scale)
		{
			const string __id = "setScale.(Ljava/lang/Float;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed Float wrapper's handle is passed as is; no unboxing happens on this
				// side.
				__args [0] = new JniArgumentValue ((scale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scale).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (scale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setTappableArea' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.Rect']]"
		[Register ("setTappableArea", "(Lcom/yandex/mapkit/map/Rect;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetTappableArea (global::Com.Yandex.Mapkit.Map.Rect tappableArea)
		{
			const string __id = "setTappableArea.(Lcom/yandex/mapkit/map/Rect;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tappableArea reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((tappableArea == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tappableArea).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (tappableArea);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
		[Register ("setVisible", "(Ljava/lang/Boolean;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetVisible (global::Java.Lang.Boolean visible)
		{
			const string __id = "setVisible.(Ljava/lang/Boolean;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null visible is passed to Java as null, not as false.
				__args [0] = new JniArgumentValue ((visible == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visible).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (visible);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='IconStyle']/method[@name='setZIndex' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[Register ("setZIndex", "(Ljava/lang/Float;)Lcom/yandex/mapkit/map/IconStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.IconStyle SetZIndex (global::Java.Lang.Float zIndex)
		{
			const string __id = "setZIndex.(Ljava/lang/Float;)Lcom/yandex/mapkit/map/IconStyle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-argument pattern as SetScale, but for the setZIndex signature.
				__args [0] = new JniArgumentValue ((zIndex == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zIndex).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (zIndex);
			}
		}
	}
}
