/*
 * Sets up a grid whose per-position span widths come from a delegate, and whose smooth scrolls
 * stop with the target item aligned to the top. TitleSpanSizeLookUp carries the delegate into the
 * grid, and TopSnappedSmoothScroller supplies the top alignment.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class TitleGridLayoutManager : GridLayoutManager
    {
        public TitleGridLayoutManager(Context context, int spanCount) : base(context, spanCount) { }

        public void SetTitleSpanSizeLookup(Func<int, int> getSpanSizeAction)
        {
            SetSpanSizeLookup(new TitleSpanSizeLookUp
            {
                GetSpanSizeAction = getSpanSizeAction
            });
        }

        public override void SmoothScrollToPosition(RecyclerView recyclerView, RecyclerView.State state, int position)
        {
            var scroller = new TopSnappedSmoothScroller(recyclerView.Context)
            {
                TargetPosition = position
            };
            StartSmoothScroll(scroller);
        }
    }
    
    public class TitleSpanSizeLookUp : GridLayoutManager.SpanSizeLookup
    {
        public Func<int, int> GetSpanSizeAction;

        public override int GetSpanSize(int position)
        {
            // Without a delegate each item takes one span. A delegate that returns the grid's span
            // count for a position, such as 3 of 3 columns, makes that item fill a whole row.
            return GetSpanSizeAction?.Invoke(position) ?? 1;
        }
    }
    
    public class TopSnappedSmoothScroller : LinearSmoothScroller
    {
        public TopSnappedSmoothScroller(Context context) : base(context)
        {
        }
        
        /// <summary>
        /// SnapToStart aligns the target's top with the list's top, instead of scrolling only until
        /// the target becomes visible.
        /// </summary>
        protected override int VerticalSnapPreference { get; } = SnapToStart;
    }
}
