// Stand-in of Android.Views.MotionEvent and KeyEvent (Mono.Android): a touch (action and point) and a key press, as the device makes them.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, PointerDown = 5, PointerUp = 6, Mask = 255 }

    public sealed partial class MotionEvent : Java.Lang.Object
    {
        public MotionEvent() { }
        public MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
            => new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, RawX = x, RawY = y, X = x, Y = y };

        public static MotionEvent Obtain(long downTime, long eventTime, int action, float x, float y, int metaState)
            => Obtain(downTime, eventTime, (MotionEventActions)action, x, y, (MetaKeyStates)metaState);

        public MotionEventActions Action { get; set; }
        public long DownTime { get; private set; }
        public long EventTime { get; private set; }
        public float X { get; private set; }
        public float Y { get; private set; }
        public float RawX { get; private set; }
        public float RawY { get; private set; }
        public float GetX() => X;
        public float GetX(int pointerIndex) => X;
        public void Recycle() { }
    }

    [Flags]
    public enum MetaKeyStates { None = 0 }

    public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

    public enum Keycode { Unknown = 0, Back = 4, Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16, Enter = 66, Del = 67, Search = 84 }

    public partial class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; EventTime = SystemClock.UptimeMillis(); }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public long EventTime { get; }
    }
}
