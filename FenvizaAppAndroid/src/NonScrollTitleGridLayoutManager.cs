/*
 * A grid layout manager with scrolling disabled on both axes, whose per-position span widths come
 * from a caller-supplied delegate wrapped in a TitleSpanSizeLookUp. Calling SetTitleSpanSizeLookup
 * again replaces the earlier lookup.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class NonScrollTitleGridLayoutManager : GridLayoutManager
    {
        public NonScrollTitleGridLayoutManager(Context context, int spanCount) : base(context, spanCount){ }

        public void SetTitleSpanSizeLookup(Func<int, int> getSpanSizeAction)
        {
            SetSpanSizeLookup(new TitleSpanSizeLookUp
            {
                GetSpanSizeAction = getSpanSizeAction
            });
        }

        public override bool CanScrollHorizontally() => false;

        public override bool CanScrollVertically() => false;
    }
}
