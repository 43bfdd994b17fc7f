/*
 * Linear layout manager whose smooth scrolls use CategoriesLinearSmoothScroller, built from the
 * app context held in AndroidState rather than the list's own context. The state argument is not
 * used.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class CategoriesLinearLayoutManager : LinearLayoutManager
    {
        public CategoriesLinearLayoutManager(Context context, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) { }

        public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
        {
            var smoothScroller = new CategoriesLinearSmoothScroller(AndroidState.Instance.AppContext);

            smoothScroller.TargetPosition = position;
            StartSmoothScroll(smoothScroller);
        }
    }
}
