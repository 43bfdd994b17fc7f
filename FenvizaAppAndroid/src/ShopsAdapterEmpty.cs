/*
 * Fills a list with a fixed number of identical rows that carry no data, so binding does nothing.
 * Each created row starts the animation drawable used as its background, with 10 ms fade-in and
 * 400 ms fade-out between frames.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Java.Lang;

namespace Fenviza.AppAndroid
{
    public class ShopsAdapterEmpty : RecyclerView.Adapter
    {
        private readonly int _itemCount;

        public override int ItemCount => _itemCount;
        
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            
        }

        public ShopsAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }
        
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.shops_item_continious_list, parent, false);

            ShopsViewHolderEmpty vh = new ShopsViewHolderEmpty(itemView);

            // The as-cast and null-conditional calls let a row whose background is not an
            // AnimationDrawable, or that lacks the main view, stay static instead of throwing.
            AnimationDrawable animation = vh?.MainView?.Background as AnimationDrawable;
            animation?.SetEnterFadeDuration(10);
            animation?.SetExitFadeDuration(400);
            animation?.Start();
            
            return vh;
        }
    }
}
