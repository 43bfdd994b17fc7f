/*
 * Passes every key event on a view to KeyAction, then returns false, so the event is never
 * consumed and normal key handling still runs.
 */
using Android.Runtime;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class OnKeyListener : Java.Lang.Object, View.IOnKeyListener
    {
        public Action<View, Keycode, KeyEvent> KeyAction { get; set; }

        public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            KeyAction?.Invoke(v, keyCode, e);
            return false;
        }
    }
}
