/*
 * Caches the three text views of an in-city shipping cost row: the description, the cost and a
 * separate free label, all found once when the holder is built.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid;

public class BasketShippingСostInCityViewHolder : RecyclerView.ViewHolder
{
    public AppCompatTextView? ShippingСostInCityDescription { get; private set; }
    public AppCompatTextView? ShippingСostInCityFree { get; private set; }
    public AppCompatTextView? ShippingСostInCity { get; private set; }

    /// <summary>
    /// With a null view, or a layout missing one of these ids, the matching property stays null.
    /// </summary>
    public BasketShippingСostInCityViewHolder(View view) : base(view)
    {
        ShippingСostInCityDescription =
            view?.FindViewById<AppCompatTextView>(Resource.Id.shippingСostInCityDescription);
        ShippingСostInCityFree =
            view?.FindViewById<AppCompatTextView>(Resource.Id.shippingСostInCityFree);
        ShippingСostInCity =
            view?.FindViewById<AppCompatTextView>(Resource.Id.shippingСostInCity);
    }
}
