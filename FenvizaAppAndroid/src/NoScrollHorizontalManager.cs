/*
 * A horizontal, non-reversed linear layout manager that refuses user scrolling but can still be
 * moved in code. SmoothScrollToPosition hands the target position to a
 * ForceHorizontalLinearSmoothScroller and starts it.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class NoScrollHorizontalManager : LinearLayoutManager
    {
        public NoScrollHorizontalManager(Context context) : base(context, Horizontal, false) { }

        public override bool CanScrollHorizontally() => false;

        public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
        {
            var scroller = new ForceHorizontalLinearSmoothScroller(recyclerView.Context)
            {
                TargetPosition = position
            };
            StartSmoothScroll(scroller);
        }
    }
}
