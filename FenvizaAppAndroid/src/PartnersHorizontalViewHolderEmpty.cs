/*
 * Keeps the image view of a partner placeholder row, found once when the row view is created.
 * PartnerImageView is null if the layout lacks that id.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class PartnersHorizontalViewHolderEmpty : RecyclerView.ViewHolder
    {
        public AppCompatImageView PartnerImageView { get; private set; }
        public PartnersHorizontalViewHolderEmpty(View view) : base(view)
        {
            PartnerImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.PartnerImageView);
        }
    }
}
