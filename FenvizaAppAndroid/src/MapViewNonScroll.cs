/*
 * A map view that, while a finger is down or moving on it, asks its parent not to intercept
 * touches, so an enclosing scrolling container does not take over map drags. Lifting the finger
 * lets the parent intercept again, and every event still goes on to the map's own handling.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Com.Yandex.Mapkit.Mapview;

namespace Fenviza.AppAndroid
{
    public class MapViewNonScroll : MapView
    {
        public MapViewNonScroll(Context context) : base(context)
        {
        }

        public MapViewNonScroll(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public MapViewNonScroll(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        protected MapViewNonScroll(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool DispatchTouchEvent(MotionEvent? ev)
        {
            // A null event matches no case and goes straight to the base call.
            switch (ev?.Action)
            {
                case MotionEventActions.Down:
                    Parent?.RequestDisallowInterceptTouchEvent(true);
                    break;
                case MotionEventActions.Move:
                    Parent?.RequestDisallowInterceptTouchEvent(true);
                    break;
                case MotionEventActions.Up:
                    Parent?.RequestDisallowInterceptTouchEvent(false);
                    break;
            }


            return base.DispatchTouchEvent(ev);
        }
    }
}
