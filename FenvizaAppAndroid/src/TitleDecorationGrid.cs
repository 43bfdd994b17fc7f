/*
 * Adds the same spacing on all four sides of every item, so neighbours end up twice that far apart
 * while outer items keep a single gap. For spacePx 8, items are 16 px apart and 8 px from the list
 * edges.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class TitleDecorationGrid : RecyclerView.ItemDecoration
    {
        private readonly int _spacePx;

        public TitleDecorationGrid(int spacePx)
        {
            _spacePx = spacePx;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            outRect.Left = _spacePx;  // Отступ с левой стороны
            outRect.Right = _spacePx; // Отступ с правой стороны
            outRect.Top = _spacePx;   // Отступ сверху
            outRect.Bottom = _spacePx; // Отступ снизу
        }
    }
}
