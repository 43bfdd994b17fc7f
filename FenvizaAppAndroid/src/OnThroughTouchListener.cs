/*
 * A touch listener that returns false for every event, so each touch passes on to the view's
 * normal handling.
 */
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class OnThroughTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        public bool OnTouch(View v, MotionEvent e)
        {
            return false;
        }
    }
}
