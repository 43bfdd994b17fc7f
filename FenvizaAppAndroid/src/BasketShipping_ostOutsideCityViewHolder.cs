/*
 * Caches the three text views of an outside-city shipping cost row: the description, the cost and
 * a separate free label. Binding code can then set them without searching the layout again.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid;

public class BasketShippingСostOutsideCityViewHolder : RecyclerView.ViewHolder
{
    public AppCompatTextView? ShippingСostOutsideCityDescription { get; private set; }
    public AppCompatTextView? ShippingСostOutsideCity { get; private set; }
    public AppCompatTextView? ShippingСostOutsideCityFree { get; private set; }

    /// <summary>
    /// Each lookup is independent, so their order does not matter. A null view leaves all three
    /// properties null.
    /// </summary>
    public BasketShippingСostOutsideCityViewHolder(View view) : base(view)
    {
        ShippingСostOutsideCityDescription =
            view?.FindViewById<AppCompatTextView>(Resource.Id.shippingСostOutsideCityDescription);
        ShippingСostOutsideCity =
            view?.FindViewById<AppCompatTextView>(Resource.Id.shippingСostOutsideCity);
        ShippingСostOutsideCityFree =
            view?.FindViewById<AppCompatTextView>(Resource.Id.shippingСostOutsideCityFree);
    }
}
