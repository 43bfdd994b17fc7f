/*
 * Holds the text view of one category cell. CategoriesAdapter can then set text, color, background
 * and touch handling without searching the view on each bind.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class CategoriesViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatTextView CategoryText { get; private set; }
        public CategoriesViewHolder(View view) : base(view)
        {
            CategoryText = view?.FindViewById<AppCompatTextView>(Resource.Id.CategoryText);
        }
    }
}
