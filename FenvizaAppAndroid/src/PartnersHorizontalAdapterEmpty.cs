/*
 * Fills the partner strip with a fixed number of loading rows, 12 when FragmentSearch uses it,
 * until results arrive. Binding does nothing. Each created row starts its background animation if
 * the background is an AnimationDrawable, with a short fade in and a longer fade out.
 */
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace Fenviza.AppAndroid
{
    public class PartnersHorizontalAdapterEmpty : RecyclerView.Adapter
    {
        private readonly int _itemCount;
        public override int ItemCount => _itemCount;


        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) { }
        public PartnersHorizontalAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            Android.Views.View view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fragment_search_loading_row_partner, parent, false);
            PartnersHorizontalViewHolderEmpty viewHolder = new(view);
            AnimationDrawable? animations = viewHolder?.PartnerImageView?.Background as AnimationDrawable;
            animations?.SetEnterFadeDuration(10);
            animations?.SetExitFadeDuration(400);
            animations?.Start();
            return viewHolder;
        }
    }
}
