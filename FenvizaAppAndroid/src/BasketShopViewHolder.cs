/*
 * Caches the views of a shop header row in the basket: its root layout, the shop name text and a
 * chevron image.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid;

public class BasketShopViewHolder : RecyclerView.ViewHolder
{
    public ConstraintLayout? MainLayout { get; private set; }
    public AppCompatTextView? ShopName { get; private set; }
    public AppCompatImageView? ShopNameChevron { get; private set; }

    /// <summary>
    /// The chevron is found by the arrowImageView id, not by a shop-named id. A null view leaves
    /// all three properties null.
    /// </summary>
    public BasketShopViewHolder(View view) : base(view)
    {
        MainLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.mainLayout);
        ShopName = view?.FindViewById<AppCompatTextView>(Resource.Id.shopNameTextView);
        ShopNameChevron = view?.FindViewById<AppCompatImageView>(Resource.Id.arrowImageView);
    }
}
