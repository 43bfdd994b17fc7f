/*
 * An accessibility delegate that keeps the default event sending, then reports each event type
 * sent for a view to OnSendAccessibilityEvent.
 */
using Android.Runtime;
using Android.Views;
using Android.Views.Accessibility;

namespace Fenviza.AppAndroid
{
    public class ViewAccessibilityDelegate : View.AccessibilityDelegate
    {
        public Action<View, EventTypes> OnSendAccessibilityEvent { get; set; }

        public override void SendAccessibilityEvent(View host, [GeneratedEnum] EventTypes eventType)
        {
            // The base call runs first, so the event is already sent when the callback sees it.
            base.SendAccessibilityEvent(host, eventType);
            OnSendAccessibilityEvent?.Invoke(host, eventType);
        }
    }
}
