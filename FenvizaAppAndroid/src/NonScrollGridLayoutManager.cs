/*
 * A grid layout manager that reports no scrolling on either axis, so the list lays out its items
 * but never scrolls itself.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class NonScrollGridLayoutManager : GridLayoutManager
    {
        public NonScrollGridLayoutManager(Context context, int spanCount) : base(context, spanCount)
        {
        }

        public override bool CanScrollHorizontally() => false;

        public override bool CanScrollVertically() => false;
    }
}
