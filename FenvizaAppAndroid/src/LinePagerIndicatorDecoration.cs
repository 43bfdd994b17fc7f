/*
 * Draws a page indicator over a RecyclerView: one gray line segment per adapter item, centred
 * horizontally near the top, plus a highlight in the app's main colour that slides from one
 * segment to the next as the first visible item scrolls away. OnDrawOver measures the row,
 * DrawInactiveIndicators paints the gray track, then DrawHighlights paints over it using the
 * scroll progress of the first visible item. Both drawing methods share one Paint and each sets
 * its own colour before drawing, so the gray pass must come first or it would cover the highlight.
 */
using AndroidX.RecyclerView.Widget;
using Android.Graphics;
using Android.Views.Animations;

namespace Fenviza.AppAndroid
{
    public class LinePagerIndicatorDecoration : RecyclerView.ItemDecoration
    {
        /// <summary>
        /// All sizes below are density-independent values scaled by this. With density 2 the band
        /// is 32 px tall, strokes are 6 px wide, and segments are 40 px long with 12 px gaps.
        /// </summary>
        private readonly float _density;
        private readonly int _indicatorHeight;
        private readonly float _indicatorItemLength;
        private readonly float _indicatorStrokeWidth;
        private readonly float _indicatorItemPadding;
        private readonly AccelerateDecelerateInterpolator _interpolator;
        private readonly Paint _paint;

        public LinePagerIndicatorDecoration()
        {
            _density = AndroidState.Instance.AppContext.Resources.DisplayMetrics.Density;
            _indicatorHeight = (int)(_density * 16);
            _indicatorStrokeWidth = _density * 3;
            _indicatorItemLength = _density * 20;
            _indicatorItemPadding = _density * 6;

            _interpolator = new AccelerateDecelerateInterpolator();

            _paint = new Paint();
            // Round caps extend each line by half the stroke width at both ends, so a visible
            // segment is slightly longer than _indicatorItemLength.
            _paint.StrokeCap = Paint.Cap.Round;
            _paint.StrokeWidth = _indicatorStrokeWidth;
            _paint.AntiAlias = true;
            _paint.SetStyle(Paint.Style.Stroke);
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            base.OnDrawOver(c, parent, state);

            var itemCount = parent.GetAdapter().ItemCount;
            var totalLength = _indicatorItemLength * itemCount;
            // Gaps exist only between segments, and Math.Max keeps zero items from giving a
            // negative width. Example at density 2 with 3 items: 3*40 + 2*12 = 144 px, so on a
            // 1080 px wide list the row starts at (1080-144)/2 = 468.
            var paddingBetweenItems = Math.Max(0, itemCount - 1) * _indicatorItemPadding;
            var indicatorTotalWidth = totalLength + paddingBetweenItems;
            var indicatorStartX = (parent.Width - indicatorTotalWidth) / 2f;
            // The line sits in the middle of a band at the top of the list, drawn on top of the
            // items.
            var indicatorPosY = _indicatorHeight / 2f;

            DrawInactiveIndicators(c, indicatorStartX, indicatorPosY, itemCount);

            // Find active page (which should be highlighted)
            var layoutManager = parent.GetLayoutManager() as LinearLayoutManager;
            // FindFirstVisibleItemPosition returns -1 when nothing is laid out, and then only the
            // gray track is drawn.
            var highlightPosition = layoutManager.FindFirstVisibleItemPosition();
            if (highlightPosition == -1)
            {
                return;
            }

            // Find offset of active page (if the user is scrolling)
            var firstVisibleView = layoutManager.FindViewByPosition(highlightPosition);
            var visibleLeft = firstVisibleView.Left;
            var width = firstVisibleView.Width;

            // On swipe the active item will be positioned from [-visibleLeft, width]
            var progress = _interpolator.GetInterpolation(visibleLeft * -1/(float)width);
            DrawHighlights(c, indicatorStartX, indicatorPosY, highlightPosition, progress, itemCount);
        }

        private void DrawInactiveIndicators(Canvas c, float indicatorStartX, float indicatorPosY, int itemCount)
        {
            _paint.Color = Color.Gray;

            var itemWidth = _indicatorItemLength + _indicatorItemPadding;
            var start = indicatorStartX;

            for (int i = 0; i < itemCount; i++)
            {
                c.DrawLine(start, indicatorPosY, start + _indicatorItemLength, indicatorPosY, _paint);
                start += itemWidth;
            }
        }

        private void DrawHighlights(Canvas c, float indicatorStartX, float indicatorPosY, int highlightPosition, float progress, int itemCount)
        {
            // The colour is read from a string resource and parsed on every draw.
            _paint.Color = Color.ParseColor(AndroidState.Instance.AppContext.GetString(Resource.Color.orangeMainColorHex));
            var itemWidth = _indicatorItemLength + _indicatorItemPadding;

            // No scroll to a new dot
            if (progress == 0f)
            {
                var highlightStart = indicatorStartX + itemWidth * highlightPosition;
                c.DrawLine(highlightStart, indicatorPosY, highlightStart + _indicatorItemLength, indicatorPosY, _paint);
            }
            else
            {
                var highlightStart = indicatorStartX + itemWidth * highlightPosition;
                // While scrolling, the current segment loses a left part of length partialLength
                // and the next segment gains the same length from its left, so the total
                // highlighted length stays one segment. With progress 0.15 and 40 px segments,
                // about 6 px move across.
                var partialLength = _indicatorItemLength * progress;

                // Draw the cut off highlight
                c.DrawLine(highlightStart + partialLength, indicatorPosY, highlightStart + _indicatorItemLength,
                    indicatorPosY, _paint);

                // Draw the next highlight
                if (highlightPosition < itemCount - 1)
                {
                    // The last item has no following segment, so only its shrinking part is drawn.
                    highlightStart += itemWidth;
                    c.DrawLine(highlightStart, indicatorPosY, highlightStart + partialLength, indicatorPosY, _paint);
                }
            }
        }
    }
}
