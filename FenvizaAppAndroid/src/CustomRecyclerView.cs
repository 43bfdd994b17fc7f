/*
 * RecyclerView that swallows touch input while a smooth scroll or fling is still moving, so taps
 * cannot reach item views or interrupt the motion. Otherwise it behaves as the base class.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class CustomRecyclerView : RecyclerView
    {
        public CustomRecyclerView(Context context) : base(context)
        {

        }

        public CustomRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CustomRecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            // Returning true here claims the gesture and sends its remaining events to
            // OnTouchEvent, which consumes them under the same test.
            if (GetLayoutManager().IsSmoothScrolling || ScrollState == ScrollStateSettling)
                return true;

            return base.OnInterceptTouchEvent(ev);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (GetLayoutManager().IsSmoothScrolling || ScrollState == ScrollStateSettling)
                return true;

            return base.OnTouchEvent(e);
        }	
    }
}
