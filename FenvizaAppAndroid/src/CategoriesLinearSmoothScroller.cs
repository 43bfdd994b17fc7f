/*
 * Smooth scroller that keeps the base scroll direction and speed but always snaps vertically to
 * the start.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class CategoriesLinearSmoothScroller : LinearSmoothScroller
    {
        public CategoriesLinearSmoothScroller(Context context) : base(context) { }

        public override PointF? ComputeScrollVectorForPosition(int targetPosition)
        {
            return base.ComputeScrollVectorForPosition(targetPosition);
        }

        protected override float CalculateSpeedPerPixel(DisplayMetrics displayMetrics)
        {
            return base.CalculateSpeedPerPixel(displayMetrics);
        }

        /// <summary>
        /// -1 is LinearSmoothScroller's snap-to-start value: the target item ends aligned with the
        /// top of the list, not at whichever edge is nearest.
        /// </summary>
        protected override int VerticalSnapPreference
        {
            get
            {
                return -1;
            }
        }
    }
}
