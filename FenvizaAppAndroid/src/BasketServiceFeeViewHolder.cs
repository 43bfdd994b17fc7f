/*
 * Holds the description and amount text views of a basket service fee row, looked up once by
 * resource id so binding code can reuse them.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid;

public class BasketServiceFeeViewHolder : RecyclerView.ViewHolder
{
    public AppCompatTextView? BasketServiceFeeDescription { get; private set; }
    public AppCompatTextView? BasketServiceFee { get; private set; }

    /// <summary>
    /// A null view leaves both properties null.
    /// </summary>
    public BasketServiceFeeViewHolder(View view) : base(view)
    {
        BasketServiceFeeDescription = view?.FindViewById<AppCompatTextView>(Resource.Id.serviceFeeDescription);
        BasketServiceFee = view?.FindViewById<AppCompatTextView>(Resource.Id.serviceFee);
    }
}
