/*
 * Managed implementation of the camera listener that turns each Java callback into a
 * CameraEventArgs raised through Handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map;

[Register("mono/com/yandex/mapkit/map/CameraListenerImplementor")]
internal sealed class ICameraListenerImplementor : Java.Lang.Object, ICameraListener
{
    private readonly object sender;

    public EventHandler<CameraEventArgs>? Handler;

    /// <summary>
    /// The base gets a null handle; when none is set, a Java instance is created through its
    /// no-argument constructor and the returned local reference is adopted.
    /// </summary>
    public unsafe ICameraListenerImplementor(object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (Handle != IntPtr.Zero)
            return;
        
        var __v = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        SetHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
        JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
        this.sender = sender;
    }

    /// <summary>
    /// Does nothing when no handler is attached.
    /// </summary>
    public void OnCameraPositionChanged(IMap p0, CameraPosition p1, CameraUpdateReason p2, bool p3)
    {
        Handler?.Invoke(sender,
            new CameraEventArgs(p0, p1, p2, p3));
    }
    
    /// <summary>
    /// True when no handler is attached.
    /// </summary>
    internal static bool __IsEmpty(ICameraListenerImplementor value)
    {
        return value.Handler == null;
    }
}
