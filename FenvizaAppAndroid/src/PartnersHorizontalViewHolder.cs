/*
 * Holds the image and selection-marker views of one partner row, found once per row so
 * PartnersHorizontalAdapter can rebind and re-mark rows without searching the layout again.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class PartnersHorizontalViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatImageView PartnerImageView { get; private set; }
        public View PartnerSelectedView { get; private set; }


        public PartnersHorizontalViewHolder(View view) : base(view)
        {
            PartnerImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.fragment_search_row_partner_image);
            PartnerSelectedView = view?.FindViewById<View>(Resource.Id.fragment_search_row_partner_selected_view);
        }
    }
}
