/*
 * Caches the two text views of a basket price row so binding code can set them without searching
 * the layout again.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid;

public class BasketPriceViewHolder : RecyclerView.ViewHolder
{
    public AppCompatTextView BasketPrice { get; set; }
    public AppCompatTextView BasketPriceDescription { get; set; }

    /// <summary>
    /// Unlike the other basket holders, this one uses view without a null check, so a null view
    /// throws here.
    /// </summary>
    public BasketPriceViewHolder(Android.Views.View view) : base(view)
    {
        BasketPrice = view.FindViewById<AppCompatTextView>(Resource.Id.basketPrice);
        BasketPriceDescription = view.FindViewById<AppCompatTextView>(Resource.Id.basketPriceDescription);
    }
}
