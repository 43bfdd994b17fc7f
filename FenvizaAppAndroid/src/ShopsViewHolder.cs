/*
 * Caches the views of one shop row, found by id once when the holder is created, so binding sets
 * text, image and touch handling without searching the layout again. A view missing from the
 * layout leaves its property null.
 */
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class ShopsViewHolder : RecyclerView.ViewHolder
    {
        public ConstraintLayout MainView { get; private set; }
        
        public AppCompatImageView ShopImage { get; private set; }
        
        public AppCompatTextView ShopName { get; private set; }
        
        public AppCompatTextView ShopWorkTime { get; private set; }
        
        public AppCompatTextView ShopFreeDelivery { get; private set; }

        public ShopsViewHolder(View view) : base(view)
        {
            MainView = view?.FindViewById<ConstraintLayout>(Resource.Id.shopsItemMainLayout);
            // The photo is looked up by the categoriesItemImage id inside the shop row layout.
            ShopImage = view?.FindViewById<AppCompatImageView>(Resource.Id.categoriesItemImage);
            ShopName = view?.FindViewById<AppCompatTextView>(Resource.Id.shopsItemName);
            ShopWorkTime = view?.FindViewById<AppCompatTextView>(Resource.Id.shopsItemWorkTime);
            ShopFreeDelivery = view?.FindViewById<AppCompatTextView>(Resource.Id.deliveryFreeSum);
        }
    }
}
