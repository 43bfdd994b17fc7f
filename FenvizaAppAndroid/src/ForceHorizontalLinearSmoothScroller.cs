/*
 * Smooth scroller that computes the horizontal distance to make a view visible even when the
 * layout manager does not report horizontal scrolling, a case the base method treats as zero.
 */
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class ForceHorizontalLinearSmoothScroller : LinearSmoothScroller
    {
        public ForceHorizontalLinearSmoothScroller(Context context) : base(context) 
        {
            
        }

        public override int CalculateDxToMakeVisible(View view, int snapPreference)
        {
            RecyclerView.LayoutManager layoutManager = LayoutManager;
            if (layoutManager == null)
            {
                // Zero while the scroller has no layout manager to measure against.
                return 0;
            }
            // The view must carry RecyclerView.LayoutParams. Margins widen the decorated bounds so
            // they are included in the span being fitted.
            RecyclerView.LayoutParams? @params = view.LayoutParameters as RecyclerView.LayoutParams;
            int left = layoutManager.GetDecoratedLeft(view) - @params.LeftMargin;
            int right = layoutManager.GetDecoratedRight(view) + @params.RightMargin;
            int start = layoutManager.PaddingLeft;
            int end = layoutManager.Width - layoutManager.PaddingRight;
            // CalculateDtToFit applies snapPreference to the view's span and the padded visible
            // span; snapping to start, for instance, returns start minus left.
            return CalculateDtToFit(left, right, start, end, snapPreference);
        }
    }
}
