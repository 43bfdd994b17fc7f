/*
 * Keeps the touchable layout and the name text of a category row for CategoriesGlobalAdapter,
 * found once when the row is created. The adapter attaches its touch listener to CategoryLayout
 * and writes the label into CategoryName. Either property is null if its id is missing.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class CategoryViewHolder : RecyclerView.ViewHolder
    {
        public ConstraintLayout CategoryLayout { get; private set; }
        public AppCompatTextView CategoryName { get; private set; }
        public CategoryViewHolder(View view) : base(view)
        {
            CategoryLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.CategoryLayout);
            CategoryName = view?.FindViewById<AppCompatTextView>(Resource.Id.CategoryName);
        }
    }
}
