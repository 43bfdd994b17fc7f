/*
 * Keeps the name text view of a header row for CategoriesGlobalAdapter, found once when the row
 * view is created. It is null if the layout lacks that id.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class CategoryGlobalViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatTextView CategoryName { get; private set; }
        public CategoryGlobalViewHolder(View view) : base(view)
        {
            CategoryName = view?.FindViewById<AppCompatTextView>(Resource.Id.CategoryName);
        }
    }
}
