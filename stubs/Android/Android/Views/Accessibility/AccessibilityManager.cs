// Stand-in of Android.Views.Accessibility (Mono.Android): the event types and node info handed to an accessibility delegate; the stand-in raises none.
namespace Android.Views.Accessibility
{
    public sealed partial class AccessibilityManager : Java.Lang.Object { }

    [System.Flags]
    public enum EventTypes { ViewClicked = 1, ViewLongClicked = 2, ViewSelected = 4, ViewFocused = 8, ViewTextChanged = 16, ViewTextSelectionChanged = 8192, WindowStateChanged = 32, ViewAccessibilityFocused = 32768, ViewAccessibilityFocusCleared = 65536 }

    public partial class AccessibilityNodeInfo : Java.Lang.Object { }
}
