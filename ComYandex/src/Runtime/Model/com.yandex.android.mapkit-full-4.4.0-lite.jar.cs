/*
 * Binds two Java classes of the map runtime to .NET through JNI. AnimatedModel is built from a
 * loop count and optional frames, and has frame and loop-count getters and an addFrame call. The
 * abstract AnimatedModelProvider exposes an id and a model, and a static factory builds one from a
 * model. Managed calls go out to Java through each class's static _members table, which resolves
 * the Java class and the method signatures. Java calls into managed subclasses come back through
 * the n_ methods, whose delegates are created once and cached in cb_ fields.
 * AnimatedModelProviderInvoker wraps Java provider instances that have no managed subclass and
 * forwards the abstract getters to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']"
	[global::Android.Runtime.Register ("com/yandex/runtime/model/AnimatedModel", DoNotGenerateAcw=true)]
	public partial class AnimatedModel : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']/field[@name='INFINITE_ANIMATION']"
		[Register ("INFINITE_ANIMATION")]
		public const int InfiniteAnimation = (int) 0;

		/// <summary>
		/// JNI handle of the Java class, taken from _members; declared with new so that code in
		/// this type resolves AnimatedModel rather than the class handle inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table, so JNI lookups made by the base Java.Lang.Object
			// target the AnimatedModel Java class and not a parent.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and the managed type this
			// binding covers; both come from the same _members, so they always match each other.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected AnimatedModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']/constructor[@name='AnimatedModel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe AnimatedModel (int loopCount) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and only the managed peer
			// is being attached, so creating another Java object would leave one wrapper with two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// loopCount is passed as a Java int to match the (I)V signature; it is handed over
			// unchanged with no range check on this side.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (loopCount);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The handle must be set between the two create steps: FinishCreateInstance runs the
			// Java constructor against this peer, and TransferLocalRef makes the wrapper take over
			// the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']/constructor[@name='AnimatedModel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;com.yandex.runtime.model.AnimatedModel&amp;Frame&gt;']]"
		[Register (".ctor", "(ILjava/util/List;)V", "")]
		public unsafe AnimatedModel (int loopCount, global::System.Collections.Generic.IList<global::Com.Yandex.Runtime.Image.Frame>? frames) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a JNI local reference for the call; this method owns
			// that reference and deletes it in finally.
			IntPtr native_frames = global::Android.Runtime.JavaList<global::Com.Yandex.Runtime.Image.Frame>.ToLocalJniHandle (frames);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (loopCount);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_frames);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;)V", this, __args);
			} finally {
				// Deleting the local reference once the constructor returns keeps JNI local
				// references from building up; this also runs if construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_frames);
				// Keeps the managed list reachable until the Java call is done, so it cannot be
				// collected while its JNI form is still in use.
				global::System.GC.KeepAlive (frames);
			}
		}

		/// <summary>
		/// Delegate for n_GetFrames, created lazily and then reused for every later request.
		/// </summary>
		static Delegate? cb_getFrames;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Frames; the runtime calls it to get the callback that
		/// Java uses when a managed subclass overrides getFrames.
		/// </summary>
		static Delegate GetGetFramesHandler ()
		{
			if (cb_getFrames == null)
				cb_getFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrames);
			return cb_getFrames;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this without taking over
		/// its reference (DoNotTransfer), reads the possibly overridden Frames, and returns the
		/// list as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetFrames (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Yandex.Runtime.Image.Frame>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Frames);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']/method[@name='getFrames' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Runtime.Image.Frame>? Frames {
			[Register ("getFrames", "()Ljava/util/List;", "GetGetFramesHandler")]
			get {
				const string __id = "getFrames.()Ljava/util/List;";
				// The Java call returns a local reference; FromJniHandle with TransferLocalRef
				// takes it over, so no separate release is needed here.
				return (global::System.Collections.Generic.IList<global::Com.Yandex.Runtime.Image.Frame>?) global::Android.Runtime.JavaList<global::Com.Yandex.Runtime.Image.Frame>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, (Java.Interop.IJavaPeerable) this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetLoopCount, built on the first request.
		/// </summary>
		static Delegate? cb_getLoopCount;
#pragma warning disable 0169
		static Delegate GetGetLoopCountHandler ()
		{
			if (cb_getLoopCount == null)
				cb_getLoopCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoopCount);
			return cb_getLoopCount;
		}

		/// <summary>
		/// Java-to-managed bridge for getLoopCount; the int passes straight back, so no reference
		/// handling is involved.
		/// </summary>
		static int n_GetLoopCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).LoopCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']/method[@name='getLoopCount' and count(parameter)=0]"
		public virtual unsafe int LoopCount {
			[Register ("getLoopCount", "()I", "GetGetLoopCountHandler")]
			get {
				const string __id = "getLoopCount.()I";
				// Virtual dispatch means an override in a Java subclass is reached, not only the
				// base Java method.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the addFrame callback; the JNI parameter types in the name tell it
		/// apart from other overloads.
		/// </summary>
		static Delegate? cb_addFrame_Lcom_yandex_runtime_model_ModelProvider_J;
#pragma warning disable 0169
		static Delegate GetAddFrame_Lcom_yandex_runtime_model_ModelProvider_JHandler ()
		{
			if (cb_addFrame_Lcom_yandex_runtime_model_ModelProvider_J == null)
				cb_addFrame_Lcom_yandex_runtime_model_ModelProvider_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_AddFrame_Lcom_yandex_runtime_model_ModelProvider_J);
			return cb_addFrame_Lcom_yandex_runtime_model_ModelProvider_J;
		}

		/// <summary>
		/// Called from Java when addFrame runs on a managed subclass. Both the receiver and the
		/// model are looked up as managed wrappers with DoNotTransfer, because the references
		/// belong to the Java caller, and the call then goes to the virtual AddFrame.
		/// </summary>
		static void n_AddFrame_Lcom_yandex_runtime_model_ModelProvider_J (IntPtr jnienv, IntPtr native__this, IntPtr native_model, long duration)
		{
			global::Com.Yandex.Runtime.Model.AnimatedModel __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.Model.ModelProvider? model = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.ModelProvider> (native_model, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AddFrame (model, duration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModel']/method[@name='addFrame' and count(parameter)=2 and parameter[1][@type='com.yandex.runtime.model.ModelProvider'] and parameter[2][@type='long']]"
		[Register ("addFrame", "(Lcom/yandex/runtime/model/ModelProvider;J)V", "GetAddFrame_Lcom_yandex_runtime_model_ModelProvider_JHandler")]
		public virtual unsafe void AddFrame (global::Com.Yandex.Runtime.Model.ModelProvider? model, long duration)
		{
			const string __id = "addFrame.(Lcom/yandex/runtime/model/ModelProvider;J)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null model reaches Java as a null reference (IntPtr.Zero); duration is sent as
				// a Java long.
				__args [0] = new global::Java.Interop.JniArgumentValue ((model == null) ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the model wrapper, and with it its Java reference, from being released
				// before the Java call finishes.
				global::System.GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// Maps this managed type to its Java class name; every lookup in the class (class handle,
		/// constructor and method ids) goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/model/AnimatedModel", typeof (AnimatedModel));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']"
	[global::Android.Runtime.Register ("com/yandex/runtime/model/AnimatedModelProvider", DoNotGenerateAcw=true)]
	public abstract partial class AnimatedModelProvider : global::Java.Lang.Object {
		/// <summary>
		/// Callback delegate for getId, created on first request and cached.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Invoked by Java on a managed subclass: it reads the abstract Id override and copies it
		/// into a new Java string, which is returned as a local reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']/method[@name='getId' and count(parameter)=0]"
		public abstract string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get;
		}

		static Delegate? cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModel);
			return cb_getModel;
		}

		/// <summary>
		/// Returns the subclass's Model to Java as a fresh local reference to the model's Java
		/// object.
		/// </summary>
		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Model);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']/method[@name='getModel' and count(parameter)=0]"
		public abstract global::Com.Yandex.Runtime.Model.AnimatedModel? Model {
			[Register ("getModel", "()Lcom/yandex/runtime/model/AnimatedModel;", "GetGetModelHandler")]
			get;
		}

		/// <summary>
		/// Declared with new so that lookups in this type use AnimatedModelProvider's Java class.
		/// </summary>
		new internal static IntPtr class_ref {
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

		protected AnimatedModelProvider (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']/constructor[@name='AnimatedModelProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AnimatedModelProvider () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a handle is already set, as happens when Java created the
			// object and the runtime is binding this managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The ()V constructor takes no arguments, so null is passed for the argument array;
			// the handle is set before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']/method[@name='fromAnimatedModel' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.model.AnimatedModel']]"
		[Register ("fromAnimatedModel", "(Lcom/yandex/runtime/model/AnimatedModel;)Lcom/yandex/runtime/model/AnimatedModelProvider;", "")]
		public unsafe static global::Com.Yandex.Runtime.Model.AnimatedModelProvider FromAnimatedModel (global::Com.Yandex.Runtime.Model.AnimatedModel? model)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null model is passed to Java as a null reference.
			__args [0] = new global::Java.Interop.JniArgumentValue ((model == null) ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromAnimatedModel.(Lcom/yandex/runtime/model/AnimatedModel;)Lcom/yandex/runtime/model/AnimatedModelProvider;", __args);
				// The static call returns a local reference that GetObject takes over
				// (TransferLocalRef); the runtime chooses which managed wrapper type represents
				// the returned Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// Class table for the abstract type; the invoker below keeps its own table, tied to a
		/// different managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/model/AnimatedModelProvider", typeof (AnimatedModelProvider));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']"
	[global::Android.Runtime.Register ("com/yandex/runtime/model/AnimatedModelProvider", DoNotGenerateAcw=true)]
	internal partial class AnimatedModelProviderInvoker : AnimatedModelProvider {

		/// <summary>
		/// Wraps an existing Java AnimatedModelProvider; the runtime supplies the reference and the
		/// ownership mode.
		/// </summary>
		public AnimatedModelProviderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Uses the invoker's own table, so its calls resolve against the Java class registered
			// with this managed type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']/method[@name='getId' and count(parameter)=0]"
		public override unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// Calls the Java getId through abstract dispatch; GetString copies the result into
				// a managed string and, with TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.model']/class[@name='AnimatedModelProvider']/method[@name='getModel' and count(parameter)=0]"
		public override unsafe global::Com.Yandex.Runtime.Model.AnimatedModel? Model {
			[Register ("getModel", "()Lcom/yandex/runtime/model/AnimatedModel;", "GetGetModelHandler")]
			get {
				const string __id = "getModel.()Lcom/yandex/runtime/model/AnimatedModel;";
				// Same pattern for getModel: the returned AnimatedModel wrapper takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModel> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the same Java class name as AnimatedModelProvider, but to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/model/AnimatedModelProvider", typeof (AnimatedModelProviderInvoker));
	}
}
