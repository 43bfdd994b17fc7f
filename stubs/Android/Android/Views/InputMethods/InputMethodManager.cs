// Stand-in of Android.Views.InputMethods (Mono.Android): the soft keyboard's state (shown for a view or hidden) and the IME action enum.
using System;
using Android.OS;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

    [Flags]
    public enum ShowFlags { Implicit = 1, Forced = 2 }

    public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6, Previous = 7, ImeMaskAction = 255 }

    public sealed partial class InputMethodManager : Java.Lang.Object
    {
        internal static InputMethodManager Instance { get; } = new InputMethodManager();

        /// <summary>The view the keyboard is shown for, or null when it is hidden.</summary>
        public static View KeyboardFor { get; private set; }

        public bool ShowSoftInput(View view, ShowFlags flags) { KeyboardFor = view; return true; }
        public bool ShowSoftInput(View view, int flags) { KeyboardFor = view; return true; }
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) { bool shown = KeyboardFor != null; KeyboardFor = null; return shown; }
        public bool HideSoftInputFromWindow(IBinder windowToken, int flags) => HideSoftInputFromWindow(windowToken, (HideSoftInputFlags)flags);
    }
}
