/*
 * Holds the header row's category-name text view, found once when the holder is created.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid;

internal class ProductsCategoryRecyclerHeaderViewHolder : RecyclerView.ViewHolder
{
    public AppCompatTextView CategoryName { get; private set; }
    public ProductsCategoryRecyclerHeaderViewHolder(Android.Views.View view) : base(view)
    {
        CategoryName = view?.FindViewById<AppCompatTextView>(Resource.Id.category_name);
    }
}
